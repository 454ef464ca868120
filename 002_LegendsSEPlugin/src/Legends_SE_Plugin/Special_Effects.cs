/*
 * Loads one stored special-effect row from the grid back into the form's editing controls and then
 * removes that row from the grid. The handler first clears the form and rebuilds the flag
 * checkboxes from two integer bitmasks. It then branches on the effect name in cell 1 to decide
 * which cells feed which controls. Along the way it turns stored numbers back into display text
 * through 2DA lookups and through parameterized MySQL queries against the quest tables. Last, it
 * restores the requirement-check settings and deletes the row, so from then on the values exist
 * only in the controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using leg_common;
using MySql.Data.MySqlClient;

namespace Legends_SE_Plugin
{
    public partial class Special_Effects : Form
    {
        /// <summary>
        /// Runs on a double-click in the items grid. The row to load comes from the grid's
        /// CurrentCell, not from the event arguments, and that same index is used for every cell
        /// read and for the final removal.
        /// </summary>
        private void dataGridViewItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dataGridViewItems.Rows[dataGridViewItems.CurrentCell.RowIndex].Cells[0].Value.ToString();
            // Every read below goes through this saved index, so the row must not move or be
            // removed until the very end of the method.
            int i = dataGridViewItems.CurrentCell.RowIndex;
            // The form is cleared before anything is filled in, so no value from a previously
            // loaded row can survive in a control that this effect type does not set.
            ResetAllFormFields();
            // The clear-flags button handler is called directly with the grid's event arguments;
            // those arguments satisfy its EventArgs-typed parameter.
            buttonClearFlags_Click(sender, e);
            // The selection is cleared before the effect name is assigned as text, and the switch
            // further down reads comboBox1.Text to choose its branch.
            comboBox1.SelectedIndex = -1;
            comboBox1.Text = dataGridViewItems.Rows[i].Cells[1].Value.ToString();


            // Two bitmasks drive the flag checkboxes: cell 15 is always parsed, while cell 18 may
            // be empty.
            int iSE_Flags;
            int iSE_Flags2;
            iSE_Flags = System.Convert.ToInt32(dataGridViewItems.Rows[i].Cells[15].Value.ToString());
            iSE_Flags2 = 0;
            // An empty cell 18 leaves the second mask at 0, which means no bits are set. Cell 15
            // has no such guard, and Convert.ToInt32 throws a FormatException on an empty string.
            string sFlags2 = dataGridViewItems.Rows[i].Cells[18].Value.ToString();
            if (sFlags2 != "")
            { iSE_Flags2 = System.Convert.ToInt32(sFlags2); }
            // The first mask goes to SetCheckBoxes and the second goes to SetCheckBoxesOff, one
            // after the other and in that order.
            SetCheckBoxes(iSE_Flags, e);
            SetCheckBoxesOff(iSE_Flags2, e);

            // The delay in cell 3 is loaded for every effect type, before the branch on the effect
            // name.
            textBoxDelay.Text = dataGridViewItems.Rows[i].Cells[3].Value.ToString();
            // These locals are declared ahead of the switch because all of its case sections share
            // one scope, and several cases reuse the same names.
            String sTarget = "";
            String sNPCTag = "";
            String sSkillID = "";

            // The quest table prefix and the connection helper are created here, and the
            // quest-objective cases create them again before running their queries.
            string QuestTablePrefix = myQuestConfig.QuestDBPrefix;
            leg_common.SQLConnect myConnect = new SQLConnect();
            string queryString = "";
            String QuestID = "";
            String QuestNPC = "";
            String QuestObjective = "";
            String ObjectiveTarget = "";
            string col;
            String sAmount;
            String sCheck;
            int i2;


            // Dispatches on the exact effect name. A name that matches no case falls to default,
            // so only the delay, the flags and the requirement fields get loaded.
            string sEffect = comboBox1.Text;
            string sL1;
            switch (sEffect)
            {
                // AOE Damage uses the most cells of any case: 2, 6 to 14, and 22.
                case "AOE Damage":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxValue1.Text = dataGridViewItems.Rows[i].Cells[6].Value.ToString();
                    textBoxValue2.Text = dataGridViewItems.Rows[i].Cells[7].Value.ToString();
                    // Cell 8 holds a power of two, and the combo index is its base-2 logarithm.
                    // For example, 8 gives log(8)/log(2) = 3, so index 3 is selected, and 1 gives
                    // index 0. Convert.ToInt32 rounds to the nearest whole number, which absorbs
                    // small floating-point error such as 2.9999999.
                    comboBoxValue3.SelectedIndex = System.Convert.ToInt32(Math.Log(Convert.ToInt32(dataGridViewItems.Rows[i].Cells[8].Value.ToString())) / Math.Log(2));
                    // The text "1" selects the first entry, and any other value, including an
                    // empty one, selects the second.
                    comboBoxValue4.SelectedIndex = dataGridViewItems.Rows[i].Cells[9].Value.ToString() == "1" ? 0 : 1;
                    textBoxValue5.Text = dataGridViewItems.Rows[i].Cells[10].Value.ToString();
                    sL1 = dataGridViewItems.Rows[i].Cells[11].Value.ToString();
                    // Cell 11 is optional. When it is present, GetReflexTypeID turns the stored
                    // number into the text shown in the combo.
                    if (sL1 != "")
                    { comboBoxValue6.Text = GetReflexTypeID(System.Convert.ToInt32(sL1)); }
                    sL1 = dataGridViewItems.Rows[i].Cells[12].Value.ToString();
                    // Visual effect numbers share one number space across two tables. Numbers
                    // below the count returned by GetVisual2DACount are rows of visualeffects
                    // (LABEL column), and larger numbers are rows of sj_sef_browser (NAME column)
                    // after subtracting that count. With a count of 1000, stored 999 reads
                    // visualeffects row 999, while stored 1005 reads sj_sef_browser row 5.
                    if (sL1 != "")
                    {
                        string sVisualVfx = "";
                        int iVisualCount;
                        iVisualCount = GetVisual2DACount();
                        if (System.Convert.ToInt32(sL1) <= iVisualCount - 1)
                        { sVisualVfx = leg_common.ComboBoxes.Get2DARow("visualeffects", "LABEL", System.Convert.ToInt32(sL1)); }
                        else
                        { sVisualVfx = leg_common.ComboBoxes.Get2DARow("sj_sef_browser", "NAME", System.Convert.ToInt32(sL1) - iVisualCount); }
                        comboBoxValue7.Text = sVisualVfx;
                    }
                    textBoxValue8.Text = dataGridViewItems.Rows[i].Cells[13].Value.ToString();
                    textBoxValue9.Text = dataGridViewItems.Rows[i].Cells[14].Value.ToString();
                    // Value 10 is stored in cell 22, apart from the run of cells 13 and 14 that
                    // hold values 8 and 9.
                    textBoxValue10.Text = dataGridViewItems.Rows[i].Cells[22].Value.ToString();
                    break;
                // Each of these single-target cases restores only the target from cell 2.
                case "Activate a Spawn Point":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    break;
                case "Change Mob AI":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    // The AI type from cell 5 is stored in the field before the target Leave
                    // handler is invoked, so the value is already in place when that handler runs.
                    // The code after the call relies on comboBoxSubObject1 having items.
                    sChangeMobAIType = dataGridViewItems.Rows[i].Cells[5].Value.ToString();
                    textBoxTarget_Leave(sender, e);
                    if (comboBoxSubObject1.Items.Count > 1)
                    {
                        // Cell 4 is a 1-based position, and it is converted to a 0-based index.
                        // With 5 items, a stored 3 selects index 2, while a stored 7 is out of
                        // range and falls back to index 0. A stored 0 gives index -1, which clears
                        // the selection. A list with one item or fewer always gets index 0.
                        if (comboBoxSubObject1.Items.Count >= System.Convert.ToInt32(dataGridViewItems.Rows[i].Cells[4].Value))
                        { comboBoxSubObject1.SelectedIndex = System.Convert.ToInt32(dataGridViewItems.Rows[i].Cells[4].Value) - 1; }
                        else
                        { comboBoxSubObject1.SelectedIndex = 0; }
                    }
                    else
                    { comboBoxSubObject1.SelectedIndex = 0; }
                    break;
                case "Deactivate a Spawn Point":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    break;
                case "Go Hostile":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    break;
                case "Remove Hostile":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    break;
                // Item effects read the target from cell 2 and sub-objects from cells 4 and 5;
                // Remove Item uses only cell 4.
                case "Give Item":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    textBoxSubObject2.Text = dataGridViewItems.Rows[i].Cells[5].Value.ToString();
                    break;
                case "Remove Item":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    break;
                case "Give Gold":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    // Cell 19 set to "1" checks the box, and any other text unchecks it.
                    if (dataGridViewItems.Rows[i].Cells[19].Value.ToString() == "1")
                    { checkBoxValue1.Checked = true; }
                    else
                    { checkBoxValue1.Checked = false; }
                    break;
                case "Give XP":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    textBoxValue1.Text = dataGridViewItems.Rows[i].Cells[6].Value.ToString();
                    // Cell 20 chooses between the two radio buttons. When the second one is
                    // chosen, the amount box is disabled, because its value only applies with the
                    // first radio.
                    if (dataGridViewItems.Rows[i].Cells[20].Value.ToString() == "1")
                    {
                        radioButtonRad2.Checked = true;
                        textBoxValue1.Enabled = false;
                    }
                    else
                    {
                        textBoxValue1.Enabled = true;
                        radioButtonRad1.Checked = true;
                    }
                    if (dataGridViewItems.Rows[i].Cells[19].Value.ToString() == "1")
                    { checkBoxValue1.Checked = true; }
                    else
                    { checkBoxValue1.Checked = false; }
                    break;
                case "Start a Conversation":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    break;
                case "Force a Conversation":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    break;
                case "Set Facing":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    break;
                // The quest-objective effect has no target. Its cells 4 to 7 hold the quest ID,
                // the quest NPC, the objective number and the objective target, and the titles and
                // names shown in the combos come from the database.
                case "Change Player Quest Objective":
                    textBoxTarget.Text = "";
                    QuestID = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    QuestNPC = dataGridViewItems.Rows[i].Cells[5].Value.ToString();
                    QuestObjective = dataGridViewItems.Rows[i].Cells[6].Value.ToString();
                    ObjectiveTarget = dataGridViewItems.Rows[i].Cells[7].Value.ToString();

                    QuestTablePrefix = myQuestConfig.QuestDBPrefix;
                    myConnect = new SQLConnect();
                    // The table name is built from the configured prefix, and the quest ID is
                    // bound as a parameter. If several rows come back, the loop leaves the last
                    // title in the combo. If none come back, the combo keeps the text it had after
                    // the reset.
                    queryString = "SELECT `Title` FROM `" + QuestTablePrefix + "_mainquests` WHERE `QuestID` = @QuestID";
                    try
                    {
                        MySqlConnection myConnection = new MySqlConnection(myConnect.ConString);
                        MySqlCommand myCommand = new MySqlCommand(queryString, myConnection);
                        myCommand.Parameters.AddWithValue("@QuestID", QuestID);
                        myConnection.Open();
                        MySqlDataReader dr = myCommand.ExecuteReader();
                        while (dr.Read())
                        {
                            string sSQLText = dr.GetString(0);
                            comboBoxSubObject1.Text = sSQLText;
                        }
                        dr.Close();
                        myConnection.Close();
                    }
                    catch (MySqlException ex)
                    { System.Windows.Forms.MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }

                    // A join on NPCTag between the quest table and the quest NPC table finds the
                    // display name of the quest's NPC. Like the title query, the loop keeps the
                    // name from the last row read.
                    queryString = "SELECT t2.`NPCName` " +
                        "FROM `" + QuestTablePrefix + "_mainquests` AS t1, `" + QuestTablePrefix + "_questnpcs` AS t2 " +
                        "WHERE t1.`QuestID` = @QuestID " +
                        "AND t1.`QuestNPC` = @QuestNPC " +
                        "AND t1.`NPCTag` = t2.`NPCTag` " +
                        "ORDER BY `QuestNPC` " +
                        "LIMIT 0, 1000;";
                    try
                    {
                        MySqlConnection myConnection = new MySqlConnection(myConnect.ConString);
                        MySqlCommand myCommand = new MySqlCommand(queryString, myConnection);
                        myCommand.Parameters.AddWithValue("@QuestID", QuestID);
                        myCommand.Parameters.AddWithValue("@QuestNPC", QuestNPC);
                        myConnection.Open();
                        MySqlDataReader dr = myCommand.ExecuteReader();
                        while (dr.Read())
                        {
                            string sSQLText = dr.GetString(0);
                            comboBoxSubObject2.Text = sSQLText;
                        }
                        dr.Close();
                        myConnection.Close();
                    }
                    catch (MySqlException ex)
                    { System.Windows.Forms.MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }

                    // The objective and its target are stored 1-based, so stored 1 selects index
                    // 0. These conversions throw if the cells are empty or not numeric.
                    comboBoxValue1.SelectedIndex = System.Convert.ToInt32(QuestObjective) - 1;
                    comboBoxValue2.SelectedIndex = System.Convert.ToInt32(ObjectiveTarget) - 1;
                    // This branch only ever checks the box and never unchecks it, so its unchecked
                    // state comes from the earlier reset.
                    if (dataGridViewItems.Rows[i].Cells[19].Value.ToString() == "1")
                    { checkBoxMustHaveHide.Checked = true; }
                    break;
                // Follows the same lookup steps as the case above, but without the objective
                // target and without the hide checkbox.
                case "Complete Fake Quest Objective":
                    textBoxTarget.Text = "";
                    QuestID = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    QuestNPC = dataGridViewItems.Rows[i].Cells[5].Value.ToString();
                    QuestObjective = dataGridViewItems.Rows[i].Cells[6].Value.ToString();

                    QuestTablePrefix = myQuestConfig.QuestDBPrefix;
                    myConnect = new SQLConnect();
                    // This is the same title lookup as in the objective case: the prefix is built
                    // into the table name, the ID is bound, and the last row wins.
                    queryString = "SELECT `Title` FROM `" + QuestTablePrefix + "_mainquests` WHERE `QuestID` = @QuestID";
                    try
                    {
                        MySqlConnection myConnection = new MySqlConnection(myConnect.ConString);
                        MySqlCommand myCommand = new MySqlCommand(queryString, myConnection);
                        myCommand.Parameters.AddWithValue("@QuestID", QuestID);
                        myConnection.Open();
                        MySqlDataReader dr = myCommand.ExecuteReader();
                        while (dr.Read())
                        {
                            string sSQLText = dr.GetString(0);
                            comboBoxSubObject1.Text = sSQLText;
                        }
                        dr.Close();
                        myConnection.Close();
                    }
                    catch (MySqlException ex)
                    { System.Windows.Forms.MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }

                    // This is the same NPC-name join as before, and it fills comboBoxSubObject2.
                    queryString = "SELECT t2.`NPCName` " +
                        "FROM `" + QuestTablePrefix + "_mainquests` AS t1, `" + QuestTablePrefix + "_questnpcs` AS t2 " +
                        "WHERE t1.`QuestID` = @QuestID " +
                        "AND t1.`QuestNPC` = @QuestNPC " +
                        "AND t1.`NPCTag` = t2.`NPCTag` " +
                        "ORDER BY `QuestNPC` " +
                        "LIMIT 0, 1000;";
                    try
                    {
                        MySqlConnection myConnection = new MySqlConnection(myConnect.ConString);
                        MySqlCommand myCommand = new MySqlCommand(queryString, myConnection);
                        myCommand.Parameters.AddWithValue("@QuestID", QuestID);
                        myCommand.Parameters.AddWithValue("@QuestNPC", QuestNPC);
                        myConnection.Open();
                        MySqlDataReader dr = myCommand.ExecuteReader();
                        while (dr.Read())
                        {
                            string sSQLText = dr.GetString(0);
                            comboBoxSubObject2.Text = sSQLText;
                        }
                        dr.Close();
                        myConnection.Close();
                    }
                    catch (MySqlException ex)
                    { System.Windows.Forms.MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }

                    // Only the objective number is restored for this effect, again converted from
                    // 1-based to a 0-based index.
                    comboBoxValue1.SelectedIndex = System.Convert.ToInt32(QuestObjective) - 1;
                    break;
                // The two info-box effects take their message text from cell 16 and the detail
                // from cell 17.
                case "Display an Info Alert Box":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxText.Text = dataGridViewItems.Rows[i].Cells[16].Value.ToString();
                    textBoxDetail.Text = dataGridViewItems.Rows[i].Cells[17].Value.ToString();
                    break;
                case "Display an Info Box":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxText.Text = dataGridViewItems.Rows[i].Cells[16].Value.ToString();
                    textBoxDetail.Text = dataGridViewItems.Rows[i].Cells[17].Value.ToString();
                    break;
                case "Speak One Line Message":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxText.Text = dataGridViewItems.Rows[i].Cells[16].Value.ToString();
                    break;
                // The on/off effects from here on store "1" for On, and any other value shows as
                // Off.
                case "Set Plot Flag":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    if (dataGridViewItems.Rows[i].Cells[6].Value.ToString() == "1")
                    { comboBoxValue1.Text = "On"; }
                    else
                    { comboBoxValue1.Text = "Off"; }
                    break;
                case "Set Immobile Flag":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    if (dataGridViewItems.Rows[i].Cells[6].Value.ToString() == "1")
                    { comboBoxValue1.Text = "On"; }
                    else
                    { comboBoxValue1.Text = "Off"; }
                    break;
                case "Quest NPC Busy State":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    if (dataGridViewItems.Rows[i].Cells[6].Value.ToString() == "1")
                    { comboBoxValue1.Text = "On"; }
                    else
                    { comboBoxValue1.Text = "Off"; }
                    break;
                case "Quest NPC Remove Icon":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    break;
                case "Quest NPC Create Icon":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    break;
                case "Set Immortal Flag":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    if (dataGridViewItems.Rows[i].Cells[6].Value.ToString() == "1")
                    { comboBoxValue1.Text = "On"; }
                    else
                    { comboBoxValue1.Text = "Off"; }
                    break;
                case "Set Useable Flag":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    if (dataGridViewItems.Rows[i].Cells[6].Value.ToString() == "1")
                    { comboBoxValue1.Text = "On"; }
                    else
                    { comboBoxValue1.Text = "Off"; }
                    break;
                case "Set Hidden":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    if (dataGridViewItems.Rows[i].Cells[6].Value.ToString() == "1")
                    { comboBoxValue1.Text = "On"; }
                    else
                    { comboBoxValue1.Text = "Off"; }
                    break;
                case "Set Run AI":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    if (dataGridViewItems.Rows[i].Cells[6].Value.ToString() == "1")
                    { comboBoxValue1.Text = "On"; }
                    else
                    { comboBoxValue1.Text = "Off"; }
                    break;
                // Uses the same "1" test as the on/off effects, shown here as Locked and Unlocked.
                case "Set a Lock State":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    if (dataGridViewItems.Rows[i].Cells[6].Value.ToString() == "1")
                    { comboBoxValue1.Text = "Locked"; }
                    else
                    { comboBoxValue1.Text = "Unlocked"; }
                    break;
                // Uses the same "1" test again, shown as Open and Close.
                case "Open / Close":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    if (dataGridViewItems.Rows[i].Cells[6].Value.ToString() == "1")
                    { comboBoxValue1.Text = "Open"; }
                    else
                    { comboBoxValue1.Text = "Close"; }
                    break;
                case "Deactivate Setting SE Event Flags":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    break;
                // Cell 20 picks the radio button as in Give XP, but this case leaves the enabled
                // state of the value box alone.
                case "Teleport Vicinity":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    textBoxValue1.Text = dataGridViewItems.Rows[i].Cells[6].Value.ToString();
                    if (dataGridViewItems.Rows[i].Cells[20].Value.ToString() == "1")
                    { radioButtonRad2.Checked = true; }
                    else
                    { radioButtonRad1.Checked = true; }
                    break;
                case "Kill Target":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    break;
                case "Destroy":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    break;
                case "Force Rest":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    break;
                // Cell 4 here is a bitmask, not a target. The list is cleared and rebuilt as "Flag
                // 1" to "Flag 31", and item k is checked when bit k-1 is set. For example, a
                // stored 5 has bits 0 and 2 set, so Flag 1 and Flag 3 are checked. An empty cell
                // gives 0, so no flag is checked.
                case "Flag Cycle":
                    int iSEFlags = 0;
                    // Clearing the list first keeps a second load from adding another 31 entries
                    // to the ones already there.
                    checkedComboBoxSEFlags.Items.Clear();
                    sTarget = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    textBoxSubObject2.Text = dataGridViewItems.Rows[i].Cells[5].Value.ToString();
                    textBoxValue1.Text = dataGridViewItems.Rows[i].Cells[6].Value.ToString();
                    textBoxValue2.Text = dataGridViewItems.Rows[i].Cells[7].Value.ToString();

                    if (sTarget != "")
                    { iSEFlags = System.Convert.ToInt32(sTarget); }
                    col = "";
                    i2 = 1;
                    int iFlagNum = 0;
                    // The loop stops at 31 items, so the highest mask tested is 2^30, which fits
                    // in a signed int without reaching the sign bit.
                    for (i2 = 1; i2 <= 31; i2++)
                    {
                        col = i2.ToString();
                        checkedComboBoxSEFlags.Items.Add("Flag " + col);
                        // Math.Pow returns a double, and for powers of two up to 2^30 the
                        // conversion to int is exact.
                        iFlagNum = Convert.ToInt32(Math.Pow(2, System.Convert.ToDouble(i2 - 1)));
                        if ((iSEFlags & iFlagNum) == iFlagNum)
                        { checkedComboBoxSEFlags.SetItemCheckState(i2 - 1, System.Windows.Forms.CheckState.Checked); }
                    }
                    break;
                case "Remove All Visual Effects":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    break;
                case "Destroy Target Group":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    textBoxValue1.Text = dataGridViewItems.Rows[i].Cells[6].Value.ToString();
                    break;
                case "Kill Target Group":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    textBoxValue1.Text = dataGridViewItems.Rows[i].Cells[6].Value.ToString();
                    break;
                // The sound is restored as plain text rather than through a row lookup.
                case "Sound Effect":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    comboBoxValue1.Text = dataGridViewItems.Rows[i].Cells[6].Value.ToString();
                    break;
                case "Run Custom Script":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxValue1.Text = dataGridViewItems.Rows[i].Cells[6].Value.ToString();
                    break;
                // These two effects carry no target, so only the shared fields are restored.
                case "Fire Spawning":
                    textBoxTarget.Text = "";
                    break;
                case "Heal":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    break;
                case "Reset All Effects & Flags":
                    textBoxTarget.Text = "";
                    break;
                // Cell 4 is a row number in the ambientmusic 2DA, and the combo shows that row's
                // Resource value. There is no empty-string guard, so the cell must hold a number.
                // Cell 5 and the cell 6 "1" toggle are copied as they stand.
                case "Change Area Background Music":
                    sNPCTag = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    comboBoxSubObject1.Text = leg_common.ComboBoxes.Get2DARow("ambientmusic", "Resource", System.Convert.ToInt32(sNPCTag));
                    comboBoxSubObject2.Text = dataGridViewItems.Rows[i].Cells[5].Value.ToString();
                    if (dataGridViewItems.Rows[i].Cells[6].Value.ToString() == "1")
                    { checkBoxValue1.Checked = true; }
                    else
                    { checkBoxValue1.Checked = false; }
                    break;
                // Uses the same lookup as the background music case, but has no second sub-object.
                case "Change Area Combat Music":
                    sNPCTag = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    comboBoxSubObject1.Text = leg_common.ComboBoxes.Get2DARow("ambientmusic", "Resource", System.Convert.ToInt32(sNPCTag));
                    if (dataGridViewItems.Rows[i].Cells[6].Value.ToString() == "1")
                    { checkBoxValue1.Checked = true; }
                    else
                    { checkBoxValue1.Checked = false; }
                    break;
                // Uses the same pattern against the ambientsound 2DA.
                case "Change Area Ambient Sounds":
                    sNPCTag = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    comboBoxSubObject1.Text = leg_common.ComboBoxes.Get2DARow("ambientsound", "Resource", System.Convert.ToInt32(sNPCTag));
                    comboBoxSubObject2.Text = dataGridViewItems.Rows[i].Cells[5].Value.ToString();
                    if (dataGridViewItems.Rows[i].Cells[6].Value.ToString() == "1")
                    { checkBoxValue1.Checked = true; }
                    else
                    { checkBoxValue1.Checked = false; }
                    break;
                case "Visual Effect":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    // Uses the same split number space as the AOE visual, where numbers below the
                    // visualeffects count are labels and higher numbers are sj_sef_browser rows.
                    // Here it is read from cell 5 and shown in comboBoxSubObject2.
                    sL1 = dataGridViewItems.Rows[i].Cells[5].Value.ToString();
                    if (sL1 != "")
                    {
                        string sL2 = "";
                        int iCount;
                        iCount = GetVisual2DACount();
                        if (System.Convert.ToInt32(sL1) <= iCount - 1)
                        { sL2 = leg_common.ComboBoxes.Get2DARow("visualeffects", "LABEL", System.Convert.ToInt32(sL1)); }
                        else
                        { sL2 = leg_common.ComboBoxes.Get2DARow("sj_sef_browser", "NAME", System.Convert.ToInt32(sL1) - iCount); }
                        comboBoxSubObject2.Text = sL2;
                    }
                    textBoxValue1.Text = dataGridViewItems.Rows[i].Cells[6].Value.ToString();
                    break;
                case "Cast Spell":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    // Cell 5 is optional; when it is present, it is a row of the spells 2DA, and
                    // that row's LABEL is displayed.
                    sSkillID = dataGridViewItems.Rows[i].Cells[5].Value.ToString();
                    if (sSkillID != "")
                    { comboBoxSubObject2.Text = leg_common.ComboBoxes.Get2DARow("spells", "LABEL", System.Convert.ToInt32(sSkillID)); }
                    break;
                case "Cast Fake Spell":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    sSkillID = dataGridViewItems.Rows[i].Cells[5].Value.ToString();
                    if (sSkillID != "")
                    { comboBoxSubObject2.Text = leg_common.ComboBoxes.Get2DARow("spells", "LABEL", System.Convert.ToInt32(sSkillID)); }
                    break;
                case "Teleport Single":
                    textBoxTarget.Text = dataGridViewItems.Rows[i].Cells[2].Value.ToString();
                    textBoxSubObject1.Text = dataGridViewItems.Rows[i].Cells[4].Value.ToString();
                    break;
                default:
                    break;
            }
            // Requirement-check settings sit in cells 23 to 26 for every effect type: the check
            // type, the DC text, the show flag and the amount.
            string CheckData1 = dataGridViewItems.Rows[i].Cells[23].Value.ToString();
            string CheckData2 = dataGridViewItems.Rows[i].Cells[24].Value.ToString();
            sCheck = dataGridViewItems.Rows[i].Cells[25].Value.ToString();
            sAmount = dataGridViewItems.Rows[i].Cells[26].Value.ToString();
            // An empty check type only selects the Feat radio button, and the amount, DC and
            // show-checkbox fields stay as the reset left them.
            if (CheckData1 == "")
            {
                radioButtonFeat.Checked = true;
            }
            else
            {
                // A check type name that is not listed here selects no radio button, yet the
                // amount, DC and show flag below are still loaded.
                switch (CheckData1)
                {
                    case "Feat":
                        radioButtonFeat.Checked = true;
                        break;
                    case "Item":
                        radioButtonItemReq.Checked = true;
                        break;
                    case "Race":
                        radioButtonRace.Checked = true;
                        break;
                    case "SubRace":
                        radioButtonSubRace.Checked = true;
                        break;
                    case "Min Level":
                        radioButtonMinLevel.Checked = true;
                        break;
                    case "Max Level":
                        radioButtonMaxLevel.Checked = true;
                        break;
                    case "Alignment":
                        radioButtonAlignment.Checked = true;
                        break;
                    case "Quest Started":
                        radioButtonQuestStarted.Checked = true;
                        break;
                    case "Quest Not Started":
                        radioButtonQuestNotStarted.Checked = true;
                        break;
                    case "Quest Finished":
                        radioButtonQuestFinished.Checked = true;
                        break;
                    case "Skill":
                        radioButtonSkill.Checked = true;
                        break;
                    default:
                        break;
                }
                // The amount in cell 26 goes into the shared combo box, and cell 24 fills the DC
                // box, whatever the check type is.
                comboBoxMulti.Text = sAmount;
                textBoxSkillDC.Text = CheckData2;
                if (sCheck == "1")
                { checkBoxShowSkill.Checked = true; }
                else
                { checkBoxShowSkill.Checked = false; }
            }


            // The row is removed only after every cell read above has finished, because all of
            // them index into it. Removal uses CurrentCell again, which at this point still points
            // at the loaded row.
            dataGridViewItems.Rows.RemoveAt(dataGridViewItems.CurrentCell.RowIndex);
        }

    }
}
