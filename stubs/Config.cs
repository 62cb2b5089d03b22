// Stand-in for MediaPortal's Config: the configuration folder is the folder of the running program.
using System;
using System.IO;

namespace MediaPortal.Configuration
{
    public static class Config
    {
        public enum Dir
        {
            Config
        }

        /// <summary>
        /// The directory argument is ignored here, whereas MediaPortal resolves each Dir to its own
        /// folder.
        /// </summary>
        public static string GetFile(Dir directory, string fileName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
        }
    }
}
