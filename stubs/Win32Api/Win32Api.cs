/*
 * Stand-in for the Win32 calls of the program's shutdown and clock-setting code (kernel32,
 * advapi32 and user32), which Mono cannot bind here. It models this process's access token: the
 * token holds the shutdown and system-time privileges, both disabled until
 * AdjustTokenPrivileges enables them, as on Windows. ExitWindowsEx needs the shutdown privilege
 * enabled and then ends the program, as Windows ends it when the machine restarts or powers
 * off. SetSystemTime is refused unless the system-time privilege is enabled and the kernel
 * permits setting the clock. Only the members the program calls are here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Win32Api
{
    /// <summary>
    /// This process's access token and the handles opened on it.
    /// </summary>
    internal static class ProcessToken
    {
        internal const int SE_PRIVILEGE_ENABLED = 0x00000002;
        internal const int TOKEN_ADJUST_PRIVILEGES = 0x00000020;
        internal const string SE_SHUTDOWN_NAME = "SeShutdownPrivilege";
        internal const string SE_SYSTEMTIME_NAME = "SeSystemtimePrivilege";

        /// <summary>
        /// The privileges the token holds, by name, with their identifiers (LUIDs).
        /// </summary>
        internal static readonly Dictionary<string, long> Luids =
            new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase) { { SE_SHUTDOWN_NAME, 1 }, { SE_SYSTEMTIME_NAME, 2 } };

        /// <summary>
        /// The identifiers of the privileges that are enabled.
        /// </summary>
        internal static readonly HashSet<long> Enabled = new HashSet<long>();

        /// <summary>
        /// The access rights of each open token handle.
        /// </summary>
        internal static readonly Dictionary<IntPtr, int> Handles = new Dictionary<IntPtr, int>();

        internal static int NextHandle = 0x100;

        internal static bool IsEnabled(string name)
        {
            lock (Enabled)
            {
                return Enabled.Contains(Luids[name]);
            }
        }
    }

    public static class Kernel32
    {
        /// <summary>
        /// The pseudo handle that stands for the calling process, as on Windows.
        /// </summary>
        public static readonly IntPtr CurrentProcess = new IntPtr(-1);

        public static IntPtr GetCurrentProcess()
        {
            return CurrentProcess;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct Timespec
        {
            public long Seconds;
            public long Nanoseconds;
        }

        [DllImport("libc", EntryPoint = "clock_settime", SetLastError = true)]
        private static extern int clock_settime(int clockId, ref Timespec time);

        /// <summary>
        /// Sets the clock from a SYSTEMTIME (UTC): eight 16-bit fields, year, month, day of week,
        /// day, hour, minute, second, millisecond. Returns false for an invalid date, when the
        /// system-time privilege is not enabled, or when the kernel refuses (the process may not
        /// set the clock).
        /// </summary>
        public static bool SetSystemTime<T>(ref T systemTime) where T : struct
        {
            byte[] raw = Raw(systemTime);
            if (raw.Length < 16)
                return false;
            short[] f = new short[8];
            for (int i = 0; i < 8; i++)
                f[i] = BitConverter.ToInt16(raw, i * 2);

            DateTime utc;
            try
            {
                utc = new DateTime(f[0], f[1], f[3], f[4], f[5], f[6], f[7], DateTimeKind.Utc);
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }

            if (!ProcessToken.IsEnabled(ProcessToken.SE_SYSTEMTIME_NAME))
                return false;

            long ticks = utc.Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks;
            Timespec time = new Timespec { Seconds = ticks / TimeSpan.TicksPerSecond, Nanoseconds = ticks % TimeSpan.TicksPerSecond * 100 };
            return clock_settime(0, ref time) == 0;
        }

        /// <summary>
        /// The bytes of a structure as the native call would read them.
        /// </summary>
        internal static byte[] Raw<T>(T value) where T : struct
        {
            int size = Marshal.SizeOf(typeof(T));
            byte[] raw = new byte[size];
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(value, buffer, false);
                Marshal.Copy(buffer, raw, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
            return raw;
        }
    }

    public static class Advapi32
    {
        /// <summary>
        /// Opens this process's token with the given access rights. Only the calling process's
        /// token can be opened.
        /// </summary>
        public static bool OpenProcessToken(IntPtr processHandle, int desiredAccess, ref IntPtr tokenHandle)
        {
            if (processHandle != Kernel32.CurrentProcess)
                return false;

            lock (ProcessToken.Handles)
            {
                tokenHandle = new IntPtr(ProcessToken.NextHandle++);
                ProcessToken.Handles[tokenHandle] = desiredAccess;
            }
            return true;
        }

        /// <summary>
        /// Finds the identifier of a privilege on this machine (host null or empty); false for a
        /// privilege the token does not know or another host.
        /// </summary>
        public static bool LookupPrivilegeValue(string host, string name, ref long luid)
        {
            long found;
            if (!string.IsNullOrEmpty(host) || name == null || !ProcessToken.Luids.TryGetValue(name, out found))
                return false;
            luid = found;
            return true;
        }

        /// <summary>
        /// Enables or disables privileges from a TOKEN_PRIVILEGES: a 32-bit count, then per
        /// privilege a 64-bit identifier and 32-bit attributes. disableAll disables every
        /// privilege. Needs a handle opened with TOKEN_ADJUST_PRIVILEGES.
        /// </summary>
        public static bool AdjustTokenPrivileges<T>(IntPtr tokenHandle, bool disableAll, ref T newState, int bufferLength, IntPtr previousState, IntPtr returnLength) where T : struct
        {
            lock (ProcessToken.Handles)
            {
                int access;
                if (!ProcessToken.Handles.TryGetValue(tokenHandle, out access) || (access & ProcessToken.TOKEN_ADJUST_PRIVILEGES) == 0)
                    return false;
            }

            lock (ProcessToken.Enabled)
            {
                if (disableAll)
                {
                    ProcessToken.Enabled.Clear();
                    return true;
                }

                byte[] raw = Kernel32.Raw(newState);
                int count = BitConverter.ToInt32(raw, 0);
                for (int i = 0; i < count && 4 + i * 12 + 12 <= raw.Length; i++)
                {
                    long luid = BitConverter.ToInt64(raw, 4 + i * 12);
                    int attributes = BitConverter.ToInt32(raw, 12 + i * 12);
                    if (!ProcessToken.Luids.ContainsValue(luid))
                        continue;
                    if ((attributes & ProcessToken.SE_PRIVILEGE_ENABLED) != 0)
                        ProcessToken.Enabled.Add(luid);
                    else
                        ProcessToken.Enabled.Remove(luid);
                }
            }
            return true;
        }
    }

    public static class User32
    {
        private const int EWX_SHUTDOWN = 0x00000001;
        private const int EWX_REBOOT = 0x00000002;
        private const int EWX_POWEROFF = 0x00000008;

        /// <summary>
        /// Logs off, shuts down, restarts or powers off: each ends this program, the only one the
        /// session runs. Shutting down, restarting and powering off need the shutdown privilege
        /// enabled; without it the call returns false and nothing happens.
        /// </summary>
        public static bool ExitWindowsEx(int flags, int reason)
        {
            if ((flags & (EWX_SHUTDOWN | EWX_REBOOT | EWX_POWEROFF)) != 0 && !ProcessToken.IsEnabled(ProcessToken.SE_SHUTDOWN_NAME))
                return false;

            Environment.Exit(0);
            return true;
        }
    }
}
