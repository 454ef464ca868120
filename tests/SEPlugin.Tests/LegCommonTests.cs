/*
 * Calls leg_common helpers directly against the sample module that Selection opens, and checks the
 * script files they write and the script fields they set.
 */
using System.IO;
using leg_common;
using NWN2Toolset;
using Xunit;

/// <summary>The leg_common helpers that no form of the plug-ins calls yet.</summary>
public class LegCommonTests
{
    [Fact]
    public void CreatePatrolScriptWritesTheScriptIntoTheModuleAndItsScriptList()
    {
        using (var module = Selection.Open())
        {
            SE.createPatrolScript("Guard", "wp");
            // The script's file name is the prefix, an underscore and the lowercased name, so "wp"
            // and "Guard" give wp_guard.
            Assert.Contains("ExecuteScript(\"leg_quest_se_trig_mobs\", oCurrentWP);", File.ReadAllText(module.File_("wp_guard.nss")));
            Assert.True(NWN2ToolsetMainForm.App.Module.Scripts.ContainsName("wp_guard"));
        }
    }

    [Fact]
    public void AttachScriptToAreaChainsTheEnterScriptAndSetsTheExitScript()
    {
        using (var module = Selection.Open())
        {
            // All three scripts are written as empty programs first so that the lookups below find
            // them in the module.
            File.WriteAllText(module.File_("area_enter.nss"), "void main()\n{\n}\n");
            File.WriteAllText(module.File_("leg_all_masteronenter.nss"), "void main()\n{\n}\n");
            File.WriteAllText(module.File_("leg_all_masteronexit.nss"), "void main()\n{\n}\n");
            var area = Selection.Area;
            area.OnClientEnterScript = Scripts.GetScriptResource("area_enter");
            Scripts.AttachScriptToArea(area, Scripts.GetGameScript("leg_all_masteronenter"), Scripts.GetGameScript("leg_all_masteronexit"));
            // The old enter script is wrapped rather than replaced: a new lg_coe_ script named
            // after it runs the master enter script, while the exit script is set directly.
            Assert.Equal("lg_coe_area_enter", area.OnClientEnterScript.ToString());
            Assert.Contains("ExecuteScript(\"leg_all_masteronenter\", OBJECT_SELF);", File.ReadAllText(module.File_("lg_coe_area_enter.nss")));
            Assert.Equal("leg_all_masteronexit", area.OnExitScript.ToString());
        }
    }

    [Fact]
    public void CheckMobUsingLegendsAIOnlyForTheAIDeathScript()
    {
        using (var module = Selection.Open())
        {
            var ogre = Selection.Ogre;
            // The ogre starts with nw_c2_default7 as its death script, which does not count; only
            // leg_ai_ondeath does.
            Assert.False(Scripts.CheckMobUsingLegendsAI(ogre));
            File.WriteAllText(module.File_("leg_ai_ondeath.nss"), "void main()\n{\n}\n");
            ogre.OnDeath = Scripts.GetScriptResource("leg_ai_ondeath");
            Assert.True(Scripts.CheckMobUsingLegendsAI(ogre));
        }
    }

    [Fact]
    public void UpdateCreatureWalkRateSetsTheSpeedRow()
    {
        using (var module = Selection.Open())
        {
            Utility.UpdateCreatureWalkRate(Selection.Ogre, 1);
            // Row 1 of the walk rates is expected to read Fast.
            Assert.Equal("Fast", Selection.Ogre.WalkRate.ToString());
        }
    }
}
