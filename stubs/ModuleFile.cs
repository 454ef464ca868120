// Stand-in for the toolset's module storage (not the real toolset): reads and writes the plain,
// line-based data file of a module (module.txt) or campaign (campaign.txt). Format:
//   # comment, blank lines ignored
//   TAG=<module tag>            CAMPAIGN=<campaign folder, relative to this folder>
//   HAK=<hak name>              SCRIPT=<script name>        (one line each, repeatable)
//   VAR <name> <type> <value>   (before any section: module variable; else: of the current object)
//   BLUEPRINT <Creature|Item|Placeable|Trigger> <resref>    then Key=Value fields and VAR lines
//   AREA <name>                 then Key=Value fields, VAR lines, INSTANCE lines
//   INSTANCE <Type> [<tag> [<template resref>]]             then optional Tag=/TemplateResRef= and VAR lines
// Values: the rest of the line after '=' (or after the type of VAR); "\n", "\r" and "\\" are escapes.
// Event scripts are stored as script names and loaded as resource entries of the folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.TypedCollections;
using OEIShared.IO;
using OEIShared.IO.TwoDA;
using OEIShared.Utils;

namespace NWN2Toolset.NWN2.Data
{
    /// <summary>What a module or campaign folder holds in memory.</summary>
    internal sealed class ModuleContent
    {
        internal readonly DirectoryResourceRepository Repository;
        internal readonly NWN2ModuleInformation Info = new NWN2ModuleInformation();
        internal readonly NWN2GameScriptDictionary Scripts = new NWN2GameScriptDictionary();
        internal readonly List<NWN2GameArea> Areas = new List<NWN2GameArea>();
        internal string CampaignFolder; // as written in the file (relative), or null
        internal string DataFile;
        private readonly Dictionary<NWN2ObjectType, NWN2BlueprintCollection> blueprints =
            new Dictionary<NWN2ObjectType, NWN2BlueprintCollection>();

        internal ModuleContent(DirectoryResourceRepository repository) { Repository = repository; }

        internal NWN2BlueprintCollection Blueprints(NWN2ObjectType type)
        {
            NWN2BlueprintCollection c;
            if (!blueprints.TryGetValue(type, out c)) { c = new NWN2BlueprintCollection(); blueprints[type] = c; }
            return c;
        }
    }

    internal static class ModuleFile
    {
        internal const string ModuleFileName = "module.txt";
        internal const string CampaignFileName = "campaign.txt";

        private static readonly string[] CreatureEvents =
        {
            "OnBlocked", "OnConversation", "OnDamaged", "OnDeath", "OnEndCombatRound", "OnHeartbeat",
            "OnInventoryDisturbed", "OnPerception", "OnPhysicalAttacked", "OnRested", "OnSpawnIn",
            "OnSpellCastAt", "OnUserDefined"
        };

        // VAR, name, type, then one blank and the value (rest of the line, may be empty or hold blanks)
        private static readonly Regex VarLine = new Regex(@"^VAR\s+(\S+)\s+(\S+)(?: (.*))?$");

        private static readonly NWN2ObjectType[] BlueprintTypes =
            { NWN2ObjectType.Creature, NWN2ObjectType.Item, NWN2ObjectType.Placeable, NWN2ObjectType.Trigger };

        /// <summary>The CAMPAIGN= value of a data file, or null.</summary>
        internal static string ReadCampaignFolder(string dataFile)
        {
            if (!File.Exists(dataFile)) return null;
            foreach (string line in File.ReadAllLines(dataFile))
                if (line.StartsWith("CAMPAIGN=", StringComparison.Ordinal)) return Unescape(line.Substring(9)).Trim();
            return null;
        }

