/*
 * Loads a comma-separated watch list into a shared static list of call and description records,
 * then answers callsign lookups against that list. OpenWatchListFile must run before the searches,
 * or they see an empty list or whatever an earlier load left. Matching is exact, case-sensitive
 * equality on Call. DXSpotsListACLog holds a separate static list of the same record type that
 * this code never fills.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            //
            // OPen the ACLog watchlist, not Briverel's, because that's more in sync with what on is on my screen
            //
            var filepath = MainWorker.userPathSettings;
            // Replaces every occurrence of that folder name, so the file is read from the ACLog
            // folder instead.
            filepath = filepath.Replace("WA-QSO-Party-OutOfState", "ACLog");
            // Returning here skips the Clear below, so records from an earlier load stay in place.
            if (!ApplicationPath.DirectoryExists(filepath)) return;
            filepath += "\\WatchList.txt";

            try
            {
                // The list is cleared before the existence check, so a missing file leaves it
                // empty.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(filepath))
                {
                    List<string> ListofData = FileFunctions.ReadAsciiFile(filepath, true);
                    foreach (string s in ListofData)
                    {
                        VariablesWatchListRecords record = new VariablesWatchListRecords();
                        // A line with only one field makes srt[1] throw; the catch below then ends
                        // loading and keeps the records added so far.
                        List<string> srt = StringFunctions.ParseCommaDelimitedData(s);
                        record.Call = srt[0];
                        record.Description = srt[1];
                        WatchListRecords.WatchlistRecords.Add(record);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        public static string SearchWatchList(string Callsign)
        {
            // Find returns the first match, so with duplicate calls only the earliest description
            // is returned.
            VariablesWatchListRecords searchrecord = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            if (searchrecord != null) return searchrecord.Description;
            // A missing callsign and a blank description both come back as an empty string.
            return "";
        }
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                if (WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign) != null) return true;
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
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;

    }
    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
