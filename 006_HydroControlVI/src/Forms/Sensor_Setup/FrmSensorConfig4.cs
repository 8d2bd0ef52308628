/*
 * Drives a sensor diagnostics screen. A timer repeatedly copies temperatures, firmware details,
 * comms counters and per-configuration control visibility from ClassGlobal.MixerSensor and
 * ClassGlobal.MixerHydroLink into labels. An analogue output test, switched through
 * ClassSensorComms.HardwareTest, turns the entered current values into DAC loop values in
 * ClassGlobal.SensorTemporaryVariables on each tick. A firmware upgrade path finds a zip on a
 * removable drive, extracts it into a staging folder, picks the file matching the running firmware
 * version and hands it to ClassSensorComms. It then follows progress, success and failure events,
 * marshalling each onto the UI thread.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using Hydro_Control_VI.Classes;
using HC06Support.Enums;
using Ionic.Zip;
using Hydro_Control_VI.Forms.Common_Controls;
using Shell32;
using System.Resources;
using System.Reflection;
using Converters;
using TouchScreenControls;
using RemovableMedia;

namespace Hydro_Control_VI.Forms.Sensor_Setup
{
    /// <summary>
    /// Shows sensor diagnostics and the analogue output test
    /// </summary>
    public partial class FrmSensorConfig4 : Form
    {
        /// <summary>
        /// Gradient colours read by the Paint handler; Load writes these fields directly, while the
        /// public properties also force a repaint.
        /// </summary>
        private Color firstshade;
        private Color secondshade;
        /// <summary>
        /// Created by CreateUpgradeProgressBar when an upgrade starts and set back to null by
        /// DisposeProgressBar, so it refers to a bar only between those two calls.
        /// </summary>
        public ProgressBar upgradeProgressBar;
        /// <summary>
        /// Written by the progress event handler just before it invokes UpdateProgressBar on the UI
        /// thread, which reads them; they carry the values across the thread switch.
        /// </summary>
        int maxvalue;
        int currentvalue;

        #region Public Properties
        /// <summary>
        /// First shade of background gradient
        /// </summary>
        public Color FirstShade
        {
            get { return firstshade; }
            set
            {
                firstshade = value;
                // Refresh invalidates and repaints at once, so the new gradient appears without
                // waiting for the next paint.
                Refresh();
            }
        }
        /// <summary>
        /// Second shade of background gradient
        /// </summary>
        public Color SecondShade
        {
            get { return secondshade; }
            set
            {
                secondshade = value;
                Refresh();
            }
        }
        #endregion

        //Language strings
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Sensor_Setup.FrmSensorConfig4.LanguageStrings", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Supplies the titles, descriptions and OK button text of the upgrade error message boxes,
        /// while rm supplies this screen's own labels.
        /// </summary>
        ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());

        public FrmSensorConfig4()
        {
            InitializeComponent();
        }

        #region Form Load
        /// <summary>
        /// Runs when the form loads and prepares both the diagnostics loop and the output test in
        /// their off state.
        /// </summary>
        private void FrmSensorConfig4_Load(object sender, EventArgs e)
        {
            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;
            // With the flag cleared here, the check further down leaves the test inputs disabled
            // and the test group hidden, and the button shaded green.
            ClassSensorComms.HardwareTest = false;
            BtnEnableOutputTest.FirstShade = Color.Firebrick;
            BtnEnableOutputTest.SecondShade = Color.Red;
            // Starting the timer begins the UpdateTimer_Tick cycle that refreshes every label;
            // UpdateDiagnostics is a shared flag that BtnNext and BtnMenu clear again before the
            // form is disposed.
            UpdateTimer.Enabled = true;
            ClassSensorComms.UpdateDiagnostics = true;

            //String loading
            BtnEnableOutputTest.Text = rm.GetString("BtnAnalogueOutputTestText", ClassGlobal.Culture);
            BtnNext.Text = rm.GetString("BtnNextText", ClassGlobal.Culture);
            BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
            BtnUpgrade.Text = "Upgrade";
            BtnUpgrade.Visible = true;
            BtnResetCommCount.Text = rm.GetString("BtnResetCommsText", ClassGlobal.Culture);
            LblSensorConfigTitle.Text = rm.GetString("LblSensorConfigTitleText", ClassGlobal.Culture);
            GBTemperature.Text = rm.GetString("GBTemperatureText", ClassGlobal.Culture);
            GBTempExtremes.Text = rm.GetString("GBTempExtremesText", ClassGlobal.Culture);
            GBFirmware.Text = rm.GetString("GBFirmwareText", ClassGlobal.Culture);
            GBIOStatus.Text = rm.GetString("GBIOStatusText", ClassGlobal.Culture);
            GBAnalogueOutputTest.Text = rm.GetString("GBAnalogueOutputTestText", ClassGlobal.Culture);
            GBCurrent1.Text = rm.GetString("GBCurrentText", ClassGlobal.Culture);
            GBCurrent2.Text = rm.GetString("GBCurrentText", ClassGlobal.Culture);
            LblElectronics.Text = rm.GetString("LblElectronicsText", ClassGlobal.Culture);
            LblResonator.Text = rm.GetString("LblResonatorText", ClassGlobal.Culture);
            LblMaterial.Text = rm.GetString("LblMaterialText", ClassGlobal.Culture);
            LblTempMax.Text = rm.GetString("LblTempMaxText", ClassGlobal.Culture);
            LblTempMin.Text = rm.GetString("LblTempMinText", ClassGlobal.Culture);
            LblFirmwareVersion.Text = rm.GetString("LblVersionText", ClassGlobal.Culture);
            LblChecksum.Text = rm.GetString("LblChecksumText", ClassGlobal.Culture);
            LblDataInvalid.Text = rm.GetString("LblDataInvalidText", ClassGlobal.Culture);
            LblDigIn1.Text = rm.GetString("LblDigIn1Text", ClassGlobal.Culture);
            LblDigIO2.Text = rm.GetString("LblDigIn2Text", ClassGlobal.Culture);
            LblTooCold.Text = rm.GetString("LblTooColdText", ClassGlobal.Culture);
            LblTooHot.Text = rm.GetString("LblTooHotText", ClassGlobal.Culture);
            LblOutput1.Text = rm.GetString("LblOutput1Text", ClassGlobal.Culture);
            LblOutput2.Text = rm.GetString("LblOutput2Text", ClassGlobal.Culture);
            LblTemp1.Text = rm.GetString("LblCelciusText", ClassGlobal.Culture);
            LblTemp2.Text = rm.GetString("LblCelciusText", ClassGlobal.Culture);
            LblTemp3.Text = rm.GetString("LblCelciusText", ClassGlobal.Culture);
            LblTemp4.Text = rm.GetString("LblCelciusText", ClassGlobal.Culture);
            LblTemp5.Text = rm.GetString("LblCelciusText", ClassGlobal.Culture);
            LblErrorCountDesc.Text = rm.GetString("LblErrorsText", ClassGlobal.Culture);
            LblTotalMessages.Text = rm.GetString("LblMessagesText", ClassGlobal.Culture);
            LblPercentageError.Text = rm.GetString("LblPercentageError", ClassGlobal.Culture);

            if (ClassSensorComms.HardwareTest == true)
            {
                BtnEnableOutputTest.FirstShade = Color.Firebrick;
                BtnEnableOutputTest.SecondShade = Color.Red;
                TBCurrent1.Enabled = true;
                TBCurrent2.Enabled = true;
                TrBrOutput1.Enabled = true;
                TrBrOutput2.Enabled = true;
                GBAnalogueOutputTest.Visible = true;
            }
            else
            {
                BtnEnableOutputTest.FirstShade = Color.Green;
                BtnEnableOutputTest.SecondShade = Color.YellowGreen;
                TBCurrent1.Enabled = false;
                TBCurrent2.Enabled = false;
                TrBrOutput1.Enabled = false;
                TrBrOutput2.Enabled = false;
                GBAnalogueOutputTest.Visible = false;
            }

            // Seeds the DAC loop values and puts "0.0" into an empty box, so the later numeric
            // conversions in UpdateTimer_Tick find a number.
            if (TBCurrent1.Text != "")
            {
                ClassGlobal.SensorTemporaryVariables.DACLoop1Value = Convert.ToInt16((0) * Convert.ToDouble(TBCurrent1.Text));
            }
            else
            {
                ClassGlobal.SensorTemporaryVariables.DACLoop1Value = 0;
                TBCurrent1.Text = "0.0";
            }
            if (TBCurrent2.Text != "")
            {
                ClassGlobal.SensorTemporaryVariables.DACLoop2Value = Convert.ToInt16((0) * Convert.ToDouble(TBCurrent2.Text));
            }
            else
            {
                ClassGlobal.SensorTemporaryVariables.DACLoop2Value = 0;
                TBCurrent2.Text = "0.0";
            }
        }
        #endregion
        #region Paint
        /// <summary>
        /// Fills the whole client area with a gradient from firstshade to secondshade at 45
        /// degrees; the using block disposes the brush after each paint.
        /// </summary>
        private void FrmSensorConfig4_Paint(object sender, PaintEventArgs e)
        {
            using (LinearGradientBrush Brsh = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true))
            {
                e.Graphics.FillRectangle(Brsh, ClientRectangle);
            }
        }
        #endregion

        #region Buttons

        /// <summary>
        /// Clears UpdateDiagnostics before opening the next setup screen and disposing this one, so
        /// the flag is off once this screen is gone.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            ClassSensorComms.UpdateDiagnostics = false;
            FrmSensorConfig5 FrmSensorConfig5 = new FrmSensorConfig5();
            FrmSensorConfig5.Show();
            Dispose();
        }

        /// <summary>
        /// Same hand-off as BtnNext_Click, but back to the main menu.
        /// </summary>
        private void BtnMenu_Click(object sender, EventArgs e)
        {
            ClassSensorComms.UpdateDiagnostics = false;
            Common_Controls.FrmMainMenu FrmMainMenu = new Common_Controls.FrmMainMenu();
            FrmMainMenu.Show();
            Dispose();
        }

        /// <summary>
        /// Toggles the output test: red shading with enabled inputs means the test is on, green
        /// shading with disabled inputs means it is off.
        /// </summary>
        private void BtnEnableOutputTest_Click(object sender, EventArgs e)
        {
            if (ClassSensorComms.HardwareTest == false)
            {
                ClassSensorComms.HardwareTest = true;
                BtnEnableOutputTest.FirstShade = Color.Firebrick;
                BtnEnableOutputTest.SecondShade = Color.Red;
                TBCurrent1.Enabled = true;
                TBCurrent2.Enabled = true;
                TrBrOutput1.Enabled = true;
                TrBrOutput2.Enabled = true;
                GBAnalogueOutputTest.Visible = true;

                // For the configurations listed in this chain, the second output slider, its 0 mA
                // and 20 mA labels and its current group are shown; any other configuration hides
                // them. UpdateForm sets these same controls on every timer tick from its own
                // switch, so what is set here holds only until the next tick.
                if (ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.plantStd_Mixer11Sal2K_Mains400)
                {
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                }
                else if (ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.plantCrusher_Mixer43Sal8K_Mains240)
                {
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                }
                else if (ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.m2Std_Mixer43Sal2K_Mains220)
                {
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                }
                else if (ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.m2Crusher_Mixer43Sal8K_Mains220)
                {
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                }
                else if (ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.plantShaker_Mixer11Sal2K_Mains240)
                {
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                }
                else if (ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.plantCrusher_400Vac)
                {
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                }
                else if (ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.plantShaker_Mixer11Sal2K_Mains400)
                {
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                }
                else if (ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.m2Std_Mixer43Sal2K_Mains240)
                {
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                }
                else if (ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.plantStd_Mixer11Sal2K_Mains240)
                {
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                }
                else
                {
                    TrBrOutput2.Visible = false;
                    Lbl0mA2.Visible = false;
                    Lbl20mA2.Visible = false;
                    GBCurrent2.Visible = false;
                }
            }
            else
            {
                // Turning the test off only disables and hides the inputs; the DAC loop values
                // last written by UpdateTimer_Tick stay in ClassGlobal.SensorTemporaryVariables,
                // because the tick writes them only while HardwareTest is true.
                ClassSensorComms.HardwareTest = false;
                BtnEnableOutputTest.FirstShade = Color.Green;
                BtnEnableOutputTest.SecondShade = Color.YellowGreen;
                TBCurrent1.Enabled = false;
                TBCurrent2.Enabled = false;
                TrBrOutput1.Enabled = false;
                TrBrOutput2.Enabled = false;
                GBAnalogueOutputTest.Visible = false;
            }
        }
        #endregion

        #region Update the screen
        /// <summary>
        /// Copies the current sensor readings into the labels and reapplies per-configuration
        /// visibility. It is called from every timer tick, so each label follows the latest values
        /// held by ClassGlobal.MixerSensor and ClassGlobal.MixerHydroLink.
        /// </summary>
        private void UpdateForm()
        {
            int i;
            int count = 0;

            // Temperatures are held in Celsius and converted to Fahrenheit only when the language
            // setting is US English.
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.English_US)
            {
                LblElectronicsDAT.Text = Convert.ToString(NumericConverter.ConvertCelciusToFahrenheit(ClassGlobal.MixerSensor.ElectronicsTemperature));
                // A material temperature of exactly -99.0 is shown as a dash instead of a number,
                // in both unit systems.
                if (ClassGlobal.MixerSensor.MaterialTemperature != -99.0)
                {
                    LblMaterialDAT.Text = Convert.ToString(NumericConverter.ConvertCelciusToFahrenheit(ClassGlobal.MixerSensor.MaterialTemperature));
                }
                else
                {
                    LblMaterialDAT.Text = "-";
                }
                LblResonatorDAT.Text = Convert.ToString(NumericConverter.ConvertCelciusToFahrenheit(ClassGlobal.MixerSensor.ResonatorTemperature));
            }
            else
            {
                LblElectronicsDAT.Text = ClassGlobal.MixerSensor.ElectronicsTemperature.ToString();
                if (ClassGlobal.MixerSensor.MaterialTemperature != -99.0)
                {
                    LblMaterialDAT.Text = ClassGlobal.MixerSensor.MaterialTemperature.ToString();
                }
                else
                {
                    LblMaterialDAT.Text = "-";
                }
                LblResonatorDAT.Text = ClassGlobal.MixerSensor.ResonatorTemperature.ToString();
            }


            // MinMaxTemp is a space-separated string whose first two non-empty tokens are taken as
            // the minimum and maximum; with no string, both default to "0".
            string[] temp;
            if(ClassGlobal.MixerSensor.MinMaxTemp != null)
                temp = ClassGlobal.MixerSensor.MinMaxTemp.Split(Convert.ToChar(" "));
            else
            {
                temp = new string[2];
                temp[0] = "0";
                temp[1] = "0";
            }
            // Moves the non-empty tokens to the front of the array in order. For "12.5  30.1",
            // Split gives "12.5", "" and "30.1"; after the loop temp[0] is "12.5" and temp[1] is
            // "30.1", and the trailing slots keep their old contents.
            for (i = 0; i < temp.Length; i++)
            {
                if(temp[i] != "")
                {
                    temp[count]= temp[i];
                    count++;
                }
            }

            // With fewer than two tokens, the min and max labels keep their previous text.
            if (temp.Length > 1)
            {
                if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.English_US)
                {
                    LblMinTempDAT.Text = Convert.ToString(NumericConverter.ConvertCelciusToFahrenheit(Convert.ToDouble(temp[0])));
                    LblMaxTempDAT.Text = Convert.ToString(NumericConverter.ConvertCelciusToFahrenheit(Convert.ToDouble(temp[1])));
                }
                else
                {
                    LblMinTempDAT.Text = temp[0];
                    LblMaxTempDAT.Text = temp[1];
                }
            }

            LblFirmwareVersionDAT.Text = ClassGlobal.MixerSensor.FirmwareVersion;
            LblChecksumDAT.Text = ClassGlobal.MixerSensor.FirmwareChecksum;

            // The output test and its button are locked while ClassWaterControl reports running,
            // and unlocked again on the first tick after it stops.
            if (ClassWaterControl.Running == true)
            {
                GBAnalogueOutputTest.Enabled = false;
                BtnEnableOutputTest.Enabled = false;
            }
            else
            {
                GBAnalogueOutputTest.Enabled = true;
                BtnEnableOutputTest.Enabled = true;
            }

            // The first five cases hide the material temperature and every second-output control,
            // and the two crusher cases among them still show the second digital input label. All
            // other listed configurations, and any unlisted one through default, show everything.
            switch (ClassGlobal.MixerSensor.CustomConfigs)
            {
                case SensorClass.Sensor.SensorConfig.plantStd_Mixer11Sal2K_Mains110:
                    LblMaterial.Visible = false;
                    LblMaterialDAT.Visible = false;
                    LblTemp3.Visible = false;
                    LblDigIO2.Visible = false;
                    TrBrOutput2.Visible = false;
                    Lbl0mA2.Visible = false;
                    Lbl20mA2.Visible = false;
                    GBCurrent2.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.plantCrusher_Mixer43Sal8K_Mains110:
                    LblMaterial.Visible = false;
                    LblMaterialDAT.Visible = false;
                    LblTemp3.Visible = false;
                    LblDigIO2.Visible = true;
                    TrBrOutput2.Visible = false;
                    Lbl0mA2.Visible = false;
                    Lbl20mA2.Visible = false;
                    GBCurrent2.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.plantStd_Mixer11Sal2K_Mains220:
                    LblMaterial.Visible = false;
                    LblMaterialDAT.Visible = false;
                    LblTemp3.Visible = false;
                    LblDigIO2.Visible = false;
                    TrBrOutput2.Visible = false;
                    Lbl0mA2.Visible = false;
                    Lbl20mA2.Visible = false;
                    GBCurrent2.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.plantShaker_Mixer11Sal2K_Mains220:
                    LblMaterial.Visible = false;
                    LblMaterialDAT.Visible = false;
                    LblTemp3.Visible = false;
                    LblDigIO2.Visible = false;
                    TrBrOutput2.Visible = false;
                    Lbl0mA2.Visible = false;
                    Lbl20mA2.Visible = false;
                    GBCurrent2.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.plantCrusher_Mixer43Sal8K_Mains220:
                    LblMaterial.Visible = false;
                    LblMaterialDAT.Visible = false;
                    LblTemp3.Visible = false;
                    LblDigIO2.Visible = true;
                    TrBrOutput2.Visible = false;
                    Lbl0mA2.Visible = false;
                    Lbl20mA2.Visible = false;
                    GBCurrent2.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.plantStd_Mixer11Sal2K_Mains240:
                case SensorClass.Sensor.SensorConfig.plantShaker_Mixer11Sal2K_Mains240:
                    LblMaterial.Visible = true;
                    LblMaterialDAT.Visible = true;
                    LblTemp3.Visible = true;
                    LblDigIO2.Visible = true;
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                    break;
                case SensorClass.Sensor.SensorConfig.plantStd_Mixer11Sal2K_Mains400:
                    LblMaterial.Visible = true;
                    LblMaterialDAT.Visible = true;
                    LblTemp3.Visible = true;
                    LblDigIO2.Visible = true;
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                    break;
                case SensorClass.Sensor.SensorConfig.plantCrusher_Mixer43Sal8K_Mains240:
                    LblMaterial.Visible = true;
                    LblMaterialDAT.Visible = true;
                    LblTemp3.Visible = true;
                    LblDigIO2.Visible = true;
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                    break;
                case SensorClass.Sensor.SensorConfig.plantCrusher_400Vac:
                    LblMaterial.Visible = true;
                    LblMaterialDAT.Visible = true;
                    LblTemp3.Visible = true;
                    LblDigIO2.Visible = true;
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                    break;
                case SensorClass.Sensor.SensorConfig.m2Std_Mixer43Sal2K_Mains220:
                    LblMaterial.Visible = true;
                    LblMaterialDAT.Visible = true;
                    LblTemp3.Visible = true;
                    LblDigIO2.Visible = true;
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                    break;
                case SensorClass.Sensor.SensorConfig.m2Crusher_Mixer43Sal8K_Mains220:
                    LblMaterial.Visible = true;
                    LblMaterialDAT.Visible = true;
                    LblTemp3.Visible = true;
                    LblDigIO2.Visible = true;
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                    break;
                default:
                    LblMaterial.Visible = true;
                    LblMaterialDAT.Visible = true;
                    LblTemp3.Visible = true;
                    LblDigIO2.Visible = true;
                    TrBrOutput2.Visible = true;
                    Lbl0mA2.Visible = true;
                    Lbl20mA2.Visible = true;
                    GBCurrent2.Visible = true;
                    break;
            }

            // Comms counters come straight from the hydro link; a reset through
            // BtnResetCommCount_Click appears here on the next tick.
            LblTotalMessagesDAT.Text = ClassGlobal.MixerHydroLink.MessagesSent.ToString();
            LblErrorsDAT.Text = ClassGlobal.MixerHydroLink.Errors.ToString();
            LblPercentageErrorDAT.Text = ClassGlobal.MixerHydroLink.CommsReliability.ToString();
        }

        /// <summary>
        /// Refreshes the screen and, only while the output test is on, converts each current box
        /// into a DAC loop value.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            UpdateForm();

            if (ClassSensorComms.HardwareTest == true)
            {
                if (TBCurrent1.Text != "")
                {
                    // Positive currents are scaled by 128 and rounded to an integer: 4.0 gives 512
                    // and 20.0 gives 2560. Zero or negative entries give 0, and an empty box gives
                    // 0 and is refilled with "0.0".
                    if(Convert.ToDouble(TBCurrent1.Text) > 0)
                    {
                        ClassGlobal.SensorTemporaryVariables.DACLoop1Value = Convert.ToInt32(128 * Convert.ToDouble(TBCurrent1.Text));
                    }
                    else
                    {
                        ClassGlobal.SensorTemporaryVariables.DACLoop1Value = 0;
                    }
                    
                }
                else
                {
                    ClassGlobal.SensorTemporaryVariables.DACLoop1Value = 0;
                    TBCurrent1.Text = "0.0";
                }
                // The second loop follows the same rule as the first, written to DACLoop2Value.
                if (TBCurrent2.Text != "")
                {
                    if (Convert.ToDouble(TBCurrent2.Text) > 0)
                    {
                        ClassGlobal.SensorTemporaryVariables.DACLoop2Value = Convert.ToInt32(128 * Convert.ToDouble(TBCurrent2.Text));
                    }
                    else
                    {
                        ClassGlobal.SensorTemporaryVariables.DACLoop2Value = 0;
                    }
                }
                else
                {
                    ClassGlobal.SensorTemporaryVariables.DACLoop2Value = 0;
                    TBCurrent2.Text = "0.0";
                }
            }
        }
        #endregion

        #region LoadKeyPad
        /// <summary>
        /// Opens the touch keypad modally for the given text box; ShowDialog blocks until the
        /// keypad closes, after which focus moves to the output test button.
        /// </summary>
        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, Boolean DisableDecimal, Boolean DisablePlusMinus)
        {
            FrmNumericKeyPad KeyPad = new TouchScreenControls.FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            KeyPad.ShowDialog();
            BtnEnableOutputTest.Focus();
        }
        #endregion
        /// <summary>
        /// The keypad allows a decimal point but disables the plus/minus key. Afterwards the text
        /// is passed through ClassGlobal.FormatTextNumber with 1, before the next tick reads it.
        /// </summary>
        private void TBCurrent1_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBCurrent1, this, false, true);
            TBCurrent1.Text = ClassGlobal.FormatTextNumber(TBCurrent1.Text, 1);
        }

        private void TBCurrent2_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBCurrent2, this, false, true);
            TBCurrent2.Text = ClassGlobal.FormatTextNumber(TBCurrent2.Text, 1);
        }

        /// <summary>
        /// Copies the slider's whole-number value into the current box, which the next tick
        /// converts; a value of 12 becomes "12" and then a DAC value of 1536.
        /// </summary>
        private void TrBrOutput1_ValueChanged(object sender, EventArgs e)
        {
            TBCurrent1.Text = TrBrOutput1.Value.ToString();
        }
        private void TrBrOutput2_ValueChanged(object sender, EventArgs e)
        {
            TBCurrent2.Text = TrBrOutput2.Value.ToString();
        }

        private void LblTemp2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only resets the counter on the hydro link; the labels pick up the new figure on the next
        /// timer tick.
        /// </summary>
        private void BtnResetCommCount_Click(object sender, EventArgs e)
        {
            ClassGlobal.MixerHydroLink.ResetErrorCount();
        }

        #region Firmware Upgrade functionality
        /// <summary>
        /// Prepares the screen for an upgrade. It hides the Upgrade button and disables the
        /// navigation and output test buttons, places a 0 to 100 progress bar where the button was,
        /// and attaches the three upgrade event handlers. Next and Menu both dispose the form, so
        /// keeping them disabled keeps the form in place while the handlers, which call Invoke on
        /// it, are attached.
        /// </summary>
        private void CreateUpgradeProgressBar()
        {
            //Hide the button
            BtnUpgrade.Visible = false;
            BtnEnableOutputTest.Enabled = false;
            //Disable the form
            BtnMenu.Enabled = false;
            BtnNext.Enabled = false;
            //create a progress bar object
            upgradeProgressBar = new ProgressBar();
            //set the position of the progress bar.
            upgradeProgressBar.Left = BtnUpgrade.Left;
            // The bar starts at the button's left edge and vertical middle and takes the button's
            // width.
            upgradeProgressBar.Top = BtnUpgrade.Top + (BtnUpgrade.Height / 2);
            //set the progress bar width
            upgradeProgressBar.Width = BtnUpgrade.Width;
            upgradeProgressBar.Maximum = 100;
            upgradeProgressBar.Minimum = 0;
            upgradeProgressBar.Value = 0;
            upgradeProgressBar.Visible = true;
            // These subscriptions stay until DisposeProgressBar removes them; both the success and
            // the failure path end with that call.
            ClassSensorComms.SensorUpgradeProgress += ClassSensorComms_SensorUpgradeProgress;
            ClassSensorComms.SensorUpgradeFailed += ClassSensorComms_SensorUpgradeFailed;
            ClassSensorComms.SensorUpgradeSuccess += ClassSensorComms_SensorUpgradeSuccess;
            //Add the progress bar to the form.
            GBFirmware.Controls.Add(upgradeProgressBar);
            //bring the progress bar to the front of the z-order
            upgradeProgressBar.BringToFront();
        }

        /// <summary>
        /// Undoes CreateUpgradeProgressBar. It detaches the three handlers first, so no further
        /// upgrade events reach this form, then removes and drops the bar and re-enables the
        /// buttons.
        /// </summary>
        private void DisposeProgressBar()
        {
            //Remove Event Handlers
            ClassSensorComms.SensorUpgradeSuccess -= ClassSensorComms_SensorUpgradeSuccess;
            ClassSensorComms.SensorUpgradeFailed -= ClassSensorComms_SensorUpgradeFailed;
            ClassSensorComms.SensorUpgradeProgress -= ClassSensorComms_SensorUpgradeProgress;
            //remove the progress bar from the form's controls
            GBFirmware.Controls.Remove(upgradeProgressBar);
            upgradeProgressBar = null;
            //Show the button again and Enable the Form
            BtnUpgrade.Visible = true;
            BtnEnableOutputTest.Enabled = true;
            BtnMenu.Enabled = true;
            BtnNext.Enabled = true;

            //Refresh Screen
            LblFirmwareVersionDAT.Text = ClassGlobal.MixerSensor.FirmwareVersion;
            LblChecksumDAT.Text = ClassGlobal.MixerSensor.FirmwareChecksum;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke; the message box is shown modeless with Show, so
        /// DisposeProgressBar restores the buttons while the box is still open.
        /// </summary>
        private void SensorUpgradeSuccess(FrmSensorConfig4 form)
        {
            FrmCustomMessageBox FrmCustomMessageBox = new FrmCustomMessageBox(rm.GetString("UpgradeStatusText", ClassGlobal.Culture), rm.GetString("UpgradeSuccessText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
            FrmCustomMessageBox.Show();
            DisposeProgressBar();
        }
        //Called when the sensor upgrade has succeeded
        void ClassSensorComms_SensorUpgradeSuccess(object sender, HC06Support.MessageEventArgs args)
        {
            // Invoke marshals the call onto the form's UI thread and makes the raising thread wait
            // until SensorUpgradeSuccess has finished.
            Action<FrmSensorConfig4> action = SensorUpgradeSuccess;
            Invoke(action, this);
        }

        /// <summary>
        /// Same as SensorUpgradeSuccess but with the failed text; the controls are restored either
        /// way, so another upgrade can be started.
        /// </summary>
        private void SensorUpgradeFailed(FrmSensorConfig4 form)
        {
            FrmCustomMessageBox FrmCustomMessageBox = new FrmCustomMessageBox(rm.GetString("UpgradeStatusText", ClassGlobal.Culture), rm.GetString("UpgradeFailedText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
            FrmCustomMessageBox.Show();
            DisposeProgressBar();
        }
        //Called when the sensor upgrade has failed
        void ClassSensorComms_SensorUpgradeFailed(object sender, HC06Support.MessageEventArgs args)
        {
            // Same marshalling as the success handler.
            Action<FrmSensorConfig4> action = SensorUpgradeFailed;
            Invoke(action, this);
        }

        /// <summary>
        /// Maximum is set before Value because a ProgressBar throws when Value falls outside
        /// Minimum to Maximum; with the bar at 100 and a new maximum of 500, setting Value to 300
        /// first would fail.
        /// </summary>
        private void UpdateProgressBar(FrmSensorConfig4 form)
        {
            upgradeProgressBar.Maximum = maxvalue;
            upgradeProgressBar.Value = currentvalue;
        }

        //This function is called when the upgrade progress is updated
        //Which updates the progress bar
        void ClassSensorComms_SensorUpgradeProgress(int CurrentValue, int MaxValue)
        {
            //Because this was called asynchconousely we need to make sure its called on the right thread
            Action<FrmSensorConfig4> DoUpdateProgressBar = UpdateProgressBar;
            // The two fields are written before Invoke, so UpdateProgressBar reads the values of
            // this call; Invoke waits for it to finish before this handler returns.
            maxvalue = MaxValue;
            currentvalue = CurrentValue;
            Invoke(DoUpdateProgressBar, this);
        }

        /// <summary>
        /// Checks that an archive entry name resolves to a path inside folder. The root gets
        /// exactly one trailing separator, so a path in a sibling folder such as "Sensor_Firmware2"
        /// does not count as inside "Sensor_Firmware". GetFullPath resolves ".." segments, so
        /// "../x.bin" lands in the parent folder and fails. A rooted entry name replaces the root
        /// in Path.Combine and fails unless it lies under the root. The comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string folder, string entryName)
        {
            string root = folder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(root, entryName));
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Creates the Windows Shell.Application COM object from its ProgID, calls its NameSpace
        /// method by late binding with the given folder, and casts the result to the Shell32 Folder
        /// interface.
        /// </summary>
        public Folder GetShell32NameSpace(object folder)
        {
            Type shellAppType = Type.GetTypeFromProgID("Shell.Application");

            Object shell = Activator.CreateInstance(shellAppType);
            return (Folder)shellAppType.InvokeMember("NameSpace",
            System.Reflection.BindingFlags.InvokeMethod, null, shell, new object[] { folder });
        }

        /// <summary>
        /// Starts a sensor firmware upgrade from a removable drive. Each failed precondition ends
        /// with its own message box from rm2: fewer than four logical drives, water control
        /// running, or no usable upgrade file on any ready removable drive.
        /// </summary>
        private void BtnUpgrade_Click(object sender, EventArgs e)
        {
            bool FileFound = false;
            // The logical drive count decides whether removable drives are searched at all; fewer
            // than four ends with the UpgradeFailedDescTextC message.
            string[] logical_drives = RemovableDrive.GetLogicalDrives();
            //Check if a USB memory stick has been inserted
            if (logical_drives.Length >= 4)
            {
                if (ClassWaterControl.Running == false)
                {
                    //Go through all the drives to find the USB memory card
                    foreach (RemovableDrive drvInfo in RemovableDrive.GetDrives())
                    {
                        //Check if its a removeable disk and check if its ready
                        if (drvInfo.DriveType == DriveType.Removable && drvInfo.IsReady == true)
                        {
                            // Only the drive's root folder is searched, and when several zips
                            // match the pattern, the first one returned is used.
                            FileInfo[] SensorFileInfo = drvInfo.RootDirectory.GetFiles("HS0104_Sensor_Firmware_Upgrade_File*.zip");
                            //Check if the file is there
                            if (SensorFileInfo.Length >= 1)
                            {
                                // Set as soon as a zip exists; if no matching firmware file turns
                                // up inside it, the flag is cleared again further down and the
                                // search moves on to the next drive.
                                FileFound = true;
                                // "/" separates on Windows and under Mono alike, where a "\\" would be part of a folder name
                                string staging_path = "C:/Sensor_UpgradeFiles";

                                // Create the staging dir if it doesn't exist
                                if (!Directory.Exists(staging_path))
                                {
                                    Directory.CreateDirectory(staging_path);
                                }
                                DirectoryInfo info = new DirectoryInfo(staging_path);

                                if (!Directory.Exists(staging_path + "/Sensor_Firmware"))
                                {
                                    Directory.CreateDirectory(staging_path + "/Sensor_Firmware");
                                }

                                //Clear the folder contents in case its got files in there already
                                HC06Support.FileHandling.ClearFolder(new DirectoryInfo(staging_path + "/Sensor_Firmware"));

                                // The archive is read from the drive and each entry is extracted
                                // over whatever is already in the staging folder; entries whose
                                // names would land outside it are skipped by IsInsideFolder.
                                using (ZipFile zip = ZipFile.Read(SensorFileInfo[0].FullName))
                                {
                                    // GetFullPath gives the absolute form that IsInsideFolder
                                    // compares against, with separators normalised for the
                                    // platform.
                                    string extractRoot = Path.GetFullPath(staging_path + "/Sensor_Firmware");
                                    foreach (ZipEntry e1 in zip)
                                    {
                                        // only extract entries that stay inside the firmware folder
                                        if (!IsInsideFolder(extractRoot, e1.FileName))
                                        {
                                            continue;
                                        }
                                        // extract the file to the disk
                                        e1.Extract(staging_path + "/Sensor_Firmware",
                                        ExtractExistingFileAction.OverwriteSilently);
                                    }
                                }

                                // The firmware file is chosen by the first space-separated word of
                                // the running firmware version: for a version "1.23 abc" the
                                // search pattern becomes "1.23*".
                                string compare = ClassGlobal.MixerSensor.FirmwareVersion.Split(' ')[0];

                                string ZipPath = SensorFileInfo[0].FullName;

                                string extractPath = staging_path + "/Sensor_Firmware";

                                // Only the first subdirectory returned under the extraction folder
                                // is searched, and the first matching file in it is used; an
                                // archive with no subfolder yields no file.
                                string[] dirs = Directory.GetDirectories(extractPath);
                                string[] upgradeFiles = dirs.Length > 0 ? Directory.GetFiles(dirs[0], compare + "*") : new string[0];
                                if (upgradeFiles.Length > 0)
                                {
                                    // The file name is set, and the progress bar and its handlers
                                    // are in place, before UpgradeSensor is raised, so events
                                    // raised once the upgrade starts find the handlers attached.
                                    ClassSensorComms.UpgradeFileName = upgradeFiles[0];

                                    CreateUpgradeProgressBar();
                                    ClassSensorComms.UpgradeSensor = true;
                                }
                                else
                                {
                                    FileFound = false;
                                }
                            }
                        }
                        // Stops at the first drive that started an upgrade, so at most one upgrade
                        // is started per click.
                        if (FileFound == true)
                        {
                            break;
                        }
                    }
                    // Reached when no ready removable drive held both a matching zip and a
                    // firmware file for the running version.
                    if (FileFound == false)
                    {
                        FrmCustomMessageBox FrmCustomMessageBox = new FrmCustomMessageBox(rm2.GetString("UpgradeFailedTitleText", ClassGlobal.Culture), rm2.GetString("UpgradeFailedDescTextA", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
                        FrmCustomMessageBox.BtnOK.Text = rm2.GetString("BtnOKText", ClassGlobal.Culture);
                        FrmCustomMessageBox.ShowDialog();
                    }
                }
                else
                {
                    // Shown instead of searching any drive while water control is running.
                    FrmCustomMessageBox FrmCustomMessageBox = new FrmCustomMessageBox(rm2.GetString("UpgradeFailedTitleText", ClassGlobal.Culture), rm2.GetString("UpgradeFailedDescTextB", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
                    FrmCustomMessageBox.BtnOK.Text = rm2.GetString("BtnOKText", ClassGlobal.Culture);
                    FrmCustomMessageBox.ShowDialog();
                }

            }
            else
            {
                FrmCustomMessageBox FrmCustomMessageBox = new FrmCustomMessageBox(rm2.GetString("UpgradeFailedTitleText", ClassGlobal.Culture), rm2.GetString("UpgradeFailedDescTextC", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
                FrmCustomMessageBox.BtnOK.Text = rm2.GetString("BtnOKText", ClassGlobal.Culture);
                FrmCustomMessageBox.ShowDialog();
            }
        }
        #endregion

    }
}
