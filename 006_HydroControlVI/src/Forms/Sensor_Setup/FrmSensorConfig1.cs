/*
 * Shows one sensor's identification, calibration coefficients, analogue output and averaging
 * settings on a touch screen, and lets the user edit them before queueing them for the sensor. On
 * load, every caption is filled from the form's resource strings for ClassGlobal.Culture.
 * UpdateForm then copies the values from ClassGlobal.MixerSensor into the controls, or the queued
 * values from ClassGlobal.SensorTemporaryVariables while ClassSensorComms.UpdateSensorConfig1 is
 * still set. Numeric fields are read-only text boxes edited through a modal keypad and the name
 * through a modal touch keyboard; both mark the page as changed. SaveSensorSettings range-checks
 * the text, copies every value into SensorTemporaryVariables and raises the write flags. The Menu
 * and Next buttons offer that save when the page has changed, then open the next form and dispose
 * this one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TouchScreenControls;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;
using System.Resources;
using Hydro_Control_VI.Forms.Sensor_Setup;
using System.Reflection;



namespace Hydro_Control_VI.Forms.Sensor_Setup
{
    public partial class FrmSensorConfig1 : Form
    {
        #region Local Variables
        


        /// <summary>
        /// Reads this form's captions and list entries from the embedded resource set named below
        /// in the executing assembly; each lookup passes ClassGlobal.Culture.
        /// </summary>
        private System.Resources.ResourceManager rm =
           new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.Sensor_Setup.FrmSensorConfig1.LanguageStrings", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Reads the shared message-box strings (titles, descriptions and Yes/No captions) used by
        /// the save prompt and by the confirmation shown after a save.
        /// </summary>
        private System.Resources.ResourceManager rm2 =
            new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Start and end colours of the 45-degree background gradient drawn in
        /// FrmSensorConfig_Paint; Load sets them to cornflower blue and light goldenrod yellow.
        /// </summary>
        private Color firstshade;
        private Color secondshade;

        /// <summary>
        /// Becomes true once a keypad or the touch keyboard has been opened; only LoadKeyPad and
        /// TBSensorName_Click set it, so picking a combo box item alone doesn't bring up the save
        /// prompt. Only the Save button clears it.
        /// </summary>
        bool sensorconfigchanged;
        
        #endregion

        #region Properties

        /// <summary>
        /// Setting either shade repaints the whole form at once through Refresh, so the gradient
        /// follows the new colour without waiting for the next invalidation.
        /// </summary>
        public Color FirstShade
        {
            get { return firstshade; }
            set 
            {
                firstshade = value;
                Refresh();
            }
        }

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

        #region Methods

        public FrmSensorConfig1()
        {
            InitializeComponent();
            
        }
        #endregion

        #region Events

        /// <summary>
        /// Load assigns the backing fields directly rather than through the properties, so no extra
        /// Refresh happens here; the first paint after Load uses these colours.
        /// </summary>
        private void FrmSensorConfig1_Load(object sender, EventArgs e)
        {
            firstshade = Color.CornflowerBlue;

            secondshade = Color.LightGoldenrodYellow;

            //Set the language for the form
            BtnSaveSensorSettings.Text = rm.GetString("BtnSaveSensorSettingsText", ClassGlobal.Culture);
            BtnNext.Text = rm.GetString("BtnNextText", ClassGlobal.Culture);
            BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
            LblSensorConfigTitle.Text = rm.GetString("LblSensorConfigTitleText", ClassGlobal.Culture);
            GBSensorIdentification.Text = rm.GetString("GBSensorIdentificationText", ClassGlobal.Culture);
            LblBoardSet.Text = rm.GetString("LblBoardSetText", ClassGlobal.Culture);
            

            LblSensorName.Text = rm.GetString("LblSensorNameText", ClassGlobal.Culture);
            LblNode.Text = rm.GetString("LblNodeText", ClassGlobal.Culture);
            LblProductTypeDESC.Text = rm.GetString("LblProductTypeText");

            // Only the text of the four designer entries is replaced, so positions 0 to 3 keep
            // meaning Mode F, V, E and Legacy as handled in CBMode_SelectedIndexChanged.
            CBMode.Items[0] = rm.GetString("CBMode0Text", ClassGlobal.Culture);
            CBMode.Items[1] = rm.GetString("CBMode1Text", ClassGlobal.Culture);
            CBMode.Items[2] = rm.GetString("CBMode2Text", ClassGlobal.Culture);
            CBMode.Items[3] = rm.GetString("CBMode3Text", ClassGlobal.Culture);
            
            
            LblMode.Text = rm.GetString("LblModeText", ClassGlobal.Culture);

            LblProductTypeDESC.Text = rm.GetString("LblProductTypeText", ClassGlobal.Culture);
            GBMaterialCalibration.Text = rm.GetString("GBMaterialCalibrationText", ClassGlobal.Culture);
            LblMoistureCal.Text = rm.GetString("LblMoistureCalText", ClassGlobal.Culture);
            LblA.Text = rm.GetString("LblAText", ClassGlobal.Culture);
            LblB.Text = rm.GetString("LblBText", ClassGlobal.Culture);
            LblC.Text = rm.GetString("LblCText", ClassGlobal.Culture);
            LblSSD.Text = rm.GetString("LblSSDText", ClassGlobal.Culture);

            LblMode.Text = rm.GetString("LblModeText", ClassGlobal.Culture);

            GBAnalogueOutput.Text = rm.GetString("GBAnalogueOutputText", ClassGlobal.Culture);
            LblOutputType.Text = rm.GetString("LblOutputTypeText", ClassGlobal.Culture);
            // A sensor that is neither multi-mode nor mode-restricted keeps the third output type
            // with a translated caption. Otherwise that entry is removed, leaving only positions 0
            // and 1, so the OutputType saved later can then only be 0 or 1.
            if (!ClassGlobal.MixerSensor.IsMultiMode && !ClassGlobal.MixerSensor.IsModeRestricted)
            {
                CBOutputType.Items[2] = rm.GetString("CBOutputTypeText", ClassGlobal.Culture);
            }
            else
            {
                CBOutputType.Items.RemoveAt(2);
            }
            LblOutputVariable1.Text = rm.GetString("LblOutputVariable1Text", ClassGlobal.Culture);
            LblOutputVariable2.Text = rm.GetString("LblOutputVariable2Text", ClassGlobal.Culture);
            // Both output-variable lists hold nine entries. Positions 0 to 5 match the stored
            // variable codes directly, while positions 6 to 8 are remapped in SaveSensorSettings
            // and UpdateForm. Entries 7 and 8 reuse the D and E captions with " 2" appended.
            CBOPVar1.Items[0] = rm.GetString("CBOPVarAText", ClassGlobal.Culture);
            CBOPVar1.Items[1] = rm.GetString("CBOPVarBText", ClassGlobal.Culture);
            CBOPVar1.Items[2] = rm.GetString("CBOPVarCText", ClassGlobal.Culture);
            CBOPVar1.Items[3] = rm.GetString("CBOPVarDText", ClassGlobal.Culture);
            CBOPVar1.Items[4] = rm.GetString("CBOPVarEText", ClassGlobal.Culture);
            CBOPVar1.Items[5] = rm.GetString("CBOPVarFText", ClassGlobal.Culture);
            CBOPVar1.Items[6] = rm.GetString("CBOPVarJText", ClassGlobal.Culture);
            CBOPVar1.Items[7] = rm.GetString("CBOPVarDText", ClassGlobal.Culture) + " 2";
            CBOPVar1.Items[8] = rm.GetString("CBOPVarEText", ClassGlobal.Culture) + " 2";
            CBOPVar2.Items[0] = rm.GetString("CBOPVarAText", ClassGlobal.Culture);
            CBOPVar2.Items[1] = rm.GetString("CBOPVarBText", ClassGlobal.Culture);
            CBOPVar2.Items[2] = rm.GetString("CBOPVarCText", ClassGlobal.Culture);
            CBOPVar2.Items[3] = rm.GetString("CBOPVarDText", ClassGlobal.Culture);
            CBOPVar2.Items[4] = rm.GetString("CBOPVarEText", ClassGlobal.Culture);
            CBOPVar2.Items[5] = rm.GetString("CBOPVarFText", ClassGlobal.Culture);
            CBOPVar2.Items[6] = rm.GetString("CBOPVarJText", ClassGlobal.Culture);
            CBOPVar2.Items[7] = rm.GetString("CBOPVarDText", ClassGlobal.Culture) + " 2";
            CBOPVar2.Items[8] = rm.GetString("CBOPVarEText", ClassGlobal.Culture) + " 2";
            LblAnalogueLow.Text = rm.GetString("LblAnalogueLowText", ClassGlobal.Culture);
            LblAnalogueHigh.Text = rm.GetString("LblAnalogueHighText", ClassGlobal.Culture);

            GBAveraging.Text = rm.GetString("GBAveragingText", ClassGlobal.Culture);
            LblAverageHoldDelay.Text = rm.GetString("LblAverageHoldDelayText", ClassGlobal.Culture);
            LblAveragingMode.Text = rm.GetString("LblAveragingModeText", ClassGlobal.Culture);
            CBAveragingMode.Items[0] = rm.GetString("CBAveragingMode1Text", ClassGlobal.Culture);
            CBAveragingMode.Items[1] = rm.GetString("CBAveragingMode0Text", ClassGlobal.Culture);
            LblHighLimit.Text = rm.GetString("LblHighLimitText", ClassGlobal.Culture);
            LblLowLimit.Text = rm.GetString("LblLowLimitText", ClassGlobal.Culture);
            LblMoisture.Text = rm.GetString("LblMoistureText", ClassGlobal.Culture);
            LblUnscaled.Text = rm.GetString("LblUnscaledText", ClassGlobal.Culture);

            // UpdateForm runs only after every list has its final entries, in particular after the
            // possible removal from CBOutputType, so the positions it selects refer to the trimmed
            // lists.
            UpdateForm();
        }

        /// <summary>
        /// Fills the whole client area with a linear gradient from firstshade to secondshade at 45
        /// degrees; the designer turns on DoubleBuffered, so each repaint is drawn off-screen
        /// first.
        /// </summary>
        private void FrmSensorConfig_Paint(object sender, PaintEventArgs e)
        {
            //Draws gradient throughout form as background
            using (System.Drawing.Drawing2D.LinearGradientBrush linearbackground = new
            System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, firstshade, secondshade,
            45f, true))
            {
                e.Graphics.FillRectangle(linearbackground, ClientRectangle);
            }
        }

        /// <summary>
        /// Both navigation buttons follow the same path. When the page has changed, a Yes/No box
        /// asks whether to save and Yes runs SaveSensorSettings; either answer still leaves the
        /// page. A failed save shows its own error box but doesn't stop the navigation.
        /// </summary>
        private void BtnMenu_Click(object sender, EventArgs e)
        {

            //Returns the user to the Main Menu form
            if (sensorconfigchanged)
            {
                FrmCustomMessageBox msg = new FrmCustomMessageBox(rm2.GetString("SensorDetailsChangedTitleText", ClassGlobal.Culture), rm2.GetString("SensorDetailsChangedDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
                msg.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                msg.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                msg.ShowDialog();
                if (msg.Result == FrmCustomMessageBox.MBResult.Yes)
                {
                    SaveSensorSettings();
                }
            }
            FrmMainMenu frmmainmenu = new FrmMainMenu();
            frmmainmenu.Show();
            // Disposes this form after the menu is shown; nothing is kept to return to, so the
            // next visit builds a fresh instance and reloads from the sensor data.
            Dispose();
        }

        /// <summary>
        /// Same save prompt as BtnMenu_Click, then opens the next setup page, FrmSensorConfig2, and
        /// disposes this one.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            if (sensorconfigchanged)
            {
                FrmCustomMessageBox msg = new FrmCustomMessageBox(rm2.GetString("SensorDetailsChangedTitleText", ClassGlobal.Culture), rm2.GetString("SensorDetailsChangedDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
                msg.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                msg.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                msg.ShowDialog();
                if (msg.Result == FrmCustomMessageBox.MBResult.Yes)
                {
                    SaveSensorSettings();
                }
            }
            FrmSensorConfig2 frmsensorconfig2 = new FrmSensorConfig2();
            frmsensorconfig2.Show();
            Dispose();
        }

        /// <summary>
        /// The changed flag is cleared only once SaveSensorSettings has queued the values, so a
        /// refused save still asks again on Menu and Next.
        /// </summary>
        private void BtnSaveSensorSettings_Click(object sender, EventArgs e)
        {
            SaveSensorSettings();
        }

        private void SaveSensorSettings()
        {
            try
            {
                // Coefficients A, B, C and S.S.D are each checked against -999.9999 to 999.9999;
                // each call passes the label's on-screen caption and
                // ClassGlobal.CurrentSystemParameters.LanguageUsed along with the number.
                ClassDataValidation.RangeCheck(LblA.Text, Convert.ToDouble(LblADAT.Text), -999.9999, 999.9999, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                ClassDataValidation.RangeCheck(LblB.Text, Convert.ToDouble(LblBDAT.Text), -999.9999, 999.9999, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                ClassDataValidation.RangeCheck(LblC.Text, Convert.ToDouble(LblCDAT.Text), -999.9999, 999.9999, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                ClassDataValidation.RangeCheck(LblSSD.Text, Convert.ToDouble(LblSSDDAT.Text), -999.9999, 999.9999, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);

                // The analogue output limits use the narrower range of -99.99 to 99.99.
                ClassDataValidation.RangeCheck(LblAnalogueHigh.Text, Convert.ToDouble(TBAnalogueHigh.Text), -99.99, 99.99, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                ClassDataValidation.RangeCheck(LblAnalogueLow.Text, Convert.ToDouble(TBAnalogueLow.Text), -99.99, 99.99, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);

                // The four averaging limits allow -99.99 up to 100.00, so a value of 100 passes
                // here but would fail the analogue range above.
                ClassDataValidation.RangeCheck(LblHighLimit.Text, Convert.ToDouble(TBMoistureHigh.Text), -99.99, 100.00, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                ClassDataValidation.RangeCheck(LblLowLimit.Text, Convert.ToDouble(TBMoistureLow.Text), -99.99, 100.00, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                ClassDataValidation.RangeCheck(LblHighLimit.Text, Convert.ToDouble(TBUnscaledHigh.Text), -99.99, 100.00, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                ClassDataValidation.RangeCheck(LblLowLimit.Text, Convert.ToDouble(TBUnscaledLow.Text), -99.99, 100.00, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);

                // CBNode lists nodes 1 to 16 at positions 0 to 15, so position 4 is stored as node
                // 5; UpdateForm reverses this by subtracting 1 from SensorAddress.
                ClassGlobal.SensorTemporaryVariables.Node = CBNode.SelectedIndex + 1;
                ClassGlobal.SensorTemporaryVariables.SensorName = TBSensorName.Text;
                // Rounded to four decimals, the same precision UpdateForm uses for display; for
                // example, 0.285449 becomes 0.2854.
                ClassGlobal.SensorTemporaryVariables.CalibrationCoefficientA = Math.Round(Convert.ToDouble(LblADAT.Text), 4);
                ClassGlobal.SensorTemporaryVariables.CalibrationCoefficientB = Math.Round(Convert.ToDouble(LblBDAT.Text), 4);
                ClassGlobal.SensorTemporaryVariables.CalibrationCoefficientC = Math.Round(Convert.ToDouble(LblCDAT.Text), 4);
                ClassGlobal.SensorTemporaryVariables.CalibrationCoefficientSSD = Math.Round(Convert.ToDouble(LblSSDDAT.Text), 4);

                // Stores the list position as it is. With no selection, SelectedIndex is -1 and
                // that value is stored.
                ClassGlobal.SensorTemporaryVariables.OutputType = CBOutputType.SelectedIndex;

                // Positions 0 to 5 are stored unchanged, while positions 6 to 8 skip codes 6 to 8
                // and are stored as 9 to 11. For example, Material Temperature at position 6
                // becomes 9, and the last entry at position 8 becomes 11. UpdateForm reverses this
                // by subtracting 3 from any code above 5.
                if (CBOPVar1.SelectedIndex <= 5)
                {
                    ClassGlobal.SensorTemporaryVariables.OutputVariable1 = CBOPVar1.SelectedIndex;
                }
                else
                {
                    ClassGlobal.SensorTemporaryVariables.OutputVariable1 = CBOPVar1.SelectedIndex + 3;
                }

                // Same remapping for the second output variable, which is saved even while
                // CustomConfigs hides its combo box.
                if (CBOPVar2.SelectedIndex <= 5)
                {
                    ClassGlobal.SensorTemporaryVariables.OutputVariable2 = CBOPVar2.SelectedIndex;
                }
                else
                {
                    ClassGlobal.SensorTemporaryVariables.OutputVariable2 = CBOPVar2.SelectedIndex + 3;
                }

                
                // Analogue and averaging limits keep two decimals, against four for the
                // coefficients; for example, 12.3456 is stored as 12.35.
                ClassGlobal.SensorTemporaryVariables.AnalogueOutputHigh = Math.Round(Convert.ToDouble(TBAnalogueHigh.Text), 2);
                ClassGlobal.SensorTemporaryVariables.AnalogueOutputLow = Math.Round(Convert.ToDouble(TBAnalogueLow.Text), 2);

                // Both averaging settings store list positions; a hold delay that UpdateForm
                // cleared to -1 is saved as -1 unless the user picks an entry.
                ClassGlobal.SensorTemporaryVariables.AverageHoldDelay = CBAverageHoldDelay.SelectedIndex;
                ClassGlobal.SensorTemporaryVariables.AveragingMode = CBAveragingMode.SelectedIndex;
                ClassGlobal.SensorTemporaryVariables.AveragingMoistureHigh = Math.Round(Convert.ToDouble(TBMoistureHigh.Text), 2);
                ClassGlobal.SensorTemporaryVariables.AveragingMoistureLow = Math.Round(Convert.ToDouble(TBMoistureLow.Text), 2);
                ClassGlobal.SensorTemporaryVariables.AveragingUnscaledHigh = Math.Round(Convert.ToDouble(TBUnscaledHigh.Text), 2);
                ClassGlobal.SensorTemporaryVariables.AveragingUnscaledLow = Math.Round(Convert.ToDouble(TBUnscaledLow.Text), 2);

                // Both flags are raised only after every value above is set, so the queued set is
                // complete by the time they read true. UpdateSensorConfig1 is also what UpdateForm
                // and UpdateTimer_Tick check to show queued values and to reload once it is
                // cleared.
                ClassGlobal.SensorTemporaryVariables.WriteReady = true;
                ClassSensorComms.UpdateSensorConfig1 = true;
                sensorconfigchanged = false;
                // Confirms that the values were queued; this method only stores values and sets
                // flags, and sends nothing to the sensor itself.
                FrmCustomMessageBox msg = new FrmCustomMessageBox(rm2.GetString("SensorUpdateTitleText", ClassGlobal.Culture), rm2.GetString("SensorUpdateDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
                msg.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any exception from conversion, range checking or the assignments lands here. The
                // title is a fixed English string, unlike the other boxes, and the body is the
                // exception's own message.
                FrmCustomMessageBox msg = new FrmCustomMessageBox("Sensor Write Failed", ex.Message, FrmCustomMessageBox.ButtonType.OK);

                msg.ShowDialog();
            }

        }

        /// <summary>
        /// Copies sensor data into the controls, first loading everything from
        /// ClassGlobal.MixerSensor; a SensorAddress of 1, for example, selects node position 0.
        /// While ClassSensorComms.UpdateSensorConfig1 is still set, it then overlays the queued
        /// values and starts UpdateTimer. Finally it shows or hides the second output variable and
        /// the averaging limit columns according to CustomConfigs. Called from Load and from the
        /// timer tick.
        /// </summary>
        private void UpdateForm()
        {
            //Identification Settings
            CBNode.SelectedIndex = ClassGlobal.MixerSensor.SensorAddress - 1;
            LblBoardSetDAT.Text = ClassGlobal.MixerSensor.ID;
            TBSensorName.Text = ClassGlobal.MixerSensor.SensorName;

            // A non-zero ProductType is cast to SensorClass.Sensor.Product and shown by its enum
            // name; zero hides both the caption and the value label.
            if (ClassGlobal.MixerSensor.ProductType != 0)
            {
                LblProductTypeDAT.Text = ((SensorClass.Sensor.Product)ClassGlobal.MixerSensor.ProductType).ToString();
            }
            else
            {
                LblProductTypeDESC.Visible = false;
                LblProductTypeDAT.Visible = false;
            }

            //Material Calibration
            if (!ClassGlobal.MixerSensor.IsMultiMode && !ClassGlobal.MixerSensor.IsModeRestricted)
            {
                // Sensors that are neither multi-mode nor restricted show the plain A, B and C
                // coefficients and leave CBMode with no selection.
                LblADAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientA, 4));
                LblBDAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientB, 4));
                LblCDAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientC, 4));
            }
            else
            {
                // Selecting position 0 raises CBMode_SelectedIndexChanged only when the index
                // actually changes, for example from the initial -1. That handler already writes
                // the Mode F coefficients, and the three lines below write the same values again.
                CBMode.SelectedIndex = 0;
                LblADAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientAModeF, 4));
                LblBDAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientBModeF, 4));
                LblCDAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientCModeF, 4));
            }

            // S.S.D always comes from the same field, so switching CBMode never changes it.
            LblSSDDAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationSSD, 4));

            //Analogue Output
            if (ClassGlobal.MixerSensor.ConfigOutputType != -99)
            {
                // Any ConfigOutputType other than -99 is used directly as the list position; -99
                // leaves the list as it was.
                CBOutputType.SelectedIndex = ClassGlobal.MixerSensor.ConfigOutputType;
            }

            if (ClassGlobal.MixerSensor.ConfigOutputVariable != -99)
            {
                // Stored codes above 5 map back to list positions by subtracting 3; for example,
                // code 9 selects position 6 and code 11 selects position 8. Codes 0 to 5 select
                // the same position, and -99 leaves the list as it was.
                if ((ClassGlobal.MixerSensor.ConfigOutputVariable) > 5)
                {
                    CBOPVar1.SelectedIndex = ClassGlobal.MixerSensor.ConfigOutputVariable - 3;
                }
                else
                {
                    CBOPVar1.SelectedIndex = ClassGlobal.MixerSensor.ConfigOutputVariable;
                }
            }

            if (ClassGlobal.MixerSensor.ConfigOutput2Variable != -99)
            {
                if ((ClassGlobal.MixerSensor.ConfigOutput2Variable) > 5)
                {
                    CBOPVar2.SelectedIndex = ClassGlobal.MixerSensor.ConfigOutput2Variable - 3;
                }
                else
                {
                    CBOPVar2.SelectedIndex = ClassGlobal.MixerSensor.ConfigOutput2Variable;
                }
            }

            
            // The analogue limits are shown using the default ToString of the stored numbers and
            // aren't rounded here.
            TBAnalogueHigh.Text = ClassGlobal.MixerSensor.ConfigOutputHighMoisture.ToString();
            TBAnalogueLow.Text = ClassGlobal.MixerSensor.ConfigOutputLowMoisture.ToString();
            
            //Averaging
            
            if (ClassGlobal.MixerSensor.AverageHoldDelay != -99)
            {
                // A hold delay of -99 clears the selection to -1 instead, so a previous selection
                // can't remain when UpdateForm runs again from the timer.
                CBAverageHoldDelay.SelectedIndex = ClassGlobal.MixerSensor.AverageHoldDelay;
            }
            else
            {
                CBAverageHoldDelay.SelectedIndex = -1;
            }
            
            // -99 hides the averaging mode caption and list. No code shown here makes them visible
            // again for the life of this form.
            if (ClassGlobal.MixerSensor.ConfigAveragingMode != -99)
            {
                CBAveragingMode.SelectedIndex = ClassGlobal.MixerSensor.ConfigAveragingMode;
            }
            else
            {
                LblAveragingMode.Visible = false;
                CBAveragingMode.Visible = false;
            }
            // The averaging include limits are shown with their default ToString, unrounded.
            TBMoistureHigh.Text = ClassGlobal.MixerSensor.AverageIncludeHigh.ToString();
            TBMoistureLow.Text = ClassGlobal.MixerSensor.AverageIncludeLow.ToString();
            TBUnscaledHigh.Text = ClassGlobal.MixerSensor.UnscaledIncludeHigh.ToString();
            TBUnscaledLow.Text = ClassGlobal.MixerSensor.UnscaledIncludeLow.ToString();

            // While a write is still pending, the controls are overwritten with the values in
            // SensorTemporaryVariables rather than those in MixerSensor. The node and coefficients
            // still come from MixerSensor, and the -99 checks below still test MixerSensor fields.
            if (ClassSensorComms.UpdateSensorConfig1)
            {
                CBNode.SelectedIndex = ClassGlobal.MixerSensor.SensorAddress - 1;

                // Unlike the earlier branch, these values aren't rounded and always come from the
                // plain A, B and C fields, whichever mode CBMode shows.
                LblADAT.Text = ClassGlobal.MixerSensor.CalibrationCoefficientA.ToString();
                LblBDAT.Text = ClassGlobal.MixerSensor.CalibrationCoefficientB.ToString();
                LblCDAT.Text = ClassGlobal.MixerSensor.CalibrationCoefficientC.ToString();
                LblSSDDAT.Text = ClassGlobal.MixerSensor.CalibrationSSD.ToString();

                 //Analogue Output
                if (ClassGlobal.MixerSensor.ConfigOutputType != -99)
                {
                    CBOutputType.SelectedIndex = ClassGlobal.SensorTemporaryVariables.OutputType;
                }

                if (ClassGlobal.MixerSensor.ConfigOutputVariable != -99)
                {
                    // Same minus-3 mapping as above, applied to the queued code; for example, a
                    // queued 10 selects position 7.
                    if ((ClassGlobal.SensorTemporaryVariables.OutputVariable1) > 5)
                    {
                        CBOPVar1.SelectedIndex = ClassGlobal.SensorTemporaryVariables.OutputVariable1 - 3;
                    }
                    else
                    {
                        CBOPVar1.SelectedIndex = ClassGlobal.SensorTemporaryVariables.OutputVariable1;
                    }
                }

                if (ClassGlobal.MixerSensor.ConfigOutput2Variable != -99)
                {
                    if ((ClassGlobal.SensorTemporaryVariables.OutputVariable2) > 5)
                    {
                        CBOPVar2.SelectedIndex = ClassGlobal.SensorTemporaryVariables.OutputVariable2 - 3;
                    }
                    else
                    {
                        CBOPVar2.SelectedIndex = ClassGlobal.SensorTemporaryVariables.OutputVariable2;
                    }
                }
                
                TBAnalogueHigh.Text = ClassGlobal.SensorTemporaryVariables.AnalogueOutputHigh.ToString();
                TBAnalogueLow.Text = ClassGlobal.SensorTemporaryVariables.AnalogueOutputLow.ToString();
                
                //Averaging

                CBAverageHoldDelay.SelectedIndex = ClassGlobal.SensorTemporaryVariables.AverageHoldDelay;
                // These averaging assignments run without the -99 guards used above, so the queued
                // positions are selected even when the averaging mode list is hidden.
                CBAveragingMode.SelectedIndex = ClassGlobal.SensorTemporaryVariables.AveragingMode;
                TBMoistureHigh.Text = ClassGlobal.SensorTemporaryVariables.AveragingMoistureHigh.ToString();
                TBMoistureLow.Text = ClassGlobal.SensorTemporaryVariables.AveragingMoistureLow.ToString();
                TBUnscaledHigh.Text = ClassGlobal.SensorTemporaryVariables.AveragingUnscaledHigh.ToString();
                TBUnscaledLow.Text = ClassGlobal.SensorTemporaryVariables.AveragingUnscaledLow.ToString();
                // The timer interval is 1000 ms, set in the designer; each tick checks whether the
                // pending flag has cleared.
                UpdateTimer.Enabled = true;
            }

            // Custom1 shows only the moisture limits, Custom2 and Custom6 show both limit columns,
            // and Custom4 and Custom5 hide both; all five hide the second output variable.
            // Custom3, Custom7 to Custom12 and any other value show everything. Hiding changes
            // only visibility, and SaveSensorSettings still reads every field.
            switch (ClassGlobal.MixerSensor.CustomConfigs)
            {
                case SensorClass.Sensor.SensorConfig.Custom1:
                    {
                        LblOutputVariable2.Visible = false;
                        CBOPVar2.Visible = false;
                        LblUnscaled.Visible = false;
                        TBUnscaledHigh.Visible = false;
                        TBUnscaledLow.Visible = false;
                        LblMoisture.Visible = true;
                        TBMoistureHigh.Visible = true;
                        TBMoistureLow.Visible = true;
                        break;
                    }
                case SensorClass.Sensor.SensorConfig.Custom2:
                    {
                        LblOutputVariable2.Visible = false;
                        CBOPVar2.Visible = false;
                        LblUnscaled.Visible = true;
                        TBUnscaledHigh.Visible = true;
                        TBUnscaledLow.Visible = true;
                        LblMoisture.Visible = true;
                        TBMoistureHigh.Visible = true;
                        TBMoistureLow.Visible = true;
                        break;
                    }
                case SensorClass.Sensor.SensorConfig.Custom4:
                    {
                        LblOutputVariable2.Visible = false;
                        CBOPVar2.Visible = false;
                        LblUnscaled.Visible = false;
                        TBUnscaledHigh.Visible = false;
                        TBUnscaledLow.Visible = false;
                        LblMoisture.Visible = false;
                        TBMoistureHigh.Visible = false;
                        TBMoistureLow.Visible = false;
                        break;
                    }
                case SensorClass.Sensor.SensorConfig.Custom5:
                    {
                        LblOutputVariable2.Visible = false;
                        CBOPVar2.Visible = false;
                        LblUnscaled.Visible = false;
                        TBUnscaledHigh.Visible = false;
                        TBUnscaledLow.Visible = false;
                        LblMoisture.Visible = false;
                        TBMoistureHigh.Visible = false;
                        TBMoistureLow.Visible = false;
                        break;
                    }
                case SensorClass.Sensor.SensorConfig.Custom6:
                    {
                        LblOutputVariable2.Visible = false;
                        CBOPVar2.Visible = false;
                        LblUnscaled.Visible = true;
                        TBUnscaledHigh.Visible = true;
                        TBUnscaledLow.Visible = true;
                        LblMoisture.Visible = true;
                        TBMoistureHigh.Visible = true;
                        TBMoistureLow.Visible = true;
                        break;
                    }
                case SensorClass.Sensor.SensorConfig.Custom3:
                case SensorClass.Sensor.SensorConfig.Custom7:
                    {
                        LblOutputVariable2.Visible = true;
                        CBOPVar2.Visible = true;
                        LblUnscaled.Visible = true;
                        TBUnscaledHigh.Visible = true;
                        TBUnscaledLow.Visible = true;
                        LblMoisture.Visible = true;
                        TBMoistureHigh.Visible = true;
                        TBMoistureLow.Visible = true;
                        break;
                    }
                case SensorClass.Sensor.SensorConfig.Custom8:
                    {
                        LblOutputVariable2.Visible = true;
                        CBOPVar2.Visible = true;
                        LblUnscaled.Visible = true;
                        TBUnscaledHigh.Visible = true;
                        TBUnscaledLow.Visible = true;
                        LblMoisture.Visible = true;
                        TBMoistureHigh.Visible = true;
                        TBMoistureLow.Visible = true;
                        break;
                    }
                case SensorClass.Sensor.SensorConfig.Custom9:
                    {
                        LblOutputVariable2.Visible = true;
                        CBOPVar2.Visible = true;
                        LblUnscaled.Visible = true;
                        TBUnscaledHigh.Visible = true;
                        TBUnscaledLow.Visible = true;
                        LblMoisture.Visible = true;
                        TBMoistureHigh.Visible = true;
                        TBMoistureLow.Visible = true;
                        break;
                    }
                case SensorClass.Sensor.SensorConfig.Custom10:
                    {
                        LblOutputVariable2.Visible = true;
                        CBOPVar2.Visible = true;
                        LblUnscaled.Visible = true;
                        TBUnscaledHigh.Visible = true;
                        TBUnscaledLow.Visible = true;
                        LblMoisture.Visible = true;
                        TBMoistureHigh.Visible = true;
                        TBMoistureLow.Visible = true;
                        break;
                    }
                case SensorClass.Sensor.SensorConfig.Custom11:
                    {
                        LblOutputVariable2.Visible = true;
                        CBOPVar2.Visible = true;
                        LblUnscaled.Visible = true;
                        TBUnscaledHigh.Visible = true;
                        TBUnscaledLow.Visible = true;
                        LblMoisture.Visible = true;
                        TBMoistureHigh.Visible = true;
                        TBMoistureLow.Visible = true;
                        break;
                    }
                case SensorClass.Sensor.SensorConfig.Custom12:
                    {
                        LblOutputVariable2.Visible = true;
                        CBOPVar2.Visible = true;
                        LblUnscaled.Visible = true;
                        TBUnscaledHigh.Visible = true;
                        TBUnscaledLow.Visible = true;
                        LblMoisture.Visible = true;
                        TBMoistureHigh.Visible = true;
                        TBMoistureLow.Visible = true;
                        break;
                    }
                default:
                    {
                        LblOutputVariable2.Visible = true;
                        CBOPVar2.Visible = true;
                        LblUnscaled.Visible = true;
                        TBUnscaledHigh.Visible = true;
                        TBUnscaledLow.Visible = true;
                        LblMoisture.Visible = true;
                        TBMoistureHigh.Visible = true;
                        TBMoistureLow.Visible = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Polls once a second until ClassSensorComms.UpdateSensorConfig1 is false, then reloads
        /// the page from MixerSensor. UpdateForm skips its pending branch when the flag is false,
        /// so it doesn't restart the timer, and the explicit disable ends the polling.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            if (ClassSensorComms.UpdateSensorConfig1 == false)
            {
                UpdateForm();
                UpdateTimer.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the modal numeric keypad on the given text box with the decimal and plus/minus
        /// switches and ClassGlobal.Culture. ShowDialog blocks until the keypad closes, so the
        /// caller's formatting runs on the entered text. The page is marked as changed even if the
        /// value stays the same, and focus then moves to the Save button.
        /// </summary>
        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            sensorconfigchanged = true;
            FrmNumericKeyPad numkeypad = new FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            numkeypad.ShowDialog();
            BtnSaveSensorSettings.Focus();
            
        }

        /// <summary>
        /// All six numeric boxes follow this pattern: the keypad opens with decimals and signs
        /// allowed, then ClassGlobal.FormatTextNumber is applied with 1 to the resulting text.
        /// </summary>
        private void TBAnalogueHigh_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBAnalogueHigh, this, false, false);
            TBAnalogueHigh.Text = ClassGlobal.FormatTextNumber(TBAnalogueHigh.Text, 1);
        }

        private void TBAnalogueLow_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBAnalogueLow, this, false, false);
            TBAnalogueLow.Text = ClassGlobal.FormatTextNumber(TBAnalogueLow.Text, 1);
        }
        
        private void TBMoistureHigh_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMoistureHigh, this, false, false);
            TBMoistureHigh.Text = ClassGlobal.FormatTextNumber(TBMoistureHigh.Text, 1);
        }

        private void TBMoistureLow_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMoistureLow, this, false, false);
            TBMoistureLow.Text = ClassGlobal.FormatTextNumber(TBMoistureLow.Text, 1);
        }

        private void TBUnscaledHigh_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBUnscaledHigh, this, false, false);
            TBUnscaledHigh.Text = ClassGlobal.FormatTextNumber(TBUnscaledHigh.Text, 1);
        }

        private void TBUnscaledLow_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBUnscaledLow, this, false, false);
            TBUnscaledLow.Text = ClassGlobal.FormatTextNumber(TBUnscaledLow.Text, 1);
        }


        /// <summary>
        /// The touch keyboard edits the read-only name box modally. Afterwards, any text longer
        /// than 20 characters is cut to its first 20, so a 25-character name keeps characters 1 to
        /// 20.
        /// </summary>
        private void TBSensorName_Click(object sender, EventArgs e)
        {
            sensorconfigchanged = true;
            FullKeyboard keyboard = new FullKeyboard(TBSensorName, this);
            keyboard.ShowDialog();
            BtnSaveSensorSettings.Focus();
            if (TBSensorName.Text.Length > 20)
            {
                TBSensorName.Text = TBSensorName.Text.Substring(0, 20);
            }
        }
        #endregion

        private void TBMoistureHigh_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the stored coefficients for the chosen mode, rounded to four places: positions 0
        /// to 2 read the Mode F, V and E fields, and 3 reads the plain A, B and C fields. Values
        /// always come from MixerSensor, S.S.D isn't touched, and any other index, such as -1,
        /// changes nothing.
        /// </summary>
        private void CBMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (CBMode.SelectedIndex)
            {
                case 0:     //Mode: F
                    LblADAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientAModeF, 4));
                    LblBDAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientBModeF, 4));
                    LblCDAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientCModeF, 4));
                    break;
                case 1:     //Mode: V
                    LblADAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientAModeV, 4));
                    LblBDAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientBModeV, 4));
                    LblCDAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientCModeV, 4));
                    break;
                case 2:     //Mode: E
                    LblADAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientAModeE, 4));
                    LblBDAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientBModeE, 4));
                    LblCDAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientCModeE, 4));
                    break;
                case 3:     //Mode: Legacy
                    LblADAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientA, 4));
                    LblBDAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientB, 4));
                    LblCDAT.Text = Convert.ToString(Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientC, 4));
                    break;
                default:
                    break;
            }
        }


    }
}
