using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using OEIShared.IO;
using OEIShared.IO.TwoDA;
using OEIShared.IO.GFF;
using OEIShared.Utils;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.Mapping;
using NWN2Toolset.NWN2.Data.TypedCollections;
using NWN2Toolset.NWN2.IO;
using NWN2Toolset.NWN2.IO.BioWare;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.Plugins;

using SandBar;
using leg_common;

namespace Legends_SE_Plugin
{
	public partial class Special_Effects :	System.Windows.Forms.Form
	{
		/// <summary>
		/// Kinds of object the special-effects window can act on: a placed instance, a blueprint,
		/// or a whole area. Nested and private, so only this form uses it.
		/// </summary>
		private enum ObjectType
		{
			Instance,
			Blueprint,
			Area
		}

		// The object the window works on, taken from the toolset's selection when the form loads.
		// Only the field that matches myObjectType is set.
		private ObjectType myObjectType;
		private INWN2Instance myInstance = null;
		private INWN2Blueprint myBlueprint = null;
		private NWN2GameArea myArea = null;

		/// <summary>
		/// Picks the object from the toolset's current selection. An instance selected in the
		/// focused area viewer comes first, then a blueprint selected in the palette, then the
		/// area of the focused viewer itself. With several selected, the first one is used.
		/// Returns false when nothing can be worked on.
		/// </summary>
		private bool GetSelectedObject()
		{
			NWN2ToolsetMainForm myApp = NWN2ToolsetMainForm.App;
			if (myApp == null)
				return false;

			NWN2AreaViewer myViewer = myApp.GetActiveViewer() as NWN2AreaViewer;
			if (myViewer != null && myViewer.SelectedInstances != null)
			{
				foreach (object oSelected in myViewer.SelectedInstances)
				{
					if (oSelected is INWN2Instance)
					{
						myInstance = (INWN2Instance)oSelected;
						myObjectType = ObjectType.Instance;
						return true;
					}
				}
			}

			if (myApp.BlueprintView != null && myApp.BlueprintView.Selection != null)
			{
				foreach (object oSelected in myApp.BlueprintView.Selection)
				{
					if (oSelected is INWN2Blueprint)
					{
						myBlueprint = (INWN2Blueprint)oSelected;
						myObjectType = ObjectType.Blueprint;
						return true;
					}
				}
			}

			if (myViewer != null && myViewer.Area != null)
			{
				myArea = myViewer.Area;
				myObjectType = ObjectType.Area;
				return true;
			}

			return false;
		}

		/// <summary>
		/// A short description of the object for the window title, for example
		/// "Placeable instance chest1" or "Area town".
		/// </summary>
		private string GetSelectedObjectName()
		{
			switch (myObjectType)
			{
				case ObjectType.Instance:
					return myInstance.ObjectType.ToString() + " instance " + myInstance.Tag;
				case ObjectType.Blueprint:
					return myBlueprint.ObjectType.ToString() + " blueprint " + myBlueprint.ResourceName.ToString();
				default:
					return "Area " + myArea.Tag;
			}
		}

		/// <summary>
		/// The blueprint kind BlueprintVars is given: "NPC" for creatures and "Item" for items, as
		/// the quest forms pass them; other blueprints by the name of their type.
		/// </summary>
		private string GetBlueprintKind()
		{
			switch (myBlueprint.ObjectType)
			{
				case NWN2ObjectType.Creature:
					return "NPC";
				case NWN2ObjectType.Item:
					return "Item";
				default:
					return myBlueprint.ObjectType.ToString();
			}
		}

		/// <summary>
		/// Reads a local variable of the object; "" when it does not have it.
		/// </summary>
		private string GetObjectVariable(string sName, string sType)
		{
			NWN2ScriptVariable myVar = null;
			switch (myObjectType)
			{
				case ObjectType.Blueprint:
					return BlueprintVars.GetBluePrintVariable(myBlueprint, sName, sType, GetBlueprintKind());
				case ObjectType.Instance:
					myVar = myInstance.Variables.Find(sName);
					break;
				default:
					myVar = myArea.Variables.Find(sName);
					break;
			}
			if (myVar == null || myVar.Value == null)
				return "";
			return myVar.Value;
		}

