using System;

using NWN2Toolset;
using NWN2Toolset.NWN2.Data;

namespace leg_common
{
  /// <summary>
  /// Holds the quest settings read line by line from leg_quest.ini. Values are matched by position,
  /// not by key, so the order of lines in the file must match the order of reads below. When no
  /// file is found, every property stays null.
  /// </summary>
  public class QuestConfig
  {
    /// <summary>
    /// Reads the quest settings file for the module open in the toolset. It needs a module to be
    /// loaded, because the path is built from module.Repository.DirectoryName.
    /// </summary>
    public
    QuestConfig()
    {
      var context = NWN2ToolsetMainForm.App; //get app context
      NWN2GameModule module = context.Module; //get module from context

      // The module folder copy wins. The tag-named file is only looked for when this one does not
      // exist.
      String iniFile = System.IO.Path.Combine(module.Repository.DirectoryName, "leg_quest.ini"); // get the full path to the file in the Module's folder
      System.IO.Path.Combine(module.Repository.DirectoryName, "leg_quest.ini");
      // The fallback name has no folder, so it is resolved against the process's current working
      // directory, not the module folder.
      if (!System.IO.File.Exists(iniFile))
      {
        // use mod_tag file
        if (System.IO.File.Exists("leg_quest_" + ModuleInfo.GetModuleTag() + ".ini"))
          iniFile = "leg_quest_" + ModuleInfo.GetModuleTag() + ".ini";
        else
          iniFile = "";
      }
      // An empty path means neither file exists, and the object is left with all properties null.
      if (iniFile != "")
      {
        // read the contents of the file into the strtext variable.
        System.IO.TextReader tr = new System.IO.StreamReader(iniFile);
        // ReadLine returns null past the end of the file. Regex.Replace then throws
        // ArgumentNullException, so a file with fewer lines than the unconditional reads expect
        // fails here. In that case the reader is not closed.
        String strText = tr.ReadLine();

        // read the version number, and strip everything up to the '=' off of the line (should leave x.x.x)
        this.Version = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        // A first value starting with a digit marks a file that has a version line. Otherwise the
        // file is read as having no version line: the first line's value becomes the prefix, and
        // the next read is taken as MaxQuests.
        if (System.Text.RegularExpressions.Regex.Match(this.Version, "^[0-9]").Success)
        {
          // read in the extra db/plot prefix (for plot database)
          strText = tr.ReadLine();
          // The pattern ".*=" is greedy and strips up to the last '='. For example, "Prefix=q_"
          // gives "q_" and "Msg=a=b" gives "b". A line with no '=' is kept whole.
          this.QuestDBPrefix = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }
        else
          this.QuestDBPrefix = this.Version;

        // This assignment runs after either branch. It always leaves the prefix as the stripped
        // value of the line last held in strText.
        this.QuestDBPrefix = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read in max quests
        strText = tr.ReadLine();
        this.MaxQuests = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read in NPC deed shouts
        strText = tr.ReadLine();
        this.DeedShouts = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read if plot icons should be given?
        strText = tr.ReadLine();
        this.QuestIcons = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read if override default toolset journal
        strText = tr.ReadLine();
        this.JournalOverride = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // The optional blocks are gated on the total line count of the file, so shorter files from
        // earlier layouts still load. Each call re-reads the whole file. The thresholds count the
        // file's lines, not the lines consumed so far.
        if (Utility.CountLinesInFile(iniFile) > 7)
        {
          // read if Assign PlotID to blueprints
          strText = tr.ReadLine();
          this.QuestIDOnBluePrints = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

          // read if Reorganize bluprints
          strText = tr.ReadLine();
          this.OrganizeBlueprints = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

          // read if Reorganize Existing bluprints
          strText = tr.ReadLine();
          this.OrganizeExistingBlueprints = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

          // read if Plotid existing blueprints
          strText = tr.ReadLine();
          this.QuestIDOnExistingBluePrints = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }

        // These two values are read only when the file has more than 10 lines. Otherwise they stay
        // null.
        if (Utility.CountLinesInFile(iniFile) > 10)
        {
          // read if set QUEST item to NO DROP (if item has no drop, item is placed back into pocket instead of dropped)
          strText = tr.ReadLine();
          this.QuestItemsNoDrop = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

          // read if NPC replies with start plot number
          strText = tr.ReadLine();
          this.QuestIDStart = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }

        // This block and the next read one message each, at thresholds 12 and 13, in this order.
        if (Utility.CountLinesInFile(iniFile) > 12)
        {
          // read if NPC replies with a no plot message
          strText = tr.ReadLine();
          this.QuestNoQuestMsg = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }

        if (Utility.CountLinesInFile(iniFile) > 13)
        {
          // read if NPC use once message
          strText = tr.ReadLine();
          this.QuestAlreadyUsedMsg = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }

        // The refresh range and the icon type are read one line each, at thresholds 14 and 15.
        if (Utility.CountLinesInFile(iniFile) > 14)
        {
          // read QuestIconRefreshRange
          strText = tr.ReadLine();
          this.QuestIconRefreshRange = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }

        if (Utility.CountLinesInFile(iniFile) > 15)
        {
          // read QuestIconType
          strText = tr.ReadLine();
          this.QuestIconType = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }
        // More than 16 lines means the title and all five journal button lines are expected
        // together. A file with between 17 and 21 lines reaches the end of the file inside this
        // block, and the read there throws.
        if (Utility.CountLinesInFile(iniFile) > 16)
        {
          // story title override
          strText = tr.ReadLine();
          this.StoryTitle = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

          // journal buttons
          strText = tr.ReadLine();
          this.JournalButton1 = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

          strText = tr.ReadLine();
          this.JournalButton2 = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

          strText = tr.ReadLine();
          this.JournalButton3 = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

          strText = tr.ReadLine();
          this.JournalButton4 = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

          strText = tr.ReadLine();
          this.JournalButton5 = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }

        // These last three values are read only from files with more than 22 lines.
        if (Utility.CountLinesInFile(iniFile) > 22)
        {
          // quest titles y/n
          strText = tr.ReadLine();
          this.QuestTitles = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
                    // immobile npc
                    strText = tr.ReadLine();
                    this.ImmobileNPC = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
                    // last seen module
                    strText = tr.ReadLine();
                    this.LastSeen = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
                }
                    // The reader is closed only on this path, so an exception in any read above
                    // leaves the file handle open until finalization.
                    tr.Close();
      }
    }

