/*
 * Lets a toolset user edit the quest plugin's settings and, on Finish, writes them to three
 * places: a key=value text file in the module folder, a generated script of constants in the
 * campaign or module repository, and the MySQL tables that hold quest data. Configuration_Load
 * fills the controls from the values held by the QuestConfig instance when a saved file is found,
 * or from built-in defaults otherwise, and also sets the path the file will be written to.
 * buttonConfigurationFinish_Click reads every control back, swaps the hak pak that matches the
 * journal choice, creates, renames or upgrades the tables under the chosen prefix, and saves the
 * journal tutorial text. Cancel closes the form without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Conversations;
using NWN2Toolset.NWN2.Data.Factions;
using NWN2Toolset.NWN2.Data.TDAData;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.WrapperedTypes;
using NWN2Toolset.NWN2.EditorTools;
using NWN2Toolset.NWN2.IO;
using NWN2Toolset.NWN2.Views;
using OEIShared.Utils;
using OEIShared.IO;
using OEIShared.IO.TwoDA;
using leg_common;
using System.IO;

#pragma warning disable 1591
#pragma warning disable 1587
#pragma warning disable 1592
#pragma warning disable 1584

namespace Legends_Quest_Plugin
{
    public partial class Configuration : System.Windows.Forms.Form
    {

        /// <summary>
        /// Supplies the connection string for the readers opened in this class. Statements that
        /// change the schema go through the static SQLExecDirect instead.
        /// </summary>
        private SQLConnect mysConnect = new SQLConnect();
        /// <summary>
        /// Provides the campaign-level flag, which decides where the constants script is written,
        /// and the database name used to look for existing tables.
        /// </summary>
        private MasterConfig myMasterConfig = new MasterConfig();
        /// <summary>
        /// Holds the previously saved settings. Load shows them in the controls, and Finish
        /// compares this prefix with the textbox to decide whether tables must be renamed.
        /// </summary>
        private QuestConfig myQuestConfig = new QuestConfig();

        // Configs
        string sReadConfigFile = "";
        /// <summary>
        /// Both paths are set only in Configuration_Load. Finish opens its writer on
        /// sWriteConfigFile, so it depends on the Load event having run first, and WinForms raises
        /// that event before the form is shown. sReadConfigFile is only tested for emptiness; its
        /// contents are never parsed here.
        /// </summary>
        string sWriteConfigFile = "";

        /// <summary>
        /// Only builds the controls. Their values are filled in later by Configuration_Load.
        /// </summary>
        public Configuration()
        {
            InitializeComponent();
        }

        // Event Handler: Quest Configuration Cancel Button
        private void buttonConfigurationCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written to the file, the script or the database, so any edits made in the
            // controls are discarded.
            Hide();
            Close();
        }

        // Event Handler: Quest Configuration Finish Button
        private void buttonConfigurationFinish_Click(object sender, EventArgs e)
        {
            // Only the character count is checked: "1000" and "9999" pass, while "999" or "10000"
            // show the message. Either rejected value returns here before any file is opened.
            if (textBoxQuestIDStart.Text.Length != 4)
            {
                MessageBox.Show("Quest starting numbers must range between 1000 and 9999", "Invalid Quest Number", MessageBoxButtons.OK);
                return;
            }

            // The file name and the bare resource name must agree. The resource name creates the
            // repository entry and is later used to look up and register the script, while the
            // file name is where the text is written.
            const string sConstantsScript = "leg_quest_constants.nss";
            const string sConstantsScriptName = "leg_quest_constants";
            OEIResRef tmpScript = new OEIResRef(sConstantsScriptName);
            ushort nResourceType = BWResourceTypes.GetResourceType("nss");

            // Writer for the configuration file
            TextWriter tw = new StreamWriter(sWriteConfigFile);
            // The module is fetched here for the repository path and fetched again before the
            // script is registered in module mode.
            NWN2GameModule nwn2Module = NWN2ToolsetMainForm.App.Module;

            string sScriptPath = "";
            TextWriter twScript = null;
            string sPluginVersion;

            // Check if we are running a campaign or a module
            string campaignLevel = myMasterConfig.CampaignLevel;
            // Only the exact string "TRUE" selects campaign mode. Any other value, including null,
            // writes the script into the module repository instead.
            if (campaignLevel == "TRUE")
            {
                NWN2Campaign nwn2Campaign = new NWN2Campaign();
                nwn2Campaign = NWN2CampaignManager.Instance.ActiveCampaign;
                // Creating the resource registers the name in the repository. The StreamWriter
                // opened below then writes the file text at that same path, replacing whatever it
                // held.
                nwn2Campaign.Repository.CreateResource(tmpScript, nResourceType);
                sScriptPath = Path.Combine(nwn2Campaign.Repository.DirectoryName, sConstantsScript);
            }
            else
            {
                sScriptPath = Path.Combine(nwn2Module.Repository.DirectoryName, sConstantsScript);
                nwn2Module.Repository.CreateResource(tmpScript, nResourceType);
            }

            // Both writers stay open from here until the two Close calls near the end. Each
            // setting is written to the ini file and, where the game scripts use it, also as a
            // constant.
            twScript = new StreamWriter(sScriptPath);

            // Setting the version
            if (myQuestConfig.Version != null)
            {
                // Tracing every branch, the written version always equals what
                // GetPluginVersionMajMin returns. A null or non-numeric stored version is
                // replaced, a different one is replaced, and an equal one is kept, which is the
                // same text. For example, a stored "1.2" with plugin "1.3" writes VERSION=1.3.
                if (Regex.Match(myQuestConfig.Version, "^[0-9]").Success)
                {
                    if (myQuestConfig.Version != PluginInfo.GetPluginVersionMajMin())
                    {
                        sPluginVersion = PluginInfo.GetPluginVersionMajMin();
                        tw.WriteLine("VERSION=" + sPluginVersion);
                    }
                    else
                    {
                        sPluginVersion = myQuestConfig.Version;
                        tw.WriteLine("VERSION=" + sPluginVersion);
                    }

                }
                else
                {
                    sPluginVersion = PluginInfo.GetPluginVersionMajMin();
                    tw.WriteLine("VERSION=" + sPluginVersion);
                }
            }
            else
            {
                sPluginVersion = PluginInfo.GetPluginVersionMajMin();
                tw.WriteLine("VERSION=" + sPluginVersion);
            }

            // Write configurations
            tw.WriteLine("DBQUESTPREFIX=" + textboxTablePrefix.Text);
            // The masked box accepts up to three digits. For example, "15" becomes MAXQUESTS=15 in
            // the ini file and an unquoted int constant in the script.
            tw.WriteLine("MAXQUESTS=" + textboxMaxQuests.Text);

            // Write a constant file
            twScript.WriteLine("// Plugin Generated CONSTANTS FILE");
            twScript.WriteLine("// Plugin Version: " + sPluginVersion);
            // Script constants carry a trailing line comment so the generated file explains itself
            // when opened in the script editor.
            twScript.WriteLine("const int MAXQUESTS = " + textboxMaxQuests.Text + ";							// Maximum number of quests allowed.");

            // Every boolean setting follows the same pattern: TRUE or FALSE in the ini file, and 1
            // or 0 in the script so NWScript can test it as an int.
            if (checkboxDeedShouting.Checked)
            {
                tw.WriteLine("DEEDSHOUTS=TRUE");
                twScript.WriteLine("const int LEG_QUEST_DEEDSHOUTS = 1;						// If Deed completions should be shouted.");
            }
            else
            {
                tw.WriteLine("DEEDSHOUTS=FALSE");
                twScript.WriteLine("const int LEG_QUEST_DEEDSHOUTS = 0;						// If Deed completions should be shouted.");
            }


            // Index 0 is "None", so "Skull" (1) or "Loot" (2) turns icons on. With no selection
            // the index is -1, which also turns them off. The visible text is written separately
            // as ICONTYPE further down.
            if (comboBoxQuestIcons.SelectedIndex > 0)
            {
                tw.WriteLine("LEG_QUEST_ICONS=TRUE");
                twScript.WriteLine("const int LEG_QUEST_ICONS = 1;							// If quest icons should be enabled.");
            }
            else
            {
                tw.WriteLine("LEG_QUEST_ICONS=FALSE");
                twScript.WriteLine("const int LEG_QUEST_ICONS = 0;							// If quest icons should be enabled.");
            }

            // The two branches mirror each other. With the override on, the first
            // "leg_quest_nojournal" entry is removed and "leg_quest" is added if missing; with it
            // off, the roles swap. After Finish the module lists the hak that matches the
            // checkbox.
            if (checkBoxJournalOverride.Checked)
            {
                tw.WriteLine("JOURNAL_OVERRIDE=TRUE");
                twScript.WriteLine("const int JOURNAL_OVERRIDE = 1;							// If we are using the journal override hak.");
                NWN2GameModule nwn2gmModule = NWN2ToolsetMainForm.App.Module;

                // Remove Hak
                HakPak myHak = new HakPak();
                myHak.FileName = "leg_quest_nojournal";
                // The list is reloaded before searching so the comparison runs against the
                // module's current hak paks.
                nwn2gmModule.ModuleInfo.LoadHakPaks();

                foreach (HakPak hak in nwn2gmModule.ModuleInfo.HakPaks)
                {
                    if (hak.FileName == myHak.FileName)
                    {
                        nwn2gmModule.ModuleInfo.HakPaks.Remove(hak);
                        // The loop ends right after Remove, so the collection is not enumerated
                        // again once it has changed. Only the first matching entry is removed.
                        break;
                    }
                }

                // A second reload follows the removal so the presence check below sees the updated
                // list.
                nwn2gmModule.ModuleInfo.LoadHakPaks();

                // Add Hak
                myHak = new HakPak();
                myHak.FileName = "leg_quest";
                bool bFound = false;
                foreach (HakPak checkhak in nwn2gmModule.ModuleInfo.HakPaks)
                {
                    if (checkhak.FileName == myHak.FileName)
                    {
                        bFound = true;
                        break;
                    }
                }

                // The presence check keeps the hak from being listed twice when Finish is run
                // again with the same choice.
                if (bFound == false)
                {
                    nwn2gmModule.ModuleInfo.HakPaks.Add(myHak);
                }
                nwn2gmModule.ModuleInfo.LoadHakPaks();
            }
            else
            {
                tw.WriteLine("JOURNAL_OVERRIDE=FALSE");
                twScript.WriteLine("const int JOURNAL_OVERRIDE = 0;							// If we are using the journal override hak.");
                NWN2GameModule nwn2gmModule = NWN2ToolsetMainForm.App.Module;

                // Remove Hak
                HakPak myHak = new HakPak();
                // The mirror case: the journal hak is taken out and the no-journal hak is put in,
                // using the same reload, remove, reload and add steps.
                myHak.FileName = "leg_quest";
                nwn2gmModule.ModuleInfo.LoadHakPaks();

                foreach (HakPak hak in nwn2gmModule.ModuleInfo.HakPaks)
                {
                    if (hak.FileName == myHak.FileName)
                    {
                        nwn2gmModule.ModuleInfo.HakPaks.Remove(hak);
                        break;
                    }
                }

                nwn2gmModule.ModuleInfo.LoadHakPaks();

                // Add Hak
                myHak = new HakPak();
                myHak.FileName = "leg_quest_nojournal";
                bool bFound = false;
                foreach (HakPak checkhak in nwn2gmModule.ModuleInfo.HakPaks)
                {
                    if (checkhak.FileName == myHak.FileName)
                    {
                        bFound = true;
                        break;
                    }
                }

                if (bFound == false)
                {
                    nwn2gmModule.ModuleInfo.HakPaks.Add(myHak);
                }
                nwn2gmModule.ModuleInfo.LoadHakPaks();
            }

            // These four blueprint flags and the no-drop flag below go only to the ini file. No
            // script constant is written for them.
            if (checkBoxQuestIDOn.Checked)
            {
                tw.WriteLine("LEG_QUEST_IDON=TRUE");
            }
            else
            {
                tw.WriteLine("LEG_QUEST_IDON=FALSE");
            }

            if (checkBoxOrganize.Checked)
            {
                tw.WriteLine("LEG_QUEST_ORGANIZE=TRUE");
            }
            else
            {
                tw.WriteLine("LEG_QUEST_ORGANIZE=FALSE");
            }

            if (checkBoxOrganizeExisting.Checked)
            {
                tw.WriteLine("LEG_QUEST_ORGANIZEEXISTING=TRUE");
            }
            else
            {
                tw.WriteLine("LEG_QUEST_ORGANIZEEXISTING=FALSE");
            }

            if (checkBoxQuestIDOnExisting.Checked)
            {
                tw.WriteLine("LEG_QUEST_IDONEXISTING=TRUE");
            }
            else
            {
                tw.WriteLine("LEG_QUEST_IDONEXISTING=FALSE");
            }

            if (checkBoxQuestItemsNoDrop.Checked)
            {
                tw.WriteLine("LEG_QUEST_ITEMSNODROP=TRUE");
            }
            else
            {
                tw.WriteLine("LEG_QUEST_ITEMSNODROP=FALSE");
            }

            // These values are written as they stand after the key. ICONTYPE stores the combo's
            // visible text, such as "Skull", while LEG_QUEST_ICONS above records only whether
            // icons are on.
            tw.WriteLine("QUESTIDSTART=" + textBoxQuestIDStart.Text);
            tw.WriteLine("NOQUESTMESSAGE=" + textBoxNoQuestMsg.Text);
            tw.WriteLine("ALREADYUSEDMESSAGE=" + textBoxAlreadyUsedMsg.Text);
            tw.WriteLine("ICONREFRESHRANGE=" + textBoxIconRefreshRange.Text);
            tw.WriteLine("ICONTYPE=" + comboBoxQuestIcons.Text);
            tw.WriteLine("STORYTEXT=" + textBoxStoryTitlePrefix.Text);

            // In the script each value is wrapped in double quotes as a string literal. So
            // ICONREFRESHRANGE becomes a string such as "20" rather than an int constant.
            twScript.WriteLine("const string QUESTPREFIX = \"" + textboxTablePrefix.Text + "\";			// Table prefix for Quest Plugin");
            twScript.WriteLine("const string NOQUESTMESSAGE = \"" + textBoxNoQuestMsg.Text + "\";			// Player not on quest message");
            twScript.WriteLine("const string ALREADYUSEDMESSAGE = \"" + textBoxAlreadyUsedMsg.Text + "\";	// Player already used message");
            twScript.WriteLine("const string ICONREFRESHRANGE = \"" + textBoxIconRefreshRange.Text + "\";	// Distance for NPC's to Refresh their icons");
            twScript.WriteLine("const string ICONTYPE = \"" + comboBoxQuestIcons.Text + "\";	            // Type of Quest Icon to use");
            twScript.WriteLine("const string STORYTEXT = \"" + textBoxStoryTitlePrefix.Text + "\";	            // Text to show in Quest Offers etc for stories.");

            // Setup the journal buttons
            if (comboBoxJournalButton1.Text == "<Disabled>" || comboBoxJournalButton1.SelectedIndex == -1)
            {
                // A button is written as -1 when "<Disabled>" is shown or nothing is selected.
                // Otherwise its list index is written, following the item order Quests 0, Lore
                // Books 1, Deeds 2, Collections 3, Stories 4. For example, choosing "Deeds" writes
                // JOURNAL_BUTTON1=2.
                tw.WriteLine("JOURNAL_BUTTON1=-1");
                twScript.WriteLine("const int JOURNAL_BUTTON1 = -1;	            // Button 1 of Quest Journal");
            }
            else
            {
                tw.WriteLine("JOURNAL_BUTTON1=" + comboBoxJournalButton1.SelectedIndex);
                twScript.WriteLine("const int JOURNAL_BUTTON1 = " + comboBoxJournalButton1.SelectedIndex + "; 	            // Button 1 of Quest Journal");
            }

            // Buttons 2 to 5 use the same rule. Their lists add "<Disabled>" at index 5, but the
            // text test turns it into -1 before the index would be used.
            if (comboBoxJournalButton2.Text == "<Disabled>" || comboBoxJournalButton2.SelectedIndex == -1)
            {
                tw.WriteLine("JOURNAL_BUTTON2=-1");
                twScript.WriteLine("const int JOURNAL_BUTTON2 = -1;	            // Button 2 of Quest Journal");
            }
            else
            {
                tw.WriteLine("JOURNAL_BUTTON2=" + comboBoxJournalButton2.SelectedIndex);
                twScript.WriteLine("const int JOURNAL_BUTTON2 = " + comboBoxJournalButton2.SelectedIndex + "; 	            // Button 2 of Quest Journal");
            }

            if (comboBoxJournalButton3.Text == "<Disabled>" || comboBoxJournalButton3.SelectedIndex == -1)
            {
                tw.WriteLine("JOURNAL_BUTTON3=-1");
                twScript.WriteLine("const int JOURNAL_BUTTON3 = -1;	            // Button 3 of Quest Journal");
            }
            else
            {
                tw.WriteLine("JOURNAL_BUTTON3=" + comboBoxJournalButton3.SelectedIndex);
                twScript.WriteLine("const int JOURNAL_BUTTON3 = " + comboBoxJournalButton3.SelectedIndex + "; 	            // Button 3 of Quest Journal");
            }

            if (comboBoxJournalButton4.Text == "<Disabled>" || comboBoxJournalButton4.SelectedIndex == -1)
            {
                tw.WriteLine("JOURNAL_BUTTON4=-1");
                twScript.WriteLine("const int JOURNAL_BUTTON4 = -1;	            // Button 4 of Quest Journal");
            }
            else
            {
                tw.WriteLine("JOURNAL_BUTTON4=" + comboBoxJournalButton4.SelectedIndex);
                twScript.WriteLine("const int JOURNAL_BUTTON4 = " + comboBoxJournalButton4.SelectedIndex + "; 	            // Button 4 of Quest Journal");
            }

            if (comboBoxJournalButton5.Text == "<Disabled>" || comboBoxJournalButton5.SelectedIndex == -1)
            {
                tw.WriteLine("JOURNAL_BUTTON5=-1");
                twScript.WriteLine("const int JOURNAL_BUTTON5 = -1;	            // Button 5 of Quest Journal");
            }
            else
            {
                tw.WriteLine("JOURNAL_BUTTON5=" + comboBoxJournalButton5.SelectedIndex);
                twScript.WriteLine("const int JOURNAL_BUTTON5 = " + comboBoxJournalButton5.SelectedIndex + "; 	            // Button 5 of Quest Journal");
            }

            // The last three flags follow the TRUE/FALSE and 1/0 pattern and feed both outputs.
            if (checkBoxQuestTitles.Checked)
            {
                tw.WriteLine("QUESTTITLES=TRUE");
                twScript.WriteLine("const int QUESTTITLES = 1;						// Show quest titles in info boxes.");
            }
            else
            {
                tw.WriteLine("QUESTTITLES=FALSE");
                twScript.WriteLine("const int QUESTTITLES = 0;						// Show quest titles in info boxes.");
            }

            if (checkBoxImmobileNPC.Checked)
            {
                tw.WriteLine("QUEST_NPC_IMMOBILE=TRUE");
                twScript.WriteLine("const int QUEST_NPC_IMMOBILE = 1;						// Quest NPCs are immobile by default.");
            }
            else
            {
                tw.WriteLine("QUEST_NPC_IMMOBILE=FALSE");
                twScript.WriteLine("const int QUEST_NPC_IMMOBILE = 0;						// Quest NPCs are immobile by default.");
            }

            if (checkBoxLastSeen.Checked)
            {
                tw.WriteLine("LASTSEEN=TRUE");
                twScript.WriteLine("const int LASTSEEN = 1;						// Show the NPC Last Seen location in journals.");
            }
            else
            {
                tw.WriteLine("LASTSEEN=FALSE");
                twScript.WriteLine("const int LASTSEEN = 0;						// Show the NPC Last Seen location in journals.");
            }

            // Both writers must be closed before the script is looked up, so the new text is
            // already flushed to disk.
            tw.Close();
            twScript.Close();

            // The script is fetched in every case, but it is added to the palette only when
            // missing, which avoids a duplicate entry on repeated Finish.
            NWN2GameScript constantscript = Scripts.GetGameScript(sConstantsScriptName);

            if (Scripts.ScriptExistsInPallete(sConstantsScriptName) == false)
            {
                // The target collection follows the same campaign flag that chose the file's
                // location, so the registered script sits beside the file just written.
                if (campaignLevel == "TRUE")
                {
                    NWN2Campaign nwn2Campaign = new NWN2Campaign();
                    nwn2Campaign = NWN2CampaignManager.Instance.ActiveCampaign;
                    nwn2Campaign.Scripts.Add(constantscript);
                }
                else
                {
                    nwn2Module = NWN2ToolsetMainForm.App.Module;
                    nwn2Module.Scripts.Add(constantscript);
                }
            }

            // Create all the MySQL Tables
            try
            {
                // Check if the new quest table already exists or not
                string queryCMD = "SELECT count(*) FROM information_schema.tables WHERE table_schema = @schema AND table_name = @table";

                // The existence test looks for "_questors" under the previously saved prefix in
                // the master database, passing both names as parameters. A count of 1 means the
                // plugin's tables already exist; any other count takes the fresh-install branch.
                MySqlConnection conn = new MySqlConnection(mysConnect.ConString);
                MySqlCommand cmd = new MySqlCommand(queryCMD, conn);
                cmd.Parameters.AddWithValue("@schema", myMasterConfig.Database);
                cmd.Parameters.AddWithValue("@table", myQuestConfig.QuestDBPrefix + "_questors");

                conn.Open();
                MySqlDataReader reader = cmd.ExecuteReader();
                // count(*) returns exactly one row, so a single Read is enough. The count is read
                // as a string and then converted.
                reader.Read();

                if (Convert.ToInt32(reader.GetString(0)) != 1)
                {
                    // Fresh install: all 14 tables are created under the prefix in the textbox. IF
                    // NOT EXISTS lets this run even when some of them already exist.
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_mainquests` (`QuestID` varchar(5) DEFAULT '',`QuestNPC` varchar(4) DEFAULT '0',`NPCTag` varchar(32) DEFAULT NULL,`Objective1_Text` varchar(33) DEFAULT '',`Objective2_Text` varchar(33) DEFAULT '',`Objective3_Text` varchar(33) DEFAULT '',`Objective4_Text` varchar(33) DEFAULT '',`Objective5_Text` varchar(33) DEFAULT '',`Objective6_Text` varchar(33) DEFAULT '',`Objective7_Text` varchar(33) DEFAULT '',`Objective8_Text` varchar(33) DEFAULT '',`Objective9_Text` varchar(33) DEFAULT '',`Objective10_Text` varchar(33) DEFAULT '',`Objective1_Qty` varchar(4) DEFAULT '0',`Objective2_Qty` varchar(4) DEFAULT '0',`Objective3_Qty` varchar(4) DEFAULT '0',`Objective4_Qty` varchar(4) DEFAULT '0',`Objective5_Qty` varchar(4) DEFAULT '0',`Objective6_Qty` varchar(6) DEFAULT '0',`Objective7_Qty` varchar(6) DEFAULT '0',`Objective8_Qty` varchar(6) DEFAULT '0',`Objective9_Qty` varchar(6) DEFAULT '0',`Objective10_Qty` varchar(6) DEFAULT '0',`OfferText` text,`ContinueText` text,`FinishText` text,`Title` varchar(32) DEFAULT '',`questtype` varchar(4) DEFAULT '0',`story` varchar(32) DEFAULT '',`story_sequence` int DEFAULT 0,KEY `MAIN_INDEX` (`QuestID`)) ENGINE=MyISAM DEFAULT CHARSET=latin1;");
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_objrefs` (`QuestID` varchar(5) NOT NULL,`ObjRef1A` varchar(32) DEFAULT NULL,`ObjRef2A` varchar(32) DEFAULT NULL,`ObjRef3A` varchar(32) DEFAULT NULL,`ObjRef4A` varchar(32) DEFAULT NULL,`ObjRef5A` varchar(32) DEFAULT NULL,`ObjRef6A` varchar(32) DEFAULT NULL,`ObjRef7A` varchar(32) DEFAULT NULL,`ObjRef8A` varchar(32) DEFAULT NULL,`ObjRef9A` varchar(32) DEFAULT NULL,`ObjRef10A` varchar(32) DEFAULT NULL,`ObjRef1B` varchar(32) DEFAULT NULL,`ObjRef2B` varchar(32) DEFAULT NULL,`ObjRef3B` varchar(32) DEFAULT NULL,`ObjRef4B` varchar(32) DEFAULT NULL,`ObjRef5B` varchar(32) DEFAULT NULL,`ObjRef6B` varchar(32) DEFAULT NULL,`ObjRef7B` varchar(32) DEFAULT NULL,`ObjRef8B` varchar(32) DEFAULT NULL,`ObjRef9B` varchar(32) DEFAULT NULL,`ObjRef10B` varchar(32) DEFAULT NULL,`ObjRef1C` varchar(32) DEFAULT NULL,`ObjRef2C` varchar(32) DEFAULT NULL,`ObjRef3C` varchar(32) DEFAULT NULL,`ObjRef4C` varchar(32) DEFAULT NULL,`ObjRef5C` varchar(32) DEFAULT NULL,`ObjRef6C` varchar(32) DEFAULT NULL,`ObjRef7C` varchar(32) DEFAULT NULL,`ObjRef8C` varchar(32) DEFAULT NULL,`ObjRef9C` varchar(32) DEFAULT NULL,`ObjRef10C` varchar(32) DEFAULT NULL,`ObjType1` varchar(16) DEFAULT NULL,`ObjType2` varchar(16) DEFAULT NULL,`ObjType3` varchar(16) DEFAULT NULL,`ObjType4` varchar(16) DEFAULT NULL,`ObjType5` varchar(16) DEFAULT NULL,`ObjType6` varchar(16) DEFAULT NULL,`ObjType7` varchar(16) DEFAULT NULL,`ObjType8` varchar(16) DEFAULT NULL,`ObjType9` varchar(16) DEFAULT NULL,`ObjType10` varchar(16) DEFAULT NULL,`QuestNPC` varchar(2) DEFAULT NULL,KEY `QuestID` (`QuestID`,`QuestNPC`)) ENGINE=MyISAM DEFAULT CHARSET=latin1;");
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_skills` (`QuestID` varchar(15) DEFAULT NULL,`NPCID` varchar(2) DEFAULT NULL,`ReluctanceText` text,`FailureText` text,`FailOneLiner` varchar(300) DEFAULT NULL,`BribeAmount` varchar(18) DEFAULT NULL,`FailTime` varchar(12) DEFAULT NULL,`XPValue` varchar(15) DEFAULT NULL,`Skill1` varchar(15) DEFAULT NULL,`Skill2` varchar(15) DEFAULT NULL,`Skill1DC` varchar(9) DEFAULT NULL,`Skill2DC` varchar(9) DEFAULT NULL) ENGINE=MyISAM DEFAULT CHARSET=latin1;");
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_deedcreatures` (`QuestID` varchar(15) DEFAULT NULL,`ResRef` varchar(64) DEFAULT NULL,`Name` varchar(64) DEFAULT NULL,`Qty` varchar(5) DEFAULT NULL) ENGINE=MyISAM DEFAULT CHARSET=latin1;");
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_propitems` (`QuestID` varchar(11) NOT NULL DEFAULT '0',`Action` varchar(8) NOT NULL DEFAULT '',`Parameter1` varchar(32) NOT NULL DEFAULT '',`Parameter2` varchar(32) NOT NULL DEFAULT '',`Parameter3` varchar(32) NOT NULL DEFAULT '',`Parameter4` varchar(32) NOT NULL DEFAULT '',`NPCID` varchar(2) DEFAULT NULL,KEY `QuestID` (`QuestID`)) ENGINE=MyISAM DEFAULT CHARSET=latin1 COMMENT='stock_propitems';");
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_questheader` (`QuestID` varchar(11) NOT NULL DEFAULT '0',`Gold` varchar(11) NOT NULL DEFAULT '0',`Level` varchar(11) NOT NULL DEFAULT '0',`GroupType` varchar(4) NOT NULL DEFAULT '0',PRIMARY KEY (`QuestID`)) ENGINE=MyISAM DEFAULT CHARSET=latin1;");
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_questnpcs` (`NPCTag` varchar(32) NOT NULL DEFAULT '',`Oneliner` text NOT NULL,`NPCName` varchar(64) NOT NULL DEFAULT '',`Post_Oneliner` text NOT NULL, `NPCType` varchar(1) NOT NULL DEFAULT '',`LastSeen` varchar(32) NOT NULL DEFAULT '') ENGINE=MyISAM DEFAULT CHARSET=latin1;");
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_questors` (`player` varchar(64) NOT NULL DEFAULT '~',`tag` varchar(64) NOT NULL DEFAULT '~',`name` varchar(64) NOT NULL DEFAULT '~',`val` text,`expire` int(11) DEFAULT NULL,`last` timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP,PRIMARY KEY (`player`,`tag`,`name`)) ENGINE=MyISAM DEFAULT CHARSET=latin1;");
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_questrewards` (`QuestID` varchar(11) NOT NULL DEFAULT '0',`Action` varchar(8) NOT NULL DEFAULT '',`Parameter1` varchar(32) NOT NULL DEFAULT '',`Parameter2` varchar(32) NOT NULL DEFAULT '',`Parameter3` varchar(32) NOT NULL DEFAULT '',`Parameter4` varchar(32) NOT NULL DEFAULT '',KEY `QuestID` (`QuestID`)) ENGINE=MyISAM DEFAULT CHARSET=latin1;");
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_questspawns` (`player` varchar(64) NOT NULL DEFAULT '~',`tag` varchar(64) NOT NULL DEFAULT '~',`name` varchar(64) NOT NULL DEFAULT '~',`val` text,`expire` int(11) DEFAULT NULL,`last` timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP,PRIMARY KEY (`player`,`tag`,`name`)) ENGINE=MyISAM DEFAULT CHARSET=latin1;");
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_rewarditems` (`ResRef` varchar(32) NOT NULL DEFAULT '',`Description` text NOT NULL,`Name` varchar(64) NOT NULL DEFAULT '',`Icon` varchar(32) NOT NULL DEFAULT '',`FeatID` varchar(4) NOT NULL,PRIMARY KEY (`ResRef`)) ENGINE=MyISAM DEFAULT CHARSET=latin1 COMMENT='stock_rewarditems';");
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_objrules` (`QuestID` varchar(15) DEFAULT NULL,`NPCID` varchar(2) DEFAULT NULL,`ObjID` varchar(2) DEFAULT NULL,`ObjInactive` varchar(2) DEFAULT NULL,`HideSelf` varchar(2) DEFAULT NULL,`HideSelfOnComplete` varchar(2) DEFAULT NULL,`NoDone` varchar(2) DEFAULT NULL,`ShowOtherOBJOnComplete` int(11) DEFAULT NULL,`OtherOBJActiveOnComplete` int(11) DEFAULT NULL,`HideQty` varchar(2) DEFAULT NULL,`Prime` varchar(2) DEFAULT NULL,`ObjChange` text,`NoInvCheck` varchar(2) DEFAULT NULL,INDEX (`QuestID`),INDEX (`NPCID`),INDEX `Searches` (`QuestID`,`NPCID`,`ObjID`)) ENGINE=MyISAM DEFAULT CHARSET=latin1 COMMENT='Auto Advance Table';");
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_infoboxes` (`QuestID` varchar(11) NOT NULL DEFAULT '0',`OnType` varchar(8) NOT NULL DEFAULT '',`Info` text,KEY `QuestID` (`QuestID`)) ENGINE=MyISAM DEFAULT CHARSET=latin1;");
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_stories` (`story` varchar(32) DEFAULT '') ENGINE=MyISAM DEFAULT CHARSET=latin1;");
                }
                else
                {
                    // Existing install: "_objrules" is ensured under the old prefix before any
                    // renames, so its RENAME below has a table to move in databases that predate
                    // it.
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + myQuestConfig.QuestDBPrefix + "_objrules` (`QuestID` varchar(15) DEFAULT NULL,`NPCID` varchar(2) DEFAULT NULL,`ObjID` varchar(2) DEFAULT NULL,`ObjInactive` varchar(2) DEFAULT NULL,`HideSelf` varchar(2) DEFAULT NULL,`HideSelfOnComplete` varchar(2) DEFAULT NULL,`NoDone` varchar(2) DEFAULT NULL,`ShowOtherOBJOnComplete` int(11) DEFAULT NULL,`OtherOBJActiveOnComplete` int(11) DEFAULT NULL,`HideQty` varchar(2) DEFAULT NULL,`Prime` varchar(2) DEFAULT NULL,`ObjChange` text,`NoInvCheck` varchar(2) DEFAULT NULL,INDEX (`QuestID`),INDEX (`NPCID`),INDEX `Searches` (`QuestID`,`NPCID`,`ObjID`)) ENGINE=MyISAM DEFAULT CHARSET=latin1 COMMENT='Auto Advance Table';");

                    // If the quest plugin is being changed then rename the tables in the DB
                    if (myQuestConfig.QuestDBPrefix != textboxTablePrefix.Text)
                    {
                        // When the prefix has changed, all 14 tables move from the old prefix to
                        // the new one. For example, with new prefix "myq", "leg_quest_mainquests"
                        // becomes "myq_mainquests". Every statement after this block addresses the
                        // new prefix.
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_mainquests` TO `" + textboxTablePrefix.Text + "_mainquests`;");
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_objrefs` TO `" + textboxTablePrefix.Text + "_objrefs`;");
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_objrules` TO `" + textboxTablePrefix.Text + "_objrules`;");
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_propitems` TO `" + textboxTablePrefix.Text + "_propitems`;");
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_questheader` TO `" + textboxTablePrefix.Text + "_questheader`;");
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_questnpcs` TO `" + textboxTablePrefix.Text + "_questnpcs`;");
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_questors` TO `" + textboxTablePrefix.Text + "_questors`;");
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_questrewards` TO `" + textboxTablePrefix.Text + "_questrewards`;");
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_questspawns` TO `" + textboxTablePrefix.Text + "_questspawns`;");
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_rewarditems` TO `" + textboxTablePrefix.Text + "_rewarditems`;");
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_skills` TO `" + textboxTablePrefix.Text + "_skills`;");
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_deedcreatures` TO `" + textboxTablePrefix.Text + "_deedcreatures`;");
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_infoboxes` TO `" + textboxTablePrefix.Text + "_infoboxes`;");
                        SQLConnect.SQLExecDirect("RENAME TABLE `" + myQuestConfig.QuestDBPrefix + "_stories` TO `" + textboxTablePrefix.Text + "_stories`;");
                    }

                    // The remaining statements upgrade older schemas and run on every Finish of an
                    // existing install. They reset column widths and add missing columns and
                    // tables.
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + textboxTablePrefix.Text + "_questnpcs` MODIFY `NPCName` VARCHAR(64) NOT NULL DEFAULT '';");
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + textboxTablePrefix.Text + "_rewarditems` MODIFY `Name` VARCHAR(64) NOT NULL DEFAULT '';");
                    // `_infoboxes` is created under the new prefix, like the neighbouring
                    // statements, for databases from before it existed.
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_infoboxes` (`QuestID` varchar(11) NOT NULL DEFAULT '0',`OnType` varchar(8) NOT NULL DEFAULT '',`Info` text,KEY `QuestID` (`QuestID`)) ENGINE=MyISAM DEFAULT CHARSET=latin1;");
                    // The extra argument 1060 is passed only to the two ADD column statements. On
                    // every run after the first, those columns are already present.
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + textboxTablePrefix.Text + "_mainquests` ADD `story` VARCHAR(32) DEFAULT '', ADD `story_sequence` INT DEFAULT 0;", 1060);
                    SQLConnect.SQLExecDirect("ALTER TABLE `" + textboxTablePrefix.Text + "_questnpcs` ADD `LastSeen` VARCHAR(32) DEFAULT '';", 1060);
                    SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `" + textboxTablePrefix.Text + "_stories` (`story` varchar(32) DEFAULT '') ENGINE=MyISAM DEFAULT CHARSET=latin1;");
                }

                reader.Close();
                conn.Close();

            }
            catch (MySqlException exp)
            {
                // The handler shows the no-database note only for number 1042. Execution then
                // continues to the tutorial step and closes the form, so the ini file and script
                // are still saved without a database.
                if (exp.Number == 1042)
                {
                    MessageBox.Show("NOTE: A database has not been configured in the master configurator.  The Legends Quest plugin REQUIRES a mySQL backend database however you can still use the Legends Special Effects plugin built into this without one.\r\n\r\nIMPORTANT: If you add a database later you will need to come back here and click FINISH to complete THIS configuration to setup the database.");
                }
                else
                {
                    // Any other MySQL failure is reported with its number. After that the method
                    // carries on in the same way.
                    MessageBox.Show("Error " + exp.Number + " has occurred: " + exp.Message,
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Write the journal tutorial info box.
            try
            {
                // Check if the journal tutorial entry already exists or not
                string queryCMD = "SELECT count(*) FROM `" + textboxTablePrefix.Text + "_infoboxes` WHERE `QuestID` = '-1';";
                // The new prefix is used here, so this reads the table that the steps above
                // created or renamed.
                MySqlConnection conn = new MySqlConnection(mysConnect.ConString);
                MySqlCommand cmd = new MySqlCommand(queryCMD, conn);

                conn.Open();
                MySqlDataReader reader = cmd.ExecuteReader();
                reader.Read();

                // A count of exactly one updates that row in place; a count of zero inserts it.
                // The text passes through Utility.GetCleanString before it is placed in the quoted
                // SQL value.
                if (Convert.ToInt32(reader.GetString(0)) != 1)
                {
                    SQLConnect.SQLExecDirect("INSERT INTO `" + textboxTablePrefix.Text + "_infoboxes` (`QuestID`, `Info`) VALUES ('-1', '" + Utility.GetCleanString(textBoxJournalTutorial.Text) + "');");
                }
                else
                {
                    SQLConnect.SQLExecDirect("UPDATE `" + textboxTablePrefix.Text + "_infoboxes` SET `Info` = '" + Utility.GetCleanString(textBoxJournalTutorial.Text) + "' WHERE `QuestID` = '-1';");
                }
            }
            catch (MySqlException exp)
            {
                // Besides 1042, error 1146 (table does not exist) is silenced below. When the
                // tables could not be made, the tutorial is simply not saved.
                if (exp.Number == 1042)
                {
                    MessageBox.Show("NOTE: A database has not been configured in the master configurator.  The Legends Quest plugin REQUIRES a mySQL backend database however you can still use the Legends Special Effects plugin built into this without one.\r\n\r\nIMPORTANT: If you add a database later you will need to come back here and click FINISH to complete THIS configuration to setup the database.");
                }
                else if (exp.Number == 1146)
                {
                    // Table not there yet, do nothing.
                }
                else
                {
                    MessageBox.Show("Error " + exp.Number + " has occurred: " + exp.Message,
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // These steps run whether or not the database work succeeded. Only MySqlException is
            // caught above; other exception types propagate out of the handler before reaching
            // here.
            Hide();
            Close();
        }

        // Event Handler: Quest Configuration Form Loads
        private void Configuration_Load(object sender, EventArgs e)
        {
            // Read the configuration file /w error handling if it doesn't exist
            NWN2GameModule nwn2Module = NWN2ToolsetMainForm.App.Module;
            // Both paths point at "leg_quest.ini" in the module repository. Writes always go
            // there, even when the read path falls back below.
            sReadConfigFile = Path.Combine(nwn2Module.Repository.DirectoryName, "leg_quest.ini");
            sWriteConfigFile = Path.Combine(nwn2Module.Repository.DirectoryName, "leg_quest.ini");

            if (File.Exists(sReadConfigFile) == false)
            {
                // The fallback is a per-module file named after the module tag, for example
                // "leg_quest_mymod.ini" for tag "mymod". Being a relative path, it resolves
                // against the process's current directory. An empty path marks that no saved file
                // exists.
                if (File.Exists("leg_quest_" + ModuleInfo.GetModuleTag() + ".ini"))
                {
                    sReadConfigFile = "leg_quest_" + ModuleInfo.GetModuleTag() + ".ini";
                }
                else
                {
                    sReadConfigFile = "";
                }
            }

            // Populate the fields with what we read
            if (sReadConfigFile != "")
            {
                // Set the textboxes
                textboxTablePrefix.Text = myQuestConfig.QuestDBPrefix;
                // With a saved file present, the controls take their values from myQuestConfig.
                // sReadConfigFile only decided that this branch runs.
                textboxMaxQuests.Text = myQuestConfig.MaxQuests;
                textBoxQuestIDStart.Text = myQuestConfig.QuestIDStart;
                // An empty or null start falls back to 1000, the smallest value Finish accepts.
                if ((myQuestConfig.QuestIDStart == "") || (myQuestConfig.QuestIDStart == null))
                {
                    textBoxQuestIDStart.Text = "1000";
                }

                // Checkboxes are only ever set to true here. Any stored value other than "TRUE"
                // leaves the designer default, which is unchecked.
                if (myQuestConfig.DeedShouts == "TRUE")
                {
                    checkboxDeedShouting.Checked = true;
                }

                if (myQuestConfig.QuestIcons == "TRUE")
                {
                    // If icons are on but no type is stored, "Skull" is shown. If icons are off,
                    // "None" is shown, which Finish turns back into LEG_QUEST_ICONS=FALSE.
                    if ((myQuestConfig.QuestIconType == "") || (myQuestConfig.QuestIconType == null))
                    {
                        comboBoxQuestIcons.Text = "Skull";
                    }
                    else
                    {
                        comboBoxQuestIcons.Text = myQuestConfig.QuestIconType;
                    }
                }
                else
                {
                    comboBoxQuestIcons.Text = "None";
                }

                if (myQuestConfig.JournalOverride == "TRUE")
                {
                    checkBoxJournalOverride.Checked = true;
                }

                if (myQuestConfig.QuestIDOnBluePrints == "TRUE")
                {
                    checkBoxQuestIDOn.Checked = true;
                }

                if (myQuestConfig.OrganizeBlueprints == "TRUE")
                {
                    checkBoxOrganize.Checked = true;
                }

                if (myQuestConfig.OrganizeExistingBlueprints == "TRUE")
                {
                    checkBoxOrganizeExisting.Checked = true;
                }

                if (myQuestConfig.QuestIDOnExistingBluePrints == "TRUE")
                {
                    checkBoxQuestIDOnExisting.Checked = true;
                }

                if (myQuestConfig.QuestItemsNoDrop == "TRUE")
                {
                    checkBoxQuestItemsNoDrop.Checked = true;
                }

                // An empty stored message falls back to the same text the first-run defaults use,
                // so Finish never writes an empty message.
                if ((myQuestConfig.QuestNoQuestMsg == "") || (myQuestConfig.QuestNoQuestMsg == null))
                {
                    textBoxNoQuestMsg.Text = "Nothing Interesting";
                }
                else
                {
                    textBoxNoQuestMsg.Text = myQuestConfig.QuestNoQuestMsg;
                }

                if ((myQuestConfig.QuestAlreadyUsedMsg == "") || (myQuestConfig.QuestAlreadyUsedMsg == null))
                {
                    textBoxAlreadyUsedMsg.Text = "You've already used this.";
                }
                else
                {
                    textBoxAlreadyUsedMsg.Text = myQuestConfig.QuestAlreadyUsedMsg;
                }

                // The refresh range default of "20" also matches the first-run default.
                if ((myQuestConfig.QuestIconRefreshRange == "") || (myQuestConfig.QuestIconRefreshRange == null))
                {
                    textBoxIconRefreshRange.Text = "20";
                }
                else
                {
                    textBoxIconRefreshRange.Text = myQuestConfig.QuestIconRefreshRange;
                }

                // Unlike the first-run defaults, a missing story prefix here stays empty rather
                // than becoming "Story:".
                if ((myQuestConfig.StoryTitle == "") || (myQuestConfig.StoryTitle == null))
                {
                    textBoxStoryTitlePrefix.Text = "";
                }
                else
                {
                    textBoxStoryTitlePrefix.Text = myQuestConfig.StoryTitle;
                }

                // Button 1 defaults to "Quests" when unset. Its list has no "<Disabled>" item, so
                // a stored -1 is shown as text with no selection; Finish still writes -1 because
                // of the text test.
                if ((myQuestConfig.JournalButton1 == "") || (myQuestConfig.JournalButton1 == null))
                {
                    comboBoxJournalButton1.Text = "Quests";
                }
                else if (myQuestConfig.JournalButton1 == "-1")
                {
                    comboBoxJournalButton1.Text = "<Disabled>";
                }
                else
                {
                    // Stored indices map straight back to list positions. For example, "4" selects
                    // "Stories".
                    comboBoxJournalButton1.SelectedIndex = Convert.ToInt16(myQuestConfig.JournalButton1);
                }

                // Buttons 2 to 5 show "<Disabled>" both when unset and when stored as -1. The
                // first-run defaults, by contrast, enable all five.
                if ((myQuestConfig.JournalButton2 == "") || (myQuestConfig.JournalButton2 == null))
                {
                    comboBoxJournalButton2.Text = "<Disabled>";
                }
                else if (myQuestConfig.JournalButton2 == "-1")
                {
                    comboBoxJournalButton2.Text = "<Disabled>";
                }
                else
                {
                    comboBoxJournalButton2.SelectedIndex = Convert.ToInt16(myQuestConfig.JournalButton2);
                }

                if ((myQuestConfig.JournalButton3 == "") || (myQuestConfig.JournalButton3 == null))
                {
                    comboBoxJournalButton3.Text = "<Disabled>";
                }
                else if (myQuestConfig.JournalButton3 == "-1")
                {
                    comboBoxJournalButton3.Text = "<Disabled>";
                }
                else
                {
                    comboBoxJournalButton3.SelectedIndex = Convert.ToInt16(myQuestConfig.JournalButton3);
                }

                if ((myQuestConfig.JournalButton4 == "") || (myQuestConfig.JournalButton4 == null))
                {
                    comboBoxJournalButton4.Text = "<Disabled>";
                }
                else if (myQuestConfig.JournalButton4 == "-1")
                {
                    comboBoxJournalButton4.Text = "<Disabled>";
                }
                else
                {
                    comboBoxJournalButton4.SelectedIndex = Convert.ToInt16(myQuestConfig.JournalButton4);
                }

                if ((myQuestConfig.JournalButton5 == "") || (myQuestConfig.JournalButton5 == null))
                {
                    comboBoxJournalButton5.Text = "<Disabled>";
                }
                else if (myQuestConfig.JournalButton5 == "-1")
                {
                    comboBoxJournalButton5.Text = "<Disabled>";
                }
                else
                {
                    comboBoxJournalButton5.SelectedIndex = Convert.ToInt16(myQuestConfig.JournalButton5);
                }

                if (myQuestConfig.QuestTitles == "TRUE")
                {
                    checkBoxQuestTitles.Checked = true;
                }

                if (myQuestConfig.ImmobileNPC == "TRUE")
                {
                    checkBoxImmobileNPC.Checked = true;
                }

                if (myQuestConfig.LastSeen == "TRUE")
                {
                    checkBoxLastSeen.Checked = true;
                }
                // Read the journal tutorial
                try
                {
                    // Load the journal tutorial info box
                    string queryCMD = "SELECT `Info` FROM `" + myQuestConfig.QuestDBPrefix + "_infoboxes` WHERE `QuestID` = '-1';";

                    // Connect to MySQL using the new connection string
                    MySqlConnection conn = new MySqlConnection(mysConnect.ConString);
                    // The tutorial is read from the infoboxes table under the saved prefix, where
                    // Finish stores it with QuestID '-1'.
                    MySqlCommand cmd = new MySqlCommand(queryCMD, conn);

                    conn.Open();
                    MySqlDataReader reader = cmd.ExecuteReader();

                    // Every row is visited, and the last non-empty Info wins. With no row, the box
                    // keeps its empty designer value.
                    while (reader.Read())
                    {
                        string infoval = reader.GetValue(0).ToString();

                        if (infoval != "")
                        {
                            textBoxJournalTutorial.Text = infoval;
                        }
                    }

                    reader.Close();
                    conn.Close();

                }
                catch (MySqlException exp)
                {
                    // Unlike the Finish handler, this catch reports every MySQL error, including
                    // 1042, as a plain error.
                    MessageBox.Show("Error " + exp.Number + " has occurred: " + exp.Message,
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                // First-run defaults enable all five buttons in the order Stories, Quests, Lore
                // Books, Collections, Deeds, which Finish writes as indices 4, 0, 1, 3 and 2.
                // Every checkbox starts checked except immobile NPCs.
                textboxMaxQuests.Text = "15";
                checkBoxJournalOverride.Checked = true;
                checkboxDeedShouting.Checked = true;
                comboBoxQuestIcons.Text = "Skull";
                checkBoxQuestIDOn.Checked = true;
                checkBoxOrganize.Checked = true;
                checkBoxOrganizeExisting.Checked = true;
                checkBoxQuestIDOnExisting.Checked = true;
                checkBoxQuestItemsNoDrop.Checked = true;
                textboxTablePrefix.Text = "leg_quest";
                textBoxQuestIDStart.Text = "1000";
                textBoxNoQuestMsg.Text = "Nothing Interesting";
                textBoxAlreadyUsedMsg.Text = "You've already used this.";
                textBoxIconRefreshRange.Text = "20";
                textBoxStoryTitlePrefix.Text = "Story:";
                comboBoxJournalButton1.Text = "Stories";
                comboBoxJournalButton2.Text = "Quests";
                comboBoxJournalButton3.Text = "Lore Books";
                comboBoxJournalButton4.Text = "Collections";
                comboBoxJournalButton5.Text = "Deeds";
                checkBoxQuestTitles.Checked = true;
                checkBoxImmobileNPC.Checked = false;
                checkBoxLastSeen.Checked = true;
            }
        }
    }
}
