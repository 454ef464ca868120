using System;

using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.TypedCollections;

using OEIShared.Utils;

namespace leg_common
{
  /// <summary>
  /// Makes the blueprints a quest needs, or takes existing ones into a quest.
  ///
  /// New blueprints go into the module's blueprints, or the active campaign's when the master
  /// settings say CampaignLevel=TRUE. The quest settings (leg_quest.ini) decide the rest:
  /// "Organize NEW/EXISTING Blueprints by Quest" files the blueprint under
  /// "&lt;classification&gt;|&lt;quest title&gt;" instead of "&lt;classification&gt;", and
  /// "Add "Quest" to NEW/EXISTING Blueprints" appends " {&lt;word&gt;}" to its name (the word the
  /// caller passes, "Quest"), the mark the forms add to quest NPC names. Existing blueprints keep
  /// their classification and name when the EXISTING settings are off.
  ///
  /// bQuestNPC marks a blueprint that the quest database names by tag (a quest NPC): its tag
  /// becomes its resref, the NPCTag the forms store, and a creature gets the plug-in's event
  /// scripts (Scripts.UpdateCreatureScripts).
  /// </summary>
  public class CreateBlueprint
  {
    /// <summary>
    /// A new creature blueprint with resref and tag sTag, first name sName and appearance row
    /// iAppearance. If the target blueprints already hold that resref, that blueprint is updated
    /// and returned instead of adding a second one.
    /// </summary>
    public static NWN2CreatureBlueprint CreateCreature(string sName, string sTag, int iAppearance, string sClassification, bool bQuestNPC, string sQuestTitle, string sQuestWord)
    {
      NWN2CreatureBlueprint myCreature = GetOrAddBlueprint(NWN2ObjectType.Creature, sTag) as NWN2CreatureBlueprint;
      if (myCreature == null)
        return null;

      QuestConfig myQuestConfig = new QuestConfig();

      myCreature.Tag = sTag;
      myCreature.Appearance = iAppearance;
      myCreature.FirstName = new OEIExoLocString(sName ?? "");
      myCreature.LastName = new OEIExoLocString("");
      myCreature.LocalizedName = new OEIExoLocString(sName ?? "");
      if (myQuestConfig.QuestIDOnBluePrints == "TRUE")
        AddWordToName(myCreature, sQuestWord);
      myCreature.Classification = GetClassification(sClassification, sQuestTitle, myQuestConfig.OrganizeBlueprints == "TRUE");

      if (bQuestNPC)
        Scripts.UpdateCreatureScripts(myCreature);

      return myCreature;
    }

    /// <summary>
    /// A new item blueprint with resref and tag sTag, name sName and base item row iBaseItem. If
    /// the target blueprints already hold that resref, that blueprint is updated and returned
    /// instead of adding a second one.
    /// </summary>
    public static NWN2ItemBlueprint CreateItem(string sName, string sTag, int iBaseItem, string sClassification, bool bQuestNPC, string sQuestTitle, string sQuestWord)
    {
      NWN2ItemBlueprint myItem = CreateNamed(NWN2ObjectType.Item, sName, sTag, sClassification, sQuestTitle, sQuestWord) as NWN2ItemBlueprint;
      if (myItem != null)
        myItem.BaseItem = iBaseItem;

      return myItem;
    }

    /// <summary>
    /// A new placeable blueprint with resref and tag sTag and name sName, as CreateItem makes an
    /// item.
    /// </summary>
    public static NWN2PlaceableBlueprint CreatePlaceable(string sName, string sTag, string sClassification, string sQuestTitle, string sQuestWord)
    {
      return CreateNamed(NWN2ObjectType.Placeable, sName, sTag, sClassification, sQuestTitle, sQuestWord) as NWN2PlaceableBlueprint;
    }

