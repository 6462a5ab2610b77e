/*
 * Shared static state used across the program: Main fills the element rows and header from the
 * CSV, and FormSet copies the quiz settings into its controls and writes them back on OK.
 */
using System.Collections.Generic;

namespace ElementSymbolMemorizeAssistant
{
    public class CData
    {
        public static List<string[]> listData = new List<string[]>();
        public static string[] strHead = null;

        public static bool bAuto = true;
        public static decimal updateSpeed = 0.5M;
        public static bool orderRandom = true;
        public static ERange eRange = ERange.E3rdPeriod;
        /// <summary>
        /// The default span of 1 to 18 matches what FormSet assigns when E3rdPeriod is chosen.
        /// </summary>
        public static int minQuestion = 1;
        public static int maxQuestion = 18;
        public static EQuestion eQuestion = EQuestion.ENumber;
        public static bool bNumber = false;
        public static bool bSymbol = true;
        public static bool bJapanese = false;
        public static bool bEnglish = false;
        public static bool bPeriod = false;
        public static bool bTribe = false;
        public static bool bClassification = false;
        public static bool bState = false;
    }
}
