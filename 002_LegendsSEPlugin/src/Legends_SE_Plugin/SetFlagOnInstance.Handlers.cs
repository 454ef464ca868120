using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Views;
using OEIShared.IO.TwoDA;
using MySql.Data.MySqlClient;
using leg_common;

namespace Legends_SE_Plugin
{
	/// <summary>
	/// Stores one event on the object the menu code names, as local variables the game scripts read
	/// back: LEG_QUEST_SE_Events holds the count, LEG_QUEST_SE_MyEvent_n the name of event n, and
	/// the other LEG_QUEST_SE_..._n variables that event's flag masks, requirement and extra actions.
	/// </summary>
	public partial class SetFlagOnInstance : Form
	{
		// What the code's event acts on, taken from the toolset's selection in Load.
		private ObjectType myObjectType = ObjectType.Instance;
		private INWN2Blueprint myBlueprint = null;
		private NWN2VariableCollection myVariables = null;
		private string sBlueprintKind = "";
		private string sEventName = "";
		private string sTargetType = "";
		// The event's number on the object; 0 until it is stored for the first time.
		private int iEventNumber = 0;

		// Which optional controls the code's event uses.
		private bool bUsesRequirement = false;
		private bool bUsesToggle = false;
		private bool bUsesItem = false;
		private bool bUsesTimes = false;

		// Shown text of the requirement value list and of the Item Req list, to the stored value.
		private Dictionary<string, string> myRequirementValues = new Dictionary<string, string>();
		private Dictionary<string, string> myItemValues = new Dictionary<string, string>();

		// Requirement types as stored, in the order of RequirementRadioButtons().
		private static readonly string[] sRequirementTypes = { "Feat", "Item", "Race", "SubRace", "Min Level", "Max Level",
			"Alignment", "Quest Started", "Quest Not Started", "Quest Finished", "Skill" };

		private RadioButton[] RequirementRadioButtons()
		{
			return new RadioButton[] { radioButtonFeat, radioButtonItem, radioButtonRace, radioButtonSubRace, radioButtonMinLevel,
				radioButtonMaxLevel, radioButtonAlignment, radioButtonQuestStarted, radioButtonQuestNotStarted,
				radioButtonQuestFinished, radioButtonSkill };
		}

