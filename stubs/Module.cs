// Stand-in for the toolset's module data (not the real toolset): the open module and campaign
// (a folder on disk plus its data file module.txt / campaign.txt), their hak list, script palette,
// blueprints, areas with instances, and local variables. Loaded and saved by ModuleFile.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.TypedCollections;
using OEIShared.IO;
using OEIShared.Utils;

namespace NWN2Toolset.NWN2.Data
{
    /// <summary>The open module. Its folder is Repository.DirectoryName; its data file is module.txt there.</summary>
    public class NWN2GameModule
    {
        internal readonly ModuleContent Content;

        internal NWN2GameModule(ModuleContent content) { Content = content; }

        /// <summary>
        /// Here the module is always a folder on disk. The toolset can also keep a module as a
        /// single .mod archive instead of a directory.
        /// </summary>
        public DirectoryResourceRepository Repository { get { return Content.Repository; } }
        public NWN2GameScriptDictionary Scripts { get { return Content.Scripts; } }
        public NWN2ModuleInformation ModuleInfo { get { return Content.Info; } }
        public List<NWN2GameArea> Areas { get { return Content.Areas; } }

        /// <summary>The module's own blueprints of that type (add to it to create one).</summary>
        public NWN2BlueprintCollection GetBlueprintCollectionForType(NWN2ObjectType type)
        {
            return Content.Blueprints(type);
        }
    }

    public class NWN2ModuleInformation
    {
        private string tag = "";
        private readonly List<HakPak> hakPaks = new List<HakPak>();
        internal readonly NWN2VariableCollection Variables = new NWN2VariableCollection();

        public string Tag { get { return tag; } set { tag = value ?? ""; } }
        public List<HakPak> HakPaks { get { return hakPaks; } }

        /// <summary>Nothing to do here: the hak list lives in memory.</summary>
        public void LoadHakPaks() { }
    }

    public class HakPak
    {
        private string fileName = "";
        public string FileName { get { return fileName; } set { fileName = value ?? ""; } }
        public override string ToString() { return fileName; }
    }

    /// <summary>A script of the palette, named by its resource.</summary>
    public class NWN2GameScript
    {
        private string text;

        public NWN2GameScript(IResourceEntry resource) { Resource = resource; }

        public IResourceEntry Resource { get; private set; }
        public string Name { get { return Resource == null ? "" : Resource.ToString(); } }
        public bool Loaded { get; private set; }

        /// <summary>Loads the script's source from its file (if any).</summary>
        public void Demand()
        {
            if (Resource != null && File.Exists(Resource.FullName)) text = File.ReadAllText(Resource.FullName);
            Loaded = true;
        }

        public override string ToString() { return Name; }
    }

    public class NWN2GameArea
    {
        private string name = "", tag = "";
        private readonly NWN2VariableCollection variables = new NWN2VariableCollection();
        private readonly List<INWN2Instance> instances = new List<INWN2Instance>();

        public string Name { get { return name; } set { name = value ?? ""; } }
        public string Tag { get { return tag; } set { tag = value ?? ""; } }
        public NWN2VariableCollection Variables { get { return variables; } }
        public List<INWN2Instance> Instances { get { return instances; } }
        public IResourceEntry OnClientEnterScript { get; set; }
        public IResourceEntry OnExitScript { get; set; }

        public override string ToString() { return name; }
    }

    /// <summary>A local variable: Type is "Integer", "String" or "Float"; Value is its text.</summary>
    public class NWN2ScriptVariable
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
        public override string ToString() { return Name + " (" + Type + ") = " + Value; }
    }

    /// <summary>Local variables of a blueprint, area or instance, by name.</summary>
    public class NWN2VariableCollection : IEnumerable<NWN2ScriptVariable>
    {
        private readonly List<NWN2ScriptVariable> items = new List<NWN2ScriptVariable>();

        public int Count { get { return items.Count; } }

        public NWN2ScriptVariable Find(string name)
        {
            return items.Find(v => v.Name == name);
        }

        /// <summary>Adds the variable or replaces its type and value.</summary>
        public void Set(string name, string type, string value)
        {
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(new[] { ' ', '\t', '\r', '\n' }) >= 0)
                throw new ArgumentException("Variable name must be non-empty and without blanks: '" + name + "'.", "name");
            if (string.IsNullOrEmpty(type) || type.IndexOfAny(new[] { ' ', '\t', '\r', '\n' }) >= 0)
                throw new ArgumentException("Variable type must be non-empty and without blanks: '" + type + "'.", "type");
            NWN2ScriptVariable v = Find(name);
            if (v == null) { v = new NWN2ScriptVariable { Name = name }; items.Add(v); }
            v.Type = type;
            v.Value = value ?? "";
        }

        public bool Remove(string name)
        {
            return items.RemoveAll(v => v.Name == name) > 0;
        }

        public IEnumerator<NWN2ScriptVariable> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}

namespace NWN2Toolset.NWN2.Data.TypedCollections
{
    /// <summary>The script palette: scripts by name (case-insensitive).</summary>
    public class NWN2GameScriptDictionary
    {
        private readonly List<NWN2GameScript> items = new List<NWN2GameScript>();

