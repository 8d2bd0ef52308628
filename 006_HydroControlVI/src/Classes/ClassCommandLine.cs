/*
 * Starts an outside program from a command line such as "\"C:\\Program Files\\App\\app.exe\" -run":
 * a quoted (or space-free) program path followed by its arguments. The program is started and
 * left to run; the caller does not wait for it. A program that cannot be started is logged
 * through ClassShutdown and nothing is thrown, because callers such as the remote-support kill
 * run it from places with no catch.
 */
using System;
using System.Diagnostics;

namespace Hydro_Control_VI.Classes
{
    public static class ClassCommandLine
    {
        public static void ExecuteCommandAsync(string CommandLine)
        {
            try
            {
                string command = CommandLine.Trim();
                string program;
                string arguments;

                // The path ends at the closing quote, or at the first space when not quoted.
                if (command.StartsWith("\""))
                {
                    int end = command.IndexOf('"', 1);
                    program = end < 0 ? command.Substring(1) : command.Substring(1, end - 1);
                    arguments = end < 0 ? "" : command.Substring(end + 1).Trim();
                }
                else
                {
                    int end = command.IndexOf(' ');
                    program = end < 0 ? command : command.Substring(0, end);
                    arguments = end < 0 ? "" : command.Substring(end + 1).Trim();
                }

                ProcessStartInfo startinfo = new ProcessStartInfo(program, arguments);
                startinfo.UseShellExecute = false;
                startinfo.CreateNoWindow = true;

                using (Process.Start(startinfo))
                {
                }
            }
            catch (Exception ex)
            {
                try
                {
                    ClassShutdown.WriteStackTraceErrorToTextFile(ex);
                }
                catch
                {
                    // The log itself could not be written; there is nothing more to do.
                }
            }
        }
    }
}
