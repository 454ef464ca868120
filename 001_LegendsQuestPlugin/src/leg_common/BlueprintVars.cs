using System;

using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;

namespace leg_common
{
  /// <summary>
  /// Reads and writes the local variables of a blueprint (creature, item, placeable or trigger).
  /// The changes live in the blueprint and reach the module's files when the toolset saves.
  /// </summary>
  public class BlueprintVars
  {
    /// <summary>
    /// The value of the variable sVarName on the blueprint, or "" when the blueprint is null or
    /// has no such variable. sVarType ("Integer", "String", "Float") and sBluePrintKind ("NPC",
    /// "Item", ...) say what the caller expects; a variable is found by its name alone, because a
    /// blueprint holds each name once.
    /// </summary>
    public static string GetBluePrintVariable(INWN2Blueprint myBluePrint, string sVarName, string sVarType, string sBluePrintKind)
    {
      if (myBluePrint == null || String.IsNullOrEmpty(sVarName))
        return "";

      NWN2ScriptVariable myVar = myBluePrint.Variables.Find(sVarName);
      if (myVar == null || myVar.Value == null)
        return "";

      return myVar.Value;
    }

    /// <summary>
    /// Sets the variable sVarName on the blueprint to sValue with the type sVarType, adding it
    /// when it is missing and replacing type and value when it exists. A null blueprint is
    /// skipped. sBluePrintKind ("NPC", "Item", ...) is the caller's name for the blueprint's kind;
    /// every kind keeps its variables the same way.
    /// </summary>
    public static void UpdateBluePrintVariable(INWN2Blueprint myBluePrint, string sVarName, string sVarType, string sValue, string sBluePrintKind)
    {
      if (myBluePrint == null)
        return;

      myBluePrint.Variables.Set(sVarName, sVarType, sValue ?? "");
    }
  }
}
