/*
 * Checks whether a callsign is listed in lotw-user-activity.csv, found by replacing NJ-QSO-Party
 * with ACLog in the user settings path; a missing file gives false.
 */
namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            string logRootFolder = MainWorker.userPathSettings;
            logRootFolder = logRootFolder.Replace("NJ-QSO-Party", "ACLog") + "\\lotw-user-activity.csv";

            // call, date, time on each line
            if (ApplicationPath.FileExists(logRootFolder))
            {
                foreach (string line in FileFunctions.ReadAsciiFile(logRootFolder, true))
                {
                    // Matches the first field exactly and case-sensitively, and stops at the first
                    // hit.
                    if (StringFunctions.ParseCommaDelimitedData(line)[0] == call)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
