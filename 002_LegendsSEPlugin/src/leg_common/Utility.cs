using System;
using System.Windows.Forms;
using System.Text;
using System.Resources;
using System.Media;
using System.IO;

using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;

using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Referencing;

using OEIShared.UI;
using OEIShared.Utils;
using OEIShared.IO;
using System.Security.Cryptography;

namespace leg_common
{
    /// <summary>
    /// Small file, string and random helpers shared by the plugins.
    /// </summary>
    public class Utility
    {
        #region File handling Methods

        /// <summary>
        /// CountLinesInFile - Returns the amount of lines in the input file. used for ASF file counting.
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public static long CountLinesInFile(string f)
        {
            long count = 0;
            using (StreamReader sr = new StreamReader(f))
            {
                // Counts lines as ReadLine sees them. An empty file gives 0, and a final line with
                // no newline still counts.
                while (sr.ReadLine() != null)
                {
                    count++;
                }
            }

            return count;
        }

        #endregion
        #region String handling Methods

        /// <summary>
        /// Order matters only for readability: removing spaces, quotes and backslashes is the same
        /// before or after lowercasing. Throws on null.
        /// </summary>
        public static string GetCleanTagString(string sText)
        {
            // Used when data is brought into a configs and needs cleaning
            // remove spaces
            sText = sText.ToString().Replace(" ", "");

            // make it uncapitalised
            sText = sText.ToLower();

            // Remove ' characters
            sText = sText.ToString().Replace("'", "");

            // Remove \ characters
            sText = sText.ToString().Replace(@"\", "");

            return sText;
        }

        public static string GetCleanString(string sText)
        {
            char backslash = '\\';

            // Used when waypolints in blank areas need adding to a 2da Or the upper left corner location cause an issue
            // Replace ' with \' (removes problem with these characters being interpeted as another variable
            sText = sText.ToString().Replace("'", backslash + "'");

            return sText;
        }

        /// <summary>
        /// RemoveSlashesString - Strips the escape prefixes from a string i.e. if they exist in a 2da file.
        /// </summary>
        /// <param name="sText"></param>
        /// <returns></returns>
        public static string RemoveSlashesString(string sText)
        {
            string backslash = "\\";

            // Remove all \ characters
            sText = sText.ToString().Replace(backslash, "");

            return sText;
        }

        #endregion

        // Create a seeded system object - but because it's not static we must started only once
        // otherwise, since based on the time - we'll get duplicate masters since it doesn't have
        // time to change the seed.
        private static Random iRandom = new Random((int)DateTime.Now.Ticks);

        public static int RandomNumber(int min, int max)
        {
            // This is used to pseudo-randomly pick a .UTP file to use in a collection of UTPs that start with "sPrefix"
            // For example, for bada, we have bada01, bada02 ... bada98, bada99.
            // This function is called with a low of 1 and high of 99 to return 01 - 99 randomly pck
            return iRandom.Next(min, max);
        }


        public static string StripQuotes(string text)
        {
            // A leading quote causes the last character to be dropped, whatever that character is.
            // Throws on an empty string only when the text starts with a quote, which an empty
            // string cannot.
            if (text.StartsWith("\""))  // a quote at the beginning
            {
                // chop a character from the end of the string
                text = text.Substring(0, text.Length - 1);
            }

            // Remove any other quote chars from the string.
            text = text.Replace("\"", "");

            // Do we have a trailing comma? If so remove
            if (text.EndsWith(","))
            {
                // chop a character from the end of the string
                text = text.Substring(0, text.Length - 1);
            }

            return text;
        }

        /// <summary>
        /// ReplaceQuotes
        /// Replace all " usage on string
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ReplaceQuotes(string text)
        {
            // Swaps double quotes for single quotes. It does not escape them.
            return text.Replace("\"", "'");
        }

        #region Creature BluePrintFiddling

        /// <summary>
        /// UpdateCreatureWalkRate
        /// Change the speed of a creature by setting the walkrate field in the BP for example "w_dragon_wyrmling" to be fast
        /// </summary>
        /// <param name="myBluePrint"></param>
        /// <param name="iSpeed"></param>
        public static void UpdateCreatureWalkRate(NWN2CreatureBlueprint myBluePrint, int iSpeed)
        {
            /* iSpeed
                0 - normal
                1 - run fast
             */
            myBluePrint.WalkRate = new OEIShared.IO.TwoDA.TwoDAReference("creaturespeed", "label", true, iSpeed);
        }

        #endregion

        public static string RandomString(int size)
        {
            StringBuilder builder = new StringBuilder();
            char ch;

            for (int i = 0; i < size; i++)
            {
                // NextDouble is in [0,1), so 26*x+65 floors to 65..90. The result is uppercase A–Z
                // only. A size of 0 or less gives an empty string.
                ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * iRandom.NextDouble() + 65)));
                builder.Append(ch);
            }

            return builder.ToString();
        }
    }
}
