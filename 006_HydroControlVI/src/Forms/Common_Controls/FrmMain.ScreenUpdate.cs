/*
 * Refreshes the mixer controller's main screen from shared global state. UpdateMainForm reads the
 * recipe, sensor, I/O and mix state held in ClassGlobal and ClassWaterControl, and writes them
 * into labels, the moisture meter, valve icons, button enable states and several timers. It then
 * calls the alarm, button and phase helpers. FlowRateTimer_Tick refreshes the flow label on its
 * own timer, which UpdateMainForm starts along with the I/O and graph timers. Closing the form and
 * Windows end-session queries are both refused until ClassGlobal.isShuttingDown holds
 * DialogResult.OK as an int, and CreateProgressBar builds the bar laid over BtnMain3.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Hydro_Control_VI.Classes;
using MPK_Calendar;
using System.IO.Ports;
using System.Management;
using Converters;
using Ionic.Zip;
using System.Media;
using System.Resources;
using System.Net.NetworkInformation;
using Microsoft.Win32;
namespace Hydro_Control_VI.Forms.Common_Controls
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Rebuilds every live field of the screen from global state on each call. Everything
        /// except the one-time screen setup and the timer start-up waits until the splash screen
        /// has been disposed. UpdatingMainForm is set back to false on every exit path, including
        /// after an exception, so a caller that raises it first is never left blocked.
        /// </summary>
        private void UpdateMainForm()
        {


            try
            {
                // Runs InitializeScreen exactly once, on the first call after the splash screen is
                // gone. The flag is cleared before the call, so an exception inside
                // InitializeScreen does not cause a retry on the next update.
                if(SplashScreen.IsDisposed && InitializeForm)
                { 
                    InitializeForm = false;
                    InitializeScreen();
                }


                // Starts the I/O, graph and flow-rate timers from here, so any of them that has
                // been stopped is running again after the next update; the checks avoid rewriting
                // Enabled when it is already set.
                if (!IOTimer.Enabled)
                {
                    IOTimer.Enabled = true;
                }
                if (!GraphUpdateTimer.Enabled)
                {
                    GraphUpdateTimer.Enabled = true;
                }
                if (!FlowRateTimer.Enabled)
                {
                    FlowRateTimer.Enabled = true;
                }




                // All of the display work below is skipped while the splash screen is still alive,
                // leaving only the timer start-up above in effect.
                if (SplashScreen.IsDisposed) 
                {
                    #region "Update Cycle Number"
                    // The cycle counter is shown only for multi-loop runs; with CycleLoops at 1 or
                    // 0 both labels are hidden and the count is not written.
                    if (ClassGlobal.CurrentSystemParameters.CycleLoops > 1)
                    {
                        LblCycleNumberDesc.Visible = true;
                        LblCycleNumberDAT.Visible = true;
                        LblCycleNumberDAT.Text = ClassWaterControl.Cycles.ToString();
                    }
                    else
                    {
                        LblCycleNumberDesc.Visible = false;
                        LblCycleNumberDAT.Visible = false;
                       
                    }
                    #endregion
                    #region "Update Recipe Details"
                    // An empty recipe name shows the localized "UnnamedText" placeholder instead
                    // of a blank label.
                    if (ClassGlobal.CurrentRecipe.RecipeName != "")
                    {
                        LblRecipeNameDAT.Text = ClassGlobal.CurrentRecipe.RecipeName;
                    }
                    else
                    {
                        LblRecipeNameDAT.Text = rm.GetString("UnnamedText", ClassGlobal.Culture);
                    }

                    LblRecipeDAT.Text = ClassGlobal.CurrentRecipe.RecipeNumber.ToString();
                    LblBatchDAT.Text = ClassGlobal.CurrentRecipe.BatchCounter.ToString();

                    switch (ClassGlobal.CurrentRecipe.MainControlMethod)
                    {
                        case ControlMode.Preset:
                            // Preset mode shows a "2:" prefix before the localized mode text when
                            // PresetType is true, so the label reads "2:" followed by the Preset
                            // text rather than the plain Preset text.
                            LblModeDAT.Text = ClassGlobal.CurrentRecipe.PresetType == true ? string.Format("2:{0}", rm.GetString("LblModeDATTextA", ClassGlobal.Culture)) : rm.GetString("LblModeDATTextA", ClassGlobal.Culture); 
                            
                            break;
                        case ControlMode.Auto:
                            LblModeDAT.Text = rm.GetString("LblModeDATTextB", ClassGlobal.Culture); 
                            
                            break;
                        case ControlMode.Calculation:
                            LblModeDAT.Text = rm.GetString("LblModeDATTextC", ClassGlobal.Culture); 
                            break;
                    }
                    #endregion
                    #region "Update Moisture Meter"
                    // ViewUS shows raw unscaled readings and targets with no percent sign. The
                    // other branch passes every value through GetMoisture and appends "%", and it
                    // also rescales the meter.
                    if (ViewUS)
                    {
                        // The prewet target replaces the main moisture target only while the mix
                        // is in the Prewet group and the recipe actually uses a prewet mode.
                        if (ClassWaterControl.GetMixGroup() == ClassWaterControl.MixGroup.Prewet && ClassGlobal.CurrentRecipe.PreWetMode != ControlMode.Preset)
                        {
                            LblMoistureTargetDAT.Text = ClassGlobal.CurrentRecipe.PreWetTarget.ToString($"0.#");
                        }
                        else
                        {
                            LblMoistureTargetDAT.Text = ClassGlobal.CurrentRecipe.MoistureTarget.ToString($"0.#");
                           
                        }
                        // If any of the four mixers is averaging, the localized averaging notice
                        // is added on a second line under the reading.
                        if (ClassWaterControl.InitialMixer.IsAveraging || ClassWaterControl.PrewetMixer.IsAveraging || ClassWaterControl.DryMixer.IsAveraging || ClassWaterControl.WetMixer.IsAveraging)
                        {
                            LblMoistureDAT.Text = string.Format("{0:0.#}\n" + rm.GetString("AveragingIndication",ClassGlobal.Culture), ClassGlobal.LastSuccessfulUnscaled);
                        }
                        else
                        {
                            LblMoistureDAT.Text = ClassGlobal.LastSuccessfulUnscaled.ToString("0.#");
                        }
                       

                    }
                    else
                    {

                        if (ClassWaterControl.GetMixGroup() == ClassWaterControl.MixGroup.Prewet && ClassGlobal.CurrentRecipe.PreWetMode != ControlMode.Preset)
                        {
                            LblMoistureTargetDAT.Text = string.Format("{0:0.#}%", ClassGlobal.CurrentRecipe.PrewetTargetPercent);
                            // Sets the meter's upper limit to the moisture at 10 raw units above
                            // the target. For a target of 40, MaxValue becomes GetMoisture(50) and
                            // TargetValue becomes GetMoisture(40). The limit is compared after
                            // rounding to one decimal, so the scale is rewritten only when the
                            // stored MaxValue differs at that precision.
                            if (MoistureMeter1.MaxValue != Math.Round(ClassWaterControl.GetMoisture(ClassGlobal.CurrentRecipe.PreWetTarget + 10f), 1))
                            {
                                MoistureMeter1.MaxValue = ClassWaterControl.GetMoisture(ClassGlobal.CurrentRecipe.PreWetTarget + 10f);
                                MoistureMeter1.TargetValue = ClassWaterControl.GetMoisture((ClassGlobal.CurrentRecipe.PreWetTarget));
                            }
                            
                        }
                        else
                        {
                            LblMoistureTargetDAT.Text = string.Format("{0:0.#}%", ClassGlobal.CurrentRecipe.MoistureTargetPercent);
                            // Does the same meter rescale as the prewet branch, but based on the
                            // main moisture target.
                            if (MoistureMeter1.MaxValue != Math.Round(ClassWaterControl.GetMoisture(ClassGlobal.CurrentRecipe.MoistureTarget + 10f), 1))
                            {
                                MoistureMeter1.MaxValue = ClassWaterControl.GetMoisture(ClassGlobal.CurrentRecipe.MoistureTarget + 10f);
                                MoistureMeter1.TargetValue = ClassWaterControl.GetMoisture(ClassGlobal.CurrentRecipe.MoistureTarget);
                            }
                        }

                        // A converted moisture of zero or below shows the localized placeholder
                        // text instead of a number.
                        if (ClassWaterControl.GetMoisture(ClassGlobal.LastSuccessfulUnscaled) <= 0)
                        {
                            LblMoistureDAT.Text = rm.GetString("LblMoistureDATText", ClassGlobal.Culture);
                        }
                        else if (ClassWaterControl.InitialMixer.IsAveraging || ClassWaterControl.PrewetMixer.IsAveraging || ClassWaterControl.DryMixer.IsAveraging || ClassWaterControl.WetMixer.IsAveraging)
                        {
                            LblMoistureDAT.Text = string.Format("{0:0.#}%\n" + rm.GetString("AveragingIndication", ClassGlobal.Culture), ClassWaterControl.GetMoisture(ClassGlobal.LastSuccessfulUnscaled));
                        }
                        else
                        {
                            LblMoistureDAT.Text = string.Format("{0:0.#}%", ClassWaterControl.GetMoisture(ClassGlobal.LastSuccessfulUnscaled));
                        }

                    }


                    // The meter needle is kept at zero or above: a converted moisture of -1.2 puts
                    // CurrentValue at 0, while the label above keeps its own text.
                    if (ClassWaterControl.GetMoisture(ClassGlobal.LastSuccessfulUnscaled) >= 0)
                    {
                        MoistureMeter1.CurrentValue = ClassWaterControl.GetMoisture(ClassGlobal.LastSuccessfulUnscaled);
                    }
                    else
                    {
                        MoistureMeter1.CurrentValue = 0;

                    }
                    // The caption shows the level the meter now holds, e.g. "12.3%"; setting Text
                    // alone does not repaint the meter.
                    MoistureMeter1.Text = MoistureMeter1.CurrentValue.ToString("0.0") + "%";
                    MoistureMeter1.Invalidate();
                    #endregion
                    #region"Update Progress Bars"
                     

                    // PBPhase picks which pair of mix stages the two labels describe: initial and
                    // prewet mix, or dry and wet mix. Each label shows only its caption while
                    // PrePauseStatus is still at or before that stage. After the stage it adds
                    // that mixer's MixValue, either raw under ViewUS or as a moisture percentage.
                    if(PBPhase == PBDisplayMode.PrewetPhase)
                    {
                        if(ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.Standby || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.InitialMix )
                        { 
                            ClassGlobal.SetText(LblMix1DESC, rm.GetString("LblMix1TextA", ClassGlobal.Culture));
                        }
                        else if(ViewUS)
                        {
                            ClassGlobal.SetText(LblMix1DESC, rm.GetString("LblMix1TextA", ClassGlobal.Culture) +" "+ ClassWaterControl.InitialMixer.MixValue);
                        }
                        else
                        {
                            ClassGlobal.SetText(LblMix1DESC, rm.GetString("LblMix1TextA", ClassGlobal.Culture) +" "+ ClassWaterControl.GetMoisture(ClassWaterControl.InitialMixer.MixValue).ToString("0.#")+"%");
                        }
                        
                        // In the prewet view the second label gains its value only once the status
                        // has moved past None, InitialMix, Prewet and PrewetMix.
                        if (ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.Standby || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.InitialMix || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.Prewet || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.PrewetMix)
                        {
                            ClassGlobal.SetText(LblMix2DESC, rm.GetString("LblMix2TextA", ClassGlobal.Culture));
                        }
                        else if (ViewUS)
                        {
                            ClassGlobal.SetText(LblMix2DESC, rm.GetString("LblMix2TextA",ClassGlobal.Culture) +" "+ ClassWaterControl.PrewetMixer.MixValue);
                        }
                        else
                        {
                            ClassGlobal.SetText(LblMix2DESC, rm.GetString("LblMix2TextA", ClassGlobal.Culture) +" "+ ClassWaterControl.GetMoisture(ClassWaterControl.PrewetMixer.MixValue).ToString("0.#")+"%");
                        }
                    }
                    else
                    {
                        // In the main view the dry-mix label gains its value only after the status
                        // has left every stage up to and including DryMix.
                        if(ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.Standby || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.InitialMix || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.Prewet || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.PrewetMix || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.DryMix)
                        { 
                            ClassGlobal.SetText(LblMix1DESC, rm.GetString("LblMix1TextB", ClassGlobal.Culture));
                        }
                        else if (ViewUS)
                        {
                            ClassGlobal.SetText(LblMix1DESC, rm.GetString("LblMix1TextB", ClassGlobal.Culture)+" "+ ClassWaterControl.DryMixer.MixValue);
                        }
                        else
                        {
                            ClassGlobal.SetText(LblMix1DESC, rm.GetString("LblMix1TextB", ClassGlobal.Culture) +" "+ ClassWaterControl.GetMoisture(ClassWaterControl.DryMixer.MixValue).ToString("0.#")+"%");
                        } 

                        // The wet-mix label gains its value only after the status has left every
                        // listed stage up to WetMix, including MainWaterAddition.
                        if(ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.Standby || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.InitialMix || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.Prewet || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.PrewetMix || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.DryMix || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.MainWaterAddition || ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.WetMix)
                        {
                            ClassGlobal.SetText(LblMix2DESC, rm.GetString("LblMix2TextB", ClassGlobal.Culture));
                        }
                        else if (ViewUS)
                        {
                            ClassGlobal.SetText(LblMix2DESC, rm.GetString("LblMix2TextB", ClassGlobal.Culture)+" "+ ClassWaterControl.WetMixer.MixValue);
                        }
                        else
                        {
                            ClassGlobal.SetText(LblMix2DESC, rm.GetString("LblMix2TextB", ClassGlobal.Culture) +" "+ ClassWaterControl.GetMoisture(ClassWaterControl.WetMixer.MixValue).ToString("0.#")+"%");
                        } 
                    }

                    // The blade-worn time is multiplied by 1000 because Timer.Interval is in
                    // milliseconds, so a setting of 30 gives 30000 ms. A setting of 0 falls back
                    // to 1000 ms because a Windows Forms timer rejects an interval below 1. The
                    // interval is only written when it differs from the current one.
                    if (MixerBladesWornTimer.Interval != ClassGlobal.CurrentSystemParameters.MixerBladeWornTime * 1000)
                    {
                        if (ClassGlobal.CurrentSystemParameters.MixerBladeWornTime != 0)
                        {
                            MixerBladesWornTimer.Interval = ClassGlobal.CurrentSystemParameters.MixerBladeWornTime * 1000;
                        }
                        else
                        {
                            MixerBladesWornTimer.Interval = 1000;
                        }
                    }
                    // The blade-worn timer may run only while no mix is in progress, the last
                    // reading is above MixerBladeWornValue, the alarm is enabled and not already
                    // raised. Any update that breaks one of these stops it, and enabling it again
                    // later starts a fresh interval.
                    if (ClassWaterControl.MixPhase == ClassWaterControl.MixStatus.Standby)
                    {
                        if (ClassGlobal.LastSuccessfulUnscaled > ClassGlobal.CurrentSystemParameters.MixerBladeWornValue && !ClassAlarm.MixerBladesWorn && ClassGlobal.CurrentSystemParameters.MixerBladesWornAlarmEnable)
                        {
                            if (!MixerBladesWornTimer.Enabled)
                            {
                                MixerBladesWornTimer.Enabled = true;
                            }
                        }
                        else
                        {
                            MixerBladesWornTimer.Enabled = false;
                        }
                    }
                    else
                    {
                        MixerBladesWornTimer.Enabled = false;
                    }


                    // The valve animation runs while either valve is active. The fine-valve branch
                    // can switch it off, and the coarse-valve branch then switches it back on in
                    // the same call if the coarse valve is active.
                    if (ClassGlobal.HC06IO.FineValve.Status == HardwareClass.GenericHydroControl.hwState.Active)
                    {
                        FineValve.On = true;
                        if (!ValveAnimationTimer.Enabled)
                        {
                            ValveAnimationTimer.Enabled = true;
                        }

                    }
                    else
                    {
                        FineValve.On = false;
                        if (ValveAnimationTimer.Enabled)
                        {
                            ValveAnimationTimer.Enabled = false;
                        }
                    }

                    if (ClassGlobal.HC06IO.CoarseValve.Status == HardwareClass.GenericHydroControl.hwState.Active)
                    {
                        CoarseValve.On = true;
                        if (!ValveAnimationTimer.Enabled)
                        {
                            ValveAnimationTimer.Enabled = true;
                        }

                    }
                    else
                    {
                        CoarseValve.On = false;
                        // The coarse valve going inactive stops the animation only when the fine
                        // valve icon is also off.
                        if (!FineValve.On)
                        {
                            if (ValveAnimationTimer.Enabled)
                            {
                                ValveAnimationTimer.Enabled = false;
                            }
                        }
                    }

                    // Dry weight comes from the recipe in its stored form and is converted to
                    // pounds only when the language is English.
                    float DryWeight = ClassGlobal.CurrentRecipe.DryWeight;
                    double MixTemp = 0;
                    double TotalWater = 0;

                    // The control output is shown as "CO: " with two decimals, and only for Auto
                    // control under ViewUS.
                    if (ClassGlobal.CurrentRecipe.MainControlMethod == ControlMode.Auto && ViewUS)
                    {
                        LblControlOutput.Visible = true;
                        LblControlOutput.Text = "CO: " + Convert.ToString(Math.Round(ClassWaterControl.ControlOutput, 2));
                    }
                    else
                    {
                        LblControlOutput.Visible = false;
                    }
                    // The temperature source depends on the second analogue input. For any loop
                    // type other than 4-20 mA it comes from the mixer sensor: material temperature
                    // for the four carbon configurations, resonator temperature otherwise. With a
                    // 4-20 mA loop the scaled analogue value is used directly.
                    if (ClassGlobal.HC06IO.AnalogueIn2.LoopType != HardwareClass.GenericHydroControl.hwLoopType.FourToTwenty)
                    {
                        if (ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.MOL_Carbon || ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.MOL_Flush_Carbon || ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.Surface_Carbon || ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.Surface_Flush_Carbon)
                        {

                            MixTemp = ClassGlobal.MixerSensor.MaterialTemperature;
                        }
                        else
                        {
                            MixTemp = ClassGlobal.MixerSensor.ResonatorTemperature;
                        }
                    }
                    else
                    {
                        MixTemp = Convert.ToDouble(ClassGlobal.HC06IO.AnalogueIn2.ScaledValue);
                    }
                    if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
                    {
                        MixTemp = NumericConverter.ConvertCelciusToFahrenheit(MixTemp);
                    }
                    if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
                    {
                        DryWeight = NumericConverter.ConvertKilosToPounds(ClassGlobal.CurrentRecipe.DryWeight);
                    }
                    // With no mix paused or running, total water is read live from the hardware.
                    // Otherwise the running total kept by ClassWaterControl is used. Either figure
                    // goes through GetWaterAmount before display.
                    if (ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.Standby)
                    {
                        if (ClassGlobal.CurrentSystemParameters.WaterMode == HC06Support.Enums.WaterModeType.Weighed)
                        {
                            // The load-cell reading is scaled linearly by full weight divided by
                            // the analogue span between full and empty. With a full weight of 500,
                            // full value 20 and empty value 4, each loop unit above empty is worth
                            // 31.25, so a loop value of 12 gives 250. Equal full and empty values make the
                            // divisor zero, and the double division then gives infinity or NaN
                            // instead of throwing.
                            TotalWater = (Convert.ToDouble(ClassGlobal.HC06IO.WeighScale.LoopValue) - Convert.ToDouble(ClassGlobal.CurrentSystemParameters.WeighScaleEmptyAVal)) * (Convert.ToDouble(ClassGlobal.CurrentSystemParameters.WeighScaleFullWeight) / (Convert.ToDouble(ClassGlobal.CurrentSystemParameters.WeighScaleFullAVal) - Convert.ToDouble(ClassGlobal.CurrentSystemParameters.WeighScaleEmptyAVal)));
                        }
                        else
                        {
                            TotalWater = ClassGlobal.HC06IO.WaterMeter.Volume;
                        }
                        TotalWater = ClassWaterControl.GetWaterAmount(TotalWater);
                    }
                    else
                    {
                        TotalWater = ClassWaterControl.GetWaterAmount(ClassWaterControl.TotalWater);
                    }

                    // Mix time is formatted with no decimals, so 12.6 seconds shows as "13"
                    // followed by the localized seconds unit.
                    LblMixTime.Text = string.Format("{0:0}" + rm.GetString("SecondsUnitText", ClassGlobal.Culture),ClassWaterControl.MixTime.TotalSeconds);
                    LblDryWeightDAT.Text = string.Format("{0:0}" + rm.GetString("WeightUnitText", ClassGlobal.Culture), DryWeight);
                    LblTrimDAT.Text = string.Format("{0:0.0}" + ClassGlobal.CurrentRecipe.GetWaterUnit(), ClassWaterControl.GetWaterAmount(ClassGlobal.CurrentRecipe.WaterTrim));
                    LblMixTempDAT.Text = string.Format("{0:0.0}" + rm.GetString("DegreesCUnitText", ClassGlobal.Culture), MixTemp);
                    LblTotalWater.Text = string.Format("{0:0.0}" + ClassGlobal.CurrentSystemParameters.GetWaterUnit(), TotalWater);
                    #region "Update Water Added Label"
                    // Prewet, main and trim amounts are read once and used both for the
                    // water-added label and for the progress bars below.
                    double PrewetWater = ClassWaterControl.GetPrewetWater();
                    double MainWater = ClassWaterControl.GetMainWater();
                    double TrimWater = ClassWaterControl.GetTrimWater();

                    ClassRecipe Recipe = new ClassRecipe();
                    // The water-added figure depends on the group. None and Prewet show the whole
                    // total, Main shows the total minus prewet water (120 total with 20 prewet
                    // shows 100.0), and MixComplete shows only trim water. LblWaterToAdd always
                    // copies the same text. A group outside these four leaves both labels as they
                    // were.
                    switch (ClassWaterControl.GetwaterAddedGroup())
                    {
                        case ClassWaterControl.MixGroup.None:
                            LblWaterAdded.Text = string.Format("{0:0.0}" + ClassGlobal.CurrentSystemParameters.GetWaterUnit(), TotalWater);
                            LblWaterToAdd.Text = LblWaterAdded.Text;
                            LblWater.Visible = false;
                            LblWaterToAdd.Visible = false;
                            break;
                        case ClassWaterControl.MixGroup.Prewet:
                            LblWaterAdded.Text = string.Format("{0:0.0}" + ClassGlobal.CurrentSystemParameters.GetWaterUnit(), TotalWater);
                            LblWaterToAdd.Text = LblWaterAdded.Text;
                            LblWater.Visible = true;
                            LblWaterToAdd.Visible = true;
                            break;
                        case ClassWaterControl.MixGroup.Main:
                            LblWaterAdded.Text = string.Format("{0:0.0}" + ClassGlobal.CurrentSystemParameters.GetWaterUnit(), TotalWater - PrewetWater);
                            LblWaterToAdd.Text = LblWaterAdded.Text;
                            LblWater.Visible = true;
                            LblWaterToAdd.Visible = true;
                            break;
                        case ClassWaterControl.MixGroup.MixComplete:
                            LblWaterAdded.Text = string.Format("{0:0.0}" + ClassGlobal.CurrentSystemParameters.GetWaterUnit(), TrimWater);
                            LblWaterToAdd.Text = LblWaterAdded.Text;
                            LblWater.Visible = true;
                            LblWaterToAdd.Visible = true;
                            break;

                    }
                    #endregion

                    // The progress bars get prewet water in the prewet view and main water in the
                    // main view. Any other PBPhase leaves the bars untouched.
                    switch (PBPhase)
                    {
                        case PBDisplayMode.PrewetPhase:
                            UpdateProgressBars(PrewetWater);
                            break;
                        case PBDisplayMode.MainPhase:
                            UpdateProgressBars(MainWater);
                            break;
                        default:
                            break;
                    }

                    #endregion

                    // The alarm banner, button states and phase display are refreshed after all
                    // the data labels above have been written.
                    UpdateAlarmBanner();
                    UpdateButtonStatus();
                    UpdateMixPhaseStatus();
                    // Auto-tune is available if either the main control or the prewet uses Auto
                    // mode. The check before each write avoids reassigning Enabled on every
                    // update.
                    if ((ClassGlobal.CurrentRecipe.MainControlMethod == ControlMode.Auto || ClassGlobal.CurrentRecipe.PreWetMode == ControlMode.Auto))
                    {
                        if (!BtnAutoTune.Enabled)
                        {
                            BtnAutoTune.Enabled = true;
                        }
                    }
                    else
                    {
                        if (BtnAutoTune.Enabled)
                        {
                            BtnAutoTune.Enabled = false;
                        }
                    }
                    // The recipe mode button is disabled for as long as the water control reports
                    // a run in progress.
                    if (ClassWaterControl.Running)
                    {
                        if (BtnRecipeMode.Enabled)
                        {
                            BtnRecipeMode.Enabled = false;
                        }
                    }
                    else
                    {
                        if (!BtnRecipeMode.Enabled)
                        {
                            BtnRecipeMode.Enabled = true;
                        }
                    }

                    // The update button is enabled only in the MixComplete phase.
                    if (ClassWaterControl.MixPhase == ClassWaterControl.MixStatus.MixComplete)
                    {
                        if (!BtnUpdate.Enabled)
                        {
                            BtnUpdate.Enabled = true;
                        }
                    }
                    else
                    {
                        if (BtnUpdate.Enabled)
                        {
                            BtnUpdate.Enabled = false;
                        }
                    }
                    // Trim labels are hidden when the main control method is Auto and shown for
                    // every other method.
                    if (ClassGlobal.CurrentRecipe.MainControlMethod != ControlMode.Auto)
                    {
                        LblTrimDESC.Visible = true;
                        LblTrimDAT.Visible = true;
                    }
                    else
                    {
                        LblTrimDESC.Visible = false;
                        LblTrimDAT.Visible = false;
                    }


                    // English shows the clock month first; every other language shows it day
                    // first, both in 24-hour time.
                    if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
                    {
                        LblDate.Text = string.Format("{0:MM/dd/yyyy HH:mm:ss}", TimeZoneInformation.GetLocalTime());
                    }
                    else
                    {
                        LblDate.Text = string.Format("{0:dd/MM/yyyy HH:mm:ss}", TimeZoneInformation.GetLocalTime());
                    }



                    UpdatingMainForm = false;
                }
            }
            catch
            {

                // Exceptions raised during the refresh are swallowed here, so one failed update
                // leaves the screen partly refreshed and the next call starts over.
                UpdatingMainForm = false;
            }
            finally
            {
                UpdatingMainForm = false;
            }




        }
        /// <summary>
        /// Flow rate is shown only when the water mode is Metric; in any other mode both flow
        /// labels are hidden. The rate is formatted to one decimal with the recipe's water unit and
        /// a per-second suffix.
        /// </summary>
        private void FlowRateTimer_Tick(object sender, EventArgs e)
        {
            if (ClassGlobal.CurrentSystemParameters.WaterMode == HC06Support.Enums.WaterModeType.Metered)
            {
                LblFlowRate.Visible = true;
                LblFlowRateDESC.Visible = true;
                // With English selected, the meter flow is converted from litres to gallons before
                // display.
                if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
                {
                    switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                    {
                        case HC06Support.Enums.WaterModeType.Metered:
                            LblFlowRate.Text = string.Format("{0:0.0}" + ClassGlobal.CurrentRecipe.GetWaterUnit() + "/" + rm.GetString("SecondsUnitText", ClassGlobal.Culture), NumericConverter.ConvertLitresToGallons((double)ClassGlobal.HC06IO.WaterMeter.Flow));
                            break;
                        case HC06Support.Enums.WaterModeType.Weighed:
                            LblFlowRate.Text = string.Format("{0:0.0}" + ClassGlobal.CurrentRecipe.GetWaterUnit() + "/" + rm.GetString("SecondsUnitText", ClassGlobal.Culture), NumericConverter.ConvertLitresToPounds((double)ClassGlobal.HC06IO.WaterMeter.Flow));
                            break;
                        case HC06Support.Enums.WaterModeType.Timed:
                            LblFlowRate.Text = string.Format("{0:0.0}" + ClassGlobal.CurrentRecipe.GetWaterUnit() + "/" + rm.GetString("SecondsUnitText", ClassGlobal.Culture), ClassGlobal.HC06IO.WaterMeter.Flow);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Languages other than English show the meter flow as read, with no
                    // conversion.
                    LblFlowRate.Text = string.Format("{0:0.0}" + ClassGlobal.CurrentRecipe.GetWaterUnit() + "/" + rm.GetString("SecondsUnitText", ClassGlobal.Culture), ClassGlobal.HC06IO.WaterMeter.Flow);
                }

            }
            else
            {
                LblFlowRate.Visible = false;
                LblFlowRateDESC.Visible = false;
            }
        }
        // Cancel a Windows shutdown unless the program is shutting down itself
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {

            //This line intercepts the Shutdown message

            if (m.Msg == WM_QUERYENDSESSION)
            {
                // This form is being closed by Windows because the user
                // is logging off Windows or shutting down Windows.
                if (ClassGlobal.isShuttingDown != (int)DialogResult.OK)
                {
                    // The end-session query is rewritten as WM_CANCELMODE before base.WndProc
                    // runs. The default handler therefore never answers the query, and Windows
                    // does not get the reply that would let the session end.
                    m.Msg = WM_CANCELMODE;
                    // RunWorkerAsync runs the PowerButtonDetectThread worker's DoWork on a
                    // background thread, so this message handler returns without waiting for it.
                    PowerButtonDetectThread.RunWorkerAsync();

                }




            }
            // "You must always pass unhandled messages to the base Control class."
            base.WndProc(ref m);
        }
        /// <summary>
        /// Cancels every close attempt, whether from the close box or from code, until
        /// ClassGlobal.isShuttingDown holds DialogResult.OK as an int, so the program must set that
        /// value before this form can close.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ClassGlobal.isShuttingDown != (int)DialogResult.OK)
            {
                e.Cancel = true;
            }

        }
        private void FineValve_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Creates a new bar, stores it in FinishProgress and returns it. The bar sits over the
        /// lower half of BtnMain3, matches the button's width and starts at 0 on a 0 to 100 scale.
        /// It is not added to any control collection here, so it appears only once the caller adds
        /// it.
        /// </summary>
        private ProgressBar CreateProgressBar()
        {
            FinishProgress = new ProgressBar();
            FinishProgress.Left = BtnMain3.Left;
            FinishProgress.Top = BtnMain3.Top + BtnMain3.Height / 2;
            FinishProgress.Width = BtnMain3.Width;
            FinishProgress.Maximum = 100;
            FinishProgress.Minimum = 0;
            FinishProgress.Value = 0;
            return FinishProgress;
        }
    }
}
