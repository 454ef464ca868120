/*
 * Plain shared types: enums naming kinds of quest, blueprint, variable, instance and event, and
 * small structs pairing names with resrefs or describing one variable set for a quest objective.
 */
using System;

namespace leg_common
{
	#region Enums
	public enum QuestType
	{
		Quest,
		LoreBook,
		Collection,
		Deed
	};
	public enum BluePrintType
	{
		Item,
		Placeable,
		Creature,
		Trigger
	};
	public enum VarType
	{
		String,
		Integer,
		Float
	};
	public enum InstanceType
	{
		WP,
		Placeable,
		Door
	}
	public enum EventType
	{
		OnDeath,
		OnSpawn,
		OnPerception,
		OnHeartBeat,
		OnClientEnter,
		OnExit
	};
	#endregion
	#region Structs
	public struct VarsList
	{
		public int ObjectiveNumber;
		public string Target;
		public string VarName;
		public string VarValue;
		/// <summary>
		/// Holds the type as a string, not as the VarType enum above, so its text is whatever the
		/// filler writes.
		/// </summary>
		public string VarType;
	};
	public struct GlobalPrints
	{
		public string ResRef;
		public string Name;
	};
	public struct BluePrintComboVars
	{
		public string Name;
		public string ResRef;
	}
	#endregion
}