        /// <summary>Loads a folder; a missing data file gives empty content. fallback is searched for event scripts too.</summary>
        internal static ModuleContent Load(string folder, string fileName, DirectoryResourceRepository fallback)
        {
            if (!Directory.Exists(folder)) throw new DirectoryNotFoundException("No such folder: " + folder);
            // This reads one line-based text file. The toolset instead loads a module from GFF
            // resources, such as module.ifo and the per-area .are and .git files.
            ModuleContent m = new ModuleContent(new DirectoryResourceRepository(folder));
            m.DataFile = Path.Combine(m.Repository.DirectoryName, fileName);
            if (!File.Exists(m.DataFile)) return m;

            ushort nss = BWResourceTypes.GetResourceType("nss"), ncs = BWResourceTypes.GetResourceType("ncs");
            Func<string, IResourceEntry> script = name =>
            {
                if (name == "") return null;
                OEIResRef r = new OEIResRef(name);
                return m.Repository.FindResource(r, nss)
                    ?? (fallback == null ? null : fallback.FindResource(r, nss))
                    ?? m.Repository.FindResource(r, ncs)
                    ?? m.Repository.Entry(name, nss);
            };

            object current = null; // INWN2Blueprint, NWN2GameArea or INWN2Instance
            NWN2GameArea area = null;
            string[] lines = File.ReadAllLines(m.DataFile);
            for (int n = 0; n < lines.Length; n++)
            {
                string line = lines[n];
                string trimmed = line.Trim();
                if (trimmed == "" || trimmed.StartsWith("#")) continue;
                Action<string> fail = msg => { throw new FormatException(m.DataFile + ":" + (n + 1) + ": " + msg + " (line: " + line + ")"); };
                string word = trimmed.Split(' ', '\t')[0];
                if (word == "VAR")
                {
                    Match v = VarLine.Match(line.TrimStart());
                    if (!v.Success) fail("expected VAR <name> <type> <value>");
                    NWN2VariableCollection vars = current == null ? m.Info.Variables : VariablesOf(current);
                    vars.Set(v.Groups[1].Value, v.Groups[2].Value, Unescape(v.Groups[3].Value));
                }
                else if (word == "BLUEPRINT")
                {
                    string[] p = trimmed.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    NWN2ObjectType type;
                    if (p.Length != 3 || !Enum.TryParse(p[1], true, out type) || !BlueprintTypes.Contains(type))
                        fail("expected BLUEPRINT <Creature|Item|Placeable|Trigger> <resref>");
                    else
                    {
                        INWN2Blueprint bp = NWN2GlobalBlueprintManager.Create(type);
                        bp.ResourceName = new OEIResRef(p[2]);
                        m.Blueprints(type).Add(bp);
                        current = bp;
                        area = null;
                    }
                }
                else if (word == "AREA")
                {
                    string name = Unescape(trimmed.Substring(4).Trim());
                    if (name == "") fail("expected AREA <name>");
                    area = new NWN2GameArea { Name = name };
                    m.Areas.Add(area);
                    current = area;
                }
                else if (word == "INSTANCE")
                {
                    string[] p = trimmed.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    NWN2ObjectType type = NWN2ObjectType.Creature;
                    INWN2Instance inst = null;
                    if (area == null) fail("INSTANCE outside an AREA");
                    if (p.Length < 2 || p.Length > 4 || !Enum.TryParse(p[1], true, out type) || (inst = CreateInstance(type)) == null)
                        fail("expected INSTANCE <Creature|Item|Placeable|Trigger|Waypoint> [<tag> [<template>]]");
                    if (p.Length > 2) inst.Tag = Unescape(p[2]);
                    if (p.Length > 3) inst.TemplateResRef = new OEIResRef(Unescape(p[3]));
                    area.Instances.Add(inst);
                    current = inst;
                }
                else
                {
                    int eq = line.IndexOf('=');
                    if (eq <= 0) fail("expected KEY=value, VAR, BLUEPRINT, AREA or INSTANCE");
                    string key = line.Substring(0, eq).Trim();
                    string value = Unescape(line.Substring(eq + 1));
                    if (!SetField(m, current, key, value, script)) fail("unknown field '" + key + "' here");
                }
            }
            return m;
        }

