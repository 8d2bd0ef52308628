using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using HardwareClass;
using HC06Support;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;
using Hydro_Control_VI.Forms.IO_Setup;
using Hydro_Control_VI.Forms.System_Setup;
using Xunit;
using hwState = HardwareClass.GenericHydroControl.hwState;

namespace Hydro_Control_VI.Tests
{
    /// <summary>
    /// The system and I/O setup pages, driven by code the way a tap drives them, on a new database
    /// in a new data folder, with the I/O board in demo mode as the plant simulator runs it.
    /// </summary>
    [Collection("Hydro_Control_VI app state")]
    public class SetupTests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly string folder;

        public SetupTests()
        {
            folder = TestHost.NewDatabase();
        }

        private static DataRow StoredSystemParameters()
        {
            DataSet data = new DataSet();
            DatabaseActions.OpenDataBase(data, ClassGlobal.FileName);
            return data.Tables["SystemParameters"].Rows[0];
        }

        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Private).GetValue(form);

        internal static void Raise(object form, string handler) =>
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty });

        /// <summary>
        /// Runs a page's handler while answering, in order, each message box it shows, by pressing
        /// the named button as the operator would.
        /// </summary>
        internal static void Answering(Action action, params string[] buttons)
        {
            int next = 0;
            using (Timer answer = new Timer { Interval = 50 })
            {
                answer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is FrmCustomMessageBox box && box.Visible && next < buttons.Length)
                        {
                            ((Button)box.GetType().GetField(buttons[next++]).GetValue(box)).PerformClick();
                            return;
                        }
                    }
                };
                answer.Start();
                action();
                answer.Stop();
            }
            Assert.Equal(buttons.Length, next);
        }

        [Fact]
        public void Page1SaveIsStoredAndUsedByTheRunningProgram()
        {
            using (FrmSystemMenu1 page = new FrmSystemMenu1())
            {
                page.Show();
                Field<TextBox>(page, "TBPulsesPerLitre").Text = "2.5";
                Field<TextBox>(page, "TBCycleLoops").Text = "3";
                Field<ClassSystemParameters>(page, "SystemParams").DetailsChanged = true;
                Answering(() => Raise(page, "BtnSaveSystemParams_Click"), "BtnOK");
            }
            Assert.Equal(2.5f, Convert.ToSingle(StoredSystemParameters()["MeterPulses"]));
            Assert.Equal(3, Convert.ToInt32(StoredSystemParameters()["CycleLoops"]));
            Assert.Equal(2.5f, ClassGlobal.CurrentSystemParameters.MeterPulses);
            // The water total counts meter pulses by the new pulses per litre.
            Assert.Equal(2.5f, ClassGlobal.HC06IO.WaterMeter.PulsesPer);

            using (FrmSystemMenu1 page = new FrmSystemMenu1())
            {
                page.Show();
                Assert.Equal("2.5", Field<TextBox>(page, "TBPulsesPerLitre").Text);

                // A cycle-loop count that is not a whole number is refused and nothing is saved.
                Field<TextBox>(page, "TBCycleLoops").Text = "2.5";
                Field<ClassSystemParameters>(page, "SystemParams").DetailsChanged = true;
                Answering(() => Raise(page, "BtnSaveSystemParams_Click"), "BtnOK");
            }
            Assert.Equal(3, Convert.ToInt32(StoredSystemParameters()["CycleLoops"]));
        }

        [Fact]
        public void TimeAndDateRefusesADayTheMonthDoesNotHaveAndStaysOpen()
        {
            using (FrmTimeAndDate page = new FrmTimeAndDate())
            {
                page.Show();
                Field<TextBox>(page, "TBDate1").Text = "31";
                Field<TextBox>(page, "TBDate2").Text = "2";
                Answering(() => Raise(page, "BtnSave_Click"), "BtnYes", "BtnOK");
                Assert.True(page.Visible);
            }
        }

        [Fact]
        public void DatabaseIsBackedUpToTheRemovableDriveAndRestoredFromIt()
        {
            string drive = folder + "usb";
            Directory.CreateDirectory(drive);
            ClassGlobal.CurrentSystemParameters.MeterPulses = 2.5f;
            ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();

            // No stick: nothing is copied.
            using (FrmSystemMenu1 page = new FrmSystemMenu1())
            {
                page.Show();
                Answering(() => Raise(page, "BtnBackupRestore_Click"), "BtnYes", "BtnOK");
            }
            Assert.False(File.Exists(Path.Combine(drive, "HC06Database.sdf")));

            Environment.SetEnvironmentVariable("HC06_REMOVABLE_DRIVE", drive);
            using (FrmSystemMenu1 page = new FrmSystemMenu1())
            {
                page.Show();
                Answering(() => Raise(page, "BtnBackupRestore_Click"), "BtnYes", "BtnOK");
            }
            Assert.True(File.Exists(Path.Combine(drive, "HC06Database.sdf")));

            ClassGlobal.CurrentSystemParameters.MeterPulses = 7f;
            ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();

            // Restore ends the program (ClassShutdown.DoExitWin), so it runs in a program of its
            // own; the next start then opens the restored data.
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            ProcessStartInfo start = new ProcessStartInfo("csharp",
                "-r:Hydro_Control_VI.exe -r:Hydro_Control_VI.Tests.dll -e \"Hydro_Control_VI.Tests.RestoreProgram.Run(\\\"" + folder + "\\\");\"")
            { UseShellExecute = false, WorkingDirectory = bin, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process restore = Process.Start(start))
            {
                // Mono's X11 layer now and then fails to set the X locale modifiers for any form
                // and says so on stderr; that line is not the program's.
                string output = (restore.StandardOutput.ReadToEnd() + restore.StandardError.ReadToEnd())
                    .Replace("Could not set X locale modifiers", "");
                Assert.True(restore.WaitForExit(60000), output);
                Assert.True(restore.ExitCode == 0 && output.Trim() == "", output);
            }
            TestHost.OpenDatabase(folder);
            Assert.Equal(2.5f, ClassGlobal.CurrentSystemParameters.MeterPulses);
        }

        [Fact]
        public void IOSetupSavesTheRecipeCodingAndLoopTypesToTheBoard()
        {
            using (FrmIOSetup1 page = new FrmIOSetup1())
            {
                page.Show();
                Field<ComboBox>(page, "CBInputMethod").SelectedIndex = 1;
                Answering(() => Raise(page, "BtnSaveSystemParams_Click"), "BtnOK");
            }
            Assert.Equal(1, Convert.ToInt32(StoredSystemParameters()["RemoteRecipeMethod"]));
            Assert.Equal(GenericHydroControl.hwRemoteRecipeStyle.BCD, ClassGlobal.HC06IO.RemoteRecipe.Style);

            using (FrmIOSetup2 page = new FrmIOSetup2())
            {
                page.Show();
                Field<ComboBox>(page, "CBAIn1Type").SelectedIndex = 1 - Field<ComboBox>(page, "CBAIn1Type").SelectedIndex;
                Answering(() => Raise(page, "BtnSaveSystemParams_Click"), "BtnOK");
            }
            GenericHydroControl.hwLoopType expected = ClassGlobal.CurrentSystemParameters.AnalogueIn1Config
                ? GenericHydroControl.hwLoopType.FourToTwenty : GenericHydroControl.hwLoopType.ZeroToTwenty;
            Assert.Equal(Convert.ToBoolean(StoredSystemParameters()["AnalogueIn1Config"]), ClassGlobal.CurrentSystemParameters.AnalogueIn1Config);
            Assert.Equal(expected, ClassGlobal.HC06IO.WeighScale.LoopType);
        }

        [Fact]
        public void VirtualBoardInputsReachTheControllerAndSelectTheRemoteRecipe()
        {
            Assert.NotNull(ClassGlobal.CurrentRecipe.CreateRecipe(12));
            ClassGlobal.CurrentRecipe.LoadRecipeMetric(1);
            uint pulses = ClassGlobal.HC06IO.WaterMeter.Count;
            using (FrmIOSetupVirtual board = new FrmIOSetupVirtual())
            {
                board.Show();
                Raise(board, "IOStartResume_Click");
                Assert.Equal(hwState.Active, ClassGlobal.HC06IO.StartResume.Status);
                Raise(board, "IOStartResume_Click");
                Assert.Equal(hwState.Inactive, ClassGlobal.HC06IO.StartResume.Status);
                Raise(board, "IOWaterMeter_Click");
                Assert.Equal(pulses + 1, ClassGlobal.HC06IO.WaterMeter.Count);

                // BCD: inputs 5 to 8 give the tens digit, inputs 1 to 4 the units, as the board
                // reads them.
                Field<ComboBox>(board, "CBInputMethod").SelectedIndex = 1;
                Raise(board, "IODaughter5_Click");
                Raise(board, "IODaughter2_Click");
                Assert.Equal("12", Field<Label>(board, "LblRecipeNumberDAT").Text);
                Assert.Equal(12, ClassGlobal.HC06IO.RemoteRecipe.RecipeNumber);

                // The controller's I/O poll, as the main screen's I/O worker runs it.
                typeof(ClassGlobal).Assembly.GetType("Hydro_Control_VI.Classes.ClassIOControl").GetMethod("MonitorIO").Invoke(null, null);
                Assert.Equal(12, ClassGlobal.CurrentRecipe.RecipeNumber);

                Field<ComboBox>(board, "CBInputMethod").SelectedIndex = 0;
                Raise(board, "IODaughter5_Click");
                Raise(board, "IODaughter2_Click");
                Assert.Equal(0, ClassGlobal.HC06IO.RemoteRecipe.RecipeNumber);
            }
        }
    }

    /// <summary>A program of its own for the restore, which ends the program.</summary>
    public static class RestoreProgram
    {
        /// <summary>
        /// The operator's restore from page 1 in a program started on this data folder: Restore,
        /// Yes to replace the database, Yes to keep its mix logs. Returns only if the program does
        /// not end.
        /// </summary>
        public static void Run(string data)
        {
            Environment.SetEnvironmentVariable("HC06_REMOVABLE_DRIVE", data + "usb");
            TestHost.OpenDatabase(data);
            using (FrmSystemMenu1 page = new FrmSystemMenu1())
            {
                page.Show();
                SetupTests.Answering(() => SetupTests.Raise(page, "BtnBackupRestore_Click"), "BtnOK", "BtnYes", "BtnYes");
            }
            Console.WriteLine("the program did not end");
        }
    }
}
