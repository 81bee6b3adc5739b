using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        /// <summary>Reads the file's lines as ASCII, leaving blank lines out when asked.</summary>
        public static List<string> ReadAsciiFile(string FileName, bool SkipBlankLines)
        {
            List<string> Lines = new List<string>(File.ReadAllLines(FileName, Encoding.ASCII));
            if (SkipBlankLines)
            {
                Lines.RemoveAll(s => s.Trim() == "");
            }
            return Lines;
        }
    }
}
