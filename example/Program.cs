/*
 * Loads the watch list once, then for each command-line call sign prints its description and
 * whether LoTWUsers reports it as a user.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string call in args)
            {
                string description = WatchList.SearchWatchList(call);
                if (description == "") description = "not on the watch list";
                Console.WriteLine(call + ": " + description + "; LoTW user: " + (LoTWUsers.CheckIfInList(call) ? "yes" : "no"));
            }
        }
    }
}
