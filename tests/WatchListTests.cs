/*
 * Tests the watch list from end to end: each test points MainWorker.userPathSettings at a fresh
 * temporary folder, writes an ACLog WatchList.txt there, loads it and checks lookups, then reloads
 * with the folder or the file missing.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    // One class, since the watch list is static.
    public class WatchListTests
    {
        /// <summary>
        /// Each call makes a new random temp folder and sets the settings path to a child of it, so
        /// the test creates ACLog as that child's sibling.
        /// </summary>
        private static string NewSettingsFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            MainWorker.userPathSettings = Path.Combine(folder, "WA-QSO-Party-OutOfState");
            return folder;
        }

        [Fact]
        public void LoadsListAndSearchesIt()
        {
            string folder = NewSettingsFolder();
            Directory.CreateDirectory(Path.Combine(folder, "ACLog"));
            // The blank middle line is why only two records are expected.
            File.WriteAllText(Path.Combine(folder, "ACLog") + "\\WatchList.txt", "W7AAA,Old friend\r\n\r\nK7BBB,Needs a QSL\r\n");
            WatchList.OpenWatchListFile();

            Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
            Assert.Equal("Needs a QSL", WatchList.SearchWatchList("K7BBB"));
            Assert.True(WatchList.SearchWatchListBool("W7AAA"));
            Assert.Equal("", WatchList.SearchWatchList("N7CCC"));
            Assert.False(WatchList.SearchWatchListBool("N7CCC"));
            // Lookups are case-sensitive, so the lower-case form is not found.
            Assert.Equal("", WatchList.SearchWatchList("w7aaa"));
            Assert.False(WatchList.SearchWatchListBool("w7aaa"));

            // No ACLog folder keeps the list that was loaded.
            NewSettingsFolder();
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("W7AAA"));

            // An ACLog folder without the file empties it.
            Directory.CreateDirectory(Path.Combine(NewSettingsFolder(), "ACLog"));
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }

        [Fact]
        public void LoTWLookupAnswersNo()
        {
            Assert.False(LoTWUsers.CheckIfInList("W7AAA"));
        }
    }
}
