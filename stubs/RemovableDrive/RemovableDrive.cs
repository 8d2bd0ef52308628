/*
 * Stand-in for a USB memory stick (a device). The code looks for removable drives through
 * DriveInfo.GetDrives, which on this machine lists no removable drive; this class lists one
 * removable drive when the environment variable HC06_REMOVABLE_DRIVE names a folder, whose
 * contents stand for the stick's root, and none otherwise (no stick inserted).
 * GetLogicalDrives stands in for Environment.GetLogicalDrives on the unit, where the three fixed
 * drives are listed before any stick; on this machine Mono lists only "/".
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace RemovableMedia
{
    public sealed class RemovableDrive
    {
        readonly DriveInfo host;

        RemovableDrive(string folder)
        {
            RootDirectory = new DirectoryInfo(folder);
            Name = RootDirectory.FullName.EndsWith(Path.DirectorySeparatorChar.ToString()) ? RootDirectory.FullName : RootDirectory.FullName + Path.DirectorySeparatorChar;
            host = new DriveInfo(Path.GetPathRoot(RootDirectory.FullName));
        }

        public static RemovableDrive[] GetDrives()
        {
            string folder = Environment.GetEnvironmentVariable("HC06_REMOVABLE_DRIVE");
            return string.IsNullOrEmpty(folder) ? new RemovableDrive[0] : new[] { new RemovableDrive(folder) };
        }

        /// <summary>The unit's drive list: its three fixed drives, then each inserted stick.</summary>
        public static string[] GetLogicalDrives()
        {
            List<string> drives = new List<string> { "C:\\", "D:\\", "E:\\" };
            foreach (RemovableDrive drive in GetDrives())
                drives.Add(drive.Name);
            return drives.ToArray();
        }

        public string Name { get; }

        public DirectoryInfo RootDirectory { get; }

        public DriveType DriveType => DriveType.Removable;

        public bool IsReady => RootDirectory.Exists;

        public long AvailableFreeSpace => host.AvailableFreeSpace;
    }
}