    #region Internal members

    private string _sversion;
    /// <summary>
    /// Raw text after the last '=' on the first line, for example "1.2.3". It is never parsed as a
    /// number here.
    /// </summary>
    public string Version
    {
      get
      {
        return this._sversion;
      }
      private set
      {
        this._sversion = value;
      }
    }

    private string _sdbprefix;
    /// <summary>
    /// Text prefix taken from the file, kept as a string like every other setting.
    /// </summary>
    public string QuestDBPrefix
    {
      get
      {
        return this._sdbprefix;
      }
      private set
      {
        this._sdbprefix = value;
      }
    }

    private string _maxquests;
    /// <summary>
    /// Kept as text. Callers convert it if they need a number.
    /// </summary>
    public string MaxQuests
    {
      get
      {
        return this._maxquests;
      }
      private set
      {
        this._maxquests = value;
      }
    }

    private string _deedshouts;
    public string DeedShouts
    {
      get
      {
        return this._deedshouts;
      }
      private set
      {
        this._deedshouts = value;
      }
    }

    private string _questicons;
    public string QuestIcons
    {
      get
      {
        return this._questicons;
      }
      private set
      {
        this._questicons = value;
      }
    }

    private string _journaloverride;
    public string JournalOverride
    {
      get
      {
        return this._journaloverride;
      }
      private set
      {
        this._journaloverride = value;
      }
    }

    private string _questidonblueprints;
    public string QuestIDOnBluePrints
    {
      get
      {
        return this._questidonblueprints;
      }
      private set
      {
        this._questidonblueprints = value;
      }
    }

