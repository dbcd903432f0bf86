/*
 * Loads a watch list of callsigns with optional descriptions from WatchList.txt into a shared
 * static list, then answers lookups against that list. OpenWatchListFile must run first, because
 * both searches read only the in-memory records and otherwise find nothing. When the folder
 * exists, a reload clears the list before reading, so the records follow the file's current
 * contents. DXSpotsListACLog holds a separate static list of the same record type.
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
            string logRootFolder = MainWorker.userPathSettings;
            logRootFolder = logRootFolder.Replace("NJ-QSO-Party", "ACLog");

            // If the ACLog folder is missing, this returns without clearing, so any records loaded
            // earlier stay.
            if (!ApplicationPath.DirectoryExists(logRootFolder))
            {
                return;
            }

            logRootFolder = logRootFolder + "\\WatchList.txt";

            try
            {
                // The list is cleared even when the file is absent, which leaves it empty; a read
                // error part way through keeps the records added so far.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(logRootFolder))
                {
                    foreach (string line in FileFunctions.ReadAsciiFile(logRootFolder, true))
                    {
                        VariablesWatchListRecords watchlistRecords = new VariablesWatchListRecords();
                        List<string> column = StringFunctions.ParseCommaDelimitedData(line);
                        watchlistRecords.Call = column[0];
                        // A line with one field gets an empty description; for example, K1ABC
                        // stores Call K1ABC with an empty Description.
                        watchlistRecords.Description = column.Count > 1 ? column[1] : "";

                        WatchListRecords.WatchlistRecords.Add(watchlistRecords);
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        // search for call and return it's description
        public static string SearchWatchList(string Callsign)
        {

            VariablesWatchListRecords searchRecords = WatchListRecords.WatchlistRecords.Find(
        delegate (VariablesWatchListRecords record)
        {
            return record.Call == Callsign;
        });

            // return with empty description
            if (searchRecords == null)
            {
                // An unknown callsign gives an empty string, the same as a listed call that has no
                // description.
                return "";
            } else // return description
            {
                return searchRecords.Description;
            }
        }

        // search for call and return whether it is in the list
        public static bool SearchWatchListBool(string Callsign)
        {

            try
            {
                // Takes the first record whose Call matches exactly; any exception is reported as
                // not found.
                VariablesWatchListRecords searchRecords = WatchListRecords.WatchlistRecords.Find(
            delegate (VariablesWatchListRecords record)
            {
                return record.Call == Callsign;
            });

                if (searchRecords == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch { return false; }
        }
    }

    public class WatchListRecords
    {
        /// <summary>
        /// Shared by the loader and both searches for the life of the process.
        /// </summary>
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
