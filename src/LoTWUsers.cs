using System.Collections.Generic;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        static List<string> Calls;

        /// <summary>
        /// Whether the call is in lotw-user-activity.csv in the settings folder, read on the first call.
        /// </summary>
        public static bool CheckIfInList(string call)
        {
            if (Calls == null)
            {
                Calls = new List<string>();
                string FileName = MainWorker.userPathSettings + "\\lotw-user-activity.csv";
                if (ApplicationPath.FileExists(FileName))
                {
                    foreach (string Line in FileFunctions.ReadAsciiFile(FileName, true))
                    {
                        Calls.Add(StringFunctions.ParseCommaDelimitedData(Line)[0]);
                    }
                }
            }
            return Calls.Contains(call);
        }
    }
}
