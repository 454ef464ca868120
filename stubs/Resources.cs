// Stand-in for the toolset's resource layer (not the real toolset): resource names, resource type
// codes, folder and zip repositories of script files, and the game's resource manager.
// A module or campaign is a folder on disk; its resources are the <name>.<ext> files in it.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace OEIShared.Utils
{
    /// <summary>A resource name (no extension).</summary>
    public class OEIResRef
    {
        private readonly string value;
        public OEIResRef() { value = ""; }
        public OEIResRef(string value) { this.value = value ?? ""; }
        public override string ToString() { return value; }
        public override bool Equals(object obj)
        {
            OEIResRef other = obj as OEIResRef;
            return other != null && string.Equals(value, other.value, StringComparison.OrdinalIgnoreCase);
        }
        public override int GetHashCode() { return value.ToLowerInvariant().GetHashCode(); }
    }

    /// <summary>A game string (only the text is kept).</summary>
    public class OEIExoLocString
    {
        private string text = "";
        public OEIExoLocString() { }
        public OEIExoLocString(string text) { Text = text; }
        public string Text { get { return text; } set { text = value ?? ""; } }
        public override string ToString() { return text; }
    }

    /// <summary>Resource type codes and the file extensions they stand for.</summary>
    public static class BWResourceTypes
    {
        private static readonly Dictionary<string, ushort> codes =
            new Dictionary<string, ushort>(StringComparer.OrdinalIgnoreCase) { { "nss", 2009 }, { "ncs", 2010 } };

        public static ushort GetResourceType(string extension)
        {
            ushort code;
            if (extension != null && codes.TryGetValue(extension.TrimStart('.'), out code)) return code;
            throw new ArgumentException("Unknown resource type '" + extension + "'.", "extension");
        }

        internal static string Extension(ushort type)
        {
            foreach (KeyValuePair<string, ushort> kv in codes)
                if (kv.Value == type) return kv.Key;
            throw new ArgumentException("Unknown resource type code " + type + ".", "type");
        }
    }
}

namespace OEIShared.IO
{
    using OEIShared.Utils;

    /// <summary>One resource (a file in a folder or in a zip). ToString() is the bare resref.</summary>
    public interface IResourceEntry
    {
        string FullName { get; }
        OEIResRef ResRef { get; }
    }

    public interface IResourceRepository
    {
        IResourceEntry FindResource(OEIResRef resRef, ushort type);
    }

    internal abstract class ResourceEntryBase : IResourceEntry
    {
        protected ResourceEntryBase(string resRef, ushort type) { ResRef = new OEIResRef(resRef); Type = type; }
        public OEIResRef ResRef { get; private set; }
        public ushort Type { get; private set; }
        public abstract string FullName { get; }
        public abstract Stream Open();
        public override string ToString() { return ResRef.ToString(); }
    }

    internal sealed class FileResourceEntry : ResourceEntryBase
    {
        private readonly string path;
        public FileResourceEntry(string path, string resRef, ushort type) : base(resRef, type) { this.path = path; }
        public override string FullName { get { return path; } }
        public override Stream Open() { return File.OpenRead(path); }
    }

    internal sealed class ZipResourceEntry : ResourceEntryBase
    {
        private readonly string zipPath, entryName;
        public ZipResourceEntry(string zipPath, string entryName, string resRef, ushort type) : base(resRef, type)
        { this.zipPath = zipPath; this.entryName = entryName; }
        public override string FullName { get { return zipPath + "/" + entryName; } }
        public override Stream Open()
        {
            MemoryStream copy = new MemoryStream();
            using (ZipArchive zip = ZipFile.OpenRead(zipPath))
            using (Stream s = zip.GetEntry(entryName).Open())
                s.CopyTo(copy);
            copy.Position = 0;
            return copy;
        }
    }

    /// <summary>The folder of a module or campaign: resources are the &lt;resref&gt;.&lt;ext&gt; files in it.</summary>
    public class DirectoryResourceRepository : IResourceRepository
    {
        private readonly HashSet<string> registered = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        internal DirectoryResourceRepository(string directory) { DirectoryName = Path.GetFullPath(directory); }

        public string DirectoryName { get; private set; }

        /// <summary>Registers a new resource; the caller writes the file itself.</summary>
        public IResourceEntry CreateResource(OEIResRef resRef, ushort type)
        {
            string file = FileName(resRef, type);
            registered.Add(file);
            return Entry(resRef.ToString(), type);
        }

