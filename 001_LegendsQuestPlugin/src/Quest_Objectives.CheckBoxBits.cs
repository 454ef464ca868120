/*
 * Part of the quest objective editor form: it holds the form's configuration, grid, lookup lists
 * and option strings, and converts between an integer bit mask and checkboxes. Each checkbox
 * carries its bit value in its Tag. bitSetCheckBox ticks the boxes from a stored mask, and
 * bitCheckedChanged folds the ticked boxes back into one mask. The second constructor stores the
 * caller's grid, lists and quest settings in members before the form is used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.Common;
using MySql.Data.MySqlClient;
using MySql.Data.Types;

using leg_common;

namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives : Form
    {
        QuestConfig myQuestConfig = new QuestConfig();
        private MasterConfig myMasterConfig = new MasterConfig();
        private DataGridView myGrid = new DataGridView();
        public List<VarsList> myVarsList = new List<VarsList>();
        public List<GlobalPrints> myGlobalItems = new List<GlobalPrints>();
        private List<string> KillResRefs = new List<string>();
        private List<BluePrintComboVars> PlaceResRefs = new List<BluePrintComboVars>();
        private List<string> AppearanceTypes = new List<string>();
        private List<string> VFXTypes = new List<string>();
        private DataView myKillsView = new DataView();
        private DataView myPlaceView = new DataView();
        private DataView myItemView = new DataView();
        private string sOBJInactive = "";
        private string sHideSelf = "";
        private string sHideSelfOnComplete = "";
        private string sNoDone = "";
        private string sHideQty = "";
        private string sPrime = "";
        private string sOBJChange = "";
        private string sAltMessage = "";
        private string sNoInvCheck = "";
        private string sAltProgBar = "";
        private string sPartyObj = "";
        private string sFlag = "";
        private string sTimerDuration = "";
        private string sTimerObjRequired = "";
        private string sTimerOff = "";
        private string sTimerFailFlag = "";
        private int iFlagIndex = -1;
        private int iTimerFlagFailIndex = -1;
        /// <summary>
        /// Only ORs in the Tag bit of a ticked box; an unticked box leaves iResult as it is, so the
        /// caller must start from 0 to rebuild a mask. Example: iResult 3 with a ticked box whose
        /// Tag is 4 gives 7.
        /// </summary>
        private void bitCheckedChanged(ref int iResult, object sender, EventArgs e)
        {
            CheckBox c = (CheckBox)sender;
            int iValue = Convert.ToInt32(c.Tag);
            if (c.Checked == true)
            {
                iResult = iResult | iValue;
            }
        }

        private void bitSetCheckBox(int iValue, object sender, EventArgs e)
        {
            CheckBox c = (CheckBox)sender;
            int iMe = Convert.ToInt32(c.Tag);
            // Ticks the box only when every bit of Tag is present in iValue: with iValue 5, a Tag
            // of 4 ticks, while Tags of 2 and 6 untick.
            if ((iValue & iMe) == iMe)
            {
                c.Checked = true;
            }
            else
            {
                c.Checked = false;
            }
        }

        public Quest_Objectives()
        {
            InitializeComponent();
        }

        public Quest_Objectives(bool bNew,DataGridView PassedGrid, ref List<VarsList> VarsList, int iNPC, string QuestID, ref List<GlobalPrints> GlobalItems, int iAdvanceNPC, int iFinisher, QuestType QuestType)
        {
            InitializeComponent();

            myGrid = PassedGrid;
            // Lists are reference types, so these fields share the caller's list objects, and
            // changes made through them are seen by the caller.
            myVarsList = VarsList;
            myGlobalItems = GlobalItems;
            this.iNPC = iNPC;
            bNewObjective = bNew;
            sQuestID = QuestID;
            myAdvanceNPC = iAdvanceNPC;
            myFinisher = iFinisher;
            myQuestType = QuestType;
        }
    }
}