    private string _organizeblueprints;
    public string OrganizeBlueprints
    {
      get
      {
        return this._organizeblueprints;
      }
      private set
      {
        this._organizeblueprints = value;
      }
    }

    private string _organizeblueprintsexisting;
    public string OrganizeExistingBlueprints
    {
      get
      {
        return this._organizeblueprintsexisting;
      }
      private set
      {
        this._organizeblueprintsexisting = value;
      }
    }

    private string _questidonblueprintsexisting;
    public string QuestIDOnExistingBluePrints
    {
      get
      {
        return this._questidonblueprintsexisting;
      }
      private set
      {
        this._questidonblueprintsexisting = value;
      }
    }

    private string _questitemsnodrop;
    public string QuestItemsNoDrop
    {
      get
      {
        return this._questitemsnodrop;
      }
      private set
      {
        this._questitemsnodrop = value;
      }
    }

    private string _questidstart;
    public string QuestIDStart
    {
      get
      {
        return this._questidstart;
      }
      private set
      {
        this._questidstart = value;
      }
    }

    private string _questnoquestmsg;
    public string QuestNoQuestMsg
    {
      get
      {
        return this._questnoquestmsg;
      }
      private set
      {
        this._questnoquestmsg = value;
      }
    }


    private string _questalreadyusedmsg;
    public string QuestAlreadyUsedMsg
    {
      get
      {
        return this._questalreadyusedmsg;
      }
      private set
      {
        this._questalreadyusedmsg = value;
      }
    }

    private string _questiconrefreshrange;
    public string QuestIconRefreshRange
    {
      get
      {
        return this._questiconrefreshrange;
      }
      private set
      {
        this._questiconrefreshrange = value;
      }
    }

    private string _questicontype;
    public string QuestIconType
    {
      get
      {
        return this._questicontype;
      }
      private set
      {
        this._questicontype = value;
      }
    }

    private string _storytitle;
    public string StoryTitle
    {
      get
      {
        return this._storytitle;
      }
      private set
      {
        this._storytitle = value;
      }
    }

    private string _journalbutton1;
    public string JournalButton1
    {
      get
      {
        return this._journalbutton1;
      }
      private set
      {
        this._journalbutton1 = value;
      }
    }

    private string _journalbutton2;
    public string JournalButton2
    {
      get
      {
        return this._journalbutton2;
      }
      private set
      {
        this._journalbutton2 = value;
      }
    }

    private string _journalbutton3;
    public string JournalButton3
    {
      get
      {
        return this._journalbutton3;
      }
      private set
      {
        this._journalbutton3 = value;
      }
    }

    private string _journalbutton4;
    public string JournalButton4
    {
      get
      {
        return this._journalbutton4;
      }
      private set
      {
        this._journalbutton4 = value;
      }
    }

    private string _journalbutton5;
    public string JournalButton5
    {
      get
      {
        return this._journalbutton5;
      }
      private set
      {
        this._journalbutton5 = value;
      }
    }

    private string _questtitles;
    public string QuestTitles
    {
      get
      {
        return this._questtitles;
      }
      private set
      {
        this._questtitles = value;
      }
    }
        private string _immobilenpc;
        public string ImmobileNPC
        {
            get
            {
                return this._immobilenpc;
            }
            private set
            {
                this._immobilenpc = value;
            }
        }
        private string _lastseen;
        public string LastSeen
        {
            get
            {
                return this._lastseen;
            }
            private set
            {
                this._lastseen = value;
            }
        }
        #endregion Internal members
    }

