using System;
using System.Windows.Forms;
using leg_common;

namespace Legends_Quest_Plugin
{
    public partial class Main_Form : Form
    {

        public Main_Form()
        {
            InitializeComponent();
        }


        private void buttonQuitApp_Click(object sender, EventArgs e)
        {
            Hide();
            Close();
        }

        private void questToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadingForm.ShowLoadingScreen();
            Quest f = new Quest(0);
            f.ShowDialog();
        }

        private void configureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Configuration f = new Configuration();
            f.ShowDialog();
        }

        private void questToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            QuestList f = new QuestList(true, leg_common.QuestType.Quest);
            f.ShowDialog();
        }

        private void updateIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_Icons f = new Update_Icons();
            f.ShowDialog();
        }

        private void questToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            QuestList f = new QuestList(false, leg_common.QuestType.Quest);
            f.ShowDialog();
        }

        private void loreBookNew_Click(object sender, EventArgs e)
        {
            LoadingForm.ShowLoadingScreen();
            Lore_Books f = new Lore_Books(0);
            f.ShowDialog();
        }

        private void loreBookEdit_Click(object sender, EventArgs e)
        {
            QuestList f = new QuestList(true, leg_common.QuestType.LoreBook);
            f.ShowDialog();
        }

        private void collectionNew_Click(object sender, EventArgs e)
        {
            LoadingForm.ShowLoadingScreen();
            Collection f = new Collection(0);
            f.ShowDialog();
        }

        private void collectionEdit_Click(object sender, EventArgs e)
        {
            QuestList f = new QuestList(true, leg_common.QuestType.Collection);
            f.ShowDialog();
        }

        private void loreBookDelete_Click(object sender, EventArgs e)
        {
            QuestList f = new QuestList(false, leg_common.QuestType.LoreBook);
            f.ShowDialog();
        }

        private void collectionDelete_Click(object sender, EventArgs e)
        {
            QuestList f = new QuestList(false, leg_common.QuestType.Collection);
            f.ShowDialog();
        }

        private void deedNew_Click(object sender, EventArgs e)
        {
            LoadingForm.ShowLoadingScreen();
            Deed f = new Deed(0);
            f.ShowDialog();
        }

        private void deedEdit_Click(object sender, EventArgs e)
        {
            QuestList f = new QuestList(true, leg_common.QuestType.Deed);
            f.ShowDialog();
        }

        private void deedDelete_Click(object sender, EventArgs e)
        {
            QuestList f = new QuestList(false, leg_common.QuestType.Deed);
            f.ShowDialog();
        }

        private void menuHelpOnlineManual_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("www.toolset-docs.example/manuals/quest_manual.pdf");
        }

        private void menuHelpAbout_Click(object sender, EventArgs e)
        {
            About f = new About();
            f.ShowDialog();
        }

        private void Main_Form_Load(object sender, EventArgs e)
        {
            Text = leg_common.PluginInfo.GetPluginName() + " " + leg_common.PluginInfo.GetPluginVersionMajMin();
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hide();
            Close();
        }

        private void storiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stories f = new stories();
            f.ShowDialog();
        }
    }
}
