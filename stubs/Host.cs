// Stand-in for the toolset application itself (not the real toolset): the main window object that
// holds the open module, the blueprint palette selection and the area viewers; the plug-in
// interfaces and host; the SandBar menu item; message-box results.
using System;
using System.Collections.Generic;
using System.IO;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Views;
using OEIShared.UI;

namespace NWN2Toolset
{
    /// <summary>The toolset: the open module, the palette selection and the open area viewers.</summary>
    public class NWN2ToolsetMainForm
    {
        private static NWN2ToolsetMainForm app;
        private readonly NWN2GameModule module;
        private readonly NWN2BlueprintView blueprintView = new NWN2BlueprintView();
        private readonly List<NWN2AreaViewer> viewers = new List<NWN2AreaViewer>();
        private INWN2Viewer activeViewer;

        private NWN2ToolsetMainForm(NWN2GameModule module) { this.module = module; }

        /// <summary>The toolset with the open module; null until OpenModule.</summary>
        public static NWN2ToolsetMainForm App { get { return app; } }

        /// <summary>Loads the module folder (module.txt) and the campaign it names, and makes it the open module.</summary>
        public static NWN2ToolsetMainForm OpenModule(string moduleFolder)
        {
            string folder = Path.GetFullPath(moduleFolder);
            string dataFile = Path.Combine(folder, ModuleFile.ModuleFileName);
            string campaignFolder = ModuleFile.ReadCampaignFolder(dataFile);
            NWN2Campaign campaign = null;
            if (campaignFolder != null)
            {
                campaign = new NWN2Campaign();
                campaign.Content = ModuleFile.Load(Path.Combine(folder, campaignFolder), ModuleFile.CampaignFileName, null);
            }
            ModuleContent content = ModuleFile.Load(folder, ModuleFile.ModuleFileName,
                campaign == null ? null : campaign.Repository);
            NWN2CampaignManager.Instance.ActiveCampaign = campaign;
            app = new NWN2ToolsetMainForm(new NWN2GameModule(content));
            return app;
        }

        public NWN2GameModule Module { get { return module; } }

        /// <summary>Writes the module (and its campaign) back to their data files.</summary>
        public void SaveModule()
        {
            ModuleFile.Save(module.Content);
            NWN2Campaign campaign = NWN2CampaignManager.Instance.ActiveCampaign;
            if (campaign != null && campaign.Content.DataFile != null) ModuleFile.Save(campaign.Content);
        }

        public NWN2BlueprintView BlueprintView { get { return blueprintView; } }

        public INWN2Viewer GetActiveViewer() { return activeViewer; }

        public void SetActiveViewer(INWN2Viewer viewer)
        {
            NWN2AreaViewer av = viewer as NWN2AreaViewer;
            if (av != null && !viewers.Contains(av)) viewers.Add(av);
            activeViewer = viewer;
        }

        /// <summary>Opens (or focuses) the viewer of an area.</summary>
        public void ShowResource(object resource)
        {
            INWN2Viewer v = GetViewerForResource(resource);
            if (v != null) activeViewer = v;
        }

        /// <summary>The viewer of that area (opened if needed); null for anything but an area.</summary>
        public INWN2Viewer GetViewerForResource(object resource)
        {
            NWN2GameArea area = resource as NWN2GameArea;
            if (area == null) return null;
            NWN2AreaViewer v = viewers.Find(x => x.Area == area);
            if (v == null) { v = new NWN2AreaViewer(area); viewers.Add(v); }
            return v;
        }

        public void CloseViewer(INWN2Viewer viewer, bool save)
        {
            if (viewer == null) return;
            if (save) viewer.SaveContents(true, OEIMessageBoxResult.YesToAll);
            NWN2AreaViewer av = viewer as NWN2AreaViewer;
            if (av != null) viewers.Remove(av);
            if (activeViewer == viewer) activeViewer = null;
        }
    }
}

namespace NWN2Toolset.NWN2.Views
{
    public interface INWN2Viewer
    {
        bool SaveContents(bool force, OEIMessageBoxResult defaultResult);
    }

    /// <summary>A viewer on one area, with the instances selected in it.</summary>
    public class NWN2AreaViewer : INWN2Viewer
    {
        private object[] selected = new object[0];

        public NWN2AreaViewer(NWN2GameArea area)
        {
            if (area == null) throw new ArgumentNullException("area");
            Area = area;
        }

        public NWN2GameArea Area { get; private set; }

        public object[] SelectedInstances { get { return selected; } set { selected = value ?? new object[0]; } }

        /// <summary>Saves the module the area belongs to (areas live in the module's data file).</summary>
        public bool SaveContents(bool force, OEIMessageBoxResult defaultResult)
        {
            NWN2ToolsetMainForm app = NWN2ToolsetMainForm.App;
            if (app == null || !app.Module.Areas.Contains(Area)) return false;
            app.SaveModule();
            return true;
        }
    }

    /// <summary>The blueprint palette: its current selection.</summary>
    public class NWN2BlueprintView
    {
        private object[] selection = new object[0];
        public object[] Selection { get { return selection; } set { selection = value ?? new object[0]; } }
    }
}

namespace NWN2Toolset.Plugins
{
    public interface INWN2Plugin
    {
        void Load(INWN2PluginHost cHost);
        TD.SandBar.MenuButtonItem PluginMenuItem { get; }
        void Shutdown(INWN2PluginHost cHost);
        void Startup(INWN2PluginHost cHost);
        void Unload(INWN2PluginHost cHost);
        string DisplayName { get; }
        string MenuName { get; }
        string Name { get; }
        object Preferences { get; set; }
    }

    public interface INWN2PluginHost
    {
        TD.SandBar.MenuButtonItem GetMenuForPlugin(INWN2Plugin plugin);
    }

    /// <summary>Gives each plug-in a menu item (kept in MenuItems) whose Activate the host can raise.</summary>
    public class NWN2PluginHost : INWN2PluginHost
    {
        private readonly List<TD.SandBar.MenuButtonItem> menuItems = new List<TD.SandBar.MenuButtonItem>();

        public List<TD.SandBar.MenuButtonItem> MenuItems { get { return menuItems; } }

        public TD.SandBar.MenuButtonItem GetMenuForPlugin(INWN2Plugin plugin)
        {
            if (plugin == null) throw new ArgumentNullException("plugin");
            TD.SandBar.MenuButtonItem item = new TD.SandBar.MenuButtonItem { Text = plugin.MenuName };
            menuItems.Add(item);
            return item;
        }
    }
}

namespace TD.SandBar
{
    /// <summary>A menu entry; PerformActivate raises Activate as a click would.</summary>
    public class MenuButtonItem
    {
        private string text = "";
        public string Text { get { return text; } set { text = value ?? ""; } }
        public event EventHandler Activate;
        public void PerformActivate()
        {
            EventHandler h = Activate;
            if (h != null) h(this, EventArgs.Empty);
        }
    }
}

namespace OEIShared.UI
{
    public enum OEIMessageBoxResult { Yes, No, Cancel, YesToAll, NoToAll }
}
