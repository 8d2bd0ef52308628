using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using HardwareClass;
using HC06Support;
using Hydro_Control_VI.Classes;
using Xunit;
using hwState = HardwareClass.GenericHydroControl.hwState;
using MixStatus = Hydro_Control_VI.Classes.ClassWaterControl.MixStatus;

namespace Hydro_Control_VI.Tests
{
    /// <summary>
    /// The app classes' jobs that need no form, on a new database in a new data folder for each
    /// test, with the I/O board in demo mode as the program sets it when no board is found.
    /// </summary>
    [Collection("Hydro_Control_VI app state")]
    public class ClassesTests
    {
        public ClassesTests()
        {
            TestHost.NewDatabase();
        }

        /// <summary>A table as it stands in the database file, read into a new data set.</summary>
        private static DataTable FromFile(string table)
        {
            DataSet data = new DataSet();
            DatabaseActions.OpenDataBase(data, ClassGlobal.FileName);
            return data.Tables[table];
        }

        [Fact]
        public void SimulatedBatchRunsEveryPhaseDosesByMeterPulsesAndWritesTheMixLog()
        {
            ClassGlobal.MixerSensor = new SensorClass.Sensor();
            ClassRecipe recipe = ClassGlobal.CurrentRecipe;
            recipe.PreWetMode = ControlMode.Preset;
            recipe.MainControlMethod = ControlMode.Preset;
            recipe.PreWetWater = 2;
            recipe.PresetWater = 3;
            // Longer than the second RunCycle waits after starting a later batch, so that the
            // initial mix is still seen when it returns.
            recipe.InitialMixTime = 2;
            recipe.PreWetMixTime = 1;
            recipe.MaxDryMixingTime = 1;
            recipe.MaxWetMixingTime = 1;
            recipe.CementTimeout = 30;
            recipe.SaveRecipeFromMetric();
            // No moisture readings come in this test, so the final tolerance check is left out
            // (it would hold the batch for the operator).
            ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable = false;
            ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();

            List<MixStatus> phases = new List<MixStatus>();
            ManualResetEvent completed = new ManualResetEvent(false);
            ClassWaterControl.MixCycleCompleteDelegate handler = () => completed.Set();
            ClassWaterControl.MixCycleCompleted += handler;

            // The program's no-board "Yes": the plant simulator on its own thread, the I/O poll
            // on a timer, and the batch started as by the start button.
            Thread simulator = TestHost.StartSimulator();
            uint pulses = 0;
            try
            {
                ClassWaterControl.RunCycle();
                Stopwatch clock = Stopwatch.StartNew();
                while (!completed.WaitOne(20) && clock.Elapsed.TotalSeconds < 90)
                {
                    TestHost.MonitorIO();
                    MixStatus phase = ClassWaterControl.MixPhase;
                    if (phases.Count == 0 || phases[phases.Count - 1] != phase)
                        phases.Add(phase);
                    pulses = Math.Max(pulses, ClassGlobal.HC06IO.WaterMeter.Count);
                }
            }
            finally
            {
                ClassWaterControl.MixCycleCompleted -= handler;
                ClassControlSystemSim.Activated = false;
                simulator.Join(15000);
            }

            Assert.True(completed.WaitOne(0), "the batch did not complete: " + string.Join(",", phases));
            TestHost.PhasesInOrder(phases, MixStatus.InitialMix, MixStatus.Prewet, MixStatus.PrewetMix, MixStatus.WaitingForCement,
                MixStatus.DryMix, MixStatus.MainWaterAddition, MixStatus.WetMix, MixStatus.MixComplete);
            // One pulse a litre (the default meter): 2 L prewet and 3 L main water.
            Assert.InRange(pulses, 5u, 7u);
            Assert.Equal(MixStatus.Standby, ClassWaterControl.MixPhase);
            Assert.Equal(hwState.Inactive, ClassGlobal.HC06IO.CoarseValve.Status);
            Assert.Equal(hwState.Inactive, ClassGlobal.HC06IO.FineValve.Status);

            DataTable log = FromFile("MixLog");
            DataRow row = Assert.Single(log.Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(row["RecipeNumber"]));
            Assert.Equal(1, Convert.ToInt32(row["BatchNumber"]));
            Assert.InRange(Convert.ToDouble(row["PrewetWater"]), 2.0, 3.0);
            Assert.InRange(Convert.ToDouble(row["MainWater"]), 3.0, 4.0);
            Assert.InRange(Convert.ToDouble(row["TotalWater"]), 5.0, 7.0);
            Assert.False(Convert.ToBoolean(row["MixAborted"]));
            Assert.NotEmpty(FromFile("MixTrace").Rows);

            // With no fine flow set on the virtual system page, a fine valve open alone leaves
            // the simulator running.
            ClassControlSystemSim.FinePipeFlowRate = 0;
            simulator = TestHost.StartSimulator();
            ClassGlobal.HC06IO.FineValve.Status = hwState.Active;
            Thread.Sleep(300);
            Assert.True(simulator.IsAlive);
            ClassControlSystemSim.FinePipeFlowRate = 1;
            ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
            ClassControlSystemSim.Activated = false;
            simulator.Join(15000);
            ClassGlobal.HC06IO.WaterMeter.Reset();
        }

