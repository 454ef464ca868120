// Stand-in for the toolset's 2DA game tables (not the real toolset): reads the small text tables
// under stubdata/ (2DA V2.0 text format) and resolves 2DA references.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace OEIShared.IO.TwoDA
{
    /// <summary>A 2DA table: named columns, rows numbered by their position (0-based).</summary>
    public class TwoDAFile
    {
        private readonly List<List<string>> rows = new List<List<string>>();

        private TwoDAFile() { Columns = new List<string>(); }

        public List<string> Columns { get; private set; }

        public int RowCount { get { return rows.Count; } }

        /// <summary>Reads a 2DA text file: "2DA V2.0", optional blank/DEFAULT line, header, numbered rows.</summary>
        public static TwoDAFile Load(string path)
        {
            TwoDAFile table = new TwoDAFile();
            string[] lines = File.ReadAllLines(path);
            if (lines.Length == 0 || !lines[0].Trim().StartsWith("2DA", StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException(path + ": not a 2DA file (first line must be '2DA V2.0').");
            bool header = false;
            for (int i = 1; i < lines.Length; i++)
            {
                List<string> cells = Split(lines[i]);
                if (cells.Count == 0) continue;
                if (!header)
                {
                    if (cells[0].StartsWith("DEFAULT:", StringComparison.OrdinalIgnoreCase)) continue;
                    table.Columns.AddRange(cells);
                    header = true;
                    continue;
                }
                cells.RemoveAt(0); // the row number; rows are indexed by position
                while (cells.Count < table.Columns.Count) cells.Add("****");
                table.rows.Add(cells);
            }
            return table;
        }

        /// <summary>The cell value; "" for "****", an unknown column or a row out of range.</summary>
        public string GetValue(string column, int row)
        {
            int c = ColumnIndex(column);
            if (c < 0 || row < 0 || row >= rows.Count) return "";
            string v = rows[row][c];
            return v == "****" ? "" : v;
        }

        /// <summary>First row whose cell in that column equals value (case-insensitive); -1 when absent.</summary>
        public int FindRow(string column, string value)
        {
            for (int r = 0; r < rows.Count; r++)
                if (string.Equals(GetValue(column, r), value ?? "", StringComparison.OrdinalIgnoreCase)) return r;
            return -1;
        }

        private int ColumnIndex(string column)
        {
            return Columns.FindIndex(c => string.Equals(c, column, StringComparison.OrdinalIgnoreCase));
        }

        private static List<string> Split(string line)
        {
            List<string> cells = new List<string>();
            int i = 0;
            while (i < line.Length)
            {
                if (char.IsWhiteSpace(line[i])) { i++; continue; }
                StringBuilder sb = new StringBuilder();
                if (line[i] == '"')
                {
                    i++;
                    while (i < line.Length && line[i] != '"') sb.Append(line[i++]);
                    i++;
                }
                else
                    while (i < line.Length && !char.IsWhiteSpace(line[i])) sb.Append(line[i++]);
                cells.Add(sb.ToString());
            }
            return cells;
        }
    }

    /// <summary>The game's tables by name, read from &lt;stub data folder&gt;/&lt;name&gt;.2da.</summary>
    public class TwoDAManager
    {
        private static readonly TwoDAManager instance = new TwoDAManager();
        private readonly Dictionary<string, TwoDAFile> cache = new Dictionary<string, TwoDAFile>(StringComparer.OrdinalIgnoreCase);

        private TwoDAManager() { }

        public static TwoDAManager Instance { get { return instance; } }

        /// <summary>The table (cached), or null when there is no such file.</summary>
        public TwoDAFile Get(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            TwoDAFile table;
            if (cache.TryGetValue(name, out table)) return table;
            string path = Path.Combine(OEIShared.IO.StubData.Folder, name + ".2da");
            if (!File.Exists(path)) return null;
            table = TwoDAFile.Load(path);
            cache[name] = table;
            return table;
        }
    }

    /// <summary>A reference to one cell of a game table; ToString() is that cell's value.</summary>
    public class TwoDAReference
    {
        private readonly bool flag;

        public TwoDAReference(string table, string column, bool flag, int row)
        {
            Table = table ?? "";
            Column = column ?? "";
            this.flag = flag;
            Row = row;
        }

        public string Table { get; private set; }
        public string Column { get; private set; }
        public int Row { get; private set; }

        public override string ToString()
        {
            TwoDAFile t = TwoDAManager.Instance.Get(Table);
            return t == null ? "" : t.GetValue(Column, Row);
        }
    }
}
