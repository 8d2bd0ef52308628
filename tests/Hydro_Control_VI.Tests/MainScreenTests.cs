using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using HC06Support;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;
using Xunit;
using hwState = HardwareClass.GenericHydroControl.hwState;

namespace Hydro_Control_VI.Tests
{
    /// <summary>
    /// The main screen's own jobs on a new database: log in and out, update the recipe targets
    /// from the last mix, and alarms raised by their conditions, shown on the banner and cleared
    /// by Reset Alarms (BtnMain4). The handlers run on a main screen built as the program builds
    /// it; dialogs are answered as the operator would.
    /// </summary>
    [Collection("Hydro_Control_VI app state")]
    public class MainScreenTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly FrmMain form;
        private Thread simulator;

        public MainScreenTests()
        {
            TestHost.NewDatabase();
            form = new FrmMain();
            // The cooling-fan input is off in demo mode; its alarm is raised once and then latched.
            TestHost.MonitorIO();
            ClassAlarm.ResetAlarms();
        }

        public void Dispose()
        {
            TestHost.EndBatch(simulator);
            ClassAlarm.ResetAlarms();
            form.Dispose();
        }

        private static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, Private | BindingFlags.Public) == null)
                type = type.BaseType;
            return (T)type.GetField(name, Private | BindingFlags.Public).GetValue(owner);
        }

        private void Call(string method, params object[] args) =>
            typeof(FrmMain).GetMethod(method, Private).Invoke(form, args.Length == 0 ? null : args);

        private void Click(string handler) => Call(handler, form, EventArgs.Empty);

        private string Text(string key) => Field<ResourceManager>(form, "rm").GetString(key, ClassGlobal.Culture);

        private static Func<Form, bool> Message(Action<string> read) => open =>
        {
            if (!(open is FrmCustomMessageBox))
                return false;
            read(string.Join("\n", open.Controls.Cast<Control>().Select(c => c.Text)));
            Field<Button>(open, "BtnOK").PerformClick();
            return true;
        };

        /// <summary>Polls as the main screen's timers do until the step returns true.</summary>
        private static void RunUntil(Func<bool> step, bool sensor = false) => TestHost.RunUntil(step, sensor, 40);

        /// <summary>The control's own Visible setting (Mono's field), as the main screen is not shown.</summary>
        private static bool Shown(Control control) => Field<bool>(control, "is_visible");

        private void ShowsAlarm(string key)
        {
            Call("UpdateAlarmBanner");
            Assert.True(Shown(Field<Label>(form, "LblAlarm")));
            Assert.Equal(Text(key), Field<Label>(form, "LblAlarm").Text);
        }

        private void ResetAlarmsClears(Func<bool> alarm)
        {
            Click("BtnMain4_Click");
            Assert.False(alarm());
            Assert.False(ClassAlarm.AlarmActive());
            Call("UpdateAlarmBanner");
            Assert.False(Shown(Field<Label>(form, "LblAlarm")));
        }

        [Fact]
        public void AdminAccountLogsInThroughTheLoginScreenAndLogoutLocksTheMenu()
        {
            Button menu = Field<Button>(form, "BtnMenu");
            // A new database has no accounts: start-up logs in as administrator, and logging out
            // falls back to the same.
            ClassGlobal.CurrentUser.Access = AccessLevel.Administrator;
            ClassGlobal.CurrentUser.LoggedIn = true;
            Click("BtnLoginLogout_Click");
            Assert.True(ClassGlobal.CurrentUser.LoggedIn);
            Assert.Equal(AccessLevel.Administrator, ClassGlobal.CurrentUser.Access);

            ClassUserAccount admin = new ClassUserAccount { UserName = "admin", Password = "1234", Access = AccessLevel.Administrator };
            admin.CreateUser();
            Click("BtnLoginLogout_Click");
            Call("UpdateButtonStatus");
            Assert.False(ClassGlobal.CurrentUser.LoggedIn);
            Assert.False(menu.Enabled);
            Assert.Equal(Text("BtnLoginLogoutTextA"), Field<Button>(form, "BtnLoginLogout").Text);

            TestHost.Answering(() => Click("BtnLoginLogout_Click"), open =>
            {
                if (!(open is FrmUserLogin))
                    return false;
                Field<TextBox>(open, "TBUserName").Text = "admin";
                Field<TextBox>(open, "TBPassword").Text = "1234";
                Field<Button>(open, "BtnOK").PerformClick();
                return true;
            });
            Call("UpdateButtonStatus");
            Assert.Equal("admin", ClassGlobal.CurrentUser.UserName);
            Assert.Equal(AccessLevel.Administrator, ClassGlobal.CurrentUser.Access);
            Assert.True(menu.Enabled);
            Assert.Equal(Text("BtnLoginLogoutTextB"), Field<Button>(form, "BtnLoginLogout").Text);
        }

        [Fact]
        public void UpdateRecipeLearnsTheTargetAndWaterOfTheLastMixOrRefusesWithoutOne()
        {
            // Timed water: the meter does not overwrite the last mix's total between the steps.
            ClassGlobal.CurrentSystemParameters.WaterMode = HC06Support.Enums.WaterModeType.Timed;
            ClassRecipe recipe = ClassGlobal.CurrentRecipe;
            recipe.WaterTrim = 2;
            recipe.SaveRecipeFromMetric();

            // No water in the last mix: the recipe is refused and stays as it was.
            ClassWaterControl.TotalWater = 0;
            ClassGlobal.LastSuccessfulUnscaled = 40;
            string shown = null;
            TestHost.Answering(() => Click("BtnUpdate_Click"), Message(t => shown = t));
            Assert.Contains(Text("InvalidRecipeDescText"), shown);
            Assert.Equal(2, ClassGlobal.CurrentRecipe.WaterTrim);

            // 50 L in all, 10 L of it prewet, the sensor at 42.5.
            ClassWaterControl.TotalWater = 50;
            ClassWaterControl.PrewetWater = 10;
            ClassGlobal.LastSuccessfulUnscaled = 42.5;
            TestHost.Answering(() => Click("BtnUpdate_Click"), Message(t => shown = t));
            Assert.Contains(Field<ResourceManager>(form, "rm2").GetString("RecipeUpdatedDescText", ClassGlobal.Culture), shown);
            DataSet stored = new DataSet();
            DatabaseActions.OpenDataBase(stored, ClassGlobal.FileName);
            DataRow row = stored.Tables["Recipes"].Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["RecipeNumber"]) == 1);
            Assert.Equal(42.5, Convert.ToDouble(row["MoistureTarget"]), 3);
            Assert.Equal(40, Convert.ToDouble(row["PresetWater"]), 3);
            Assert.Equal(0, Convert.ToDouble(row["WaterTrim"]), 3);
            Assert.Equal(40, ClassGlobal.CurrentRecipe.PresetWater, 3);

            // All the water went in as prewet: no main water is learnt.
            ClassWaterControl.PrewetWater = 50;
            TestHost.Answering(() => Click("BtnUpdate_Click"), Message(t => shown = t));
            Assert.Equal(0, ClassGlobal.CurrentRecipe.PresetWater);
        }

        [Fact]
        public void WaterThroughTheMeterInStandbyRaisesTheLeakingValveAlarm()
        {
            Assert.Equal(ClassWaterControl.MixStatus.Standby, ClassWaterControl.MixPhase);
            ClassGlobal.HC06IO.WaterMeter.Count += 10;
            Stopwatch clock = Stopwatch.StartNew();
            while (!ClassAlarm.LeakingWaterValve && clock.Elapsed.TotalSeconds < 5)
                Thread.Sleep(50);
            Assert.True(ClassAlarm.LeakingWaterValve);
            Assert.Equal(hwState.Active, ClassGlobal.HC06IO.Alarm.Status);
            ShowsAlarm("LblAlarmTextK");
            ResetAlarmsClears(() => ClassAlarm.LeakingWaterValve);
        }

        [Fact]
        public void AutoDosingPastTheWaterLimitPausesWithItsAlarm()
        {
            // The internal virtual sensor does not follow the water, so the target is never met.
            ClassControlSystemSim.MaterialUS = 20;
            ClassControlSystemSim.USPerLitre = 0;
            ClassSensorComms.ConnectVirtualSensor(false);
            ClassGlobal.MixerSensor = ClassSensorComms.MixerSensor;
            ClassRecipe recipe = ClassGlobal.CurrentRecipe;
            recipe.InitialMixTime = 1;
            recipe.PreWetMixTime = 1;
            recipe.MaxDryMixingTime = 1;
            recipe.PreWetWater = 0;
            recipe.MainControlMethod = ControlMode.Auto;
            recipe.MoistureTarget = 30;
            recipe.WaterLimit = 2;
            recipe.SaveRecipeFromMetric();
            simulator = TestHost.StartSimulator();

            ClassWaterControl.RunCycle();
            RunUntil(() => ClassAlarm.WaterLimitExceeded, sensor: true);
            Assert.True(ClassWaterControl.Paused);
            Assert.Equal(ClassWaterControl.MixStatus.MainWaterAddition, ClassWaterControl.PrePauseStatus);
            Assert.True(ClassWaterControl.MainWater > 2);
            ShowsAlarm("LblAlarmTextO");
            ResetAlarmsClears(() => ClassAlarm.WaterLimitExceeded);
            Assert.True(ClassWaterControl.Paused);

            // Timed water counts only the seconds the pulsed fine valve is open, each once, so it
            // stays below the time spent dosing.
            TestHost.EndBatch(simulator);
            ClassGlobal.CurrentSystemParameters.WaterMode = HC06Support.Enums.WaterModeType.Timed;
            ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();
            ClassSensorComms.ConnectVirtualSensor(false);
            ClassGlobal.MixerSensor = ClassSensorComms.MixerSensor;
            simulator = TestHost.StartSimulator();
            ClassWaterControl.RunCycle();
            Stopwatch dosing = new Stopwatch();
            RunUntil(() =>
            {
                if (!dosing.IsRunning && ClassWaterControl.MixPhase == ClassWaterControl.MixStatus.MainWaterAddition)
                    dosing.Start();
                return ClassAlarm.WaterLimitExceeded;
            }, sensor: true);
            Assert.InRange(ClassWaterControl.MainWater, 2.5, dosing.Elapsed.TotalSeconds);
        }

        [Fact]
        public void WeighedDosingWaitsWithTheTankFillingAlarmUntilTheTankIsFull()
        {
            ClassGlobal.CurrentSystemParameters.WaterMode = HC06Support.Enums.WaterModeType.Weighed;
            ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();
            ClassRecipe recipe = ClassGlobal.CurrentRecipe;
            recipe.InitialMixTime = 1;
            recipe.PreWetWater = 5;
            recipe.SaveRecipeFromMetric();
            ClassGlobal.HC06IO.WaterTankFull.Status = hwState.Inactive;

            ClassWaterControl.RunCycle();
            RunUntil(() => ClassAlarm.WaitingForWaterTankToFill);
            Assert.True(ClassWaterControl.Paused);
            Assert.Equal(hwState.Active, ClassGlobal.HC06IO.Custom.Status);
            ShowsAlarm("LblAlarmTextL");

            // The tank reports full: the wait ends, and Reset Alarms clears the alarm for good.
            ClassGlobal.HC06IO.WaterTankFull.Status = hwState.Active;
            RunUntil(() => !ClassWaterControl.Paused);
            ResetAlarmsClears(() => ClassAlarm.WaitingForWaterTankToFill);
            Thread.Sleep(200);
            Assert.False(ClassAlarm.WaitingForWaterTankToFill);
            ClassGlobal.HC06IO.WaterTankFull.Status = hwState.Inactive;

            // Calculation without a sensor doses the preset by weight in two parts split for the
            // admix, and the second part is the rest of the preset.
            TestHost.EndBatch(null);
            ClassSensorComms.SensorConnected = false;
            ClassGlobal.CurrentSystemParameters.MeterPulses = 10;
            ClassGlobal.CurrentSystemParameters.WeighScaleFullWeight = 100;
            ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();
            recipe.PreWetWater = 0;
            recipe.MainControlMethod = ControlMode.Calculation;
            recipe.PresetWater = 4;
            recipe.AdmixEnablePercentage = 50;
            recipe.MaxDryMixingTime = 1;
            recipe.SaveRecipeFromMetric();
            ClassGlobal.HC06IO.WeighScale.LoopValue = 1000;
            double tank = ClassGlobal.GetWaterAmount();
            simulator = TestHost.StartSimulator();
            ClassWaterControl.RunCycle();
            // No moisture readings come in, so the mix is found too dry after the water.
            RunUntil(() => ClassAlarm.MixTooDry);
            Assert.InRange(tank - ClassGlobal.GetWaterAmount(), 4.0, 4.9);
        }
    }
}