  /// <summary>
  /// Holds the banter settings from leg_banter.ini. The values are positional, and they stay null
  /// when no file is found.
  /// </summary>
  public class BanterConfig
  {
    /// <summary>
    /// Uses the same lookup as the quest settings: the module folder first, then a tag-named file
    /// relative to the working directory.
    /// </summary>
    public
    BanterConfig()
    {
      var context = NWN2ToolsetMainForm.App; //get app context
      NWN2GameModule module = context.Module; //get module from context

      String iniFile = System.IO.Path.Combine(module.Repository.DirectoryName, "leg_banter.ini"); // get the full path to the file in the Module's folder
      System.IO.Path.Combine(module.Repository.DirectoryName, "leg_banter.ini");
      if (!System.IO.File.Exists(iniFile))
      {
        // use mod_tag file
        if (System.IO.File.Exists("leg_banter_" + ModuleInfo.GetModuleTag() + ".ini"))
          iniFile = "leg_banter_" + ModuleInfo.GetModuleTag() + ".ini";
        else
          iniFile = "";
      }
      if (iniFile != "")
      {
        // read the contents of the file into the strtext variable.
        System.IO.TextReader tr = new System.IO.StreamReader(iniFile);
        // A missing first line gives null here, and the Replace below throws.
        String strText = tr.ReadLine();

        // read the version number, and strip everything up to the '=' off of the line (should leave x.x.x)
        this.Version = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        // Without a leading digit, the first line's value is taken as the banter message. The next
        // line is then read as the delay rather than the message.
        if (System.Text.RegularExpressions.Regex.Match(this.Version, "^[0-9]").Success)
        {
          // read in the banter message
          strText = tr.ReadLine();
          this.BanterMessage = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }
        else
          this.BanterMessage = this.Version;

        // read in the delay int/dev messages
        strText = tr.ReadLine();
        // This read happens whether or not a version line was found. A file without a version line
        // therefore shifts every later value up by one line.
        this.DelayTime = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read in the db/plot prefix
        strText = tr.ReadLine();
        // If the file ends before this line, ReadLine returns null and Replace throws before Close
        // is reached.
        this.BanterDBPrefix = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        tr.Close();
      }
    }

    #region Internal members

    private string _sversion;
    public string Version
    {
      get
      {
        return this._sversion;
      }
      private set
      {
        this._sversion = value;
      }
    }

    private string _bantermessage;
    public string BanterMessage
    {
      get
      {
        return this._bantermessage;
      }
      private set
      {
        this._bantermessage = value;
      }
    }

    private string _delaytime;
    public string DelayTime
    {
      get
      {
        return this._delaytime;
      }
      private set
      {
        this._delaytime = value;
      }
    }

    private string _sdbprefix;
    public string BanterDBPrefix
    {
      get
      {
        return this._sdbprefix;
      }
      private set
      {
        this._sdbprefix = value;
      }
    }

    #endregion Internal members
  }

  /// <summary>
  /// Holds the teleport settings from leg_tele.ini. Unlike the other readers, it never checks the
  /// version line: the first line is always taken as the version.
  /// </summary>
  public class TeleportConfig
  {
    /// <summary>
    /// The module must be loaded, because the path comes from module.Repository.DirectoryName.
    /// </summary>
    public
    TeleportConfig()
    {
      var context = NWN2ToolsetMainForm.App; //get app context
      NWN2GameModule module = context.Module; //get module from context

      String iniFile = System.IO.Path.Combine(module.Repository.DirectoryName, "leg_tele.ini"); // get the full path to the file in the Module's folder
      System.IO.Path.Combine(module.Repository.DirectoryName, "leg_tele.ini");
      if (!System.IO.File.Exists(iniFile))
      {
        // use mod_tag file
        if (System.IO.File.Exists("leg_tele_" + ModuleInfo.GetModuleTag() + ".ini"))
          iniFile = "leg_tele_" + ModuleInfo.GetModuleTag() + ".ini";
        else
          iniFile = "";
      }
      if (iniFile != "")
      {
        // read the contents of the file into the strtext variable.
        System.IO.TextReader tr = new System.IO.StreamReader(iniFile);
        // The first four reads are unconditional, so the file needs at least four lines.
        String strText = tr.ReadLine();

        // read the version number, and strip everything up to the '=' off of the line (should leave x.x.x)
        this.Version = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read in the db/plot prefix
        strText = tr.ReadLine();
        this.TeleDBPrefix = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read in the PC entry point tag (used as a fail safe refund)
        strText = tr.ReadLine();
        // Stored as text exactly as written after the last '='.
        this.EntryWP = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read if save camp spells y/n
        strText = tr.ReadLine();
        this.SaveCamps = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read if server to server y/n
        if (Utility.CountLinesInFile(iniFile) > 4)
        {
          // Read only when the file has more than 4 lines. Otherwise ServerToServer stays null.
          strText = tr.ReadLine();
          this.ServerToServer = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }
        // read bind reset minutes
        if (Utility.CountLinesInFile(iniFile) > 5)
        {
          // Read only when the file has more than 5 lines. It is kept as text even though it names
          // a number of minutes.
          strText = tr.ReadLine();
          this.BindResetMins = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }

        // The reader is not closed if any read above throws.
        tr.Close();
      }
    }

