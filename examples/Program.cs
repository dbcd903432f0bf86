/*
 * Loads the watch list once, then prints for each call sign after the settings folder whether it
 * is watched, its description and whether it is a LoTW user.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        // usage: Example.exe <settings folder> <call> [call ...]
        public static void Main(string[] args)
        {
            MainWorker.userPathSettings = args[0];
            WatchList.OpenWatchListFile();

            // This starts at 1 because index 0 is the settings folder, so given only a folder
            // nothing is printed.
            for (int i = 1; i < args.Length; i++)
            {
                Console.WriteLine(args[i] + " watched: " + WatchList.SearchWatchListBool(args[i]) + " " + WatchList.SearchWatchList(args[i]) + ", LoTW: " + LoTWUsers.CheckIfInList(args[i]));
            }
        }
    }
}
