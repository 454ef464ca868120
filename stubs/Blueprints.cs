// Stand-in for the toolset's blueprints (not the real toolset): creature, item, placeable and
// trigger templates with their local variables and event scripts, and the blueprint manager that
// lists the game's global blueprints (stubdata/blueprints_<type>.2da) plus the module's and the
// campaign's own.
using System;
using System.Collections.Generic;
using System.Linq;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.TypedCollections;
using OEIShared.IO;
using OEIShared.IO.TwoDA;
using OEIShared.Utils;

namespace NWN2Toolset.NWN2.Data.Templates
{
    public enum NWN2ObjectType
    {
        Creature, Door, Encounter, Item, Light, Placeable, PlacedEffect, Sound, StaticCamera, Store, Tree, Trigger, Waypoint
    }
}

namespace NWN2Toolset.NWN2.Data.Blueprints
{
    public interface INWN2Blueprint
    {
        OEIResRef ResourceName { get; set; }
        string Tag { get; set; }
        OEIExoLocString LocalizedName { get; set; }
        string Classification { get; set; }
        NWN2VariableCollection Variables { get; }
        NWN2ObjectType ObjectType { get; }
    }

    public class NWN2CreatureBlueprint : INWN2Blueprint
    {
        private OEIResRef resRef = new OEIResRef();
        private string tag = "", classification = "";
        private OEIExoLocString name = new OEIExoLocString(), first = new OEIExoLocString(), last = new OEIExoLocString();
        private readonly NWN2VariableCollection variables = new NWN2VariableCollection();

        public OEIResRef ResourceName { get { return resRef; } set { resRef = value ?? new OEIResRef(); } }
        public string Tag { get { return tag; } set { tag = value ?? ""; } }
        public OEIExoLocString LocalizedName { get { return name; } set { name = value ?? new OEIExoLocString(); } }
        public string Classification { get { return classification; } set { classification = value ?? ""; } }
        public NWN2VariableCollection Variables { get { return variables; } }
        public NWN2ObjectType ObjectType { get { return NWN2ObjectType.Creature; } }

        public OEIExoLocString FirstName { get { return first; } set { first = value ?? new OEIExoLocString(); } }
        public OEIExoLocString LastName { get { return last; } set { last = value ?? new OEIExoLocString(); } }
        public TwoDAReference WalkRate { get; set; }
        public int Appearance { get; set; }

        public IResourceEntry OnBlocked { get; set; }
        public IResourceEntry OnConversation { get; set; }
        public IResourceEntry OnDamaged { get; set; }
        public IResourceEntry OnDeath { get; set; }
        public IResourceEntry OnEndCombatRound { get; set; }
        public IResourceEntry OnHeartbeat { get; set; }
        public IResourceEntry OnInventoryDisturbed { get; set; }
        public IResourceEntry OnPerception { get; set; }
        public IResourceEntry OnPhysicalAttacked { get; set; }
        public IResourceEntry OnRested { get; set; }
        public IResourceEntry OnSpawnIn { get; set; }
        public IResourceEntry OnSpellCastAt { get; set; }
        public IResourceEntry OnUserDefined { get; set; }

        public override string ToString() { return resRef.ToString(); }
    }

    public class NWN2ItemBlueprint : INWN2Blueprint
    {
        private OEIResRef resRef = new OEIResRef();
        private string tag = "", classification = "", icon = "";
        private OEIExoLocString name = new OEIExoLocString();
        private readonly NWN2VariableCollection variables = new NWN2VariableCollection();

        public OEIResRef ResourceName { get { return resRef; } set { resRef = value ?? new OEIResRef(); } }
        public string Tag { get { return tag; } set { tag = value ?? ""; } }
        public OEIExoLocString LocalizedName { get { return name; } set { name = value ?? new OEIExoLocString(); } }
        public string Classification { get { return classification; } set { classification = value ?? ""; } }
        public NWN2VariableCollection Variables { get { return variables; } }
        public NWN2ObjectType ObjectType { get { return NWN2ObjectType.Item; } }

        /// <summary>Icon texture name.</summary>
        public string Icon { get { return icon; } set { icon = value ?? ""; } }
        public int BaseItem { get; set; }

        public override string ToString() { return resRef.ToString(); }
    }

    public class NWN2PlaceableBlueprint : INWN2Blueprint
    {
        private OEIResRef resRef = new OEIResRef();
        private string tag = "", classification = "";
        private OEIExoLocString name = new OEIExoLocString();
        private readonly NWN2VariableCollection variables = new NWN2VariableCollection();

        public OEIResRef ResourceName { get { return resRef; } set { resRef = value ?? new OEIResRef(); } }
        public string Tag { get { return tag; } set { tag = value ?? ""; } }
        public OEIExoLocString LocalizedName { get { return name; } set { name = value ?? new OEIExoLocString(); } }
        public string Classification { get { return classification; } set { classification = value ?? ""; } }
        public NWN2VariableCollection Variables { get { return variables; } }
        public NWN2ObjectType ObjectType { get { return NWN2ObjectType.Placeable; } }

