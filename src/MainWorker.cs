/*
 * Holds a writable settings-folder path: the user's Documents folder joined with KY-QSO-Party.
 */
using System;

namespace ZalleDor
{
    public static class MainWorker
    {
        /// <summary>This program's own user-settings folder.</summary>
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\KY-QSO-Party";
    }
}
