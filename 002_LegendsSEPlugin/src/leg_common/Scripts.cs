/*
 * Wires Legends event scripts into NWN2 creature blueprints and areas from inside the toolset.
 * Script lookups go to the active campaign's repository first when the MasterConfig campaign flag
 * is exactly "TRUE" and a campaign is open, and otherwise to the module's repository. When an
 * event slot already holds another script, CreateLegendsScript copies that script's source through
 * a shared tempscript.nss scratch file into a new lg_<prefix>_<name> script that also calls the
 * Legends script, registers it, and the caller points the event at it. Empty slots get the Legends
 * script directly, and slots whose name or source already shows a Legends hookup are left alone,
 * so running again does not wrap a script twice.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Media;
using System.Reflection;

using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Instances;
using OEIShared.IO;
using OEIShared.UI;
using OEIShared.Utils;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.NWN2.Data.TypedCollections;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Referencing;
using NWN2Toolset.NWN2.Views.PropertyDetailViews; 
using NWN2Toolset.NWN2.Helpers;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Security.Cryptography;


namespace leg_common
{
    /// <summary>
    /// Only static members; the repository fields below are filled when the class is first used, so
    /// the toolset's ResourceManager must already be set up by then.
    /// </summary>
    public class Scripts
    {

        #region Zip Handling

        /// <summary>
        /// Found by full path under the toolset base directory; the explicit cast throws
        /// InvalidCastException if a repository is registered under that name but is not a
        /// ZIPResourceRepository. The GetScriptResource overload that takes a repository reads
        /// stock game scripts from here.
        /// </summary>
        private static ZIPResourceRepository nwn2ScriptsRepository
            = (ZIPResourceRepository)ResourceManager.Instance.GetRepositoryByName(
            Path.Combine(ResourceManager.Instance.BaseDirectory, @"Data\Scripts.zip"));
        
        /// <summary>
        /// Same path-based lookup and cast as the scripts zip, here for the base sound archive.
        /// </summary>
        private static ZIPResourceRepository nwn2SoundsRepository
            = (ZIPResourceRepository)ResourceManager.Instance.GetRepositoryByName(
            Path.Combine(ResourceManager.Instance.BaseDirectory, @"Data\Sounds.zip"));

        /// <summary>
        /// Sound archive loaded the same way as the base one, kept separate so callers can search
        /// it on its own.
        /// </summary>
        private static ZIPResourceRepository nwn2SoundsRepositoryX1
          = (ZIPResourceRepository)ResourceManager.Instance.GetRepositoryByName(
          Path.Combine(ResourceManager.Instance.BaseDirectory, @"Data\Sounds_X1.zip"));

        /// <summary>
        /// Same lookup again for a further sound archive.
        /// </summary>
        private static ZIPResourceRepository nwn2SoundsRepositoryX2
          = (ZIPResourceRepository)ResourceManager.Instance.GetRepositoryByName(
          Path.Combine(ResourceManager.Instance.BaseDirectory, @"Data\Sounds_X2.zip"));    
      
        /// <summary>
        /// NWN2 scripts zip resource repository.
        /// </summary>
        public static ZIPResourceRepository NWN2ScriptsRepository
        {
            get
            {
                return nwn2ScriptsRepository;
            }
        }

        /// <summary>
        /// NWN2 sounds zip resource repository.
        /// </summary>
        public static ZIPResourceRepository NWN2SoundsRepository
        {
            get
            {
                return nwn2SoundsRepository;
            }
        }

        public static ZIPResourceRepository NWN2SoundsRepositoryX1
        {
            get
            {
                return nwn2SoundsRepositoryX1;
            }
        }

        public static ZIPResourceRepository NWN2SoundsRepositoryX2
        {
            get
            {
                return nwn2SoundsRepositoryX2;
            }
        }

        /// <summary>
        /// Finds a script resource in the specified repository by name.
        /// </summary>
        /// <param name="name">Script name.</param>
        /// <param name="repository">Resource repository to search in.</param>
        /// <returns><c>IResourceEntry</c> representing the script.</returns>
        public static IResourceEntry GetScriptResource(string name,
            IResourceRepository repository)
        {
            try
            {
                // Looks up the "ncs" type, so this overload finds compiled scripts (as held in the
                // stock zip), not the .nss sources the single-argument overload searches for.
                ushort type = BWResourceTypes.GetResourceType("ncs");
                OEIResRef oeiResource = new OEIResRef(name);
                return repository.FindResource(oeiResource, type);
            }
            catch (System.Exception e)
            {
                // Any failure, including a bad resref name or a failed lookup that throws, reaches
                // the caller as an IOException carrying the script name, with the original
                // exception as inner exception.
                throw new IOException(
                    "Was unable to retrieve script named '" + name +
                    "'.", e);
            }
        }

        #endregion
        #region script RelatedQuery handling

        /// <summary>
        /// GetScriptResource - Return the IResourceEntry associated with an .NSS script
        /// </summary>
        /// <param name="sScriptName"></param>
        /// <returns></returns>
        public static IResourceEntry GetScriptResource(string sScriptName)
        {
            // Searches .nss source resources. With campaign mode on and a campaign open, the
            // campaign repository is tried first and the module second; with campaign mode on but
            // no active campaign, or campaign mode off, only the module is searched. Returns null
            // when nothing matches.
            MasterConfig myMasterConfig = new MasterConfig();
            OEIResRef myTestRef = new OEIResRef();
            myTestRef = new OEIResRef(sScriptName);
            ushort myResourceType = BWResourceTypes.GetResourceType("nss");
            NWN2GameModule myModule = NWN2ToolsetMainForm.App.Module;

            // Campaign mode is a plain string compare, so "true" or "True" counts as module mode.
            if (myMasterConfig.CampaignLevel == "TRUE")
            {
                NWN2Campaign myCam = new NWN2Campaign();
                myCam = NWN2CampaignManager.Instance.ActiveCampaign;
                if (myCam != null)
                {

                    IResourceEntry myResource = myCam.Repository.FindResource(myTestRef, myResourceType);
                    if (myResource != null)
                        return myResource;

                    myResource = NWN2ToolsetMainForm.App.Module.Repository.FindResource(myTestRef, myResourceType);
                    if (myResource != null)
                        return myResource;

                    return null;
                }
                else
                {
                    IResourceEntry myResource = NWN2ToolsetMainForm.App.Module.Repository.FindResource(myTestRef, myResourceType);
                    if (myResource != null)
                        return myResource;

                    return null;
                }
            }
            else
            {
                IResourceEntry myResource = NWN2ToolsetMainForm.App.Module.Repository.FindResource(myTestRef, myResourceType);
                if (myResource != null)
                    return myResource;

                return null;
            }
        }

        /// <summary>
        /// CheckScriptPattern - Look for a specific pattern in a script file and return true is the pttern is found.
        /// </summary>
        /// <param name="OriginalScript"></param>
        /// <param name="sPattern"></param>
        /// <returns></returns>
        public static bool CheckScriptPattern(IResourceEntry OriginalScript, string sPattern)
        {
            // Get the plugin paths.
            MasterConfig myMasterConfig = new MasterConfig();
            // Every copy goes into a single resource named tempscript, which CreateLegendsScript
            // also overwrites, so the two must not run over each other.
            OEIResRef myOEIResRef = new OEIResRef("tempscript");
            ushort type = BWResourceTypes.GetResourceType("nss");


            string TempScriptName = "", TempLine = "";
            TextReader myTempFile = null;

            try
            {
                // The original script is copied into the scratch resource so its text can be read
                // back from a plain .nss file in the repository directory.
                if (myMasterConfig.CampaignLevel == "TRUE")
                {
                    NWN2Campaign myCam = new NWN2Campaign();
                    myCam = NWN2CampaignManager.Instance.ActiveCampaign;
                    myCam.Repository.CreateResource(myOEIResRef, type);
                    myCam.Repository.CopyResource(OriginalScript, myOEIResRef);
                    TempScriptName = Path.Combine(myCam.Repository.DirectoryName, "tempscript" + ".nss");
                }
                else
                {
                    NWN2GameModule myModule = NWN2ToolsetMainForm.App.Module;
                    myModule.Repository.CreateResource(myOEIResRef, type);
                    myModule.Repository.CopyResource(OriginalScript, myOEIResRef);
                    TempScriptName = Path.Combine(myModule.Repository.DirectoryName, "tempscript" + ".nss");
                }

            }
            catch
            {
                // Any failure while creating or copying the scratch resource, including a null
                // active campaign in campaign mode, is reported as "pattern not found" rather than
                // thrown.
                return false;
            }

            // Data exists inside tempscript.nss - we have to looked for it.
            // Open the source file.
            TempLine = "";
            // Opening the file is outside the try, so a missing scratch file throws to the caller.
            myTempFile = new StreamReader(TempScriptName);

            // While there's lines left in the text file, do this:
            while ((TempLine = myTempFile.ReadLine()) != null)
            {
                // sPattern is treated as a regular expression and matched one line at a time, so a
                // pattern spanning lines never matches; a script name used as the pattern matches
                // anywhere in a line, including inside comments or longer names.
                if (Regex.Match(TempLine, sPattern).Success)
                {
                    myTempFile.Close();
                    return true;
                }
            }

            myTempFile.Close();
            return false;
        }

        /// <summary>
        /// CreateLegendsScript - Create a Legends .NSS script from a .NSS script
        /// </summary>
        /// <param name="OriginalScript"></param>
        /// <param name="sLegScript"></param>
        /// <returns></returns>
        public static string CreateLegendsScript(IResourceEntry OriginalScript, string sLegScript, string sLegendsPrefix)
        {
            // Get the plugin paths.
            MasterConfig myMasterConfig = new MasterConfig();
            // The new name is "lg_" + prefix + "_" + the original entry's string form, e.g. prefix
            // "dth" and an original whose string form is "nw_c2_default7" give
            // "lg_dth_nw_c2_default7". The "lg_" start is what SetLegendsCreatureScript later
            // checks to skip already-wrapped slots.
            string Creature_ScriptName = "lg_" + sLegendsPrefix + "_" + OriginalScript;
            OEIResRef myOEIResRef = new OEIResRef(Creature_ScriptName);
            OEIResRef myOEIResRef2 = new OEIResRef("tempscript");
            ushort type = BWResourceTypes.GetResourceType("nss");

            TextWriter OutputFile = null;
            TextReader TempFile = null;

            string TempScriptName = "", Creature_ScriptFilename = "";

            if (myMasterConfig.CampaignLevel == "TRUE")
            {
                NWN2Campaign myCam = new NWN2Campaign();
                myCam = NWN2CampaignManager.Instance.ActiveCampaign;
                // Both the wrapper and the scratch resource are created in the same repository,
                // and the original is copied into the scratch so its source can be read as a file;
                // the wrapper's file path is then written directly with a StreamWriter.
                myCam.Repository.CreateResource(myOEIResRef, type);
                myCam.Repository.CreateResource(myOEIResRef2, type);
                myCam.Repository.CopyResource(OriginalScript, myOEIResRef2);
                TempScriptName = Path.Combine(myCam.Repository.DirectoryName, "tempscript" + ".nss");
                Creature_ScriptFilename = Path.Combine(myCam.Repository.DirectoryName, Creature_ScriptName + ".nss");
            }
            else
            {
                NWN2GameModule myModule = NWN2ToolsetMainForm.App.Module;
                myModule.Repository.CreateResource(myOEIResRef, type);
                myModule.Repository.CreateResource(myOEIResRef2, type);
                myModule.Repository.CopyResource(OriginalScript, myOEIResRef2);
                TempScriptName = Path.Combine(myModule.Repository.DirectoryName, "tempscript" + ".nss");
                Creature_ScriptFilename = Path.Combine(myModule.Repository.DirectoryName, Creature_ScriptName + ".nss");
            }

            // We will copy across the original file, and only write extra data after the void main()
            int ScriptFlag = 0;
            string sTempLine = "";

            // Open the source file.
            TempFile = new StreamReader(TempScriptName);
            OutputFile = new StreamWriter(Creature_ScriptFilename);

            // While there's lines left in the text file, do this:
            while ((sTempLine = TempFile.ReadLine()) != null)
            {

                // ScriptFlag counts lines from the first "void main" match. Trace: on the matching
                // line it goes 0 to 1; on the next line (usually the opening brace) it goes to 2
                // and the ExecuteScript call is written after that line; from then on it only
                // grows, so the call is inserted once. If the brace shares the "void main" line,
                // the call lands after the first body line; if "void main" is the last line,
                // nothing is inserted.
                if (ScriptFlag > 0)
                    ScriptFlag += 1;

                // Every source line is copied unchanged whichever branch runs; the match only
                // starts the counter.
                if (Regex.Match(sTempLine, "void main").Success)
                {
                    OutputFile.WriteLine(sTempLine);
                    ScriptFlag += 1;
                }
                else
                {
                    OutputFile.WriteLine(sTempLine);
                }

                // If we find a tag - write out the calling script line.
                if (ScriptFlag == 2)
                {
                    // The generated marker and call line let CheckScriptPattern find sLegScript in
                    // this wrapper later, so the wrapper is recognised as already hooked.
                    OutputFile.WriteLine("\t// Auto-Generated by " + PluginInfo.GetPluginName() + " " + PluginInfo.GetPluginVersionMajMin());
                    // Runs the Legends script on the same object as the event, after the
                    // original's opening line; the rest of the original body follows unchanged.
                    OutputFile.WriteLine("\t" + "ExecuteScript(" + "\"" + sLegScript + "\", OBJECT_SELF);");
                    OutputFile.WriteLine("\t");
                }
            }

            // Both files must be closed before the script is looked up again, so the written text
            // is flushed to disk.
            TempFile.Close();
            OutputFile.Close();

            // Looked up by name so the new source resource can be added to the script list of the
            // campaign or module.
            NWN2GameScript myScript = GetGameScript(Creature_ScriptName);

            // Add the resource to the palette if it hasn't been added already.
            if (!ScriptExistsInPallete(Creature_ScriptName))
            {
                // In campaign mode this adds to the active campaign's scripts; the later
                // unconditional add below always targets the module.
                if (myMasterConfig.CampaignLevel == "TRUE")
                {
                    // Need to make sure the BP is added to the palette.
                    NWN2Campaign myCamInfo = new NWN2Campaign();
                    myCamInfo = NWN2CampaignManager.Instance.ActiveCampaign;
                    myCamInfo.Scripts.Add(myScript);
                }
                else
                {
                    NWN2ToolsetMainForm.App.Module.Scripts.Add(myScript);
                }
            }

            // Any exception from this second add to the module list is swallowed, so the method
            // still returns the wrapper name.
            NWN2GameScript MyNWN2Script = new NWN2GameScript(GetScriptResource(Creature_ScriptName));

            try
            {
                NWN2ToolsetMainForm.App.Module.Scripts.Add(MyNWN2Script);
            }
            catch (Exception) { }

            // Callers pass this name back into GetScriptResource or GetGameScript to get the
            // wrapper they assign to an event.
            return Creature_ScriptName;
        }

        /// <summary>
        /// ScriptExistsInPallete - Check to see if the script resource has already added to the pallete list.
        /// </summary>
        /// <param name="sScript"></param>
        /// <returns></returns>
        public static bool ScriptExistsInPallete(string sScript)
        {
            // Builds an NWN2GameScript for the name with the same lookup order as GetGameScript
            // and asks the campaign or module script collection whether it contains it; a name
            // with no resource gives a null script to Contains.
            MasterConfig myMasterConfig = new MasterConfig();
            OEIResRef myOEIResRef = new OEIResRef(sScript);
            ushort type = BWResourceTypes.GetResourceType("nss");

            NWN2GameScript myScript = GetGameScript(sScript);

            if (myMasterConfig.CampaignLevel == "TRUE")
            {
                NWN2Campaign myCamInfo = new NWN2Campaign();
                myCamInfo = NWN2CampaignManager.Instance.ActiveCampaign;
                if (myCamInfo.Scripts.Contains(myScript))
                    return true;

                return false;
            }
            else
            {
                if (NWN2ToolsetMainForm.App.Module.Scripts.Contains(myScript))
                    return true;

                return false;
            }
        }

        /// <summary>
        /// GetGameScript - This converts an IResourceEntry to an NWN2GameScript
        /// </summary>
        /// <param name="sScriptName"></param>
        /// <returns></returns>
        public static NWN2GameScript GetGameScript(string sScriptName)
        {
            // This is a synchronized copy of GetScriptResource using NWN2GameScript

            MasterConfig myMasterConfig = new MasterConfig();
            // Same search order and null result as the single-argument GetScriptResource, but
            // wraps a found entry in a new NWN2GameScript.
            OEIResRef myTestRef = new OEIResRef();
            myTestRef = new OEIResRef(sScriptName);
            ushort myResourceType = BWResourceTypes.GetResourceType("nss");
            NWN2GameModule myModule = NWN2ToolsetMainForm.App.Module;

            if (myMasterConfig.CampaignLevel == "TRUE")
            {
                NWN2Campaign myCam = new NWN2Campaign();
                myCam = NWN2CampaignManager.Instance.ActiveCampaign;
                if (myCam != null)
                {

                    IResourceEntry myResource = myCam.Repository.FindResource(myTestRef, myResourceType);
                    if (myResource != null)
                        return new NWN2GameScript(myResource);

                    myResource = NWN2ToolsetMainForm.App.Module.Repository.FindResource(myTestRef, myResourceType);
                        if (myResource != null)
                            return new NWN2GameScript(myResource);

                    return null;
                }
                else
                {
                    IResourceEntry myResource = NWN2ToolsetMainForm.App.Module.Repository.FindResource(myTestRef, myResourceType);
                    if (myResource != null)
                        return new NWN2GameScript(myResource);

                    return null;
                }
            }
            else
            {
                IResourceEntry myResource = NWN2ToolsetMainForm.App.Module.Repository.FindResource(myTestRef, myResourceType);
                if (myResource != null)
                    return new NWN2GameScript(myResource);

                return null;
            }
        }

        #endregion
        #region Creature AI Handling

        /// <summary>
        /// CheckMobUsingLegendsAI - Return true if the currently selected BP is using a Legends AI OnDeath Event
        /// </summary>
        /// <param name="myBluePrint"></param>
        /// <returns></returns>
        public static bool CheckMobUsingLegendsAI(NWN2CreatureBlueprint myBluePrint)
        {
            // Compares the OnDeath entry's string form exactly with "leg_ai_ondeath"; a wrapped or
            // renamed death script returns false, as does no death script.
            if (myBluePrint.OnDeath != null)
            {
                if (myBluePrint.OnDeath.ToString() == "leg_ai_ondeath")
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Chooses between two setups: full Legends AI, or wrapping four events with the master
        /// scripts.
        /// </summary>
        public static void UpdateCreatureScripts(NWN2CreatureBlueprint myBluePrint)
        {
            // This checks for NULL issues if the Creature prop isn't displayed.
            if (myBluePrint == null)
                return;

            MasterConfig myMasterConfig = new MasterConfig();

            // The full AI set is used only when the config flag is exactly "TRUE" and the
            // leg_ai_ondeath source can be found; otherwise the master-script wrapping in the else
            // branch runs.
            if (myMasterConfig.AIActive == "TRUE" && GetScriptResource("leg_ai_ondeath") != null)
            {
                // Overwrites all thirteen event slots: five with stock x2_def scripts from the
                // game scripts zip (a lookup failure there throws IOException) and eight with
                // leg_ai_ sources, which become null if not found in the campaign or module.
                myBluePrint.OnBlocked = Scripts.GetScriptResource("x2_def_onblocked", Scripts.NWN2ScriptsRepository);
                myBluePrint.OnConversation = Scripts.GetScriptResource("x2_def_onconv", Scripts.NWN2ScriptsRepository);
                myBluePrint.OnDamaged = Scripts.GetScriptResource("leg_ai_ondamaged");
                myBluePrint.OnDeath = Scripts.GetScriptResource("leg_ai_ondeath");
                myBluePrint.OnEndCombatRound = Scripts.GetScriptResource("leg_ai_onendofround");
                myBluePrint.OnHeartbeat = Scripts.GetScriptResource("leg_ai_onheartbeat");
                myBluePrint.OnInventoryDisturbed = Scripts.GetScriptResource("x2_def_ondisturb", Scripts.NWN2ScriptsRepository);
                myBluePrint.OnPerception = Scripts.GetScriptResource("leg_ai_onperception");
                myBluePrint.OnPhysicalAttacked = Scripts.GetScriptResource("leg_ai_onattacked");
                myBluePrint.OnRested = Scripts.GetScriptResource("x2_def_rested", Scripts.NWN2ScriptsRepository);
                myBluePrint.OnSpawnIn = Scripts.GetScriptResource("leg_ai_onspawn");
                myBluePrint.OnSpellCastAt = Scripts.GetScriptResource("leg_ai_onspellcastat");
                myBluePrint.OnUserDefined = Scripts.GetScriptResource("x2_def_userdef", Scripts.NWN2ScriptsRepository);
            }
            else
            {
                // Each event gets its own master script and three-letter prefix, so wrappers come
                // out as lg_dth_, lg_per_, lg_ohb_ and lg_spn_ names.
                Scripts.SetLegendsCreatureScript(myBluePrint, EventType.OnDeath, "leg_all_masterdeath", "dth");
                Scripts.SetLegendsCreatureScript(myBluePrint, EventType.OnPerception, "leg_all_masterperception", "per");
            Scripts.SetLegendsCreatureScript(myBluePrint, EventType.OnHeartBeat, "leg_all_masterheartbeat", "ohb");
            Scripts.SetLegendsCreatureScript(myBluePrint, EventType.OnSpawn, "leg_all_masterspawn", "spn");
            }
        }

        /// <summary>
        /// Handles only OnDeath, OnPerception, OnHeartBeat and OnSpawn; for any other EventType the
        /// current script stays null, the name stays empty, and the assignment switch changes
        /// nothing.
        /// </summary>
        public static void SetLegendsCreatureScript(NWN2CreatureBlueprint myBluePrint, EventType myEvent, string sLegScript, string sPrefix)
        {
            if (myBluePrint != null)
            {
                IResourceEntry eventScript = null;
                
                switch (myEvent)
                {
                    case EventType.OnDeath: eventScript = myBluePrint.OnDeath; break;
                    case EventType.OnPerception: eventScript = myBluePrint.OnPerception; break;
                    case EventType.OnHeartBeat: eventScript = myBluePrint.OnHeartbeat; break;
                    case EventType.OnSpawn: eventScript = myBluePrint.OnSpawnIn; break;
                }
                
                // This is the existing script name.
                string eventScriptName = "";
                // Look for the creature script - default to nothing.
                IResourceEntry newEventScript = Scripts.GetScriptResource(sLegScript);
                // Looked up even when it may not be used; it is null if the Legends script source
                // is in neither repository.
                IResourceEntry newMyEventScript = null;


                if (eventScript != null)
                {
                    switch (myEvent)
                    {
                        case EventType.OnDeath: eventScriptName = myBluePrint.OnDeath.ToString(); break;
                        case EventType.OnPerception: eventScriptName = myBluePrint.OnPerception.ToString(); break;
                        case EventType.OnHeartBeat: eventScriptName = myBluePrint.OnHeartbeat.ToString(); break;
                        case EventType.OnSpawn: eventScriptName = myBluePrint.OnSpawnIn.ToString(); break;
                    }
                }

                // An empty slot gets the Legends script directly. Otherwise the slot is left alone
                // if its name contains "lg_", "leg_ai_" or sLegScript, or its source contains
                // sLegScript; these tests run in that order and stop at the first hit, so
                // CheckScriptPattern (which writes the scratch file) runs only when every name
                // test fails.
                if (eventScriptName == "")
                {
                    switch (myEvent)
                    {
                        case EventType.OnDeath: myBluePrint.OnDeath = newEventScript; break;
                        case EventType.OnPerception: myBluePrint.OnPerception = newEventScript; break;
                        case EventType.OnHeartBeat: myBluePrint.OnHeartbeat = newEventScript; break;
                        case EventType.OnSpawn: myBluePrint.OnSpawnIn = newEventScript; break;
                    }
                }
                else
                {
                    // Check the script to make sure it doesn't contain the 'lg_' (Legends) prefix or the Legends script - if it does - we don't need to do anything.
                    if (!Regex.Match(eventScriptName, @"lg_").Success &&
                        !Regex.Match(eventScriptName, sLegScript).Success &&
                        !CheckScriptPattern(eventScript, sLegScript) &&
                        !Regex.Match(eventScriptName, @"leg_ai_").Success)
                    {
                        // Create the new Legends Event Script.
                        newMyEventScript = Scripts.GetScriptResource(CreateLegendsScript(eventScript, sLegScript, sPrefix));

                        // The slot gets the wrapper, whose name starts with "lg_", so the next
                        // pass skips it.
                        switch (myEvent)
                        {
                            case EventType.OnDeath: myBluePrint.OnDeath = newMyEventScript; break;
                            case EventType.OnPerception: myBluePrint.OnPerception = newMyEventScript; break;
                            case EventType.OnHeartBeat: myBluePrint.OnHeartbeat = newMyEventScript; break;
                            case EventType.OnSpawn: myBluePrint.OnSpawnIn = newMyEventScript; break;
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Both Legends scripts must be non-null, since they are loaded and their Resource read.
        /// </summary>
        public static void AttachScriptToArea(NWN2GameArea area, NWN2GameScript LegendsEnterEventScript, NWN2GameScript LegendsExitEventScript)
        {
            // Opens the area in the toolset so a viewer exists for the save-and-close at the end.
            NWN2ToolsetMainForm.App.ShowResource(area);
            // The enter and exit scripts are written through reflection with
            // PropertyInfo.SetValue, not by assigning the properties directly.
            PropertyInfo propertyInfo3 = typeof(NWN2GameArea).GetProperty("OnClientEnterScript");

            // Demand loads the script so its Resource can be read.
            if (!LegendsEnterEventScript.Loaded)
                LegendsEnterEventScript.Demand();

                NWN2GameScript newScript = null;
                IResourceEntry OriginalScript = null;

                // Changed from ref to string - pretty much cause errors still otherwise.
                string sScriptTest = "";

                OriginalScript = area.OnClientEnterScript;
                // The name is read as a string and compared by regex, as the creature code does.
                if (OriginalScript != null)
                    sScriptTest = area.OnClientEnterScript.ToString();

                if (sScriptTest == "")
                {
                    // With no enter script, the area gets the Legends enter script itself rather
                    // than a wrapper.
                    propertyInfo3.SetValue(area, LegendsEnterEventScript.Resource, null);
                }
                else
                {
                    // Check the script to make sure it doesn't contain the 'lg_coe' prefix or the Legends OnEnter script - if it does - we don't need to do anything.
                    if (!Regex.Match(sScriptTest, @"lg_coe").Success &&
                        !Regex.Match(sScriptTest, @"leg_all_masteronenter").Success)
                    {
                        // Create the new Legends OnEnter script.
                        newScript = Scripts.GetGameScript(CreateLegendsScript(OriginalScript, "leg_all_masteronenter", "coe"));

                        // The wrapper is named lg_coe_<original>, which the "lg_coe" test above
                        // matches, so running again leaves it alone.
                        propertyInfo3.SetValue(area, newScript.Resource, null);
                    }
                }

            // Same steps for the exit event, with prefix "cox" and the Legends exit script.
            propertyInfo3 = typeof(NWN2GameArea).GetProperty("OnExitScript");

            if (!LegendsEnterEventScript.Loaded)
                LegendsEnterEventScript.Demand();

                newScript = null;
                OriginalScript = null;

                string sExitScriptTest = "";

                OriginalScript = area.OnExitScript;
                if (OriginalScript != null)
                    sExitScriptTest = area.OnExitScript.ToString();

                if (sExitScriptTest == "")
                {
                    // With no exit script, the Legends exit script is assigned directly.
                    propertyInfo3.SetValue(area, LegendsExitEventScript.Resource, null);
                }
                else
                {
                    // Check the script to make sure it doesn't contain the 'lg_cox' prefix or the Legends OnExit script - if it does - we don't need to do anything.
                    if (!Regex.Match(sExitScriptTest, @"lg_cox").Success &&
                        !Regex.Match(sExitScriptTest, @"leg_all_masteronexit").Success)
                    {
                        // Create the new Legends OnExit script.
                        newScript = Scripts.GetGameScript(CreateLegendsScript(OriginalScript, "leg_all_masteronexit", "cox"));

                        // The wrapper is named lg_cox_<original>, matching the "lg_cox" test on
                        // later runs.
                        propertyInfo3.SetValue(area, newScript.Resource, null);
                    }
                }

                // Saving answers yes to every prompt, so the script changes are written without
                // asking, and then the viewer opened earlier is closed.
                INWN2Viewer resourceViewer = NWN2ToolsetMainForm.App.GetViewerForResource(area);
                if (resourceViewer != null)
                {
                    resourceViewer.SaveContents(true, OEIMessageBoxResult.YesToAll);
                    NWN2ToolsetMainForm.App.CloseViewer(resourceViewer, true);
                }
        }
    }
}
