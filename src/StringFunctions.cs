using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string data)
        {
            // One field for each comma-separated part of the line.
            return new List<string>(data.Split(','));
        }
    }
}
