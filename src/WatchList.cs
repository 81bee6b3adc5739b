/*
 * Loads a comma-delimited watch list of calls and descriptions from the ACLog settings folder into
 * one shared static list, then answers lookups by call against that list. The folder is found by
 * rewriting the program's own settings path, and loading stops silently if that folder does not
 * exist. Each load clears the list before reading, so searches only find records once
 * OpenWatchListFile has run. Read errors are shown to the user in a message box rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    // this static class opens and stores the watchlist from the ACLog user settings

    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string UserSettings = MainWorker.userPathSettings;
            // If the settings path does not contain "KY-QSO-Party", it is left unchanged and the
            // file is sought in the program's own settings folder.
            UserSettings = UserSettings.Replace("KY-QSO-Party", "ACLog");
            if(!ApplicationPath.DirectoryExists(UserSettings))
            {
                // Returning here skips the Clear below, so any records from an earlier load stay
                // in place.
                return;
            }

            UserSettings += "\\WatchList.txt";

            try
            {

                // Clearing first means a reload replaces the records instead of appending, and a
                // missing file leaves the list empty.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(UserSettings))
                {
                    List<string> Data = FileFunctions.ReadAsciiFile(UserSettings, true);

                    foreach (string Line in Data)
                    {
                        VariablesWatchListRecords WatchListRecord = new VariablesWatchListRecords();

                        List<string> DataList = StringFunctions.ParseCommaDelimitedData(Line);
                        // A line with fewer than two fields makes DataList[1] throw, which the
                        // catch reports, keeping the records added before it.
                        WatchListRecord.Call = DataList[0];
                        WatchListRecord.Description = DataList[1];

                        WatchListRecords.WatchlistRecords.Add(WatchListRecord);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>  Search Watchlist for matching callsign</summary>   
        public static string SearchWatchList(string Callsign)
        {
            // Find takes the first record whose call matches exactly and case-sensitively; no
            // match gives an empty string.
            VariablesWatchListRecords WatchListRecord = WatchListRecords.WatchlistRecords.Find(s => s.Call == Callsign);

            if (WatchListRecord != null)
            {
                return WatchListRecord.Description;
            }

            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords WatchListRecord = WatchListRecords.WatchlistRecords.Find(s => s.Call == Callsign);

                if (WatchListRecord != null)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

    }
    public class WatchListRecords
    {
        /// <summary>
        /// Shared by every caller; OpenWatchListFile fills it and both searches read it.
        /// </summary>
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;

    }

    #region Other Classes and lists

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }

    #endregion
}
