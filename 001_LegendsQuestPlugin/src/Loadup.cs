/*
 * Registers the plugin with the NWN2 toolset host and opens its main window from the host's menu.
 * Startup stores the menu item the host creates for this plugin and hooks its Activate event. Each
 * activation then shows a new Main_Form. Load, Shutdown and Unload do nothing, and Preferences
 * returns null and ignores writes.
 */
using System;

namespace Legends_Quest_Plugin
{
    public class Loadup : NWN2Toolset.Plugins.INWN2Plugin
    {
        private TD.SandBar.MenuButtonItem m_cMenuItem;

        private void HandlePluginLaunch(object sender, EventArgs e)
        {
            // Show is not modal and a new form is built on each activation, so repeated clicks
            // open separate windows.
            new Main_Form().Show();
        }

        #region INWN2Plugin Members

        public void Load(NWN2Toolset.Plugins.INWN2PluginHost cHost)
        {
        }

        /// <summary>
        /// Stays null until Startup has run.
        /// </summary>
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
            m_cMenuItem.Activate += new EventHandler(HandlePluginLaunch);
        }

        public void Unload(NWN2Toolset.Plugins.INWN2PluginHost cHost)
        {
        }

        public string DisplayName
        {
            get { return "Legends Quest Plugin"; }
        }

        public string MenuName
        {
            get { return "Legends Quest Plugin"; }
        }

        public string Name
        {
            get { return "LegendsQuestPlugin"; }
        }

        public object Preferences
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        #endregion
    }
}