        /// <summary>Copies the content of the source entry to &lt;target&gt;.&lt;ext&gt; in this folder.</summary>
        public IResourceEntry CopyResource(IResourceEntry source, OEIResRef target)
        {
            ResourceEntryBase src = source as ResourceEntryBase;
            if (src == null) throw new ArgumentNullException("source");
            if (src is FileResourceEntry && !File.Exists(src.FullName))
                throw new FileNotFoundException("Resource '" + src + "' has no file.", src.FullName);
            string path = Path.Combine(DirectoryName, FileName(target, src.Type));
            byte[] content;
            using (Stream s = src.Open())
            using (MemoryStream m = new MemoryStream()) { s.CopyTo(m); content = m.ToArray(); }
            File.WriteAllBytes(path, content);
            registered.Add(FileName(target, src.Type));
            return Entry(target.ToString(), src.Type);
        }

        /// <summary>Entry for a registered or existing &lt;resref&gt;.&lt;ext&gt;; null otherwise.</summary>
        public IResourceEntry FindResource(OEIResRef resRef, ushort type)
        {
            if (resRef == null || resRef.ToString() == "") return null;
            string file = FileName(resRef, type);
            if (registered.Contains(file) || ExistingPath(file) != null) return Entry(resRef.ToString(), type);
            return null;
        }

        /// <summary>An entry for the name whether or not its file exists (event scripts of the data file).</summary>
        internal IResourceEntry Entry(string resRef, ushort type)
        {
            string file = resRef + "." + BWResourceTypes.Extension(type);
            return new FileResourceEntry(ExistingPath(file) ?? Path.Combine(DirectoryName, file), resRef, type);
        }

        private static string FileName(OEIResRef resRef, ushort type)
        {
            return resRef + "." + BWResourceTypes.Extension(type);
        }

        private string ExistingPath(string file)
        {
            string exact = Path.Combine(DirectoryName, file);
            if (File.Exists(exact)) return exact;
            if (!Directory.Exists(DirectoryName)) return null;
            return Directory.GetFiles(DirectoryName)
                .FirstOrDefault(p => string.Equals(Path.GetFileName(p), file, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>A zip of game resources (e.g. Data/Scripts.zip under the base directory).</summary>
    public class ZIPResourceRepository : IResourceRepository
    {
        private readonly string zipPath;
        private readonly Dictionary<string, string> entries = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        internal ZIPResourceRepository(string zipPath)
        {
            this.zipPath = zipPath;
            using (ZipArchive zip = ZipFile.OpenRead(zipPath))
                foreach (ZipArchiveEntry e in zip.Entries)
                    if (e.Name != "" && !entries.ContainsKey(e.Name)) entries[e.Name] = e.FullName;
        }

        public IResourceEntry FindResource(OEIResRef resRef, ushort type)
        {
            string full;
            if (resRef == null || !entries.TryGetValue(resRef + "." + BWResourceTypes.Extension(type), out full)) return null;
            return new ZipResourceEntry(zipPath, full, resRef.ToString(), type);
        }
    }

    /// <summary>The game's resources: base directory (the stand-in's data folder) and its zips.</summary>
    public class ResourceManager
    {
        private static readonly ResourceManager instance = new ResourceManager();
        private readonly Dictionary<string, ZIPResourceRepository> zips =
            new Dictionary<string, ZIPResourceRepository>(StringComparer.OrdinalIgnoreCase);

        private ResourceManager() { }

        public static ResourceManager Instance { get { return instance; } }

        public string BaseDirectory { get { return StubData.Folder; } }

        /// <summary>The zip repository at that path (backslashes allowed) when the file exists, else null.</summary>
        public IResourceRepository GetRepositoryByName(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string path = name.Replace('\\', Path.DirectorySeparatorChar);
            ZIPResourceRepository repo;
            if (zips.TryGetValue(path, out repo)) return repo;
            if (!File.Exists(path)) return null;
            repo = new ZIPResourceRepository(path);
            zips[path] = repo;
            return repo;
        }
    }

    /// <summary>Where the stand-in's game data lives: stubdata/ beside NWN2ToolsetStub.dll.</summary>
    internal static class StubData
    {
        internal static string Folder
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(StubData).Assembly.Location), "stubdata"); }
        }
    }
}