    /// <summary>
    /// A new trigger blueprint with resref and tag sTag and name sName, as CreateItem makes an item.
    /// </summary>
    public static NWN2TriggerBlueprint CreateTrigger(string sName, string sTag, string sClassification, string sQuestTitle, string sQuestWord)
    {
      return CreateNamed(NWN2ObjectType.Trigger, sName, sTag, sClassification, sQuestTitle, sQuestWord) as NWN2TriggerBlueprint;
    }

    /// <summary>
    /// The blueprint of that type with resref and tag sTag and name sName, named and filed as the
    /// quest settings say; the Create members above share it.
    /// </summary>
    private static INWN2Blueprint CreateNamed(NWN2ObjectType myType, string sName, string sTag, string sClassification, string sQuestTitle, string sQuestWord)
    {
      INWN2Blueprint myBluePrint = GetOrAddBlueprint(myType, sTag);
      if (myBluePrint == null)
        return null;

      QuestConfig myQuestConfig = new QuestConfig();

      myBluePrint.Tag = sTag;
      myBluePrint.LocalizedName = new OEIExoLocString(sName ?? "");
      if (myQuestConfig.QuestIDOnBluePrints == "TRUE")
        AddWordToName(myBluePrint, sQuestWord);
      myBluePrint.Classification = GetClassification(sClassification, sQuestTitle, myQuestConfig.OrganizeBlueprints == "TRUE");

      return myBluePrint;
    }

    /// <summary>
    /// A new item blueprint copied from the item sOriginalResRef (module, campaign or global). Its
    /// resref and tag are the first of sOriginalResRef + "0", + "1", ... that no item blueprint
    /// has, the rule the objective dialog used to name the copy. Name, icon, base item and the
    /// original's own variables are copied; the quest variables (LEG_QUEST_*, LEG_INFO_*) are not,
    /// so the copy takes part in no quest of the original. Null when the original is not found.
    /// </summary>
    public static NWN2ItemBlueprint CreateItemCopy(string sOriginalResRef, string sClassification, string sQuestTitle, string sQuestWord)
    {
      return CreateCopy(NWN2ObjectType.Item, sOriginalResRef, sClassification, sQuestTitle, sQuestWord) as NWN2ItemBlueprint;
    }

    /// <summary>
    /// As CreateItemCopy, for a creature: first and last name and appearance are copied.
    /// </summary>
    public static NWN2CreatureBlueprint CreateCreatureCopy(string sOriginalResRef, string sClassification, string sQuestTitle, string sQuestWord)
    {
      return CreateCopy(NWN2ObjectType.Creature, sOriginalResRef, sClassification, sQuestTitle, sQuestWord) as NWN2CreatureBlueprint;
    }

    /// <summary>
    /// As CreateItemCopy, for a placeable.
    /// </summary>
    public static NWN2PlaceableBlueprint CreatePlaceableCopy(string sOriginalResRef, string sClassification, string sQuestTitle, string sQuestWord)
    {
      return CreateCopy(NWN2ObjectType.Placeable, sOriginalResRef, sClassification, sQuestTitle, sQuestWord) as NWN2PlaceableBlueprint;
    }

