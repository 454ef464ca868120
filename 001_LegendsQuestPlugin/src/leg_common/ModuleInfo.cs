using NWN2Toolset;

namespace leg_common
{
  /// <summary>
  /// Facts about the module open in the toolset.
  /// </summary>
  public class ModuleInfo
  {
    public static string GetModuleTag()
    {
      return NWN2ToolsetMainForm.App.Module.ModuleInfo.Tag;
    }
  }
}
