namespace ZalleDor
{
    /// <summary>
    /// Static and shared by every caller, and null until assigned.
    /// </summary>
    public static class MainWorker
    {
        // the program's settings folder, set by the program that uses this library
        public static string userPathSettings;
    }
}