    private static INWN2Blueprint CreateCopy(NWN2ObjectType myType, string sOriginalResRef, string sClassification, string sQuestTitle, string sQuestWord)
    {
      INWN2Blueprint myOriginal = BlueprintSearch.FindBlueprintByResRef(myType, sOriginalResRef, true, true, true);
      if (myOriginal == null)
        return null;

      int i = 0;
      while (BlueprintSearch.FindBlueprintByResRef(myType, sOriginalResRef + i.ToString(), true, true, true) != null)
        i++;
      string sResRef = sOriginalResRef + i.ToString();

      INWN2Blueprint myCopy = GetOrAddBlueprint(myType, sResRef);
      if (myCopy == null)
        return null;

      QuestConfig myQuestConfig = new QuestConfig();

      myCopy.Tag = sResRef;
      myCopy.LocalizedName = new OEIExoLocString(myOriginal.LocalizedName.ToString());
      NWN2ItemBlueprint myItem = myCopy as NWN2ItemBlueprint;
      if (myItem != null)
      {
        myItem.Icon = ((NWN2ItemBlueprint)myOriginal).Icon;
        myItem.BaseItem = ((NWN2ItemBlueprint)myOriginal).BaseItem;
      }
      NWN2CreatureBlueprint myCreature = myCopy as NWN2CreatureBlueprint;
      if (myCreature != null)
      {
        myCreature.FirstName = new OEIExoLocString(((NWN2CreatureBlueprint)myOriginal).FirstName.ToString());
        myCreature.LastName = new OEIExoLocString(((NWN2CreatureBlueprint)myOriginal).LastName.ToString());
        myCreature.Appearance = ((NWN2CreatureBlueprint)myOriginal).Appearance;
      }
      foreach (NWN2ScriptVariable myVar in myOriginal.Variables)
      {
        if (!IsQuestVariable(myVar.Name))
          myCopy.Variables.Set(myVar.Name, myVar.Type, myVar.Value);
      }
      if (myQuestConfig.QuestIDOnBluePrints == "TRUE")
        AddWordToName(myCopy, sQuestWord);
      myCopy.Classification = GetClassification(sClassification, sQuestTitle, myQuestConfig.OrganizeBlueprints == "TRUE");

      return myCopy;
    }

    /// <summary>
    /// Takes an existing creature blueprint into a quest: classification and name follow the
    /// EXISTING quest settings, and bQuestNPC makes it a quest NPC (see the class summary). A null
    /// blueprint is skipped.
    /// </summary>
    public static void UseExistingCreature(NWN2CreatureBlueprint myCreature, bool bQuestNPC, string sClassification, string sQuestTitle, string sQuestWord)
    {
      if (myCreature == null)
        return;

      UseExisting(myCreature, bQuestNPC, sClassification, sQuestTitle, sQuestWord);

      if (bQuestNPC)
        Scripts.UpdateCreatureScripts(myCreature);
    }

    /// <summary>
    /// Takes an existing item blueprint into a quest: classification and name follow the EXISTING
    /// quest settings; with bQuestNPC its tag becomes its resref. A null blueprint is skipped.
    /// </summary>
    public static void UseExistingItem(NWN2ItemBlueprint myItem, bool bQuestNPC, string sClassification, string sQuestTitle, string sQuestWord)
    {
      if (myItem == null)
        return;

      UseExisting(myItem, bQuestNPC, sClassification, sQuestTitle, sQuestWord);
    }

    /// <summary>
    /// As UseExistingItem, for a placeable or trigger blueprint.
    /// </summary>
    public static void UseExistingBlueprint(INWN2Blueprint myBluePrint, string sClassification, string sQuestTitle, string sQuestWord)
    {
      if (myBluePrint == null)
        return;

      UseExisting(myBluePrint, false, sClassification, sQuestTitle, sQuestWord);
    }

    private static void UseExisting(INWN2Blueprint myBluePrint, bool bQuestNPC, string sClassification, string sQuestTitle, string sQuestWord)
    {
      QuestConfig myQuestConfig = new QuestConfig();

      if (bQuestNPC)
        myBluePrint.Tag = myBluePrint.ResourceName.ToString();
      if (myQuestConfig.OrganizeExistingBlueprints == "TRUE")
        myBluePrint.Classification = GetClassification(sClassification, sQuestTitle, true);
      if (myQuestConfig.QuestIDOnExistingBluePrints == "TRUE")
        AddWordToName(myBluePrint, sQuestWord);
    }

