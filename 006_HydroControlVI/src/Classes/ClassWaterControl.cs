/*
 * Runs one mixer batch at a time on a worker thread. RunCycle checks the start conditions and
 * starts Cycle, which steps through initial mix, prewet water, prewet mix, the cement wait and dry
 * mix, then one or more main water and wet mix passes, then waits at mix complete and fills the
 * batch log. Water is dosed by metered volume, valve-open time or weight loss, either to a preset
 * amount, to an amount calculated from the sensor reading, or by a closed loop that pulses the
 * fine valve until the sensor reaches target. All state is static and shared: PauseCycle,
 * ResumeCycle, ResetCycle and SkipToMixComplete change the paused and MixAbort flags that every
 * dosing and waiting loop polls. Background timers check for valve leaks, keep the running water
 * total, advance the mix time and record trace data, and a last handshake through
 * DeletingOldRecords writes the log and starts archiving before the cycle ends.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.ComponentModel;
using SensorClass;
using System.Windows.Forms;
using MPK_Calendar;
using HardwareClass;
using Hydro_Control_VI.Forms.Common_Controls;
using System.Resources;
using HC06Support.Enums;
using System.Reflection;
using System.Diagnostics;
using HC06Support;
using Timer = System.Threading.Timer;
using Mode = SensorClass.Sensor.Mode;
using hwState = HardwareClass.GenericHydroControl.hwState;
using hwLoopType = HardwareClass.GenericHydroControl.hwLoopType;

namespace Hydro_Control_VI.Classes
{
    public static class ClassWaterControl
    {
        #region Enumerations

        /// <summary>
        /// Phase of the running batch, kept in mixphase. When a pause happens, Paused replaces the
        /// phase, while prepausestatus keeps the real phase so ResumeCycle can return to it and the
        /// calibration lookups can still tell which phase the batch is in.
        /// </summary>
        public enum MixStatus
        {
            Standby,
            InitialMix,
            Prewet,
            PrewetMix,
            WaitingForCement,
            DryMix,
            MainWaterAddition,
            WetMix,
            MixComplete,
            Paused,
            Alarm
        }
        /// <summary>
        /// Coarse grouping of the phases, returned by GetMixGroup and GetwaterAddedGroup. The two
        /// differ only in where DryMix falls.
        /// </summary>
        public enum MixGroup
        {
            None,
            Prewet,
            Main,
            MixComplete
        }

        #endregion
        #region Constructs

        /// <summary>
        /// Background worker that archives or deletes old mix log records and copies the database.
        /// RecordTraceData starts it at the end of a batch, and only when it is not already busy.
        /// </summary>
        private static  BackgroundWorker archiver = new BackgroundWorker();

        /// <summary>
        /// Static field initializers run before this body, so the four ClassMix instances, the
        /// stopwatches and the timers already exist when Initialize resets them and drives every
        /// output to its idle state.
        /// </summary>
        static ClassWaterControl()
        {
            archiver.DoWork += new DoWorkEventHandler(archiver_DoWork);
            Initialize();
        }

        /// <summary>
        /// Sets ClassGlobal.IsArchiving while it works. Cycle waits for that flag to clear before a
        /// new batch starts recording trace data. The Archiving system setting chooses between
        /// moving old records to an archive and deleting them, and the database is then saved to
        /// the removable drive either way. Exceptions are written to the stack trace text files
        /// instead of being thrown, because no caller on the worker thread would catch them.
        /// </summary>
        private static void archiver_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ClassGlobal.IsArchiving = true;
                if (ClassGlobal.CurrentSystemParameters.Archiving)
                {
                    HC06Support.DatabaseActions.ArchiveOldMixLogRecords(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
                }
                else
                {
                    HC06Support.DatabaseActions.DeleteOldMixLogRecords(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
                }
                HC06Support.DatabaseActions.SaveDatabaseToRemoveableDrive(ClassGlobal.FileName);
                ClassGlobal.IsArchiving = false;
            }
            catch (Exception ex)
            {
                ClassGlobal.IsArchiving = false;
                ClassShutdown.WriteStackTraceErrorToTextFile(ex);
                ClassShutdown.WriteStackToTextFile();
            }
        }

        /// <summary>
        /// Despite the name, returns an additive correction in moisture units, not a factor:
        /// (measured temperature minus recipe set point) times the recipe coefficient. Example:
        /// temperature 25, set point 20 and coefficient 0.1 give +0.5, so a moisture target of 8.0
        /// becomes 8.5 in TempCorrectedTarget. A temperature below the set point gives a negative
        /// correction.
        /// </summary>
        private static double GetTempMultiplier()
        {
            double Temperature = 0;
            // When analogue input 2 is set up for the temperature probe (a 4-20 mA loop, as
            // ClassSystemParameters sets it for AnalogueIn2Config), its scaled value is used as the
            // mix temperature. Otherwise the moisture sensor's resonator temperature is used. The
            // batch log applies the same choice to MixTemperature.
            if (ClassGlobal.HC06IO.AnalogueIn2.LoopType == hwLoopType.FourToTwenty)
            {
                Temperature = ClassGlobal.HC06IO.AnalogueIn2.ScaledValue - ClassGlobal.CurrentRecipe.TemperatureSetPoint;
            }
            else
            {
                Temperature = ClassGlobal.MixerSensor.ResonatorTemperature - ClassGlobal.CurrentRecipe.TemperatureSetPoint;
            }

            double TemperatureCorrection = Temperature * ClassGlobal.CurrentRecipe.TemperatureCoefficient;

            return (TemperatureCorrection);
        }

        /// <summary>
        /// Returns all per-batch counters, flags and water totals to zero and the phase to Standby,
        /// drives the outputs idle and aborts the mixers. Cycle calls it right after
        /// CycleStartEvent and again after the log is written, so the displayed values belong to
        /// the current batch until the next one starts.
        /// </summary>
        private static void Initialize()
        {
            skipmix = false;
            MixAbort = false;
            paused = false;
            WaterAdditionTime = 0;

            mixtime = new TimeSpan(0);
            currentprewetmixtime = 0;
            wateradditiontime = 0;
            PrewetWater = 0;
            firstwater = 0;
            MainWater = 0;
            totalwater = 0;

            cycles = 0;
            TotalMainWater = 0;
            TotalManualTrim = 0;
            manualtrim = 0;
            ResetOutputsAndAbortTimers();

            // A new log object for every batch. The previous one has already been turned into a
            // MixLog row by RecordTraceData, so replacing it here does not lose data.
            currentmixlog = new ClassMixLogEntry();
            // Stored as the name the mix trace compares with ("F", "A", "V", "E", "I" or "Legacy");
            // the mode's aliased enum names make ToString unpredictable.
            Mode recipemode = (Mode)ClassGlobal.CurrentRecipe.RecipeUnscaledMode;
            currentmixlog.RecipeMode = (recipemode >= Mode.F && recipemode <= Mode.I) ? "FAVEI".Substring((int)recipemode, 1) : "Legacy";

            prepausestatus = MixStatus.Standby;
            MixPhase = MixStatus.Standby;

            // The meter is zeroed so that volumes read during the batch count only this batch's
            // water.
            ClassGlobal.HC06IO.WaterMeter.Reset();
            // Baseline for the weighed water total: TotalWaterUpdate reports this tare minus the
            // current scale amount. Example: a tare of 500 and a scale reading of 455 mean 45 has
            // left the tank this batch.
            OriginalWeighedWaterTare = ClassGlobal.GetWaterAmount();
            InitialMixer.Reset();
            PrewetMixer.Reset();
            WaitingForCementTime.Reset();
            DryMixer.Reset();
            WetMixer.Reset();

        }

        /// <summary>
        /// Decides whether a batch may start. Start is allowed when the sensor fault alarm is on
        /// and no sensor fault is active, or when both prewet and main control are Preset with that
        /// alarm off. Every other combination shows a Yes/No dialog. Yes turns the sensor fault
        /// alarm off, forces both control modes to Preset, saves and reloads the recipe and clears
        /// alarms, but the method still returns false, so the operator has to start the batch
        /// again.
        /// </summary>
        public static bool CheckStartConditions()
        {
            // First refusal case: the sensor fault alarm is off but a control mode still needs the
            // sensor, because Auto and Calculation read moisture values.
            if ((!ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable) &&
                ((ClassGlobal.CurrentRecipe.PreWetMode != ControlMode.Preset) ||
                 (ClassGlobal.CurrentRecipe.MainControlMethod != ControlMode.Preset))
                )
            {
                FrmCustomMessageBox frmWarning = new FrmCustomMessageBox(rm.GetString("ErrorStartingMixTitleText", ClassGlobal.Culture), rm.GetString("ErrorStartingMixDesc2Text", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
                frmWarning.ShowDialog();
                FrmCustomMessageBox.MBResult Result = frmWarning.Result;
                if (Result == FrmCustomMessageBox.MBResult.Yes)
                {
                    ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable = false;
                    ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();

                    ClassGlobal.CurrentRecipe.PreWetMode = ControlMode.Preset;
                    ClassGlobal.CurrentRecipe.MainControlMethod = ControlMode.Preset;

                    ClassGlobal.CurrentRecipe.SaveRecipeFromMetric();
                    ClassGlobal.CurrentRecipe.LoadRecipeMetric(ClassGlobal.CurrentRecipe.RecipeNumber);

                    ClassAlarm.ResetAlarms();

                }
                return false;
            }
            else if ((ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable && !ClassAlarm.SensorFault) ||
                ((ClassGlobal.CurrentRecipe.MainControlMethod == ControlMode.Preset) &&
                 (ClassGlobal.CurrentRecipe.PreWetMode == ControlMode.Preset) &&
                 !ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable))
            {
                // Reached when the sensor is enabled and healthy, or when the sensor is not needed
                // at all. Stale alarms are cleared so the new batch starts without old alarm
                // flags.
                ClassAlarm.ResetAlarms();
                return true;
            }
            else
            {
                // Remaining case: the sensor fault alarm is enabled and a sensor fault is active.
                // Only the dialog text differs from the first refusal.
                FrmCustomMessageBox frmWarning = new FrmCustomMessageBox(rm.GetString("ErrorStartingMixTitleText", ClassGlobal.Culture), rm.GetString("ErrorStartingMixDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
                frmWarning.ShowDialog();
                FrmCustomMessageBox.MBResult Result = frmWarning.Result;
                if (Result == FrmCustomMessageBox.MBResult.Yes)
                {
                    ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable = false;
                    ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();


                    ClassGlobal.CurrentRecipe.PreWetMode = ControlMode.Preset;
                    ClassGlobal.CurrentRecipe.MainControlMethod = ControlMode.Preset;

                    ClassGlobal.CurrentRecipe.SaveRecipeFromMetric();
                    ClassGlobal.CurrentRecipe.LoadRecipeMetric(ClassGlobal.CurrentRecipe.RecipeNumber);

                    ClassAlarm.ResetAlarms();
                }
                return false;
            }
        }

        /// <summary>
        /// Starts Cycle on a new thread when the start checks pass. A new thread is created only
        /// when none exists yet, or when the previous one has ended and running is false, so
        /// pressing start during a batch does nothing.
        /// </summary>
        public static void RunCycle()
        {
            if (CheckStartConditions())
            {
                if (RunCycleThread == null)
                {
                    RunCycleThread = new Thread(Cycle);
                    RunCycleThread.Start();
                }
                else if ((!RunCycleThread.IsAlive) && (!running))
                {
                    RunCycleThread = new Thread(Cycle);
                    RunCycleThread.Start();
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Converts the metric main water figure for display when the English language setting is
        /// active: gallons for volumetric, pounds for weighed, and raw seconds for timed. Weighed
        /// values are floored to a whole number of PulseValue steps. Example: if the conversion
        /// gives 22.05 and PulseValue rounds to 0.5, floor(22.05 / 0.5) = 44, and 44 × 0.5 = 22.0.
        /// Other languages get the metric value unchanged.
        /// </summary>
        public static double GetMainWater()
        {
            double Result = 0;

            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.English_US)
            {
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case WaterModeType.Metered:
                        Result = Converters.NumericConverter.ConvertLitresToGallons(MainWater);
                        break;
                    case WaterModeType.Timed:
                        Result = MainWater;
                        break;
                    case WaterModeType.Weighed:
                        Result = Converters.NumericConverter.ConvertLitresToPounds(MainWater);
                        double PulseValue = Math.Round(Converters.NumericConverter.ConvertPoundsToKilos(ClassGlobal.CurrentSystemParameters.MeterPulses), 1);
                        Result = Math.Floor(Result / PulseValue) * PulseValue;
                        break;

                }
            }
            else
            {
                Result = MainWater;
            }

            return (Result);
        }

        /// <summary>
        /// Same unit conversion and pulse-step flooring as GetMainWater, applied to the current
        /// manual trim amount.
        /// </summary>
        public static double GetTrimWater()
        {
            double Result = 0;

            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.English_US)
            {
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case WaterModeType.Metered:
                        Result = Converters.NumericConverter.ConvertLitresToGallons(manualtrim);
                        break;
                    case WaterModeType.Timed:
                        Result = manualtrim;
                        break;
                    case WaterModeType.Weighed:
                        Result = Converters.NumericConverter.ConvertLitresToPounds(manualtrim);
                        double PulseValue = Math.Round(Converters.NumericConverter.ConvertPoundsToKilos(ClassGlobal.CurrentSystemParameters.MeterPulses), 1);
                        Result = Math.Floor(Result / PulseValue) * PulseValue;
                        break;

                }
            }
            else
            {
                Result = manualtrim;
            }

            return (Result);
        }

        /// <summary>
        /// Same unit conversion and pulse-step flooring as GetMainWater, applied to the prewet
        /// water amount.
        /// </summary>
        public static double GetPrewetWater()
        {
            double Result = 0;

            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.English_US)
            {
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case WaterModeType.Metered:
                        Result = Converters.NumericConverter.ConvertLitresToGallons(PrewetWater);
                        break;
                    case WaterModeType.Timed:
                        Result = prewetwater;
                        break;
                    case WaterModeType.Weighed:
                        Result = Converters.NumericConverter.ConvertLitresToPounds(PrewetWater);
                        double PulseValue = Math.Round(Converters.NumericConverter.ConvertPoundsToKilos(ClassGlobal.CurrentSystemParameters.MeterPulses), 1);
                        Result = Math.Floor(Result / PulseValue) * PulseValue;
                        break;
                }
            }
            else
            {
                Result = PrewetWater;
            }
            return (Result);
        }

        /// <summary>
        /// Both phase fields are set before mixing so that a pause during the mix knows which mixer
        /// to pause and ResumeCycle knows which one to resume. The mixer's TotalMixTime is written
        /// back to the recipe because ExtendMixTime may have doubled it. The mixer's results per
        /// sensor mode are then copied into the batch log as single precision values.
        /// </summary>
        public static void InitialMixCycle()
        {
            PrePauseStatus = MixStatus.InitialMix;
            MixPhase = MixStatus.InitialMix;
            Mix(InitialMixer);
            ClassGlobal.CurrentRecipe.InitialMixTime = InitialMixer.TotalMixTime;
            currentmixlog.InitialMixValue = Convert.ToSingle(InitialMixer.MixValue);
            currentmixlog.InitialMixValueModeF = Convert.ToSingle(InitialMixer.MixValueModeF);
            currentmixlog.InitialMixValueModeA = Convert.ToSingle(InitialMixer.MixValueModeA);
            currentmixlog.InitialMixValueModeV = Convert.ToSingle(InitialMixer.MixValueModeV);
            currentmixlog.InitialMixValueModeE = Convert.ToSingle(InitialMixer.MixValueModeE);
            currentmixlog.InitialMixValueModeI = Convert.ToSingle(InitialMixer.MixValueModeI);


            // CurrentMixTime is the time this mix actually ran. TotalMixTime, written to the
            // recipe above, is the allowed maximum.
            currentmixlog.InitialMixTime = InitialMixer.CurrentMixTime;
            currentmixlog.InitialMixDeviation = Convert.ToSingle(InitialMixer.MixDeviation);
            currentmixlog.InitialMixDeviationModeF = Convert.ToSingle(InitialMixer.MixDeviationModeF);
            currentmixlog.InitialMixDeviationModeA = Convert.ToSingle(InitialMixer.MixDeviationModeA);
            currentmixlog.InitialMixDeviationModeV = Convert.ToSingle(InitialMixer.MixDeviationModeV);
            currentmixlog.InitialMixDeviationModeE = Convert.ToSingle(InitialMixer.MixDeviationModeE);
            currentmixlog.InitialMixDeviationModeI = Convert.ToSingle(InitialMixer.MixDeviationModeI);


        }

        /// <summary>
        /// Adds the prewet water by the recipe's prewet mode. Preset doses the recipe's fixed
        /// amount. Auto runs the closed loop against PreWetTarget, which here has no temperature
        /// correction. Calculation derives the amount from the initial mix reading. All dosing is
        /// skipped when MixAbort is already set, but the log value and the admix output are still
        /// updated at the end.
        /// </summary>
        public static void PrewetWaterAddition()
        {
            if (!MixAbort)
            {
                // With AdmixMode NormalOff the admix output is held Active while prewet water flows
                // and driven back Inactive once the prewet step ends below.
                if (ClassGlobal.CurrentSystemParameters.AdmixMode == AdmixModeType.Water)
                {
                    ClassGlobal.HC06IO.Admix.Status = hwState.Active;

                }

                prepausestatus = MixStatus.Prewet;
                mixphase = MixStatus.Prewet;

                switch (ClassGlobal.CurrentRecipe.PreWetMode)
                {
                    case ControlMode.Preset:
                        switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                        {
                            case WaterModeType.Metered:
                                PresetWaterAddtion((float)ClassGlobal.CurrentRecipe.PreWetWater);
                                break;
                            case WaterModeType.Timed:

                                TimedPresetWaterAddition((float)ClassGlobal.CurrentRecipe.PreWetWater, 0);
                                break;
                            case WaterModeType.Weighed:

                                // Weighed dosing needs the tank ready: while the tank-full input
                                // is Inactive, the scale reads below its full value and the batch is not
                                // aborted, the cycle is paused and the tank-fill alarm is raised,
                                // checking every 10 ms. PauseCycle runs only once because of the
                                // paused guard.
                                while ((ClassGlobal.HC06IO.WaterTankFull.Status == hwState.Inactive) && (ClassGlobal.HC06IO.WeighScale.ScaledValue < ClassGlobal.CurrentSystemParameters.WeighScaleFullAVal) && (!MixAbort))
                                {
                                    if (!paused)
                                        PauseCycle();

                                    ClassAlarm.WaitingForWaterTankToFill = true;
                                    currentmixlog.WaitingForWaterTankToFill = true;

                                    Thread.Sleep(10);
                                }

                                // Drives the Custom output Inactive once the tank wait ends, then
                                // resumes if the wait had paused the cycle, and only then starts
                                // the weighed dose.
                                ClassGlobal.HC06IO.Custom.Status = hwState.Inactive;
                                if (paused)
                                    ResumeCycle();

                                WeighedWaterAddition((float)ClassGlobal.CurrentRecipe.PreWetWater, 0, true);
                                break;
                        }
                        break;
                    case ControlMode.Auto:
                        AutoWaterAddition(ClassGlobal.CurrentRecipe.PreWetTarget);
                        break;

                    case ControlMode.Calculation:
                        float Water = 0;
                        if (ClassSensorComms.SensorConnected)
                        {
                            // Water = DryWeight × PrewetMoistureGain × (PreWetTarget − initial mix
                            // value) / 100 (see CalculateWater). Example: dry weight 1000, gain 1,
                            // target 6.0 and reading 4.5 give 15.
                            Water = (float)CalculateWater(ClassGlobal.CurrentRecipe.PrewetMoistureGain, ClassGlobal.CurrentRecipe.PreWetTarget, Convert.ToSingle(InitialMixer.MixValue));
                            // Nothing to add. When the no-water alarm is enabled, the cycle pauses
                            // and this thread waits for the operator to resume, then zero water is
                            // dosed. With the alarm disabled, paused is normally false, so the
                            // wait loop falls straight through.
                            if (Water <= 0)
                            {
                                if (ClassGlobal.CurrentSystemParameters.NoWaterRequiredAlarmEnable)
                                {
                                    ClassAlarm.NoWaterRequired = true;
                                    currentmixlog.NoWaterRequired = true;
                                    PauseCycle();
                                }
                                while (paused)
                                {
                                    Thread.Sleep(1000);
                                }
                                Water = 0;
                            }
                            else if (Water > ClassGlobal.CurrentRecipe.PreWetWaterLimit)
                            {
                                if (ClassGlobal.CurrentSystemParameters.TooMuchWaterCalculatedAlarmEnable)
                                {
                                    ClassAlarm.TooMuchWaterCalculated = true;
                                    currentmixlog.TooMuchWaterCalculated = true;
                                    // Too much water calculated: the amount is clamped to
                                    // PreWetWaterLimit, saved as the recipe's prewet water for
                                    // later batches (unless the batch was aborted), and the cycle
                                    // pauses until resumed. With the alarm disabled the full
                                    // calculated amount is dosed.
                                    Water = (float)ClassGlobal.CurrentRecipe.PreWetWaterLimit;
                                    if (!MixAbort)
                                        ClassGlobal.CurrentRecipe.PreWetWater = (float)Math.Round(Water, 1);
                                    PauseCycle();
                                }
                                while (paused)
                                {
                                    Thread.Sleep(100);
                                }
                            }
                            else
                            {

                                // A normal calculation becomes the recipe's prewet water, rounded
                                // to one decimal, so a later batch that runs without a sensor
                                // falls back to it.
                                if (!MixAbort)
                                    ClassGlobal.CurrentRecipe.PreWetWater = (float)Math.Round(Water, 1);
                            }
                        }
                        else
                        {
                            // Without a sensor the recipe's stored prewet water is dosed, and both
                            // calculation alarm flags are cleared in the log.
                            Water = ClassGlobal.CurrentRecipe.PreWetWater;
                            currentmixlog.TooMuchWaterCalculated = false;
                            currentmixlog.NoWaterRequired = false;
                        }
                        switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                        {
                            case WaterModeType.Metered:
                                PresetWaterAddtion((float)Water);
                                break;
                            case WaterModeType.Timed:
                                TimedPresetWaterAddition((float)Water, 0);

                                break;
                            case WaterModeType.Weighed:

                                while ((ClassGlobal.HC06IO.WaterTankFull.Status == hwState.Inactive) && (ClassGlobal.HC06IO.WeighScale.ScaledValue < ClassGlobal.CurrentSystemParameters.WeighScaleFullAVal) && (!MixAbort))
                                {
                                    if (!paused)
                                        PauseCycle();

                                    ClassAlarm.WaitingForWaterTankToFill = true;
                                    currentmixlog.WaitingForWaterTankToFill = true;
                                    Thread.Sleep(10);
                                }

                                ClassGlobal.HC06IO.Custom.Status = hwState.Inactive;
                                if (paused)
                                    ResumeCycle();

                                WeighedWaterAddition(Water, 0, true);
                                break;
                        }
                        break;

                }
            }

            // The log takes the measured prewet amount, not the target, so a shortfall caused by
            // an abort shows up in the record.
            currentmixlog.PreWetWater = Convert.ToSingle(PrewetWater);
            if (ClassGlobal.CurrentSystemParameters.AdmixMode == AdmixModeType.Water)
            {
                ClassGlobal.HC06IO.Admix.Status = hwState.Inactive;

            }
        }

        /// <summary>
        /// Unless AdmixMode is MainOnly, a one-shot timer drives the admix output back Inactive one
        /// second into the mix (see AdmixEnableSwitchOff). The field is overwritten on every phase
        /// that starts the timer.
        /// </summary>
        public static void PreWetMixCycle()
        {
            if (ClassGlobal.CurrentSystemParameters.AdmixMode != AdmixModeType.AllAdmixings)
                AdmixEnableSwitchOffTimer = new Timer(AdmixEnableSwitchOff, null, 1000, Timeout.Infinite);

            PrePauseStatus = MixStatus.PrewetMix;
            MixPhase = MixStatus.PrewetMix;
            Mix(PrewetMixer);
            ClassGlobal.CurrentRecipe.PreWetMixTime = PrewetMixer.TotalMixTime;
            currentmixlog.PrewetMixValue = Convert.ToSingle(PrewetMixer.MixValue);

            currentmixlog.PrewetMixValueModeF = Convert.ToSingle(PrewetMixer.MixValueModeF);
            currentmixlog.PrewetMixValueModeA = Convert.ToSingle(PrewetMixer.MixValueModeA);
            currentmixlog.PrewetMixValueModeV = Convert.ToSingle(PrewetMixer.MixValueModeV);
            currentmixlog.PrewetMixValueModeE = Convert.ToSingle(PrewetMixer.MixValueModeE);
            currentmixlog.PrewetMixValueModeI = Convert.ToSingle(PrewetMixer.MixValueModeI);

            currentmixlog.PrewetMixTime = PrewetMixer.CurrentMixTime;
            currentmixlog.PrewetMixDeviation = Convert.ToSingle(PrewetMixer.MixDeviation);
            currentmixlog.PrewetMixDeviationModeF = Convert.ToSingle(PrewetMixer.MixDeviationModeF);
            currentmixlog.PrewetMixDeviationModeA = Convert.ToSingle(PrewetMixer.MixDeviationModeA);
            currentmixlog.PrewetMixDeviationModeV = Convert.ToSingle(PrewetMixer.MixDeviationModeV);
            currentmixlog.PrewetMixDeviationModeE = Convert.ToSingle(PrewetMixer.MixDeviationModeE);
            currentmixlog.PrewetMixDeviationModeI = Convert.ToSingle(PrewetMixer.MixDeviationModeI);
            // The logged prewet target is the raw recipe value. The tolerance check in Cycle
            // compares against the temperature-corrected PrewetTempCorrectedTarget instead.
            currentmixlog.PrewetTargetValue = Convert.ToSingle(ClassGlobal.CurrentRecipe.PreWetTarget);

        }

        /// <summary>
        /// Holds the batch between prewet mix and dry mix until cement arrives. It runs only when
        /// CementTimeout is positive and the batch is not aborted. The PreWetDone output is Active
        /// during the wait and Inactive afterwards. The loop ends when the CementIn input goes Active, when
        /// the RS232 cement flag is set, on abort, or through ResumeCycle, which clears
        /// WaitingForCement when it returns to this phase.
        /// </summary>
        private static void WaitingForCementCycle()
        {
            if ((!MixAbort) && (ClassGlobal.CurrentRecipe.CementTimeout > 0))
            {

                prepausestatus = MixStatus.WaitingForCement;
                mixphase = MixStatus.WaitingForCement;

                ClassGlobal.HC06IO.PreWetDone.Status = hwState.Active;

                WaitingForCementTime.Reset();
                WaitingForCementTime.Start();
                WaitingForCement = true;
                while (WaitingForCement)
                {
                    // PauseCycle stops the stopwatch. Once the cycle runs again it is restarted
                    // here, so paused time does not count against the timeout.
                    if ((!WaitingForCementTime.IsOn) && (!paused))
                    {
                        WaitingForCementTime.Start();
                    }
                    // Any cement signal ends the wait. ResumeCycle restores the phase and resets
                    // alarms, which clears a timeout alarm raised earlier in the wait.
                    if ((ClassGlobal.HC06IO.CementIn.Status == hwState.Active) || (rs232cementin) || (MixAbort))
                    {
                        WaitingForCementTime.Reset();
                        ResumeCycle();
                        WaitingForCement = false;
                    }
                    // Timeout example: with CementTimeout 30 the alarm fires once more than 30 s
                    // have run on the stopwatch. The cycle pauses and the stopwatch stops. The
                    // wait then continues until cement arrives or the operator resumes, and
                    // resuming ends the wait through ResumeCycle.
                    if (WaitingForCementTime.Elapsed.TotalSeconds > ClassGlobal.CurrentRecipe.CementTimeout)
                    {
                        PauseCycle();

                        ClassAlarm.CementInTimeout = true;
                        currentmixlog.CementInError = true;
                        WaitingForCementTime.Stop();

                        if (!paused)
                        {
                            WaitingForCement = false;
                        }
                    }
                    Thread.Sleep(10);
                }

                ClassGlobal.HC06IO.PreWetDone.Status = hwState.Inactive;

            }


        }

        /// <summary>
        /// Dry mix after cement has arrived. It uses the same admix timer and log copying as the
        /// prewet mix. TotalMixTime, which may have been extended, is written back to the recipe's
        /// MaxDryMixingTime, and the log records whether the maximum time was reached.
        /// </summary>
        public static void DryMixCycle()
        {
            if (ClassGlobal.CurrentSystemParameters.AdmixMode != AdmixModeType.AllAdmixings)
                AdmixEnableSwitchOffTimer = new Timer(AdmixEnableSwitchOff, null, 1000, Timeout.Infinite);

            PrePauseStatus = MixStatus.DryMix;
            MixPhase = MixStatus.DryMix;
            Mix(DryMixer);

            ClassGlobal.CurrentRecipe.MaxDryMixingTime = DryMixer.TotalMixTime;
            currentmixlog.DryMixValue = Convert.ToSingle(DryMixer.MixValue);

            currentmixlog.DryMixValueModeF = Convert.ToSingle(DryMixer.MixValueModeF);
            currentmixlog.DryMixValueModeA = Convert.ToSingle(DryMixer.MixValueModeA);
            currentmixlog.DryMixValueModeV = Convert.ToSingle(DryMixer.MixValueModeV);
            currentmixlog.DryMixValueModeE = Convert.ToSingle(DryMixer.MixValueModeE);
            currentmixlog.DryMixValueModeI = Convert.ToSingle(DryMixer.MixValueModeI);

            currentmixlog.DryMixTime = DryMixer.CurrentMixTime;
            currentmixlog.DryMixDeviation = Convert.ToSingle(DryMixer.MixDeviation);
            currentmixlog.DryMixDeviationModeF = Convert.ToSingle(DryMixer.MixDeviationModeF);
            currentmixlog.DryMixDeviationModeA = Convert.ToSingle(DryMixer.MixDeviationModeA);
            currentmixlog.DryMixDeviationModeV = Convert.ToSingle(DryMixer.MixDeviationModeV);
            currentmixlog.DryMixDeviationModeE = Convert.ToSingle(DryMixer.MixDeviationModeE);
            currentmixlog.DryMixDeviationModeI = Convert.ToSingle(DryMixer.MixDeviationModeI);

            currentmixlog.MaxDryTimeReached = DryMixer.MaxMixTimeReached;

        }

        /// <summary>
        /// Adds the main water. Preset doses the recipe amount, optionally in two stages with a
        /// second dry mix between them. Auto runs the closed loop against TempCorrectedTarget and
        /// keeps the result as the next preset. Calculation derives the amount from the dry or
        /// prewet mix reading. Afterwards the elapsed addition time is logged and the valves are
        /// shut for FineValveOffTime seconds.
        /// </summary>
        public static void MainWaterAddition()
        {
            secondstagewater = false;

            float Water;

            // Snapshot of the batch clock, which timerproc advances once a second. The difference
            // at the end becomes WaterAdditionTime in the log.
            TimeSpan Start = mixtime;

            CurrentMixExtensionTime = 0;
            wateradditiontime = 0;
            prepausestatus = MixStatus.MainWaterAddition;

            mixphase = MixStatus.MainWaterAddition;
            // With AdmixMode NormalOff or FineOff, the admix output is Active for the whole main
            // water addition.
            if (((ClassGlobal.CurrentSystemParameters.AdmixMode == AdmixModeType.Water) ||
                (ClassGlobal.CurrentSystemParameters.AdmixMode == AdmixModeType.HC05Admix)))
            {
                ClassGlobal.HC06IO.Admix.Status = hwState.Active;
            }
            switch (ClassGlobal.CurrentRecipe.MainControlMethod)
            {

                case ControlMode.Preset:
                    {
                        float AdjustedWater = 0;
                        // When a dry-weight calibration exists and prewet is calculated, the
                        // preset amount is scaled by the actual dry weight. Example: PresetWater
                        // 40, DryWeight 1100 and DryWeightCal 1000 give 44. Without a calibration,
                        // or with another prewet mode, the preset is used as it is.
                        if ((ClassGlobal.CurrentRecipe.DryWeightCal != 0) && (ClassGlobal.CurrentRecipe.PreWetMode == ControlMode.Calculation))
                        {
                            AdjustedWater = ClassGlobal.CurrentRecipe.PresetWater * (ClassGlobal.CurrentRecipe.DryWeight / ClassGlobal.CurrentRecipe.DryWeightCal);
                        }
                        else
                        {
                            AdjustedWater = ClassGlobal.CurrentRecipe.PresetWater;
                        }

                        // The log's calculated water always includes the recipe's automatic trim,
                        // whatever the water mode.
                        currentmixlog.CalculatedWater = AdjustedWater + ClassGlobal.CurrentRecipe.WaterTrim;

                        // PresetType splits the dose. AdmixEnablePercentage of (water + trim) goes
                        // in first, then the dry mixer runs again, the admix output goes Active, and
                        // the rest is dosed. Example: 44 + 1 trim at 60 % gives 27 first, then 45
                        // − 27 = 18.
                        if (ClassGlobal.CurrentRecipe.PresetType)
                        {
                            switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                            {
                                case WaterModeType.Metered:
                                    PresetWaterAddtion((float)(AdjustedWater + ClassGlobal.CurrentRecipe.WaterTrim) * ((float)ClassGlobal.CurrentRecipe.AdmixEnablePercentage / 100.0f));
                                    break;

                                case WaterModeType.Timed:
                                    TimedPresetWaterAddition((float)((AdjustedWater + ClassGlobal.CurrentRecipe.WaterTrim) * ((float)ClassGlobal.CurrentRecipe.AdmixEnablePercentage / 100.0f)), 0);
                                    break;

                                case WaterModeType.Weighed:
                                    WeighedWaterAddition((float)((AdjustedWater + ClassGlobal.CurrentRecipe.WaterTrim) * ((float)ClassGlobal.CurrentRecipe.AdmixEnablePercentage / 100.0f)), 0, true);
                                    break;

                            }
                            // The first-stage amount is rounded to whole units. The second stage
                            // adds this amount as its offset so that MainWater shows the running
                            // total across both stages.
                            firstwater = Math.Round((float)((AdjustedWater + ClassGlobal.CurrentRecipe.WaterTrim) * ((float)ClassGlobal.CurrentRecipe.AdmixEnablePercentage / 100.0f)), 0);
                            secondstagewater = true;
                            // The second dry mix runs with secondstagewater set. Its result
                            // overwrites the dry mix values gathered before the first dose.
                            Mix(DryMixer);
                            if (!MixAbort)
                                ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                            // The sensor reading at the switch between stages goes into the log as
                            // the calibration switch point.
                            currentmixlog.SwitchCalPoint = Convert.ToSingle(Math.Round(ClassGlobal.LastSuccessfulUnscaled, 1));
                            Water = Convert.ToSingle(AdjustedWater + ClassGlobal.CurrentRecipe.WaterTrim - firstwater);

                            switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                            {
                                case WaterModeType.Metered:
                                    PresetWaterAddtion(Water);
                                    break;

                                case WaterModeType.Timed:
                                    TimedPresetWaterAddition(Water, firstwater);

                                    break;

                                case WaterModeType.Weighed:
                                    WeighedWaterAddition(Water, Convert.ToSingle(firstwater), false);
                                    break;

                            }
                        }
                        else
                        {
                            // Single-stage preset: volumetric doses everything at once. Timed and
                            // weighed still split at AdmixEnablePercentage of the adjusted water,
                            // with the whole trim added to the second part, and switch the admix
                            // output Active between the parts.
                            switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                            {
                                case WaterModeType.Metered:
                                    PresetWaterAddtion((float)(AdjustedWater + ClassGlobal.CurrentRecipe.WaterTrim));
                                    if (!MixAbort)
                                        ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                                    break;

                                case WaterModeType.Timed:
                                    TimedPresetWaterAddition((float)(AdjustedWater * ClassGlobal.CurrentRecipe.AdmixEnablePercentage / 100.0f), 0);
                                    // firstwater keeps the first-part amount, and the second call
                                    // receives it as its offset so the totals carry on from it.
                                    Math.Round(firstwater = (float)(AdjustedWater * ClassGlobal.CurrentRecipe.AdmixEnablePercentage / 100.0f), 0);
                                    if (!MixAbort)
                                        ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                                    TimedPresetWaterAddition((float)(AdjustedWater - firstwater + ClassGlobal.CurrentRecipe.WaterTrim), firstwater);

                                    break;

                                case WaterModeType.Weighed:
                                    WeighedWaterAddition((float)(AdjustedWater * ClassGlobal.CurrentRecipe.AdmixEnablePercentage / 100.0f), 0, true);
                                    Math.Round(firstwater = (float)(AdjustedWater * ClassGlobal.CurrentRecipe.AdmixEnablePercentage / 100.0f), 0);
                                    if (!MixAbort)
                                        ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                                    WeighedWaterAddition(Convert.ToSingle(AdjustedWater - firstwater) + ClassGlobal.CurrentRecipe.WaterTrim, Convert.ToSingle(firstwater), false);
                                    break;

                            }
                        }
                        currentmixlog.ManualTrim = 0;
                        currentmixlog.AutomaticTrim = ClassGlobal.CurrentRecipe.WaterTrim;
                        break;

                    }
                // Closed-loop main water: the log's calculated water is the old preset plus trim.
                // The loop then runs to the temperature-corrected target, and the measured
                // MainWater becomes the recipe's PresetWater, so a later preset or sensorless
                // batch starts from it.
                case ControlMode.Auto:
                    currentmixlog.CalculatedWater = ClassGlobal.CurrentRecipe.PresetWater + ClassGlobal.CurrentRecipe.WaterTrim;
                    AutoWaterAddition((float)TempCorrectedTarget);
                    ClassGlobal.CurrentRecipe.PresetWater = Convert.ToSingle(MainWater);
                    currentmixlog.ManualTrim = 0;
                    currentmixlog.AutomaticTrim = 0;
                    ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                    break;

                case ControlMode.Calculation:
                    // Calculation needs a live sensor. When UsePrewetValueForCalc is set, the
                    // prewet mix reading is the starting moisture. Otherwise the dry mix reading
                    // is used. The target is temperature corrected and the gain is CalcGain.
                    if (ClassSensorComms.SensorConnected)
                    {
                        if (ClassGlobal.CurrentRecipe.UsePrewetValueForCalc)
                        {
                            Water = (float)CalculateWater(ClassGlobal.CurrentRecipe.CalcGain, TempCorrectedTarget, Convert.ToSingle(PrewetMixer.MixValue));
                        }
                        else
                        {
                            Water = (float)CalculateWater(ClassGlobal.CurrentRecipe.CalcGain, TempCorrectedTarget, Convert.ToSingle(DryMixer.MixValue));
                        }
                        currentmixlog.CalculatedWater = Water + ClassGlobal.CurrentRecipe.WaterTrim;
                        // No water needed: optional alarm and pause, then the recipe preset and
                        // calculatedwater are zeroed and the admix output is driven Active. The zero
                        // amount skips dosing below.
                        if (Water <= 0)
                        {
                            if (ClassGlobal.CurrentSystemParameters.NoWaterRequiredAlarmEnable)
                            {
                                ClassAlarm.NoWaterRequired = true;
                                currentmixlog.NoWaterRequired = true;
                                PauseCycle();
                            }
                            while (paused)
                            {
                                Thread.Sleep(1000);
                            }
                            Water = 0;
                            calculatedwater = 0;
                            ClassGlobal.CurrentRecipe.PresetWater = 0;
                            ClassGlobal.HC06IO.Admix.Status = hwState.Active;

                        }
                        else if (Water > ClassGlobal.CurrentRecipe.WaterLimit)
                        {
                            // Calculated amount over WaterLimit: clamped to the limit and stored
                            // as the recipe preset (unless aborted), then a pause until resumed.
                            // With the alarm disabled the full amount is dosed.
                            if (ClassGlobal.CurrentSystemParameters.TooMuchWaterCalculatedAlarmEnable)
                            {
                                ClassAlarm.TooMuchWaterCalculated = true;
                                currentmixlog.TooMuchWaterCalculated = true;
                                Water = (float)ClassGlobal.CurrentRecipe.WaterLimit;
                                if (!MixAbort)
                                    ClassGlobal.CurrentRecipe.PresetWater = (float)Math.Round(Water, 1);
                                currentmixlog.CalculatedWater = Convert.ToSingle(calculatedwater) + ClassGlobal.CurrentRecipe.WaterTrim;
                                PauseCycle();
                            }
                            while (paused)
                            {
                                Thread.Sleep(1000);
                            }
                        }

                        else
                        {

                            // A normal result is kept in calculatedwater, rounded into the recipe
                            // preset, and logged with the trim added.
                            calculatedwater = Water;
                            if (!MixAbort)
                                ClassGlobal.CurrentRecipe.PresetWater = (float)Math.Round(Water, 1);
                            currentmixlog.CalculatedWater = Convert.ToSingle(calculatedwater) + ClassGlobal.CurrentRecipe.WaterTrim;
                        }
                    }
                    else
                    {
                        // Without a sensor the recipe's stored preset is dosed, and the
                        // calculation flags are cleared.
                        Water = ClassGlobal.CurrentRecipe.PresetWater;
                        calculatedwater = 0;
                        currentmixlog.TooMuchWaterCalculated = false;
                        currentmixlog.NoWaterRequired = false;
                    }
                    // Zero or negative water skips dosing entirely. Timed and weighed doses are
                    // again split at AdmixEnablePercentage, with the admix output Active between the
                    // parts, and the trim goes into the second part.
                    if (Water > 0)
                    {
                        switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                        {
                            case WaterModeType.Metered:
                                PresetWaterAddtion(Water + ClassGlobal.CurrentRecipe.WaterTrim);
                                break;

                            case WaterModeType.Timed:
                                TimedPresetWaterAddition(Water * ((float)ClassGlobal.CurrentRecipe.AdmixEnablePercentage / 100.0f), 0);
                                firstwater = Math.Round((float)(Water * ((float)ClassGlobal.CurrentRecipe.AdmixEnablePercentage / 100.0f)), 0);
                                if (!MixAbort)
                                    ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                                TimedPresetWaterAddition(Water - firstwater + ClassGlobal.CurrentRecipe.WaterTrim, firstwater);

                                break;

                            case WaterModeType.Weighed:
                                WeighedWaterAddition(Convert.ToSingle(Water * ((float)ClassGlobal.CurrentRecipe.AdmixEnablePercentage / 100.0f)), 0, true);
                                firstwater = Math.Round((float)(Water * ((float)ClassGlobal.CurrentRecipe.AdmixEnablePercentage / 100.0f)), 0);
                                if (!MixAbort)
                                    ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                                WeighedWaterAddition(Water + ClassGlobal.CurrentRecipe.WaterTrim - Convert.ToSingle(firstwater), Convert.ToSingle(firstwater), false);
                                break;

                        }
                    }
                    // The log records the recipe trim as automatic trim and clears manual trim.
                    // Manual trim added later is logged by Cycle from TotalManualTrim.
                    currentmixlog.AutomaticTrim = ClassGlobal.CurrentRecipe.WaterTrim;
                    currentmixlog.MainWater = Convert.ToSingle(MainWater);
                    currentmixlog.ManualTrim = 0;
                    break;
            }
            // Cleared here so that only the second dry mix of a two-stage preset ever runs with
            // the flag set.
            secondstagewater = false;

            // The addition time is the change in the batch clock, in whole seconds. If the
            // conversion throws, the log gets 0 instead of ending the batch.
            try
            {
                currentmixlog.WaterAdditionTime = Convert.ToInt32(mixtime.TotalSeconds - Start.TotalSeconds);
            }
            catch
            {
                currentmixlog.WaterAdditionTime = 0;
            }

            // Both valves shut, then the thread waits FineValveOffTime seconds before the wet mix
            // starts.
            ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
            ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;

            Thread.Sleep(Convert.ToInt32(ClassGlobal.CurrentSystemParameters.FineValveOffTime * 1000));

        }

        /// <summary>
        /// One-shot timer callback started by the mix phases. It drives the admix output Inactive and
        /// disposes the timer that the field holds at that moment.
        /// </summary>
        static void AdmixEnableSwitchOff(object EventState)
        {
            ClassGlobal.HC06IO.Admix.Status = hwState.Inactive;
            AdmixEnableSwitchOffTimer.Dispose();
        }

        /// <summary>
        /// Wet mix after each main water addition. TotalMixTime, which may have been extended, goes
        /// back to the recipe as MaxWetMixingTime. The mix values, deviations and max-time flag go
        /// into the log, and Cycle's final tolerance check and water-to-cement ratio use the wet
        /// mix value.
        /// </summary>
        public static void WetMixCycle()
        {
            PrePauseStatus = MixStatus.WetMix;
            MixPhase = MixStatus.WetMix;
            if (ClassGlobal.CurrentSystemParameters.AdmixMode != AdmixModeType.AllAdmixings)
                AdmixEnableSwitchOffTimer = new Timer(AdmixEnableSwitchOff, null, 1000, Timeout.Infinite);

            Mix(WetMixer);
            ClassGlobal.CurrentRecipe.MaxWetMixingTime = WetMixer.TotalMixTime;
            currentmixlog.WetMixValue = Convert.ToSingle(WetMixer.MixValue);

            currentmixlog.WetMixValueModeF = Convert.ToSingle(WetMixer.MixValueModeF);
            currentmixlog.WetMixValueModeA = Convert.ToSingle(WetMixer.MixValueModeA);
            currentmixlog.WetMixValueModeV = Convert.ToSingle(WetMixer.MixValueModeV);
            currentmixlog.WetMixValueModeE = Convert.ToSingle(WetMixer.MixValueModeE);
            currentmixlog.WetMixValueModeI = Convert.ToSingle(WetMixer.MixValueModeI);

            currentmixlog.WetMixTime = WetMixer.CurrentMixTime;
            currentmixlog.WetMixDeviation = Convert.ToSingle(WetMixer.MixDeviation);
            currentmixlog.WetMixDeviationModeF = Convert.ToSingle(WetMixer.MixDeviationModeF);
            currentmixlog.WetMixDeviationModeA = Convert.ToSingle(WetMixer.MixDeviationModeA);
            currentmixlog.WetMixDeviationModeV = Convert.ToSingle(WetMixer.MixDeviationModeV);
            currentmixlog.WetMixDeviationModeE = Convert.ToSingle(WetMixer.MixDeviationModeE);
            currentmixlog.WetMixDeviationModeI = Convert.ToSingle(WetMixer.MixDeviationModeI);

            currentmixlog.MaxWetTimeReached = WetMixer.MaxMixTimeReached;
        }

        /// <summary>
        /// Compares a finished mix reading with its target and pauses the batch when it is out of
        /// tolerance, waiting until the operator resumes. The check runs only when the batch is not
        /// aborted, no sensor fault is active, the sensor fault alarm is enabled and the mix was
        /// not skipped. In every other case the accept and reject flags are cleared in the log.
        /// </summary>
        private static void MixToleranceCheck(float MixValue, float Target)
        {
            if (!MixAbort)
            {
                if ((!ClassAlarm.SensorFault) &&
                    ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable &&
                    (!skipmix))
                {
                    // Too wet when the value is above Target + PlusTolerance. Example: target 8.5
                    // with PlusTolerance 0.5 trips above 9.0. Too dry is the mirror case, below
                    // Target − MinusTolerance. Each test also needs its own alarm enable.
                    if ((MixValue > Target + ClassGlobal.CurrentRecipe.PlusTolerance) &&
                        ClassGlobal.CurrentSystemParameters.MixTooWetAlarmEnable)
                    {
                        PauseCycle();

                        ClassAlarm.MixTooWet = true;
                        while (paused)
                        {
                            Thread.Sleep(10);
                        }
                    }
                    else if ((MixValue < Target - ClassGlobal.CurrentRecipe.MinusTolerance) &&
                        ClassGlobal.CurrentSystemParameters.MixTooDryAlarmEnable)
                    {
                        PauseCycle();

                        ClassAlarm.MixTooDry = true;
                        while (paused)
                        {
                            Thread.Sleep(10);
                        }
                    }
                    else
                    {
                        currentmixlog.MixTooWetRejected = false;
                        currentmixlog.MixTooWetAccepted = false;
                        currentmixlog.MixTooDryRejected = false;
                        currentmixlog.MixTooDryAccepted = false;
                    }
                }
                else
                {
                    // Any failed precondition is logged as a sensor fault, including a disabled
                    // sensor alarm or a skipped mix.
                    currentmixlog.SensorFault = true;
                    currentmixlog.MixTooWetRejected = false;
                    currentmixlog.MixTooWetAccepted = false;
                    currentmixlog.MixTooDryRejected = false;
                    currentmixlog.MixTooDryAccepted = false;
                }
            }
            else
            {
                currentmixlog.MixTooWetRejected = false;
                currentmixlog.MixTooWetAccepted = false;
                currentmixlog.MixTooDryRejected = false;
                currentmixlog.MixTooDryAccepted = false;
            }

            // Whatever branch ran, the method does not return while the cycle is paused, so the
            // next phase never starts during a pause.
            while (paused)
            {
                Thread.Sleep(10);
            }

        }

        /// <summary>
        /// Signals mix complete by driving the MixComplete output Active, then blocks until MixAbort
        /// is set, normally by ResetCycle. A skipped batch clears MixAbort first, so it waits for
        /// that reset too. An aborted batch that was not skipped leaves the output untouched and
        /// falls straight through.
        /// </summary>
        public static void MixComplete()
        {
            prepausestatus = MixStatus.MixComplete;
            mixphase = MixStatus.MixComplete;

            if (skipmix)
            {
                ClassGlobal.HC06IO.MixComplete.Status = hwState.Active;
                MixAbort = false;
            }
            else
            {
                if (!MixAbort)
                {
                    ClassGlobal.HC06IO.MixComplete.Status = hwState.Active;
                }
            }

            while ((!MixAbort))
            {
                Thread.Sleep(10);
            }

            // Learning step: a completed batch in Auto or Calculation stores the measured main
            // water as the recipe's PresetWater.
            if ((!currentmixlog.MixAborted) && (!skipmix) && (ClassGlobal.CurrentRecipe.MainControlMethod != ControlMode.Preset))
                ClassGlobal.CurrentRecipe.PresetWater = Convert.ToSingle(MainWater);


        }

        /// <summary>
        /// Freezes the current phase. The phase stopwatch and the matching mixer or cement timer
        /// stop, the real phase goes into prepausestatus, and both valves shut. The guard keeps a
        /// second PauseCycle from overwriting the saved phase with Paused. Dosing loops see paused
        /// and hold their valves shut. TrimActive lets the operator open them for trim water.
        /// </summary>
        public static void PauseCycle()
        {
            PhaseMixTime.Stop();
            switch (MixPhase)
            {
                case MixStatus.InitialMix:
                    InitialMixer.Pause();
                    break;

                case MixStatus.PrewetMix:
                    PrewetMixer.Pause();
                    break;

                case MixStatus.WaitingForCement:
                    WaitingForCementTime.Stop();
                    break;

                case MixStatus.DryMix:
                    DryMixer.Pause();
                    break;

                case MixStatus.WetMix:

                    WetMixer.Pause();

                    break;

            }
            if (mixphase != MixStatus.Paused)
            {
                prepausestatus = mixphase;
            }
            mixphase = MixStatus.Paused;
            paused = true;
            ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
            ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
        }

        /// <summary>
        /// Undoes PauseCycle: restarts the stopwatch, resumes the mixer of the saved phase,
        /// restores that phase and clears all alarms. It is also called when nothing is paused, for
        /// example at the end of the cement wait and in SkipToMixComplete, and then it only
        /// restores the phase and clears alarms.
        /// </summary>
        public static void ResumeCycle()
        {
            PhaseMixTime.Start();

            switch (PrePauseStatus)
            {
                case MixStatus.InitialMix:
                    InitialMixer.Resume();
                    break;

                case MixStatus.PrewetMix:
                    PrewetMixer.Resume();
                    break;

                case MixStatus.DryMix:
                    DryMixer.Resume();
                    break;

                case MixStatus.WetMix:
                    WetMixer.Resume();
                    break;
            }

            paused = false;
            mixphase = prepausestatus;
            ClassAlarm.ResetAlarms();
            // Returning to the cement wait ends it: WaitingForCementCycle's loop checks this flag.
            if (mixphase == MixStatus.WaitingForCement)
                WaitingForCement = false;
        }

        /// <summary>
        /// In this code Inactive is the idle state of these outputs: valves are driven Active to let water
        /// through and Inactive to shut them. The call puts all five outputs in that state and aborts all
        /// four mixers, so any Mix call in progress returns.
        /// </summary>
        private static void ResetOutputsAndAbortTimers()
        {
            ClassGlobal.HC06IO.Admix.Status = hwState.Inactive;
            ClassGlobal.HC06IO.PreWetDone.Status = hwState.Inactive;
            ClassGlobal.HC06IO.MixComplete.Status = hwState.Inactive;
            ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
            ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;

            InitialMixer.Abort();
            PrewetMixer.Abort();
            DryMixer.Abort();
            WetMixer.Abort();
        }

        /// <summary>
        /// Ends the batch from outside: clears the pause, marks the log as aborted when
        /// IsEarlyTermination is true, and sets MixAbort so every dosing, mixing and waiting loop
        /// exits. MixComplete also waits for MixAbort, so this call is what lets a normally
        /// finished batch reach its logging step.
        /// </summary>
        public static void ResetCycle(bool IsEarlyTermination)
        {
            paused = false;
            currentmixlog.MixAborted = IsEarlyTermination;
            MixAbort = true;

            ResetOutputsAndAbortTimers();
            ClassAlarm.ResetAlarms();
        }

        /// <summary>
        /// Timed water: the valves stay open for Duration seconds, and water is counted in seconds
        /// of open time. While paused with the fine valve shut, Start and Stop are both pushed
        /// later by each loop's sample time, so a 2 s pause moves the end 2 s later and the counted
        /// time does not grow. Offset is the first-stage time already given, added to MainWater so
        /// the display shows the total.
        /// </summary>
        public static void TimedPresetWaterAddition(double Duration, double Offset)
        {
            DateTime Start = MPK_Calendar.TimeZoneInformation.GetLocalTime();
            DateTime Stop = DateTime.Now.AddSeconds(Duration);
            TimeSpan ChangeToStop = new TimeSpan();
            DateTime ProcessedTime = MPK_Calendar.TimeZoneInformation.GetLocalTime();
            TimeSpan sample = new TimeSpan();
            while ((MPK_Calendar.TimeZoneInformation.GetLocalTime() <= Stop) && (!MixAbort))
            {

                sample = MPK_Calendar.TimeZoneInformation.GetLocalTime() - ProcessedTime;
                ProcessedTime = MPK_Calendar.TimeZoneInformation.GetLocalTime();

                if ((paused) && (ClassGlobal.HC06IO.FineValve.Status == hwState.Inactive))
                {
                    Stop = Stop.AddSeconds(sample.TotalSeconds);
                    Start = Start.AddSeconds(sample.TotalSeconds);
                }
                else
                {
                    ChangeToStop = Stop - MPK_Calendar.TimeZoneInformation.GetLocalTime();
                    // Water is booked to the phase that is running: main water adds Offset, prewet
                    // stands alone, and any other paused phase or mix complete counts as manual
                    // trim, for example trim added with TrimActive during a pause. totalwater is
                    // rebuilt from the stored totals plus the current run.
                    switch (mixphase)
                    {
                        case MixStatus.MainWaterAddition:
                            TimeSpan ts = MPK_Calendar.TimeZoneInformation.GetLocalTime() - Start;
                            MainWater = ts.TotalSeconds + Offset;
                            totalwater = PrewetWater + TotalMainWater + ts.TotalSeconds + TotalManualTrim;
                            break;


                        case MixStatus.Prewet:
                            ts = MPK_Calendar.TimeZoneInformation.GetLocalTime() - Start;
                            PrewetWater = ts.TotalSeconds;
                            totalwater = PrewetWater + TotalManualTrim;
                            break;

                        case MixStatus.MixComplete:
                        case MixStatus.Paused:
                            if ((prepausestatus != MixStatus.MainWaterAddition) && (prepausestatus != MixStatus.Prewet))
                            {
                                ts = MPK_Calendar.TimeZoneInformation.GetLocalTime() - Start;
                                manualtrim = ts.TotalSeconds;
                                totalwater = PrewetWater + TotalMainWater + TotalManualTrim + manualtrim;
                            }
                            break;
                    }

                }
                // The valves are opened again after a pause, or for trim. The coarse valve is
                // opened too unless the system is fine-valve only.
                if (ClassGlobal.HC06IO.FineValve.Status == hwState.Inactive)
                {
                    if (!paused || TrimActive)
                    {
                        if (ClassGlobal.HC06IO.FineValve.Status == hwState.Inactive)
                        {
                            ClassGlobal.HC06IO.FineValve.Status = hwState.Active;
                            if (!ClassGlobal.CurrentSystemParameters.FineValveOnly)
                            {
                                ClassGlobal.HC06IO.CoarseValve.Status = hwState.Active;
                            }
                        }
                    }
                }
                Thread.Sleep(20);

            }

            // After the run, its time is added to the main water total or to the manual trim
            // total, depending on the phase or on the phase before the pause.
            switch (mixphase)
            {
                case MixStatus.MainWaterAddition:
                    TotalMainWater += MainWater;
                    break;

                case MixStatus.Paused:
                    if (prepausestatus == MixStatus.MainWaterAddition)
                    {
                        TotalMainWater += MainWater;
                    }
                    else
                    {
                        TotalManualTrim += manualtrim;
                    }
                    break;

                case MixStatus.MixComplete:
                    TotalManualTrim += manualtrim;
                    break;
            }
            ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
            ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;

        }

        /// <summary>
        /// Volumetric dose by water meter. The meter volume at entry is the offset, and the loop
        /// runs until the metered volume since then reaches ControlValue. ControlValue is the
        /// target minus the water still in flight after the valves shut. Example: in main water,
        /// target 50 with fine in-flight 1 stops the valves at 49.
        /// </summary>
        public static void PresetWaterAddtion(float TargetWater)
        {
            DateTime LastValCheck = MPK_Calendar.TimeZoneInformation.GetLocalTime();

            TimeSpan LastValChange = MPK_Calendar.TimeZoneInformation.GetLocalTime() - LastValCheck;
            double ThisValue = 0;
            double LastValue = 0;
            WaterMeterOffset = ClassGlobal.HC06IO.WaterMeter.Volume;

            double ControlValue;
            // Prewet also subtracts the coarse in-flight amount: target 20, fine 1 and coarse 2
            // give a stop at 17.
            if (mixphase == MixStatus.Prewet)
            {
                ControlValue = TargetWater - ClassGlobal.CurrentSystemParameters.FineInflightWater - ClassGlobal.CurrentSystemParameters.CoarseInFlightWater;
            }
            else
            {
                ControlValue = TargetWater - ClassGlobal.CurrentSystemParameters.FineInflightWater;
            }

            // A negative control value, such as a zero target, skips the loop. The valves are
            // still shut and the settle delays still run below.
            if (ControlValue >= 0)
            {
                while ((ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset < ControlValue) && (!MixAbort))
                {
                    // While paused, the meter-timeout clock is restarted on every pass, so a pause
                    // never counts as a stuck meter.
                    if (paused)
                    {
                        LastValCheck = MPK_Calendar.TimeZoneInformation.GetLocalTime();
                        LastValChange = MPK_Calendar.TimeZoneInformation.GetLocalTime() - LastValCheck;
                    }
                    LastValue = ThisValue;
                    // ThisValue is the water still to come, measured against the full target. It
                    // is also what the stuck-meter test watches.
                    ThisValue = TargetWater - (ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset);

                    // Stuck meter: when the remaining water has not changed for longer than
                    // MeterTimeOut seconds and the alarm is enabled, the alarm is raised, the log
                    // is marked and the cycle pauses. Each change in the reading restarts the
                    // clock.
                    if ((LastValue == ThisValue) && (LastValChange.TotalSeconds > ClassGlobal.CurrentSystemParameters.MeterTimeOut) && ClassGlobal.CurrentSystemParameters.WaterMeterFaultAlarmEnable)
                    {
                        ClassAlarm.WaterMeterTimeout = true;
                        currentmixlog.WaterMeterFault = true;
                        PauseCycle();
                    }
                    else if (LastValue == ThisValue)
                    {
                        LastValChange = MPK_Calendar.TimeZoneInformation.GetLocalTime() - LastValCheck;
                    }
                    else
                    {
                        LastValCheck = MPK_Calendar.TimeZoneInformation.GetLocalTime();
                    }

                    // Valve choice. With more than FineDelivery left, both valves open. Below it,
                    // or on fine-only systems, only the fine valve opens. Example: FineDelivery 5
                    // on a 50 target opens both until 5 remain. While paused without trim, both
                    // valves shut.
                    if ((!paused || TrimActive) && (((ThisValue < ClassGlobal.CurrentSystemParameters.FineDelivery) || ClassGlobal.CurrentSystemParameters.FineValveOnly)))
                    {
                        ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
                        ClassGlobal.HC06IO.FineValve.Status = hwState.Active;

                    }
                    else if (paused && !TrimActive)
                    {
                        ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
                        ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
                    }
                    else
                    {
                        ClassGlobal.HC06IO.CoarseValve.Status = hwState.Active;
                        ClassGlobal.HC06IO.FineValve.Status = hwState.Active;
                    }

                    // In main water, NormalOff and FineOff hold the admix output Active for the whole
                    // dose. FinalAdmix drives it Active once the remaining water falls below (100 −
                    // AdmixEnablePercentage) % of ControlValue, unless this is a two-stage preset,
                    // and again when less than fine in-flight + 1 remains. Example: ControlValue
                    // 49 at 60 % switches below 19.6.
                    if (mixphase == MixStatus.MainWaterAddition)
                    {
                        if (((ClassGlobal.CurrentSystemParameters.AdmixMode == AdmixModeType.Water) ||
                            (ClassGlobal.CurrentSystemParameters.AdmixMode == AdmixModeType.HC05Admix)))
                        {
                            if (!MixAbort)
                                ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                        }
                        else if (ClassGlobal.CurrentSystemParameters.AdmixMode == AdmixModeType.AdmixEnable)
                        {
                            if (ThisValue < (ControlValue * (100 - Convert.ToDouble(ClassGlobal.CurrentRecipe.AdmixEnablePercentage))) / 100)
                            {
                                if ((!ClassGlobal.CurrentRecipe.PresetType) || (ClassGlobal.CurrentRecipe.MainControlMethod != ControlMode.Preset))
                                {
                                    ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                                }
                            }
                            if (ThisValue < (ClassGlobal.CurrentSystemParameters.FineInflightWater + 1))
                            {
                                ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                            }
                        }
                    }

                    Thread.Sleep(1);

                    // Live totals by phase. Main water adds firstwater so the second stage shows
                    // the running total. Paused or complete states book to manual trim.
                    switch (mixphase)
                    {
                        case MixStatus.Prewet:
                            PrewetWater = ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset;
                            break;

                        case MixStatus.MainWaterAddition:
                            MainWater = ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset + firstwater;
                            break;

                        case MixStatus.MixComplete:
                        case MixStatus.Paused:
                            if ((prepausestatus == MixStatus.WetMix) || (prepausestatus != MixStatus.MixComplete))
                            {
                                manualtrim = ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset;
                            }
                            break;
                    }
                }
            }


            // Valves shut, then a wait of FineValveOffTime plus 1 s. The final reading taken after
            // these waits includes water the meter counted while the valves were closing.
            ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
            ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
            Thread.Sleep(Convert.ToInt32(ClassGlobal.CurrentSystemParameters.FineValveOffTime * 1000));


            Thread.Sleep(1000);

            switch (mixphase)
            {
                case MixStatus.Prewet:
                    PrewetWater = ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset;
                    break;

                case MixStatus.MainWaterAddition:
                    MainWater = ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset + firstwater;
                    break;

                case MixStatus.MixComplete:
                case MixStatus.Paused:
                    if ((prepausestatus == MixStatus.WetMix) || (prepausestatus != MixStatus.MixComplete))
                    {
                        manualtrim = ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset;
                    }
                    break;
            }
            // The final figure for this dose is added to the main water total or to the manual
            // trim total.
            switch (mixphase)
            {
                case MixStatus.MainWaterAddition:
                    TotalMainWater += MainWater;
                    break;

                case MixStatus.Paused:
                    TotalManualTrim += manualtrim;
                    break;

                case MixStatus.MixComplete:
                    TotalManualTrim += manualtrim;
                    break;
            }

        }

        /// <summary>
        /// Refreshes the live prewet or main water value during the closed loop's valve waits.
        /// Volumetric reads the meter since the offset. Timed adds the last slice of OnTime to
        /// TimedWaterAdded and rounds to whole seconds. Weighed uses tare minus (scale amount +
        /// both in-flight amounts). Other phases are left alone.
        /// </summary>
        public static void UpdateAutoWater()
        {

            switch (mixphase)
            {
                case MixStatus.Prewet:

                    switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                    {

                        case WaterModeType.Metered:
                            PrewetWater = ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset;
                            break;

                        case WaterModeType.Timed:
                            TimedWaterAdded = TimedWaterAdded.Add(OnTime);
                            PrewetWater = Math.Round(TimedWaterAdded.TotalSeconds, 0);
                            totalwater = Math.Round(PrewetWater, 0);
                            break;

                        case WaterModeType.Weighed:
                            PrewetWater = weighedwatertare - (ClassGlobal.GetWaterAmount() + ClassGlobal.CurrentSystemParameters.FineInflightWater + ClassGlobal.CurrentSystemParameters.CoarseInFlightWater);
                            totalwater = PrewetWater;
                            break;

                    }

                    break;

                case MixStatus.MainWaterAddition:

                    switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                    {

                        case WaterModeType.Metered:
                            MainWater = ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset;
                            break;

                        case WaterModeType.Timed:
                            TimedWaterAdded = TimedWaterAdded.Add(OnTime);
                            MainWater = Math.Round(TimedWaterAdded.TotalSeconds, 0);
                            totalwater = Math.Round(PrewetWater + TimedWaterAdded.TotalSeconds, 0);
                            break;

                        case WaterModeType.Weighed:
                            MainWater = weighedwatertare - (ClassGlobal.GetWaterAmount() + ClassGlobal.CurrentSystemParameters.FineInflightWater + ClassGlobal.CurrentSystemParameters.CoarseInFlightWater);
                            totalwater = PrewetWater + TotalMainWater + MainWater;
                            break;
                    }

                    break;
            }

        }

        /// <summary>
        /// A sleep that keeps the water figures current: for TimeToSleep milliseconds it sleeps in
        /// 10 ms steps, puts each step's measured length into OnTime while the fine valve is open
        /// (none while it is shut) and calls UpdateAutoWater. Example: a 1000 ms wait makes about
        /// 100 updates.
        /// </summary>
        public static void AutoWaterValveSleep(int TimeToSleep)
        {
            DateTime loopstart = DateTime.Now;
            DateTime stop = DateTime.Now.AddMilliseconds(TimeToSleep);
            while (DateTime.Now < stop)
            {
                loopstart = DateTime.Now;
                Thread.Sleep(10);
                OnTime = ClassGlobal.HC06IO.FineValve.Status == hwState.Active ? new TimeSpan(DateTime.Now.Ticks - loopstart.Ticks) : new TimeSpan();
                UpdateAutoWater();
            }
        }

        /// <summary>
        /// Closed-loop water addition to a moisture target in unscaled sensor units. Each pass
        /// compares the last good sensor reading with the target. Above 100 % controller output
        /// both valves stay open. Below that the fine valve is pulsed in a five-period pattern. The
        /// loop ends once the reading is within MinusTolerance below the target, or on abort, and
        /// then main water is added to TotalMainWater.
        /// </summary>
        public static void AutoWaterAddition(float Target)
        {
            error = 0;
            WaterMeterOffset = ClassGlobal.HC06IO.WaterMeter.Volume;
            double Lasterror = 0;
            double deltaerror = 0;
            double errorintegral = 0;
            DateTime TimeZero = new DateTime();

            ControlOutput = 0;

            TimedWaterAdded = new TimeSpan();
            double DeliveryTime;
            float Wait;
            DateTime LoopStart = MPK_Calendar.TimeZoneInformation.GetLocalTime();
            DateTime AdditionStart = MPK_Calendar.TimeZoneInformation.GetLocalTime();
            // The reading at the start is kept in autousstart and shown through AutoUSStart. In
            // weighed mode the tank weight at this moment is the tare the dosed water is measured
            // from.
            autousstart = ClassGlobal.LastSuccessfulUnscaled;
            if (ClassGlobal.CurrentSystemParameters.WaterMode == WaterModeType.Weighed)
            {
                weighedwatertare = ClassGlobal.GetWaterAmount();
            }
            TimeSpan LoopTime;
            bool faultraised = false;

            // Already wet enough: if the reading is above target − MinusTolerance before any
            // water, NoWaterRequired is flagged and the main loop below will not run. Only when
            // the alarm is enabled does the cycle also pause, and the next loop keeps the valves
            // shut until it is resumed or aborted.
            if (ClassGlobal.LastSuccessfulUnscaled > (Target - ClassGlobal.CurrentRecipe.MinusTolerance))
            {
                ClassAlarm.NoWaterRequired = true;
                currentmixlog.NoWaterRequired = true;
                if (ClassGlobal.CurrentSystemParameters.NoWaterRequiredAlarmEnable)
                {
                    PauseCycle();
                }
            }
            while (paused && (!MixAbort))
            {
                ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
                ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
                Thread.Sleep(10);
            }

            // Example: target 40 with MinusTolerance 0.5 keeps dosing while the reading is below
            // 39.5.
            while ((ClassGlobal.LastSuccessfulUnscaled < (Target - ClassGlobal.CurrentRecipe.MinusTolerance)) && (!MixAbort))
            {
                // No control step is taken while the sensor is being read again or while paused.
                // The valves are held shut meanwhile, so they cannot stay open on an old reading.
                while ((ClassGlobal.SensorReadAttempts > 0) || (paused && !MixAbort))
                {
                    ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
                    ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
                    Thread.Sleep(10);
                }
                // Water limit per phase: once the measured water passes the prewet or main limit,
                // the alarm fires once per call (faultraised), the cycle pauses, and dosing goes
                // on only after the operator resumes.
                switch (mixphase)
                {
                    case MixStatus.Prewet:

                        if ((PrewetWater > ClassGlobal.CurrentRecipe.PreWetWaterLimit) && (!faultraised))
                        {
                            ClassAlarm.PrewetWaterLimitExceeded = true;
                            currentmixlog.PrewetTargetNotReached = true;
                            faultraised = true;
                            PauseCycle();
                        }
                        while (paused)
                        {
                            Thread.Sleep(1000);
                        }
                        break;

                    case MixStatus.MainWaterAddition:
                        if ((MainWater > ClassGlobal.CurrentRecipe.WaterLimit) && (!faultraised))
                        {
                            ClassAlarm.WaterLimitExceeded = true;
                            currentmixlog.WaterLimitExceeded = true;
                            faultraised = true;
                            PauseCycle();
                        }
                        while (paused)
                        {
                            Thread.Sleep(1000);
                        }
                        break;
                }

                // In main water the admix output goes Active once the reading passes
                // AdmixEnablePercentage % of the target. Example: target 40 at 60 % switches above
                // a reading of 24. FineOff switches it Active earlier as well.
                if ((ClassGlobal.LastSuccessfulUnscaled / Target) * 100 > ClassGlobal.CurrentRecipe.AdmixEnablePercentage)
                {
                    if ((mixphase == MixStatus.MainWaterAddition) && (!MixAbort))
                    {
                        ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                    }
                }
                else if (ClassGlobal.CurrentSystemParameters.AdmixMode == AdmixModeType.HC05Admix)
                {
                    if (mixphase == MixStatus.MainWaterAddition)
                    {
                        ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                    }
                }

                // LoopTime is the real time between passes, including any valve pulse, so it can
                // be several seconds.
                TimeZero = LoopStart;
                LoopStart = MPK_Calendar.TimeZoneInformation.GetLocalTime();
                LoopTime = LoopStart - TimeZero;
                Lasterror = error;
                // error = target − reading. deltaerror is its change per millisecond, set to 0
                // when two passes happen in the same clock tick to avoid dividing by zero.
                error = Target - ClassGlobal.LastSuccessfulUnscaled;
                errorintegral += error * LoopTime.TotalMilliseconds;
                if (LoopTime.TotalMilliseconds != 0)
                {
                    deltaerror = (error - Lasterror) / LoopTime.TotalMilliseconds;
                }
                else
                {
                    deltaerror = 0;
                }
                // The recipe's own gains replace the system gains when LocalAutoLoopEnabled is
                // set. ControlOutput is the proportional and integral gains each times the error,
                // plus the derivative gain times deltaerror.
                if (!ClassGlobal.CurrentRecipe.LocalAutoLoopEnabled)
                {
                    ControlOutput = ((ClassGlobal.CurrentSystemParameters.SystemProportionalGain * error)
                                    + (ClassGlobal.CurrentSystemParameters.SystemIntegralGain * error)
                                    + (ClassGlobal.CurrentSystemParameters.SystemDerivativeGain * deltaerror));
                }
                else
                {
                    ControlOutput = ((ClassGlobal.CurrentRecipe.LocalProprtionalGain * error)
                                    + (ClassGlobal.CurrentRecipe.LocalIntegralGain * error)
                                    + (ClassGlobal.CurrentRecipe.LocalDerivativeGain * deltaerror));

                }
                // Valves are worked only when running, or during a pause while trim is active.
                // Otherwise they are shut and the addition clock is moved on so that timed water
                // does not count the pause.
                if (!paused || TrimActive)
                {
                    // The threshold works out to 100. Above it both valves stay open (coarse only
                    // if the system is not fine-valve only), the water figures are refreshed, and
                    // the loop comes back after its 200 ms sleep.
                    if ((ControlOutput) > (0xFFFF * 100f / 0xFFFF))
                    {
                        if (ClassGlobal.HC06IO.FineValve.Status != hwState.Active)
                        {
                            ClassGlobal.HC06IO.FineValve.Status = hwState.Active;
                        }

                        if (ClassGlobal.HC06IO.CoarseValve.Status != hwState.Active)
                        {
                            if (!ClassGlobal.CurrentSystemParameters.FineValveOnly)
                            {
                                ClassGlobal.HC06IO.CoarseValve.Status = hwState.Active;
                            }
                        }

                        switch (mixphase)
                        {
                            case MixStatus.Prewet:
                                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                                {
                                    case WaterModeType.Metered:
                                        PrewetWater = ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset;
                                        break;

                                    case WaterModeType.Timed:
                                        TimedWaterAdded = MPK_Calendar.TimeZoneInformation.GetLocalTime() - AdditionStart;
                                        PrewetWater = TimedWaterAdded.TotalSeconds;
                                        totalwater = PrewetWater;
                                        break;

                                    case WaterModeType.Weighed:
                                        PrewetWater = weighedwatertare - (ClassGlobal.GetWaterAmount() + ClassGlobal.CurrentSystemParameters.FineInflightWater + ClassGlobal.CurrentSystemParameters.CoarseInFlightWater);
                                        totalwater = PrewetWater;
                                        break;

                                }

                                break;

                            case MixStatus.MainWaterAddition:

                                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                                {
                                    case WaterModeType.Metered:
                                        MainWater = ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset;
                                        break;

                                    case WaterModeType.Timed:
                                        TimedWaterAdded = MPK_Calendar.TimeZoneInformation.GetLocalTime() - AdditionStart;
                                        MainWater = TimedWaterAdded.TotalSeconds;
                                        totalwater = PrewetWater + TotalMainWater + TimedWaterAdded.TotalSeconds;
                                        break;

                                    case WaterModeType.Weighed:
                                        MainWater = weighedwatertare - (ClassGlobal.GetWaterAmount() + ClassGlobal.CurrentSystemParameters.FineInflightWater + ClassGlobal.CurrentSystemParameters.CoarseInFlightWater);
                                        totalwater = PrewetWater + TotalMainWater + MainWater;
                                        break;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Pulsed delivery on the fine valve only. dtime = 5 × (FineValveOnTime +
                        // FineValveOffTime) × ControlOutput / 100. Example: on 0.5 s, off 0.5 s
                        // and output 70 give 3.5.
                        ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
                        double dtime = 5f * (ClassGlobal.CurrentSystemParameters.FineValveOnTime + ClassGlobal.CurrentSystemParameters.FineValveOffTime) * (ControlOutput / (0xFFFF * 100f / 0xFFFF));
                        // dtime sets how many of five on+off periods the fine valve is open: over
                        // 4 gives 4 open and 1 shut, over 3 gives 3 and 2, over 2 gives 2 and 3,
                        // anything else 1 and 4. Example: 3.5 with a 1 s period opens for 3 s and
                        // waits 2 s. The water figures update during and after each part; timed
                        // water then counts the open part once, as a whole slice.
                        if (dtime > 4)
                        {
                            ClassGlobal.HC06IO.FineValve.Status = hwState.Active;
                            DeliveryTime = (ClassGlobal.CurrentSystemParameters.FineValveOnTime + ClassGlobal.CurrentSystemParameters.FineValveOffTime) * 4;
                            DateTime tstart = MPK_Calendar.TimeZoneInformation.GetLocalTime();
                            TimeSpan counted = TimedWaterAdded;
                            AutoWaterValveSleep(Convert.ToInt32(DeliveryTime * 1000));
                            OnTime = MPK_Calendar.TimeZoneInformation.GetLocalTime() - tstart;
                            TimedWaterAdded = counted;
                            UpdateAutoWater();
                            ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
                            OnTime = new TimeSpan();
                            Wait = (ClassGlobal.CurrentSystemParameters.FineValveOnTime + ClassGlobal.CurrentSystemParameters.FineValveOffTime);
                            AutoWaterValveSleep(Convert.ToInt32(Wait * 1000));
                            UpdateAutoWater();
                        }
                        else if (dtime > 3)
                        {
                            ClassGlobal.HC06IO.FineValve.Status = hwState.Active;
                            DeliveryTime = (ClassGlobal.CurrentSystemParameters.FineValveOnTime + ClassGlobal.CurrentSystemParameters.FineValveOffTime) * 3;
                            DateTime tstart = MPK_Calendar.TimeZoneInformation.GetLocalTime();
                            TimeSpan counted = TimedWaterAdded;
                            AutoWaterValveSleep(Convert.ToInt32(DeliveryTime * 1000));
                            OnTime = MPK_Calendar.TimeZoneInformation.GetLocalTime() - tstart;
                            TimedWaterAdded = counted;
                            UpdateAutoWater();
                            OnTime = new TimeSpan();
                            ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
                            Wait = (ClassGlobal.CurrentSystemParameters.FineValveOnTime + ClassGlobal.CurrentSystemParameters.FineValveOffTime) * 2;
                            AutoWaterValveSleep(Convert.ToInt32(Wait * 1000));
                            UpdateAutoWater();
                        }
                        else if (dtime > 2)
                        {
                            ClassGlobal.HC06IO.FineValve.Status = hwState.Active;
                            DeliveryTime = (ClassGlobal.CurrentSystemParameters.FineValveOnTime + ClassGlobal.CurrentSystemParameters.FineValveOffTime) * 2;
                            DateTime tstart = MPK_Calendar.TimeZoneInformation.GetLocalTime();
                            TimeSpan counted = TimedWaterAdded;
                            AutoWaterValveSleep(Convert.ToInt32(DeliveryTime * 1000));
                            OnTime = MPK_Calendar.TimeZoneInformation.GetLocalTime() - tstart;
                            TimedWaterAdded = counted;
                            UpdateAutoWater();
                            OnTime = new TimeSpan();
                            ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
                            Wait = (ClassGlobal.CurrentSystemParameters.FineValveOnTime + ClassGlobal.CurrentSystemParameters.FineValveOffTime) * 3;
                            AutoWaterValveSleep(Convert.ToInt32(Wait * 1000));
                            UpdateAutoWater();
                        }
                        else
                        {
                            ClassGlobal.HC06IO.FineValve.Status = hwState.Active;
                            DeliveryTime = (ClassGlobal.CurrentSystemParameters.FineValveOnTime + ClassGlobal.CurrentSystemParameters.FineValveOffTime) * 1;
                            DateTime tstart = MPK_Calendar.TimeZoneInformation.GetLocalTime();
                            TimeSpan counted = TimedWaterAdded;
                            AutoWaterValveSleep(Convert.ToInt32(DeliveryTime * 1000));
                            OnTime = MPK_Calendar.TimeZoneInformation.GetLocalTime() - tstart;
                            TimedWaterAdded = counted;
                            UpdateAutoWater();
                            OnTime = new TimeSpan();
                            ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
                            Wait = (ClassGlobal.CurrentSystemParameters.FineValveOnTime + ClassGlobal.CurrentSystemParameters.FineValveOffTime) * 4;
                            AutoWaterValveSleep(Convert.ToInt32(Wait * 1000));
                            UpdateAutoWater();
                        }
                    }
                }
                else
                {
                    // Paused without trim: valves shut, and AdditionStart moves forward by the
                    // last loop time so the timed water measured from it does not count the pause.
                    ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
                    ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
                    Thread.Sleep(100);
                    AdditionStart = AdditionStart.AddSeconds(LoopTime.TotalSeconds);
                }
                // Timed mode also adds each loop's duration to WaterAdditionTime, truncated by the
                // int conversion.
                if (ClassGlobal.CurrentSystemParameters.WaterMode == WaterModeType.Timed)
                    WaterAdditionTime = Convert.ToInt32(WaterAdditionTime + LoopTime.TotalSeconds);


                if (mixphase == MixStatus.MainWaterAddition)
                {
                    if (((ClassGlobal.CurrentSystemParameters.AdmixMode == AdmixModeType.Water) ||
                        (ClassGlobal.CurrentSystemParameters.AdmixMode == AdmixModeType.HC05Admix)))
                    {
                        if (!MixAbort)
                            ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                    }
                }


                Thread.Sleep(200);

            }
            // Leaving the loop always shuts both valves, whether the target was reached or the
            // batch was aborted.
            ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
            ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;

            if (mixphase == MixStatus.MainWaterAddition)
            {
                TotalMainWater += MainWater;
            }


        }

        /// <summary>
        /// Weighed dose: the tank weight at entry is the tare, and water added is tare minus the
        /// current amount. The loop stops at the target minus both in-flight amounts. FirstDose
        /// decides whether MainWater starts fresh or adds to TotalMainWater, which is how the
        /// second part of a split dose reports the whole main water.
        /// </summary>
        public static void WeighedWaterAddition(float TargetWater, float offset, bool FirstDose)
        {
            double ThisValue;
            weighedwatertare = ClassGlobal.GetWaterAmount();

            // Example: target 50, fine in-flight 1 and coarse in-flight 3 stop the valves after 46
            // have left the tank, and the 4 in flight should make up the rest.
            double ControlValue = TargetWater - ClassGlobal.CurrentSystemParameters.FineInflightWater - ClassGlobal.CurrentSystemParameters.CoarseInFlightWater;

            while (((weighedwatertare - ClassGlobal.GetWaterAmount()) < ControlValue) && (!MixAbort))
            {
                ThisValue = ControlValue - (weighedwatertare - ClassGlobal.GetWaterAmount());
                if ((!paused || TrimActive))
                {
                    // With more than FineDelivery still to go both valves open. Fine-only systems,
                    // or the last FineDelivery, use the fine valve alone. When paused without trim
                    // both valves shut.
                    if ((ThisValue > ClassGlobal.CurrentSystemParameters.FineDelivery) && (!ClassGlobal.CurrentSystemParameters.FineValveOnly))
                    {
                        ClassGlobal.HC06IO.CoarseValve.Status = hwState.Active;
                        ClassGlobal.HC06IO.FineValve.Status = hwState.Active;
                    }
                    else
                    {
                        ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
                        ClassGlobal.HC06IO.FineValve.Status = hwState.Active;

                    }
                }
                else
                {
                    ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
                    ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;

                }
                Thread.Sleep(10);

                switch (mixphase)
                {
                    case MixStatus.Prewet:
                        // Live prewet or main figure = target − (remaining + both in-flight
                        // amounts) = water weighed out so far. Example: target 50 with 16
                        // remaining and in-flight 4 shows 30.
                        PrewetWater = TargetWater - (ThisValue + ClassGlobal.CurrentSystemParameters.CoarseInFlightWater + ClassGlobal.CurrentSystemParameters.FineInflightWater);
                        break;

                    case MixStatus.MainWaterAddition:
                        if (FirstDose)
                        {
                            MainWater = TargetWater - (ThisValue + ClassGlobal.CurrentSystemParameters.CoarseInFlightWater + ClassGlobal.CurrentSystemParameters.FineInflightWater);
                        }
                        else
                        {
                            MainWater = TotalMainWater + TargetWater - (ThisValue + ClassGlobal.CurrentSystemParameters.CoarseInFlightWater + ClassGlobal.CurrentSystemParameters.FineInflightWater);
                        }
                        break;

                    // A dose made during a pause in a mix phase, for trim, is booked as manual
                    // trim. A pause during prewet or main water leaves those figures alone.
                    case MixStatus.Paused:
                        if ((prepausestatus != MixStatus.Prewet) && (prepausestatus != MixStatus.MainWaterAddition))
                        {
                            manualtrim = TargetWater - ThisValue;
                        }
                        break;

                    case MixStatus.MixComplete:
                        manualtrim = TargetWater - ThisValue;
                        break;
                }

                if (mixphase == MixStatus.MainWaterAddition)
                {
                    if (((ClassGlobal.CurrentSystemParameters.AdmixMode == AdmixModeType.Water) ||
                        (ClassGlobal.CurrentSystemParameters.AdmixMode == AdmixModeType.HC05Admix)))
                    {
                        if (!MixAbort)
                            ClassGlobal.HC06IO.Admix.Status = hwState.Active;
                    }
                }
            }

            ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
            ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;

            // Main water replaces TotalMainWater rather than adding to it. A second dose already
            // included the earlier total through FirstDose false, so TotalMainWater ends as first
            // plus second.
            switch (mixphase)
            {
                case MixStatus.MainWaterAddition:
                    TotalMainWater = MainWater;
                    break;

                case MixStatus.Paused:
                    totalmanualtrim += manualtrim;
                    break;

                case MixStatus.MixComplete:
                    totalmanualtrim += manualtrim;
                    break;
            }
        }

        /// <summary>
        /// Ends the water and mix steps early but still finishes the batch. MixAbort makes every
        /// dosing and mixing loop return, skipmix stops the tolerance checks and the preset
        /// learning, the outputs go idle, and ResumeCycle releases any pause. MixComplete then
        /// clears MixAbort and waits for a later ResetCycle.
        /// </summary>
        public static void SkipToMixComplete()
        {

            MixAbort = true;
            skipmix = true;
            ResetOutputsAndAbortTimers();
            ResumeCycle();
        }

        /// <summary>
        /// Converts a moisture value to unscaled sensor units with the calibration of the current
        /// phase, taken from PrePauseStatus so that a paused batch still uses its real phase. Up to
        /// the cement wait the Initial calibration is used, dry mix uses Dry, and wet mix and
        /// complete use Wet. Any other status returns 0.
        /// </summary>
        public static double GetUnscaled(double Moisture)
        {
            double ReturnValue = 0;
            switch (PrePauseStatus)
            {
                case MixStatus.Standby:
                case MixStatus.InitialMix:
                case MixStatus.Prewet:
                case MixStatus.PrewetMix:
                case MixStatus.WaitingForCement:

                    ReturnValue = ClassGlobal.CurrentRecipe.ConvertMoistureToUS(MoistureCalcValues.Initial, Moisture);
                    break;

                case MixStatus.DryMix:

                    ReturnValue = ClassGlobal.CurrentRecipe.ConvertMoistureToUS(MoistureCalcValues.Dry, Moisture);
                    break;

                case MixStatus.MainWaterAddition:
                    // During main water the calibration switches from Dry to Wet once the last
                    // reading reaches a non-zero SwitchCalPoint. A zero SwitchCalPoint keeps Dry
                    // for the whole addition. GetMoisture applies the same switch in the other
                    // direction.
                    if ((ClassGlobal.CurrentRecipe.SwitchCalPoint != 0) && (ClassGlobal.LastSuccessfulUnscaled >= ClassGlobal.CurrentRecipe.SwitchCalPoint))
                    {
                        ReturnValue = ClassGlobal.CurrentRecipe.ConvertMoistureToUS(MoistureCalcValues.Wet, Moisture);
                    }
                    else
                    {
                        ReturnValue = ClassGlobal.CurrentRecipe.ConvertMoistureToUS(MoistureCalcValues.Dry, Moisture);
                    }
                    break;

                case MixStatus.WetMix:
                case MixStatus.MixComplete:

                    ReturnValue = ClassGlobal.CurrentRecipe.ConvertMoistureToUS(MoistureCalcValues.Wet, Moisture);
                    break;
            }

            return (ReturnValue);
        }

        /// <summary>
        /// Phases up to the cement wait form the Prewet group, dry mix to wet mix form Main, and
        /// mix complete forms its own group. Standby gives None.
        /// </summary>
        public static MixGroup GetMixGroup()
        {
            MixGroup ReturnValue = MixGroup.None;
            switch (PrePauseStatus)
            {
                case MixStatus.InitialMix:
                case MixStatus.Prewet:
                case MixStatus.PrewetMix:
                case MixStatus.WaitingForCement:
                    ReturnValue = MixGroup.Prewet;
                    break;

                case MixStatus.DryMix:
                case MixStatus.MainWaterAddition:
                case MixStatus.WetMix:
                    ReturnValue = MixGroup.Main;
                    break;

                case MixStatus.MixComplete:
                    ReturnValue = MixGroup.MixComplete;
                    break;
            }

            return (ReturnValue);
        }

        /// <summary>
        /// Like GetMixGroup, but dry mix counts as Prewet, because no main water has been added
        /// before it.
        /// </summary>
        public static MixGroup GetwaterAddedGroup()
        {
            MixGroup ReturnValue = MixGroup.None;
            switch (PrePauseStatus)
            {
                case MixStatus.InitialMix:
                case MixStatus.Prewet:
                case MixStatus.PrewetMix:
                case MixStatus.WaitingForCement:
                case MixStatus.DryMix:
                    ReturnValue = MixGroup.Prewet;
                    break;

                case MixStatus.MainWaterAddition:
                case MixStatus.WetMix:
                    ReturnValue = MixGroup.Main;
                    break;

                case MixStatus.MixComplete:
                    ReturnValue = MixGroup.MixComplete;
                    break;
            }

            return (ReturnValue);
        }

        /// <summary>
        /// Converts a metric water value for display under the English language setting: gallons
        /// for volumetric, and pounds floored to the pulse step for weighed (as in GetMainWater).
        /// Timed values and all other languages pass through unchanged.
        /// </summary>
        public static double GetWaterAmount(double MetricWaterValue)
        {
            double ReturnValue = MetricWaterValue;
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.English_US)
            {
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case WaterModeType.Metered:
                        ReturnValue = Converters.NumericConverter.ConvertLitresToGallons(MetricWaterValue);
                        break;

                    case WaterModeType.Weighed:
                        ReturnValue = Converters.NumericConverter.ConvertLitresToPounds(MetricWaterValue);
                        double PulseValue = Math.Round(Converters.NumericConverter.ConvertPoundsToKilos(ClassGlobal.CurrentSystemParameters.MeterPulses), 1);
                        ReturnValue = Math.Floor(ReturnValue / PulseValue) * PulseValue;
                        break;
                }
            }
            return (ReturnValue);
        }

        /// <summary>
        /// Inverse of GetWaterAmount for operator input: gallons or pounds back to litres under the
        /// English setting. It does no pulse-step flooring, so a round trip through both methods
        /// can come back slightly lower.
        /// </summary>
        public static double GetMetricWaterAmount(double WaterValue)
        {
            double ReturnValue = WaterValue;

            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.English_US)
            {
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case WaterModeType.Metered:
                        ReturnValue = Converters.NumericConverter.ConvertUSGalToLitres(WaterValue);
                        break;

                    case WaterModeType.Weighed:
                        ReturnValue = Converters.NumericConverter.ConvertPoundsToLitres(WaterValue);
                        break;
                }
            }

            return (ReturnValue);
        }

        /// <summary>
        /// Converts an unscaled reading to moisture with the calibration of the current phase,
        /// mirroring GetUnscaled. The difference is Standby, which uses the Wet calibration here
        /// but Initial in GetUnscaled.
        /// </summary>
        public static double GetMoisture(double UnscaledValue)
        {
            double ReturnValue = 0;

            switch (PrePauseStatus)
            {

                case MixStatus.Standby:
                    ReturnValue = ClassGlobal.CurrentRecipe.ConvertUSToMoisture(MoistureCalcValues.Wet, UnscaledValue);
                    break;

                case MixStatus.InitialMix:
                case MixStatus.Prewet:
                case MixStatus.PrewetMix:
                case MixStatus.WaitingForCement:

                    ReturnValue = ClassGlobal.CurrentRecipe.ConvertUSToMoisture(MoistureCalcValues.Initial, UnscaledValue);
                    break;

                case MixStatus.DryMix:

                    ReturnValue = ClassGlobal.CurrentRecipe.ConvertUSToMoisture(MoistureCalcValues.Dry, UnscaledValue);
                    break;

                case MixStatus.MainWaterAddition:
                    if ((ClassGlobal.CurrentRecipe.SwitchCalPoint == 0) || (ClassGlobal.LastSuccessfulUnscaled < ClassGlobal.CurrentRecipe.SwitchCalPoint))
                    {
                        ReturnValue = ClassGlobal.CurrentRecipe.ConvertUSToMoisture(MoistureCalcValues.Dry, UnscaledValue);
                    }
                    else
                    {
                        ReturnValue = ClassGlobal.CurrentRecipe.ConvertUSToMoisture(MoistureCalcValues.Wet, UnscaledValue);
                    }
                    break;

                case MixStatus.WetMix:
                case MixStatus.MixComplete:
                    ReturnValue = ClassGlobal.CurrentRecipe.ConvertUSToMoisture(MoistureCalcValues.Wet, UnscaledValue);
                    break;
            }
            return (ReturnValue);
        }
        #endregion
        #region Private


        private static readonly TimerCallback ValveLeakTimerDelegate = new TimerCallback(ValveLeakCheck);
        /// <summary>
        /// Looks up the message-box titles and texts used by this class, in ClassGlobal.Culture,
        /// from the FrmCustomMessageBox language resources.
        /// </summary>
        static readonly System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());

        #region Variables

        #region Threads
        /// <summary>
        /// The worker running Cycle. RunCycle replaces it only after it has ended.
        /// </summary>
        private static Thread RunCycleThread;
        /// <summary>
        /// The worker running RecordTraceData. timerproc starts a new one each second only if the
        /// previous one has finished, so trace records never overlap.
        /// </summary>
        private static Thread RecordMixTraceThread;
        #endregion


        /// <summary>
        /// Number of the current main water and wet mix pass. Cycle counts it from 1 up to
        /// CycleLoops.
        /// </summary>
        private static int cycles;

        /// <summary>
        /// Sum of main water over all doses and passes, as reported by the dosing methods. The live
        /// totals and the next doses build on it.
        /// </summary>
        private static double TotalMainWater;// Total Main Water
        /// <summary>
        /// Length of the last valve-open slice in the closed loop. Timed mode adds it to
        /// TimedWaterAdded.
        /// </summary>
        private static TimeSpan OnTime;
        /// <summary>
        /// Time of the last trace commit. RecordTraceData commits after 60 s.
        /// </summary>
        private static DateTime LastMixTraceCommit = new DateTime();
        /// <summary>
        /// Closed-loop water time in timed mode. AutoWaterAddition clears it at each call.
        /// </summary>
        private static TimeSpan TimedWaterAdded = new TimeSpan();
        /// <summary>
        /// Last output of the closed-loop controller. Values above 100 hold the valves fully open.
        /// </summary>
        public static double ControlOutput = 0;
        /// <summary>
        /// Current Error
        /// </summary>
        public static double error = 0;
        /// <summary>
        /// Set by SkipToMixComplete. It stops tolerance checks and learning, and makes MixComplete
        /// clear MixAbort.
        /// </summary>
        public static bool skipmix = false;
        /// <summary>
        /// Handshake flag: Cycle sets it when the log is ready and waits. RecordTraceData writes
        /// the log, starts archiving and clears it. While it is set, no new trace records are
        /// added.
        /// </summary>
        public static bool DeletingOldRecords;
        /// <summary>
        /// Meter volume at the start of the current metered dose, so water is counted per dose
        /// rather than per batch.
        /// </summary>
        private static double WaterMeterOffset = 0;
        /// <summary>
        /// Keeps WaitingForCementCycle's loop running. The cement inputs, abort, a timeout without
        /// a pause, or ResumeCycle clear it.
        /// </summary>
        private static bool WaitingForCement = false;
        #region Timers

        /// <summary>
        /// Runs ValveLeakCheck every second from class start.
        /// </summary>
        private static Timer ValveLeakTimer = new Timer(ValveLeakCheck, null, 0, 1000);

        /// <summary>
        /// Updates totalwater every 100 ms and aborts a batch that has run over an hour.
        /// </summary>
        private static Timer TotalWaterUpdateTimer = new Timer(TotalWaterUpdate, null, 0, 100);
        /// <summary>
        /// One-shot admix timer started by the mix phases unless AdmixMode is MainOnly.
        /// </summary>
        private static Timer AdmixEnableSwitchOffTimer;

        #endregion
        private static ClassSensorSampler SensorSampler = new ClassSensorSampler();
        /// <summary>
        /// Meter count at the previous leak check, compared with the count one second later.
        /// </summary>
        private static uint WaterMeterCount;
        /// <summary>
        /// Phase stopwatch. Setting MixPhase restarts it, PauseCycle stops it and ResumeCycle
        /// starts it. The leak check waits until it has run 5 s into the phase.
        /// </summary>
        private static ClassChronoMeter PhaseMixTime = new ClassChronoMeter();



        private static DateTime cyclestarttime = new DateTime();
        /// <summary>
        /// Current phase, or Paused while paused. The dosing methods read it to decide where water
        /// is booked.
        /// </summary>
        private static MixStatus mixphase = MixStatus.Standby;
        /// <summary>
        /// The phase to return to after a pause. The unit lookups and the calibration choice use
        /// it.
        /// </summary>
        private static MixStatus prepausestatus = MixStatus.Standby;

        private static float dryweight;
        private static double currentprewetmixtime;
        private static bool running = false; //False when no cycle running else True
        private static bool paused = false; // When the cycle has been paused (pause switch on)
        private static TimeSpan mixtime;
        private static bool rs232cementin = false;
        private static double calculatedwater;
        /// <summary>
        /// The log entry for the batch, filled step by step and turned into a MixLog row by
        /// RecordTraceData.
        /// </summary>
        private static ClassMixLogEntry currentmixlog = new ClassMixLogEntry();
        /// <summary>
        /// ID of the MixLog row made for this batch. Trace records are stored under it.
        /// </summary>
        private static int nextMixLogNumber;

        #endregion
        #region Public

        #region Events

        public delegate void CycleStarted();
        /// <summary>
        /// Raised on the cycle thread after the batch's settings are loaded, before the first
        /// Initialize call.
        /// </summary>
        public static event CycleStarted CycleStartEvent;

        public delegate void DryMixStarted();
        /// <summary>
        /// Raised on the cycle thread after the cement wait and before dry mix.
        /// </summary>
        public static event DryMixStarted DryMixStartEvent;

        public delegate void MixCycleCompleteDelegate();
        /// <summary>
        /// Raised on the cycle thread at the end of a batch, once its mix log row is written.
        /// </summary>
        public static event MixCycleCompleteDelegate MixCycleCompleted;
        #endregion

        #region Variables

        #region Properties

        public static double CurrentInitialMixingTime
        {
            get;
            set;
        }

        /// <summary>
        /// Tank amount when the batch was initialized. The weighed running total is measured from
        /// it.
        /// </summary>
        public static double OriginalWeighedWaterTare
        {
            get;
            set;
        }


        /// <summary>
        /// Stop flag polled by every long loop. ResetCycle, SkipToMixComplete and the one-hour
        /// limit set it, Initialize clears it, and MixComplete waits for it.
        /// </summary>
        public static bool MixAbort { get; set; }


        /// <summary>
        /// Seconds left in the cement wait, rounded to the nearest whole number. Example: timeout
        /// 30 with 12.4 s gone gives 18. It goes negative once the timeout has passed.
        /// </summary>
        public static int CementTimeoutRemaining
        {
            get
            {
                return Convert.ToInt32(ClassGlobal.CurrentRecipe.CementTimeout - WaitingForCementTime.Elapsed.TotalSeconds);
            }
        }

        public static DateTime CycleStartTime
        {
            get
            {
                return cyclestarttime;
            }
            set
            {
                cyclestarttime = value;
            }
        }

        /// <summary>
        /// Cement arrived signal from the serial interface. It ends the cement wait just like the
        /// CementIn input.
        /// </summary>
        public static bool RS232CementIn
        {
            get
            {
                return rs232cementin;
            }
            set
            {
                rs232cementin = value;
            }
        }

        /// <summary>
        /// Plain access to the current phase. PauseCycle and ResumeCycle set it along with the
        /// paused state.
        /// </summary>
        public static MixStatus MixPhase
        {
            get
            {
                return mixphase;
            }

            set
            {
                mixphase = value;
                PhaseMixTime.Reset();
                PhaseMixTime.Start();
            }
        }

        public static float DryWeight
        {
            get
            {
                return dryweight;
            }

            set
            {
                dryweight = value;
            }
        }

        public static double CalculatedWater
        {
            get
            {
                return calculatedwater;
            }

            set
            {
                calculatedwater = value;
            }
        }

        public static bool Running
        {
            get
            {
                return running;
            }

            set
            {
                running = value;
            }
        }

        public static double CurrentPreMixingTime
        {
            get
            {
                return currentprewetmixtime;
            }

            set
            {
                currentprewetmixtime = value;
            }
        }

        public static bool Paused
        {
            get
            {
                return paused;
            }

            set
            {
                paused = value;
            }
        }

        public static TimeSpan MixTime
        {
            get
            {
                return mixtime;
            }

            set
            {
                mixtime = value;
            }
        }

        /// <summary>
        /// Setting this with no pause pending also changes which calibration GetUnscaled and
        /// GetMoisture use.
        /// </summary>
        public static MixStatus PrePauseStatus
        {
            get
            {
                return prepausestatus;
            }

            set
            {
                prepausestatus = value;
            }
        }

        public static ClassMixLogEntry CurrentMixLog
        {
            get
            {
                return currentmixlog;
            }

            set
            {
                currentmixlog = value;
            }
        }

        /// <summary>
        /// Water addition time in seconds. The closed loop adds to it in timed mode and Initialize
        /// clears it.
        /// </summary>
        public static int WaterAdditionTime
        {
            get
            {
                return wateradditiontime;
            }

            set
            {
                wateradditiontime = value;
            }
        }

        public static double WeighedWaterTare
        {
            get
            {
                return weighedwatertare;
            }

            set
            {
                weighedwatertare = value;
            }
        }

        public static int Cycles
        {
            get
            {
                return cycles;
            }

            set
            {
                cycles = value;
            }
        }

        public static double AutoUSStart
        {
            get
            {
                return autousstart;
            }

            set
            {
                autousstart = value;
            }
        }

        public static TimeSpan WaitTime
        {
            get
            {
                return waittime;
            }

            set
            {
                waittime = value;
            }
        }

        public static int CurrentMixExtensionTime
        {
            get
            {
                return currentmixextensiontime;
            }

            set
            {
                currentmixextensiontime = value;
            }
        }

        public static bool SecondStageWater
        {
            get
            {
                return secondstagewater;
            }

            set
            {
                secondstagewater = value;
            }
        }

        public static bool AveragingReading
        {
            get
            {
                return averagingreading;
            }

            set
            {
                averagingreading = value;
            }
        }

        /// <summary>
        /// Running total of all water this batch. TotalWaterUpdate overwrites it from the meter or
        /// the scale, while timed mode builds it up in the dosing methods.
        /// </summary>
        public static double TotalWater
        {
            get
            {
                return totalwater;
            }

            set
            {
                totalwater = value;
            }
        }

        public static double PrewetWater
        {
            get
            {
                return prewetwater;
            }

            set
            {
                prewetwater = value;
            }
        }

        /// <summary>
        /// Amount dosed in the first stage of a split main water addition. It is added to the
        /// second stage's readings so that MainWater shows the total.
        /// </summary>
        public static double FirstWater
        {
            get
            {
                return firstwater;
            }

            set
            {
                firstwater = value;
            }
        }

        public static double MainWater
        {
            get
            {
                return mainwater;
            }

            set
            {
                mainwater = value;
            }
        }

        public static double ManualTrim
        {
            get
            {
                return manualtrim;
            }

            set
            {
                manualtrim = value;
            }
        }

        public static double TotalManualTrim
        {
            get
            {
                return totalmanualtrim;
            }

            set
            {
                totalmanualtrim = value;
            }
        }

        /// <summary>
        /// Recipe prewet target plus the temperature correction, rounded to one decimal. Example:
        /// 6.0 + 0.46 gives 6.5.
        /// </summary>
        public static float PrewetTempCorrectedTarget
        {
            get
            {
                double TemperatureCorrection = GetTempMultiplier();
                return Convert.ToSingle(Math.Round(ClassGlobal.CurrentRecipe.PreWetTarget + TemperatureCorrection, 1));
            }
        }

        /// <summary>
        /// Recipe moisture target plus the temperature correction, rounded to one decimal. The main
        /// water closed loop, the calculation and the final tolerance check all use it, and it is
        /// logged as the batch target.
        /// </summary>
        public static float TempCorrectedTarget
        {
            get
            {
                double TemperatureCorrection = GetTempMultiplier();
                return Convert.ToSingle(Math.Round(ClassGlobal.CurrentRecipe.MoistureTarget + TemperatureCorrection, 1));
            }
        }

        /// <summary>
        /// Lets valves work during a pause so trim water can be added. It also stops the leak check
        /// from pausing the batch.
        /// </summary>
        public static bool TrimActive
        {
            get
            {
                return trimactive;
            }
            set
            {
                trimactive = value;
            }
        }

        #endregion

        /// <summary>
        /// MixLog row made at the start of the batch. RecordTraceData fills it from the log entry
        /// at the end.
        /// </summary>
        static DataRow mixRow;
        #endregion

        #region Mixes

        /// <summary>
        /// Placeholder mixers for the static constructor and Initialize. Cycle replaces all four
        /// with recipe-based instances at the start of each batch.
        /// </summary>
        public static ClassMix InitialMixer = new ClassMix(0, 0, 0, default(SensorClass.Sensor.Mode));
        public static ClassMix PrewetMixer = new ClassMix(0, 0, 0, default(SensorClass.Sensor.Mode));
        public static ClassMix DryMixer = new ClassMix(0, 0, 0, default(SensorClass.Sensor.Mode));
        public static ClassMix WetMixer = new ClassMix(0, 0, 0, default(SensorClass.Sensor.Mode));

        #endregion

        /// <summary>
        /// Cement wait stopwatch. The dialog shows time left through CementTimeoutRemaining.
        /// </summary>
        public static ClassChronoMeter WaitingForCementTime = new ClassChronoMeter();

        public static bool UpdatingMixlogData = false;
        #endregion
        #region Methods

        #region Prewet Cycle

        /// <summary>
        /// Tank amount at the start of the current weighed dose or closed-loop addition.
        /// </summary>
        private static double weighedwatertare;
        private static double autousstart;
        private static TimeSpan waittime;
        private static int currentmixextensiontime;

        private static bool secondstagewater = false;
        private static bool averagingreading = false;

        private static double totalwater;
        private static double prewetwater;
        private static double firstwater;
        private static double mainwater;
        private static double manualtrim;
        private static double totalmanualtrim;
        #endregion

        private static bool trimactive = false;

        #region Errors and Mix Control Functions
        /// <summary>
        /// Runs when auto-tracking has not settled within the mix time. It raises the alarm, pauses
        /// and asks the operator. Yes doubles the mixer's TotalMixTime (60 s becomes 120 s) and
        /// returns true so Mix runs again. Both answers resume the cycle.
        /// </summary>
        private static bool ExtendMixTime(ClassMix Mixer)
        {
            FrmCustomMessageBox frmMixTimeReached = new FrmCustomMessageBox(rm.GetString("MaxMixTimeReachedTitleText", ClassGlobal.Culture), rm.GetString("MaxMixTimeReachedDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
            ClassAlarm.MaxMixTimeReached = true;
            PauseCycle();
            frmMixTimeReached.ShowDialog();
            if (frmMixTimeReached.Result == FrmCustomMessageBox.MBResult.Yes)
            {
                Mixer.TotalMixTime += Mixer.TotalMixTime;
                ResumeCycle();
                return true;
            }
            else
            {
                ResumeCycle();
                return false;
            }
        }

        /// <summary>
        /// Runs one phase mix unless aborted. Without auto-tracking the mixer runs once. With it,
        /// the mix repeats while the operator keeps extending the time and tracking has still not
        /// succeeded. A zero TotalMixTime with auto-tracking runs no mix at all.
        /// </summary>
        private static void Mix(ClassMix Mixer)
        {
            if (!MixAbort)
            {
                if (Mixer.AutoTrack != 0)
                {
                    bool ContinueMixing = false;
                    if (Mixer.TotalMixTime != 0)
                    {
                        do
                        {
                            Mixer.Mix();
                            if ((!Mixer.AutoTrackSuccess) && (!MixAbort))
                            {
                                ContinueMixing = ExtendMixTime(Mixer);
                            }

                        } while ((!MixAbort) && ((ContinueMixing && (!Mixer.AutoTrackSuccess))));

                    }
                }
                else
                {
                    Mixer.Mix();
                }
            }

        }

        /// <summary>
        /// Water needed = DryWeight × Gain × (Target − CurrentValue) / 100, stored in
        /// CalculatedWater. Example: 1000 × 1.2 × (8.0 − 6.5) / 100 = 18. The result is set to 0
        /// only when it is negative even after adding the recipe trim: −5 with trim 2 gives 0, but
        /// −1 with trim 2 is returned as −1.
        /// </summary>
        private static double CalculateWater(float Gain, float Target, float CurrentValue)
        {
            CalculatedWater = ClassGlobal.CurrentRecipe.DryWeight * Gain * (Target - CurrentValue) / 100;
            if (CalculatedWater + ClassGlobal.CurrentRecipe.WaterTrim < 0)
            {
                CalculatedWater = 0;
            }
            return CalculatedWater;
        }
        #endregion

        #region Async Methods

        private static void CommitToMixtraceTable()
        {
            ClassMixTrace.AddToDatabase();

        }

        /// <summary>
        /// Timer callback, once a second. More than two meter pulses since the last tick count as
        /// flow. Flow during prewet or main water is expected. In Standby it only raises the alarm.
        /// In any other phase it logs, raises the alarm and pauses, but only after the phase
        /// stopwatch has run 5 s and only when trim is not active.
        /// </summary>
        private static void ValveLeakCheck(object EventState)
        {
            if ((ClassGlobal.CurrentSystemParameters.LeakingWaterValveAlarmEnable) && (ClassGlobal.HC06IO.WaterMeter.Count > WaterMeterCount + 2))
            {
                switch (MixPhase)
                {
                    case MixStatus.Prewet:
                        break;

                    case MixStatus.MainWaterAddition:
                        break;

                    case MixStatus.Standby:
                        ClassAlarm.LeakingWaterValve = true;
                        break;

                    default:
                        if ((PhaseMixTime.Elapsed.TotalSeconds > 5) && (!TrimActive))
                        {
                            currentmixlog.LeakingWaterValve = true;
                            ClassAlarm.LeakingWaterValve = true;
                            PauseCycle();
                        }
                        break;
                }
            }
            // The count is saved every tick, so each check looks at one second of pulses.
            WaterMeterCount = ClassGlobal.HC06IO.WaterMeter.Count;

            // In volumetric mode the same callback keeps the display figures current outside the
            // dosing loops: meter water during the initial and prewet mixes counts as prewet,
            // water during dry and wet mixes counts as main, and water in other states counts as
            // trim.
            if (ClassGlobal.CurrentSystemParameters.WaterMode == WaterModeType.Metered)
            {
                switch (mixphase)
                {
                    case MixStatus.Prewet:
                    case MixStatus.WaitingForCement:
                    case MixStatus.MainWaterAddition:
                        break;

                    case MixStatus.InitialMix:
                    case MixStatus.PrewetMix:
                        PrewetWater = ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset;
                        break;

                    case MixStatus.DryMix:
                    case MixStatus.WetMix:
                        // Main water during a mix is the whole batch meter minus prewet and trim,
                        // plus firstwater. Example: meter 60, prewet 12 and trim 3 give 45.
                        MainWater = ClassGlobal.HC06IO.WaterMeter.Volume + firstwater - PrewetWater - TotalManualTrim;
                        break;

                    case MixStatus.MixComplete:
                    case MixStatus.Paused:
                        if ((prepausestatus == MixStatus.WetMix) || (prepausestatus != MixStatus.MixComplete))
                        {
                            manualtrim = ClassGlobal.HC06IO.WaterMeter.Volume - WaterMeterOffset;
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Runs every 100 ms. Volumetric takes the whole batch meter volume, weighed takes the tank
        /// loss since the batch began, and timed is left to the dosing methods.
        /// </summary>
        static void TotalWaterUpdate(object EventState)
        {
            if (ClassGlobal.CurrentSystemParameters.WaterMode == WaterModeType.Metered)
            {
                totalwater = ClassGlobal.HC06IO.WaterMeter.Volume;
            }
            else if (ClassGlobal.CurrentSystemParameters.WaterMode == WaterModeType.Weighed)
            {
                totalwater = OriginalWeighedWaterTare - ClassGlobal.GetWaterAmount();
            }


            // A batch running over 3600 s (one hour) on the batch clock is aborted.
            if (mixtime.TotalSeconds > 3600)
            {
                MixAbort = true;
            }
        }
        #endregion
        #region Variables
        #region General
        /// <summary>
        /// Passed pre-set batch time
        /// </summary>
        private static int wateradditiontime;
        #endregion

        #endregion
        #region Trace data history
        /// <summary>
        /// Runs every second while a batch runs. It updates the batch clock from CycleStartTime and
        /// starts RecordTraceData only when no trace thread is still running.
        /// </summary>
        private static void timerproc(object EventState)
        {
            mixtime = MPK_Calendar.TimeZoneInformation.GetLocalTime() - CycleStartTime;
            if (RecordMixTraceThread == null)
            {
                RecordMixTraceThread = new Thread(RecordTraceData);
                RecordMixTraceThread.Start();
            }
            else if (!RecordMixTraceThread.IsAlive)
            {
                try
                {
                    RecordMixTraceThread = new Thread(RecordTraceData);
                    RecordMixTraceThread.Start();
                }
                catch (Exception ex)
                {
                    // We are not worried about this unfinished thread failing 
                    // due to inability to update/get locked database trace record.
                    ClassShutdown.WriteStackTraceErrorToTextFile(ex);
                }
            }
        }

        /// <summary>
        /// Maintaining the Mixtrace DataTable
        /// </summary>
        private static void RecordTraceData()
        {
            // Trace points are added only during the first ten minutes of a batch, and not while
            // the end-of-batch write is pending.
            if ((mixtime.TotalMinutes < 10) && (!DeletingOldRecords))
            {
                ClassMixTrace.AddMixTraceRecord(nextMixLogNumber);
            }

            // Trace points in memory are written to the database about once a minute.
            if ((DateTime.Now - LastMixTraceCommit).TotalSeconds > 60)
            {
                if (!DeletingOldRecords)
                {
                    ClassMixTrace.AddToDatabase();
                }
                LastMixTraceCommit = DateTime.Now;
            }
            // End-of-batch step started by Cycle: writes remaining trace data, creates the MixLog
            // entry from the batch log, saves recipe and system settings, starts archiving if it
            // is free, and clears the flag so Cycle can finish.
            if (DeletingOldRecords)
            {
                ClassMixTrace.AddToDatabase();
                currentmixlog.CreateMixLogEntry(mixRow);
                ClassGlobal.CurrentRecipe.SaveWaterControlParams();
                ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();
                if (!archiver.IsBusy)
                {
                    archiver.RunWorkerAsync();
                }
                DeletingOldRecords = false;
            }
        }

        #endregion
        /// <summary>
        /// The batch itself, on its own thread. It reloads settings, remembers the recipe, zeroes
        /// the meter, builds the four mixers from the recipe, runs the phases in order, fills the
        /// log, hands it to RecordTraceData, and resets. running is true for the whole call, which
        /// is what keeps RunCycle from starting a second batch.
        /// </summary>
        private static void Cycle()
        {
            running = true;
            ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();
            ClassGlobal.CurrentRecipe.LoadRecipeMetric(ClassGlobal.CurrentRecipe.RecipeNumber);
            Hydro_Control_VI.Properties.Settings.Default.LastRecipe = ClassGlobal.CurrentRecipe.RecipeNumber;
            Hydro_Control_VI.Properties.Settings.Default.Save();
            ClassGlobal.HC06IO.WaterMeter.Reset();
            WaterMeterOffset = 0;
            // Batch clock start. timerproc measures mixtime from it, and the log uses it as the
            // entry date.
            CycleStartTime = DateTime.Now;

            if (CycleStartEvent != null)
                CycleStartEvent.Invoke();

            Initialize();
            // Each mixer is built from the recipe. With auto-tracking it takes the recipe's local
            // time and deviation, or the system values with the deviation converted from moisture
            // to unscaled units. Without auto-tracking it takes the system averaging time. All use
            // the recipe's unscaled mode.
            if (ClassGlobal.CurrentRecipe.ATInitialEnable)
            {
                if (ClassGlobal.CurrentRecipe.LocalATEnabled)
                {
                    InitialMixer = new ClassMix(ClassGlobal.CurrentRecipe.InitialMixTime, Convert.ToInt32(ClassGlobal.CurrentRecipe.LocalATInitialMixTime), ClassGlobal.CurrentRecipe.LocalATInitialMixDev, 1000, (Mode)ClassGlobal.CurrentRecipe.RecipeUnscaledMode);
                }
                else
                {
                    InitialMixer = new ClassMix(ClassGlobal.CurrentRecipe.InitialMixTime, Convert.ToInt32(ClassGlobal.CurrentSystemParameters.SystemATInitialMixTime), Convert.ToDouble(ClassGlobal.CurrentRecipe.ConvertMoistureToUSNoOffset(MoistureCalcValues.Initial, ClassGlobal.CurrentSystemParameters.SystemATDryDev)), 1000, (Mode)ClassGlobal.CurrentRecipe.RecipeUnscaledMode);
                }
            }
            else
            {
                InitialMixer = new ClassMix(ClassGlobal.CurrentRecipe.InitialMixTime, ClassGlobal.CurrentSystemParameters.AveragingTime, 1000, (Mode)ClassGlobal.CurrentRecipe.RecipeUnscaledMode);
            }
            if (ClassGlobal.CurrentRecipe.ATPrewetEnable)
            {
                if (ClassGlobal.CurrentRecipe.LocalATEnabled)
                {
                    PrewetMixer = new ClassMix(ClassGlobal.CurrentRecipe.PreWetMixTime, Convert.ToInt32(ClassGlobal.CurrentRecipe.LocalATPrewetMixTime), ClassGlobal.CurrentRecipe.LocalATPrewetMixDev, 1000, (Mode)ClassGlobal.CurrentRecipe.RecipeUnscaledMode);
                }
                else
                {
                    PrewetMixer = new ClassMix(ClassGlobal.CurrentRecipe.PreWetMixTime, Convert.ToInt32(ClassGlobal.CurrentSystemParameters.SystemATPrewetMixTime), Convert.ToDouble(ClassGlobal.CurrentRecipe.ConvertMoistureToUSNoOffset(MoistureCalcValues.Initial, ClassGlobal.CurrentSystemParameters.SystemATPrewetDev)), 1000, (Mode)ClassGlobal.CurrentRecipe.RecipeUnscaledMode);
                }
            }
            else
            {
                PrewetMixer = new ClassMix(ClassGlobal.CurrentRecipe.PreWetMixTime, ClassGlobal.CurrentSystemParameters.AveragingTime, 1000, (Mode)ClassGlobal.CurrentRecipe.RecipeUnscaledMode);
            }
            if (ClassGlobal.CurrentRecipe.ATDryEnable)
            {
                if (ClassGlobal.CurrentRecipe.LocalATEnabled)
                {
                    DryMixer = new ClassMix(ClassGlobal.CurrentRecipe.MaxDryMixingTime, ClassGlobal.CurrentRecipe.LocalATDryMixTime, ClassGlobal.CurrentRecipe.LocalATDryMixDev, 1000, (Mode)ClassGlobal.CurrentRecipe.RecipeUnscaledMode);
                }
                else
                {
                    DryMixer = new ClassMix(ClassGlobal.CurrentRecipe.MaxDryMixingTime, Convert.ToInt32(ClassGlobal.CurrentSystemParameters.SystemATDryMixTime), Convert.ToDouble(ClassGlobal.CurrentRecipe.ConvertMoistureToUSNoOffset(MoistureCalcValues.Dry, ClassGlobal.CurrentSystemParameters.SystemATDryDev)), 1000, (Mode)ClassGlobal.CurrentRecipe.RecipeUnscaledMode);
                }
            }
            else
            {
                DryMixer = new ClassMix(ClassGlobal.CurrentRecipe.MaxDryMixingTime, ClassGlobal.CurrentSystemParameters.AveragingTime, 1000, (Mode)ClassGlobal.CurrentRecipe.RecipeUnscaledMode);
            }
            if (ClassGlobal.CurrentRecipe.ATWetEnable)
            {
                if (ClassGlobal.CurrentRecipe.LocalATEnabled)
                {
                    WetMixer = new ClassMix(ClassGlobal.CurrentRecipe.MaxWetMixingTime, ClassGlobal.CurrentRecipe.LocalATWetMixTime, ClassGlobal.CurrentRecipe.LocalATWetMixDev, 1000, (Mode)ClassGlobal.CurrentRecipe.RecipeUnscaledMode);
                }
                else
                {
                    WetMixer = new ClassMix(ClassGlobal.CurrentRecipe.MaxWetMixingTime, Convert.ToInt32(ClassGlobal.CurrentSystemParameters.SystemATWetMixTime), Convert.ToDouble(ClassGlobal.CurrentRecipe.ConvertMoistureToUSNoOffset(MoistureCalcValues.Wet, ClassGlobal.CurrentSystemParameters.SystemATWetDev)), 1000, (Mode)ClassGlobal.CurrentRecipe.RecipeUnscaledMode);
                }
            }
            else
            {
                WetMixer = new ClassMix(ClassGlobal.CurrentRecipe.MaxWetMixingTime, ClassGlobal.CurrentSystemParameters.AveragingTime, 1000, (Mode)ClassGlobal.CurrentRecipe.RecipeUnscaledMode);
            }

            LastMixTraceCommit = DateTime.Now;
            // The batch counter wraps before 32000. Example: 31998 becomes 31999, and 31999 goes
            // back to 0.
            if (ClassGlobal.CurrentRecipe.BatchCounter + 1 < 32000)
            {
                ClassGlobal.CurrentRecipe.BatchCounter++;
            }
            else
            {
                ClassGlobal.CurrentRecipe.BatchCounter = 0;
            }
            ClassGlobal.CurrentRecipe.SaveWaterControlParams();
            // With AdmixMode MainOnly the admix output is Active from the start of the batch.
            if (!MixAbort && ClassGlobal.CurrentSystemParameters.AdmixMode == AdmixModeType.AllAdmixings)
            {
                ClassGlobal.HC06IO.Admix.Status = hwState.Active;
            }

            // The new row provides the ID for this batch's trace records. It is added to the log
            // table only at the end.
            mixRow = ClassGlobal.HC06DataSet.Tables["MixLog"].NewRow();
            nextMixLogNumber = (int)mixRow["ID"];

            // A batch does not record trace data while the previous batch's archiving is still
            // running.
            while (ClassGlobal.IsArchiving)
            {
                Thread.Sleep(10);
            }

            // Drives the batch clock and trace recording every second until it is disposed after
            // the log is written.
            Timer TimerDelegate = new Timer(timerproc, null, 0, 1000);
            InitialMixCycle();
            PrewetWaterAddition();
            PreWetMixCycle();
            // Prewet tolerance is checked only when prewet used the sensor (Auto or Calculation).
            if (ClassGlobal.CurrentRecipe.PreWetMode != ControlMode.Preset)
            {
                MixToleranceCheck(currentmixlog.PrewetMixValue, PrewetTempCorrectedTarget);
            }
            WaitingForCementCycle();
            if (DryMixStartEvent != null)
                DryMixStartEvent.Invoke();
            DryMixCycle();
            // After dry mix, everything counted so far, including water the leak check and mixes
            // booked, is taken as prewet water.
            PrewetWater = TotalWater;
            Cycles = 1;
            // Preset batches repeat main water and wet mix CycleLoops times. Auto and Calculation
            // always stop after one pass, and abort stops at once.
            while (Cycles <= ClassGlobal.CurrentSystemParameters.CycleLoops)
            {
                if (!MixAbort)
                    MainWaterAddition();

                if (!MixAbort)
                    WetMixCycle();

                if ((ClassGlobal.CurrentRecipe.MainControlMethod != ControlMode.Preset) || (MixAbort))
                    break;

                Cycles++;
            }
            // The final wet mix reading is checked against the corrected target before mix
            // complete, which blocks until the batch is reset.
            MixToleranceCheck(currentmixlog.WetMixValue, TempCorrectedTarget);
            MixComplete();
            currentmixlog.EntryDate = CycleStartTime;
            currentmixlog.RecipeNumber = ClassGlobal.CurrentRecipe.RecipeNumber;
            currentmixlog.BatchNumber = ClassGlobal.CurrentRecipe.BatchCounter;
            currentmixlog.TargetValue = TempCorrectedTarget;
            currentmixlog.DryWeight = ClassGlobal.CurrentRecipe.DryWeight;
            currentmixlog.CementWeight = ClassGlobal.CurrentRecipe.CementWeight;
            currentmixlog.PrewetMoistureGain = ClassGlobal.CurrentRecipe.PrewetMoistureGain;
            currentmixlog.PrewetMoistureOffset = ClassGlobal.CurrentRecipe.PrewetMoistureOffset;
            currentmixlog.MoistureGain1 = ClassGlobal.CurrentRecipe.MoistureGain1;
            currentmixlog.MoistureOffset1 = ClassGlobal.CurrentRecipe.MoistureOffset1;
            currentmixlog.MoistureGain2 = ClassGlobal.CurrentRecipe.MoistureGain2;
            currentmixlog.MoistureOffset2 = ClassGlobal.CurrentRecipe.MoistureOffset2;
            currentmixlog.CalcGain = ClassGlobal.CurrentRecipe.CalcGain;
            currentmixlog.CalcOffset = ClassGlobal.CurrentRecipe.CalcOffset;
            currentmixlog.AutoTrackInitial = ClassGlobal.CurrentRecipe.ATInitialEnable;
            currentmixlog.AutoTrackPrewet = ClassGlobal.CurrentRecipe.ATPrewetEnable;
            currentmixlog.AutoTrackDry = ClassGlobal.CurrentRecipe.ATDryEnable;
            currentmixlog.AutoTrackWet = ClassGlobal.CurrentRecipe.ATWetEnable;
            if (ClassGlobal.CurrentRecipe.LocalAutoLoopEnabled)
            {
                currentmixlog.ProportionalGain = ClassGlobal.CurrentRecipe.LocalProprtionalGain;
                currentmixlog.IntegralGain = ClassGlobal.CurrentRecipe.LocalIntegralGain;
                currentmixlog.DerivativeGain = ClassGlobal.CurrentRecipe.LocalDerivativeGain;
            }
            else
            {
                currentmixlog.ProportionalGain = ClassGlobal.CurrentSystemParameters.SystemProportionalGain;
                currentmixlog.IntegralGain = ClassGlobal.CurrentSystemParameters.SystemIntegralGain;
                currentmixlog.DerivativeGain = ClassGlobal.CurrentSystemParameters.SystemDerivativeGain;
            }
            currentmixlog.PrewetControlMethod = ClassGlobal.CurrentRecipe.PreWetMode.ToString();
            currentmixlog.ControlMethod = ClassGlobal.CurrentRecipe.MainControlMethod.ToString();
            currentmixlog.PreWetWater = Convert.ToSingle(PrewetWater);
            currentmixlog.MainWater = Convert.ToSingle(MainWater);
            currentmixlog.TotalWater = Convert.ToSingle(totalwater);
            currentmixlog.ManualTrim = Convert.ToSingle(TotalManualTrim);
            // Addition error = total water − (prewet + expected main + trim), rounded to one
            // decimal. The expected main is the calculated amount, or the measured main water in
            // Auto. Example: 60 − (12 + 45 + 2) = 1.0.
            if (ClassGlobal.CurrentRecipe.MainControlMethod != ControlMode.Auto)
            {
                currentmixlog.AdditionError = Convert.ToSingle(Math.Round(totalwater - (PrewetWater + currentmixlog.CalculatedWater + TotalManualTrim), 1));
            }
            else
            {
                currentmixlog.AdditionError = Convert.ToSingle(Math.Round(totalwater - (PrewetWater + MainWater + TotalManualTrim), 1));
            }
            if (ClassGlobal.HC06IO.AnalogueIn2.LoopType != hwLoopType.FourToTwenty)
            {
                currentmixlog.MixTemperature = Convert.ToSingle(ClassGlobal.MixerSensor.ResonatorTemperature);
            }
            else
            {
                currentmixlog.MixTemperature = Convert.ToSingle(ClassGlobal.HC06IO.AnalogueIn2.ScaledValue);
            }

            currentmixlog.TotalTime = Convert.ToInt32(mixtime.TotalSeconds);
            // Water in the mix = DryWeight × wet moisture / 100, and the ratio divides it by the
            // cement weight. Example: 1000 × 8 % = 80, and 80 / 200 gives 0.40. Zero cement gives
            // 0 instead of dividing by zero.
            double TotalDryWater = ClassGlobal.CurrentRecipe.DryWeight * ((ClassGlobal.CurrentRecipe.ConvertUSToMoisture(MoistureCalcValues.Wet, currentmixlog.WetMixValue) + 100) / 100 - 1);
            if (ClassGlobal.CurrentRecipe.CementWeight != 0)
            {
                currentmixlog.WCRatio = Convert.ToSingle(Math.Round(TotalDryWater / Convert.ToDouble(ClassGlobal.CurrentRecipe.CementWeight), 2));
            }
            else
            {
                currentmixlog.WCRatio = 0;
            }
            currentmixlog.AdmixEnablePercentage = ClassGlobal.CurrentRecipe.AdmixEnablePercentage;
            currentmixlog.PresetType = ClassGlobal.CurrentRecipe.PresetType;
            // The log is not handed over while the mix log is being loaded elsewhere.
            while (ClassGlobal.MixLogLoading)
            {
                Thread.Sleep(10);
            }
            // Hands the finished log to RecordTraceData, which the one-second timer starts, and
            // waits until it has written the row and cleared the flag. Only then is the timer
            // stopped and the state reset.
            DeletingOldRecords = true;
            while (DeletingOldRecords)
            {
                Thread.Sleep(10);
            }
            TimerDelegate.Dispose();
            Initialize();
            running = false;
            if (MixCycleCompleted != null)
                MixCycleCompleted.Invoke();
        }

        #endregion


        #endregion

    }
}
