using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HC06Support;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;
using Xunit;
using hwState = HardwareClass.GenericHydroControl.hwState;
using MixStatus = Hydro_Control_VI.Classes.ClassWaterControl.MixStatus;

namespace Hydro_Control_VI.Tests
{
    /// <summary>
    /// Main-screen batches on the plant simulator, as the program runs them after "Yes" to the
    /// no-I/O question: ClassWaterControl.Cycle on its own thread, the simulator on another, the
    /// I/O and sensor polls that the main screen's timers run, on a new database for each test.
    /// Mix times are set to a second or two so each batch takes seconds.
    /// </summary>
    [Collection("Hydro_Control_VI app state")]
    public class BatchTests : IDisposable
    {
        private Thread simulator;

        public BatchTests()
        {
            TestHost.NewDatabase();
            // The cooling-fan input is off in demo mode; its alarm is raised once and then latched.
            TestHost.MonitorIO();
            ClassAlarm.ResetAlarms();
        }

        public void Dispose() => TestHost.EndBatch(simulator);

        private static ClassRecipe ShortRecipe()
        {
            ClassRecipe recipe = ClassGlobal.CurrentRecipe;
            // Longer than the second RunCycle waits after starting a later batch.
            recipe.InitialMixTime = 2;
            recipe.PreWetMixTime = 1;
            recipe.MaxDryMixingTime = 1;
            recipe.MaxWetMixingTime = 2;
            return recipe;
        }

        private static bool Ended() => !ClassWaterControl.Running;

