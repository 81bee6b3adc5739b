/*
 * Exercises the watch list and LoTW lookups against throwaway folders in the temp directory. Each
 * test calls Settings to repoint the shared static settings path before any load or lookup, so it
 * reads only files made for it.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        /// <summary>Points the settings at a new folder whose ACLog sibling holds the given WatchList.txt, if any.</summary>
        static string Settings(string WatchListText)
        {
            string Root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(Root, "KY-QSO-Party"));
            Directory.CreateDirectory(Path.Combine(Root, "ACLog"));
            if (WatchListText != null)
            {
                File.WriteAllText(Path.Combine(Root, "ACLog", "WatchList.txt"), WatchListText);
            }
            MainWorker.userPathSettings = Root + "\\KY-QSO-Party";
            return Root;
        }

        [Fact]
        public void LoadsAndLooksUpCalls()
        {
            // The blank line and the second K4ABC entry check that blanks are skipped and the
            // first duplicate wins.
            Settings("K4ABC,Club member\n\nW1XYZ,Old friend\nK4ABC,Second entry\n");
            WatchList.OpenWatchListFile();

            Assert.Equal("Club member", WatchList.SearchWatchList("K4ABC"));
            Assert.Equal("Old friend", WatchList.SearchWatchList("W1XYZ"));
            Assert.Equal("", WatchList.SearchWatchList("N0NE"));
            // Lowercase input finds nothing, so the lookup is expected to be case-sensitive.
            Assert.Equal("", WatchList.SearchWatchList("k4abc"));
            Assert.True(WatchList.SearchWatchListBool("W1XYZ"));
            Assert.False(WatchList.SearchWatchListBool("N0NE"));
        }

        [Fact]
        public void MissingFolderKeepsListAndMissingFileEmptiesIt()
        {
            Settings("K4ABC,Club member\n");
            WatchList.OpenWatchListFile();

            // Settings(null) makes a new root whose ACLog folder is then deleted, so reloading
            // must keep the earlier entries.
            Directory.Delete(Path.Combine(Settings(null), "ACLog"));
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("K4ABC"));

            // This root has ACLog but no WatchList.txt, and loading is expected to clear the list.
            Settings(null);
            WatchList.OpenWatchListFile();
            Assert.False(WatchList.SearchWatchListBool("K4ABC"));
        }

        [Fact]
        public void TellsLoTWUsers()
        {
            string Root = Settings(null);
            // The CSV sits in the settings folder itself, and no watch list load precedes
            // CheckIfInList.
            File.WriteAllText(Path.Combine(Root, "KY-QSO-Party", "lotw-user-activity.csv"), "K4ABC,2026-11-30,12:00:00\nW1XYZ,2026-12-01,08:15:00\n");

            Assert.True(LoTWUsers.CheckIfInList("W1XYZ"));
            Assert.False(LoTWUsers.CheckIfInList("N0NE"));
        }
    }
}