        public override string ToString() { return resRef.ToString(); }
    }

    public class NWN2TriggerBlueprint : INWN2Blueprint
    {
        private OEIResRef resRef = new OEIResRef();
        private string tag = "", classification = "";
        private OEIExoLocString name = new OEIExoLocString();
        private readonly NWN2VariableCollection variables = new NWN2VariableCollection();

        public OEIResRef ResourceName { get { return resRef; } set { resRef = value ?? new OEIResRef(); } }
        public string Tag { get { return tag; } set { tag = value ?? ""; } }
        public OEIExoLocString LocalizedName { get { return name; } set { name = value ?? new OEIExoLocString(); } }
        public string Classification { get { return classification; } set { classification = value ?? ""; } }
        public NWN2VariableCollection Variables { get { return variables; } }
        public NWN2ObjectType ObjectType { get { return NWN2ObjectType.Trigger; } }

        public override string ToString() { return resRef.ToString(); }
    }

    /// <summary>Lists blueprints: the game's global ones, the open module's and the active campaign's.</summary>
    public static class NWN2GlobalBlueprintManager
    {
        private static readonly Dictionary<NWN2ObjectType, NWN2BlueprintCollection> globals =
            new Dictionary<NWN2ObjectType, NWN2BlueprintCollection>();

        /// <summary>Global + module + campaign blueprints of that type.</summary>
        public static NWN2BlueprintCollection GetBlueprintsOfType(NWN2ObjectType type)
        {
            return GetBlueprintsOfType(type, true, true, true);
        }

        /// <summary>The blueprints of that type from the chosen scopes, in the order global, module, campaign.</summary>
        public static NWN2BlueprintCollection GetBlueprintsOfType(NWN2ObjectType type, bool global, bool module, bool campaign)
        {
            NWN2BlueprintCollection result = new NWN2BlueprintCollection();
            if (global) foreach (INWN2Blueprint b in GlobalBlueprints(type)) result.Add(b);
            NWN2ToolsetMainForm app = NWN2ToolsetMainForm.App;
            if (module && app != null && app.Module != null)
                foreach (INWN2Blueprint b in app.Module.GetBlueprintCollectionForType(type)) result.Add(b);
            NWN2Campaign active = NWN2CampaignManager.Instance.ActiveCampaign;
            if (campaign && active != null)
                foreach (INWN2Blueprint b in active.GetBlueprintCollectionForType(type)) result.Add(b);
            return result;
        }

        /// <summary>The game's own blueprints of that type, read once from stubdata/blueprints_&lt;type&gt;.2da.</summary>
        public static NWN2BlueprintCollection GlobalBlueprints(NWN2ObjectType type)
        {
            NWN2BlueprintCollection list;
            if (globals.TryGetValue(type, out list)) return list;
            list = new NWN2BlueprintCollection();
            TwoDAFile table = TwoDAManager.Instance.Get("blueprints_" + type.ToString().ToLowerInvariant());
            if (table != null)
                for (int row = 0; row < table.RowCount; row++)
                {
                    INWN2Blueprint bp = Create(type);
                    if (bp == null) break;
                    bp.ResourceName = new OEIResRef(table.GetValue("ResRef", row));
                    bp.Tag = table.GetValue("Tag", row);
                    bp.LocalizedName = new OEIExoLocString(table.GetValue("Name", row));
                    bp.Classification = table.GetValue("Classification", row);
                    NWN2CreatureBlueprint c = bp as NWN2CreatureBlueprint;
                    if (c != null)
                    {
                        c.FirstName = new OEIExoLocString(table.GetValue("FirstName", row));
                        c.LastName = new OEIExoLocString(table.GetValue("LastName", row));
                        c.Appearance = ToInt(table.GetValue("Appearance", row));
                    }
                    NWN2ItemBlueprint it = bp as NWN2ItemBlueprint;
                    if (it != null)
                    {
                        it.Icon = table.GetValue("Icon", row);
                        it.BaseItem = ToInt(table.GetValue("BaseItem", row));
                    }
                    list.Add(bp);
                }
            globals[type] = list;
            return list;
        }

        /// <summary>A new blueprint object of that type, or null for types without a blueprint class.</summary>
        internal static INWN2Blueprint Create(NWN2ObjectType type)
        {
            switch (type)
            {
                case NWN2ObjectType.Creature: return new NWN2CreatureBlueprint();
                case NWN2ObjectType.Item: return new NWN2ItemBlueprint();
                case NWN2ObjectType.Placeable: return new NWN2PlaceableBlueprint();
                case NWN2ObjectType.Trigger: return new NWN2TriggerBlueprint();
                default: return null;
            }
        }

        private static int ToInt(string s)
        {
            int v;
            return int.TryParse(s, out v) ? v : 0;
        }
    }
}