    #region Internal members

    private string _sversion;
    public string Version
    {
      get
      {
        return this._sversion;
      }
      private set
      {
        this._sversion = value;
      }
    }

    private string _sdbprefix;
    public string TeleDBPrefix
    {
      get
      {
        return this._sdbprefix;
      }
      private set
      {
        this._sdbprefix = value;
      }
    }

    private string _entrywp;
    public string EntryWP
    {
      get
      {
        return this._entrywp;
      }
      private set
      {
        this._entrywp = value;
      }
    }


    private string _savecamps;
    public string SaveCamps
    {
      get
      {
        return this._savecamps;
      }
      private set
      {
        this._savecamps = value;
      }
    }

    private string _servertoserver;
    public string ServerToServer
    {
      get
      {
        return this._servertoserver;
      }
      private set
      {
        this._servertoserver = value;
      }
    }


        private string _resetmins;
    public string BindResetMins
        {
            get
            {
                return this._resetmins;
            }
            private set
            {
                this._resetmins = value;
            }
        }
        #endregion Internal members
    }

    /// <summary>
    /// Holds the AI settings from leg_ai.ini: a version and one setting, read as the first two
    /// lines.
    /// </summary>
    public class AIConfig
  {
    /// <summary>
    /// Uses the same two-step lookup as the other readers. With no file found, both properties stay
    /// null.
    /// </summary>
    public
    AIConfig()
    {
      var context = NWN2ToolsetMainForm.App; //get app context
      NWN2GameModule module = context.Module; //get module from context

      String iniFile = System.IO.Path.Combine(module.Repository.DirectoryName, "leg_ai.ini"); // get the full path to the file in the Module's folder
      System.IO.Path.Combine(module.Repository.DirectoryName, "leg_ai.ini");
      if (!System.IO.File.Exists(iniFile))
      {
        // use mod_tag file
        if (System.IO.File.Exists("leg_ai_" + ModuleInfo.GetModuleTag() + ".ini"))
          iniFile = "leg_ai_" + ModuleInfo.GetModuleTag() + ".ini";
        else
          iniFile = "";
      }
      if (iniFile != "")
      {
        // read the contents of the file into the strtext variable.
        System.IO.StreamReader tr = new System.IO.StreamReader(iniFile);
        // There is no digit check here, so the first line is always taken as the version.
        String strText = tr.ReadLine();

        // read the version number, and strip everything up to the '=' off of the line (should leave x.x.x)
        this.Version = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read in the no plot setting
        strText = tr.ReadLine();
        // A one-line file makes this ReadLine return null, and Replace throws.
        this.NoPlot = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        tr.Close();
      }
    }

    #region Internal members

    private string _sversion;
    public string Version
    {
      get
      {
        return this._sversion;
      }
      private set
      {
        this._sversion = value;
      }
    }

    private string _noplot;
    public string NoPlot
    {
      get
      {
        return this._noplot;
      }
      private set
      {
        this._noplot = value;
      }
    }
    #endregion Internal members
  }

