using System.IO;

namespace ZalleDor
{
    public static class ApplicationPath
    {
        /// <summary>Whether the folder exists.</summary>
        public static bool DirectoryExists(string Path)
        {
            return Directory.Exists(Path);
        }

        /// <summary>Whether the file exists.</summary>
        public static bool FileExists(string Path)
        {
            return File.Exists(Path);
        }
    }
}
