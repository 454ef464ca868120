/*
 * Turns the selected row of a quest objective grid into a flat list of variable entries, with one
 * static save method per objective type. Each method first reads its cells from the row under the
 * grid's current cell. It then deletes every entry already in the shared list that has the same
 * objective number, and appends fresh entries carrying that number, a target, a variable name, a
 * text value and a type label. Because deletion is keyed only on the objective number, re-saving
 * an objective replaces its whole set, even when its type changed between saves. Every cell read
 * and conversion runs before the deletion, so a read that throws leaves the list as it was.
 */
using System;

namespace Legends_Quest_Plugin
{
    /// <summary>
    /// Groups the save methods, one per objective type. They keep nothing between calls and work
    /// only on the grid, list and numbers passed in. Most of them share one column layout: cell 3
    /// feeds LEG_QUEST_PCNeeds_, cell 4 the target tag, cell 26 the message, cells 27 and 28 the
    /// flags, cell 30 the alternate progress bar and cells 31 to 34 the timer settings.
    /// </summary>
    class ObjectiveSaves
    {
        private System.Collections.Generic.List<string> VFXTypes = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Writes exactly five entries for an escort objective, all under the literal target NPS
        /// rather than a tag or NPC number. Cell 3 becomes the last waypoint value and cell 5 the
        /// finish message. Unlike the other saves, it takes no NPC number and writes no quest ID
        /// entry, so the quest ID appears only inside two of the strings built below.
        /// </summary>
        public static void SaveEscortNPC(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID)
        {
            // Every read goes through the row of the grid's current cell. If no cell is current,
            // CurrentCell is null and the read throws. A cell whose Value is null throws on
            // ToString. Either way the failure comes before the list is touched.
            string _myDescription = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
            string _myReturnWP = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
            string _EscortFinishMsg = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            // Walks the list backwards so that RemoveAt only shifts entries already examined. With
            // objective numbers [1, 2, 2, 3] and iObjective 2, index 3 stays, index 2 goes giving
            // [1, 2, 3], index 1 goes giving [1, 3], and index 0 stays. A forward loop would step
            // past the second 2 after the first removal.
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            // From here on the same _tmpVar is refilled before each Add. All five fields it
            // carries are assigned again every time, so nothing from the previous entry's settings
            // leaks into the next one.
            _tmpVar.ObjectiveNumber = iObjective;
            // The literal target NPS is used for all five entries of this save and appears in no
            // other save in this class.
            _tmpVar.Target = "NPS";
            _tmpVar.VarName = "LEG_AI_WalkRoute";
            // The route value is escort_ followed by the quest ID text, so a quest ID of q7 gives
            // escort_q7; an empty quest ID leaves just the prefix.
            _tmpVar.VarValue = "escort_" + sQuestID;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "NPS";
            _tmpVar.VarName = "LEG_QUEST_Escort";
            _tmpVar.VarValue = "1";
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "NPS";
            // Here the quest ID goes into the variable name, not the value: for q7 the name
            // becomes LEG_QUEST_Escort_1_q7 with value 1.
            _tmpVar.VarName = "LEG_QUEST_Escort_1_" + sQuestID;
            _tmpVar.VarValue = "1";
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "NPS";
            _tmpVar.VarName = "LEG_QUEST_EscortLastWP";
            // The cell 3 text is stored without parsing. The Integer label is the only thing
            // marking it numeric, so this save never fails on a non-numeric waypoint cell.
            _tmpVar.VarValue = _myReturnWP.ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "NPS";
            _tmpVar.VarName = "LEG_QUEST_EscortFinishMsg";
            // The finish message from cell 5 is copied verbatim, including any empty text.
            _tmpVar.VarValue = _EscortFinishMsg;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);
        }