  /// <summary>
  /// Holds the loot settings from leg_loot.ini. All of them are positional text values.
  /// </summary>
  public class LootConfig
  {
    /// <summary>
    /// The same lookup as the other readers applies. With no file found, everything stays null.
    /// </summary>
    public
    LootConfig()
    {
      var context = NWN2ToolsetMainForm.App; //get app context
      NWN2GameModule module = context.Module; //get module from context

      String iniFile = System.IO.Path.Combine(module.Repository.DirectoryName, "leg_loot.ini"); // get the full path to the file in the Module's folder
      System.IO.Path.Combine(module.Repository.DirectoryName, "leg_loot.ini");
      if (!System.IO.File.Exists(iniFile))
      {
        // use mod_tag file
        if (System.IO.File.Exists("leg_loot_" + ModuleInfo.GetModuleTag() + ".ini"))
          iniFile = "leg_loot_" + ModuleInfo.GetModuleTag() + ".ini";
        else
          iniFile = "";
      }
      if (iniFile != "")
      {
        // read the contents of the file into the strtext variable.
        System.IO.TextReader tr = new System.IO.StreamReader(iniFile);
        String strText = tr.ReadLine();

        // read the version number, and strip everything up to the '=' off of the line (should leave x.x.x)
        this.Version = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        // Without a leading digit, the first value becomes the prefix. The three later settings
        // then come from lines 2 to 4 instead of 3 to 5.
        if (System.Text.RegularExpressions.Regex.Match(this.Version, "^[0-9]").Success)
        {
          // read in the extra db/plot prefix (for plot database)
          strText = tr.ReadLine();
          this.LootDBPrefix = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }
        else
          this.LootDBPrefix = this.Version;

        // read in Item ID assign levels
        strText = tr.ReadLine();
        // Kept as one text value. Any list format inside it is left for callers to split.
        this.ItemLevels = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read if override default treasure at modules that have no treasure on death
        strText = tr.ReadLine();
        this.NoModTreasure = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read if loot on death is ON
        strText = tr.ReadLine();
        this.LootOnDeath = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        // The reader is not closed if a read above throws.
        tr.Close();
      }
    }

    #region Internal members

    private string _sversion;
    public string Version
    {
      get
      {
        return this._sversion;
      }
      private set
      {
        this._sversion = value;
      }
    }

    private string _sdbprefix;
    public string LootDBPrefix
    {
      get
      {
        return this._sdbprefix;
      }
      private set
      {
        this._sdbprefix = value;
      }
    }

    private string _nomodtreasure;
    public string NoModTreasure
    {
      get
      {
        return this._nomodtreasure;
      }
      private set
      {
        this._nomodtreasure = value;
      }
    }

    private string _itemlevels;
    public string ItemLevels
    {
      get
      {
        return this._itemlevels;
      }
      private set
      {
        this._itemlevels = value;
      }
    }

    private string _lootondeath;
    public string LootOnDeath
    {
      get
      {
        return this._lootondeath;
      }
      private set
      {
        this._lootondeath = value;
      }
    }


    #endregion Internal members
  }

  /// <summary>
  /// Holds the town crier settings from leg_info.ini: a version, a prefix and a crier count.
  /// </summary>
  public class InfoConfig
  {
    /// <summary>
    /// Uses the same two-step lookup. With no file found, all properties stay null.
    /// </summary>
    public
    InfoConfig()
    {
      var context = NWN2ToolsetMainForm.App; //get app context
      NWN2GameModule module = context.Module; //get module from context

      String iniFile = System.IO.Path.Combine(module.Repository.DirectoryName, "leg_info.ini"); // get the full path to the file in the Module's folder
      System.IO.Path.Combine(module.Repository.DirectoryName, "leg_info.ini");
      if (!System.IO.File.Exists(iniFile))
      {
        // use mod_tag file
        if (System.IO.File.Exists("leg_info_" + ModuleInfo.GetModuleTag() + ".ini"))
          iniFile = "leg_info_" + ModuleInfo.GetModuleTag() + ".ini";
        else
          iniFile = "";
      }
      if (iniFile != "")
      {
        // read the contents of the file into the strtext variable.
        System.IO.TextReader tr = new System.IO.StreamReader(iniFile);
        String strText = tr.ReadLine();

        // read the version number, and strip everything up to the '=' off of the line (should leave x.x.x)
        this.Version = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        // Without a leading digit, the first value doubles as both the version and the prefix.
        if (System.Text.RegularExpressions.Regex.Match(this.Version, "^[0-9]").Success)
        {
          // read in the extra db/plot prefix (for plot database)
          strText = tr.ReadLine();
          this.InfoDBPrefix = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }
        else
          this.InfoDBPrefix = this.Version;

        // read in info crier count
        strText = tr.ReadLine();
        // Kept as text, so callers must parse it to get a count.
        this.CrierCount = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        tr.Close();
      }
    }