        public int Count { get { return items.Count; } }

        /// <summary>Adds the script; null, nameless and already-present names are ignored.</summary>
        public void Add(NWN2GameScript script)
        {
            if (script == null || script.Name == "" || ContainsName(script.Name)) return;
            items.Add(script);
        }

        public bool Contains(NWN2GameScript script)
        {
            return script != null && ContainsName(script.Name);
        }

        public bool ContainsName(string name)
        {
            return items.Exists(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        internal IEnumerable<NWN2GameScript> Items { get { return items; } }
    }

    /// <summary>A list of blueprints.</summary>
    public class NWN2BlueprintCollection : Collection<INWN2Blueprint>
    {
    }
}

namespace NWN2Toolset.NWN2.Data.Campaign
{
    /// <summary>A campaign: a folder shared by modules, with the same data file format (campaign.txt).</summary>
    public class NWN2Campaign
    {
        internal ModuleContent Content = new ModuleContent(null);

        public NWN2Campaign() { }

        public DirectoryResourceRepository Repository { get { return Content.Repository; } }
        public NWN2GameScriptDictionary Scripts { get { return Content.Scripts; } }

        public NWN2BlueprintCollection GetBlueprintCollectionForType(NWN2ObjectType type)
        {
            return Content.Blueprints(type);
        }
    }

    public class NWN2CampaignManager
    {
        private static readonly NWN2CampaignManager instance = new NWN2CampaignManager();
        private NWN2CampaignManager() { }
        public static NWN2CampaignManager Instance { get { return instance; } }
        public NWN2Campaign ActiveCampaign { get; set; }
    }
}

namespace NWN2Toolset.NWN2.Data.Instances
{
    /// <summary>An object placed in an area, made from a blueprint.</summary>
    public interface INWN2Instance
    {
        string Tag { get; set; }
        OEIResRef TemplateResRef { get; set; }
        NWN2VariableCollection Variables { get; }
        NWN2ObjectType ObjectType { get; }
    }

    public class NWN2CreatureInstance : INWN2Instance
    {
        private string tag = ""; private OEIResRef template = new OEIResRef();
        private readonly NWN2VariableCollection variables = new NWN2VariableCollection();
        public string Tag { get { return tag; } set { tag = value ?? ""; } }
        public OEIResRef TemplateResRef { get { return template; } set { template = value ?? new OEIResRef(); } }
        public NWN2VariableCollection Variables { get { return variables; } }
        public NWN2ObjectType ObjectType { get { return NWN2ObjectType.Creature; } }
        public override string ToString() { return tag; }
    }

    public class NWN2PlaceableInstance : INWN2Instance
    {
        private string tag = ""; private OEIResRef template = new OEIResRef();
        private readonly NWN2VariableCollection variables = new NWN2VariableCollection();
        public string Tag { get { return tag; } set { tag = value ?? ""; } }
        public OEIResRef TemplateResRef { get { return template; } set { template = value ?? new OEIResRef(); } }
        public NWN2VariableCollection Variables { get { return variables; } }
        public NWN2ObjectType ObjectType { get { return NWN2ObjectType.Placeable; } }
        public override string ToString() { return tag; }
    }

    public class NWN2TriggerInstance : INWN2Instance
    {
        private string tag = ""; private OEIResRef template = new OEIResRef();
        private readonly NWN2VariableCollection variables = new NWN2VariableCollection();
        public string Tag { get { return tag; } set { tag = value ?? ""; } }
        public OEIResRef TemplateResRef { get { return template; } set { template = value ?? new OEIResRef(); } }
        public NWN2VariableCollection Variables { get { return variables; } }
        public NWN2ObjectType ObjectType { get { return NWN2ObjectType.Trigger; } }
        public override string ToString() { return tag; }
    }

    public class NWN2WaypointInstance : INWN2Instance
    {
        private string tag = ""; private OEIResRef template = new OEIResRef();
        private readonly NWN2VariableCollection variables = new NWN2VariableCollection();
        public string Tag { get { return tag; } set { tag = value ?? ""; } }
        public OEIResRef TemplateResRef { get { return template; } set { template = value ?? new OEIResRef(); } }
        public NWN2VariableCollection Variables { get { return variables; } }
        public NWN2ObjectType ObjectType { get { return NWN2ObjectType.Waypoint; } }
        public override string ToString() { return tag; }
    }

    public class NWN2ItemInstance : INWN2Instance
    {
        private string tag = ""; private OEIResRef template = new OEIResRef();
        private readonly NWN2VariableCollection variables = new NWN2VariableCollection();
        public string Tag { get { return tag; } set { tag = value ?? ""; } }
        public OEIResRef TemplateResRef { get { return template; } set { template = value ?? new OEIResRef(); } }
        public NWN2VariableCollection Variables { get { return variables; } }
        public NWN2ObjectType ObjectType { get { return NWN2ObjectType.Item; } }
        public override string ToString() { return tag; }
    }
}