        private static bool SetField(ModuleContent m, object target, string key, string value, Func<string, IResourceEntry> script)
        {
            if (target == null)
            {
                switch (key)
                {
                    case "TAG": m.Info.Tag = value; return true;
                    case "CAMPAIGN": m.CampaignFolder = value.Trim() == "" ? null : value.Trim(); return true;
                    case "HAK": m.Info.HakPaks.Add(new HakPak { FileName = value }); return true;
                    case "SCRIPT": m.Scripts.Add(new NWN2GameScript(script(value))); return true;
                    default: return false;
                }
            }
            INWN2Blueprint bp = target as INWN2Blueprint;
            if (bp != null)
            {
                switch (key)
                {
                    case "Tag": bp.Tag = value; return true;
                    case "LocalizedName": case "Name": bp.LocalizedName = new OEIExoLocString(value); return true;
                    case "Classification": bp.Classification = value; return true;
                }
                NWN2CreatureBlueprint c = bp as NWN2CreatureBlueprint;
                if (c != null)
                {
                    switch (key)
                    {
                        case "FirstName": c.FirstName = new OEIExoLocString(value); return true;
                        case "LastName": c.LastName = new OEIExoLocString(value); return true;
                        case "Appearance": c.Appearance = int.Parse(value, CultureInfo.InvariantCulture); return true;
                        case "WalkRate": c.WalkRate = new TwoDAReference("creaturespeed", "label", true, int.Parse(value, CultureInfo.InvariantCulture)); return true;
                    }
                    if (CreatureEvents.Contains(key)) { typeof(NWN2CreatureBlueprint).GetProperty(key).SetValue(c, script(value), null); return true; }
                }
                NWN2ItemBlueprint it = bp as NWN2ItemBlueprint;
                if (it != null)
                {
                    switch (key)
                    {
                        case "Icon": it.Icon = value; return true;
                        case "BaseItem": it.BaseItem = int.Parse(value, CultureInfo.InvariantCulture); return true;
                    }
                }
                return false;
            }
            NWN2GameArea area = target as NWN2GameArea;
            if (area != null)
            {
                switch (key)
                {
                    case "Name": area.Name = value; return true;
                    case "Tag": area.Tag = value; return true;
                    case "OnClientEnterScript": area.OnClientEnterScript = script(value); return true;
                    case "OnExitScript": area.OnExitScript = script(value); return true;
                    default: return false;
                }
            }
            INWN2Instance inst = target as INWN2Instance;
            if (inst != null)
            {
                switch (key)
                {
                    case "Tag": inst.Tag = value; return true;
                    case "TemplateResRef": inst.TemplateResRef = new OEIResRef(value); return true;
                }
            }
            return false;
        }

