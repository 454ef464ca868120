using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using NWN2Toolset;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A module folder of the toolset stand-in, opened as the toolset's current module, with settings
/// that point at the MariaDB that tools/with-services.sh started; the database starts empty.
/// </summary>
public sealed class TestModule : IDisposable
{
    public static readonly string Port = Environment.GetEnvironmentVariable("LEGENDS_DB_PORT") ?? "3399";
    public readonly string Folder;

    public TestModule(bool database = true, string moduleData = "")
    {
        Folder = Path.Combine(Path.GetTempPath(), "legends-module-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Folder);
        File.WriteAllText(Path.Combine(Folder, "module.txt"), "TAG=testmod\n" + moduleData);
        if (database)
        {
            File.WriteAllText(Path.Combine(Folder, "leg_master.ini"),
                "SERVER=127.0.0.1\nPORT=" + Port + "\nDATABASE=legends\nUSER=legends\nPASSWORD=legends\nCAMPAIGNLEVEL=FALSE\nAIACTIVE=FALSE\n");
            foreach (string table in Column("SHOW TABLES"))
                Exec("DROP TABLE `" + table + "`");
        }
        NWN2ToolsetMainForm.OpenModule(Folder);
    }

    public string File_(string name) { return Path.Combine(Folder, name); }

    public static MySqlConnection Connect()
    {
        var c = new MySqlConnection("server=127.0.0.1;port=" + Port + ";database=legends;uid=legends;pwd=legends;SslMode=Disabled;AllowPublicKeyRetrieval=true");
        c.Open();
        return c;
    }

    public static void Exec(string sql)
    {
        using (var c = Connect()) new MySqlCommand(sql, c).ExecuteNonQuery();
    }

    public static DataTable Query(string sql)
    {
        using (var c = Connect())
        {
            var table = new DataTable();
            new MySqlDataAdapter(sql, c).Fill(table);
            return table;
        }
    }

    public static List<string> Column(string sql)
    {
        return Query(sql).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
    }

    public void Dispose()
    {
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}

/// <summary>
/// Drives forms as a user would: shows them, clicks their controls, answers the message boxes
/// and modal dialogs they open.
/// </summary>
public static class UI
{
    public static T Get<T>(object form, string field)
    {
        FieldInfo f = form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        return (T)f.GetValue(form);
    }

    public static void Click(Form form, string button)
    {
        Get<Button>(form, button).PerformClick();
    }

    /// <summary>
    /// Runs the action; every message box it shows is recorded (caption and text) and answered
    /// with <paramref name="answer"/>, every other modal form is passed to <paramref name="onDialog"/>.
    /// </summary>
    public static List<string> Run(Action action, DialogResult answer = DialogResult.OK, Action<Form> onDialog = null)
    {
        var shown = new List<string>();
        // A failure in a dialog, or in a form's own handler, fails the test instead of leaving
        // a modal loop open.
        Exception failure = null;
        System.Threading.ThreadExceptionEventHandler thrown = (s, e) => failure = failure ?? e.Exception;
        Application.ThreadException += thrown;
        var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        var timer = new Timer { Interval = 30 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (seen.Contains(f) || !f.Visible) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(f);
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    shown.Add(f.Text + ": " + (text == null ? "" : text.GetValue(f)));
                    f.DialogResult = answer;
                }
                else if (f.Modal && onDialog != null)
                {
                    seen.Add(f);
                    // Posted, so that message boxes the dialog shows are answered by later ticks.
                    f.BeginInvoke(new Action(() =>
                    {
                        try { onDialog(f); }
                        catch (Exception e) { failure = failure ?? e; if (f.Visible) f.Close(); }
                    }));
                }
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); Application.ThreadException -= thrown; }
        if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        return shown;
    }
}
