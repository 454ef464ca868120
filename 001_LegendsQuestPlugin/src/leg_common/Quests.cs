using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;

namespace leg_common
{
  /// <summary>
  /// Quest data: single fields from the quest tables, and the quest slots on blueprints.
  ///
  /// A blueprint can take part in several quests. LEG_QUEST_TotalQuests counts its slots, and
  /// slot n (1 to TotalQuests) belongs to the quest whose ID is in LEG_QUEST_QuestID_n; every
  /// other variable of that quest on the blueprint ends in "_n" (LEG_QUEST_NPCID_n,
  /// LEG_QUEST_Repeats_n, LEG_INFO_TimerBarDuration_n, ...). Slots keep their numbers: removing a
  /// quest never renumbers the quests after it, because the forms remember slot numbers across a
  /// removal and write the quest back into the same slot.
  /// </summary>
  public class Quests
  {
    /// <summary>
    /// The word CreateBlueprint adds to names when the quest settings ask for it.
    /// </summary>
    private const string QuestWord = "Quest";

    #region Database

    /// <summary>
    /// The field sField of the first row of the table &lt;prefix&gt;_sTable whose sWhereField
    /// equals sWhereValue; "" when no row matches, the field is NULL or the query fails (the
    /// error is shown, as the forms show theirs).
    /// </summary>
    public static string GetSQLDataField(string sTable, string sField, string sWhereField, string sWhereValue)
    {
      return GetSQLDataField(sTable, sField, new string[] { sWhereField }, new string[] { sWhereValue });
    }

    /// <summary>
    /// As the four-argument form, with a second condition: sWhereField2 equals sWhereValue2.
    /// </summary>
    public static string GetSQLDataField(string sTable, string sField, string sWhereField, string sWhereValue, string sWhereField2, string sWhereValue2)
    {
      return GetSQLDataField(sTable, sField, new string[] { sWhereField, sWhereField2 }, new string[] { sWhereValue, sWhereValue2 });
    }

    private static string GetSQLDataField(string sTable, string sField, string[] sWhereFields, string[] sWhereValues)
    {
      QuestConfig myQuestConfig = new QuestConfig();
      string sSQL = "SELECT " + QuoteName(sField) + " FROM " + QuoteName(myQuestConfig.QuestDBPrefix + "_" + sTable) + " WHERE ";
      for (int i = 0; i < sWhereFields.Length; i++)
      {
        if (i > 0)
          sSQL += " AND ";
        sSQL += QuoteName(sWhereFields[i]) + " = @p" + i;
      }
      sSQL += " LIMIT 1;";

      try
      {
        using (MySqlConnection connection = new MySqlConnection(new SQLConnect().ConString))
        {
          MySqlCommand command = new MySqlCommand(sSQL, connection);
          for (int i = 0; i < sWhereValues.Length; i++)
            command.Parameters.AddWithValue("@p" + i, sWhereValues[i] ?? "");
          connection.Open();
          object value = command.ExecuteScalar();
          if (value == null || value == DBNull.Value)
            return "";
          return value.ToString();
        }
      }
      catch (MySqlException ex)
      {
        MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return "";
      }
    }

    /// <summary>
    /// A table or column name in backquotes (a backquote inside is doubled).
    /// </summary>
    private static string QuoteName(string sName)
    {
      return "`" + (sName ?? "").Replace("`", "``") + "`";
    }

    /// <summary>
    /// The title of the quest sQuestID (mainquests.Title); "" when the ID is empty or unknown.
    /// </summary>
    public static string GetQuestName(string sQuestID)
    {
      if (String.IsNullOrEmpty(sQuestID))
        return "";

      return GetSQLDataField("mainquests", "Title", "QuestID", sQuestID);
    }

    #endregion
    #region Quest slots on blueprints

    /// <summary>
    /// The slot of quest sQuestID on the creature: the n with LEG_QUEST_QuestID_n = sQuestID. When
    /// the quest has no slot there, the next free one, LEG_QUEST_TotalQuests + 1. 0 for a null
    /// blueprint.
    /// </summary>
    public static int GetCreatureQuestPosition(NWN2CreatureBlueprint myBluePrint, string sQuestID)
    {
      return GetQuestPosition(myBluePrint, sQuestID);
    }

    /// <summary>
    /// As GetCreatureQuestPosition, for an item.
    /// </summary>
    public static int GetItemQuestPosition(NWN2ItemBlueprint myBluePrint, string sQuestID)
    {
      return GetQuestPosition(myBluePrint, sQuestID);
    }

    /// <summary>
    /// As GetCreatureQuestPosition, for a placeable.
    /// </summary>
    public static int GetPlaceableQuestPosition(NWN2PlaceableBlueprint myBluePrint, string sQuestID)
    {
      return GetQuestPosition(myBluePrint, sQuestID);
    }

    /// <summary>
    /// As GetCreatureQuestPosition, for a trigger.
    /// </summary>
    public static int GetTriggerQuestPosition(NWN2TriggerBlueprint myBluePrint, string sQuestID)
    {
      return GetQuestPosition(myBluePrint, sQuestID);
    }

