/*
 * Starts the SE plug-in, checks its title and About labels, then checks that Quit hides the window
 * and removes it from the open forms.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>The SE plug-in's own window as the toolset starts it.</summary>
public class StartTests
{
    [Fact]
    public void TheMainWindowShowsNameAndVersionAboutTellsThemAndQuitCloses()
    {
        using (var module = Selection.Open())
        {
            var main = Selection.Start();
            Assert.True(main.Visible);
            Assert.Equal("Legends SE Plugin 1.7", main.Text);
            string about = null;
            UI.Run(() => UI.Get<ToolStripMenuItem>(main, "aboutToolStripMenuItem").PerformClick(), DialogResult.OK, d =>
            {
                // The About labels are read in control order and joined with "|".
                about = string.Join("|", d.Controls.OfType<Label>().Select(l => l.Text));
                d.Close();
            });
            Assert.Equal("Legends SE Plugin|Version 1.7", about);
            UI.Get<ToolStripMenuItem>(main, "quitToolStripMenuItem").PerformClick();
            Assert.False(main.Visible);
            Assert.DoesNotContain(main, Application.OpenForms.Cast<Form>());
        }
    }
}
