/*
 * Sets up the SE plug-in's test world and checks its event-flag windows. Selection opens a module
 * with an ogre blueprint and an area holding a lever and a waypoint, makes that area the active
 * viewer, and lets tests pick what the windows act on. Menu starts the plug-in, opens a dialog
 * from the main menu, hands it to the test and then closes everything. The SetFlagTests tick flag
 * boxes, press Finish and read back the local variables written on the blueprint, instance or
 * area. Open must run before Select, Area or Ogre, which read the open module.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Legends_SE_Plugin;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Views;
using Xunit;

/// <summary>The SE plug-in's selection: the sample area, its instances, a creature blueprint.</summary>
public static class Selection
{
    /// <summary>
    /// Module text: one creature blueprint whose death script is nw_c2_default7, one item
    /// blueprint, and area town holding placeable lever1 and waypoint wp_gate.
    /// </summary>
    public const string Module =
        "BLUEPRINT Creature c_ogre\nTag=c_ogre\nFirstName=Ogre\nOnDeath=nw_c2_default7\n" +
        "BLUEPRINT Item it_key\nTag=it_key\nLocalizedName=Old Key\n" +
        "AREA town\nTag=town\nINSTANCE Placeable lever1 plc_lever\nINSTANCE Waypoint wp_gate wp_gate\n";

    public static TestModule Open()
    {
        var module = new TestModule(moduleData: Module);
        // The ogre's current death script and the master scripts get empty files so that scripts
        // named by the module or chained to by the plug-in exist on disk.
        File.WriteAllText(module.File_("nw_c2_default7.nss"), "void main()\n{\n}\n");
        foreach (string script in new[] { "leg_all_masterdeath", "leg_all_masterperception", "leg_all_masterheartbeat", "leg_all_masterspawn" })
            File.WriteAllText(module.File_(script + ".nss"), "void main()\n{\n}\n");
        // Select casts the active viewer to NWN2AreaViewer, so an area viewer must be set here.
        NWN2ToolsetMainForm.App.SetActiveViewer(new NWN2AreaViewer(Area));
        return module;
    }

    /// <summary>The plug-in as the toolset starts it: Startup, then a click on its menu item.</summary>
    public static Main_Form Start()
    {
        var plugin = new Loadup();
        var host = new NWN2Toolset.Plugins.NWN2PluginHost();
        plugin.Load(host);
        plugin.Startup(host);
        plugin.PluginMenuItem.PerformActivate();
        return Application.OpenForms.OfType<Main_Form>().Last();
    }

    /// <summary>Clicks a menu item of the main window; the dialog it opens goes to work.</summary>
    public static System.Collections.Generic.List<string> Menu<T>(string item, System.Action<T> work) where T : Form
    {
        var main = Start();
        // OK answers any message box; the dialog is closed after the work unless the work already
        // closed it, and the main window is closed even when the work throws.
        try { return UI.Run(() => UI.Get<ToolStripMenuItem>(main, item).PerformClick(), DialogResult.OK, d => { work((T)d); if (d.Visible) d.Close(); }); }
        finally { main.Close(); }
    }

    /// <summary>
    /// The module text has one area, so Areas[0] is town.
    /// </summary>
    public static NWN2GameArea Area { get { return NWN2ToolsetMainForm.App.Module.Areas[0]; } }

    public static INWN2Instance Instance(string tag)
    {
        // First throws if no instance has the tag.
        return Area.Instances.First(i => i.Tag == tag);
    }

    public static NWN2CreatureBlueprint Ogre
    {
        // Takes the first creature blueprint, which in this module is the ogre.
        get { return (NWN2CreatureBlueprint)NWN2ToolsetMainForm.App.Module.GetBlueprintCollectionForType(NWN2ObjectType.Creature).Cast<INWN2Blueprint>().First(); }
    }

    public static void Select(object instance = null, object blueprint = null)
    {
        ((NWN2AreaViewer)NWN2ToolsetMainForm.App.GetActiveViewer()).SelectedInstances = instance == null ? new object[0] : new[] { instance };
        // An empty array clears that selection, so picking a blueprint leaves no instance
        // selected, and picking an instance leaves no blueprint selected.
        NWN2ToolsetMainForm.App.BlueprintView.Selection = blueprint == null ? new object[0] : new[] { blueprint };
    }

    public static string Var(NWN2VariableCollection variables, string name)
    {
        var v = variables.Find(name);
        // Returns null when the variable is absent, so tests can assert that a slot was cleared.
        return v == null ? null : v.Value;
    }
}

public class SetFlagTests
{
    static System.Collections.Generic.List<string> Open(string item, System.Action<SetFlagOnInstance> work)
    {
        return Selection.Menu(item, work);
    }

    static void Tick(Form form, params string[] boxes)
    {
        // Only ticks boxes; any box not named keeps its state.
        foreach (string box in boxes) UI.Get<CheckBox>(form, box).Checked = true;
    }

    [Fact]
    public void OnDeathOfACreatureBlueprintIsTheDeathFlagAndChainsTheScript()
    {
        using (var module = Selection.Open())
        {
            Selection.Select(blueprint: Selection.Ogre);
            // By the expected values, box n of the Activities row stands for 2 to the power n − 1,
            // so box 3 is stored as 4.
            Assert.Empty(Open("onDeathEventToolStripMenuItem", f => { Tick(f, "checkBoxActivies3"); UI.Click(f, "buttonFinish"); }));

            // The blueprint's first and only death event gets flag id 1.
            Assert.Equal("1", leg_common.SE.GetDeathFlagID(Selection.Ogre));
            Assert.Equal("4", Selection.Var(Selection.Ogre.Variables, "LEG_QUEST_SE_FlagsOn_1"));
            // The death script becomes a new lg_dth_ script named after the old one, and that
            // script runs the master death script.
            Assert.Equal("lg_dth_nw_c2_default7", Selection.Ogre.OnDeath.ToString());
            Assert.Contains("ExecuteScript(\"leg_all_masterdeath\", OBJECT_SELF);", File.ReadAllText(module.File_("lg_dth_nw_c2_default7.nss")));
        }
    }

    [Fact]
    public void OnClickedOfAPlaceableInstanceIsShownAgainWhenReopened()
    {
        using (var module = Selection.Open())
        {
            var lever = Selection.Instance("lever1");
            Selection.Select(instance: lever);
            Assert.Empty(Open("onClickedToolStripMenuItem1", f =>
            {
                // Boxes 1 and 5 give FlagsOn 1 + 16 = 17, and FlagOff box 2 gives 2.
                Tick(f, "checkBoxActivies1", "checkBoxActivies5", "checkBoxFlagOff2", "checkBoxAllowToggle");
                UI.Click(f, "buttonFinish");
            }));
            Assert.Equal("1", Selection.Var(lever.Variables, "LEG_QUEST_SE_Events"));
            Assert.Equal("Clicked", Selection.Var(lever.Variables, "LEG_QUEST_SE_MyEvent_1"));
            Assert.Equal("17", Selection.Var(lever.Variables, "LEG_QUEST_SE_FlagsOn_1"));
            Assert.Equal("2", Selection.Var(lever.Variables, "LEG_QUEST_SE_FlagsOff_1"));

            // Reopening rebuilds the ticked boxes from the stored variables.
            Open("onClickedToolStripMenuItem1", f =>
            {
                Assert.True(UI.Get<CheckBox>(f, "checkBoxActivies1").Checked && UI.Get<CheckBox>(f, "checkBoxActivies5").Checked);
                Assert.True(UI.Get<CheckBox>(f, "checkBoxFlagOff2").Checked && UI.Get<CheckBox>(f, "checkBoxAllowToggle").Checked);
                Assert.False(UI.Get<CheckBox>(f, "checkBoxActivies2").Checked);
                UI.Click(f, "buttonFinish");
            });
            // Finishing again rewrites event 1 rather than adding a second event.
            Assert.Equal("1", Selection.Var(lever.Variables, "LEG_QUEST_SE_Events"));
        }
    }

    [Fact]
    public void TimeOfDayOnTheAreaKeepsItsTimeRows()
    {
        using (var module = Selection.Open())
        {
            // With nothing selected, the time-of-day window works on the area.
            Selection.Select();
            Assert.Empty(Open("timeOfDayToolStripMenuItem", f =>
            {
                // Two rows are added: 6 to 18 with box 1, and 18 to 6, which runs through
                // midnight, with box 2.
                foreach (var row in new[] { new[] { "6", "18", "checkBoxActivies1" }, new[] { "18", "6", "checkBoxActivies2" } })
                {
                    UI.Get<Control>(f, "textBoxFirst").Text = row[0];
                    UI.Get<Control>(f, "textBoxSecond").Text = row[1];
                    Tick(f, row[2]);
                    UI.Click(f, "buttonAdd");
                }
                UI.Click(f, "buttonFinish");
            }));
            var area = Selection.Area.Variables;
            Assert.Equal("TimeOfDay", Selection.Var(area, "LEG_QUEST_SE_MyEvent_1"));
            Assert.Equal("2", Selection.Var(area, "LEG_QUEST_SE_Times_1"));
            // Time variables carry the event number and then the row number, so row 1 of event 1
            // is _1_1 with FlagsOn 1.
            Assert.Equal("6|18|1", string.Join("|", new[] { "StartTime", "EndTime", "FlagsOn" }.Select(n => Selection.Var(area, "LEG_QUEST_SE_" + n + "_1_1"))));
            Assert.Equal("18|6|2", string.Join("|", new[] { "StartTime", "EndTime", "FlagsOn" }.Select(n => Selection.Var(area, "LEG_QUEST_SE_" + n + "_1_2"))));
            // Reopening lists both stored rows.
            Open("timeOfDayToolStripMenuItem", f => Assert.Equal(2, UI.Get<DataGridView>(f, "dataGridViewTimes").Rows.Count));
        }
    }

    [Fact]
    public void ArrivalAtAWaypointIsStoredOnTheWaypoint()
    {
        using (var module = Selection.Open())
        {
            var gate = Selection.Instance("wp_gate");
            Selection.Select(instance: gate);
            // Box 4 gives FlagsOn 8.
            Assert.Empty(Open("arrivalAtWaypointToolStripMenuItem", f => { Tick(f, "checkBoxActivies4"); UI.Click(f, "buttonFinish"); }));
            Assert.Equal("Arrival", Selection.Var(gate.Variables, "LEG_QUEST_SE_MyEvent_1"));
            Assert.Equal("8", Selection.Var(gate.Variables, "LEG_QUEST_SE_FlagsOn_1"));
        }
    }

    [Fact]
    public void SkillAndSubraceRequirementsListTheGameTables()
    {
        using (var module = Selection.Open())
        {
            Selection.Select(instance: Selection.Instance("lever1"));
            Open("onClickedToolStripMenuItem1", f =>
            {
                // Choosing subrace or skill refills comboBoxMulti from the matching game table.
                UI.Get<RadioButton>(f, "radioButtonSubRace").Checked = true;
                Assert.Contains("Moon_Elf", UI.Get<ComboBox>(f, "comboBoxMulti").Items.Cast<string>());
                UI.Get<RadioButton>(f, "radioButtonSkill").Checked = true;
                Assert.Contains("Hide", UI.Get<ComboBox>(f, "comboBoxMulti").Items.Cast<string>());
            });
            // The effects window fills the same combo for skills.
            Selection.Menu<Special_Effects>("specialEffectsToolStripMenuItem", f =>
            {
                UI.Get<RadioButton>(f, "radioButtonSkill").Checked = true;
                Assert.Contains("Hide", UI.Get<ComboBox>(f, "comboBoxMulti").Items.Cast<string>());
            });
        }
    }

    [Fact]
    public void ABlueprintCodeWithAnInstanceSelectedTellsTheUserAndStoresNothing()
    {
        using (var module = Selection.Open())
        {
            var lever = Selection.Instance("lever1");
            Selection.Select(instance: lever);
            // The menu item without the 1 suffix is the blueprint form; with an instance selected,
            // it shows a single message naming blueprints and writes no variables.
            var shown = Open("onClickedToolStripMenuItem", f => { });
            Assert.Single(shown);
            Assert.Contains("blueprint", shown[0]);
            Assert.Equal(0, lever.Variables.Count);
        }
    }
}
