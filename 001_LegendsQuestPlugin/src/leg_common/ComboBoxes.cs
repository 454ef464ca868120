using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.TypedCollections;

using OEIShared.IO.TwoDA;

namespace leg_common
{
  /// <summary>
  /// Fills pick lists from the game's 2DA tables and from the blueprint lists, and maps a picked
  /// text back to its 2DA row or resref.
  /// </summary>
  public class ComboBoxes
  {
    /// <summary>
    /// The column AddTo2DAComboBox lists: the effect name of the sj_sef_browser table, the one
    /// table it is used with (Special_Effects reads the same column back).
    /// </summary>
    private const string AddedTableColumn = "NAME";

    #region 2DA tables

    /// <summary>
    /// Clears the combo box and lists the column sColumn of every row of the 2DA table sTable, in
    /// row order, empty cells included, so an item's index is its row number. Returns the same
    /// texts as a list (index = row). A missing table leaves the box and the list empty.
    /// </summary>
    public static List<string> Populate2DAComboBox(ComboBox myComboBox, string sTable, string sColumn)
    {
      List<string> myList = new List<string>();
      myComboBox.Items.Clear();

      TwoDAFile my2DA = TwoDAManager.Instance.Get(sTable);
      if (my2DA == null)
        return myList;

      for (int i = 0; i < my2DA.RowCount; i++)
      {
        string sValue = my2DA.GetValue(sColumn, i);
        myComboBox.Items.Add(sValue);
        myList.Add(sValue);
      }

      return myList;
    }

    /// <summary>
    /// Appends the NAME column of every row of the 2DA table sTable to the combo box and to
    /// myList, after what they already hold, and returns myList. Used for sj_sef_browser after
    /// visualeffects: an appended entry's index is the visualeffects row count plus its own row,
    /// the combined numbering the SE plug-in reads back.
    /// </summary>
    public static List<string> AddTo2DAComboBox(ComboBox myComboBox, string sTable, List<string> myList)
    {
      if (myList == null)
        myList = new List<string>();

      TwoDAFile my2DA = TwoDAManager.Instance.Get(sTable);
      if (my2DA == null)
        return myList;

      for (int i = 0; i < my2DA.RowCount; i++)
      {
        string sValue = my2DA.GetValue(AddedTableColumn, i);
        myComboBox.Items.Add(sValue);
        myList.Add(sValue);
      }

      return myList;
    }

    /// <summary>
    /// The text in column sColumn of row iRow of the 2DA table sTable; "" for an empty cell, a
    /// missing table, column or row.
    /// </summary>
    public static string Get2DARow(string sTable, string sColumn, int iRow)
    {
      TwoDAFile my2DA = TwoDAManager.Instance.Get(sTable);
      if (my2DA == null)
        return "";

      return my2DA.GetValue(sColumn, iRow);
    }

    /// <summary>
    /// The number, as text, of the first row of the 2DA table sTable whose column sColumn holds
    /// sValue (case ignored); "" when no row does or the table is missing.
    /// </summary>
    public static string Get2DARowIndex(string sTable, string sColumn, string sValue)
    {
      TwoDAFile my2DA = TwoDAManager.Instance.Get(sTable);
      if (my2DA == null)
        return "";

      int iRow = my2DA.FindRow(sColumn, sValue);
      if (iRow == -1)
        return "";

      return iRow.ToString();
    }

    /// <summary>
    /// The row, as text, of sText in a list filled by Populate2DAComboBox (its index); "" when the
    /// list does not hold it. This form gives the text stored in blueprint variables.
    /// </summary>
    public static string Get2DARowFromArray(string sText, List<string> myList)
    {
      int iRow = Get2DARowFromArray(myList, sText);
      if (iRow == -1)
        return "";

      return iRow.ToString();
    }

    /// <summary>
    /// The row of sText in a list filled by Populate2DAComboBox (its index), or -1 when the list
    /// does not hold it.
    /// </summary>
    public static int Get2DARowFromArray(List<string> myList, string sText)
    {
      if (myList == null || sText == null)
        return -1;

      return myList.IndexOf(sText);
    }

    #endregion

    /// <summary>
    /// The entry of myValues at the position of the first sText in myNames (two parallel lists,
    /// such as names and resrefs); "" when sText is not in myNames or myValues is shorter.
    /// </summary>
    public static string GetValueFromList(List<string> myNames, List<string> myValues, string sText)
    {
      if (myNames == null || myValues == null)
        return "";

      int i = myNames.IndexOf(sText);
      if (i == -1 || i >= myValues.Count)
        return "";

      return myValues[i];
    }

    #region Blueprint lists

