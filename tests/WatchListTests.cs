/*
 * Tests watch-list loading, lookups and LoTW membership by writing sample files into a fresh
 * temporary ACLog folder and pointing the static settings path at a sibling folder.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        // a file in an ACLog folder beside a new settings folder
        private static string ACLogFile(string name, string text)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "ACLog");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, name);
            File.WriteAllText(file, text);
            // The settings path becomes the ACLog folder's sibling, e.g. <temp>\x1y2\ACLog gives
            // <temp>\x1y2\NJ-QSO-Party, which is never created.
            MainWorker.userPathSettings = folder.Replace("ACLog", "NJ-QSO-Party");
            return file;
        }

        private static string OpenWatchList()
        {
            // The text has four lines, one of them blank, so the count of three below expects
            // blank lines to be skipped.
            string file = ACLogFile("WatchList.txt", "K2ABC,Club\nK1NJ\n\nW1AW,HQ\n");
            WatchList.OpenWatchListFile();
            return file;
        }

        [Fact]
        public void OpenLoadsEachLine()
        {
            OpenWatchList();
            Assert.Equal(3, WatchListRecords.WatchlistRecords.Count);
        }

        [Fact]
        public void SearchGivesDescription()
        {
            OpenWatchList();
            Assert.Equal("HQ", WatchList.SearchWatchList("W1AW"));
            // An unknown call is expected to give an empty string, not null.
            Assert.Equal("", WatchList.SearchWatchList("N2XYZ"));
        }

        [Fact]
        public void SearchBoolTellsWatched()
        {
            OpenWatchList();
            Assert.True(WatchList.SearchWatchListBool("K2ABC"));
            Assert.False(WatchList.SearchWatchListBool("N2XYZ"));
        }

        [Fact]
        public void LoTWUserFromList()
        {
            string file = ACLogFile("lotw-user-activity.csv", "W1AW,2026-12-01,12:00:00\n");
            Assert.True(LoTWUsers.CheckIfInList("W1AW"));
            Assert.False(LoTWUsers.CheckIfInList("K2ABC"));
            File.Delete(file);
            // Once the file is deleted the same call must give false, so the lookup is expected to
            // read the file anew.
            Assert.False(LoTWUsers.CheckIfInList("W1AW"));
        }

        [Fact]
        public void MissingFileEmptiesList()
        {
            // OpenWatchList returns the path of the file it loaded, so reopening after deleting it
            // must clear the earlier records.
            File.Delete(OpenWatchList());
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
    }
}
