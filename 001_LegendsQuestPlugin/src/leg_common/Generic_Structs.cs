using System;
namespace leg_common {
public struct BluePrintComboVars
{
    public string Name;
    public string ResRef;
} 
public struct GlobalPrints
{
    public string ResRef;
    public string Name;
}
public struct VarsList
{
    /// <summary>
    /// Tells which quest objective this variable belongs to.
    /// </summary>
    public int ObjectiveNumber;
    public string Target;
    public string VarName;
    public string VarValue;
    public string VarType;
}

public enum InstanceType
{
    WP = 0,
    Placeable = 1,
    Door = 2
}
public enum EventType
{
    OnDeath = 0,
    OnSpawn = 1,
    OnPerception = 2,
    OnHeartBeat = 3,
    OnClientEnter = 4,
    OnExit = 5
}
public enum BluePrintType
{
    Item = 0,
    Placeable = 1,
    Creature = 2,
    Trigger = 3
}
public enum VarType {
    String = 0,
    Integer = 1,
    Float = 2
}
/// <summary>
/// The numeric values are the questtype numbers stored in the database: Quest 0, Lore Book 1,
/// Deed 2, Collection 3. Deleting a story resets a quest's questtype to 0, which is Quest.
/// </summary>
public enum QuestType {
    Quest = 0,
    LoreBook = 1,
    Deed = 2,
    Collection = 3
}
}
