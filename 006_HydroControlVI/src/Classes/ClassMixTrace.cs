/*
 * Does two jobs: it records mix traces and it calibrates recipes. AddMixTraceRecord is called with
 * a mix-log ID. It snapshots the latest sensor readings, the water-control phase, the valve states
 * and the water total into a new MixTrace row of the shared global DataSet, then pushes that table
 * to the database file. AddToDatabase only does the push. CalibrateMix takes a finished MixLog row
 * and picks the unscaled readings for the chosen sensor mode. It checks them and computes
 * straight-line gains and offsets, so that gain × unscaled + offset gives the target moisture. It
 * then writes the results, control modes and targets into the logged recipe, saves it, marks the
 * row as that recipe's calibration mix and saves MixLog.
 */
using System;
using System.Linq;
using HC06Support;
using System.Windows.Forms;
using System.Data;
using SensorClass;

namespace Hydro_Control_VI.Classes
{
    public class ClassMixTrace
    {
        /// <summary>
        /// The UsingPrewet variants measure the main-stage water response from the prewet reading
        /// instead of the dry-mix reading. Every type containing Prewet also derives the prewet
        /// gain and offset.
        /// </summary>
        public enum CalibrationType
        {
            Prewet, Main, PrewetAndMain, MainUsingPrewet, PrewetAndMainUsingPrewet
        }

        /// <summary>
        /// Enumeration of calibration outcome. 
        /// </summary>
        public enum CalibrationResult
        {
            DryMixTimeFail,
            WetMixTimeFail,
            UnscaledDifFail,
            WaterAdditionFail,
            DryWeightFail,
            AlarmFail,
            Success
        }
        /// <summary>
        /// Internal consistancy structure to hold calibration variables.
        /// </summary>
        public struct CalibReport
        {
            public int RecipeNumber;
            public double PrewetMoistureGain;
            public double PrewetMoistureOffset;
            public double MoistureGain1;
            public double MoistureOffset1;
            public double MoistureGain2;
            public double MoistureOffset2;
            /// <summary>
            /// CalcGain and CalcOffset form the single main line. The two numbered gain and offset
            /// pairs are the segments on either side of the switch point when the logged preset
            /// type is set, and copies of the single line otherwise.
            /// </summary>
            public double CalcGain;
            public double CalcOffset;
            public double PrewetWater;
            public double MainWater;
            public double Trim;
            /// <summary>
            /// Sum of the prewet, main and trim water used in the calculation.
            /// </summary>
            public double TotalWater;
            public double DryWeight;
            public double PrewetTarget;
            public double MainTarget;
            /// <summary>
            /// Sensor mode whose unscaled columns were read; it is also saved into the recipe as an
            /// integer.
            /// </summary>
            public SensorClass.Sensor.Mode RecipeMode;
        }
        /// <summary>
        /// Mix trace structure holding variables from a given point in time.
        /// </summary>
        public struct MixTraceRecord
        {
            /// <summary>
            /// Filled in AddMixTraceRecord and copied column by column into a MixTrace row; the
            /// struct itself is not stored.
            /// </summary>
            public int MixLog_ID;
            public int RecipeNumber;
            public int BatchNumber;
            public DateTime EntryTime;
            public float SensorValue;
            public float SensorValueModeF;
            public float SensorValueModeA;
            public float SensorValueModeV;
            public float SensorValueModeE;
            public float SensorValueModeI;
            /// <summary>
            /// Stored in the database as the integer value of Action.
            /// </summary>
            public Action CurrentAction;
            public float WaterAmount;
        }
        /// <summary>
        /// Enumeration of actions that can be performed during the mixing process. 
        /// </summary>
        public enum Action
        {
            /// <summary>
            /// Trace rows keep these members as integers. Existing members must not be reordered or
            /// removed, and new ones belong at the end, or stored traces would decode to the wrong
            /// action.
            /// </summary>
            PrewetMix, PrewetDone, CementIn, DryMixing, DryAutoTrack, DryAutoTrackComplete, CoarseAndFineValveOn, FineValveOnlyOn, WaterAdditionNoWater, WetMix, WetAutoTrack, WetAutoTrackComplete, Trimming, MixComplete, Reset, Paused, CementInFault, WaterMeterFault,
            LeakingWaterValve, NoWaterRequired, TooMuchWaterCalculated, PrewetTargetNotReached, MixTooWet, MixTooDry, MixTooWetAccepted, MixTooDryAccepted, MixTooWetRejected, MixTooDryRejected, WaterLimitReached, MaxDryMixTimeReached, MaxWetMixTimeReached, MixAborted, SensorFault, MixerBladesWorn, UnkownState,
            InitialMix, PrewetWater, PrewetCoarseAndFineValveOn, PrewetFineValveOnlyOn, PrewetWaterAdditionNoWater
        }