        /// <summary>Writes the content back to its data file.</summary>
        internal static void Save(ModuleContent m)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("# data file of the toolset stand-in (see stubs/ModuleFile.cs for the format)");
            sb.AppendLine("TAG=" + Escape(m.Info.Tag));
            if (m.CampaignFolder != null) sb.AppendLine("CAMPAIGN=" + Escape(m.CampaignFolder));
            foreach (HakPak h in m.Info.HakPaks) if (h != null) sb.AppendLine("HAK=" + Escape(h.FileName));
            foreach (NWN2GameScript s in m.Scripts.Items) sb.AppendLine("SCRIPT=" + Escape(s.Name));
            WriteVars(sb, m.Info.Variables);
            foreach (NWN2ObjectType type in BlueprintTypes)
                foreach (INWN2Blueprint bp in m.Blueprints(type))
                {
                    if (bp == null) continue;
                    string resref = bp.ResourceName.ToString();
                    if (resref == "" || resref.Any(char.IsWhiteSpace))
                        throw new InvalidDataException("Blueprint resref must be non-empty and without blanks: '" + resref + "'.");
                    sb.AppendLine();
                    sb.AppendLine("BLUEPRINT " + bp.ObjectType + " " + resref);
                    Field(sb, "Tag", bp.Tag);
                    Field(sb, "LocalizedName", bp.LocalizedName.ToString());
                    Field(sb, "Classification", bp.Classification);
                    NWN2CreatureBlueprint c = bp as NWN2CreatureBlueprint;
                    if (c != null)
                    {
                        Field(sb, "FirstName", c.FirstName.ToString());
                        Field(sb, "LastName", c.LastName.ToString());
                        if (c.Appearance != 0) Field(sb, "Appearance", c.Appearance.ToString(CultureInfo.InvariantCulture));
                        if (c.WalkRate != null) Field(sb, "WalkRate", c.WalkRate.Row.ToString(CultureInfo.InvariantCulture));
                        foreach (string ev in CreatureEvents)
                            Field(sb, ev, Name(typeof(NWN2CreatureBlueprint).GetProperty(ev).GetValue(c, null)));
                    }
                    NWN2ItemBlueprint it = bp as NWN2ItemBlueprint;
                    if (it != null)
                    {
                        Field(sb, "Icon", it.Icon);
                        if (it.BaseItem != 0) Field(sb, "BaseItem", it.BaseItem.ToString(CultureInfo.InvariantCulture));
                    }
                    WriteVars(sb, bp.Variables);
                }
            foreach (NWN2GameArea area in m.Areas)
            {
                if (area == null) continue;
                sb.AppendLine();
                sb.AppendLine("AREA " + Escape(area.Name.Trim() == area.Name && area.Name != "" ? area.Name : "area"));
                if (area.Name.Trim() != area.Name || area.Name == "") sb.AppendLine("Name=" + Escape(area.Name));
                Field(sb, "Tag", area.Tag);
                Field(sb, "OnClientEnterScript", Name(area.OnClientEnterScript));
                Field(sb, "OnExitScript", Name(area.OnExitScript));
                WriteVars(sb, area.Variables);
                foreach (INWN2Instance inst in area.Instances)
                {
                    if (inst == null) continue;
                    string tag = inst.Tag, tmpl = inst.TemplateResRef.ToString();
                    bool inHeader = tag != "" && tmpl != "" && !tag.Any(char.IsWhiteSpace) && !tmpl.Any(char.IsWhiteSpace);
                    sb.AppendLine("INSTANCE " + inst.ObjectType + (inHeader ? " " + Escape(tag) + " " + Escape(tmpl) : ""));
                    if (!inHeader) { Field(sb, "Tag", tag); Field(sb, "TemplateResRef", tmpl); }
                    WriteVars(sb, inst.Variables);
                }
            }
            // The whole content goes into one text file here. The toolset instead saves a module
            // as separate GFF resources.
            File.WriteAllText(m.DataFile, sb.ToString());
        }

        private static string Name(object entry) { return entry == null ? "" : entry.ToString(); }

        private static void Field(StringBuilder sb, string key, string value)
        {
            if (!string.IsNullOrEmpty(value)) sb.AppendLine(key + "=" + Escape(value));
        }

        private static void WriteVars(StringBuilder sb, NWN2VariableCollection vars)
        {
            foreach (NWN2ScriptVariable v in vars) sb.AppendLine("VAR " + v.Name + " " + v.Type + " " + Escape(v.Value ?? ""));
        }

        private static NWN2VariableCollection VariablesOf(object o)
        {
            if (o is INWN2Blueprint) return ((INWN2Blueprint)o).Variables;
            if (o is NWN2GameArea) return ((NWN2GameArea)o).Variables;
            return ((INWN2Instance)o).Variables;
        }

        private static INWN2Instance CreateInstance(NWN2ObjectType type)
        {
            switch (type)
            {
                case NWN2ObjectType.Creature: return new NWN2CreatureInstance();
                case NWN2ObjectType.Item: return new NWN2ItemInstance();
                case NWN2ObjectType.Placeable: return new NWN2PlaceableInstance();
                case NWN2ObjectType.Trigger: return new NWN2TriggerInstance();
                case NWN2ObjectType.Waypoint: return new NWN2WaypointInstance();
                default: return null;
            }
        }

        private static string Escape(string s)
        {
            return (s ?? "").Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        private static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    char c = s[++i];
                    sb.Append(c == 'n' ? '\n' : c == 'r' ? '\r' : c);
                }
                else sb.Append(s[i]);
            }
            return sb.ToString();
        }
    }
}
