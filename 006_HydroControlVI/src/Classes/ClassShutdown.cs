/*
 * Powers off or restarts the computer through the Win32 token and ExitWindowsEx calls, and appends
 * diagnostic stack traces to a fixed log file on drive D. DoExitWin first logs the current call
 * stack. It then enables the shutdown privilege on this process's token and, when Optional is
 * true, asks the user through a localized dialog before shutting down. Both log writers share one
 * file and one size rule: once the file exceeds 1,000,000 bytes, it is deleted and restarted
 * before the new entry is written.
 */
namespace Hydro_Control_VI.Classes
{
    using Hydro_Control_VI.Forms.Common_Controls;
    using System;
    using System.IO;
    using System.Resources;
    using System.Reflection;
    using System.Diagnostics;
    using System.Runtime.InteropServices;


    public class ClassShutdown
    {        
        /// <summary>
        /// These are Win32 flag values used in the token and ExitWindowsEx calls.
        /// </summary>
        internal const int SE_PRIVILEGE_ENABLED = 0x00000002;
        internal const int TOKEN_QUERY = 0x00000008;
        internal const int TOKEN_ADJUST_PRIVILEGES = 0x00000020;
        internal const string SE_SHUTDOWN_NAME = "SeShutdownPrivilege";
        internal const int EWX_LOGOFF = 0x00000000;
        internal const int EWX_SHUTDOWN = 0x00000001;
        internal const int EWX_REBOOT = 0x00000002;
        internal const int EWX_FORCE = 0x00000004;
        internal const int EWX_POWEROFF = 0x00000008;
        internal const int EWX_FORCEIFHUNG = 0x00000010;

        /// <summary>
        /// It supplies the dialog titles, text and button labels, looked up for
        /// ClassGlobal.Culture.
        /// </summary>
        private static System.Resources.ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox." + "LanguageStrings", Assembly.GetExecutingAssembly());


        /// <summary>
        /// This struct matches a TOKEN_PRIVILEGES with a single privilege. Pack = 1 stops padding
        /// from being inserted before the 8-byte Luid, which would shift it away from where the
        /// native call reads it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TokPriv1Luid
        {
            public int Count;
            public long Luid;
            public int Attr;
        }

        // These Win32 calls go to the Win32Api stand-in, which models this process's token.
        internal static IntPtr GetCurrentProcess() => Win32Api.Kernel32.GetCurrentProcess();

        internal static bool OpenProcessToken(IntPtr h, int acc, ref IntPtr phtok) => Win32Api.Advapi32.OpenProcessToken(h, acc, ref phtok);

        internal static bool LookupPrivilegeValue(string host, string name, ref long pluid) => Win32Api.Advapi32.LookupPrivilegeValue(host, name, ref pluid);

        internal static bool AdjustTokenPrivileges(IntPtr htok, bool disall, ref TokPriv1Luid newst, int len, IntPtr prev, IntPtr relen) => Win32Api.Advapi32.AdjustTokenPrivileges(htok, disall, ref newst, len, prev, relen);

        internal static bool ExitWindowsEx(int flg, int rea) => Win32Api.User32.ExitWindowsEx(flg, rea);

        [DllImport("advapi32.dll")]
        public static extern bool InitiateSystemShutdown(string Machinename, string Message, long Timeout, bool ForceAppsClosed, bool RebootAfterShutdown);


