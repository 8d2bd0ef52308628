/*
 * Drives one page of the sensor setup flow. It loads the current sensor settings from
 * ClassGlobal.MixerSensor, or from the pending copy in SensorTemporaryVariables while a write is
 * queued, and shows only the controls the sensor's CustomConfigs uses. Typed values go through a
 * numeric keypad. SaveSensorSettings validates them, copies them into SensorTemporaryVariables and
 * raises the WriteReady and UpdateSensorConfig3 flags for ClassSensorComms to act on. Three timers
 * poll shared ClassSensorComms flags to learn when air/water readings or a queued write have
 * finished, and the static calibration events refresh the page after auto-calibration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Drawing2D;

namespace Hydro_Control_VI.Forms.Sensor_Setup
{
    public partial class FrmSensorConfig3 : Form
    {
        // Form Update Delegates
        public delegate void UpdateCallBack();

        /// <summary>
        /// _rm holds this page's own captions, and _rm2 holds the shared message box texts; every
        /// lookup passes ClassGlobal.Culture, so the page follows the language chosen elsewhere
        /// rather than the thread culture.
        /// </summary>
        readonly ResourceManager _rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Sensor_Setup.FrmSensorConfig3.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        readonly ResourceManager _rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Set as soon as any keypad is opened, even if the value is left unchanged, and cleared
        /// only by a successful save; Next and Menu read it to decide whether to offer a save before
        /// leaving the page.
        /// </summary>
        private bool _sensorconfigchanged;

        /// <summary>
        /// Gradient start colour used by FrmSensorConfig3_Paint; paired with SecondShade.
        /// </summary>
        public Color FirstShade
        {
            get { return _firstshade; }
            set
            {
                _firstshade = value;
                // Refresh forces an immediate repaint so the new gradient shows straight away
                // instead of at the next invalidation.
                Refresh();
            }
        }
        public Color SecondShade
        {
            get { return _secondshade; }
            set
            {
                _secondshade = value;
                Refresh();
            }
        }

        /// <summary>
        /// Backing fields for the gradient colours; Load assigns them directly, bypassing the
        /// setters, so no Refresh runs before the form is first shown.
        /// </summary>
        private Color _firstshade;
        private Color _secondshade;

        public FrmSensorConfig3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads: localises every caption, decides which buttons and combos
        /// are usable, subscribes to the calibration result events and finally fills the page
        /// through UpdateForm.
        /// </summary>
        private void FrmSensorConfig3_Load(object sender, EventArgs e)
        {
            // Writing the fields rather than the properties avoids two Refresh calls on a form
            // that is not yet visible; the first Paint picks these colours up.
            _firstshade = Color.CornflowerBlue;
            _secondshade = Color.LightGoldenrodYellow;

            // Set language
            BtnSaveSensorSettings.Text = _rm.GetString("BtnSaveSensorSettingsText", Classes.ClassGlobal.Culture);
            BtnNext.Text = _rm.GetString("BtnNextText", Classes.ClassGlobal.Culture);
            BtnMenu.Text = _rm.GetString("BtnMenuText", Classes.ClassGlobal.Culture);
            BtnReadAir.Text = _rm.GetString("BtnReadAirText", Classes.ClassGlobal.Culture);
            BtnReadWater.Text = _rm.GetString("BtnReadWaterText", Classes.ClassGlobal.Culture);
            BtnAutoCal.Text = _rm.GetString("BtnAutoCalText", Classes.ClassGlobal.Culture);;
            LblSensorConfigTitle.Text = _rm.GetString("LblSensorConfigTitleText", Classes.ClassGlobal.Culture);
            LblWater.Text = _rm.GetString("LblWaterText", Classes.ClassGlobal.Culture);
            LblAir.Text = _rm.GetString("LblAirText", Classes.ClassGlobal.Culture);
            LblNewFreq.Text = _rm.GetString("LblNewFreqText", Classes.ClassGlobal.Culture);
            LblNewWater.Text = _rm.GetString("LblNewWaterText", Classes.ClassGlobal.Culture);
            LblNewAir.Text = _rm.GetString("LblNewAirText", Classes.ClassGlobal.Culture);
            LblNewAmp.Text = _rm.GetString("LblAmplitudeText", Classes.ClassGlobal.Culture);
            LblArmType.Text = _rm.GetString("LblArmTypeText", Classes.ClassGlobal.Culture);
            LblTempCompFreq.Text = _rm.GetString("LblFrequencyText", Classes.ClassGlobal.Culture);
            LblTempCompAmp.Text = _rm.GetString("LblTempCompAmpText", Classes.ClassGlobal.Culture);
            LblElectronic.Text = _rm.GetString("LblElectronicText", Classes.ClassGlobal.Culture);
            LblResonator.Text = _rm.GetString("LblResonatorText", Classes.ClassGlobal.Culture);
            LblMaterial.Text = _rm.GetString("LblMaterialText", Classes.ClassGlobal.Culture);
            LblAnalogueOP1.Text = _rm.GetString("LblAnalogueOP1Text", Classes.ClassGlobal.Culture);
            LblAnalogueOP2.Text = _rm.GetString("LblAnalogueOP2Text", Classes.ClassGlobal.Culture);
            LblFrequency.Text = _rm.GetString("LblFrequencyText", Classes.ClassGlobal.Culture);
            LblAmplitude.Text = _rm.GetString("LblAmplitudeText", Classes.ClassGlobal.Culture);
            LblArmIDDesc.Text = _rm.GetString("ArmIDText", Classes.ClassGlobal.Culture);
            // The arm ID is shown exactly as MixerSensor holds it; UpdateForm refreshes it again
            // only in multi-mode.
            LblArmIDDAT.Text = Classes.ClassGlobal.MixerSensor.OrbiterArmID;

            // The arm type combo is editable when the sensor is not in multi-mode, or when an arm
            // ID other than the literal FFFFFFFF is present and ConfigOrbArmType is 0; in every
            // other case it is shown but locked.
            if(Classes.ClassGlobal.MixerSensor.IsMultiMode==false || (Classes.ClassGlobal.MixerSensor.OrbiterArmID != "FFFFFFFF" && Classes.ClassGlobal.MixerSensor.ConfigOrbArmType == 0))  
                CBArmType.Enabled=true;
            else
                CBArmType.Enabled=false;

            GBFactorySettings.Text = _rm.GetString("GBFactorySettingsText", Classes.ClassGlobal.Culture);
            GBMeasurementMode.Text = _rm.GetString("GBMeasurementModeText", Classes.ClassGlobal.Culture);
            GBOrbiterArms.Text = _rm.GetString("GBOrbiterArmsText", Classes.ClassGlobal.Culture);
            GBTempComp.Text = _rm.GetString("GBTempCompText", Classes.ClassGlobal.Culture);

            // Items are replaced by index instead of cleared and re-added, so the three entries
            // keep their order; UpdateForm and SaveSensorSettings translate between these list
            // positions and AnalogueOpType values and depend on that order.
            CBAnalogueOP1.Items[0] = _rm.GetString("CBAnalogueAText", Classes.ClassGlobal.Culture);
            CBAnalogueOP1.Items[1] = _rm.GetString("CBAnalogueBText", Classes.ClassGlobal.Culture);
            CBAnalogueOP1.Items[2] = _rm.GetString("CBAnalogueCText", Classes.ClassGlobal.Culture);
            CBAnalogueOP2.Items[0] = _rm.GetString("CBAnalogueAText", Classes.ClassGlobal.Culture);
            CBAnalogueOP2.Items[1] = _rm.GetString("CBAnalogueBText", Classes.ClassGlobal.Culture);
            CBAnalogueOP2.Items[2] = _rm.GetString("CBAnalogueCText", Classes.ClassGlobal.Culture);
            
            // Auto-calibration is offered only for the listed CustomConfigs values; UpdateForm
            // repeats the same test so the button is re-enabled after a calibration result comes
            // back.
            if (Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.MillResonator || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.OrbiterMill || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.OrbiterResonatorElectronicsMill
                || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.HVAC || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.ElectronicsMaterial || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.ResonatorMill
                || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.ResonatorMaterial || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.OrbiterElectronicsMaterial || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.OrbiterResonatorElectronicsMaterial)
                BtnAutoCal.Enabled = true;
            else
                BtnAutoCal.Enabled = false;

            // The page reacts to calibration results through these static events; they may be
            // raised by the comms side, which is why both handlers marshal UpdateForm through
            // Invoke.
            Classes.ClassSensorComms.CalibrationSuccess += ClassSensorComms_CalibrationSuccess;
            Classes.ClassSensorComms.CalibrationFailed += ClassSensorComms_CalibrationFailed;
            Disposed += (s, a) => { Classes.ClassSensorComms.CalibrationSuccess -= ClassSensorComms_CalibrationSuccess; Classes.ClassSensorComms.CalibrationFailed -= ClassSensorComms_CalibrationFailed; };

            // Update form
            UpdateForm();
        }

        /// <summary>
        /// Fills the whole client area with a 45-degree linear gradient from FirstShade to
        /// SecondShade; the true argument makes the angle scale with the rectangle's shape.
        /// </summary>
        private void FrmSensorConfig3_Paint(object sender, PaintEventArgs e)
        {
            // Paint background
            using (var gbr = new LinearGradientBrush(ClientRectangle, FirstShade, SecondShade, 45f, true)) e.Graphics.FillRectangle(gbr, ClientRectangle);
        }

        /// <summary>
        /// Explicit save; a successful save clears the changed flag, so leaving the page afterwards
        /// does not prompt again for the same edits.
        /// </summary>
        private void BtnSaveSensorSettings_Click(object sender, EventArgs e)
        {
            // Save sensor settings
            SaveSensorSettings();
        }

        /// <summary>
        /// Requests auto-calibration by raising a flag that ClassSensorComms reads; the button
        /// stays disabled until UpdateForm re-evaluates it, which happens when CalibrationSuccess
        /// or CalibrationFailed fires.
        /// </summary>
        private void BtnAutoCal_Click(object sender, EventArgs e)
        {
            Classes.ClassSensorComms.AutoCalRequired = true;
            // Re-reading the caption restores the localised text in case it was changed while
            // calibration ran.
            BtnAutoCal.Text = _rm.GetString("BtnAutoCalText", Classes.ClassGlobal.Culture);
            BtnAutoCal.Enabled = false;
        }

        /// <summary>
        /// Offers to save pending keypad edits, then opens the next page whatever the answer; a No
        /// simply abandons the edits.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            // Check if sensor settings changes
            if (_sensorconfigchanged)
            {
                var frm = new Common_Controls.FrmCustomMessageBox(_rm2.GetString("SensorDetailsChangedTitleText", Classes.ClassGlobal.Culture), _rm2.GetString("SensorDetailsChangedDescText", Classes.ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.YesNo);

                // Set language
                frm.BtnYes.Text = _rm2.GetString("BtnYesText", Classes.ClassGlobal.Culture);
                frm.BtnNo.Text = _rm2.GetString("BtnNoText", Classes.ClassGlobal.Culture);

                // ShowDialog blocks until the user answers, so Result is set by the time it is
                // read on the next line.
                frm.ShowDialog();

                // Perform sensor settings save
                if (frm.Result == Common_Controls.FrmCustomMessageBox.MBResult.Yes)
                    SaveSensorSettings();
                frm.Dispose();
            }

            // The next page is shown before this one is disposed; disposing this form first would
            // leave no window on screen in between.
            var frmSensorConfig4 = new FrmSensorConfig4();
            frmSensorConfig4.Show();
            Dispose();
        }

        /// <summary>
        /// Same save prompt as BtnNext_Click, but returns to the main menu instead of the next
        /// page.
        /// </summary>
        private void BtnMenu_Click(object sender, EventArgs e)
        {
            // Check if sensor settings changes
            if (_sensorconfigchanged)
            {
                var frm = new Common_Controls.FrmCustomMessageBox(_rm2.GetString("SensorDetailsChangedTitleText", Classes.ClassGlobal.Culture), _rm2.GetString("SensorDetailsChangedDescText", Classes.ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.YesNo);

                // Set language
                frm.BtnYes.Text = _rm2.GetString("BtnYesText", Classes.ClassGlobal.Culture);
                frm.BtnNo.Text = _rm2.GetString("BtnNoText", Classes.ClassGlobal.Culture);

                frm.ShowDialog();

                // Perform sensor settings save
                if (frm.Result == Common_Controls.FrmCustomMessageBox.MBResult.Yes)
                    SaveSensorSettings();
                frm.Dispose();
            }
            // Kick off main menu
            var frmMenu = new Common_Controls.FrmMainMenu();
            frmMenu.Show();
            Dispose();
        }

        /// <summary>
        /// Asks the comms side for an averaged air reading by raising ReadAverageAirReading;
        /// UpdateAirCal then polls until the comms side clears that flag and copies the result into
        /// the New Air boxes.
        /// </summary>
        private void BtnReadAir_Click(object sender, EventArgs e)
        {
            Classes.ClassSensorComms.ReadAverageAirReading = true;
            UpdateAirCal.Enabled = true;
        }

        /// <summary>
        /// Water counterpart of BtnReadAir_Click; UpdateWaterCal polls ReadAverageWaterReading and
        /// fills the New Water boxes.
        /// </summary>
        private void BtnReadWater_Click(object sender, EventArgs e)
        {
            Classes.ClassSensorComms.ReadAverageWaterReading = true;
            UpdateWaterCal.Enabled = true;
        }

        // Return string of value to check, return blank if value not valid
        private static String ValidityCheck(double ValueToCheck)
        {
            // -99 marks a value that has not been set, so it is shown as an empty box rather than
            // a number; any other value, for example 0.0012, is shown through ToString.
            return ValueToCheck == -99 ? "" : ValueToCheck.ToString();
        }

        // Return list position for a stored analogue output mode, -1 if it has none
        private static int AnalogueIndex(int UnscaledType)
        {
            switch (UnscaledType)
            {
                case (int)SensorClass.Sensor.AnalogueOpType.Standard:
                    return (int)SensorClass.Sensor.AnalogueOpType.Standard;
                case (int)SensorClass.Sensor.AnalogueOpType.EMode:
                    // SaveSensorSettings reverses this shift by storing any list position of 1
                    // or more plus one.
                    return (int)SensorClass.Sensor.AnalogueOpType.VMode;
                case (int)SensorClass.Sensor.AnalogueOpType.FMode:
                    return (int)SensorClass.Sensor.AnalogueOpType.EMode;
                default:
                    return -1;
            }
        }

        // Update form
        private void UpdateForm()
        {

            // Refreshes every field from MixerSensor, rounding the calibration values to two
            // decimals for display (812.3456 shows as 812.35). If a write is still pending it then
            // overwrites them with the SensorTemporaryVariables copy, and it ends by showing or
            // hiding controls for CustomConfigs. Called from Load, from both calibration event
            // handlers and from UpdateTimer_Tick.
            LblAirFreq.Text = Convert.ToString(Math.Round(Classes.ClassGlobal.MixerSensor.FrequencyAirCalibration, 2));
            LblAirAmp.Text = Convert.ToString(Math.Round(Classes.ClassGlobal.MixerSensor.AmplitudeAirCalibration, 2));
            LblWaterFreq.Text = Convert.ToString(Math.Round(Classes.ClassGlobal.MixerSensor.FrequencyWaterCalibration, 2));
            LblWaterAmp.Text = Convert.ToString(Math.Round(Classes.ClassGlobal.MixerSensor.AmplitudeWaterCalibration, 2));
            // The arm type is mapped only while the orbiter group is visible; because visibility
            // is set at the end of this method, this test sees the state left by the previous
            // call, or the designer default (visible) on the first call.
            if (Classes.ClassGlobal.MixerSensor.ConfigOrbArmType != -99 && GBOrbiterArms.Visible)
            {
                // Converts the stored OrbiterArmType value into a list position: OrbiterId is
                // entry 0, followed by 560, 700, 1200 and 1420 at positions 1 to 4, matching the
                // designer's item order.
                switch (Classes.ClassGlobal.MixerSensor.ConfigOrbArmType)
                {
                    case (int)SensorClass.Sensor.OrbiterArmType.OrbiterId:
                        CBArmType.SelectedIndex = 0;
                        break;
                    case (int)SensorClass.Sensor.OrbiterArmType.Orbiter560:
                        CBArmType.SelectedIndex = 1;
                        break;
                    case (int)SensorClass.Sensor.OrbiterArmType.Orbiter700:
                        CBArmType.SelectedIndex = 2;
                        break;
                    case (int)SensorClass.Sensor.OrbiterArmType.Orbiter1200:
                        CBArmType.SelectedIndex = 3;
                        break;
                    case (int)SensorClass.Sensor.OrbiterArmType.Orbiter1420:
                        CBArmType.SelectedIndex = 4;
                        break;
                    default:
                        // An unknown arm type leaves the combo with no selection rather than a
                        // wrong one; SaveSensorSettings then leaves ConfigOrbArmType unchanged,
                        // because its switch has no case for -1.
                        CBArmType.SelectedIndex = -1;
                        break;
                }
            }

            // Coefficients pass through ValidityCheck, so an unset value shows as an empty box;
            // SaveSensorSettings treats an empty box as "not entered" for every coefficient.
            TBElectronicFreq.Text = ValidityCheck(Classes.ClassGlobal.MixerSensor.ElectronicsFrequencyCoefficient);
            TBElectronicAmp.Text = ValidityCheck(Classes.ClassGlobal.MixerSensor.ElectronicsAmplitudeCoefficient);
            TBResonatorFreq.Text = ValidityCheck(Classes.ClassGlobal.MixerSensor.ResonatorFrequencyCoefficient);
            TBResonatorAmp.Text = ValidityCheck(Classes.ClassGlobal.MixerSensor.ResonatorAmplitudeCoefficient);
            TBMaterialFreq.Text = ValidityCheck(Classes.ClassGlobal.MixerSensor.MaterialFrequencyCoefficient);
            TBMaterialAmp.Text = ValidityCheck(Classes.ClassGlobal.MixerSensor.MaterialAmplitudeCoefficient);
            // Maps the stored output mode to a list position. Standard keeps its own enum number;
            // EMode is shown at the position numbered by VMode and FMode at the one numbered by
            // EMode. VMode, Undefined and anything else leave the combo unselected.
            if (Classes.ClassGlobal.MixerSensor.UnscaledType != -99)
                CBAnalogueOP1.SelectedIndex = AnalogueIndex(Classes.ClassGlobal.MixerSensor.UnscaledType);
            // Second analogue output, mapped with exactly the same rules as the first.
            if (Classes.ClassGlobal.MixerSensor.UnscaledType2 != -99)
                CBAnalogueOP2.SelectedIndex = AnalogueIndex(Classes.ClassGlobal.MixerSensor.UnscaledType2);
            // Recomputes the auto-calibration permission with the same set of configurations as
            // Load; this is what re-enables the button after BtnAutoCal_Click disabled it.
            if (Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.MillResonator || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.OrbiterMill || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.OrbiterResonatorElectronicsMill
                || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.OrbiterElectronicsMaterial || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.HVAC || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.ElectronicsMaterial
                || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.OrbiterResonatorElectronicsMaterial || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.ResonatorMill
                || Classes.ClassGlobal.MixerSensor.CustomConfigs == SensorClass.Sensor.SensorConfig.ResonatorMaterial)
                BtnAutoCal.Enabled = true;
            else
                BtnAutoCal.Enabled = false;
            // In multi-mode the arm ID can change while the page is open, so it is re-read on
            // every refresh.
            if (Classes.ClassGlobal.MixerSensor.IsMultiMode)
            {
                LblArmIDDAT.Text = Classes.ClassGlobal.MixerSensor.OrbiterArmID;
            }

            // While a saved change is still waiting to be written, the page shows the pending
            // values from SensorTemporaryVariables instead of what MixerSensor still holds, and
            // starts UpdateTimer to redraw once the write flag drops.
            if (Classes.ClassSensorComms.UpdateSensorConfig3)
            {
                // Write temporary variables
                LblAirFreq.Text = Convert.ToString(Math.Round(Classes.ClassGlobal.SensorTemporaryVariables.FrequencyAirCalibration, 2));
                LblAirAmp.Text = Convert.ToString(Math.Round(Classes.ClassGlobal.SensorTemporaryVariables.AmplitudeAirCalibration, 2));
                LblWaterFreq.Text = Convert.ToString(Math.Round(Classes.ClassGlobal.SensorTemporaryVariables.FrequencyWaterCalibration, 2));
                LblWaterAmp.Text = Convert.ToString(Math.Round(Classes.ClassGlobal.SensorTemporaryVariables.AmplitudeWaterCalibration, 2));
                // Here the arm type is turned into a list position by subtracting one, so a stored
                // 3 selects entry 2; -99 leaves the current selection in place.
                if (Classes.ClassGlobal.SensorTemporaryVariables.ConfigOrbArmType != -99)
                    CBArmType.SelectedIndex = Classes.ClassGlobal.SensorTemporaryVariables.ConfigOrbArmType - 1; ;
                TBElectronicFreq.Text = Classes.ClassGlobal.SensorTemporaryVariables.ElectronicsFrequencyCoefficient.ToString();
                TBElectronicAmp.Text = Classes.ClassGlobal.SensorTemporaryVariables.ElectronicsAmplitudeCoefficient.ToString();
                TBResonatorFreq.Text = Classes.ClassGlobal.SensorTemporaryVariables.ResonatorFrequencyCoefficient.ToString();
                TBResonatorAmp.Text = Classes.ClassGlobal.SensorTemporaryVariables.ResonatorAmplitudeCoefficient.ToString();
                TBMaterialFreq.Text = Classes.ClassGlobal.SensorTemporaryVariables.MaterialFrequencyCoefficient.ToString();
                TBMaterialAmp.Text = Classes.ClassGlobal.SensorTemporaryVariables.MaterialAmplitudeCoefficient.ToString();
                // In this branch the analogue selections come from the pending copy, mapped to
                // list positions with the same shift used above.
                if (Classes.ClassGlobal.SensorTemporaryVariables.UnscaledType != -99)
                    CBAnalogueOP1.SelectedIndex = AnalogueIndex((int)Classes.ClassGlobal.SensorTemporaryVariables.UnscaledType);
                if (Classes.ClassGlobal.SensorTemporaryVariables.UnscaledType2 != -99)
                    CBAnalogueOP2.SelectedIndex = AnalogueIndex((int)Classes.ClassGlobal.SensorTemporaryVariables.UnscaledType2);

                // Enable timer to update form
                UpdateTimer.Enabled = true;
            }

            // Hide/display relevant components for given sensor configuration
            switch (Classes.ClassGlobal.MixerSensor.CustomConfigs)
            {
                // Each case shows or hides the same sixteen controls. Hidden amplitude boxes
                // matter to SaveSensorSettings, which validates and applies the new air and water
                // amplitudes only when their boxes are visible. These first five configurations
                // keep only the frequency and electronic rows.
                case SensorClass.Sensor.SensorConfig.WaterAir:
                    LblAmplitude.Visible = false;
                    LblWaterAmp.Visible = false;
                    LblAirAmp.Visible = false;
                    LblNewAmp.Visible = false;
                    TBNewAirAmp.Visible = false;
                    TBNewWaterAmp.Visible = false;
                    LblTempCompAmp.Visible = false;
                    TBElectronicAmp.Visible = false;
                    TBResonatorAmp.Visible = false;
                    TBMaterialAmp.Visible = false;
                    GBOrbiterArms.Visible = false;
                    GBMeasurementMode.Visible = false;
                    LblResonator.Visible = false;
                    LblMaterial.Visible = false;
                    TBResonatorFreq.Visible = false;
                    TBMaterialFreq.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.WaterAirMaterial:
                    LblAmplitude.Visible = false;
                    LblWaterAmp.Visible = false;
                    LblAirAmp.Visible = false;
                    LblNewAmp.Visible = false;
                    TBNewAirAmp.Visible = false;
                    TBNewWaterAmp.Visible = false;
                    LblTempCompAmp.Visible = false;
                    TBElectronicAmp.Visible = false;
                    TBResonatorAmp.Visible = false;
                    TBMaterialAmp.Visible = false;
                    GBOrbiterArms.Visible = false;
                    GBMeasurementMode.Visible = false;
                    LblResonator.Visible = false;
                    LblMaterial.Visible = false;
                    TBResonatorFreq.Visible = false;
                    TBMaterialFreq.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.Orbiter:
                    LblAmplitude.Visible = false;
                    LblWaterAmp.Visible = false;
                    LblAirAmp.Visible = false;
                    LblNewAmp.Visible = false;
                    TBNewAirAmp.Visible = false;
                    TBNewWaterAmp.Visible = false;
                    LblTempCompAmp.Visible = false;
                    TBElectronicAmp.Visible = false;
                    TBResonatorAmp.Visible = false;
                    TBMaterialAmp.Visible = false;
                    GBOrbiterArms.Visible = false;
                    GBMeasurementMode.Visible = false;
                    LblResonator.Visible = false;
                    LblMaterial.Visible = false;
                    TBResonatorFreq.Visible = false;
                    TBMaterialFreq.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.Mill:
                    LblAmplitude.Visible = false;
                    LblWaterAmp.Visible = false;
                    LblAirAmp.Visible = false;
                    LblNewAmp.Visible = false;
                    TBNewAirAmp.Visible = false;
                    TBNewWaterAmp.Visible = false;
                    LblTempCompAmp.Visible = false;
                    TBElectronicAmp.Visible = false;
                    TBResonatorAmp.Visible = false;
                    TBMaterialAmp.Visible = false;
                    GBOrbiterArms.Visible = false;
                    GBMeasurementMode.Visible = false;
                    LblResonator.Visible = false;
                    LblMaterial.Visible = false;
                    TBResonatorFreq.Visible = false;
                    TBMaterialFreq.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.Material:
                    LblAmplitude.Visible = false;
                    LblWaterAmp.Visible = false;
                    LblAirAmp.Visible = false;
                    LblNewAmp.Visible = false;
                    TBNewAirAmp.Visible = false;
                    TBNewWaterAmp.Visible = false;
                    LblTempCompAmp.Visible = false;
                    TBElectronicAmp.Visible = false;
                    TBResonatorAmp.Visible = false;
                    TBMaterialAmp.Visible = false;
                    GBOrbiterArms.Visible = false;
                    GBMeasurementMode.Visible = false;
                    LblResonator.Visible = false;
                    LblMaterial.Visible = false;
                    TBResonatorFreq.Visible = false;
                    TBMaterialFreq.Visible = false;
                    break;
                // Both configurations show every amplitude and temperature-compensation field and
                // the measurement-mode group, but no orbiter arm group.
                case SensorClass.Sensor.SensorConfig.ResonatorMaterial:
                case SensorClass.Sensor.SensorConfig.ElectronicsMaterial:
                    LblAmplitude.Visible = true;
                    LblWaterAmp.Visible = true;
                    LblAirAmp.Visible = true;
                    LblNewAmp.Visible = true;
                    TBNewAirAmp.Visible = true;
                    TBNewWaterAmp.Visible = true;
                    LblTempCompAmp.Visible = true;
                    TBElectronicAmp.Visible = true;
                    TBResonatorAmp.Visible = true;
                    TBMaterialAmp.Visible = true;
                    GBOrbiterArms.Visible = false;
                    GBMeasurementMode.Visible = true;
                    LblResonator.Visible = true;
                    LblMaterial.Visible = true;
                    TBResonatorFreq.Visible = true;
                    TBMaterialFreq.Visible = true;
                    break;
                // Identical to the full layout, with the orbiter arm group also visible.
                case SensorClass.Sensor.SensorConfig.OrbiterElectronicsMaterial:
                    LblAmplitude.Visible = true;
                    LblWaterAmp.Visible = true;
                    LblAirAmp.Visible = true;
                    LblNewAmp.Visible = true;
                    TBNewAirAmp.Visible = true;
                    TBNewWaterAmp.Visible = true;
                    LblTempCompAmp.Visible = true;
                    TBElectronicAmp.Visible = true;
                    TBResonatorAmp.Visible = true;
                    TBMaterialAmp.Visible = true;
                    GBOrbiterArms.Visible = true;
                    GBMeasurementMode.Visible = true;
                    LblResonator.Visible = true;
                    LblMaterial.Visible = true;
                    TBResonatorFreq.Visible = true;
                    TBMaterialFreq.Visible = true;
                    break;
                // Frequency-only configuration that still shows the resonator and material
                // frequency coefficients but hides every amplitude field and both option groups.
                case SensorClass.Sensor.SensorConfig.MillResonator:
                    LblAmplitude.Visible = false;
                    LblWaterAmp.Visible = false;
                    LblAirAmp.Visible = false;
                    LblNewAmp.Visible = false;
                    TBNewAirAmp.Visible = false;
                    TBNewWaterAmp.Visible = false;
                    LblTempCompAmp.Visible = false;
                    TBElectronicAmp.Visible = false;
                    TBResonatorAmp.Visible = false;
                    TBMaterialAmp.Visible = false;
                    GBOrbiterArms.Visible = false;
                    GBMeasurementMode.Visible = false;
                    LblResonator.Visible = true;
                    LblMaterial.Visible = true;
                    TBResonatorFreq.Visible = true;
                    TBMaterialFreq.Visible = true;
                    break;
                // As MillResonator, plus the orbiter arm group so the arm type can be set.
                case SensorClass.Sensor.SensorConfig.OrbiterMill:
                    LblAmplitude.Visible = false;
                    LblWaterAmp.Visible = false;
                    LblAirAmp.Visible = false;
                    LblNewAmp.Visible = false;
                    TBNewAirAmp.Visible = false;
                    TBNewWaterAmp.Visible = false;
                    LblTempCompAmp.Visible = false;
                    TBElectronicAmp.Visible = false;
                    TBResonatorAmp.Visible = false;
                    TBMaterialAmp.Visible = false;
                    GBOrbiterArms.Visible = true;
                    GBMeasurementMode.Visible = false;
                    LblResonator.Visible = true;
                    LblMaterial.Visible = true;
                    TBResonatorFreq.Visible = true;
                    TBMaterialFreq.Visible = true;
                    break;
                // Full layout including the orbiter arm group and measurement mode.
                case SensorClass.Sensor.SensorConfig.OrbiterResonatorElectronicsMill:
                    LblAmplitude.Visible = true;
                    LblWaterAmp.Visible = true;
                    LblAirAmp.Visible = true;
                    LblNewAmp.Visible = true;
                    TBNewAirAmp.Visible = true;
                    TBNewWaterAmp.Visible = true;
                    LblTempCompAmp.Visible = true;
                    TBElectronicAmp.Visible = true;
                    TBResonatorAmp.Visible = true;
                    TBMaterialAmp.Visible = true;
                    GBOrbiterArms.Visible = true;
                    GBMeasurementMode.Visible = true;
                    LblResonator.Visible = true;
                    LblMaterial.Visible = true;
                    TBResonatorFreq.Visible = true;
                    TBMaterialFreq.Visible = true;
                    break;
                // These four share the full layout without the orbiter arm group.
                case SensorClass.Sensor.SensorConfig.ResonatorElectronicsMill:
                case SensorClass.Sensor.SensorConfig.OrbiterResonatorElectronicsMaterial:
                case SensorClass.Sensor.SensorConfig.ResonatorElectronicsMaterial:
                case SensorClass.Sensor.SensorConfig.OrbiterHVAC:
                    LblAmplitude.Visible = true;
                    LblWaterAmp.Visible = true;
                    LblAirAmp.Visible = true;
                    LblNewAmp.Visible = true;
                    TBNewAirAmp.Visible = true;
                    TBNewWaterAmp.Visible = true;
                    LblTempCompAmp.Visible = true;
                    TBElectronicAmp.Visible = true;
                    TBResonatorAmp.Visible = true;
                    TBMaterialAmp.Visible = true;
                    GBOrbiterArms.Visible = false;
                    GBMeasurementMode.Visible = true;
                    LblResonator.Visible = true;
                    LblMaterial.Visible = true;
                    TBResonatorFreq.Visible = true;
                    TBMaterialFreq.Visible = true;
                    break;
                // No amplitude fields, but the measurement-mode group and the resonator and
                // material frequency rows are shown.
                case SensorClass.Sensor.SensorConfig.MixerSetup:
                    LblAmplitude.Visible = false;
                    LblWaterAmp.Visible = false;
                    LblAirAmp.Visible = false;
                    LblNewAmp.Visible = false;
                    TBNewAirAmp.Visible = false;
                    TBNewWaterAmp.Visible = false;
                    LblTempCompAmp.Visible = false;
                    TBElectronicAmp.Visible = false;
                    TBResonatorAmp.Visible = false;
                    TBMaterialAmp.Visible = false;
                    GBOrbiterArms.Visible = false;
                    GBMeasurementMode.Visible = true;
                    LblResonator.Visible = true;
                    LblMaterial.Visible = true;
                    TBResonatorFreq.Visible = true;
                    TBMaterialFreq.Visible = true;
                    break;
                // Full layout without the orbiter arm group.
                case SensorClass.Sensor.SensorConfig.HVAC:
                    LblAmplitude.Visible = true;
                    LblWaterAmp.Visible = true;
                    LblAirAmp.Visible = true;
                    LblNewAmp.Visible = true;
                    TBNewAirAmp.Visible = true;
                    TBNewWaterAmp.Visible = true;
                    LblTempCompAmp.Visible = true;
                    TBElectronicAmp.Visible = true;
                    TBResonatorAmp.Visible = true;
                    TBMaterialAmp.Visible = true;
                    GBOrbiterArms.Visible = false;
                    GBMeasurementMode.Visible = true;
                    LblResonator.Visible = true;
                    LblMaterial.Visible = true;
                    TBResonatorFreq.Visible = true;
                    TBMaterialFreq.Visible = true;
                    break;
                // Any configuration not listed shows every control, so new CustomConfigs values
                // appear with the full page rather than a reduced one.
                default:
                    LblAmplitude.Visible = true;
                    LblWaterAmp.Visible = true;
                    LblAirAmp.Visible = true;
                    LblNewAmp.Visible = true;
                    TBNewAirAmp.Visible = true;
                    TBNewWaterAmp.Visible = true;
                    LblTempCompAmp.Visible = true;
                    TBElectronicAmp.Visible = true;
                    TBResonatorAmp.Visible = true;
                    TBMaterialAmp.Visible = true;
                    GBOrbiterArms.Visible = true;
                    GBMeasurementMode.Visible = true;
                    LblResonator.Visible = true;
                    LblMaterial.Visible = true;
                    TBResonatorFreq.Visible = true;
                    TBMaterialFreq.Visible = true;
                    break;
            }
        }

        // Save sensor settings
        private void SaveSensorSettings()
        {
            var validAir = false; var validWater = false;

            // Perform data basic data validation
            try
            {
                // Check air and water frequencies entered
                if ((TBNewAirFreq.Text != "") && (TBNewAirFreq.Text != "0"))
                {
                    // Each new calibration point is range-checked under the same test that
                    // applies it below; frequencies must lie between 0 and 999.9999.
                    Classes.ClassDataValidation.RangeCheck(LblNewAir.Text, Convert.ToDouble(TBNewAirFreq.Text), 0, 999.9999, Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed, Classes.ClassDataValidation.UnitTypes.Other);
                    if (TBNewAirAmp.Visible == true)
                        Classes.ClassDataValidation.RangeCheck(LblNewAir.Text, Convert.ToDouble(TBNewAirAmp.Text), 0, 5000, Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed, Classes.ClassDataValidation.UnitTypes.Other);
                }
                if ((TBNewWaterFreq.Text != "") && (TBNewWaterFreq.Text != "0"))
                {
                    Classes.ClassDataValidation.RangeCheck(LblNewWater.Text, Convert.ToDouble(TBNewWaterFreq.Text), 0, 999.9999, Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed, Classes.ClassDataValidation.UnitTypes.Other);
                    if (TBNewWaterAmp.Visible == true)
                        Classes.ClassDataValidation.RangeCheck(LblNewWater.Text, Convert.ToDouble(TBNewWaterAmp.Text), 0, 5000, Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed, Classes.ClassDataValidation.UnitTypes.Other);;
                }

                // Check temperature compensation entered
                if (TBElectronicFreq.Text != "")
                    Classes.ClassDataValidation.RangeCheck(LblElectronic.Text + " " + LblFrequency.Text, Convert.ToDouble(TBElectronicFreq.Text), -9.99999, 9.99999, Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed, Classes.ClassDataValidation.UnitTypes.Other);
                // Each temperature-compensation box is checked only when it holds text, against
                // -9.99999 to 9.99999. The test looks at the text, not at visibility, so a hidden
                // box that UpdateForm filled is still checked.
                if (TBResonatorFreq.Text != "")
                    Classes.ClassDataValidation.RangeCheck(LblResonator.Text + " " + LblFrequency.Text, Convert.ToDouble(TBResonatorFreq.Text), -9.99999, 9.99999, Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed, Classes.ClassDataValidation.UnitTypes.Other);
                if (TBMaterialFreq.Text != "")
                    Classes.ClassDataValidation.RangeCheck(LblMaterial.Text + " " + LblFrequency.Text, Convert.ToDouble(TBMaterialFreq.Text), -9.99999, 9.99999, Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed, Classes.ClassDataValidation.UnitTypes.Other);
                if (TBElectronicAmp.Text != "")
                    Classes.ClassDataValidation.RangeCheck(LblElectronic.Text + " " + LblAmplitude.Text, Convert.ToDouble(TBElectronicAmp.Text), -9.99999, 9.99999, Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed, Classes.ClassDataValidation.UnitTypes.Other);
                if (TBResonatorAmp.Text != "")
                    Classes.ClassDataValidation.RangeCheck(LblResonator.Text + " " + LblAmplitude.Text, Convert.ToDouble(TBResonatorAmp.Text), -9.99999, 9.99999, Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed, Classes.ClassDataValidation.UnitTypes.Other);
                if (TBMaterialAmp.Text != "")
                    Classes.ClassDataValidation.RangeCheck(LblMaterial.Text + " " + LblAmplitude.Text, Convert.ToDouble(TBMaterialAmp.Text), -9.99999, 9.99999, Classes.ClassGlobal.CurrentSystemParameters.LanguageUsed, Classes.ClassDataValidation.UnitTypes.Other);

                // Assign new values to temporary class variables
                Classes.ClassGlobal.SensorTemporaryVariables.FrequencyAirCalibration = Math.Round(Classes.ClassSensorComms.UpdateSensorConfig3 ? Classes.ClassGlobal.SensorTemporaryVariables.FrequencyAirCalibration : Classes.ClassGlobal.MixerSensor.FrequencyAirCalibration, 4);
                // The starting point is the sensor's current calibration, or the pending copy while
                // a write is queued, rounded to four places; a new air or water entry below
                // replaces them.
                Classes.ClassGlobal.SensorTemporaryVariables.AmplitudeAirCalibration = Math.Round(Classes.ClassSensorComms.UpdateSensorConfig3 ? Classes.ClassGlobal.SensorTemporaryVariables.AmplitudeAirCalibration : Classes.ClassGlobal.MixerSensor.AmplitudeAirCalibration, 4);
                Classes.ClassGlobal.SensorTemporaryVariables.FrequencyWaterCalibration = Math.Round(Classes.ClassSensorComms.UpdateSensorConfig3 ? Classes.ClassGlobal.SensorTemporaryVariables.FrequencyWaterCalibration : Classes.ClassGlobal.MixerSensor.FrequencyWaterCalibration, 4);
                Classes.ClassGlobal.SensorTemporaryVariables.AmplitudeWaterCalibration = Math.Round(Classes.ClassSensorComms.UpdateSensorConfig3 ? Classes.ClassGlobal.SensorTemporaryVariables.AmplitudeWaterCalibration : Classes.ClassGlobal.MixerSensor.AmplitudeWaterCalibration, 4);
                // Reverse of UpdateForm's arm mapping. With no selection (-1) no case matches, and
                // ConfigOrbArmType keeps whatever it held before.
                switch (CBArmType.SelectedIndex)
                {
                    case 0:
                        Classes.ClassGlobal.SensorTemporaryVariables.ConfigOrbArmType = (int)SensorClass.Sensor.OrbiterArmType.OrbiterId;
                        break;
                    case 1:
                        Classes.ClassGlobal.SensorTemporaryVariables.ConfigOrbArmType = (int)SensorClass.Sensor.OrbiterArmType.Orbiter560;
                        break;
                    case 2:
                        Classes.ClassGlobal.SensorTemporaryVariables.ConfigOrbArmType = (int)SensorClass.Sensor.OrbiterArmType.Orbiter700;
                        break;
                    case 3:
                        Classes.ClassGlobal.SensorTemporaryVariables.ConfigOrbArmType = (int)SensorClass.Sensor.OrbiterArmType.Orbiter1200;
                        break;
                    case 4:
                        Classes.ClassGlobal.SensorTemporaryVariables.ConfigOrbArmType = (int)SensorClass.Sensor.OrbiterArmType.Orbiter1420;
                        break;
                }
                // Each coefficient is copied only when its box is not empty and otherwise keeps
                // its previous pending value.
                if (TBElectronicFreq.Text != "")
                    Classes.ClassGlobal.SensorTemporaryVariables.ElectronicsFrequencyCoefficient = Math.Round(Convert.ToDouble(TBElectronicFreq.Text), 6);
                if (TBElectronicAmp.Text != "")
                    Classes.ClassGlobal.SensorTemporaryVariables.ElectronicsAmplitudeCoefficient = Math.Round(Convert.ToDouble(TBElectronicAmp.Text), 6);
                if (TBResonatorFreq.Text != "")
                    Classes.ClassGlobal.SensorTemporaryVariables.ResonatorFrequencyCoefficient = Math.Round(Convert.ToDouble(TBResonatorFreq.Text), 6);
                if (TBResonatorAmp.Text != "")
                    Classes.ClassGlobal.SensorTemporaryVariables.ResonatorAmplitudeCoefficient = Math.Round(Convert.ToDouble(TBResonatorAmp.Text), 6);
                if (TBMaterialFreq.Text != "")
                    Classes.ClassGlobal.SensorTemporaryVariables.MaterialFrequencyCoefficient = Math.Round(Convert.ToDouble(TBMaterialFreq.Text), 6);
                if (TBMaterialAmp.Text != "")
                    Classes.ClassGlobal.SensorTemporaryVariables.MaterialAmplitudeCoefficient = Math.Round(Convert.ToDouble(TBMaterialAmp.Text), 6);
                // Reverse of the shift in UpdateForm: no selection (-1) and entry 0 are stored
                // unchanged, while entries 1 and 2 are stored as 2 and 3.
                if (CBAnalogueOP1.SelectedIndex < 1)
                    Classes.ClassGlobal.SensorTemporaryVariables.UnscaledType = CBAnalogueOP1.SelectedIndex;
                else
                    Classes.ClassGlobal.SensorTemporaryVariables.UnscaledType = CBAnalogueOP1.SelectedIndex + 1;
                if (CBAnalogueOP2.SelectedIndex < 1)
                    Classes.ClassGlobal.SensorTemporaryVariables.UnscaledType2 = CBAnalogueOP2.SelectedIndex;
                else
                    Classes.ClassGlobal.SensorTemporaryVariables.UnscaledType2 = CBAnalogueOP2.SelectedIndex + 1;

                // Check type of user intent
                if ((TBNewAirFreq.Text != "") && (TBNewAirFreq.Text != "0"))
                {
                    // A new air frequency counts only if it is not empty and not the literal text
                    // "0"; it then replaces the displayed calibration in the pending values, along
                    // with the amplitude when that box is visible.
                    Classes.ClassGlobal.SensorTemporaryVariables.FrequencyAirCalibration = Convert.ToDouble(TBNewAirFreq.Text);
                    if (TBNewAirAmp.Visible == true)
                        Classes.ClassGlobal.SensorTemporaryVariables.AmplitudeAirCalibration = Convert.ToDouble(TBNewAirAmp.Text);
                    // Records that the air point was replaced, so the user is asked to confirm
                    // before the change is kept.
                    validAir = true;
                }
                if ((TBNewWaterFreq.Text != "") && (TBNewWaterFreq.Text != "0"))
                {
                    // Water point, handled the same way as the air point above.
                    Classes.ClassGlobal.SensorTemporaryVariables.FrequencyWaterCalibration = Convert.ToDouble(TBNewWaterFreq.Text);
                    if (TBNewWaterAmp.Visible == true)
                        Classes.ClassGlobal.SensorTemporaryVariables.AmplitudeWaterCalibration = Convert.ToDouble(TBNewWaterAmp.Text);
                    validWater = true;
                }

                // Check if air or water frequency has been changed
                if (validAir || validWater)
                {
                    // The user must confirm a change of calibration point. The other pending
                    // settings (coefficients, arm type, modes) are kept whichever answer is given.
                    var frm = new Common_Controls.FrmCustomMessageBox(_rm2.GetString("AirWaterCalUpdateTitleText", Classes.ClassGlobal.Culture), _rm2.GetString("AirWaterCalUpdateDescText", Classes.ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.YesNo);

                    // Set language
                    frm.BtnYes.Text = _rm2.GetString("BtnYesText", Classes.ClassGlobal.Culture);
                    frm.BtnNo.Text = _rm2.GetString("BtnNoText", Classes.ClassGlobal.Culture);

                    frm.ShowDialog();

                    // Restore original values
                    if (frm.Result == Common_Controls.FrmCustomMessageBox.MBResult.No)
                    {
                        // The labels still show the old calibration at this point, because they
                        // are updated only after this block; reading them back undoes the new air
                        // and water values in the pending copy.
                        Classes.ClassGlobal.SensorTemporaryVariables.FrequencyAirCalibration = Convert.ToDouble(LblAirFreq.Text);
                        Classes.ClassGlobal.SensorTemporaryVariables.AmplitudeAirCalibration = Convert.ToDouble(LblAirAmp.Text);
                        Classes.ClassGlobal.SensorTemporaryVariables.FrequencyWaterCalibration = Convert.ToDouble(LblWaterFreq.Text);
                        Classes.ClassGlobal.SensorTemporaryVariables.AmplitudeWaterCalibration = Convert.ToDouble(LblWaterAmp.Text);
                        frm.Dispose();
                    }
                    else
                        frm.Dispose();
                }

                // Update form with user intent
                LblAirFreq.Text = Convert.ToString(Math.Round(Classes.ClassGlobal.SensorTemporaryVariables.FrequencyAirCalibration, 2));
                // Shows the outcome of the choice: the new points if confirmed, the old ones if
                // declined, rounded to two places as UpdateForm does.
                LblAirAmp.Text = Convert.ToString(Math.Round(Classes.ClassGlobal.SensorTemporaryVariables.AmplitudeAirCalibration, 2));
                LblWaterFreq.Text = Convert.ToString(Math.Round(Classes.ClassGlobal.SensorTemporaryVariables.FrequencyWaterCalibration, 2));
                LblWaterAmp.Text = Convert.ToString(Math.Round(Classes.ClassGlobal.SensorTemporaryVariables.AmplitudeWaterCalibration, 2));

                // Set write ready flag for Sensor StateGlobalEngProcess
                Classes.ClassGlobal.SensorTemporaryVariables.WriteReady = true;
                // WriteReady hands the pending values to the comms side; UpdateSensorConfig3 makes
                // UpdateForm show the pending copy and poll until the comms side clears it.
                Classes.ClassSensorComms.UpdateSensorConfig3 = true;
                _sensorconfigchanged = false;

                // Show settings save successful
                var confrm = new Common_Controls.FrmCustomMessageBox(_rm2.GetString("SensorUpdateTitleText", Classes.ClassGlobal.Culture), _rm2.GetString("SensorUpdateDescText", Classes.ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.OK);

                // Set language
                confrm.BtnYes.Text = _rm2.GetString("BtnYesText", Classes.ClassGlobal.Culture);
                confrm.BtnNo.Text = _rm2.GetString("BtnNoText", Classes.ClassGlobal.Culture);

                confrm.ShowDialog();
                confrm.Dispose();
            }
            catch
            {
                // Reached on any exception in the try. Only a generic error is shown; values
                // already copied into SensorTemporaryVariables before the failing step stay there,
                // but WriteReady is not set.
                var frm = new Common_Controls.FrmCustomMessageBox(_rm2.GetString("SensorUpdateTitleText", Classes.ClassGlobal.Culture), _rm2.GetString("SysParamErrorDescText", Classes.ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.OK);

                // Set language
                frm.BtnYes.Text = _rm2.GetString("BtnYesText", Classes.ClassGlobal.Culture);
                frm.BtnNo.Text = _rm2.GetString("BtnNoText", Classes.ClassGlobal.Culture);

                frm.ShowDialog();
                frm.Dispose();
            }
        }

        // Loads keypad to text box 
        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            // Marks the page as changed before the keypad opens, so even a cancelled entry makes
            // Next and Menu offer to save. The keypad writes into the given text box and blocks
            // until closed.
            _sensorconfigchanged = true;
            var frm = new TouchScreenControls.FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, Classes.ClassGlobal.Culture);
            frm.ShowDialog();
            frm.Dispose();
            // Moving focus to the Save button takes it off the read-only text box, so a later
            // click on that same box raises Click again and reopens the keypad.
            BtnSaveSensorSettings.Focus();
        }

        // Sensor communications updates
        void  ClassSensorComms_CalibrationSuccess()
        {
            // Shows the success message on top of other windows, then refreshes the page so the
            // new calibration and the re-enabled auto-calibration button appear.
            Common_Controls.FrmCustomMessageBox frm;
            // Update airform
       frm  = new Common_Controls.FrmCustomMessageBox(_rm2.GetString("AirWaterCalUpdateTitleText", Classes.ClassGlobal.Culture), _rm2.GetString("CalibResultTextA", Classes.ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.OK) {TopMost = true};
            frm.ShowDialog();
            frm.Dispose();
            // Update form            
            var updateForm = new UpdateCallBack(UpdateForm);
            // The event can be raised from a thread other than the UI thread; Invoke runs
            // UpdateForm on the thread that owns the controls and waits for it to finish.
            if (InvokeRequired)
            {
                Invoke(updateForm);
            }
            else
            {
                UpdateForm();
            }
        }

        void ClassSensorComms_CalibrationFailed()
        {
            // Failure counterpart: shows the failure text, then refreshes the page the same way,
            // which also re-enables the auto-calibration button.
            var frm = new Common_Controls.FrmCustomMessageBox(_rm2.GetString("AirWaterCalUpdateTitleText", Classes.ClassGlobal.Culture), _rm2.GetString("CalibResultTextH", Classes.ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.OK);
            frm.ShowDialog();
            frm.Dispose();
            // Update form            
            var updateForm = new UpdateCallBack(UpdateForm);
            if (InvokeRequired)
            {
                Invoke(updateForm);
            }
            else
            {
                UpdateForm();
            }
        }

        private void TBNewWaterFreq_Click(object sender, EventArgs e)
        {
            // Calibration entries disable the plus/minus key because their valid range starts at
            // 0, and they are formatted to two decimals after entry.
            LoadKeyPad(TBNewWaterFreq, this, false, true);
            TBNewWaterFreq.Text = Classes.ClassGlobal.FormatTextNumber(TBNewWaterFreq.Text, 2);
        }

        private void TBNewAirFreq_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBNewAirFreq, this, false, true);
            TBNewAirFreq.Text = Classes.ClassGlobal.FormatTextNumber(TBNewAirFreq.Text, 2);
        }

        private void TBNewWaterAmp_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBNewWaterAmp, this, false, true);
            TBNewWaterAmp.Text = Classes.ClassGlobal.FormatTextNumber(TBNewWaterAmp.Text, 2);
        }

        private void TBNewAirAmp_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBNewAirAmp, this, false, true);
            TBNewAirAmp.Text = Classes.ClassGlobal.FormatTextNumber(TBNewAirAmp.Text, 2);
        }

        private void TBElectronicFreq_Click(object sender, EventArgs e)
        {
            // Temperature-compensation coefficients keep the sign key because their range is
            // symmetric around zero, and they are formatted to six decimals to match the rounding
            // used in SaveSensorSettings.
            LoadKeyPad(TBElectronicFreq, this, false, false);
            TBElectronicFreq.Text = Classes.ClassGlobal.FormatTextNumber(TBElectronicFreq.Text, 6);
        }

        private void TBElectronicAmp_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBElectronicAmp, this, false, false);
            TBElectronicAmp.Text = Classes.ClassGlobal.FormatTextNumber(TBElectronicAmp.Text, 6);
        }

        private void TBResonatorFreq_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBResonatorFreq, this, false, false);
            TBResonatorFreq.Text = Classes.ClassGlobal.FormatTextNumber(TBResonatorFreq.Text, 6);
        }

        private void TBResonatorAmp_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBResonatorAmp, this, false, false);
            TBResonatorAmp.Text = Classes.ClassGlobal.FormatTextNumber(TBResonatorAmp.Text, 6);
        }

        private void TBMaterialFreq_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMaterialFreq, this, false, false);
            TBMaterialFreq.Text = Classes.ClassGlobal.FormatTextNumber(TBMaterialFreq.Text, 6);
        }

        private void TBMaterialAmp_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMaterialAmp, this, false, false);
            TBMaterialAmp.Text = Classes.ClassGlobal.FormatTextNumber(TBMaterialAmp.Text, 6);
        }

        private void UpdateAirCal_Tick(object sender, EventArgs e)
        {
            // Polls at the timer's default interval until the comms side clears
            // ReadAverageAirReading, then copies the averaged reading into the New Air boxes and
            // stops, so each button press produces exactly one copy.
            if(Classes.ClassSensorComms.ReadAverageAirReading == false)
            {
                TBNewAirFreq.Text = Classes.ClassGlobal.SensorTemporaryVariables.NewAirFreqReading.ToString();
                TBNewAirAmp.Text = Classes.ClassGlobal.SensorTemporaryVariables.NewAirAmpReading.ToString();
                UpdateAirCal.Enabled = false;
            }
        }

        private void UpdateWaterCal_Tick(object sender, EventArgs e)
        {
            // Water counterpart of UpdateAirCal_Tick, copying NewWaterFreqReading and
            // NewWaterAmpReading once the comms side clears the water flag.
            if (Classes.ClassSensorComms.ReadAverageWaterReading == false)
            {
                TBNewWaterFreq.Text = Classes.ClassGlobal.SensorTemporaryVariables.NewWaterFreqReading.ToString();
                TBNewWaterAmp.Text = Classes.ClassGlobal.SensorTemporaryVariables.NewWaterAmpReading.ToString();
                UpdateWaterCal.Enabled = false;
            }
        }

        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            // Waits until the comms side clears UpdateSensorConfig3 after writing the pending
            // settings. UpdateForm then reads MixerSensor again, and because the flag is now false
            // it does not restart this timer.
            if (Classes.ClassSensorComms.UpdateSensorConfig3 == false)
            {
                UpdateForm();
                UpdateTimer.Enabled = false; // Disable timer
            }
        }
    }
}