        /// <summary>
        /// Add the mix trace record to the active DataSet using the values given.
        /// </summary>
        /// <param name="MixLogID">The corresponding MixLog ID.</param>
        public static void AddMixTraceRecord(int MixLogID)
        {
            // Any exception while building or saving the snapshot ends the method without reaching
            // the caller.
            try
            {
                MixTraceRecord Mix;
                DataRow NewRow;

                //Setup Mix
                Mix.MixLog_ID = (int)MixLogID;
                // Time the snapshot is taken; the sensor values below are the last successful
                // readings, which may be older.
                Mix.EntryTime = System.DateTime.Now;
                Mix.RecipeNumber = ClassGlobal.CurrentRecipe.RecipeNumber;
                Mix.BatchNumber = ClassGlobal.CurrentRecipe.BatchCounter;
                // Values are rounded to two decimals here and again when the row is filled.
                Mix.SensorValue = Convert.ToSingle(Math.Round(ClassGlobal.LastSuccessfulUnscaled, 2));

                //MultiMode Sensor Trace Value
                if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
                {
                    Mix.SensorValueModeF = Convert.ToSingle(Math.Round(ClassGlobal.LastSuccessfulUnscaledModeF, 2));
                    Mix.SensorValueModeA = Convert.ToSingle(Math.Round(ClassGlobal.LastSuccessfulUnscaledModeA, 2));
                    Mix.SensorValueModeV = Convert.ToSingle(Math.Round(ClassGlobal.LastSuccessfulUnscaledModeV, 2));
                    Mix.SensorValueModeE = Convert.ToSingle(Math.Round(ClassGlobal.LastSuccessfulUnscaledModeE, 2));
                    Mix.SensorValueModeI = Convert.ToSingle(Math.Round(ClassGlobal.LastSuccessfulUnscaledModeI, 2));
                }
                else
                {
                    Mix.SensorValueModeF = 0;
                    Mix.SensorValueModeA = 0;
                    Mix.SensorValueModeV = 0;
                    Mix.SensorValueModeE = 0;
                    Mix.SensorValueModeI = 0;
                }

                //Setup Action
                switch (ClassWaterControl.MixPhase)
                {
                    case ClassWaterControl.MixStatus.InitialMix:
                        Mix.CurrentAction = ClassMixTrace.Action.InitialMix;
                        break;
                    case ClassWaterControl.MixStatus.Prewet:
                        // Coarse and fine both Active gives the two-valve action, and coarse Inactive with
                        // fine Active gives the fine-only action. Any other combination, including
                        // coarse Active with fine Inactive, is logged as addition without water.
                        if (ClassGlobal.HC06IO.CoarseValve.Status == HardwareClass.GenericHydroControl.hwState.Active && ClassGlobal.HC06IO.FineValve.Status == HardwareClass.GenericHydroControl.hwState.Active)
                        {
                            Mix.CurrentAction = ClassMixTrace.Action.PrewetCoarseAndFineValveOn;
                        }
                        else if (ClassGlobal.HC06IO.CoarseValve.Status == HardwareClass.GenericHydroControl.hwState.Inactive && ClassGlobal.HC06IO.FineValve.Status == HardwareClass.GenericHydroControl.hwState.Active)
                        {
                            Mix.CurrentAction = ClassMixTrace.Action.PrewetFineValveOnlyOn;
                        }
                        else
                        {
                            Mix.CurrentAction = ClassMixTrace.Action.PrewetWaterAdditionNoWater;
                        }
                        break;
                    case ClassWaterControl.MixStatus.PrewetMix:
                        Mix.CurrentAction = ClassMixTrace.Action.PrewetMix;
                        break;
                    case ClassWaterControl.MixStatus.WaitingForCement:
                        Mix.CurrentAction = ClassMixTrace.Action.PrewetDone;
                        break;
                    case ClassWaterControl.MixStatus.DryMix:
                        Mix.CurrentAction = ClassMixTrace.Action.DryMixing;
                        break;
                    case ClassWaterControl.MixStatus.MainWaterAddition:
                        // Same valve mapping as the prewet phase, using the main-stage actions.
                        if (ClassGlobal.HC06IO.CoarseValve.Status == HardwareClass.GenericHydroControl.hwState.Active && ClassGlobal.HC06IO.FineValve.Status == HardwareClass.GenericHydroControl.hwState.Active)
                        {
                            Mix.CurrentAction = ClassMixTrace.Action.CoarseAndFineValveOn;
                        }
                        else if (ClassGlobal.HC06IO.CoarseValve.Status == HardwareClass.GenericHydroControl.hwState.Inactive && ClassGlobal.HC06IO.FineValve.Status == HardwareClass.GenericHydroControl.hwState.Active)
                        {
                            Mix.CurrentAction = ClassMixTrace.Action.FineValveOnlyOn;
                        }
                        else
                        {
                            Mix.CurrentAction = ClassMixTrace.Action.WaterAdditionNoWater;
                        }
                        break;
                    case ClassWaterControl.MixStatus.WetMix:
                        Mix.CurrentAction = ClassMixTrace.Action.WetMix;
                        break;
                    case ClassWaterControl.MixStatus.MixComplete:
                        Mix.CurrentAction = ClassMixTrace.Action.MixComplete;
                        break;
                    case ClassWaterControl.MixStatus.Paused:
                        Mix.CurrentAction = ClassMixTrace.Action.Paused;
                        break;
                    // Any other phase value is recorded as UnkownState.
                    default:
                        Mix.CurrentAction = ClassMixTrace.Action.UnkownState;
                        break;
                }

                //Check for trimming
                if (ClassWaterControl.TrimActive && (ClassGlobal.HC06IO.FineValve.Status == HardwareClass.GenericHydroControl.hwState.Active))
                {
                    Mix.CurrentAction = ClassMixTrace.Action.Trimming;
                }

                //Setup Remaining parameters
                Mix.WaterAmount = Convert.ToSingle(Math.Round(ClassWaterControl.TotalWater, 2));
                
                //Create new row
                NewRow = ClassGlobal.HC06DataSet.Tables["MixTrace"].NewRow();
                NewRow["MixLog_ID"] = Mix.MixLog_ID;
                NewRow["RecipeNumber"] = Mix.RecipeNumber;
                NewRow["BatchNumber"] = Mix.BatchNumber;
                NewRow["EntryTime"] = Mix.EntryTime;
                NewRow["SensorValue"] = System.Math.Round(Mix.SensorValue, 2);
                NewRow["SensorValueModeF"] = System.Math.Round(Mix.SensorValueModeF, 2);
                NewRow["SensorValueModeA"] = System.Math.Round(Mix.SensorValueModeA, 2);
                NewRow["SensorValueModeV"] = System.Math.Round(Mix.SensorValueModeV, 2);
                NewRow["SensorValueModeE"] = System.Math.Round(Mix.SensorValueModeE, 2);
                NewRow["SensorValueModeI"] = System.Math.Round(Mix.SensorValueModeI, 2);
                NewRow["Action"] = Convert.ToInt32(Mix.CurrentAction);
                NewRow["WaterAmount"] = Mix.WaterAmount;

                lock (ClassGlobal.HC06DataSet.Tables["MixTrace"])
                {
                    //Add new row to end of table
                    ClassGlobal.HC06DataSet.Tables["MixTrace"].Rows.Add(NewRow);
                    // The row just added is the last one, so this ends its edit before the table
                    // is saved.
                    ClassGlobal.HC06DataSet.Tables["MixTrace"].Rows[ClassGlobal.HC06DataSet.Tables["MixTrace"].Rows.Count - 1].EndEdit();
                }
                //Add to the database
                DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "MixTrace", "Dalvevio");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Add the dataset to the database.
        /// </summary>
        public static void AddToDatabase()
        {
            // Saves any pending MixTrace changes without adding a row.
            HC06Support.DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "MixTrace", "Dalvevio");
        }
        /// <summary>
        /// Method used to calculate all relevant calibration variables in the form of a CalibReport and a CalibrationResult.
        /// </summary>
        /// <param name="CalibrationTypeToUse">The calibration type to use.</param>
        /// <param name="MixLogRow">The MixLogRow the calculations should be made from.</param>
        /// <param name="Trim">The trim water to be used in the calculations.</param>
        /// <param name="DryWeight">The dry weight to be used in the calculations.</param>
        /// <param name="PrewetTarget">The prewet target moisture the mixer will be calibrated to.</param>
        /// <param name="MainTarget">The main target moisture the mixer will be calibrated to.</param>
        /// <param name="CalibrationReport">Out: CalibrationReport containing each variable calculated during the process.</param>
        public ClassMixTrace.CalibrationResult CalibrateMix(ClassMixTrace.CalibrationType CalibrationTypeToUse, DataRow MixLogRow, double Trim, double DryWeight, double PrewetTarget, double MainTarget, Sensor.Mode SensorMode, out CalibReport CalibrationReport)
        {
            // Assigned first, so every early return hands back an all-zero report.
            CalibrationReport = new CalibReport();
            //Setup Variables
            double InitialMixValue = (double)MixLogRow["InitialMixValue"];
            double PrewetMixValue = (double)MixLogRow["PrewetMixValue"];
            double DryMixValue = (double)MixLogRow["DryMixValue"];
            double WetMixValue = (double)MixLogRow["WetMixValue"];
            double PrewetWater = (double)MixLogRow["PrewetWater"];
            double MainWater = (double)MixLogRow["MainWater"];
            double SwitchCalPoint = (double)MixLogRow["SwitchCalPoint"];
            double AdmixEnablePercentage = (double)MixLogRow["AdmixEnablePercentage"];
            // When true, the main stage is calibrated as two segments split at SwitchCalPoint,
            // with AdmixEnablePercentage of the main water assigned to the first segment.
            bool PresetType = (bool)MixLogRow["PresetType"];
            // Default wet value for the second segment's offset; it is replaced by the
            // trim-adjusted value whenever a main gain is calculated.
            double CalculatedMixValue = WetMixValue;
            double CalculatedSwitchCalPoint = SwitchCalPoint;
            CalibrationResult Result = CalibrationResult.Success;
            // Loaded from the logged recipe number, so calibration updates that recipe, which need
            // not be the one currently running.
            ClassRecipe Rec = new ClassRecipe();

            //Load recipe
            Rec.LoadRecipeMetric((int)MixLogRow["RecipeNumber"]);

            //Retrieve use unscaled values
            switch (SensorMode)
            {
                case Sensor.Mode.US_Mode1:
                    InitialMixValue = (double)MixLogRow["InitialMixValue"];
                    PrewetMixValue = (double)MixLogRow["PrewetMixValue"];
                    DryMixValue = (double)MixLogRow["DryMixValue"];
                    WetMixValue = (double)MixLogRow["WetMixValue"];
                    break;
                case Sensor.Mode.US_ModeF:
                    InitialMixValue = (double)MixLogRow["InitialMixValueModeF"];
                    PrewetMixValue = (double)MixLogRow["PrewetMixValueModeF"];
                    DryMixValue = (double)MixLogRow["DryMixValueModeF"];
                    WetMixValue = (double)MixLogRow["WetMixValueModeF"];
                    break;
                case Sensor.Mode.US_ModeA:
                    InitialMixValue = (double)MixLogRow["InitialMixValueModeA"];
                    PrewetMixValue = (double)MixLogRow["PrewetMixValueModeA"];
                    DryMixValue = (double)MixLogRow["DryMixValueModeA"];
                    WetMixValue = (double)MixLogRow["WetMixValueModeA"];
                    break;
                case Sensor.Mode.US_ModeV:
                    InitialMixValue = (double)MixLogRow["InitialMixValueModeV"];
                    PrewetMixValue = (double)MixLogRow["PrewetMixValueModeV"];
                    DryMixValue = (double)MixLogRow["DryMixValueModeV"];
                    WetMixValue = (double)MixLogRow["WetMixValueModeV"];
                    break;
                case Sensor.Mode.US_ModeE:
                    InitialMixValue = (double)MixLogRow["InitialMixValueModeE"];
                    PrewetMixValue = (double)MixLogRow["PrewetMixValueModeE"];
                    DryMixValue = (double)MixLogRow["DryMixValueModeE"];
                    WetMixValue = (double)MixLogRow["WetMixValueModeE"];
                    break;
                case Sensor.Mode.US_ModeI:
                    InitialMixValue = (double)MixLogRow["InitialMixValueModeI"];
                    PrewetMixValue = (double)MixLogRow["PrewetMixValueModeI"];
                    DryMixValue = (double)MixLogRow["DryMixValueModeI"];
                    WetMixValue = (double)MixLogRow["WetMixValueModeI"];
                    break;
            }

            //Dry weight checks
            if ((double)MixLogRow["DryWeight"] > 0)
            {
                DryWeight = (double)MixLogRow["DryWeight"];
            }
            else if (DryWeight <= 0)
            {
                Result = CalibrationResult.DryWeightFail;
                return Result;
            }

            //Check values for starting the calibration
            switch (CalibrationTypeToUse)
            {
                case CalibrationType.Prewet:
                    if (PrewetMixValue - InitialMixValue < 2)
                        Result = CalibrationResult.UnscaledDifFail;
                    if (PrewetWater <= 0)
                        Result = CalibrationResult.WaterAdditionFail;
                    break;
                case CalibrationType.Main:
                    if (WetMixValue - DryMixValue < 2)
                        Result = CalibrationResult.UnscaledDifFail;
                    if (MainWater <= 0)
                        Result = CalibrationResult.WaterAdditionFail;
                    break;
                case CalibrationType.PrewetAndMain:
                    if (PrewetMixValue - InitialMixValue < 2)
                        Result = CalibrationResult.UnscaledDifFail;
                    if (WetMixValue - DryMixValue < 2)
                        Result = CalibrationResult.UnscaledDifFail;
                    if (PrewetWater <= 0)
                        Result = CalibrationResult.WaterAdditionFail;
                    if (MainWater <= 0)
                        Result = CalibrationResult.WaterAdditionFail;
                    if (PrewetTarget > MainTarget) //If the product is more moist in the prewet stage than in the wet mix
                        Result = CalibrationResult.UnscaledDifFail;
                    break;
                case CalibrationType.MainUsingPrewet:
                    if (WetMixValue - PrewetMixValue < 2)
                        Result = CalibrationResult.UnscaledDifFail;
                    if (MainWater <= 0)
                        Result = CalibrationResult.WaterAdditionFail;
                    break;
                case CalibrationType.PrewetAndMainUsingPrewet:
                    if (PrewetMixValue - InitialMixValue < 2)
                        Result = CalibrationResult.UnscaledDifFail;
                    if (WetMixValue - PrewetMixValue < 2)
                        Result = CalibrationResult.UnscaledDifFail;
                    if (PrewetWater <= 0)
                        Result = CalibrationResult.WaterAdditionFail;
                    if (MainWater <= 0)
                        Result = CalibrationResult.WaterAdditionFail;
                    break;
            }

            //Return reason for failure
            if (Result != CalibrationResult.Success)
                return Result;

            //Calculate PrewetMoistureGain & PrewetMoistureOffset
            if ((CalibrationTypeToUse == CalibrationType.Prewet) || (CalibrationTypeToUse == CalibrationType.PrewetAndMain) || (CalibrationTypeToUse == CalibrationType.PrewetAndMainUsingPrewet))
            {
                CalibrationReport.PrewetMoistureGain = 100 * PrewetWater / ((PrewetMixValue - InitialMixValue) * DryWeight);
                CalibrationReport.PrewetMoistureOffset = PrewetTarget - (PrewetMixValue * CalibrationReport.PrewetMoistureGain);
            }

            //Calculate CalcGain & CalcOffset
            if ((CalibrationTypeToUse == CalibrationType.Main) || (CalibrationTypeToUse == CalibrationType.PrewetAndMain))
            {
                CalibrationReport.CalcGain = 100 * MainWater / ((WetMixValue - DryMixValue) * DryWeight);
                CalculatedMixValue = WetMixValue + ((Trim * 100) / (CalibrationReport.CalcGain) / DryWeight);
                CalibrationReport.CalcOffset = MainTarget - (CalculatedMixValue * CalibrationReport.CalcGain);
            }

            //Additional gains for prewet calibrations only
            if ((CalibrationTypeToUse == CalibrationType.MainUsingPrewet) || (CalibrationTypeToUse == CalibrationType.PrewetAndMainUsingPrewet))
            {
                CalibrationReport.CalcGain = 100 * MainWater / ((WetMixValue - PrewetMixValue) * DryWeight);
                CalculatedMixValue = WetMixValue + ((Trim * 100) / (CalibrationReport.CalcGain) / DryWeight);
                CalibrationReport.CalcOffset = MainTarget - (CalculatedMixValue * CalibrationReport.CalcGain);
            }

            //Determine Moisture gains for multiphase calibration
            if (CalibrationTypeToUse == CalibrationType.Prewet)
            {
                CalibrationReport.MoistureGain1 = CalibrationReport.PrewetMoistureGain;
                CalibrationReport.MoistureGain2 = CalibrationReport.PrewetMoistureGain;
                CalibrationReport.MoistureOffset1 = CalibrationReport.PrewetMoistureOffset;
                CalibrationReport.MoistureOffset2 = CalibrationReport.PrewetMoistureOffset;
                CalibrationReport.CalcGain = CalibrationReport.PrewetMoistureGain;
                CalibrationReport.CalcOffset = CalibrationReport.PrewetMoistureOffset;
            }
            else
            {
                // Two-segment example: 60 main water, 40 percent admix, 1000 dry weight, dry 40,
                // switch 55 and wet 70. Gain1 is 100×24/(15×1000) = 0.16 and gain2 is
                // 100×36/(15×1000) = 0.24.
                if (PresetType)
                {
                    CalibrationReport.MoistureGain1 = 100 * (MainWater * (AdmixEnablePercentage / 100)) / ((SwitchCalPoint - DryMixValue) * DryWeight);
                    CalibrationReport.MoistureGain2 = 100 * (MainWater * (1 - (AdmixEnablePercentage / 100))) / ((WetMixValue - SwitchCalPoint) * DryWeight);

                    CalculatedSwitchCalPoint = SwitchCalPoint + ((Trim * 100) / (CalibrationReport.CalcGain) / DryWeight);
                    CalibrationReport.MoistureOffset1 = MainTarget - (CalculatedSwitchCalPoint * CalibrationReport.MoistureGain1);
                    CalibrationReport.MoistureOffset2 = MainTarget - (CalculatedMixValue * CalibrationReport.MoistureGain2);
                }
                else
                {
                    // Without the preset split, both segments share the single main line.
                    CalibrationReport.MoistureGain1 = CalibrationReport.CalcGain;
                    CalibrationReport.MoistureGain2 = CalibrationReport.CalcGain;
                    CalibrationReport.MoistureOffset1 = CalibrationReport.CalcOffset;
                    CalibrationReport.MoistureOffset2 = CalibrationReport.CalcOffset;
                }
                // Main-only types compute no prewet line, so the prewet stage reuses segment 1.
                if ((CalibrationTypeToUse == CalibrationType.Main) || (CalibrationTypeToUse == CalibrationType.MainUsingPrewet))
                {
                    CalibrationReport.PrewetMoistureGain = CalibrationReport.MoistureGain1;
                    CalibrationReport.PrewetMoistureOffset = CalibrationReport.MoistureOffset1;
                }
            }

            //Fill calibration report
            CalibrationReport.RecipeNumber = (int)MixLogRow["RecipeNumber"];
            CalibrationReport.DryWeight = DryWeight;
            CalibrationReport.MainWater = MainWater;
            CalibrationReport.PrewetWater = PrewetWater;
            CalibrationReport.Trim = Trim;
            CalibrationReport.TotalWater = PrewetWater + MainWater + Trim;
            CalibrationReport.PrewetTarget = PrewetTarget;
            CalibrationReport.MainTarget = MainTarget;
            CalibrationReport.RecipeMode = SensorMode;

            //Write results to a new calibration mix
            Rec.DryWeight = Convert.ToSingle(CalibrationReport.DryWeight);
            Rec.DryWeightCal = Rec.DryWeight;

            Rec.PreWetWater = Convert.ToSingle(CalibrationReport.PrewetWater);
            // Trim is folded into the preset water, and the recipe's own trim is set to zero.
            Rec.PresetWater = Convert.ToSingle(CalibrationReport.MainWater + CalibrationReport.Trim);
            Rec.WaterTrim = 0;

            // Narrowed to float for storage in the recipe.
            Rec.PrewetMoistureGain = Convert.ToSingle(CalibrationReport.PrewetMoistureGain);
            Rec.PrewetMoistureOffset = Convert.ToSingle(CalibrationReport.PrewetMoistureOffset);
            Rec.CalcGain = Convert.ToSingle(CalibrationReport.CalcGain);
            Rec.CalcOffset = Convert.ToSingle(CalibrationReport.CalcOffset);

            Rec.MoistureGain1 = Convert.ToSingle(CalibrationReport.MoistureGain1);
            Rec.MoistureOffset1 = Convert.ToSingle(CalibrationReport.MoistureOffset1);
            Rec.MoistureGain2 = Convert.ToSingle(CalibrationReport.MoistureGain2);
            Rec.MoistureOffset2 = Convert.ToSingle(CalibrationReport.MoistureOffset2);

            // Each calibrated stage switches to calculation control, and a stage not calibrated is
            // set to preset control.
            switch (CalibrationTypeToUse)
            {
                case CalibrationType.Prewet:
                    Rec.PreWetMode = ControlMode.Calculation;
                    Rec.MainControlMethod = ControlMode.Preset;
                    break;
                case CalibrationType.Main:
                case CalibrationType.MainUsingPrewet:
                    Rec.PreWetMode = ControlMode.Preset;
                    Rec.MainControlMethod = ControlMode.Calculation;
                    break;
                case CalibrationType.PrewetAndMain:
                case CalibrationType.PrewetAndMainUsingPrewet:
                    Rec.PreWetMode = ControlMode.Calculation;
                    Rec.MainControlMethod = ControlMode.Calculation;
                    break;
            }
            if ((CalibrationTypeToUse == CalibrationType.MainUsingPrewet) || (CalibrationTypeToUse == CalibrationType.PrewetAndMainUsingPrewet))
                Rec.UsePrewetValueForCalc = true;
            else
                Rec.UsePrewetValueForCalc = false;

            // A zero target means none was given. The recipe target then becomes the measured
            // unscaled reading, and the report's target is that reading converted to moisture.
            // Otherwise the moisture target is converted to an unscaled recipe target.
            if (PrewetTarget == 0)
            {
                Rec.PreWetTarget = Convert.ToSingle(PrewetMixValue);
                CalibrationReport.PrewetTarget =  Convert.ToSingle(Rec.ConvertUSToMoisture(MoistureCalcValues.Initial, PrewetMixValue));
            }
            else
            {
                Rec.PreWetTarget = Convert.ToSingle(Rec.ConvertMoistureToUS(MoistureCalcValues.Initial, CalibrationReport.PrewetTarget));
            }

            // Same rule for the main target, using the wet reading.
            if (MainTarget == 0)
            {
                Rec.MoistureTarget = Convert.ToSingle(WetMixValue);
                CalibrationReport.MainTarget = Convert.ToSingle(Rec.ConvertUSToMoisture(MoistureCalcValues.Wet, WetMixValue));
            }
            else
            {
                Rec.MoistureTarget = Convert.ToSingle(Rec.ConvertMoistureToUS(MoistureCalcValues.Wet, CalibrationReport.MainTarget));
            }
            Rec.RecipeUnscaledMode = (int)SensorMode;
            // The mix previously linked to this recipe loses its calibration flag in the DataSet;
            // a failure while looking it up is ignored.
            if (Rec.CalibrationMixID != 0)
            {
                try
                {
                    DataRow[] Rows;
                    Rows = ClassGlobal.HC06DataSet.Tables["MixLog"].Select("ID = " + Rec.CalibrationMixID);
                    for (int i = 0; i < Rows.Length; i++)
                    {
                        Rows[i]["CalibrationMix"] = false;
                    }
                }
                catch
                {
                }
            }
            // The recipe is saved after the link is set, so the saved recipe points at this mix.
            Rec.CalibrationMixID = (int)MixLogRow["ID"];
            Rec.SaveRecipeFromMetric();

            // The live recipe is reloaded only when it is the calibrated one and water control is
            // not running, so an active mix keeps its current values.
            if (Rec.RecipeNumber == ClassGlobal.CurrentRecipe.RecipeNumber)
            {
                if (!ClassWaterControl.Running)
                    ClassGlobal.CurrentRecipe.LoadRecipeMetric(ClassGlobal.CurrentRecipe.RecipeNumber);
            }
            // The flag is set in the DataSet and saved with the MixLog table, together with any
            // unflagging done above.
            MixLogRow["CalibrationMix"] = true;
            HC06Support.DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "MixLog", "Dalvevio");
            try
            {
                // Archiving failures are written to text files and do not change the Success
                // result.
                HC06Support.DatabaseActions.ArchiveOldMixLogRecords(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            }
            catch (Exception e)
            {
                ClassShutdown.WriteStackTraceErrorToTextFile(e);
                ClassShutdown.WriteStackToTextFile();
            }
            Result = CalibrationResult.Success;
            
            return Result;
        }
    }
}
