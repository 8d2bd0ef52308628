/*
 * Runs the analogue-input setup page. On load it fills the labels from localized resources, copies
 * saved weigh-scale calibration and input types into the controls, and starts a one-second timer
 * that shows live readings and a computed weight. The user edits values through a modal keypad or
 * the type combo boxes; each edit marks the details as changed. Saving writes the values to its
 * own parameters object and the hardware inputs, then reloads the global parameters that the live
 * weight uses. Leaving for the main menu or the previous page first offers to save any unsaved
 * changes.
 */
#region Using Directives

using CustomControls;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;
using HydroLinkProtocol;
using TouchScreenControls;
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using HC06Support;
using Converters;
using HardwareClass;

using System.Drawing.Drawing2D;
#endregion

namespace Hydro_Control_VI.Forms.IO_Setup
{
    public partial class FrmIOSetup2 : Form
    {
        /// <summary>
        /// Backing colours for the gradient drawn by FrmIOSetup2_Paint; load sets them directly, so
        /// no repaint is requested before the form is shown.
        /// </summary>
        private Color firstshade;
        private Color secondshade;

        /// <summary>
        /// rm holds this page's own strings; rm2 holds the shared message-box strings used for
        /// prompts, errors and button captions.
        /// </summary>
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.IOSetup.FrmIOSetup2.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// This page's own copy of the system parameters: loaded in FrmIOSetup2_Load, edited
        /// through the controls and written by CommitSystemParams. The live weight uses
        /// ClassGlobal.CurrentSystemParameters, not this copy.
        /// </summary>
        ClassSystemParameters SysParams = new ClassSystemParameters();

        public Color FirstShade
        {
            get
            {
                return firstshade;
            }
            set
            {
                firstshade = value;
                // Repaints the form so the new colour shows in the background gradient at once.
                Refresh();
            }
        }

        public Color SecondShade
        {
            get
            {
                return secondshade;
            }
            set
            {
                secondshade = value;
                Refresh();
            }
        }


        public FrmIOSetup2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills all captions for ClassGlobal.Culture, copies the stored calibration into the text
        /// boxes, and maps each stored boolean to a combo index (false gives 0, true gives 1).
        /// </summary>
        private void FrmIOSetup2_Load(object sender, EventArgs e)
        {

            BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
            BtnNext.Text = rm.GetString("BtnNextText", ClassGlobal.Culture);
            BtnSaveSystemParams.Text = rm.GetString("BtnSaveSystemParamsText", ClassGlobal.Culture);
            
            LblIOSetupTitle.Text = rm.GetString("LblIOSetupTitleText", ClassGlobal.Culture);
            GBAnalogueIns.Text =  rm.GetString("GBAnalogueInsText", ClassGlobal.Culture);
            LblWeighScaleInput.Text = rm.GetString("LblWeighScaleInputText", ClassGlobal.Culture);
            LblAnalogueIn2.Text = rm.GetString("LblAnalogueIn2Text", ClassGlobal.Culture);
            GBAnalogueOuts.Text = rm.GetString("GBAnalogueOutsText", ClassGlobal.Culture);
            LblAnalogueOut1.Text = rm.GetString("LblAnalogueOut1Text", ClassGlobal.Culture);
            LblAnalogueOut2.Text = rm.GetString("LblAnalogueOut2Text", ClassGlobal.Culture);
            LblCurrentWeight.Text = rm.GetString("LblCurrentWeightText", ClassGlobal.Culture);
            LblAIn1Type.Text = rm.GetString("LblAIn1TypeText", ClassGlobal.Culture);
            LblAIn2Type.Text = rm.GetString("LblAIn2TypeText", ClassGlobal.Culture);
            LblAnalogueValueEmpty.Text = rm.GetString("LblAnalogueValueEmptyText", ClassGlobal.Culture);
            LblWeightEmpty.Text = rm.GetString("LblWeightEmptyText", ClassGlobal.Culture);
            LblAnalogueValueFull.Text = rm.GetString("LblAnalogueValueFullText", ClassGlobal.Culture);
            LblWeightWhenFull.Text = rm.GetString("LblWeightWhenFullText", ClassGlobal.Culture);
          
            LblKg1.Text = rm.GetString("LblWeightUnitText", ClassGlobal.Culture);
            LblKg2.Text = rm.GetString("LblWeightUnitText", ClassGlobal.Culture);
            LblKg3.Text = rm.GetString("LblWeightUnitText", ClassGlobal.Culture);
           

            SysParams.LoadSystemParams();

            TBAInEmpty.Text = SysParams.WeighScaleEmptyAVal.ToString();
            TBAInFull.Text = SysParams.WeighScaleFullAVal.ToString();
            // The full weight is shown as a whole number, so a stored 1250.6 appears as 1251.
            TBWeightWhenFull.Text = Math.Round(SysParams.WeighScaleFullWeight, 0).ToString();
            
            // Setting SelectedIndex here raises SelectedIndexChanged, which sets
            // SysParams.DetailsChanged; the reset at the end of this method clears that flag.
            if (SysParams.AnalogueIn1Config == false)
            {
                CBAIn1Type.SelectedIndex = 0;
            }
            else
            {
                CBAIn1Type.SelectedIndex = 1;
            }

            if (SysParams.AnalogueIn2Config == false)
            {
                CBAIn2Type.SelectedIndex = 0;
            }
            else
            {
                CBAIn2Type.SelectedIndex = 1;
            }


            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;


            UpdateTimer.Enabled = true;

            // The whole analogue-input group can be edited only when the weigh-scale input reports
            // itself available.
            if (ClassGlobal.HC06IO.WeighScale.Available)
            {
                GBAnalogueIns.Enabled = true;
            }
            else
            {
                GBAnalogueIns.Enabled = false;
            }

            // Must come after the combo boxes are set, or the page would open already marked as
            // changed and prompt to save on exit.
            SysParams.DetailsChanged = false;
        }

