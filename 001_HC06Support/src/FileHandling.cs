/*
 * File-system helpers shared by the program's screens.
 */
using System.IO;

namespace HC06Support
{
    public static class FileHandling
    {
        /// <summary>
        /// Deletes every file and subfolder inside Folder and keeps Folder itself.
        /// </summary>
        public static void ClearFolder(DirectoryInfo Folder)
        {
            foreach (FileInfo file in Folder.GetFiles())
                file.Delete();
            foreach (DirectoryInfo subfolder in Folder.GetDirectories())
                subfolder.Delete(true);
        }
    }
}