    private static int GetQuestPosition(INWN2Blueprint myBluePrint, string sQuestID)
    {
      if (myBluePrint == null)
        return 0;

      int iTotal = GetTotalQuests(myBluePrint);
      int iPos = FindQuestSlot(myBluePrint, sQuestID, iTotal);
      if (iPos != 0)
        return iPos;

      return iTotal + 1;
    }

    /// <summary>
    /// Takes quest sQuestID off the blueprint of type myType and resref sResRef (looked up as
    /// BlueprintSearch does, all scopes). Nothing happens when there is no such blueprint, the
    /// quest has no slot on it, or sNewTag (the tag of the NPC that takes the quest over) names
    /// this same blueprint.
    ///   bRemoveSlotVars: remove the quest's variables of its slot (all LEG_QUEST_*_n and
    ///     LEG_INFO_*_n but LEG_QUEST_QuestID_n). False keeps them, for a caller that writes the
    ///     slot again at once.
    ///   bReleaseSlot: remove LEG_QUEST_QuestID_n too, so the slot no longer belongs to the quest,
    ///     and lower LEG_QUEST_TotalQuests past the empty slots at its end (removing it at 0).
    ///     False is the partial removal: the slot stays the quest's, to be filled again.
    /// </summary>
    public static void RemoveBluePrintQuestVars(string sResRef, BluePrintType myType, string sQuestID, bool bRemoveSlotVars, string sNewTag, bool bReleaseSlot)
    {
      INWN2Blueprint myBluePrint = null;
      switch (myType)
      {
        case BluePrintType.Creature: myBluePrint = BlueprintSearch.FindCreatureBlueprintByResRef(sResRef, true, true, true); break;
        case BluePrintType.Item: myBluePrint = BlueprintSearch.FindItemBlueprintByResRef(sResRef, true, true, true); break;
        case BluePrintType.Placeable: myBluePrint = BlueprintSearch.FindPlaceableBlueprintByResRef(sResRef, true, true, true); break;
        case BluePrintType.Trigger: myBluePrint = BlueprintSearch.FindTriggerBlueprintByResRef(sResRef, true, true, true); break;
      }
      if (myBluePrint == null)
        return;
      if (!String.IsNullOrEmpty(sNewTag) && String.Equals(sNewTag, sResRef, StringComparison.OrdinalIgnoreCase))
        return;

      int iTotal = GetTotalQuests(myBluePrint);
      int iPos = FindQuestSlot(myBluePrint, sQuestID, iTotal);
      if (iPos == 0)
        return;

      if (bRemoveSlotVars)
      {
        Regex mySlotVar = new Regex("^LEG_(QUEST|INFO)_[A-Za-z]+(_[A-Za-z]+)*_" + iPos + "$");
        List<string> sRemove = new List<string>();
        foreach (NWN2ScriptVariable myVar in myBluePrint.Variables)
        {
          // The SE plug-in numbers its own events LEG_QUEST_SE_MyEvent_1, _2, ...; those are not
          // quest slots.
          if (mySlotVar.IsMatch(myVar.Name) && myVar.Name != "LEG_QUEST_QuestID_" + iPos && !myVar.Name.StartsWith("LEG_QUEST_SE_MyEvent_"))
            sRemove.Add(myVar.Name);
        }
        foreach (string sName in sRemove)
          myBluePrint.Variables.Remove(sName);
      }

      if (bReleaseSlot)
      {
        myBluePrint.Variables.Remove("LEG_QUEST_QuestID_" + iPos);

        int iNewTotal = iTotal;
        while (iNewTotal > 0 && BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + iNewTotal, "String", "") == "")
          iNewTotal--;

        if (iNewTotal == 0)
          myBluePrint.Variables.Remove("LEG_QUEST_TotalQuests");
        else if (iNewTotal != iTotal)
          BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer", iNewTotal.ToString(), "");
      }
    }

    /// <summary>
    /// LEG_QUEST_TotalQuests of the blueprint; 0 when missing or not a number.
    /// </summary>
    private static int GetTotalQuests(INWN2Blueprint myBluePrint)
    {
      int iTotal;
      if (!Int32.TryParse(BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_TotalQuests", "Integer", ""), out iTotal) || iTotal < 0)
        return 0;

      return iTotal;
    }

    /// <summary>
    /// The first n from 1 to iTotal with LEG_QUEST_QuestID_n = sQuestID; 0 when there is none.
    /// </summary>
    private static int FindQuestSlot(INWN2Blueprint myBluePrint, string sQuestID, int iTotal)
    {
      if (String.IsNullOrEmpty(sQuestID))
        return 0;

      for (int i = 1; i <= iTotal; i++)
      {
        if (BlueprintVars.GetBluePrintVariable(myBluePrint, "LEG_QUEST_QuestID_" + i, "String", "") == sQuestID)
          return i;
      }

      return 0;
    }

    #endregion

    /// <summary>
    /// Files an existing item under a quest (a reward): classification and name follow the quest
    /// settings for EXISTING blueprints, as CreateBlueprint.UseExistingItem does, with the word
    /// "Quest". A null blueprint is skipped.
    /// </summary>
    public static void UpdateItemClassificationAndName(NWN2ItemBlueprint myItem, string sClassification, string sQuestTitle)
    {
      CreateBlueprint.UseExistingItem(myItem, false, sClassification, sQuestTitle, QuestWord);
    }
  }
}
