/*
 * Reads the master settings from an ini file once, when the object is built, into a
 * case-insensitive map; each property then returns one key's text. The module folder's file is
 * tried first, then the tag-named file by a relative path.
 */
using System;
using System.Collections.Generic;
using System.IO;

using NWN2Toolset;
using NWN2Toolset.NWN2.Data;

namespace leg_common
{
  /// <summary>
  /// Holds the settings written by the separate master configurator: leg_master.ini in the module
  /// folder, else leg_master_&lt;moduletag&gt;.ini, one KEY=value line each. A missing file or key
  /// leaves the property null.
  /// </summary>
  public class MasterConfig
  {
    /// <summary>
    /// Keys ignore case, so "campaignlevel=TRUE" still answers CampaignLevel.
    /// </summary>
    private Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

    public
    MasterConfig()
    {
      // A module must be open in the toolset here.
      NWN2GameModule module = NWN2ToolsetMainForm.App.Module;
      String iniFile = Path.Combine(module.Repository.DirectoryName, "leg_master.ini");
      if (!File.Exists(iniFile))
      {
        // use mod_tag file
        if (File.Exists("leg_master_" + ModuleInfo.GetModuleTag() + ".ini"))
          iniFile = "leg_master_" + ModuleInfo.GetModuleTag() + ".ini";
        else
          return;
      }
      // Each new MasterConfig reads the file again, so edits show up in later instances.
      foreach (string line in File.ReadAllLines(iniFile))
      {
        int i = line.IndexOf('=');
        // i > 0 skips lines with no '=' or starting with it; for "PORT = 3306" the key is "PORT"
        // and the value "3306". A repeated key keeps its last value.
        if (i > 0)
          values[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
      }
    }

    private string Get(string key)
    {
      string value;
      return values.TryGetValue(key, out value) ? value : null;
    }

    /// <summary>
    /// Values stay text, and their case is kept: callers compare to "TRUE" exactly.
    /// </summary>
    public string CampaignLevel { get { return Get("CAMPAIGNLEVEL"); } }
    public string AIActive { get { return Get("AIACTIVE"); } }
    public string BanterActive { get { return Get("BANTERACTIVE"); } }
    public string SpawnActive { get { return Get("SPAWNACTIVE"); } }
    public string Database { get { return Get("DATABASE"); } }
    public string Server { get { return Get("SERVER"); } }
    public string Port { get { return Get("PORT"); } }
    public string User { get { return Get("USER"); } }
    public string Password { get { return Get("PASSWORD"); } }
  }
}
