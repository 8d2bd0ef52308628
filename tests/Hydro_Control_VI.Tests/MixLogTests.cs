/*
 * Tests the mix log features against a new database for each test, with every mix written by
 * LogMix through ClassMixLogEntry.CreateMixLogEntry into a new MixLog row. Screens are never
 * shown: OpenMixLog and OpenTrace call their Load handler and then the background worker's
 * handlers directly, in order, so the grids are filled on the test's own thread before any
 * assertion. Modal dialogs are answered by Answer, which arms a WinForms timer before the dialog
 * opens so the dialog's own message loop runs the tick that answers it. Tests set static state on
 * ClassGlobal, ClassWaterControl and ClassMixTrace, and some put it back in finally blocks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HC06Support;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Mix_Log;
using Xunit;

namespace Hydro_Control_VI.Tests
{
    /// <summary>
    /// The mix log jobs (browse and filter, one mix's trace, calibration from a logged mix, the
    /// archive step) on a new database in a new data folder for each test, with mixes logged
    /// through the program's own ClassMixLogEntry and ClassMixTrace.
    /// </summary>
    [Collection("Hydro_Control_VI app state")]
    public class MixLogTests
    {
        /// <summary>
        /// Instance members of either visibility, so the same flags find designer fields, private
        /// handlers and public members; static members are not matched, which is why the static
        /// reflection further down builds its own flags.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public MixLogTests()
        {
            // xUnit builds a new instance for each test, so every test starts on its own new
            // database.
            TestHost.NewDatabase();
        }

        /// <summary>Logs one mix the way the batch's end does, and returns its row.</summary>
        private static DataRow LogMix(int recipe, DateTime when, Action<ClassMixLogEntry> fill = null)
        {
            ClassMixLogEntry entry = new ClassMixLogEntry();
            entry.EntryDate = when;
            entry.RecipeNumber = recipe;
            entry.BatchNumber = 1;
            // The callback runs after the three fixed fields, so a test may overwrite the date,
            // recipe or batch as well as add values.
            fill?.Invoke(entry);
            DataRow row = ClassGlobal.HC06DataSet.Tables["MixLog"].NewRow();
            entry.CreateMixLogEntry(row);
            // The returned row's ID is what trace records, trace screens and calibration key on
            // below.
            return row;
        }

        private static void Call(object form, string method, params object[] args)
        {
            // A handler that throws reaches the test as a TargetInvocationException, with the
            // handler's own error as its inner exception.
            form.GetType().GetMethod(method, Private).Invoke(form, args);
        }

        /// <summary>
        /// Only the runtime type is searched, and these flags do not return private fields declared
        /// on a base class, so the name must belong to the form's own class.
        /// </summary>
        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Private).GetValue(form);

        /// <summary>The mix log screen as it stands once Load and its loader have run.</summary>
        private static FrmMixLog OpenMixLog()
        {
            FrmMixLog log = new FrmMixLog();
            Call(log, "FrmMixLog_Load", log, EventArgs.Empty);
            // Only the worker's completion handler is invoked, with no result, no error and not
            // cancelled, so the grid is bound synchronously here.
            Call(log, "LoadMixLogCopy_RunWorkerCompleted", log, new RunWorkerCompletedEventArgs(null, null, false));
            return log;
        }

        /// <summary>One mix's trace screen as it stands once Load and its loader have run.</summary>
        private static FrmMixTrace OpenTrace(DataRow row)
        {
            FrmMixTrace trace = new FrmMixTrace(row);
            Call(trace, "FrmMixTrace_Load", trace, EventArgs.Empty);
            // Unlike the mix log, the trace's DoWork is also run here, ahead of its completion
            // handler, both on the test thread.
            Call(trace, "LoadThread_DoWork", trace, new DoWorkEventArgs(null));
            Call(trace, "LoadThread_RunWorkerCompleted", trace, new RunWorkerCompletedEventArgs(null, null, false));
            return trace;
        }

        private static DataRowView[] Shown(FrmMixLog log)
        {
            // Each row must be bound to a DataRowView; rows come back in the grid's display order,
            // which the first test checks for newest first.
            return Field<DataGridView>(log, "DGVMixLog").Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).ToArray();
        }

        /// <summary>
        /// Answers the next modal dialog of type T from inside its ShowDialog loop, as a user would.
        /// </summary>
        private static void Answer<T>(Action<T> answer) where T : Form
        {
            // This is the WinForms timer, which only ticks while a message loop pumps, so it must
            // be armed before the call that opens the dialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
                if (dialog == null)
                    return;
                // Disposed before answering, so the answer runs once even when it closes the
                // dialog or opens another.
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        [Fact]
        public void MixLogShowsTodaysMixesAndFiltersByRecipeAndAlarm()
        {
            // Recipe 1 now, recipe 2 one minute ago and recipe 1 two days ago; the last two are
            // flagged as rejected too dry.
            LogMix(1, DateTime.Now);
            LogMix(2, DateTime.Now.AddMinutes(-1), entry => entry.MixTooDryRejected = true);
            LogMix(1, DateTime.Today.AddDays(-2), entry => entry.MixTooDryRejected = true);
            using (FrmMixLog log = OpenMixLog())
            {
                // Opens on today's mixes, newest first, with the screen's headers.
                DataRowView[] rows = Shown(log);
                // Only the two mixes from today are shown, the newest (recipe 1) first.
                Assert.Equal(new[] { 1, 2 }, rows.Select(r => Convert.ToInt32(r["RecipeNumber"])));
                DataGridView grid = Field<DataGridView>(log, "DGVMixLog");
                Assert.Equal("dd/MM/yyyy HH:mm:ss", grid.Columns["EntryTime"].DefaultCellStyle.Format);
                Assert.False(grid.Columns["ID"].Visible);

                ComboBox filter = Field<ComboBox>(log, "CBFilter");
                // Setting the index raises the change handler that refilters; in these tests index
                // 0 shows every logged mix, so all three rows appear.
                filter.SelectedIndex = 0;
                Assert.Equal(3, Shown(log).Length);

                filter.SelectedIndex = 1;
                ComboBox recipes = Field<ComboBox>(log, "CBRecipeNumber");
                // The recipe chooser lists recipe numbers as strings.
                recipes.SelectedIndex = recipes.Items.IndexOf("2");
                Assert.Equal(new[] { 2 }, Shown(log).Select(r => Convert.ToInt32(r["RecipeNumber"])));

                // Alarm: the chooser's "mix too dry rejected" entry.
                Answer<FrmAlarmFilter>(chooser =>
                {
                    chooser.CBFilter.SelectedIndex = 8;
                    Call(chooser, "BtnOK_Click", chooser, EventArgs.Empty);
                });
                // Index 2 opens the alarm chooser modally, which the timer armed just above
                // answers from inside its loop.
                filter.SelectedIndex = 2;
                // Both flagged mixes appear, including the one from two days ago, so the alarm
                // filter is not limited to today.
                Assert.Equal(2, Shown(log).Length);
                Assert.All(Shown(log), r => Assert.True((bool)r["MixTooDryRejected"]));
                Assert.True(log.Enabled);

                // The arrows scroll the columns, and left comes straight back from the far right.
                for (int click = 0; click < 100; click++)
                    Call(log, "BtnScrollRight_Click", log, EventArgs.Empty);
                // A display width of zero means the first column has been scrolled fully out of
                // view; a hundred clicks is enough to reach the far right.
                Assert.Equal(0, grid.GetColumnDisplayRectangle(grid.Columns["EntryTime"].Index, false).Width);
                int right = grid.HorizontalScrollingOffset;
                Call(log, "BtnScrollLeft_Click", log, EventArgs.Empty);
                // One left click moves the offset back by exactly 50 pixels from wherever the
                // right end left it.
                Assert.Equal(right - 50, grid.HorizontalScrollingOffset);
            }
            // A disposed mix log is no longer called when a batch ends.
            Delegate completed = (Delegate)typeof(ClassWaterControl).GetField("MixCycleCompleted", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
            // Passes when the event has no handlers or when none of them is bound to a mix log
            // instance.
            Assert.True(completed == null || completed.GetInvocationList().All(handler => !(handler.Target is FrmMixLog)));
        }

        [Fact]
        public void UnitDisplayShowsMoistureFromEachLogsOwnGains()
        {
            // The raw dry reading is 40, with gain 0.25 and offset -2 on the first calibration
            // line.
            LogMix(1, DateTime.Now, entry => { entry.DryMixValue = 40; entry.MoistureGain1 = 0.25f; entry.MoistureOffset1 = -2; });
            using (FrmMixLog log = OpenMixLog())
            {
                DataGridView grid = Field<DataGridView>(log, "DGVMixLog");
                string header = grid.Columns["DryMixValue"].HeaderText;
                // The screen opens in moisture percent: 0.25 x 40 - 2.
                Assert.Equal(8.0, Convert.ToDouble(Shown(log)[0]["DryMixValue"]), 3);
                Call(log, "BtnUnitDisplay_Click", log, EventArgs.Empty);
                // The unit button switches to the raw reading, so the row shows 40 again.
                Assert.Equal(40.0, Convert.ToDouble(Shown(log)[0]["DryMixValue"]), 3);
                // The grid keeps its columns when the converted view is bound again.
                Assert.NotEqual(header, grid.Columns["DryMixValue"].HeaderText);
                Assert.False(grid.Columns["ID"].Visible);
            }
        }

        [Fact]
        public void TraceTablesHoldTheMixsReadingsRawAndInMoisture()
        {
            DataRow row = LogMix(1, DateTime.Now, entry =>
            {
                entry.MoistureGain1 = 0.2f; entry.MoistureOffset1 = -3;
                entry.MoistureGain2 = 0.3f; entry.MoistureOffset2 = -5;
                // Readings below 50 use gain 0.2 and offset -3, those above use gain 0.3 and
                // offset -5.
                entry.SwitchCalPoint = 50;
            });
            // The phase decides the action stored with each record; finally restores Standby so
            // later tests start from it.
            ClassWaterControl.MixPhase = ClassWaterControl.MixStatus.DryMix;
            try
            {
                foreach (double reading in new[] { 40.0, 60.0 })
                {
                    ClassGlobal.LastSuccessfulUnscaled = reading;
                    ClassMixTrace.AddMixTraceRecord((int)row["ID"]);
                }
                // A record for another mix ID, which must not show up in this mix's tables.
                ClassMixTrace.AddMixTraceRecord((int)row["ID"] + 1);
            }
            finally
            {
                ClassWaterControl.MixPhase = ClassWaterControl.MixStatus.Standby;
            }

            DataTable[] tables = DatabaseActions.CreateDualMixTraceByID(ClassGlobal.HC06DataSet, row);
            Assert.Equal(new[] { 40.0, 60.0 }, tables[0].Rows.Cast<DataRow>().Select(r => (double)r["SensorValue"]));
            Assert.All(tables[0].Rows.Cast<DataRow>(), r => Assert.Equal((int)ClassMixTrace.Action.DryMixing, (int)r["Action"]));
            // Below the switch point the first calibration line, above it the second.
            Assert.Equal(new[] { 5.0, 13.0 }, tables[1].Rows.Cast<DataRow>().Select(r => Math.Round((double)r["SensorValue"], 3)));
        }

        [Fact]
        public void MixTraceShowsTheLoggedMixAndTogglesUnits()
        {
            // The prewet and both main gains are 0.5, so whichever line applies turns the raw 30
            // into 15.
            DataRow row = LogMix(1, DateTime.Now, entry => { entry.PrewetMoistureGain = 0.5f; entry.MoistureGain1 = 0.5f; entry.MoistureGain2 = 0.5f; });
            ClassGlobal.LastSuccessfulUnscaled = 30;
            ClassMixTrace.AddMixTraceRecord((int)row["ID"]);
            using (FrmMixTrace trace = OpenTrace(row))
            {
                DataGridView grid = Field<DataGridView>(trace, "DGVMixTrace");
                Assert.Equal(15.0, Convert.ToDouble(grid.Rows[0].Cells["SensorValue"].Value), 3);
                Assert.False(grid.Columns["Action"].Visible);
                Assert.NotEmpty(Field<GraphControl.Graph>(trace, "GraphMixTrace").GraphData[0].LineData);

                Call(trace, "BtnMoistureUnscaled_Click", trace, EventArgs.Empty);
                Assert.Equal(30.0, Convert.ToDouble(grid.Rows[0].Cells["SensorValue"].Value), 3);
                Assert.False(grid.Columns["Action"].Visible);
                // A second click toggles back to moisture, giving 15 again.
                Call(trace, "BtnMoistureUnscaled_Click", trace, EventArgs.Empty);
                Assert.Equal(15.0, Convert.ToDouble(grid.Rows[0].Cells["SensorValue"].Value), 3);
            }

            // On a multi-mode sensor a V-mode mix's action markers lie on the V line, and the next
            // action selects its own row.
            ClassSensorComms.ConnectSensor();
            DataRow vmix = LogMix(1, DateTime.Now, entry => entry.RecipeMode = "V");
            foreach (ClassWaterControl.MixStatus phase in new[] { ClassWaterControl.MixStatus.DryMix, ClassWaterControl.MixStatus.DryMix, ClassWaterControl.MixStatus.WetMix })
            {
                ClassWaterControl.MixPhase = phase;
                // Each record raises the F reading by one and keeps the V reading ten above it.
                ClassGlobal.LastSuccessfulUnscaledModeF += 1;
                ClassGlobal.LastSuccessfulUnscaledModeV = ClassGlobal.LastSuccessfulUnscaledModeF + 10;
                ClassMixTrace.AddMixTraceRecord((int)vmix["ID"]);
                // Spaces the three records a little apart in time.
                System.Threading.Thread.Sleep(20);
            }
            ClassWaterControl.MixPhase = ClassWaterControl.MixStatus.Standby;
            using (FrmMixTrace trace = OpenTrace(vmix))
            {
                Call(trace, "BtnNextAction_Click", trace, EventArgs.Empty);
                // Rows 0 and 1 are dry mixing and row 2 is the first wet mix row, so the next
                // action from the start lands on the third row.
                Assert.True(Field<DataGridView>(trace, "DGVMixTrace").Rows[2].Selected);
            }
        }

        [Fact]
        public void CalibrationFromALoggedMixWritesGainsThatGiveTheTarget()
        {
            DataRow row = LogMix(1, DateTime.Now, entry =>
            {
                entry.DryMixValue = 40; entry.WetMixValue = 60; entry.MainWater = 50; entry.DryWeight = 1000;
            });
            ClassMixTrace.CalibReport report;
            // Arguments are the 10 L trim, two zeros, the 8 % target and Legacy mode.
            ClassMixTrace.CalibrationResult result = new ClassMixTrace().CalibrateMix(ClassMixTrace.CalibrationType.Main, row,
                10, 0, 0, 8, SensorClass.Sensor.Mode.Legacy, out report);

            Assert.Equal(ClassMixTrace.CalibrationResult.Success, result);
            // 50 L moved the reading by 20 on 1000 kg: gain 100 x 50 / (20 x 1000).
            Assert.Equal(0.25, report.CalcGain, 6);
            // With the 10 L trim the reading would have reached 60 + 100 x 10 / 0.25 / 1000 = 64,
            // and gain x 64 + offset is the 8 % target.
            Assert.Equal(8.0, report.CalcGain * 64 + report.CalcOffset, 6);
            // The total is the 50 L of main water plus the 10 L trim.
            Assert.Equal(60.0, report.TotalWater, 6);

            ClassRecipe recipe = new ClassRecipe();
            recipe.LoadRecipeMetric(1);
            Assert.Equal(0.25f, recipe.MoistureGain1, 4);
            Assert.Equal(report.MoistureOffset2, recipe.MoistureOffset2, 4);
            // The learnt preset is that 60 L total, and the recipe is switched to calculation
            // control with this mix recorded as its calibration mix.
            Assert.Equal(60f, recipe.PresetWater, 3);
            Assert.Equal(ControlMode.Calculation, recipe.MainControlMethod);
            Assert.Equal((int)row["ID"], recipe.CalibrationMixID);
            Assert.True((bool)row["CalibrationMix"]);

            // The report's OK leaves the trace that showed it usable.
            using (Form trace = new Form())
            {
                trace.Show();
                Answer<FrmCalReport>(shown => Call(shown, "BtnOK_Click", shown, EventArgs.Empty));
                // ShowDialog disables its owner while open; the timer armed just above presses OK
                // once the report is visible.
                new FrmCalReport(report).ShowDialog(trace);
                Assert.True(trace.Enabled);
            }

            // A mix whose reading barely moved can't calibrate.
            DataRow flat = LogMix(1, DateTime.Now, entry => { entry.DryMixValue = 40; entry.WetMixValue = 41; entry.MainWater = 50; entry.DryWeight = 1000; });
            // The reading moved by only 1, so calibration is refused and the row keeps its flag
            // unset.
            Assert.Equal(ClassMixTrace.CalibrationResult.UnscaledDifFail, new ClassMixTrace().CalibrateMix(ClassMixTrace.CalibrationType.Main, flat,
                0, 0, 0, 8, SensorClass.Sensor.Mode.Legacy, out report));
            Assert.False((bool)flat["CalibrationMix"]);
        }

        [Fact]
        public void RecipeModeIsStoredAsTheNameTheTraceComparesWith()
        {
            // ClassWaterControl sets the log's mode when it starts a new log (its Initialize).
            MethodInfo initialize = typeof(ClassWaterControl).GetMethod("Initialize", BindingFlags.Static | BindingFlags.NonPublic);
            FieldInfo current = typeof(ClassWaterControl).GetField("currentmixlog", BindingFlags.Static | BindingFlags.NonPublic);
            // CurrentRecipe is shared by every test, so its mode is saved here and put back in
            // finally.
            int saved = ClassGlobal.CurrentRecipe.RecipeUnscaledMode;
            try
            {
                foreach (var mode in new[] { (SensorClass.Sensor.Mode.Legacy, "Legacy"), (SensorClass.Sensor.Mode.F, "F"), (SensorClass.Sensor.Mode.V, "V"), (SensorClass.Sensor.Mode.E, "E") })
                {
                    ClassGlobal.CurrentRecipe.RecipeUnscaledMode = (int)mode.Item1;
                    initialize.Invoke(null, null);
                    // Each mode is stored as its enum name: Legacy, F, V or E.
                    Assert.Equal(mode.Item2, ((ClassMixLogEntry)current.GetValue(null)).RecipeMode);
                }
            }
            finally
            {
                ClassGlobal.CurrentRecipe.RecipeUnscaledMode = saved;
            }
        }

        [Fact]
        public void OldLogsPastTheLimitMoveToADatedArchiveAndCalibrationMixesStay()
        {
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MaxMixLogs"] = 2;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["Archiving"] = true;
            // The two settings are written into the data set first and then reloaded, so the
            // archive step sees a limit of 2 with archiving on.
            ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();
            // Five mixes from ten to six minutes ago, oldest first, each with one trace record;
            // the oldest is then marked as a calibration mix.
            DataRow[] rows = Enumerable.Range(0, 5).Select(i => LogMix(1, DateTime.Now.AddMinutes(i - 10))).ToArray();
            foreach (DataRow row in rows)
                ClassMixTrace.AddMixTraceRecord((int)row["ID"]);
            rows[0]["CalibrationMix"] = true;
            int[] ids = rows.Select(row => (int)row["ID"]).ToArray();

            // The archiver ClassWaterControl starts after each batch.
            MethodInfo archive = typeof(ClassWaterControl).GetMethod("archiver_DoWork", BindingFlags.Static | BindingFlags.NonPublic);
            // The worker's DoWork runs synchronously here, with a null sender.
            archive.Invoke(null, new object[] { null, new DoWorkEventArgs(null) });
            Assert.False(ClassGlobal.IsArchiving);

            DataSet main = new DataSet();
            DatabaseActions.OpenDataBase(main, ClassGlobal.FileName);
            Assert.Equal(new[] { ids[0], ids[3], ids[4] },
                main.Tables["MixLog"].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ID"])).OrderBy(id => id));
            // Trace records follow their mixes: three remain and two go to the archive.
            Assert.Equal(3, main.Tables["MixTrace"].Rows.Count);

            string file = Assert.Single(Directory.GetFiles(DataFolder.Root + "HC06Archives"));
            // The archive name carries a counter, here 0, and today's date in day-month-year form.
            Assert.Equal("HC06Database_Archive_0_" + DateTime.Now.ToString("dd-MM-yyyy") + ".sdf", Path.GetFileName(file));
            DataSet archived = new DataSet();
            DatabaseActions.OpenDataBase(archived, file);
            Assert.Equal(new[] { ids[1], ids[2] },
                archived.Tables["MixLog"].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ID"])).OrderBy(id => id));
            Assert.Equal(2, archived.Tables["MixTrace"].Rows.Count);
            // The archive also receives the recipes, not only the logs and traces.
            Assert.NotEmpty(archived.Tables["Recipes"].Rows);

            // With the drive short of space, the oldest archive goes first: the earliest date, and
            // on that date the lowest counter.
            foreach (string name in new[] { "0_15-02-2026", "2_01-03-2025", "1_01-03-2025" })
                File.WriteAllText(DataFolder.Root + "HC06Archives" + Path.DirectorySeparatorChar + "HC06Database_Archive_" + name + ".sdf", "");
            // The two files with the earlier date win over the counter-0 file, and between them
            // counter 1 beats 2, so age is judged by date first and by counter second.
            Assert.EndsWith("HC06Database_Archive_1_01-03-2025.sdf", DatabaseActions.GetOldestArchive(ClassGlobal.FileName));

            // A failing archive step still clears the flag the next batch waits on.
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MaxMixLogs"] = DBNull.Value;
            // A null log limit makes the step fail, yet the archiving flag must still end up
            // false.
            archive.Invoke(null, new object[] { null, new DoWorkEventArgs(null) });
            Assert.False(ClassGlobal.IsArchiving);
        }
    }
}
