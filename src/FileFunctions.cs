using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string filepath, bool skipBlankLines)
        {
            List<string> lines = new List<string>();
            foreach (string s in File.ReadAllLines(filepath, Encoding.ASCII))
            {
                // Blank lines are left out when asked, so they are not parsed as records.
                if (skipBlankLines && s.Trim() == "") continue;
                lines.Add(s);
            }
            return lines;
        }
    }
}
