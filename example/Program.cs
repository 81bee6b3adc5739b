using System;

namespace ZalleDor
{
    // Loads the watch list and prints, for each call given, what the library knows of it.
    static class Program
    {
        static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string Call in args)
            {
                Console.WriteLine("{0}: watch list {1} \"{2}\", LoTW user {3}", Call, WatchList.SearchWatchListBool(Call), WatchList.SearchWatchList(Call), LoTWUsers.CheckIfInList(Call));
            }
        }
    }
}
