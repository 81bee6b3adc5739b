using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        /// <summary>The fields between the line's commas, in order.</summary>
        public static List<string> ParseCommaDelimitedData(string Data)
        {
            return new List<string>(Data.Split(','));
        }
    }
}
