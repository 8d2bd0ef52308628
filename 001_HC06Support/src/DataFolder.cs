/*
 * The folder that holds the main database, the archive folder and the error log, named by
 * the HC06_DATA_FOLDER environment variable. Without it the folder is D:\ where that drive
 * exists, and otherwise HydroControl in the user's local application data. The path must be
 * absolute and contain no '_': archive names are split on '_'.
 */
using System;
using System.IO;

namespace HC06Support
{
    public static class DataFolder
    {
        static string root;

        /// <summary>
        /// The folder, always ending in a directory separator so that a file name can follow it
        /// directly, as in DataFolder.Root + "HC06Database.sdf". Setting it creates the folder.
        /// </summary>
        public static string Root
        {
            get
            {
                if (root == null)
                {
                    string configured = Environment.GetEnvironmentVariable("HC06_DATA_FOLDER");
                    if (string.IsNullOrEmpty(configured))
                        configured = Directory.Exists(@"D:\") ? @"D:\" : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "HydroControl");
                    Root = configured;
                }
                return root;
            }
            set
            {
                string full = Path.GetFullPath(value);
                Directory.CreateDirectory(full);
                root = full.EndsWith(Path.DirectorySeparatorChar.ToString()) ? full : full + Path.DirectorySeparatorChar;
            }
        }
    }
}
