using System.Reflection;

namespace leg_common
{
  /// <summary>
  /// The name and version of the plug-in this code is built into, from its assembly.
  /// </summary>
  public class PluginInfo
  {
    public static string GetPluginName()
    {
      return ((AssemblyTitleAttribute)typeof(PluginInfo).Assembly.GetCustomAttribute(typeof(AssemblyTitleAttribute))).Title;
    }

    /// <summary>
    /// "major.minor", e.g. "1.7".
    /// </summary>
    public static string GetPluginVersionMajMin()
    {
      System.Version version = typeof(PluginInfo).Assembly.GetName().Version;
      return version.Major + "." + version.Minor;
    }
  }
}