    #region Internal members

    private string _sdbprefix;
    public string InfoDBPrefix
    {
      get
      {
        return this._sdbprefix;
      }
      private set
      {
        this._sdbprefix = value;
      }
    }

    private string _sversion;
    public string Version
    {
      get
      {
        return this._sversion;
      }
      private set
      {
        this._sversion = value;
      }
    }

    private string _criercount;
    public string CrierCount
    {
      get
      {
        return this._criercount;
      }
      private set
      {
        this._criercount = value;
      }
    }
    #endregion Internal members
  }

  /// <summary>
  /// Holds the crafting settings from leg_craft.ini. There are eleven settings after the version
  /// line, plus later optional lines gated on the total line count.
  /// </summary>
  public class CraftConfig
  {
    /// <summary>
    /// The module must be loaded, and the lookup order matches the other readers.
    /// </summary>
    public
    CraftConfig()
    {
      var context = NWN2ToolsetMainForm.App; //get app context
      NWN2GameModule module = context.Module; //get module from context

      String iniFile = System.IO.Path.Combine(module.Repository.DirectoryName, "leg_craft.ini"); // get the full path to the file in the Module's folder
      System.IO.Path.Combine(module.Repository.DirectoryName, "leg_craft.ini");
      if (!System.IO.File.Exists(iniFile))
      {
        // use mod_tag file
        if (System.IO.File.Exists("leg_craft_" + ModuleInfo.GetModuleTag() + ".ini"))
          iniFile = "leg_craft_" + ModuleInfo.GetModuleTag() + ".ini";
        else
          iniFile = "";
      }
      if (iniFile != "")
      {
        // read the contents of the file into the strtext variable.
        System.IO.TextReader tr = new System.IO.StreamReader(iniFile);
        String strText = tr.ReadLine();

        // read the version number, and strip everything up to the '=' off of the line (should leave x.x.x)
        this.Version = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        // Without a leading digit, the first value is the prefix, and every later read shifts up
        // by one line.
        if (System.Text.RegularExpressions.Regex.Match(this.Version, "^[0-9]").Success)
        {
          // read in craft DB prefix
          strText = tr.ReadLine();
          this.CraftDBPrefix = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }
        else
          this.CraftDBPrefix = this.Version;

        // read in MinLearnChance
        strText = tr.ReadLine();
        // The chance values are stored as written, so no range check is applied here.
        this.MinLearnChance = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read in MaxLearnChance
        strText = tr.ReadLine();
        this.MaxLearnChance = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read in FailLearnChance
        strText = tr.ReadLine();
        this.FailLearnChance = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read if CheckAllClasses
        strText = tr.ReadLine();
        this.CheckAllClasses = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read if SkillCountPerPC
        strText = tr.ReadLine();
        this.SkillCountPerPC = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read SkillStartPoints
        strText = tr.ReadLine();
        this.SkillStartPoints = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read TrainingBooks
        strText = tr.ReadLine();
        this.TrainingBooks = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read DestroyCorpse
        strText = tr.ReadLine();
        this.DestroyCorpse = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read SkillHarvestCount
        strText = tr.ReadLine();
        this.SkillHarvestCount = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read MaxSkillLevels
        strText = tr.ReadLine();
        this.MaxSkillLevels = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // read MaxSuccess
        strText = tr.ReadLine();
        this.MaxSuccess = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

        // A file with more than 12 lines adds the limit setting.
        if (Utility.CountLinesInFile(iniFile) > 12)
        {
          // read if Excellent limit ON
          strText = tr.ReadLine();
          this.ExcepLimit = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }

        // A file with more than 14 lines adds two settings read together. If the file has 15 lines
        // and no version line, the second read hits the end of the file and throws.
        if (Utility.CountLinesInFile(iniFile) > 14)
        {
          // read if forge blueprint to campaign database
          strText = tr.ReadLine();
          this.CampaignBlue = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");

          // read if forge reorganize bluprints var
          strText = tr.ReadLine();
          this.ReOrg = System.Text.RegularExpressions.Regex.Replace(strText, ".*=", "");
        }

        // The reader is closed only when every read above succeeds.
        tr.Close();
      }
    }

