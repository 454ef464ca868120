/*
 * Plugs the Legends SE tool into the NWN2 toolset. In Startup the host hands over this plugin's
 * menu entry, and each activation of that entry opens a new, separate Main_Form. Load, Shutdown
 * and Unload do nothing. Preferences is always null and ignores whatever is assigned to it.
 * PluginMenuItem stays null until Startup has run.
 */
using System;

namespace Legends_SE_Plugin
{
    /// <summary>
    /// Entry point the toolset loads; it adds one menu entry that opens a fresh main window.
    /// </summary>
    public class Loadup : NWN2Toolset.Plugins.INWN2Plugin
    {
        private TD.SandBar.MenuButtonItem m_cMenuItem;

        private void HandlePluginLaunch(object sender, EventArgs e)
        {
            new Main_Form().Show();
        }

        #region INWN2Plugin Members

        public void Load(NWN2Toolset.Plugins.INWN2PluginHost cHost)
        {
        }

        public TD.SandBar.MenuButtonItem PluginMenuItem
        {
            get { return m_cMenuItem; }
        }

        public void Shutdown(NWN2Toolset.Plugins.INWN2PluginHost cHost)
        {
        }

        public void Startup(NWN2Toolset.Plugins.INWN2PluginHost cHost)
        {
            m_cMenuItem = cHost.GetMenuForPlugin(this);
            // Each time the entry fires, a new window is created; an already open one is not
            // reused or brought to the front.
            m_cMenuItem.Activate += new EventHandler(HandlePluginLaunch);
        }

        public void Unload(NWN2Toolset.Plugins.INWN2PluginHost cHost)
        {
        }

        public string DisplayName
        {
            get { return "Legends SE Plugin"; }
        }

        public string MenuName
        {
            get { return "Legends SE Plugin"; }
        }

        public string Name
        {
            get { return "LegendsSEPlugin"; }
        }

        public object Preferences
        {
            get { return null; }
            set { }
        }
        #endregion
    }
}
