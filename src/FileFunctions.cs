/*
 * Reads a text file as ASCII into a list of lines, optionally dropping empty or whitespace-only
 * lines.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string fileName, bool removeBlankLines)
        {
            List<string> lines = new List<string>();
            // File.ReadAllLines throws for a missing file, and ASCII decoding turns non-ASCII
            // bytes into '?'.
            foreach (string line in File.ReadAllLines(fileName, Encoding.ASCII))
            {
                // With removeBlankLines true, a line of spaces trims to "" and is skipped; with
                // false, every line is kept.
                if (!removeBlankLines || line.Trim() != "")
                {
                    lines.Add(line);
                }
            }
            return lines;
        }
    }
}