    #region Internal members

    private string _sversion;
    public string Version
    {
      get
      {
        return this._sversion;
      }
      private set
      {
        this._sversion = value;
      }
    }

    private string _sdbprefix;
    public string CraftDBPrefix
    {
      get
      {
        return this._sdbprefix;
      }
      private set
      {
        this._sdbprefix = value;
      }
    }

    private string _minlearnchance;
    public string MinLearnChance
    {
      get
      {
        return this._minlearnchance;
      }
      private set
      {
        this._minlearnchance = value;
      }
    }

    private string _maxlearnchance;
    public string MaxLearnChance
    {
      get
      {
        return this._maxlearnchance;
      }
      private set
      {
        this._maxlearnchance = value;
      }
    }

    private string _faillearnchance;
    public string FailLearnChance
    {
      get
      {
        return this._faillearnchance;
      }
      private set
      {
        this._faillearnchance = value;
      }
    }

    private string _skillcountperpc;
    public string SkillCountPerPC
    {
      get
      {
        return this._skillcountperpc;
      }
      private set
      {
        this._skillcountperpc = value;
      }
    }

    private string _skillstartpoints;
    public string SkillStartPoints
    {
      get
      {
        return this._skillstartpoints;
      }
      private set
      {
        this._skillstartpoints = value;
      }
    }

    private string _checkallclasses;
    public string CheckAllClasses
    {
      get
      {
        return this._checkallclasses;
      }
      private set
      {
        this._checkallclasses = value;
      }
    }

    private string _destroycorpse;
    public string DestroyCorpse
    {
      get
      {
        return this._destroycorpse;
      }
      private set
      {
        this._destroycorpse = value;
      }
    }

    private string _skillharvestcount;
    public string SkillHarvestCount
    {
      get
      {
        return this._skillharvestcount;
      }
      private set
      {
        this._skillharvestcount = value;
      }
    }

    private string _trainingbooks;
    public string TrainingBooks
    {
      get
      {
        return this._trainingbooks;
      }
      private set
      {
        this._trainingbooks = value;
      }
    }

    private string _maxskilllevels;
    public string MaxSkillLevels
    {
      get
      {
        return this._maxskilllevels;
      }
      private set
      {
        this._maxskilllevels = value;
      }
    }

    private string _maxsuccess;
    public string MaxSuccess
    {
      get
      {
        return this._maxsuccess;
      }
      private set
      {
        this._maxsuccess = value;
      }
    }

    private string _exceplimit;
    public string ExcepLimit
    {
      get
      {
        return this._exceplimit;
      }
      private set
      {
        this._exceplimit = value;
      }
    }

    private string _campaignblue;
    public string CampaignBlue
    {
      get
      {
        return this._campaignblue;
      }
      private set
      {
        this._campaignblue = value;
      }
    }

    private string _reorg;
    public string ReOrg
    {
      get
      {
        return this._reorg;
      }
      private set
      {
        this._reorg = value;
      }
    }
    #endregion Internal members
  }
}
