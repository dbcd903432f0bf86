/*
 * Splits a line at every comma and keeps empty fields, so "a,,b" gives three items.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string line)
        {
            return new List<string>(line.Split(','));
        }
    }
}