        [Fact]
        public void AlarmsDriveTheAlarmOutputUntilReset()
        {
            ClassAlarm.ResetAlarms();
            Assert.False(ClassAlarm.AlarmActive());
            Assert.Equal(hwState.Inactive, ClassGlobal.HC06IO.Alarm.Status);

            ClassAlarm.CementInTimeout = true;
            Assert.True(ClassAlarm.AlarmActive());
            Assert.Equal(hwState.Active, ClassGlobal.HC06IO.Alarm.Status);
            // Clearing one flag leaves the output as it is; only ResetAlarms turns it off.
            ClassAlarm.CementInTimeout = false;
            Assert.Equal(hwState.Active, ClassGlobal.HC06IO.Alarm.Status);

            ClassAlarm.WaitingForWaterTankToFill = true;
            Assert.Equal(hwState.Active, ClassGlobal.HC06IO.Custom.Status);
            ClassAlarm.ResetAlarms();
            Assert.False(ClassAlarm.AlarmActive());
            Assert.False(ClassAlarm.WaitingForWaterTankToFill);
            Assert.Equal(hwState.Inactive, ClassGlobal.HC06IO.Alarm.Status);

            // A sensor fault sounds only while its alarm is enabled.
            ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable = false;
            ClassAlarm.SensorFault = true;
            Assert.False(ClassAlarm.AlarmActive());
            Assert.Equal(hwState.Inactive, ClassGlobal.HC06IO.Alarm.Status);
            ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable = true;
            ClassAlarm.SensorFault = true;
            Assert.True(ClassAlarm.AlarmActive());
            Assert.Equal(hwState.Active, ClassGlobal.HC06IO.Alarm.Status);
            ClassAlarm.ResetAlarms();

            // A disabled sensor fault does not silence another alarm that sounds.
            ClassAlarm.MixTooWet = true;
            ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable = false;
            ClassAlarm.SensorFault = true;
            Assert.Equal(hwState.Active, ClassGlobal.HC06IO.Alarm.Status);
            ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable = true;
            ClassAlarm.ResetAlarms();

            // A stopped fan is reported once until reset; after it runs again, the next stop is
            // reported too.
            ClassAlarm.FanStopped = true;
            ClassAlarm.ResetAlarms();
            ClassAlarm.FanStopped = true;
            Assert.False(ClassAlarm.AlarmActive());
            ClassAlarm.FanStopped = false;
            ClassAlarm.FanStopped = true;
            Assert.True(ClassAlarm.AlarmActive());
            ClassAlarm.ResetAlarms();
        }

        [Fact]
        public void RecipeIsSavedInUSGallonsAndLoadsBackInLitres()
        {
            ClassGlobal.CurrentSystemParameters.LanguageUsed = HC06Support.Enums.Language.English_US;
            ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();
            ClassRecipe recipe = ClassGlobal.CurrentRecipe;
            recipe.RecipeName = "Paving";
            recipe.PresetWater = 37.8541f;
            recipe.PreWetWater = 3.78541f;
            recipe.DryWeight = 453.592f;
            recipe.SaveRecipeFromMetric();

            DataRow stored = FromFile("Recipes").Rows[0];
            Assert.Equal("Paving", (string)stored["RecipeName"]);
            Assert.Equal(1, Convert.ToInt32(stored["UnitStoredAs"]));
            Assert.Equal(10.0, Convert.ToDouble(stored["PresetWater"]), 2);
            Assert.Equal(1.0, Convert.ToDouble(stored["PrewetWater"]), 2);
            Assert.Equal(1000.0, Convert.ToDouble(stored["DryWeight"]), 1);

            TestHost.OpenDatabase(DataFolder.Root);
            Assert.Equal("Paving", ClassGlobal.CurrentRecipe.RecipeName);
            Assert.InRange(ClassGlobal.CurrentRecipe.PresetWater, 37.8f, 37.9f);
            Assert.InRange(ClassGlobal.CurrentRecipe.PreWetWater, 3.78f, 3.79f);
            Assert.InRange(ClassGlobal.CurrentRecipe.DryWeight, 453.5f, 453.7f);
            Assert.Equal(0, ClassGlobal.CurrentRecipe.UnitStoredAs);
        }