    /// <summary>
    /// The blueprint of that type and resref in the target blueprints (campaign or module), added
    /// there when missing. Null for an empty resref or when there is no module.
    /// </summary>
    private static INWN2Blueprint GetOrAddBlueprint(NWN2ObjectType myType, string sResRef)
    {
      if (String.IsNullOrEmpty(sResRef))
        return null;

      NWN2BlueprintCollection myBluePrints = GetTargetCollection(myType);
      if (myBluePrints == null)
        return null;

      foreach (INWN2Blueprint myExisting in myBluePrints)
      {
        if (myExisting != null && myExisting.ObjectType == myType && String.Equals(myExisting.ResourceName.ToString(), sResRef, StringComparison.OrdinalIgnoreCase))
          return myExisting;
      }

      INWN2Blueprint myBluePrint = null;
      switch (myType)
      {
        case NWN2ObjectType.Creature: myBluePrint = new NWN2CreatureBlueprint(); break;
        case NWN2ObjectType.Item: myBluePrint = new NWN2ItemBlueprint(); break;
        case NWN2ObjectType.Placeable: myBluePrint = new NWN2PlaceableBlueprint(); break;
        case NWN2ObjectType.Trigger: myBluePrint = new NWN2TriggerBlueprint(); break;
        default: return null;
      }
      myBluePrint.ResourceName = new OEIResRef(sResRef);
      myBluePrints.Add(myBluePrint);

      return myBluePrint;
    }

    /// <summary>
    /// The active campaign's blueprints of that type when CampaignLevel=TRUE and a campaign is
    /// open, otherwise the module's.
    /// </summary>
    private static NWN2BlueprintCollection GetTargetCollection(NWN2ObjectType myType)
    {
      MasterConfig myMasterConfig = new MasterConfig();

      if (myMasterConfig.CampaignLevel == "TRUE")
      {
        NWN2Campaign myCam = NWN2CampaignManager.Instance.ActiveCampaign;
        if (myCam != null)
          return myCam.GetBlueprintCollectionForType(myType);
      }

      NWN2GameModule myModule = NWN2ToolsetMainForm.App.Module;
      if (myModule == null)
        return null;

      return myModule.GetBlueprintCollectionForType(myType);
    }

    /// <summary>
    /// sClassification, or "sClassification|sQuestTitle" when organizing by quest and the title is
    /// not empty.
    /// </summary>
    private static string GetClassification(string sClassification, string sQuestTitle, bool bOrganize)
    {
      string sResult = sClassification ?? "";
      if (bOrganize && !String.IsNullOrEmpty(sQuestTitle))
        sResult = sResult == "" ? sQuestTitle : sResult + "|" + sQuestTitle;

      return sResult;
    }

    /// <summary>
    /// Appends " (sWord)" to the blueprint's name unless it already ends so; an empty name stays
    /// empty. A creature's name is its first and last name: the word goes after the last name, or
    /// the first name when there is no last name.
    /// </summary>
    private static void AddWordToName(INWN2Blueprint myBluePrint, string sWord)
    {
      if (String.IsNullOrEmpty(sWord))
        return;

      string sMark = " {" + sWord + "}";

      NWN2CreatureBlueprint myCreature = myBluePrint as NWN2CreatureBlueprint;
      if (myCreature != null)
      {
        if (myCreature.LastName.ToString() != "")
        {
          if (!myCreature.LastName.ToString().EndsWith(sMark))
            myCreature.LastName = new OEIExoLocString(myCreature.LastName.ToString() + sMark);
        }
        else if (myCreature.FirstName.ToString() != "" && !myCreature.FirstName.ToString().EndsWith(sMark))
        {
          myCreature.FirstName = new OEIExoLocString(myCreature.FirstName.ToString() + sMark);
        }
      }

      string sName = myBluePrint.LocalizedName.ToString();
      if (sName != "" && !sName.EndsWith(sMark))
        myBluePrint.LocalizedName = new OEIExoLocString(sName + sMark);
    }

    /// <summary>
    /// True for the variables the quest plug-in writes per quest (LEG_QUEST_*, LEG_INFO_*).
    /// </summary>
    private static bool IsQuestVariable(string sVarName)
    {
      return sVarName.StartsWith("LEG_QUEST_") || sVarName.StartsWith("LEG_INFO_");
    }
  }
}
