/*
 * Drives the program's RS232 batching link, Remote Comms pages, remote-support command runner and
 * user-account pages from the test thread, each test on a new database whose folder the
 * constructor keeps. Form internals are reached by reflection: Field reads a private field by name
 * and Raise calls a private handler as its control's event would. TestHost.Answering runs an
 * action with callbacks such as Press and Edit for the dialogs it opens; each callback returns
 * false for a form it does not handle. The serial test links the program's COM1 to a second
 * pseudo-terminal through socat and plays the batching system on that end. Dispose resets any
 * batch still running, because ClassWaterControl's state is static and shared by every test in the
 * collection.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using HC06Support;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;
using Hydro_Control_VI.Forms.Remote_Comms;
using Hydro_Control_VI.Forms.User_Accounts;
using Xunit;
using MixStatus = Hydro_Control_VI.Classes.ClassWaterControl.MixStatus;

namespace Hydro_Control_VI.Tests
{
    /// <summary>
    /// The RS232 batching link over a socat pseudo-terminal pair, the Remote Comms pages, and the
    /// user accounts with a login, on a new database in a new data folder for each test.
    /// </summary>
    [Collection("Hydro_Control_VI app state")]
    public class CommsAndUsersTests : IDisposable
    {
        /// <summary>
        /// Instance and non-public only, so Field and Raise find the forms' private designer fields
        /// and handlers; a public member is not found this way.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly string folder;

        /// <summary>
        /// "__Internal" binds to symbols exported by the running runtime itself rather than to a
        /// separate library.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);

        /// <summary>
        /// Runs once, before the class is first used, so both mappings are in place before any test
        /// opens a SerialPort.
        /// </summary>
        static CommsAndUsersTests()
        {
            // The setting run.sh makes for a pseudo-terminal (which has no DTR/RTS lines): Mono's
            // set_signal answered by isatty. Entries are put first, so the whole-library entry
            // goes in last.
            mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libc.so.6", "isatty");
            mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", null, "libMonoPosixHelper.so", null);
        }

        public CommsAndUsersTests()
        {
            // Kept for the socat links and for the file the command-line test creates.
            folder = TestHost.NewDatabase();
        }

        public void Dispose()
        {
            // A failed assertion can leave a batch running; without this reset the next test would
            // start with a live cycle.
            if (ClassWaterControl.Running)
                ClassWaterControl.ResetCycle(true);
        }

        /// <summary>
        /// GetField returns null for a renamed or missing field, and GetValue on that null throws,
        /// so a renamed control fails the test at the lookup itself.
        /// </summary>
        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Private).GetValue(form);

        /// <summary>
        /// Passes the form as sender and EventArgs.Empty, so the handler runs without the button
        /// being visible, enabled or clicked.
        /// </summary>
        private static void Raise(object form, string handler) =>
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty });

        private static Func<Form, bool> Press(string button) => form =>
        {
            // Only custom message boxes are answered; the button is looked up with default binding
            // flags, so it must be a public field of the box.
            if (!(form is FrmCustomMessageBox))
                return false;
            ((Button)form.GetType().GetField(button).GetValue(form)).PerformClick();
            return true;
        };

        /// <summary>Fills the account editor as typed on the keyboard and presses OK.</summary>
        private static Func<Form, bool> Edit(string name, string password, int level) => form =>
        {
            // Returning false lets another callback, or a later form, take this dialog.
            if (!(form is FrmUserAccountEditor))
                return false;
            // Levels are combo indices 0 to 2; the login test later reads index 1 back as
            // Supervisor.
            Assert.Equal(3, Field<ComboBox>(form, "CBAccessLevel").Items.Count);
            Field<TextBox>(form, "TBUserName").Text = name;
            Field<TextBox>(form, "TBPassword").Text = password;
            Field<ComboBox>(form, "CBAccessLevel").SelectedIndex = level;
            Field<Button>(form, "BtnOK").PerformClick();
            return true;
        };

        /// <summary>
        /// Reads a new DataSet from the file so the checks see what was written to disk, not the
        /// program's in-memory tables; Rows.Find needs the table's primary key as loaded.
        /// </summary>
        private static DataTable StoredAccounts()
        {
            DataSet data = new DataSet();
            DatabaseActions.OpenDataBase(data, ClassGlobal.FileName);
            return data.Tables["UserAccounts"];
        }

        private static void Select(FrmUserAccounts page, string name)
        {
            DataGridView grid = Field<DataGridView>(page, "DGVUserAccounts");
            // Single throws when the name is missing or duplicated; setting CurrentCell is what
            // makes the page's handlers act on that row.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == name).Cells[0];
        }

        /// <summary>Logs in on the login screen; a refused login is answered with OK on its message.</summary>
        private static void LogIn(string name, string password, bool accepted)
        {
            // The using disposes a login form that stays open after a refusal.
            using (FrmUserLogin login = new FrmUserLogin())
            {
                login.Show();
                Field<TextBox>(login, "TBUserName").Text = name;
                Field<TextBox>(login, "TBPassword").Text = password;
                if (accepted)
                    TestHost.Answering(() => Raise(login, "BtnOK_Click"));
                else
                    TestHost.Answering(() => Raise(login, "BtnOK_Click"), Press("BtnOK"));
                // An accepted login closes and disposes its form; a refused one stays open once
                // its message is answered.
                Assert.Equal(accepted, login.IsDisposed);
            }
        }

        [Fact]
        public void SerialPairMessagesAreAnsweredLoggedAndTheCementInMessageReleasesTheCementWait()
        {
            // socat's pair stands for the cable: the program opens COM1, which links to one end;
            // the test is the batching system on the other.
            string program = Path.Combine(folder, "COM1"), batcher = Path.Combine(folder, "batcher");
            // raw and echo=0 pass bytes unchanged and echo nothing back, so the only bytes read
            // are the program's replies.
            Process socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + program + " pty,raw,echo=0,link=" + batcher) { UseShellExecute = false });
            // The program opens COM1 in its working folder (run.sh links it there).
            Environment.CurrentDirectory = folder;
            ClassBatchingSystemProtocol protocol = ClassGlobal.RS232ControlPort.BatchingCommsProcessor;
            try
            {
                // socat creates its links asynchronously; this waits up to 100 × 50 ms = 5 s for
                // the batcher end.
                for (int i = 0; i < 100 && !File.Exists(batcher); i++)
                    Thread.Sleep(50);

                // As ClassGlobal.InitialiseObjects joins them.
                ClassGlobal.RS232ControlPort.RS232Port = new SerialPort();
                ClassGlobal.RS232ControlPort.OpenSerial();
                ClassGlobal.RS232ControlPort.RS232Port.DataReceived += ClassGlobal.RS232ControlPort.SerialPortDataReceived;
                Assert.True(ClassGlobal.RS232ControlPort.RS232Port.IsOpen);
                Assert.True(ClassGlobal.RS232ControlPort.ChannelOpen);
                // Cleared so the exact log comparison further down sees only this exchange.
                protocol.Comms.Clear();

                // One-second mix times and no prewet water bring the batch to the cement wait
                // quickly; the 60 s cement timeout outlasts every wait here, so the timeout alarm
                // should stay off.
                ClassRecipe recipe = ClassGlobal.CurrentRecipe;
                recipe.InitialMixTime = 1;
                recipe.PreWetMixTime = 1;
                recipe.PreWetWater = 0;
                recipe.MaxDryMixingTime = 1;
                recipe.MaxWetMixingTime = 1;
                recipe.CementTimeout = 60;
                recipe.SaveRecipeFromMetric();
                ClassWaterControl.RunCycle();
                Stopwatch clock = Stopwatch.StartNew();
                while (ClassWaterControl.MixPhase != MixStatus.WaitingForCement && clock.Elapsed.TotalSeconds < 30)
                    Thread.Sleep(20);
                Assert.Equal(MixStatus.WaitingForCement, ClassWaterControl.MixPhase);
                // A second check after half a second shows the batch holds at the cement wait
                // while no signal has come.
                Thread.Sleep(500);
                Assert.Equal(MixStatus.WaitingForCement, ClassWaterControl.MixPhase);

                using (FileStream line = new FileStream(batcher, FileMode.Open, FileAccess.ReadWrite))
                {
                    // Both messages go in one write; HELLO is not a known command, so its answer
                    // is "?10".
                    byte[] message = Encoding.ASCII.GetBytes("CI1\rHELLO\r");
                    line.Write(message, 0, message.Length);
                    line.Flush();
                    StringBuilder reply = new StringBuilder();
                    byte[] buffer = new byte[64];
                    // Replies may arrive split over several reads, so bytes are gathered until the
                    // exact expected text; each read may wait up to 5 s before the test fails with
                    // what came so far.
                    while (reply.ToString() != "CI1\r?10\r")
                    {
                        Task<int> read = line.ReadAsync(buffer, 0, buffer.Length);
                        Assert.True(read.Wait(5000), "no reply, only: " + reply);
                        reply.Append(Encoding.ASCII.GetString(buffer, 0, read.Result));
                    }
                }

                clock.Restart();
                // The CI1 message should release the cement wait within 10 s.
                while (ClassWaterControl.MixPhase == MixStatus.WaitingForCement && clock.Elapsed.TotalSeconds < 10)
                    Thread.Sleep(20);
                Assert.NotEqual(MixStatus.WaitingForCement, ClassWaterControl.MixPhase);
                Assert.False(ClassAlarm.CementInTimeout);
                Assert.Equal(new[] { "Rx: CI1", "Tx: CI1", "Rx: HELLO", "Tx: ?10" }, protocol.Comms);
                // The batch is stopped and allowed to finish before the port is closed under it.
                ClassWaterControl.ResetCycle(true);
                clock.Restart();
                while (ClassWaterControl.Running && clock.Elapsed.TotalSeconds < 30)
                    Thread.Sleep(20);

                // A receive event that finds the port already closed ends without an exception.
                ClassGlobal.RS232ControlPort.RS232Port.Close();
                // A null EventArgs is passed, as the handler is expected to stop at the closed
                // port before reading it.
                ClassGlobal.RS232ControlPort.SerialPortDataReceived(ClassGlobal.RS232ControlPort.RS232Port, null);
            }
            finally
            {
                // Closing again here covers a failure before the earlier close; killing socat and
                // waiting for it ends the pseudo-terminals before the working folder is restored.
                ClassGlobal.RS232ControlPort.RS232Port.Close();
                socat.Kill();
                socat.WaitForExit();
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
        }

        [Fact]
        public void Rs232PageShowsTheLogClearEmptiesItAndTheProtocolIsSaved()
        {
            ClassBatchingSystemProtocol protocol = ClassGlobal.RS232ControlPort.BatchingCommsProcessor;
            // Seeds the log with one exchange before the page is built, so the page has something
            // to show.
            protocol.ProcessMessage("CI0\r");
            using (FrmRS232Comms page = new FrmRS232Comms())
            {
                page.Show();
                ListBox list = Field<ListBox>(page, "LBCommsDisplay");
                Assert.Equal("Communications", Field<GroupBox>(page, "GBCommunications").Text);
                Assert.Equal(protocol.Comms, list.Items.Cast<string>());
                Assert.Contains("Tx: CI0", list.Items.Cast<string>());

                Raise(page, "BtnClear_Click");
                Assert.Empty(protocol.Comms);
                Assert.Equal(0, list.Items.Count);

                // Index 3 is stored as the text "HC06 v2", which the reload then maps back to
                // index 3.
                Field<ComboBox>(page, "CBRS232Mode").SelectedIndex = 3;
                TestHost.Answering(() => Raise(page, "BtnSaveSystemParams_Click"), Press("BtnOK"));
            }
            DataSet data = new DataSet();
            DatabaseActions.OpenDataBase(data, ClassGlobal.FileName);
            Assert.Equal("HC06 v2", data.Tables["SystemParameters"].Rows[0]["RS232Mode"]);
            using (FrmRS232Comms page = new FrmRS232Comms())
            {
                page.Show();
                Assert.Equal(3, Field<ComboBox>(page, "CBRS232Mode").SelectedIndex);
            }
        }

        [Fact]
        public void EthernetPageShowsThisMachinesAdapterAndSavesWithYesThenAsksToRestart()
        {
            string[] ip, mask, gateway, dns;
            // The first adapter the helper reports is the one the page is expected to show.
            WMIHelper.GetIP(WMIHelper.GetNICNames()[0].ToString(), out ip, out mask, out gateway, out dns);
            using (FrmEthernetComms page = new FrmEthernetComms())
            {
                page.Show();
                Assert.Equal(ip[0], Field<TouchScreenControls.TouchIPAddress>(page, "TIP_IPAddress").IPAddress);
                Field<TextBox>(page, "TBRemoteSupportServer").Text = "support.local:5500";
                Field<TextBox>(page, "TBContactTelNo").Text = "0123 456";
                // Marking the details changed and clearing the shutdown flag lets the save reach
                // its restart question; answering No leaves the flag at 0.
                ClassGlobal.CurrentSystemParameters.DetailsChanged = true;
                ClassGlobal.isShuttingDown = 0;
                // Save → Yes; the restart question that DoExitWin asks → No.
                TestHost.Answering(() => Raise(page, "BtnSave_Click"), Press("BtnYes"), Press("BtnNo"));
            }
            DataRow stored = StoredSystemParametersRow();
            Assert.Equal("support.local:5500", ClassGlobal.CurrentSystemParameters.RemoteSupportConnection);
            Assert.Equal("0123 456", ClassGlobal.CurrentSystemParameters.RemoteSupportTelephoneNumber);
            // Only the value is checked, in whichever column of the stored row holds it.
            Assert.Contains("support.local:5500", stored.ItemArray.Select(v => v.ToString()));
            Assert.Equal(0, ClassGlobal.isShuttingDown);
        }

        private static DataRow StoredSystemParametersRow()
        {
            DataSet data = new DataSet();
            DatabaseActions.OpenDataBase(data, ClassGlobal.FileName);
            return data.Tables["SystemParameters"].Rows[0];
        }

        [Fact]
        public void RemoteSupportStartOfAMissingVncServerIsLoggedAndTheProgramGoesOn()
        {
            // The launcher's failure is expected to be written to this log file in the data folder
            // root rather than thrown.
            string log = DataFolder.Root + "StackTraceWriter.txt";
            // This path does not exist on the test host, so the start must fail.
            ClassCommandLine.ExecuteCommandAsync("\"C:\\Program Files\\UltraVNC\\winvnc.exe\" -run");
            Assert.Contains("winvnc.exe", File.ReadAllText(log));

            // A program that exists is started with the arguments after its quoted path.
            string made = Path.Combine(folder, "made");
            ClassCommandLine.ExecuteCommandAsync("\"/usr/bin/touch\" " + made);
            // The command runs asynchronously, so the file is polled for up to 5 s.
            for (int i = 0; i < 100 && !File.Exists(made); i++)
                Thread.Sleep(50);
            Assert.True(File.Exists(made));
        }

        [Fact]
        public void AccountsAreCreatedModifiedAndDeletedInTheTableAndTheLoginAcceptsThem()
        {
            using (FrmUserAccounts page = new FrmUserAccounts())
            {
                page.Show();
                // The first account is always an administrator, whatever level is picked.
                TestHost.Answering(() => Raise(page, "BtnCreateUser_Click"), Edit("ann", "pw1", 0));
                TestHost.Answering(() => Raise(page, "BtnCreateUser_Click"), Edit("ben", "pw2", 0));
                DataTable stored = StoredAccounts();
                // ann was created with level 0 but is stored as 2, the administrator level; ben,
                // created second, keeps 0.
                Assert.Equal(2, Convert.ToInt32(stored.Rows.Find("ann")["AccessLevel"]));
                Assert.Equal(0, Convert.ToInt32(stored.Rows.Find("ben")["AccessLevel"]));
                Assert.Equal(2, Field<DataGridView>(page, "DGVUserAccounts").Rows.Count);

                Select(page, "ben");
                TestHost.Answering(() => Raise(page, "BtnModifyUser_Click"), Edit("ben", "pw3", 1));
                stored = StoredAccounts();
                Assert.Equal("pw3", stored.Rows.Find("ben")["Password"]);
                Assert.Equal(1, Convert.ToInt32(stored.Rows.Find("ben")["AccessLevel"]));

                // After the modify, the old password is refused and the new one accepted.
                LogIn("ben", "pw2", false);
                Assert.False(ClassGlobal.CurrentUser.LoggedIn);
                LogIn("ben", "pw3", true);
                Assert.Equal("ben", ClassGlobal.CurrentUser.UserName);
                Assert.Equal(AccessLevel.Supervisor, ClassGlobal.CurrentUser.Access);
                Assert.True(ClassGlobal.CurrentUser.LoggedIn);

                // Deleting the only administrator makes the account left selected one.
                Select(page, "ann");
                // Raised directly with no answering callbacks, so the delete must go through
                // without a confirmation dialog.
                Raise(page, "BtnDeleteUser_Click");
                stored = StoredAccounts();
                Assert.Null(stored.Rows.Find("ann"));
                Assert.Equal(2, Convert.ToInt32(stored.Rows.Find("ben")["AccessLevel"]));
                Assert.Equal(1, Field<DataGridView>(page, "DGVUserAccounts").Rows.Count);
                // The deleted account can no longer log in.
                LogIn("ann", "pw1", false);
            }
        }
    }
}