		private void SetFlagOnInstance_Load(object sender, EventArgs e)
		{
			// Event name as stored, and the kind of object it belongs to.
			switch (iSetFlagCode)
			{
				case 1: sEventName = "Clicked"; sTargetType = "Placeable"; break;
				case 2: sEventName = "Trigger"; sTargetType = "Trigger"; break;
				case 13: sEventName = "TimeOfDay"; sTargetType = "Area"; break;
				case 14: sEventName = "Arrival"; sTargetType = "Waypoint"; break;
				case 15: sEventName = "Death"; sTargetType = "Placeable"; break;
				case 17: sEventName = "Rotate"; sTargetType = "Placeable"; break;
				case 20: sEventName = "ItemActivated"; sTargetType = "Placeable"; break;
				case 200: sEventName = "Clicked"; sTargetType = "Placeable"; break;
				case 201: sEventName = "Death"; sTargetType = "Creature"; break;
				case 202: sEventName = "EndCombatRound"; sTargetType = "Creature"; break;
				case 203: sEventName = "Spawn"; sTargetType = "Creature"; break;
				case 204: sEventName = "Death"; sTargetType = "Placeable"; break;
				case 205: sEventName = "Spawn"; sTargetType = "Placeable"; break;
				case 206: sEventName = "Rotate"; sTargetType = "Placeable"; break;
				case 207: sEventName = "ItemActivated"; sTargetType = "Placeable"; break;
				case 208: sEventName = "ItemActivated"; sTargetType = "Creature"; break;
				default:
					MessageBox.Show("This dialog has no event for code " + iSetFlagCode + ".", "Set Flag", MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.Close();
					return;
			}

			if (iSetFlagCode == 13)
				myObjectType = ObjectType.Area;
			else if (iSetFlagCode >= 200)
				myObjectType = ObjectType.Blueprint;
			else
				myObjectType = ObjectType.Instance;

			string sObjectName = FindSelectedObject();
			if (sObjectName == null)
			{
				MessageBox.Show(GetNothingSelectedMessage(), "Set Flag", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.Close();
				return;
			}
			this.Text = "Set Flag - " + sEventName + " - " + sObjectName;

			// Requirements are checked against the PC that sets the event off, so the events no PC
			// causes (time of day, arrival, spawn, end of combat round) leave them out.
			bUsesRequirement = (iSetFlagCode != 13 && iSetFlagCode != 14 && iSetFlagCode != 202 && iSetFlagCode != 203 && iSetFlagCode != 205);
			bUsesToggle = (myObjectType == ObjectType.Instance);
			bUsesItem = (sEventName == "ItemActivated");
			bUsesTimes = (myObjectType == ObjectType.Area);

			groupBoxRequirements.Visible = bUsesRequirement;
			groupBoxPlaceables.Visible = bUsesToggle || bUsesItem || bUsesTimes;
			checkBoxAllowToggle.Visible = bUsesToggle;
			if (bUsesItem)
			{
				labelFirst.Text = "Item Req:";
				ShowControls(labelFirst, comboBoxFirst, checkBoxRemoveItem);
				myItemValues = PopulateComboBox(comboBoxFirst, ComboBoxContentType.Item);
			}
			if (bUsesTimes)
			{
				labelFirst.Text = "Start Hour:";
				labelSecond.Text = "End Hour:";
				labelThird.Text = "Off Outside:";
				labelNote.Text = "Hours 0-23; Off Outside 1 or 0.";
				ShowControls(labelFirst, textBoxFirst, labelSecond, textBoxSecond, labelThird, textBoxThird, labelNote,
					dataGridViewTimes, buttonAdd, buttonRemove);
			}

			// Fill the controls from the event the object already holds.
			iEventNumber = FindEventNumber(sEventName);
			if (iEventNumber == 0)
				return;
			string sEvent = iEventNumber.ToString();

			if (bUsesTimes)
			{
				int iTimes = GetIntVar("LEG_QUEST_SE_Times_" + sEvent);
				for (int i = 1; i <= iTimes; i++)
				{
					string sRow = sEvent + "_" + i;
					dataGridViewTimes.Rows.Add(i.ToString(), GetVar("LEG_QUEST_SE_StartTime_" + sRow, "Integer"),
						GetVar("LEG_QUEST_SE_EndTime_" + sRow, "Integer"), GetVar("LEG_QUEST_SE_FlagsOn_" + sRow, "Integer"),
						GetVar("LEG_QUEST_SE_FlagsOff_" + sRow, "Integer"), GetVar("LEG_QUEST_SE_FlagsPreReq_" + sRow, "Integer"),
						GetVar("LEG_QUEST_SE_TimeOffOutside_" + sRow, "Integer"));
				}
			}
			else
			{
				SetCheckBoxes(groupBoxSetCheckFlags, GetIntVar("LEG_QUEST_SE_FlagsOn_" + sEvent));
				SetCheckBoxes(groupBoxFlagsOff, GetIntVar("LEG_QUEST_SE_FlagsOff_" + sEvent));
				SetCheckBoxes(groupBoxFlagsPreReq, GetIntVar("LEG_QUEST_SE_FlagsPreReq_" + sEvent));
			}

			if (bUsesRequirement)
			{
				int iType = Array.IndexOf(sRequirementTypes, GetVar("LEG_QUEST_SE_ReqType_" + sEvent, "String"));
				if (iType >= 0)
				{
					// Checking the button fills the value list first.
					RequirementRadioButtons()[iType].Checked = true;
					comboBoxMulti.Text = GetShownValue(myRequirementValues, GetVar("LEG_QUEST_SE_ReqValue_" + sEvent, "String"));
					if (sRequirementTypes[iType] == "Skill")
					{
						textBoxSkillDC.Text = GetVar("LEG_QUEST_SE_ReqDC_" + sEvent, "Integer");
						checkBoxShowSkill.Checked = (GetVar("LEG_QUEST_SE_ReqShowSkill_" + sEvent, "Integer") == "1");
					}
				}
			}

			if (bUsesToggle)
				checkBoxAllowToggle.Checked = (GetVar("LEG_QUEST_SE_AllowToggle_" + sEvent, "Integer") == "1");

			if (bUsesItem)
			{
				comboBoxFirst.Text = GetShownValue(myItemValues, GetVar("LEG_QUEST_SE_ItemReq_" + sEvent, "String"));
				checkBoxRemoveItem.Checked = (GetVar("LEG_QUEST_SE_RemoveItem_" + sEvent, "Integer") == "1");
			}
		}

		private void buttonFinish_Click(object sender, EventArgs e)
		{
			// Nothing was found to act on: Load has told the user already.
			if (myBlueprint == null && myVariables == null)
			{
				this.Close();
				return;
			}

			// A new event goes after the ones the object holds; an existing one is written over.
			if (iEventNumber == 0)
			{
				iEventNumber = GetIntVar("LEG_QUEST_SE_Events") + 1;
				SetVar("LEG_QUEST_SE_Events", "Integer", iEventNumber.ToString());
			}
			string sEvent = iEventNumber.ToString();
			SetVar("LEG_QUEST_SE_MyEvent_" + sEvent, "String", sEventName);

			if (bUsesTimes)
			{
				SetVar("LEG_QUEST_SE_Times_" + sEvent, "Integer", dataGridViewTimes.Rows.Count.ToString());
				for (int i = 0; i < dataGridViewTimes.Rows.Count; i++)
				{
					DataGridViewRow myRow = dataGridViewTimes.Rows[i];
					string sRow = sEvent + "_" + (i + 1);
					SetVar("LEG_QUEST_SE_StartTime_" + sRow, "Integer", GetCell(myRow, 1));
					SetVar("LEG_QUEST_SE_EndTime_" + sRow, "Integer", GetCell(myRow, 2));
					SetVar("LEG_QUEST_SE_FlagsOn_" + sRow, "Integer", GetCell(myRow, 3));
					SetVar("LEG_QUEST_SE_FlagsOff_" + sRow, "Integer", GetCell(myRow, 4));
					SetVar("LEG_QUEST_SE_FlagsPreReq_" + sRow, "Integer", GetCell(myRow, 5));
					SetVar("LEG_QUEST_SE_TimeOffOutside_" + sRow, "Integer", GetCell(myRow, 6));
				}
			}
			else
			{
				SetVar("LEG_QUEST_SE_FlagsOn_" + sEvent, "Integer", GetCheckBoxes(groupBoxSetCheckFlags).ToString());
				SetVar("LEG_QUEST_SE_FlagsOff_" + sEvent, "Integer", GetCheckBoxes(groupBoxFlagsOff).ToString());
				SetVar("LEG_QUEST_SE_FlagsPreReq_" + sEvent, "Integer", GetCheckBoxes(groupBoxFlagsPreReq).ToString());
			}

			if (bUsesRequirement)
			{
				// A requirement counts only with a value; without one, the stored type is cleared.
				string sType = "";
				string sValue = comboBoxMulti.Text.Trim();
				RadioButton[] myButtons = RequirementRadioButtons();
				for (int i = 0; i < myButtons.Length; i++)
				{
					if (myButtons[i].Checked)
						sType = sRequirementTypes[i];
				}
				if (sType == "" || sValue == "")
				{
					sType = "";
					sValue = "";
				}
				else if (myRequirementValues.ContainsKey(sValue))
					sValue = myRequirementValues[sValue];

				string sDC = "0";
				string sShowSkill = "0";
				if (sType == "Skill")
				{
					int iDC;
					if (int.TryParse(textBoxSkillDC.Text.Trim(), out iDC))
						sDC = iDC.ToString();
					if (checkBoxShowSkill.Checked)
						sShowSkill = "1";
				}
				SetVar("LEG_QUEST_SE_ReqType_" + sEvent, "String", sType);
				SetVar("LEG_QUEST_SE_ReqValue_" + sEvent, "String", sValue);
				SetVar("LEG_QUEST_SE_ReqDC_" + sEvent, "Integer", sDC);
				SetVar("LEG_QUEST_SE_ReqShowSkill_" + sEvent, "Integer", sShowSkill);
			}

			if (bUsesToggle)
				SetVar("LEG_QUEST_SE_AllowToggle_" + sEvent, "Integer", checkBoxAllowToggle.Checked ? "1" : "0");

			if (bUsesItem)
			{
				// A name from the list is stored as its resref; anything typed is taken as a resref.
				string sItem = comboBoxFirst.Text.Trim();
				if (myItemValues.ContainsKey(sItem))
					sItem = myItemValues[sItem];
				SetVar("LEG_QUEST_SE_ItemReq_" + sEvent, "String", sItem);
				SetVar("LEG_QUEST_SE_RemoveItem_" + sEvent, "Integer", checkBoxRemoveItem.Checked ? "1" : "0");
			}

			// A creature only runs its events through the plug-in's event scripts.
			if (myBlueprint is NWN2CreatureBlueprint)
				leg_common.Scripts.UpdateCreatureScripts((NWN2CreatureBlueprint)myBlueprint);

			this.Hide();
			this.Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.Hide();
			this.Close();
		}

		private void buttonClearFlags_Click(object sender, EventArgs e)
		{
			SetCheckBoxes(groupBoxSetCheckFlags, 0);
		}

		private void buttonClearOffFlags_Click(object sender, EventArgs e)
		{
			SetCheckBoxes(groupBoxFlagsOff, 0);
		}

		private void buttonClearPreReqFlags_Click(object sender, EventArgs e)
		{
			SetCheckBoxes(groupBoxFlagsPreReq, 0);
		}

		/// <summary>
		/// Adds a time of day row from the hour boxes and the three flag groups, then clears them
		/// for the next row.
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			int iStart, iEnd;
			if (!int.TryParse(textBoxFirst.Text.Trim(), out iStart) || !int.TryParse(textBoxSecond.Text.Trim(), out iEnd) ||
				iStart < 0 || iStart > 23 || iEnd < 0 || iEnd > 23)
			{
				MessageBox.Show("Start Hour and End Hour must be whole hours from 0 to 23.", "Set Flag", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			string sOffOutside = (textBoxThird.Text.Trim() == "1") ? "1" : "0";

			dataGridViewTimes.Rows.Add((dataGridViewTimes.Rows.Count + 1).ToString(), iStart.ToString(), iEnd.ToString(),
				GetCheckBoxes(groupBoxSetCheckFlags).ToString(), GetCheckBoxes(groupBoxFlagsOff).ToString(),
				GetCheckBoxes(groupBoxFlagsPreReq).ToString(), sOffOutside);

			textBoxFirst.Text = "";
			textBoxSecond.Text = "";
			textBoxThird.Text = "";
			SetCheckBoxes(groupBoxSetCheckFlags, 0);
			SetCheckBoxes(groupBoxFlagsOff, 0);
			SetCheckBoxes(groupBoxFlagsPreReq, 0);
		}

		private void buttonRemove_Click(object sender, EventArgs e)
		{
			if (dataGridViewTimes.CurrentRow == null)
				return;
			dataGridViewTimes.Rows.RemoveAt(dataGridViewTimes.CurrentRow.Index);
			NumberTimeRows();
		}

		/// <summary>
		/// Loads the double-clicked time row back into the hour boxes and the flag groups and takes
		/// it out of the grid; Add puts it back.
		/// </summary>
		private void dataGridViewTimes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double click on the column headers gives row -1.
			if (e.RowIndex < 0 || e.RowIndex >= dataGridViewTimes.Rows.Count)
				return;
			DataGridViewRow myRow = dataGridViewTimes.Rows[e.RowIndex];

			textBoxFirst.Text = GetCell(myRow, 1);
			textBoxSecond.Text = GetCell(myRow, 2);
			SetCheckBoxes(groupBoxSetCheckFlags, ToInt(GetCell(myRow, 3)));
			SetCheckBoxes(groupBoxFlagsOff, ToInt(GetCell(myRow, 4)));
			SetCheckBoxes(groupBoxFlagsPreReq, ToInt(GetCell(myRow, 5)));
			textBoxThird.Text = GetCell(myRow, 6);

			dataGridViewTimes.Rows.RemoveAt(e.RowIndex);
			NumberTimeRows();
		}

		private void radioButtonFeat_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonFeat.Checked)
				FillRequirementValues("Feat");
		}

