// Plays the toolset's part for one plug-in: opens a module folder through the stand-in, selects
// what the command line names, loads the plug-in DLL, calls Load and Startup, clicks its menu
// item, runs until the plug-in's window closes, then saves the module and calls Shutdown and
// Unload.
//   LegendsHost.exe <plug-in DLL> <module folder> [--select-instance <area>/<tag>] [--select-blueprint <resref>]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.Plugins;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: LegendsHost.exe <plug-in DLL> <module folder> [--select-instance <area>/<tag>] [--select-blueprint <resref>]");
            return 2;
        }
        NWN2ToolsetMainForm app = NWN2ToolsetMainForm.OpenModule(args[1]);
        for (int i = 2; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--select-instance")
            {
                string[] names = args[i + 1].Split('/');
                NWN2GameArea area = app.Module.Areas.First(a => a.Name == names[0]);
                NWN2AreaViewer viewer = (NWN2AreaViewer)app.GetViewerForResource(area);
                viewer.SelectedInstances = area.Instances.Where(x => x.Tag == names[1]).ToArray<object>();
                app.SetActiveViewer(viewer);
            }
            else if (args[i] == "--select-blueprint")
            {
                app.BlueprintView.Selection = new[] { NWN2ObjectType.Creature, NWN2ObjectType.Item, NWN2ObjectType.Placeable, NWN2ObjectType.Trigger }
                    .SelectMany(t => NWN2GlobalBlueprintManager.GetBlueprintsOfType(t).Cast<INWN2Blueprint>())
                    .Where(b => b.ResourceName.ToString() == args[i + 1]).ToArray<object>();
            }
        }

        // The plug-in's own dependencies sit beside it; some are asked for by another version
        // (System.Resources.Extensions by its resources), so they are found by name there.
        string pluginFolder = Path.GetDirectoryName(Path.GetFullPath(args[0]));
        AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
        {
            string file = Path.Combine(pluginFolder, new AssemblyName(e.Name).Name + ".dll");
            return File.Exists(file) ? Assembly.LoadFrom(file) : null;
        };
        Type type = Assembly.LoadFrom(args[0]).GetTypes().First(t => typeof(INWN2Plugin).IsAssignableFrom(t) && !t.IsAbstract);
        INWN2Plugin plugin = (INWN2Plugin)Activator.CreateInstance(type);
        NWN2PluginHost host = new NWN2PluginHost();
        plugin.Load(host);
        plugin.Startup(host);
        plugin.PluginMenuItem.PerformActivate();
        // The plug-in's window is modeless, as in the toolset; it ends the run when it closes.
        if (Application.OpenForms.Count > 0)
            Application.Run(Application.OpenForms[0]);

        app.SaveModule();
        plugin.Shutdown(host);
        plugin.Unload(host);
        return 0;
    }
}