        private void FrmIOSetup2_Paint(object sender, PaintEventArgs e)
        {
            // Fills the client area with a 45-degree gradient from the first shade to the second.
            LinearGradientBrush grad = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true);
            e.Graphics.FillRectangle(grad, ClientRectangle);
            grad.Dispose();
        }


        /// <summary>
        /// Opens the numeric keypad modally on the given text box and marks the global parameters
        /// as changed. Focus then moves to the save button, so the text box can be clicked again to
        /// reopen the keypad.
        /// </summary>
        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            ClassGlobal.CurrentSystemParameters.DetailsChanged = true;

            FrmNumericKeyPad akeyPad = new FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            akeyPad.ShowDialog();

            BtnSaveSystemParams.Focus();
        }

        /// <summary>
        /// Returns to the main menu. When ClassGlobal.CurrentSystemParameters or SysParams shows unsaved
        /// changes, it asks whether to save them. No drops the edits and leaves. Yes commits and
        /// leaves only when the commit cleared SysParams.DetailsChanged, so a failed save keeps the
        /// user on this page.
        /// </summary>
        private void BtnMenu_Click(object sender, EventArgs e)
        {

            if (ClassGlobal.CurrentSystemParameters.DetailsChanged || SysParams.DetailsChanged)
            {
                FrmCustomMessageBox MB = new FrmCustomMessageBox(rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture), rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);

                MB.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                MB.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                MB.ShowDialog();

                if (MB.Result == FrmCustomMessageBox.MBResult.No)
                {
                    FrmMainMenu MainMenu = new FrmMainMenu();
                    MainMenu.Show();
                    // Disposing after the new form is shown closes this page and stops its timer.
                    Dispose();
                }
                else
                {
                    CommitSystemParams();

                    if (SysParams.DetailsChanged == false)
                    {
                        FrmMainMenu MainMenu = new FrmMainMenu();
                        MainMenu.Show();
                        Dispose();
                    }
                }
            }
            else
            {
                FrmMainMenu MainMenu = new FrmMainMenu();
                MainMenu.Show();
                Dispose();
            }
        }

        /// <summary>
        /// Goes back to FrmIOSetup1 using the same save prompt as BtnMenu_Click, but it checks this
        /// page's SysParams.DetailsChanged flag.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            if (SysParams.DetailsChanged)
            {
                FrmCustomMessageBox MB = new FrmCustomMessageBox(rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture), rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);

                MB.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                MB.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                MB.ShowDialog();

                if (MB.Result == FrmCustomMessageBox.MBResult.No)
                {
                    Form IOSetup1 = ClassGlobal.VirtualSetup ? (Form)new FrmIOSetupVirtual() : new FrmIOSetup1();
                    IOSetup1.Show();
                    Dispose();
                }
                else
                {
                    CommitSystemParams();

                    if (SysParams.DetailsChanged == false)
                    {
                        Form IOSetup1 = ClassGlobal.VirtualSetup ? (Form)new FrmIOSetupVirtual() : new FrmIOSetup1();
                        IOSetup1.Show();
                        Dispose();
                    }
                }

            }
            else
            {
                Form IOSetup1 = ClassGlobal.VirtualSetup ? (Form)new FrmIOSetupVirtual() : new FrmIOSetup1();
                IOSetup1.Show();
                Dispose();
            }
        }

        /// <summary>
        /// Saves only when this page's flag is set, so pressing the button with no edits does
        /// nothing.
        /// </summary>
        private void BtnSaveSystemParams_Click(object sender, EventArgs e)
        {
            if (SysParams.DetailsChanged)
            {
                CommitSystemParams();
            }
        }

        /// <summary>
        /// Applies the control values to SysParams and the hardware inputs, saves them, and reloads
        /// the global parameters. On success it clears DetailsChanged and shows a confirmation. Any
        /// exception is shown in a message box and leaves DetailsChanged set, which the navigation
        /// handlers use to stay on this page.
        /// </summary>
        private void CommitSystemParams()
        {
            try
            {
                if (CBAIn1Type.SelectedIndex == 0)
                {
                    SysParams.AnalogueIn1Config = false;
                }
                else
                {
                    SysParams.AnalogueIn1Config = true;
                }

                if (CBAIn2Type.SelectedIndex == 0)
                {
                    SysParams.AnalogueIn2Config = false;
                }
                else
                {
                    SysParams.AnalogueIn2Config = true;
                }


                // Convert.ToInt16 throws for text that is not a whole number or lies outside
                // -32768 to 32767. The exception skips every step below, so neither the hardware
                // loop types nor the save are applied.
                SysParams.WeighScaleEmptyAVal = Convert.ToInt16(TBAInEmpty.Text);
                SysParams.WeighScaleFullAVal = Convert.ToInt16(TBAInFull.Text);
                SysParams.WeighScaleFullWeight = Convert.ToSingle(TBWeightWhenFull.Text);

                // Weigh-scale combo index 0 sets the 0–20 mA loop type and index 1 sets 4–20 mA.
                if (CBAIn1Type.SelectedIndex == 0)
                {
                    ClassGlobal.HC06IO.WeighScale.LoopType = GenericHydroControl.hwLoopType.ZeroToTwenty;
                }
                else
                {
                    ClassGlobal.HC06IO.WeighScale.LoopType = GenericHydroControl.hwLoopType.FourToTwenty;
                }

                // For the second input, index 0 sets 0–20 mA. Index 1 sets the 4–20 mA loop type,
                // as the saved parameters do, and also fixes the scale at 0 to 100.
                if (CBAIn2Type.SelectedIndex == 0)
                {
                    ClassGlobal.HC06IO.AnalogueIn2.LoopType = GenericHydroControl.hwLoopType.ZeroToTwenty;
                }
                else
                {
                    ClassGlobal.HC06IO.AnalogueIn2.LoopType = GenericHydroControl.hwLoopType.FourToTwenty;
                    ClassGlobal.HC06IO.AnalogueIn2.ScaleLo = 0;
                    ClassGlobal.HC06IO.AnalogueIn2.ScaleHi = 100;
                }

                SysParams.SaveParams();

                SysParams.DetailsChanged = false;

                // Reloads the global parameters so the timer's weight calculation uses the
                // calibration just saved.
                ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();

                FrmCustomMessageBox MB = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture), rm2.GetString("SaveSysParamsDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
                MB.ShowDialog();

            }
            catch (Exception ex)
            {
                FrmCustomMessageBox MB = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture), ex.Message, FrmCustomMessageBox.ButtonType.OK);
                MB.ShowDialog();
            }
        }

        /// <summary>
        /// Runs once per second and refreshes the readings. Current weight = (raw loop value − empty
        /// analogue value) × full weight ÷ (full analogue value − empty analogue value), rounded to
        /// one decimal place. For example, with full 4000, empty 800, full weight 1600 and a raw
        /// value of 2000, the factor is 0.5 and the weight is 600.0. For English it is then converted to pounds.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            double CurWeight = 0;

            if (ClassGlobal.HC06IO.WeighScale.Available)
            {
                LblWeighScaleReading.Text = ClassGlobal.HC06IO.WeighScale.LoopValue.ToString();

                // When the full and empty values are equal, the weight is set to 0 instead of
                // dividing by zero.
                if (Convert.ToDouble(ClassGlobal.CurrentSystemParameters.WeighScaleFullAVal) - Convert.ToDouble(ClassGlobal.CurrentSystemParameters.WeighScaleEmptyAVal) != 0)
                {
                    CurWeight = Math.Round((Convert.ToDouble(ClassGlobal.HC06IO.WeighScale.LoopValue) - Convert.ToDouble(ClassGlobal.CurrentSystemParameters.WeighScaleEmptyAVal)) * (Convert.ToDouble(ClassGlobal.CurrentSystemParameters.WeighScaleFullWeight)  / (Convert.ToDouble(ClassGlobal.CurrentSystemParameters.WeighScaleFullAVal) - Convert.ToDouble(ClassGlobal.CurrentSystemParameters.WeighScaleEmptyAVal))), 1);
                
                    if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
                    {
                        CurWeight = Math.Round(NumericConverter.ConvertKilosToPounds(CurWeight), 1);
                    }

                }
                else
                {
                    CurWeight = 0;
                }

                LblCurrentWeightDAT.Text = CurWeight.ToString();
            }
            else
            {
                // An unavailable input shows 0 for both its raw reading and its weight.
                LblWeighScaleReading.Text = "0";
                LblCurrentWeightDAT.Text = "0";
            }

            if (ClassGlobal.HC06IO.AnalogueIn2.Available)
            {
                LblAnalogueIn2Reading.Text = ClassGlobal.HC06IO.AnalogueIn2.LoopValue.ToString();
            }
            else
            {
                LblAnalogueIn2Reading.Text = "0";
            }
        }

        /// <summary>
        /// Any change of input type marks this page's parameters as changed, and the combo boxes
        /// are the only way to change the type.
        /// </summary>
        private void CBAIn1Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            SysParams.DetailsChanged = true;
        }

        private void CBAIn2Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            SysParams.DetailsChanged = true;
        }

        /// <summary>
        /// The text box is read-only, so the keypad is the only way to enter a value. After entry
        /// the text is reformatted and checked against 0 to 4095. On a failed check the error is
        /// shown after the field caption, and the box reverts to the weigh-scale input's ScaleLo.
        /// </summary>
        private void TBAInEmpty_Click(object sender, EventArgs e)
        {
            SysParams.DetailsChanged = true;

            LoadKeyPad(TBAInEmpty, this, true, true);

            TBAInEmpty.Text = ClassGlobal.FormatTextNumber(TBAInEmpty.Text, 1);

            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBAInEmpty.Text, 0, 4095);
            }
            catch (Exception ex)
            {
                FrmCustomMessageBox MB = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture), rm.GetString("LblAnalogueValueEmptyText", ClassGlobal.Culture) + ex.Message, FrmCustomMessageBox.ButtonType.OK);
                MB.ShowDialog();

                TBAInEmpty.Text = ClassGlobal.HC06IO.WeighScale.ScaleLo.ToString();
            }
        }

        /// <summary>
        /// Same flow as the empty value: keypad entry, reformatting, a check against 0 to 4095, and
        /// on failure a revert to the weigh-scale input's ScaleHi.
        /// </summary>
        private void TBAInFull_Click(object sender, EventArgs e)
        {
            SysParams.DetailsChanged = true;

            LoadKeyPad(TBAInFull, this, true, true);
            TBAInFull.Text = ClassGlobal.FormatTextNumber(TBAInFull.Text, 1);

            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBAInFull.Text, 0, 4095);
            }
            catch (Exception ex)
            {
                FrmCustomMessageBox MB = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture), rm.GetString("LblAnalogueValueFullText", ClassGlobal.Culture) + ex.Message, FrmCustomMessageBox.ButtonType.OK);
                MB.ShowDialog();

                TBAInFull.Text = ClassGlobal.HC06IO.WeighScale.ScaleHi.ToString();
            }
        }

        /// <summary>
        /// Keypad entry for the full weight, checked against the 1 to 32000 that
        /// WeighScaleFullWeight takes. When the check fails, the box goes back to the stored weight.
        /// </summary>
        private void TBWeightWhenFull_Click(object sender, EventArgs e)
        {
            SysParams.DetailsChanged = true;

            LoadKeyPad(TBWeightWhenFull, this, true, true);
            TBWeightWhenFull.Text = ClassGlobal.FormatTextNumber(TBWeightWhenFull.Text, 1);

            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBWeightWhenFull.Text, 1, 32000);
            }
            catch (Exception ex)
            {
                FrmCustomMessageBox MB = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture), rm.GetString("LblWeightWhenFullText", ClassGlobal.Culture) + ex.Message, FrmCustomMessageBox.ButtonType.OK);
                MB.ShowDialog();

                TBWeightWhenFull.Text = Math.Round(SysParams.WeighScaleFullWeight, 0).ToString();
            }
        }
    }
}