		private void radioButtonItem_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonItem.Checked)
				FillRequirementValues("Item");
		}

		private void radioButtonRace_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonRace.Checked)
				FillRequirementValues("Race");
		}

		private void radioButtonSubRace_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonSubRace.Checked)
				FillRequirementValues("SubRace");
		}

		private void radioButtonMinLevel_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonMinLevel.Checked)
				FillRequirementValues("Min Level");
		}

		private void radioButtonMaxLevel_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonMaxLevel.Checked)
				FillRequirementValues("Max Level");
		}

		private void radioButtonAlignment_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonAlignment.Checked)
				FillRequirementValues("Alignment");
		}

		private void radioButtonQuestStarted_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonQuestStarted.Checked)
				FillRequirementValues("Quest Started");
		}

		private void radioButtonQuestNotStarted_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonQuestNotStarted.Checked)
				FillRequirementValues("Quest Not Started");
		}

		private void radioButtonQuestFinished_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonQuestFinished.Checked)
				FillRequirementValues("Quest Finished");
		}

		private void radioButtonSkill_CheckedChanged(object sender, EventArgs e)
		{
			// Only a skill check has a DC and a choice to show the skill.
			labelSkillDC.Enabled = radioButtonSkill.Checked;
			textBoxSkillDC.Enabled = radioButtonSkill.Checked;
			checkBoxShowSkill.Enabled = radioButtonSkill.Checked;
			if (radioButtonSkill.Checked)
				FillRequirementValues("Skill");
		}

		/// <summary>
		/// Fills the requirement value list for a requirement type. Each shown entry maps to the
		/// value stored: a 2DA row number, a level, an alignment name, a quest ID or an item resref.
		/// </summary>
		private void FillRequirementValues(string sType)
		{
			comboBoxMulti.Items.Clear();
			comboBoxMulti.Text = "";
			myRequirementValues.Clear();
			// Levels keep their numeric order.
			comboBoxMulti.Sorted = (sType != "Min Level" && sType != "Max Level");

			switch (sType)
			{
				case "Feat":
					AddRequirement2DAValues("feat", "Constant");
					break;
				case "Race":
					AddRequirement2DAValues("racialtypes", "LABEL");
					break;
				case "SubRace":
					AddRequirement2DAValues("racialsubtypes", "LABEL");
					break;
				case "Skill":
					AddRequirement2DAValues("skills", "Label");
					break;
				case "Min Level":
				case "Max Level":
					for (int i = 1; i <= 30; i++)
						AddRequirementValue(i.ToString(), i.ToString());
					break;
				case "Alignment":
					foreach (string sAlignment in new string[] { "Lawful Good", "Lawful Neutral", "Lawful Evil", "Neutral Good",
						"Neutral", "Neutral Evil", "Chaotic Good", "Chaotic Neutral", "Chaotic Evil" })
						AddRequirementValue(sAlignment, sAlignment);
					break;
				case "Item":
					myRequirementValues = PopulateComboBox(comboBoxMulti, ComboBoxContentType.Item);
					break;
				case "Quest Started":
				case "Quest Not Started":
				case "Quest Finished":
					AddRequirementQuestValues();
					break;
			}
		}

		private void AddRequirementValue(string sShown, string sValue)
		{
			if (sShown == "" || myRequirementValues.ContainsKey(sShown))
				return;
			myRequirementValues.Add(sShown, sValue);
			comboBoxMulti.Items.Add(sShown);
		}

		/// <summary>
		/// Adds the rows of a 2DA table by the given column, stored as the row number. A table the
		/// game data does not have leaves the list empty, and a typed value is stored as typed.
		/// </summary>
		private void AddRequirement2DAValues(string s2DA, string sColumn)
		{
			TwoDAFile my2DA = TwoDAManager.Instance.Get(s2DA);
			if (my2DA == null)
				return;
			for (int i = 0; i < my2DA.RowCount; i++)
				AddRequirementValue(my2DA.GetValue(sColumn, i), i.ToString());
		}

		private void AddRequirementQuestValues()
		{
			QuestConfig myQuestConfig = new QuestConfig();
			leg_common.SQLConnect myConnect = new SQLConnect();
			string queryString = "SELECT `QuestID`, `Title` FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` ORDER BY `Title`";
			try
			{
				MySqlConnection myConnection = new MySqlConnection(myConnect.ConString);
				MySqlCommand myCommand = new MySqlCommand(queryString, myConnection);
				myConnection.Open();
				MySqlDataReader dr = myCommand.ExecuteReader();
				while (dr.Read())
				{
					string sQuestID = dr.GetValue(0).ToString();
					string sTitle = dr.GetValue(1).ToString();
					// Two quests of one title are told apart by their IDs.
					if (myRequirementValues.ContainsKey(sTitle))
						sTitle += " (" + sQuestID + ")";
					AddRequirementValue(sTitle, sQuestID);
				}
				dr.Close();
				myConnection.Close();
			}
			catch (MySqlException ex)
			{ MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
		}

		/// <summary>
		/// Fills a combo box with the entries of the given kind; returns each shown name with its
		/// stored value (for items, the resref).
		/// </summary>
		private Dictionary<string, string> PopulateComboBox(ComboBox myComboBox, ComboBoxContentType myContentType)
		{
			Dictionary<string, string> myValues = new Dictionary<string, string>();
			myComboBox.Items.Clear();

			switch (myContentType)
			{
				case ComboBoxContentType.Item:
					foreach (NWN2ItemBlueprint myItem in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item))
					{
						string sResRef = myItem.ResourceName.ToString();
						string sName = Utility.StripQuotes(myItem.LocalizedName.ToString());
						// The first blueprint of a resref is the one listed.
						if (sResRef == "" || myValues.ContainsValue(sResRef))
							continue;
						if (sName == "")
							sName = sResRef;
						if (myValues.ContainsKey(sName))
							sName += " (" + sResRef + ")";
						myValues.Add(sName, sResRef);
						myComboBox.Items.Add(sName);
					}
					break;
			}
			return myValues;
		}

		/// <summary>
		/// The shown name of a stored value, or the value itself when no entry has it.
		/// </summary>
		private static string GetShownValue(Dictionary<string, string> myValues, string sValue)
		{
			foreach (KeyValuePair<string, string> myPair in myValues)
			{
				if (myPair.Value == sValue)
					return myPair.Key;
			}
			return sValue;
		}

		/// <summary>
		/// Finds the object the code acts on in the toolset's selection and keeps it. Returns its
		/// name, or null when nothing fitting is selected.
		/// </summary>
		private string FindSelectedObject()
		{
			NWN2AreaViewer myViewer = NWN2ToolsetMainForm.App.GetActiveViewer() as NWN2AreaViewer;

			switch (myObjectType)
			{
				case ObjectType.Area:
					if (myViewer != null && myViewer.Area != null)
					{
						myVariables = myViewer.Area.Variables;
						return myViewer.Area.Name;
					}
					break;
				case ObjectType.Instance:
					if (myViewer != null && myViewer.SelectedInstances != null)
					{
						foreach (object mySelected in myViewer.SelectedInstances)
						{
							INWN2Instance myInstance = mySelected as INWN2Instance;
							if (myInstance != null && IsTargetType(myInstance.ObjectType))
							{
								myVariables = myInstance.Variables;
								return myInstance.Tag;
							}
						}
					}
					break;
				case ObjectType.Blueprint:
					object[] mySelection = NWN2ToolsetMainForm.App.BlueprintView.Selection;
					if (mySelection != null)
					{
						foreach (object mySelected in mySelection)
						{
							INWN2Blueprint mySelectedBlueprint = mySelected as INWN2Blueprint;
							if (mySelectedBlueprint != null && IsTargetType(mySelectedBlueprint.ObjectType))
							{
								myBlueprint = mySelectedBlueprint;
								sBlueprintKind = (sTargetType == "Creature") ? "NPC" : sTargetType;
								return myBlueprint.ResourceName.ToString();
							}
						}
					}
					break;
			}
			return null;
		}

		private bool IsTargetType(NWN2ObjectType myType)
		{
			switch (sTargetType)
			{
				case "Creature": return myType == NWN2ObjectType.Creature;
				case "Placeable": return myType == NWN2ObjectType.Placeable;
				case "Trigger": return myType == NWN2ObjectType.Trigger;
				case "Waypoint": return myType == NWN2ObjectType.Waypoint;
			}
			return false;
		}

		private string GetNothingSelectedMessage()
		{
			if (myObjectType == ObjectType.Area)
				return "Open the area in the toolset first, then try again.";

			string sWanted = "a " + sTargetType.ToLower() + (myObjectType == ObjectType.Blueprint ? " blueprint" : " instance");
			if (myObjectType == ObjectType.Blueprint)
			{
				// The usual mistake: the instance in the area is selected, not its blueprint.
				NWN2AreaViewer myViewer = NWN2ToolsetMainForm.App.GetActiveViewer() as NWN2AreaViewer;
				if (myViewer != null && myViewer.SelectedInstances != null && myViewer.SelectedInstances.Length > 0)
					return "This sets flags on a blueprint, but an instance is selected. Select " + sWanted + " in the blueprint palette, then try again.";
				return "Select " + sWanted + " in the blueprint palette first, then try again.";
			}
			return "Select " + sWanted + " in the area first, then try again.";
		}

		/// <summary>
		/// The event's number on the object, or 0 when the object holds no event of that name.
		/// </summary>
		private int FindEventNumber(string sEvent)
		{
			int iEvents = GetIntVar("LEG_QUEST_SE_Events");
			for (int i = 1; i <= iEvents; i++)
			{
				if (GetVar("LEG_QUEST_SE_MyEvent_" + i, "String") == sEvent)
					return i;
			}
			return 0;
		}

		/// <summary>
		/// A local variable of the object ("" when absent): through BlueprintVars on a blueprint,
		/// from the variable list of an instance or area.
		/// </summary>
		private string GetVar(string sName, string sType)
		{
			if (myBlueprint != null)
				return leg_common.BlueprintVars.GetBluePrintVariable(myBlueprint, sName, sType, sBlueprintKind);

			NWN2ScriptVariable myVariable = myVariables.Find(sName);
			if (myVariable == null || myVariable.Value == null)
				return "";
			return myVariable.Value;
		}

		private int GetIntVar(string sName)
		{
			return ToInt(GetVar(sName, "Integer"));
		}

		private void SetVar(string sName, string sType, string sValue)
		{
			if (myBlueprint != null)
				leg_common.BlueprintVars.UpdateBluePrintVariable(myBlueprint, sName, sType, sValue, sBlueprintKind);
			else
				myVariables.Set(sName, sType, sValue);
		}

		private static int ToInt(string sValue)
		{
			int iValue;
			if (int.TryParse(sValue, out iValue))
				return iValue;
			return 0;
		}

		private static string GetCell(DataGridViewRow myRow, int iCell)
		{
			object myValue = myRow.Cells[iCell].Value;
			return (myValue == null) ? "" : myValue.ToString();
		}

		private void NumberTimeRows()
		{
			for (int i = 0; i < dataGridViewTimes.Rows.Count; i++)
				dataGridViewTimes.Rows[i].Cells[0].Value = (i + 1).ToString();
		}

		/// <summary>
		/// The mask of the ticked boxes of a flag group: each box's bit is its Tag.
		/// </summary>
		private static int GetCheckBoxes(GroupBox myGroup)
		{
			int iMask = 0;
			foreach (Control myControl in myGroup.Controls)
			{
				CheckBox myCheckBox = myControl as CheckBox;
				if (myCheckBox != null && myCheckBox.Checked)
					iMask |= ToInt(Convert.ToString(myCheckBox.Tag));
			}
			return iMask;
		}

		private static void SetCheckBoxes(GroupBox myGroup, int iMask)
		{
			foreach (Control myControl in myGroup.Controls)
			{
				CheckBox myCheckBox = myControl as CheckBox;
				if (myCheckBox == null)
					continue;
				int iBit = ToInt(Convert.ToString(myCheckBox.Tag));
				myCheckBox.Checked = (iBit != 0 && (iMask & iBit) == iBit);
			}
		}

		private static void ShowControls(params Control[] myControls)
		{
			foreach (Control myControl in myControls)
			{
				myControl.Visible = true;
				myControl.Enabled = true;
			}
		}
	}
}