        private static DataRow LoggedMix()
        {
            DataSet data = new DataSet();
            DatabaseActions.OpenDataBase(data, ClassGlobal.FileName);
            return Assert.Single(data.Tables["MixLog"].Rows.Cast<DataRow>());
        }

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void PresetBatchWaitsForCementPausesTakesTrimWaterAndResumesToMixComplete()
        {
            ClassRecipe recipe = ShortRecipe();
            recipe.PreWetWater = 2;
            recipe.PresetWater = 3;
            recipe.CementTimeout = 30;
            recipe.MoistureTarget = 10;
            recipe.SaveRecipeFromMetric();
            simulator = TestHost.StartSimulator();

            ClassWaterControl.RunCycle();
            TestHost.RunUntil(() => ClassWaterControl.Running);
            List<MixStatus> phases = TestHost.RunUntil(() => ClassWaterControl.MixPhase == MixStatus.WetMix);

            // Pause (BtnMain2 during a cycle): the mix time stops and the valves stay shut.
            ClassWaterControl.PauseCycle();
            Assert.True(ClassWaterControl.Paused);
            Assert.Equal(MixStatus.Paused, ClassWaterControl.MixPhase);
            Assert.Equal(hwState.Inactive, ClassGlobal.HC06IO.FineValve.Status);
            int mixed = ClassWaterControl.WetMixer.CurrentMixTime;

            // Trim while paused (BtnMain2 again): 2 L through the trim dialog's worker.
            using (FrmWaterTrim trim = new FrmWaterTrim())
            {
                trim.Show();
                Assert.True(ClassWaterControl.TrimActive);
                Field<TextBox>(trim, "TBTrimWater").Text = "2";
                Field<Button>(trim, "BtnAutoTrim").PerformClick();
                Stopwatch clock = Stopwatch.StartNew();
                while ((Field<Thread>(trim, "AdditionThread").IsAlive || !Field<Button>(trim, "BtnFinish").Enabled) && clock.Elapsed.TotalSeconds < 30)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                // The simulated meter counts 1 L a pulse and may give one more as the valve shuts
                // (as the log's ranges below allow).
                Assert.InRange(ClassWaterControl.TotalManualTrim, 2.0, 3.0);
                Assert.Equal(MixStatus.Paused, ClassWaterControl.MixPhase);
                Field<Button>(trim, "BtnFinish").PerformClick();
            }
            Assert.False(ClassWaterControl.TrimActive);
            Assert.Equal(mixed, ClassWaterControl.WetMixer.CurrentMixTime);

            // Resume (BtnMain1): the wet mix carries on. The sensor still reads 0, below the
            // target less its tolerance: the batch pauses as too dry, and the operator accepts it
            // as the main screen's Yes does. Mix complete follows, which the simulator answers
            // with its reset pulse.
            ClassWaterControl.ResumeCycle();
            bool tooDry = false;
            phases.AddRange(TestHost.RunUntil(() =>
            {
                if (ClassAlarm.MixTooDry)
                {
                    tooDry = ClassWaterControl.Paused;
                    ClassAlarm.ResetAlarms();
                    ClassWaterControl.CurrentMixLog.MixTooDryAccepted = true;
                    ClassWaterControl.ResumeCycle();
                }
                return Ended();
            }));
            Assert.True(tooDry);

            TestHost.PhasesInOrder(phases, MixStatus.InitialMix, MixStatus.Prewet, MixStatus.PrewetMix, MixStatus.WaitingForCement,
                MixStatus.DryMix, MixStatus.MainWaterAddition, MixStatus.WetMix, MixStatus.MixComplete, MixStatus.Standby);
            Assert.Equal(hwState.Inactive, ClassGlobal.HC06IO.PreWetDone.Status);

            DataRow row = LoggedMix();
            Assert.Equal("Preset", (string)row["ControlMethod"]);
            Assert.InRange(Convert.ToDouble(row["PrewetWater"]), 2.0, 3.0);
            Assert.InRange(Convert.ToDouble(row["MainWater"]), 3.0, 4.0);
            Assert.InRange(Convert.ToDouble(row["ManualTrim"]), 2.0, 3.0);
            Assert.InRange(Convert.ToDouble(row["TotalWater"]), 7.0, 9.0);
            Assert.False(Convert.ToBoolean(row["CementInError"]));
            Assert.False(Convert.ToBoolean(row["MixAborted"]));
            Assert.True(Convert.ToBoolean(row["MixTooDryAccepted"]));

            // A trim box still open when the batch is back in Standby ends the trim as Finish does.
            using (FrmWaterTrim trim = new FrmWaterTrim())
            {
                trim.Show();
                trim.GetType().GetMethod("UpdateTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(trim, new object[] { null, EventArgs.Empty });
                Assert.False(ClassWaterControl.TrimActive);
            }
        }

        [Fact]
        public void AutoBatchDosesUntilTheInternalVirtualSensorReachesTarget()
        {
            // FrmSensorConfig6: dry material at 20 and 2 units more for each litre; "Yes" to the
            // internal virtual sensor.
            ClassControlSystemSim.MaterialUS = 20;
            ClassControlSystemSim.USPerLitre = 2;
            ClassSensorComms.ConnectVirtualSensor(false);
            ClassGlobal.MixerSensor = ClassSensorComms.MixerSensor;
            ClassSensorComms.SensorUpdate();
            Assert.Equal(20, ClassGlobal.LastSuccessfulUnscaled, 3);

            ClassRecipe recipe = ShortRecipe();
            recipe.PreWetMode = ControlMode.Preset;
            recipe.PreWetWater = 1;
            recipe.MainControlMethod = ControlMode.Auto;
            recipe.MoistureTarget = 30;
            recipe.MinusTolerance = 0.5f;
            recipe.PlusTolerance = 4;
            recipe.SaveRecipeFromMetric();
            ClassGlobal.CurrentSystemParameters.FineValveOnTime = 0.2f;
            ClassGlobal.CurrentSystemParameters.FineValveOffTime = 0.2f;
            ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();
            simulator = TestHost.StartSimulator();

            ClassWaterControl.RunCycle();
            TestHost.RunUntil(() => ClassWaterControl.Running);
            double atMainWater = 0;
            List<MixStatus> phases = TestHost.RunUntil(() =>
            {
                if (ClassWaterControl.MixPhase == MixStatus.DryMix)
                    atMainWater = ClassGlobal.LastSuccessfulUnscaled;
                return Ended();
            }, sensor: true);

            Assert.Contains(MixStatus.MainWaterAddition, phases);
            Assert.False(ClassAlarm.MixTooDry || ClassAlarm.MixTooWet);
            // The prewet litre shows on the sensor before the closed loop starts (one more 1 L
            // meter pulse may come as the valve shuts).
            Assert.InRange(atMainWater, 21.5, 24.5);
            DataRow row = LoggedMix();
            Assert.Equal("Auto", (string)row["ControlMethod"]);
            // About 4 L more take the reading from 22 to the target 30 (less the tolerance).
            Assert.InRange(Convert.ToDouble(row["MainWater"]), 3.75, 6.0);
            Assert.InRange(Convert.ToDouble(row["WetMixValue"]), 29.5, 34.0);
            // Auto learns the main water as the recipe's preset amount.
            Assert.Equal(Convert.ToDouble(row["MainWater"]), ClassGlobal.CurrentRecipe.PresetWater, 1);
        }

        [Fact]
        public void CementTimeoutPausesWithItsAlarmAndAbortEndsTheBatchAsAborted()
        {
            // No simulator: nothing answers PreWetDone with CementIn.
            ClassRecipe recipe = ShortRecipe();
            recipe.PreWetWater = 0;
            recipe.CementTimeout = 1;
            recipe.SaveRecipeFromMetric();

            ClassWaterControl.RunCycle();
            TestHost.RunUntil(() => ClassWaterControl.Running);
            TestHost.RunUntil(() => ClassAlarm.CementInTimeout);
            Assert.True(ClassWaterControl.Paused);
            Assert.Equal(MixStatus.WaitingForCement, ClassWaterControl.PrePauseStatus);
            Assert.True(ClassAlarm.AlarmActive());
            Assert.Equal(hwState.Active, ClassGlobal.HC06IO.Alarm.Status);

            // BtnMain3 → Yes → No: full reset.
            ClassWaterControl.ResetCycle(true);
            TestHost.RunUntil(Ended);
            Assert.False(ClassAlarm.AlarmActive());
            Assert.Equal(MixStatus.Standby, ClassWaterControl.MixPhase);
            DataRow row = LoggedMix();
            Assert.True(Convert.ToBoolean(row["MixAborted"]));
            Assert.True(Convert.ToBoolean(row["CementInError"]));
        }

        [Fact]
        public void SkipToMixCompleteWaitsForTheResetAndLogsTheMix()
        {
            ClassRecipe recipe = ShortRecipe();
            recipe.PreWetWater = 0;
            recipe.InitialMixTime = 30;
            recipe.SaveRecipeFromMetric();

            ClassWaterControl.RunCycle();
            TestHost.RunUntil(() => ClassWaterControl.Running);
            TestHost.RunUntil(() => ClassWaterControl.MixPhase == MixStatus.InitialMix);
            // BtnMain3 → Yes → Yes: skip to mix complete, where the batch waits.
            ClassWaterControl.PauseCycle();
            ClassWaterControl.SkipToMixComplete();
            TestHost.RunUntil(() => ClassWaterControl.MixPhase == MixStatus.MixComplete);
            Thread.Sleep(300);
            Assert.Equal(MixStatus.MixComplete, ClassWaterControl.MixPhase);
            Assert.Equal(hwState.Active, ClassGlobal.HC06IO.MixComplete.Status);

            // BtnMain3 at mix complete: reset.
            ClassWaterControl.ResetCycle(false);
            TestHost.RunUntil(Ended);
            Assert.Equal(hwState.Inactive, ClassGlobal.HC06IO.MixComplete.Status);
            DataRow row = LoggedMix();
            Assert.False(Convert.ToBoolean(row["MixAborted"]));
            Assert.True(Convert.ToInt32(row["TotalTime"]) < 30);
        }

        [Fact]
        public void StoppedSimulatedSensorRaisesTheSensorFault()
        {
            ClassSensorComms.ConnectSensor();
            Assert.True(ClassSensorComms.SensorConnected);
            ClassSensorComms.SensorUpdate();
            ClassSensorComms.SensorUpdate();
            Assert.NotEqual(-99, ClassGlobal.LastSuccessfulUnscaled);
            Assert.False(ClassAlarm.SensorFault);

            // The link to the sensor goes dead: two failed passes raise the fault.
            ClassGlobal.MixerHydroLink.CloseChannel();
            ClassSensorComms.SensorUpdate();
            ClassSensorComms.SensorUpdate();
            Assert.True(ClassAlarm.SensorFault);
            Assert.False(ClassSensorComms.SensorConnected);
            Assert.Equal(-99, ClassGlobal.LastSuccessfulUnscaled);
            Assert.True(ClassAlarm.AlarmActive());

            // Reset Alarms (BtnMain4) clears it.
            ClassAlarm.ResetAlarms();
            Assert.False(ClassAlarm.SensorFault);
        }
    }
}