		/// <summary>
		/// Adds the local variable to the object, or replaces its value.
		/// </summary>
		private void SetObjectVariable(string sName, string sType, string sValue)
		{
			switch (myObjectType)
			{
				case ObjectType.Blueprint:
					BlueprintVars.UpdateBluePrintVariable(myBlueprint, sName, sType, sValue, GetBlueprintKind());
					break;
				case ObjectType.Instance:
					myInstance.Variables.Set(sName, sType, sValue);
					break;
				default:
					myArea.Variables.Set(sName, sType, sValue);
					break;
			}
		}

		/// <summary>
		/// Takes the local variable off the object, if it has it. BlueprintVars has no remove, so
		/// blueprints lose it through their own variable list.
		/// </summary>
		private void RemoveObjectVariable(string sName)
		{
			switch (myObjectType)
			{
				case ObjectType.Blueprint:
					myBlueprint.Variables.Remove(sName);
					break;
				case ObjectType.Instance:
					myInstance.Variables.Remove(sName);
					break;
				default:
					myArea.Variables.Remove(sName);
					break;
			}
		}

		/// <summary>
		/// The walk routes a creature carries, in order: the values of its LEG_AI_WalkRoute_1,
		/// LEG_AI_WalkRoute_2, ... variables (the numbering the quest plug-in's escort objective
		/// writes), up to the first one missing. The creature is looked for by tag among the
		/// instances of the module's areas, then among the creature blueprints by tag, by resref,
		/// or as the blueprint such an instance was made from. An empty list when it is not found
		/// or has no routes.
		/// </summary>
		private List<string> GetWalkRoutes(string sTag)
		{
			List<string> sRoutes = new List<string>();
			List<string> sTemplates = new List<string>();
			NWN2ToolsetMainForm myApp = NWN2ToolsetMainForm.App;
			if (sTag == "" || myApp == null || myApp.Module == null)
				return sRoutes;

			foreach (NWN2GameArea myGameArea in myApp.Module.Areas)
			{
				foreach (INWN2Instance myGameInstance in myGameArea.Instances)
				{
					if (myGameInstance.ObjectType != NWN2ObjectType.Creature || myGameInstance.Tag != sTag)
						continue;
					if (myGameInstance.TemplateResRef != null)
						sTemplates.Add(myGameInstance.TemplateResRef.ToString());
					for (int i = 1; ; i++)
					{
						NWN2ScriptVariable myVar = myGameInstance.Variables.Find("LEG_AI_WalkRoute_" + i.ToString());
						if (myVar == null || myVar.Value == null || myVar.Value == "")
							break;
						sRoutes.Add(myVar.Value);
					}
					if (sRoutes.Count > 0)
						return sRoutes;
				}
			}

			foreach (INWN2Blueprint myCreature in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Creature))
			{
				string sResRef = myCreature.ResourceName.ToString();
				if (myCreature.Tag != sTag && sResRef != sTag && !sTemplates.Contains(sResRef))
					continue;
				for (int i = 1; ; i++)
				{
					string sRoute = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_WalkRoute_" + i.ToString(), "String", "NPC");
					if (sRoute == "")
						break;
					sRoutes.Add(sRoute);
				}
				if (sRoutes.Count > 0)
					return sRoutes;
			}

			return sRoutes;
		}

		/// <summary>
		/// The resrefs of the item blueprints (global, module and campaign), each once, for the
		/// Item requirement list.
		/// </summary>
		private List<string> GetItemResRefs()
		{
			List<string> sResRefs = new List<string>();
			foreach (INWN2Blueprint myItem in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item))
			{
				string sResRef = myItem.ResourceName.ToString();
				if (sResRef != "" && !sResRefs.Contains(sResRef))
					sResRefs.Add(sResRef);
			}
			return sResRefs;
		}

		/// <summary>
		/// Number of rows in the game's table of the given name; 0 when there is no such table.
		/// </summary>
		private int Get2DARowCount(string sTable)
		{
			TwoDAFile myTable = TwoDAManager.Instance.Get(sTable);
			if (myTable == null)
				return 0;
			return myTable.RowCount;
		}
	}
}