    /// <summary>
    /// The creature blueprints of the chosen scopes (global, module, campaign) as a view with
    /// the columns "ResRef" and "Name" (first and last name), sorted by name.
    /// </summary>
    public static DataView PopulateCreatureDataView(bool bGlobal, bool bModule, bool bCampaign)
    {
      return PopulateDataView(NWN2ObjectType.Creature, bGlobal, bModule, bCampaign, false, null);
    }

    /// <summary>
    /// The placeable blueprints of the chosen scopes (global, module, campaign) as a view with
    /// the columns "ResRef" and "Name", sorted by name.
    /// </summary>
    public static DataView PopulatePlaceableDataView(bool bGlobal, bool bModule, bool bCampaign)
    {
      return PopulateDataView(NWN2ObjectType.Placeable, bGlobal, bModule, bCampaign, false, null);
    }

    /// <summary>
    /// The item blueprints of the chosen scopes (global, module, campaign) as a view with the
    /// columns "ResRef" and "Name", sorted by name. With bSessionItems the items in myGlobalItems
    /// are listed too: items named by objectives in this session, whose blueprints may not exist
    /// yet. Such an entry's name replaces the blueprint's name when the resref is already listed.
    /// </summary>
    public static DataView PopulateItemDataView(bool bGlobal, bool bModule, bool bCampaign, bool bSessionItems, List<GlobalPrints> myGlobalItems)
    {
      return PopulateDataView(NWN2ObjectType.Item, bGlobal, bModule, bCampaign, bSessionItems, myGlobalItems);
    }

    /// <summary>
    /// One row per resref: a module blueprint comes before a campaign one and that before a global
    /// one of the same resref, as BlueprintSearch finds them. A blueprint without a name is listed
    /// by its resref.
    /// </summary>
    private static DataView PopulateDataView(NWN2ObjectType myType, bool bGlobal, bool bModule, bool bCampaign, bool bSessionItems, List<GlobalPrints> myGlobalItems)
    {
      DataTable myTable = new DataTable();
      myTable.Columns.Add("ResRef", typeof(string));
      myTable.Columns.Add("Name", typeof(string));
      Dictionary<string, DataRow> myRows = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);

      if (bModule)
        AddBlueprintRows(myTable, myRows, NWN2GlobalBlueprintManager.GetBlueprintsOfType(myType, false, true, false));
      if (bCampaign)
        AddBlueprintRows(myTable, myRows, NWN2GlobalBlueprintManager.GetBlueprintsOfType(myType, false, false, true));
      if (bGlobal)
        AddBlueprintRows(myTable, myRows, NWN2GlobalBlueprintManager.GetBlueprintsOfType(myType, true, false, false));

      if (bSessionItems && myGlobalItems != null)
      {
        foreach (GlobalPrints myItem in myGlobalItems)
        {
          if (String.IsNullOrEmpty(myItem.ResRef))
            continue;

          string sName = String.IsNullOrEmpty(myItem.Name) ? myItem.ResRef : myItem.Name;
          DataRow myRow;
          if (myRows.TryGetValue(myItem.ResRef, out myRow))
          {
            myRow["Name"] = sName;
          }
          else
          {
            myRow = myTable.Rows.Add(myItem.ResRef, sName);
            myRows[myItem.ResRef] = myRow;
          }
        }
      }

      DataView myView = new DataView(myTable);
      myView.Sort = "Name ASC";
      return myView;
    }

    private static void AddBlueprintRows(DataTable myTable, Dictionary<string, DataRow> myRows, NWN2BlueprintCollection myBluePrints)
    {
      foreach (INWN2Blueprint myBluePrint in myBluePrints)
      {
        string sResRef = myBluePrint.ResourceName.ToString();
        if (sResRef == "" || myRows.ContainsKey(sResRef))
          continue;

        string sName = GetBlueprintName(myBluePrint);
        if (sName == "")
          sName = sResRef;

        myRows[sResRef] = myTable.Rows.Add(sResRef, sName);
      }
    }

    /// <summary>
    /// The name a blueprint is shown by: a creature's first and last name, otherwise its
    /// localized name, with quotes stripped as the forms do.
    /// </summary>
    private static string GetBlueprintName(INWN2Blueprint myBluePrint)
    {
      NWN2CreatureBlueprint myCreature = myBluePrint as NWN2CreatureBlueprint;
      if (myCreature != null)
      {
        string sFirst = Utility.StripQuotes(myCreature.FirstName.ToString());
        string sLast = Utility.StripQuotes(myCreature.LastName.ToString());
        string sName = sFirst;
        if (sLast != "")
          sName = (sName + " " + sLast).Trim();
        if (sName != "")
          return sName;
      }

      return Utility.StripQuotes(myBluePrint.LocalizedName.ToString());
    }

    #endregion
  }
}
