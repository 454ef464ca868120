using System;
using System.Text;

namespace leg_common
{
  /// <summary>
  /// String rules of the game's resources.
  /// </summary>
  public class NWNStrings
  {
    /// <summary>
    /// The longest resref the game accepts.
    /// </summary>
    private const int MaxResRefLength = 32;

    /// <summary>
    /// A resref for a new blueprint named sName: the name cleaned as tags are cleaned
    /// (Utility.GetCleanTagString: lower case, no spaces, quotes or backslashes), kept to letters,
    /// digits and underscores and to 32 characters. When a blueprint of that type already has the
    /// resref in any scope (global, module, campaign), a number is appended, counting from 1, until
    /// it is free. For example "Old Key" gives "oldkey", or "oldkey1" when "oldkey" exists. A name
    /// with nothing usable falls back to the type's name ("item", "creature", ...).
    /// </summary>
    public static string GetUniqueResRef(string sName, BluePrintType myType)
    {
      string sClean = Utility.GetCleanTagString(sName ?? "");
      StringBuilder sb = new StringBuilder();
      foreach (char c in sClean)
      {
        if ((c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '_')
          sb.Append(c);
      }

      string sBase = sb.ToString();
      if (sBase == "")
        sBase = myType.ToString().ToLowerInvariant();
      if (sBase.Length > MaxResRefLength)
        sBase = sBase.Substring(0, MaxResRefLength);

      string sResRef = sBase;
      int i = 1;
      while (ResRefExists(sResRef, myType))
      {
        string sSuffix = i.ToString();
        string sStem = sBase.Length + sSuffix.Length > MaxResRefLength ? sBase.Substring(0, MaxResRefLength - sSuffix.Length) : sBase;
        sResRef = sStem + sSuffix;
        i++;
      }

      return sResRef;
    }

    private static bool ResRefExists(string sResRef, BluePrintType myType)
    {
      switch (myType)
      {
        case BluePrintType.Creature:
          return BlueprintSearch.FindCreatureBlueprintByResRef(sResRef, true, true, true) != null;
        case BluePrintType.Item:
          return BlueprintSearch.FindItemBlueprintByResRef(sResRef, true, true, true) != null;
        case BluePrintType.Placeable:
          return BlueprintSearch.FindPlaceableBlueprintByResRef(sResRef, true, true, true) != null;
        case BluePrintType.Trigger:
          return BlueprintSearch.FindTriggerBlueprintByResRef(sResRef, true, true, true) != null;
        default:
          return false;
      }
    }
  }
}