        [Fact]
        public void RecipeNameOutOfRangeIsRefusedWithItsLabel()
        {
            Exception refused = Assert.ThrowsAny<Exception>(() => ClassGlobal.CurrentRecipe.RecipeName = new string('x', 26));
            Assert.DoesNotContain("LblRecipeNameText", refused.Message);
            Assert.Contains("Recipe Name", refused.Message);
            Assert.Equal("", ClassGlobal.CurrentRecipe.RecipeName);
        }

        [Fact]
        public void SystemParametersSurviveAReloadAndSetTheIOBoard()
        {
            ClassSystemParameters parameters = ClassGlobal.CurrentSystemParameters;
            parameters.MeterPulses = 12.5f;
            parameters.RemoteRecipeMethod = 2;
            parameters.AnalogueIn1Config = false;
            parameters.AnalogueIn2Config = true;
            parameters.SaveSystemParamsFromMetric();

            ClassGlobal.HC06IO.WaterMeter.PulsesPer = 1;
            TestHost.OpenDatabase(DataFolder.Root);
            Assert.Equal(12.5f, ClassGlobal.CurrentSystemParameters.MeterPulses);
            Assert.Equal(12.5f, ClassGlobal.HC06IO.WaterMeter.PulsesPer);
            Assert.Equal(GenericHydroControl.hwRemoteRecipeStyle.Selector, ClassGlobal.HC06IO.RemoteRecipe.Style);
            Assert.Equal(GenericHydroControl.hwLoopType.ZeroToTwenty, ClassGlobal.HC06IO.WeighScale.LoopType);
            // The temperature probe on input 2 is a 4-20 mA loop, the type the batch reads it by.
            Assert.Equal(GenericHydroControl.hwLoopType.FourToTwenty, ClassGlobal.HC06IO.AnalogueIn2.LoopType);

            // A stored method the unit does not know falls back to binary.
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["RemoteRecipeMethod"] = 7;
            ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();
            Assert.Equal(GenericHydroControl.hwRemoteRecipeStyle.Binary, ClassGlobal.HC06IO.RemoteRecipe.Style);

            // Under US English a weighed figure is stored per pound, and the meter still gets it per kilo.
            parameters = ClassGlobal.CurrentSystemParameters;
            parameters.LanguageUsed = HC06Support.Enums.Language.English_US;
            parameters.WaterMode = HC06Support.Enums.WaterModeType.Weighed;
            parameters.SaveSystemParamsFromMetric();
            TestHost.OpenDatabase(DataFolder.Root);
            Assert.Equal(12.5, ClassGlobal.HC06IO.WaterMeter.PulsesPer, 2);
        }

        [Fact]
        public void BatchingSystemCementInMessageSetsTheCementSignalAndIsAnswered()
        {
            // The protocol handler of the RS232 port, handed what the port read: one message in two
            // reads, then a read holding two, the second of which it does not know.
            ClassBatchingSystemProtocol protocol = ClassGlobal.RS232ControlPort.BatchingCommsProcessor;
            ClassWaterControl.RS232CementIn = false;

            Assert.Equal("", protocol.ProcessMessage("CI"));
            Assert.False(ClassWaterControl.RS232CementIn);
            Assert.Equal("CI1\r", protocol.ProcessMessage("1\r"));
            Assert.True(ClassWaterControl.RS232CementIn);
            Assert.Equal("CI0\r?10\r", protocol.ProcessMessage("CI0\rXX\r"));
            Assert.False(ClassWaterControl.RS232CementIn);
            Assert.Equal(new[] { "Rx: CI1", "Tx: CI1", "Rx: CI0", "Tx: CI0", "Rx: XX", "Tx: ?10" },
                protocol.Comms.Skip(protocol.Comms.Count - 6));
        }
    }
}