        /// <summary>
        /// With Optional false, it shuts down with no dialog and no ClassWaterControl.Running
        /// check. With Optional true, it shuts down only after the user answers Yes while Running
        /// is false.
        /// </summary>
        public static void DoExitWin(bool Restart, bool Optional)
        {
            // The stack is logged before anything else, so every call, including one the user
            // declines, leaves an entry.
            WriteStackToTextFile();
            bool ok;
            TokPriv1Luid tp;
            IntPtr hproc = GetCurrentProcess();
            IntPtr htok = IntPtr.Zero;
            // The token needs adjust-privileges access, LookupPrivilegeValue fills tp.Luid, and
            // AdjustTokenPrivileges then enables SeShutdownPrivilege. ExitWindowsEx needs that
            // privilege in order to shut down.
            ok = OpenProcessToken(hproc, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, ref htok);
            tp.Count = 1;
            tp.Luid = 0;
            tp.Attr = SE_PRIVILEGE_ENABLED;
            ok = LookupPrivilegeValue(null, SE_SHUTDOWN_NAME, ref tp.Luid);
            ok = AdjustTokenPrivileges(htok, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero);

            if (Optional == true)
            {
                if (!ClassWaterControl.Running)
                {
                    FrmCustomMessageBox shutdownquestion = new FrmCustomMessageBox(rm2.GetString("ShutdownTitleText", ClassGlobal.Culture), rm2.GetString("ShutdownDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
                    shutdownquestion.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                    shutdownquestion.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);

                    shutdownquestion.ShowDialog();
                    if (shutdownquestion.Result == FrmCustomMessageBox.MBResult.Yes)
                    {
                        // The flag is set before ExitWindowsEx, so it is already 1 when Windows
                        // begins closing applications, including this one.
                        ClassGlobal.isShuttingDown = 1;
                        if (Restart == true)
                        {
                            ok = ExitWindowsEx(EWX_REBOOT, 0);
                        }
                        else
                        {
                            ok = ExitWindowsEx(EWX_POWEROFF, 0);
                        }
                        return;
                    }
                }
                else
                {
                    // While ClassWaterControl.Running is true, the user sees only an OK message
                    // and the method returns without shutting down.
                    FrmCustomMessageBox shutdownquestion = new FrmCustomMessageBox(rm2.GetString("ShutdownTitleText", ClassGlobal.Culture), rm2.GetString("ShutdownError", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
                    shutdownquestion.ShowDialog();
                    return;
                }
            }
            else
            {
                ClassGlobal.isShuttingDown = 1;
                if (Restart == true)
                {
                    ok = ExitWindowsEx(EWX_REBOOT, 0);
                }
                else
                {
                    ok = ExitWindowsEx(EWX_POWEROFF, 0);
                }
            }
        }

        public static void WriteStackTraceErrorToTextFile(Exception e)
        {
            // The writer appends. If the file is over 1,000,000 bytes, it is closed, the file is
            // deleted and a new empty file is opened. A 1,200,000-byte log therefore ends up
            // holding only this entry.
            StreamWriter objectwriter = new StreamWriter(HC06Support.DataFolder.Root + "StackTraceWriter.txt", true);
            
            FileInfo myFileInfo = new FileInfo(HC06Support.DataFolder.Root + "StackTraceWriter.txt");

            if (myFileInfo.Length > 1000000)
            {
                objectwriter.Close();
                myFileInfo.Delete();
                objectwriter = new StreamWriter(HC06Support.DataFolder.Root + "StackTraceWriter.txt", true);
            }

            objectwriter.WriteLine(e.Message);
            objectwriter.WriteLine(e.StackTrace);
            // Each entry ends with a separator line, so consecutive entries stay apart in the
            // shared file.
            objectwriter.WriteLine("\r\r");
            objectwriter.Close();
        }

        public static void WriteStackToTextFile()
        {
            // The frames start at this method. A call from DoExitWin therefore logs
            // WriteStackToTextFile, then DoExitWin, then each caller outward, with only method
            // names and one per line.
            StackTrace stackTrace = new StackTrace();
            StackFrame[] stackFrames = stackTrace.GetFrames();
            StreamWriter objectwriter = new StreamWriter(HC06Support.DataFolder.Root + "StackTraceWriter.txt", true);
            FileInfo myFileInfo = new FileInfo(HC06Support.DataFolder.Root + "StackTraceWriter.txt");
            
            if (myFileInfo.Length > 1000000)
            {
                objectwriter.Close();
                myFileInfo.Delete();
                objectwriter = new StreamWriter(HC06Support.DataFolder.Root + "StackTraceWriter.txt", true);
            }
            foreach (StackFrame frame in stackFrames)
            {
                objectwriter.WriteLine(frame.GetMethod().Name);
            }
            objectwriter.WriteLine("\r\r");
            objectwriter.Close();
        }


    }
}
