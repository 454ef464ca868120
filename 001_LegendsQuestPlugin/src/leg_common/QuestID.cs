using System;

namespace leg_common
{
  /// <summary>
  /// The ID of the quest being edited. The Collection and Deed forms set it when they load or
  /// number a quest. The value is kept for the whole plug-in, not per object, so any new QuestID()
  /// reads what the last form set; it is null until a form sets it.
  /// </summary>
  public class QuestID
  {
    private static string _currentquestid;

    public string CurrentQuestID
    {
      get
      {
        return _currentquestid;
      }
      set
      {
        _currentquestid = value;
      }
    }
  }
}