        /// <summary>
        /// Writes two to four entries under a target built from NPC and the number in cell 3, for
        /// example NPC4 when the cell holds 4. The two entries that are always written record this
        /// objective's number and the NPC number iNPC it belongs to. The two optional ones depend
        /// on how cell 3 compares with iNPC and on whether cell 7 reads exactly TRUE.
        /// </summary>
        public static void SaveSpeakToNPC(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID, int iNPC)
        {
            string _myDescription = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
            string _OtherQuestsDone = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString();
            // Convert.ToInt32 throws FormatException when cell 3 is not a whole number, such as
            // blank text or 4.5. That happens before any entry is removed, so the previous set for
            // this objective survives a bad cell.
            int _MyNPC = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString());
            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            // Entries for this objective are cleared under every target, not just the NPC target
            // written below. Switching an objective from a tag-based type to this one therefore
            // drops the old tag entries too.
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            _tmpVar.ObjectiveNumber = iObjective;
            // The target is built from the parsed number, so a cell holding 04 gives NPC4, not
            // NPC04, and a leading plus or surrounding spaces vanish the same way.
            _tmpVar.Target = "NPC" + _MyNPC.ToString();
            _tmpVar.VarName = "LEG_QUEST_IsObjective_";
            // The value is iObjective as text, so every entry in this set carries the objective
            // number twice: once in ObjectiveNumber and once here.
            _tmpVar.VarValue = (iObjective).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "NPC" + _MyNPC.ToString();
            _tmpVar.VarName = "LEG_QUEST_ObjectiveFor_";
            // iNPC is written as the owning NPC number, so this entry links the referenced NPC
            // back to the NPC whose objective list is being saved.
            _tmpVar.VarValue = (iNPC).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Added only when the referenced NPC number is strictly lower than iNPC. With cell 3
            // at 2 and iNPC 3 the entry is written; with both at 3, or cell 3 at 5, it is not.
            if (_MyNPC < iNPC)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = "NPC" + _MyNPC.ToString();
                _tmpVar.VarName = "LEG_QUEST_CompleteOldObjectives_";
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }

            // Only the exact text TRUE adds the entry. Any other text, including other letter
            // cases such as True, leaves it out.
            if (_OtherQuestsDone == "TRUE")
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = "NPC" + _MyNPC.ToString();
                _tmpVar.VarName = "LEG_QUEST_OtherObjectivesDone_";
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }

        }

        /// <summary>
        /// Builds eighteen entries for an objective where an item is used on a creature. Fifteen go
        /// under the tag from cell 4, and the three timer settings from cells 31 to 33 go under the
        /// literal target OBJQID. Several values are fixed in code rather than read from the row:
        /// the action text Corpse, a minimum and maximum quantity of 1, a tool-target value of 1
        /// and a tool-effect value of 606. It writes no advance or finisher entries, since it takes
        /// no parameters for them.
        /// </summary>
        public static void SaveUseItemMob(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID, int iNPC)
        {
            // The row must have non-null values in every cell read here, including cells 1, 5, 6,
            // 10 and 11. A null in any of them throws before the list is cleared.
            string _myDescription = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
            string _MyItem = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value.ToString();
            string _UsedOn = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
            string _Tag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString();

            // Cell 8 must hold a whole number. Otherwise Convert.ToInt32 throws FormatException
            // while the list is still untouched.
            int _NumberOfLoots = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value.ToString());

            string _MobDeath = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[11].Value.ToString();
            string _MobDeathEffect = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[10].Value.ToString();
            string _ItemNeeded = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[9].Value.ToString();

            // Cell 13 has the same whole-number requirement as cell 8, so a row can fail to save
            // here even when every value written below is valid text.
            int _ItemChance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[13].Value.ToString());

            string _MyNPC = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();

            string _ItemMessage = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[16].Value.ToString();

            // Cells 26 and 27 supply the alternate message and the personal flag. These are the
            // same columns the other tag-based saves read for those two entries.
            string _SE_FriendsDone = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
            string _SE_MyFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value.ToString();

            string _SE_AltProgressBar = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
            string _TimerBarDuration = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
            string _TimerOn = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString();
            string _TimerOff = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString();
            string _TimerFailFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value.ToString();

            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            // Clearing before appending makes a re-save repeatable: saving the same row twice
            // leaves one set of eighteen entries, not thirty-six.
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            // Every entry except the three timer settings is stored under the raw cell 4 text, so
            // two objectives given the same tag write same-named variables to the same target.
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_QuestID_";
            _tmpVar.VarValue = sQuestID;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save is objective
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_IsObjective_";
            _tmpVar.VarValue = (iObjective).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Save is objective for
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ObjectiveFor_";
            _tmpVar.VarValue = (iNPC).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Save the Action
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Action_";
            // The action text Corpse is fixed in code and is also the action written by the
            // placeable use-item save.
            _tmpVar.VarValue = "Corpse"; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_PCNeeds_";
            // The cell 3 text goes in unparsed under an Integer label. The NPC-targeted saves, by
            // contrast, run the same cell through Convert.ToInt32 first.
            _tmpVar.VarValue = _MyNPC;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Item_";
            // The item name is the cell 9 text, the same column the place, search, drop and
            // placeable use-item saves read for their item entry.
            _tmpVar.VarValue = _ItemNeeded;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_MinQty_";
            // Both quantity bounds are fixed at 1, so the row has no say in how many items this
            // objective involves.
            _tmpVar.VarValue = "1";
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // How many of the 1 have to be found
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_MaxQty_";
            _tmpVar.VarValue = "1";
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Chance to get the 1 (Out of 100)
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Chance_";
            // The value is the cell 16 text, the same column the creature-loot and placeable
            // use-item saves use for their chance entry. It is stored without parsing.
            _tmpVar.VarValue = _ItemMessage;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            //Save the original item needed for item non-removal
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ItemToolTarget_";
            // Fixed at 1 whatever the row holds. The grid has no column that feeds this entry.
            _tmpVar.VarValue = "1";
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            //Save the original item needed for item non-removal
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ItemToolEffect_";
            // The value 606 is fixed in code. Changing it alters what every later save of this
            // objective type writes, and the placeable use-item save writes the same literal
            // separately.
            _tmpVar.VarValue = "606";
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltMessage_";
            _tmpVar.VarValue = _SE_FriendsDone;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_MyFlag_";
            _tmpVar.VarValue = _SE_MyFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltProgBar_";
            // The alternate progress bar text from cell 30 is copied as is under a String label.
            _tmpVar.VarValue = _SE_AltProgressBar;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            // These three timer entries go under the literal target OBJQID rather than the tag,
            // while the fail flag below stays under the tag. The same split is repeated in every
            // save here that writes timer settings.
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_INFO_TimerBarDuration_";
            _tmpVar.VarValue = _TimerBarDuration;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerRequired_";
            // Cell 32 feeds TimerRequired and cell 33 feeds TimerOff; both are stored as unparsed
            // text labelled Integer.
            _tmpVar.VarValue = _TimerOn;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerOff_";
            _tmpVar.VarValue = _TimerOff;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            // The cell 34 fail flag is the only timer-related entry stored under the tag rather
            // than under OBJQID.
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_TimerSEFail_";
            _tmpVar.VarValue = _TimerFailFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);
        }

        /// <summary>
        /// Writes the same two to four NPC-targeted entries as SaveSpeakToNPC, from the same cells
        /// 3 and 7, in the same order. Identical rows therefore give identical lists for the two
        /// objective types, and a change to one is needed in the other for them to stay matched.
        /// </summary>
        public static void SaveDeliverItem(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID, int iNPC)
        {
            string _myDescription = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
            string _OtherQuestsDone = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString();
            // Parsed before anything is removed, so a non-numeric cell 3 throws and leaves the
            // earlier entries for this objective in place.
            int _MyNPC = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString());
            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            // This removal is keyed on the objective number alone, exactly as in the other saves,
            // so entries under any target are cleared.
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            _tmpVar.ObjectiveNumber = iObjective;
            // The target follows the parsed number: a cell holding 12 gives NPC12.
            _tmpVar.Target = "NPC" + _MyNPC.ToString();
            _tmpVar.VarName = "LEG_QUEST_IsObjective_";
            _tmpVar.VarValue = (iObjective).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "NPC" + _MyNPC.ToString();
            // Records the NPC number iNPC that owns this objective, as the speak save does.
            _tmpVar.VarName = "LEG_QUEST_ObjectiveFor_";
            _tmpVar.VarValue = (iNPC).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Strict comparison again: with iNPC 1, only a cell 3 value of 0 or below writes this
            // entry.
            if (_MyNPC < iNPC)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = "NPC" + _MyNPC.ToString();
                _tmpVar.VarName = "LEG_QUEST_CompleteOldObjectives_";
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }

            // Only the exact text TRUE adds this entry; the check does not trim or change case.
            if (_OtherQuestsDone == "TRUE")
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = "NPC" + _MyNPC.ToString();
                _tmpVar.VarName = "LEG_QUEST_OtherObjectivesDone_";
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }

        }

        /// <summary>
        /// Writes eleven entries for a kill objective, eight under the tag from cell 4 and three
        /// timer settings under OBJQID, then up to two more driven by parameters rather than by the
        /// grid. Because myAdvanceNPC and myFinisher come from the caller, the same row can save to
        /// different lists depending on them.
        /// </summary>
        public static void SaveKillSomething(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID, int iNPC, int myAdvanceNPC, int myFinisher)
        {
            // Cell 4 supplies the tag under which every entry except the three timer settings is
            // stored.
            string _Tag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString();
            string _MyNPC = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
            // Cells 26 and 27 hold the kill message and flag. They land in the shared AltMessage
            // and SE_MyFlag names used by the other tag-based saves.
            string _KillMsg = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
            string _KillFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value.ToString();
            // The four timer cells 31 to 34 are read as text and written without parsing, so an
            // empty cell becomes an empty value labelled Integer.
            string _TimerBarDuration = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
            string _TimerOn = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString();
            string _TimerOff = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString();
            string _TimerFailFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value.ToString();

            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            //Clear existing vars, in case of editing
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                // The match is on objective number alone, so Target and VarName play no part in
                // what is cleared.
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_QuestID_";
            // sQuestID is stored unchanged under a String label, under the same name every
            // tag-based save uses.
            _tmpVar.VarValue = sQuestID;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save is objective
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_IsObjective_";
            // The objective number is written as text, so objective 3 gives the value 3 here and 3
            // in ObjectiveNumber.
            _tmpVar.VarValue = (iObjective).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ObjectiveFor_";
            // iNPC records which NPC this objective belongs to. Here it is converted straight from
            // the parameter, with no grid read involved.
            _tmpVar.VarValue = iNPC.ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Save the Action
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Action_";
            // The action text Kill is fixed in code. Each save that writes an action uses its own
            // literal: Corpse, Kill, Destroying, Placing, Searching, Drop, Explore or Examining.
            _tmpVar.VarValue = "Kill"; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_PCNeeds_";
            // Cell 3 goes in unparsed under an Integer label, so this save accepts any text there.
            _tmpVar.VarValue = _MyNPC;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltMessage_";
            // The message from cell 26 is copied verbatim, with nothing checked.
            _tmpVar.VarValue = _KillMsg;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            // This is the same flag name that the other objective types write.
            _tmpVar.VarName = "LEG_QUEST_SE_MyFlag_";
            _tmpVar.VarValue = _KillFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_INFO_TimerBarDuration_";
            // The timer bar duration from cell 31 is stored under OBJQID like the other two timer
            // settings.
            _tmpVar.VarValue = _TimerBarDuration;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerRequired_";
            _tmpVar.VarValue = _TimerOn;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerOff_";
            _tmpVar.VarValue = _TimerOff;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            // This is the same name that the other objective types use for this cell.
            _tmpVar.VarName = "LEG_QUEST_TimerSEFail_";
            _tmpVar.VarValue = _TimerFailFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Zero or negative skips the entry, and any positive value is written as given: 2 is
            // stored as 2.
            if (myAdvanceNPC > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_NPCAdvance_";
                _tmpVar.VarValue = myAdvanceNPC.ToString();
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar); 
            }

            // Any positive finisher value, for example 5, writes the fixed value 1, so the
            // parameter acts only as an on switch.
            if (myFinisher > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_Finisher_";
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar); 
            }
        }

        /// <summary>
        /// Follows the kill save's shape with action Destroying and two more entries: the party
        /// flag from cell 28 and the alternate progress bar from cell 30. That gives thirteen
        /// entries before the optional advance and finisher ones.
        /// </summary>
        public static void SaveDestroyPlaceable(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID, int iNPC, int myAdvanceNPC, int myFinisher)
        {
            // The tag comes from cell 4, and cell 3 supplies the PCNeeds value as text.
            string _Tag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString();
            string _MyNPC = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
            string _DestroyMsg = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
            string _DestroyFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value.ToString();
            // Cell 28 holds the party flag. Only this save and the place, examine and listen saves
            // write it, under LEG_QUEST_SE_PartyOBJ_.
            string _DestroyFlagFriend = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[28].Value.ToString();
            string _SE_AltProgressBar = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
            string _TimerBarDuration = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
            string _TimerOn = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString();
            string _TimerOff = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString();
            string _TimerFailFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value.ToString();
     
            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            //Clear existing vars, in case of editing
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                // Clearing by objective number here also removes entries written for the same
                // number by any other objective type.
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_QuestID_";
            // The quest ID is stored first so the tag's set starts the same way as every other
            // tag-based save.
            _tmpVar.VarValue = sQuestID;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save is objective
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_IsObjective_";
            // The objective number is repeated as text in the value.
            _tmpVar.VarValue = (iObjective).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ObjectiveFor_";
            _tmpVar.VarValue = iNPC.ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);


            // Save the Action
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Action_";
            // The action text Destroying is fixed in code for this objective type.
            _tmpVar.VarValue = "Destroying"; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);


            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_PCNeeds_";
            // Unparsed cell 3 text under an Integer label, as in the kill save.
            _tmpVar.VarValue = _MyNPC;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltMessage_";
            _tmpVar.VarValue = _DestroyMsg;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_PartyOBJ_";
            // The party flag from cell 28 is written before the personal flag from cell 27, though
            // both sit under the same tag.
            _tmpVar.VarValue = _DestroyFlagFriend;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_MyFlag_";
            _tmpVar.VarValue = _DestroyFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltProgBar_";
            _tmpVar.VarValue = _SE_AltProgressBar;
            // The cell 30 text is written as the alternate progress bar, unchanged.
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            // The timer setting goes under OBJQID, not the tag, matching the split in the other
            // saves.
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_INFO_TimerBarDuration_";
            _tmpVar.VarValue = _TimerBarDuration;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerRequired_";
            _tmpVar.VarValue = _TimerOn;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerOff_";
            _tmpVar.VarValue = _TimerOff;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_TimerSEFail_";
            // The fail flag from cell 34 stays under the tag.
            _tmpVar.VarValue = _TimerFailFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Written only for a positive advance number; that number is stored as its decimal
            // text.
            if (myAdvanceNPC > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_NPCAdvance_";
                _tmpVar.VarValue = myAdvanceNPC.ToString();
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }

            // A positive finisher value always becomes the text 1.
            if (myFinisher > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_Finisher_";
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }
        }

        /// <summary>
        /// Saves a placing objective: fourteen entries always, then up to three optional ones. The
        /// extra lookup in the visualeffects table turns the drop effect name from cell 15 into a
        /// row number. That number is written as LEG_QUEST_PlaceEffect_ unless it is -1.
        /// </summary>
        public static void SavePutItem(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID, int iNPC, int myAdvanceNPC, int myFinisher)
        {
            string _Tag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString(); //column9 is the items
            // Cell 9 gives the item that must be placed.
            string _MyItem = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[9].Value.ToString();
            string _DropEffect = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[15].Value.ToString();
            string _MyNPC = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
            // Spaces become underscores before the lookup, so a cell reading Blue Glow is looked
            // up as Blue_Glow in the LABEL column. The result goes through Convert.ToInt32, which
            // throws if it is not a whole number. This happens before the list is cleared.
            int _PlaceEffect = Convert.ToInt32(leg_common.ComboBoxes.Get2DARowIndex("visualeffects","LABEL",_DropEffect.Replace(" ","_")));
            // Cells 26 to 28 hold the message, the personal flag and the party flag, in the same
            // columns as the destroy and examine saves.
            string _PlaceMsg = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
            string _PlaceFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value.ToString();
            string _PlaceFlagFriend = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[28].Value.ToString();
            string _SE_AltProgressBar = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
            string _TimerBarDuration = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
            string _TimerOn = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString();
            string _TimerOff = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString();
            string _TimerFailFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value.ToString();
     
            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            //Clear existing vars, in case of editing
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                // The backward walk keeps indices valid while removing this objective's old
                // entries.
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_QuestID_";
            // The quest ID is stored verbatim as the first entry.
            _tmpVar.VarValue = sQuestID;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save is objective
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_IsObjective_";
            // The objective number is written as text.
            _tmpVar.VarValue = (iObjective).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ObjectiveFor_";
            // The owning NPC number iNPC is written as text.
            _tmpVar.VarValue = iNPC.ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);


            // Save the Action
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Action_";
            // The action text Placing is fixed in code.
            _tmpVar.VarValue = "Placing"; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);


            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_PCNeeds_";
            // Cell 3 text under an Integer label.
            _tmpVar.VarValue = _MyNPC;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Item_";
            // The item from cell 9 goes in as text; it is not checked against any item list here.
            _tmpVar.VarValue = _MyItem; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltMessage_";
            _tmpVar.VarValue = _PlaceMsg;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_PartyOBJ_";
            // The party flag from cell 28.
            _tmpVar.VarValue = _PlaceFlagFriend;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_MyFlag_";
            // The personal flag from cell 27.
            _tmpVar.VarValue = _PlaceFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltProgBar_";
            // The alternate progress bar from cell 30.
            _tmpVar.VarValue = _SE_AltProgressBar;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_INFO_TimerBarDuration_";
            // The three timer settings go under OBJQID.
            _tmpVar.VarValue = _TimerBarDuration;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerRequired_";
            _tmpVar.VarValue = _TimerOn;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerOff_";
            _tmpVar.VarValue = _TimerOff;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_TimerSEFail_";
            // The fail flag stays under the tag.
            _tmpVar.VarValue = _TimerFailFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // -1 skips the entry, while any other number, including 0, is written as the effect
            // row.
            if (_PlaceEffect != -1)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_PlaceEffect_";
                _tmpVar.VarValue = _PlaceEffect.ToString();
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }

            // Written only when the caller passes a positive advance number.
            if (myAdvanceNPC > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_NPCAdvance_";
                _tmpVar.VarValue = myAdvanceNPC.ToString();
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }

            // A positive finisher value writes the fixed text 1.
            if (myFinisher > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_Finisher_";
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }
        }

        /// <summary>
        /// Saves a search objective with action Searching and the item from cell 9, thirteen
        /// entries in all before the optional advance and finisher ones. Unlike the destroy, place
        /// and examine saves, it writes no party flag entry even if cell 28 holds a value.
        /// </summary>
        public static void SaveLootPlaceable(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID, int iNPC, int myAdvanceNPC, int myFinisher)
        {
            // The entry holder is created before the cell reads here. A failed read still leaves
            // the list unchanged, because removal comes after all reads.
            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            string _Tag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString();
            string _MyItem = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[9].Value.ToString();
            string _MyNPC = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
            // Cells 26 and 27 give the search message and the personal flag.
            string _SearchMsg = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
            string _SearchFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value.ToString();
            string _SE_AltProgressBar = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
            string _TimerBarDuration = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
            string _TimerOn = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString();
            string _TimerOff = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString();
            string _TimerFailFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value.ToString();

            //Clear existing vars, in case of editing
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                // This clears the old set for this objective number before the new one is added.
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_QuestID_";
            // The quest ID is stored as text.
            _tmpVar.VarValue = sQuestID;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save is objective
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_IsObjective_";
            // The objective number is written as text.
            _tmpVar.VarValue = (iObjective).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ObjectiveFor_";
            // The owning NPC number is written as text.
            _tmpVar.VarValue = iNPC.ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Save the Action
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Action_";
            // The action text Searching is fixed in code.
            _tmpVar.VarValue = "Searching"; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_PCNeeds_";
            // Cell 3 text under an Integer label.
            _tmpVar.VarValue = _MyNPC;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Item_";
            // The item from cell 9 is the one this search objective hands out or looks for.
            _tmpVar.VarValue = _MyItem; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltMessage_";
            // The message from cell 26.
            _tmpVar.VarValue = _SearchMsg;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_MyFlag_";
            // The personal flag from cell 27.
            _tmpVar.VarValue = _SearchFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltProgBar_";
            // The cell 30 progress bar text.
            _tmpVar.VarValue = _SE_AltProgressBar;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_INFO_TimerBarDuration_";
            // The timer settings go under OBJQID.
            _tmpVar.VarValue = _TimerBarDuration;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerRequired_";
            _tmpVar.VarValue = _TimerOn;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerOff_";
            _tmpVar.VarValue = _TimerOff;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            // The fail flag stays under the tag.
            _tmpVar.VarName = "LEG_QUEST_TimerSEFail_";
            _tmpVar.VarValue = _TimerFailFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Optional advance entry for a positive number.
            if (myAdvanceNPC > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_NPCAdvance_";
                _tmpVar.VarValue = myAdvanceNPC.ToString();
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }

            // Optional finisher entry, always valued 1.
            if (myFinisher > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_Finisher_";
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }
        }

        /// <summary>
        /// Saves a drop objective: sixteen fixed entries, including minimum and maximum quantities
        /// of 1 and a chance value taken from cell 16, then optional advance and finisher entries.
        /// It matches the search save apart from action Drop and the three quantity and chance
        /// entries.
        /// </summary>
        public static void SaveLootCreature(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID, int iNPC, int myAdvanceNPC, int myFinisher)
        {
            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            string _Tag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString(); //column9 is the items
            string _MyItem = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[9].Value.ToString();
            string _MyNPC = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
            // Cell 16 feeds the chance entry below, stored as text and not range-checked here.
            string _DropFrom= myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[16].Value.ToString();
            string _DropMsg = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
            string _DropFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value.ToString();
            string _SE_AltProgressBar = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
            string _TimerBarDuration = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
            string _TimerOn = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString();
            string _TimerOff = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString();
            string _TimerFailFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value.ToString();
     
            //Clear existing vars, in case of editing
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                // The old entries for this objective number are removed in reverse order.
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_QuestID_";
            // The quest ID is stored as text.
            _tmpVar.VarValue = sQuestID;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save is objective
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_IsObjective_";
            // The objective number is written as text.
            _tmpVar.VarValue = (iObjective).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ObjectiveFor_";
            // The owning NPC number is written as text.
            _tmpVar.VarValue = iNPC.ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Save the Action
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Action_";
            // The action text Drop is fixed in code.
            _tmpVar.VarValue = "Drop"; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_PCNeeds_";
            // Cell 3 text under an Integer label.
            _tmpVar.VarValue = _MyNPC;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Item_";
            // The item from cell 9.
            _tmpVar.VarValue = _MyItem; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // How many of the 1 have to be found
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_MinQty_";
            // Both quantity bounds are fixed at 1, so each drop objective involves exactly one
            // item.
            _tmpVar.VarValue = "1";
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // How many of the 1 have to be found
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_MaxQty_";
            _tmpVar.VarValue = "1";
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Chance to get the 1 (Out of 100)
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Chance_";
            // The chance value is the cell 16 text without parsing; a non-numeric cell still
            // saves, labelled Integer.
            _tmpVar.VarValue = _DropFrom;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltMessage_";
            // The message from cell 26.
            _tmpVar.VarValue = _DropMsg;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_MyFlag_";
            // The personal flag from cell 27.
            _tmpVar.VarValue = _DropFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltProgBar_";
            // The alternate progress bar from cell 30.
            _tmpVar.VarValue = _SE_AltProgressBar;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_INFO_TimerBarDuration_";
            // The timer settings go under OBJQID.
            _tmpVar.VarValue = _TimerBarDuration;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerRequired_";
            _tmpVar.VarValue = _TimerOn;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerOff_";
            _tmpVar.VarValue = _TimerOff;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_TimerSEFail_";
            // The fail flag stays under the tag.
            _tmpVar.VarValue = _TimerFailFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Optional advance entry.
            if (myAdvanceNPC > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_NPCAdvance_";
                _tmpVar.VarValue = myAdvanceNPC.ToString();
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }

            // Optional finisher entry valued 1.
            if (myFinisher > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_Finisher_";
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }
        }

        /// <summary>
        /// Saves an exploration objective whose target tag is built from iNPC, iObjective and
        /// sQuestID instead of being read from the grid, so the entries follow the objective's
        /// position. It always writes nine entries, then ForceName, advance and finisher when each
        /// is enabled. It writes no PCNeeds, message or progress bar entries.
        /// </summary>
        public static void SaveDiscoverPlace(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID, int iNPC, int myAdvanceNPC, int myFinisher)
        {
            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            // _ForceName is normalised to exactly TRUE or FALSE. Only the exact cell 7 text TRUE
            // switches it on.
            string _ForceName = "FALSE";
            if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString() == "TRUE")
            {
                _ForceName = "TRUE";
            }
            // Cell 27 is the only flag read; the timer cells 31 to 34 follow as in the other
            // saves.
            string _DiscoverFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value.ToString();
            string _TimerBarDuration = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
            string _TimerOn = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString();
            string _TimerOff = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString();
            string _TimerFailFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value.ToString();
     

            //Clear existing vars, in case of editing
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                // Removal runs before the tag is built, but the tag cannot fail, so the order does
                // not change the outcome.
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            // Hardcode the objective trigger name
            string _Tag = "leg_quest_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID;


            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            // Tag example: iNPC 3, iObjective 2 and quest ID q7 give leg_quest_3_2_q7. Renumbering
            // the objective or its NPC changes the tag that later saves write under.
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_QuestID_";
            _tmpVar.VarValue = sQuestID;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save is objective
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_IsObjective_";
            // The objective number is written as text, and also appears inside the tag itself.
            _tmpVar.VarValue = (iObjective).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ObjectiveFor_";
            // The owning NPC number is written as text and is also embedded in the tag.
            _tmpVar.VarValue = iNPC.ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Save the Action
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Action_";
            // The action text Explore is fixed in code.
            _tmpVar.VarValue = "Explore"; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_MyFlag_";
            // The personal flag from cell 27 is the only flag this save writes.
            _tmpVar.VarValue = _DiscoverFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_INFO_TimerBarDuration_";
            // The timer settings go under OBJQID.
            _tmpVar.VarValue = _TimerBarDuration;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerRequired_";
            _tmpVar.VarValue = _TimerOn;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerOff_";
            _tmpVar.VarValue = _TimerOff;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_TimerSEFail_";
            // The fail flag stays under the built tag.
            _tmpVar.VarValue = _TimerFailFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // The entry is added only when cell 7 read exactly TRUE, and its value is always 1.
            if (_ForceName == "TRUE")
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_ForceName_";
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }

            // Optional advance entry for a positive number.
            if (myAdvanceNPC > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_NPCAdvance_";
                _tmpVar.VarValue = myAdvanceNPC.ToString();
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }

            // Optional finisher entry valued 1.
            if (myFinisher > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_Finisher_";
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }
        }

        /// <summary>
        /// Saves an examine objective: fourteen entries with action Examining, then optional
        /// advance and finisher entries. It is the only save here that writes
        /// LEG_QUEST_ExaminedMsg_, taken from cell 10, alongside the usual message from cell 26.
        /// </summary>
        public static void SaveExaminePlaceable(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID, int iNPC, int myAdvanceNPC, int myFinisher)
        {
            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            string _Tag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString(); //column9 is the items
            string _MyNPC = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
            // Cell 10 holds the examined message and cell 26 the alternate message. The two are
            // written to different names.
            string _ExaminedMsg = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[10].Value.ToString();
            string _ExamineMsg = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
            string _ExamineFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value.ToString();
            // Cell 28 supplies the party flag, as in the destroy and place saves.
            string _ExamineFlagFriend = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[28].Value.ToString();
            string _SE_AltProgressBar = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
            string _TimerBarDuration = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
            string _TimerOn = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString();
            string _TimerOff = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString();
            string _TimerFailFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value.ToString();
     
            //Clear existing vars, in case of editing
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                // Every entry for this objective number is cleared first, whatever its target.
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_QuestID_";
            // The quest ID is stored as text.
            _tmpVar.VarValue = sQuestID;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save is objective
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_IsObjective_";
            // The objective number is written as text.
            _tmpVar.VarValue = (iObjective).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ObjectiveFor_";
            // The owning NPC number is written as text.
            _tmpVar.VarValue = iNPC.ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Save the Action
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Action_";
            // The action text Examining is fixed in code.
            _tmpVar.VarValue = "Examining"; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_PCNeeds_";
            // Cell 3 text under an Integer label.
            _tmpVar.VarValue = _MyNPC; 
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ExaminedMsg_";
            // The cell 10 text is stored verbatim under a String label.
            _tmpVar.VarValue = _ExaminedMsg; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltMessage_";
            _tmpVar.VarValue = _ExamineMsg;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_PartyOBJ_";
            // The party flag from cell 28.
            _tmpVar.VarValue = _ExamineFlagFriend;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_MyFlag_";
            // The personal flag from cell 27.
            _tmpVar.VarValue = _ExamineFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltProgBar_";
            // The alternate progress bar from cell 30.
            _tmpVar.VarValue = _SE_AltProgressBar;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_INFO_TimerBarDuration_";
            // The timer settings go under OBJQID.
            _tmpVar.VarValue = _TimerBarDuration;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerRequired_";
            _tmpVar.VarValue = _TimerOn;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerOff_";
            _tmpVar.VarValue = _TimerOff;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_TimerSEFail_";
            // The fail flag stays under the tag.
            _tmpVar.VarValue = _TimerFailFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Optional advance entry.
            if (myAdvanceNPC > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_NPCAdvance_";
                _tmpVar.VarValue = myAdvanceNPC.ToString();
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }

            // Optional finisher entry valued 1.
            if (myFinisher > 0)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_Finisher_";
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }
        }

        /// <summary>
        /// Saves an obtain-item objective with six entries under the cell 4 tag; it writes no
        /// action, item or timer entries. For a Collection quest it adds four more: NPCID 1, an
        /// objective advance to iObjective, an NPC advance to 2 and a starter flag. That gives ten
        /// entries in all.
        /// </summary>
        public static void SaveObtainItem(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID, int iNPC, leg_common.QuestType myQuestType)
        {
            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            string _Tag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString(); //column9 is the items

            // Only cells 3, 4, 26 and 27 are read, so this save ignores the timer columns even
            // when they are filled.
            string _MyNPC = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
            string _TookMsg = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
            string _TookFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value.ToString();
     
            //Clear existing vars, in case of editing
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                // Old entries for this objective number go first, including any Collection extras
                // from an earlier save.
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_QuestID_";
            // The quest ID is stored as text.
            _tmpVar.VarValue = sQuestID;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save is objective
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_IsObjective_";
            // The objective number is written as text.
            _tmpVar.VarValue = (iObjective).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ObjectiveFor_";
            // The owning NPC number is written as text.
            _tmpVar.VarValue = iNPC.ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_PCNeeds_";
            // Cell 3 text under an Integer label.
            _tmpVar.VarValue = _MyNPC;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltMessage_";
            // The message from cell 26.
            _tmpVar.VarValue = _TookMsg;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_MyFlag_";
            // The personal flag from cell 27.
            _tmpVar.VarValue = _TookFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // The Collection branch depends on the quest type the caller passes, not on the grid
            // row. Re-saving the same row under another quest type drops these four entries.
            if (myQuestType == leg_common.QuestType.Collection)
            {
                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_NPCID_";
                // The NPCID value is fixed at 1 in this branch.
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);

                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_ObjectiveAdvance_";
                // The advance value is this objective's own number, for example 4 for objective 4.
                _tmpVar.VarValue = iObjective.ToString();
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);

                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_NPCAdvance_";
                // The NPC advance is fixed at 2 here, unlike the other saves, which take it from
                // the myAdvanceNPC parameter.
                _tmpVar.VarValue = "2";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);

                _tmpVar.ObjectiveNumber = iObjective;
                _tmpVar.Target = _Tag;
                _tmpVar.VarName = "LEG_QUEST_Starter_";
                // The starter flag is fixed at 1.
                _tmpVar.VarValue = "1";
                _tmpVar.VarType = "Integer";
                myVarsList.Add(_tmpVar);
            }
        }

        /// <summary>
        /// Writes the same eighteen variable names as the creature use-item save, in the same order
        /// and with the same fixed values for action Corpse, the quantities and the tool entries.
        /// It draws item, chance, message and flag from the same cells 9, 16, 26 and 27. Identical
        /// rows therefore give identical lists. The difference is that the creature version also
        /// needs cells 8 and 13 to parse as whole numbers.
        /// </summary>
        public static void SaveUseItemPlace(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID, int iNPC)
        {
            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            string _Tag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString(); //column9 is the items
            string _MyItem = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[9].Value.ToString();
            string _MyNPC = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
            // Cell 16 feeds the chance entry, stored as unparsed text.
            string _ItemDropOn = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[16].Value.ToString();
            string _ItemMessage = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
            string _DropFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value.ToString();
            string _SE_AltProgressBar = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
            string _TimerBarDuration = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
            string _TimerOn = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString();
            string _TimerOff = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString();
            string _TimerFailFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value.ToString();

            //Clear existing vars, in case of editing
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                // The old set for this objective number is removed before the eighteen new entries
                // go in.
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_QuestID_";
            // The quest ID is stored as text.
            _tmpVar.VarValue = sQuestID;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save is objective
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_IsObjective_";
            // The objective number is written as text.
            _tmpVar.VarValue = (iObjective).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ObjectiveFor_";
            // The owning NPC number is written as text.
            _tmpVar.VarValue = iNPC.ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Save the Action
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Action_";
            // The action text Corpse is fixed in code, the same literal as in the creature
            // use-item save.
            _tmpVar.VarValue = "Corpse"; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_PCNeeds_";
            // Cell 3 text under an Integer label.
            _tmpVar.VarValue = _MyNPC;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Item_";
            // The item from cell 9.
            _tmpVar.VarValue = _MyItem; 
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // How many of the 1 have to be found
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_MinQty_";
            // The minimum quantity is fixed at 1.
            _tmpVar.VarValue = "1";
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // How many of the 1 have to be found
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_MaxQty_";
            _tmpVar.VarValue = "1";
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            // Chance to get the 1 (Out of 100)
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_Chance_";
            // The cell 16 text becomes the chance value without parsing.
            _tmpVar.VarValue = _ItemDropOn;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            //Save the original item needed for item non-removal
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ItemToolTarget_";
            // The tool-target value is fixed at 1, as in the creature version.
            _tmpVar.VarValue = "1";
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            //Save the original item needed for item non-removal
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ItemToolEffect_";
            // The same fixed 606 as the creature use-item save; the row has no column for it.
            _tmpVar.VarValue = "606";
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltMessage_";
            // The message from cell 26.
            _tmpVar.VarValue = _ItemMessage;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_MyFlag_";
            // The personal flag from cell 27.
            _tmpVar.VarValue = _DropFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltProgBar_";
            // The alternate progress bar from cell 30.
            _tmpVar.VarValue = _SE_AltProgressBar;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_INFO_TimerBarDuration_";
            // The timer settings go under OBJQID.
            _tmpVar.VarValue = _TimerBarDuration;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerRequired_";
            _tmpVar.VarValue = _TimerOn;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = "OBJQID";
            _tmpVar.VarName = "LEG_QUEST_TimerOff_";
            _tmpVar.VarValue = _TimerOff;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_TimerSEFail_";
            // The fail flag stays under the tag.
            _tmpVar.VarValue = _TimerFailFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);
        }

        /// <summary>
        /// Saves a listen objective with six entries under the cell 4 tag: quest ID, objective
        /// number, owning NPC, message, party flag and personal flag. It writes no action, PCNeeds,
        /// timer, advance or finisher entries, and reads only cells 4 and 26 to 28.
        /// </summary>
        public static void SaveEavesDrop(bool bNewObjective, System.Windows.Forms.DataGridView myGrid, ref System.Collections.Generic.List<leg_common.VarsList> myVarsList, int iObjective, string sQuestID, int iNPC)
        {
            leg_common.VarsList _tmpVar = new leg_common.VarsList();

            string _Tag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString(); //column9 is the items
            string _ListenMsg = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
            string _ListenFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value.ToString();
            // Cell 28 gives the party flag, as in the destroy, place and examine saves.
            string _ListenFlagFriend = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[28].Value.ToString();

            //Clear existing vars, in case of editing
            for (int i = (myVarsList.Count - 1); i >= 0; i--)
            {
                // This objective's old entries are cleared under any target before the six new
                // ones are appended.
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            // Save the Objective details
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_QuestID_";
            // The quest ID is stored as text.
            _tmpVar.VarValue = sQuestID;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            // Save is objective
            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_IsObjective_";
            // The objective number is written as text.
            _tmpVar.VarValue = (iObjective).ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_ObjectiveFor_";
            // The owning NPC number is written as text.
            _tmpVar.VarValue = iNPC.ToString();
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_AltMessage_";
            // The message from cell 26.
            _tmpVar.VarValue = _ListenMsg;
            _tmpVar.VarType = "String";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_PartyOBJ_";
            // The party flag from cell 28 goes before the personal flag, the same order the
            // destroy, place and examine saves use.
            _tmpVar.VarValue = _ListenFlagFriend;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

            _tmpVar.ObjectiveNumber = iObjective;
            _tmpVar.Target = _Tag;
            _tmpVar.VarName = "LEG_QUEST_SE_MyFlag_";
            // The personal flag from cell 27 is the last entry; nothing optional follows.
            _tmpVar.VarValue = _ListenFlag;
            _tmpVar.VarType = "Integer";
            myVarsList.Add(_tmpVar);

        }

    }
}
