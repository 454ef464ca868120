using System;

using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.TypedCollections;

namespace leg_common
{
  /// <summary>
  /// Finds a blueprint by its resref. The three flags choose where to look, in the same order as
  /// ComboBoxes.Populate*DataView: the game's global blueprints, the module's, the active
  /// campaign's. The module's own blueprint wins over the campaign's, and both over a global one
  /// of the same resref, because those are the copies the plug-in edits. Resrefs compare without
  /// regard to case. The result is null when nothing matches.
  /// </summary>
  public class BlueprintSearch
  {
    public static NWN2CreatureBlueprint FindCreatureBlueprintByResRef(string sResRef, bool bGlobal, bool bModule, bool bCampaign)
    {
      return FindBlueprintByResRef(NWN2ObjectType.Creature, sResRef, bGlobal, bModule, bCampaign) as NWN2CreatureBlueprint;
    }

    public static NWN2ItemBlueprint FindItemBlueprintByResRef(string sResRef, bool bGlobal, bool bModule, bool bCampaign)
    {
      return FindBlueprintByResRef(NWN2ObjectType.Item, sResRef, bGlobal, bModule, bCampaign) as NWN2ItemBlueprint;
    }

    public static NWN2PlaceableBlueprint FindPlaceableBlueprintByResRef(string sResRef, bool bGlobal, bool bModule, bool bCampaign)
    {
      return FindBlueprintByResRef(NWN2ObjectType.Placeable, sResRef, bGlobal, bModule, bCampaign) as NWN2PlaceableBlueprint;
    }

    public static NWN2TriggerBlueprint FindTriggerBlueprintByResRef(string sResRef, bool bGlobal, bool bModule, bool bCampaign)
    {
      return FindBlueprintByResRef(NWN2ObjectType.Trigger, sResRef, bGlobal, bModule, bCampaign) as NWN2TriggerBlueprint;
    }

    internal static INWN2Blueprint FindBlueprintByResRef(NWN2ObjectType myType, string sResRef, bool bGlobal, bool bModule, bool bCampaign)
    {
      if (String.IsNullOrEmpty(sResRef))
        return null;

      INWN2Blueprint myBluePrint = null;

      if (bModule && NWN2ToolsetMainForm.App != null && NWN2ToolsetMainForm.App.Module != null)
        myBluePrint = FindInCollection(NWN2ToolsetMainForm.App.Module.GetBlueprintCollectionForType(myType), sResRef);

      if (myBluePrint == null && bCampaign)
      {
        NWN2Campaign myCam = NWN2CampaignManager.Instance.ActiveCampaign;
        if (myCam != null)
          myBluePrint = FindInCollection(myCam.GetBlueprintCollectionForType(myType), sResRef);
      }

      if (myBluePrint == null && bGlobal)
        myBluePrint = FindInCollection(NWN2GlobalBlueprintManager.GlobalBlueprints(myType), sResRef);

      return myBluePrint;
    }

    private static INWN2Blueprint FindInCollection(NWN2BlueprintCollection myBluePrints, string sResRef)
    {
      if (myBluePrints == null)
        return null;

      foreach (INWN2Blueprint myBluePrint in myBluePrints)
      {
        if (myBluePrint != null && String.Equals(myBluePrint.ResourceName.ToString(), sResRef, StringComparison.OrdinalIgnoreCase))
          return myBluePrint;
      }

      return null;
    }
  }
}
