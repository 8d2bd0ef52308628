/*
 * Lets an operator edit one recipe's moisture calibration, local auto-loop gains, admix and
 * temperature correction values on a touch screen. The recipe object comes in through the
 * constructor or RecipeToView and must be set before the form loads, because the Load handler
 * reads it. LoadRecipeParams copies recipe values into read-only text boxes. Each box opens a
 * modal keypad through LoadKeyPad, which also marks the recipe changed, and the handler then
 * reformats the text. Leaving by any navigation button runs CheckandSaveRecipe, which first parses
 * every box back into the recipe with CommitToRecipe and lets navigation go ahead only when that
 * parse succeeds.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Drawing;
using System.Drawing.Drawing2D;

using Hydro_Control_VI.Classes;

namespace Hydro_Control_VI.Forms.Recipes
{
    public partial class FrmViewRecipe3 : Form
    {
        /// <summary>
        /// Localised captions for this page, looked up with ClassGlobal.Culture in the Load
        /// handler.
        /// </summary>
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Recipes.FrmViewRecipe3.LanguageStrings", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Shared message box strings used for the save prompt, the save confirmation and the error
        /// dialogs.
        /// </summary>
        ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());

        private Color firstshade;
        private Color secondshade;
        /// <summary>
        /// The recipe being edited. Every handler reads and writes this one object, and BtnNext
        /// passes the same instance on to FrmViewRecipe1.
        /// </summary>
        private ClassRecipe recipetoview;

        /// <summary>
        /// Leaves recipetoview null, so RecipeToView must be assigned before the form loads,
        /// because the Load handler reads recipe fields.
        /// </summary>
        public FrmViewRecipe3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the text boxes before the Load handler runs; Load then only sets captions and
        /// decides which controls are enabled.
        /// </summary>
        public FrmViewRecipe3(ClassRecipe RecipeView)
        {
            InitializeComponent();
            recipetoview = RecipeView;
            LoadRecipeParams();
        }

        /// <summary>
        /// Start colour of the background gradient. Setting it repaints at once, but the Load
        /// handler overwrites both shades, so a value set before loading does not last.
        /// </summary>
        public Color FirstShade
        {
            set 
            { 
                firstshade = value;
                this.Refresh();
            }
            get
            {
                return firstshade;
            }

        }

        public Color SecondShade
        {
            set 
            { 
                secondshade = value;
                this.Refresh();
            }
            get
            {
                return secondshade;
            }
        }

        /// <summary>
        /// Plain accessor with no refresh: assigning a new recipe does not reload the text boxes.
        /// </summary>
        public ClassRecipe RecipeToView
        {
            get 
            { 
                return recipetoview; 
            }
            set 
            { 
                recipetoview = value;
            }
        }

        /// <summary>
        /// Applies captions from the resource file, fixes the gradient colours, then enables or
        /// disables groups of controls from the recipe's current settings.
        /// </summary>
        private void FrmViewRecipe3_Load(object sender, EventArgs e)
        {
            #region Load Language

            BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);

            BtnRecipeOverview.Text = rm.GetString("BtnRecipeOverviewText", ClassGlobal.Culture);

            BtnSaveRecipe.Text = rm.GetString("BtnSaveRecipeText", ClassGlobal.Culture);

            BtnNext.Text = rm.GetString("BtnNextText", ClassGlobal.Culture);

            BtnResetCalibration.Text = rm.GetString("BtnResetCalibrationText", ClassGlobal.Culture);

            LblViewRecipe.Text = rm.GetString("LblViewRecipeText", ClassGlobal.Culture);

            GBCalcModeSettings.Text = rm.GetString("GBCalcModeSettingsText", ClassGlobal.Culture);
                        
            LblPrewetMoistureGain.Text = rm.GetString("LblPrewetMoistureGainText", ClassGlobal.Culture);

            LblPrewetMoistureOffset.Text = rm.GetString("LblPrewetMoistureOffsetText", ClassGlobal.Culture);
            
            LblMoistureGain1.Text = rm.GetString("LblPrewetMoistureGainText", ClassGlobal.Culture); 

            LblMoistureOffset1.Text = rm.GetString("LblMoistureOffset1Text", ClassGlobal.Culture);
            
            LblMoistureGain1.Text = rm.GetString("LblMoistureGain1Text", ClassGlobal.Culture);
            
            LblMoistureOffset2.Text = rm.GetString("LblMoistureOffset2Text", ClassGlobal.Culture);
            LblMoistureGain2.Text = rm.GetString("LblMoistureGain2Text", ClassGlobal.Culture); 

            LblUsePrewetCalc.Text = rm.GetString("LblUsePrewetCalcText", ClassGlobal.Culture);
           
            GBAutoModeSettings.Text = rm.GetString("GBAutoModeSettingsText", ClassGlobal.Culture);
          
            LblProportionalGain.Text = rm.GetString("LblProportionalGainText", ClassGlobal.Culture); 
            LblIntegralGain.Text = rm.GetString("LblIntegralGainText", ClassGlobal.Culture); 
            LblDerivativeGain.Text = rm.GetString("LblDerivativeGainText", ClassGlobal.Culture); 

            LblLocalAutoControl.Text = rm.GetString("LblLocalAutoControlText", ClassGlobal.Culture); 
            
            GBAdmixSettings.Text = rm.GetString("GBAdmixSettingsText", ClassGlobal.Culture); 
            LblAdmixEnable.Text = rm.GetString("LblAdmixEnableText", ClassGlobal.Culture); 
            LblAdmixAmount.Text = rm.GetString("LblAdmixAmountText", ClassGlobal.Culture); 

            GBTempCorrectionSettings.Text = rm.GetString("GBTemperatureCorrectionSettingsText", ClassGlobal.Culture);
            
            LblTempSetPoint.Text = rm.GetString("LblTempSetPointText", ClassGlobal.Culture); 
            LblTempCoefficient.Text = rm.GetString("LblTempCoefficientText", ClassGlobal.Culture); 


            LblAdmixAmountUnit.Text = rm.GetString("LblKgText", ClassGlobal.Culture);
            LblTempSetPointUnit.Text = rm.GetString("LblCelciusText", ClassGlobal.Culture);
            LblTempCoeffUnit.Text = "%/" + rm.GetString("LblCelciusText", ClassGlobal.Culture);

            BtnViewCalibration.Text = rm.GetString("BtnViewCalibrationText", ClassGlobal.Culture);
            #endregion

            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;

            // The second offset and gain pair is editable only when SwitchCalPoint is nonzero.
            // Disabled boxes are still read by CommitToRecipe, so their values are saved either
            // way.
            if (recipetoview.SwitchCalPoint !=0)
            {              
                LblMoistureOffset2.Enabled = true;
                TBMoistureOffset2.Enabled = true;
                LblMoistureGain2.Enabled = true;
                TBMoistureGain2.Enabled = true;   
            }
            else
            {
                LblMoistureOffset2.Enabled = false;
                TBMoistureOffset2.Enabled = false;
                LblMoistureGain2.Enabled = false;
                TBMoistureGain2.Enabled = false;
            }

            // Outside Auto mode only the checkbox and its label are disabled, and the gain boxes
            // keep the enabled state they already had. In Auto mode the gain boxes follow
            // LocalAutoLoopEnabled.
            if (recipetoview.MainControlMethod != ControlMode.Auto)
            {
                LblLocalAutoControl.Enabled = false;
                CHBLocalAutoControl.Enabled = false;            
            }
            else
            {
                if (recipetoview.LocalAutoLoopEnabled == true)
                {
                    LblDerivativeGain.Enabled = true;
                    TBDerivativeGain.Enabled = true;
                    LblIntegralGain.Enabled = true;
                    TBIntegralGain.Enabled = true;
                    LblProportionalGain.Enabled = true;
                    TBProportionalGain.Enabled = true;
                }
                else
                {
                    LblDerivativeGain.Enabled = false;
                    TBDerivativeGain.Enabled = false;
                    LblIntegralGain.Enabled = false;
                    TBIntegralGain.Enabled = false;
                    LblProportionalGain.Enabled = false;
                    TBProportionalGain.Enabled = false;           
                }               
            }

            // A zero CalibrationMixID means there is no linked mix record, so the view button is
            // disabled and BtnViewCalibration_Click is never reached with zero.
            if (recipetoview.CalibrationMixID != 0)
            {
                BtnViewCalibration.Enabled = true;
            }
            else
            {
                BtnViewCalibration.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the whole client area with a 45 degree gradient from firstshade to secondshade on
        /// every paint.
        /// </summary>
        private void FrmViewRecipe3_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush aBrush = new LinearGradientBrush(this.ClientRectangle, firstshade, secondshade, 45, true);

            e.Graphics.FillRectangle(aBrush, this.ClientRectangle);
            aBrush.Dispose();
        }

        /// <summary>
        /// Navigation goes ahead only when CheckandSaveRecipe returns true; on a parse error this
        /// form stays open. The new form is shown before this one is disposed.
        /// </summary>
        private void BtnRecipeOverview_Click(object sender, EventArgs e)
        {
            if (CheckandSaveRecipe(true) == true)
            {
                FrmRecipeOverview aRecipeOverview = new FrmRecipeOverview();
                aRecipeOverview.Show();
                this.Dispose();
            }
        }

        private void BtnMenu_Click(object sender, EventArgs e)
        {            
            if (CheckandSaveRecipe(true) == true)
            {
                Common_Controls.FrmMainMenu aMainMenu = new Common_Controls.FrmMainMenu();
                aMainMenu.Show();
                this.Dispose();
            }
        }

        /// <summary>
        /// Saves without asking. The result is ignored because the form stays open either way.
        /// </summary>
        private void BtnSaveRecipe_Click(object sender, EventArgs e)
        {
            CheckandSaveRecipe(false);
        }

        /// <summary>
        /// Wraps round to page 1, passing the same recipe instance after any save or reload.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            if (CheckandSaveRecipe(true) == true)
            {
                FrmViewRecipe1 aViewRecipe = new FrmViewRecipe1(recipetoview);
                aViewRecipe.Show();
                this.Dispose();
            }
        }

        /// <summary>
        /// Writes fixed default gains and offsets into the six calibration boxes as text, and they
        /// reach the recipe only at the next commit. DryWeightCal is cleared on the recipe object
        /// at once rather than through a text box.
        /// </summary>
        private void BtnResetCalibration_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged = true;

            TBPrewetMoistureGain.Text = Convert.ToString(0.1818);
            TBMoistureGain1.Text = Convert.ToString(0.1818);
            TBMoistureGain2.Text = Convert.ToString(0.1818);

            TBPrewetMoistureOffset.Text = Convert.ToString(-3.6463);
            TBMoistureOffset1.Text = Convert.ToString(-3.6463);
            TBMoistureOffset2.Text = Convert.ToString(-3.6463);

            recipetoview.DryWeightCal = 0;
        }

        #region Classes of this form

        /// <summary>
        /// Returns true when the caller may leave the page. It commits all boxes first. If nothing
        /// changed it returns true silently; otherwise it saves, or asks first when
        /// bAskToConfirmChanges is set. A No answer reloads the stored recipe by RecipeNumber,
        /// clears DetailsChanged and refills the boxes, discarding the edits. Any commit exception
        /// is shown in a message box and returns false.
        /// </summary>
        private bool CheckandSaveRecipe(bool bAskToConfirmChanges)
        {
            // Runs before DetailsChanged is tested. Fields are assigned one by one, so those
            // parsed before a failing box keep their new values in the recipe object.
            Exception eErrorInCommit = CommitToRecipe();

            // All fields are OK
            if (eErrorInCommit == null)
            {
                // No Changes Have been made
                if (!recipetoview.DetailsChanged)
                {
                    return true;
                }

                // If we are asked to confirm before saving the recipe
                if (bAskToConfirmChanges)
                {
                    // The recipe has changed, ask the user if to save
                    Common_Controls.FrmCustomMessageBox aMessageBox = new Common_Controls.FrmCustomMessageBox(rm2.GetString("RecipeNotSavedTitleText", ClassGlobal.Culture),
                                                        rm2.GetString("RecipeNotSavedDescText", ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.YesNo);
                    aMessageBox.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                    aMessageBox.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                    aMessageBox.ShowDialog();

                    if (aMessageBox.Result == Common_Controls.FrmCustomMessageBox.MBResult.No)
                    {
                        // Reloading replaces the committed values with the stored ones.
                        // DetailsChanged is cleared afterwards so the next check returns without
                        // prompting.
                        recipetoview.LoadRecipe(recipetoview.RecipeNumber);
                        recipetoview.DetailsChanged = false;
                        LoadRecipeParams();
                        return true;
                    }
                    else
                    {
                        recipetoview.SaveRecipe();
                    }
                }
                else
                {
                    recipetoview.SaveRecipe();
                }

                // While water control runs, the live recipe is not reloaded here and
                // UpdateCurrentRecipe asks for the reload later. Otherwise the saved recipe is
                // loaded into ClassGlobal.CurrentRecipe at once by its number.
                if (ClassWaterControl.Running == false)
                {                
                     ClassGlobal.CurrentRecipe.LoadRecipeMetric(recipetoview.RecipeNumber);
                }
                else
                {
                    ClassGlobal.UpdateCurrentRecipe = true;
                }

                // Shown after every actual save, whether or not the user was asked first.
                Common_Controls.FrmCustomMessageBox aMessageBox2 = new Common_Controls.FrmCustomMessageBox(rm2.GetString("SaveRecipeTitleText", ClassGlobal.Culture),
                                                    rm2.GetString("SaveRecipeDescText", ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.OK);
                aMessageBox2.ShowDialog();

                return true;
            }

            Common_Controls.FrmCustomMessageBox aMessageBox3 = new Common_Controls.FrmCustomMessageBox(rm2.GetString("RecipeSaveErrorTitleText", ClassGlobal.Culture),
                                                eErrorInCommit.Message, Common_Controls.FrmCustomMessageBox.ButtonType.OK);
            aMessageBox3.ShowDialog();

            return false;
        }

        /// <summary>
        /// Copies recipe values into the text boxes with formats that drop trailing zeros: a gain
        /// of 0.1800 shows as 0.18, and 1.256 under 0.## shows as 1.26. Calibration values get four
        /// places and loop gains two, the same places CommitToRecipe rounds them to.
        /// </summary>
        private void LoadRecipeParams()
        {           
            TBPrewetMoistureOffset.Text = recipetoview.PrewetMoistureOffset.ToString("0.####");
            TBMoistureOffset1.Text = recipetoview.MoistureOffset1.ToString("0.####");
            TBMoistureOffset2.Text = recipetoview.MoistureOffset2.ToString("0.####");

            TBPrewetMoistureGain.Text = recipetoview.PrewetMoistureGain.ToString("0.####");            
            TBMoistureGain1.Text = recipetoview.MoistureGain1.ToString("0.####");
            TBMoistureGain2.Text = recipetoview.MoistureGain2.ToString("0.####");
            CHBUsePrewetCalc.Checked = recipetoview.UsePrewetValueForCalc;

            TBProportionalGain.Text = recipetoview.LocalProprtionalGain.ToString("0.##");
            TBIntegralGain.Text = recipetoview.LocalIntegralGain.ToString("0.##");
            TBDerivativeGain.Text = recipetoview.LocalDerivativeGain.ToString("0.##");

            CHBLocalAutoControl.Checked = recipetoview.LocalAutoLoopEnabled;

            TBAdmixAmount.Text = recipetoview.AdmixAmount.ToString("0.#");
            // Format 0 shows the percentage with no decimals.
            TBAdmixEnable.Text = recipetoview.AdmixEnablePercentage.ToString("0");

            TBTempSetPoint.Text = recipetoview.TemperatureSetPoint.ToString("0.##");
            
            // The coefficient is stored in the recipe's raw units and shown converted to wet
            // moisture without offset; CommitToRecipe applies the reverse conversion.
            TBTempCoefficient.Text = recipetoview.ConvertUSToMoistureNoOffset(MoistureCalcValues.Wet,recipetoview.TemperatureCoefficient).ToString("0.####"); 
            
            CHBUsePrewetCalc.Checked = recipetoview.UsePrewetValueForCalc;
        }

        /// <summary>
        /// Parses each box with Convert.ToSingle under the current culture, rounds it and writes it
        /// to the recipe. Returns null on success, or else the first exception, such as a
        /// FormatException from empty or non-numeric text; fields after the failing one are not
        /// written.
        /// </summary>
        private Exception CommitToRecipe()
        {
            try
            {
                // Math.Round on a float goes through the double overload, hence the outer
                // ToSingle; for example 0.18184 becomes 0.1818.
                recipetoview.PrewetMoistureOffset = Convert.ToSingle(Math.Round(Convert.ToSingle(TBPrewetMoistureOffset.Text),4));
                recipetoview.MoistureOffset1 = Convert.ToSingle(Math.Round(Convert.ToSingle(TBMoistureOffset1.Text),4));
                recipetoview.MoistureOffset2 = Convert.ToSingle(Math.Round(Convert.ToSingle(TBMoistureOffset2.Text),4));

                // CalcOffset and CalcGain always mirror the first calibration pair.
                recipetoview.CalcOffset = recipetoview.MoistureOffset1;

                recipetoview.PrewetMoistureGain = Convert.ToSingle(Math.Round(Convert.ToSingle(TBPrewetMoistureGain.Text),4));
                recipetoview.MoistureGain1 = Convert.ToSingle(Math.Round(Convert.ToSingle(TBMoistureGain1.Text),4));
                recipetoview.MoistureGain2 = Convert.ToSingle(Math.Round(Convert.ToSingle(TBMoistureGain2.Text),4));

                recipetoview.CalcGain = recipetoview.MoistureGain1;                

                recipetoview.UsePrewetValueForCalc = CHBUsePrewetCalc.Checked;

                recipetoview.LocalProprtionalGain = Convert.ToSingle(Math.Round(Convert.ToSingle(TBProportionalGain.Text),2));
                recipetoview.LocalIntegralGain = Convert.ToSingle(Math.Round(Convert.ToSingle(TBIntegralGain.Text),2));
                recipetoview.LocalDerivativeGain = Convert.ToSingle(Math.Round(Convert.ToSingle(TBDerivativeGain.Text),2));

                recipetoview.LocalAutoLoopEnabled = CHBLocalAutoControl.Checked;

                recipetoview.AdmixAmount = Convert.ToSingle(Math.Round(Convert.ToSingle(TBAdmixAmount.Text),1));
                // Parsed as an integer with no rounding, so text such as 12.5 throws and ends the
                // commit.
                recipetoview.AdmixEnablePercentage = Convert.ToInt32(TBAdmixEnable.Text);

                recipetoview.TemperatureSetPoint = Convert.ToSingle(Math.Round(Convert.ToSingle(TBTempSetPoint.Text),1));
                // Converts the displayed moisture-per-degree value back to raw units before
                // rounding to four places.
                recipetoview.TemperatureCoefficient = Convert.ToSingle(Math.Round(recipetoview.ConvertMoistureToUSNoOffset(MoistureCalcValues.Wet,Convert.ToSingle(TBTempCoefficient.Text)),4));

                
                return null;
            }
            catch (Exception ex)
            {
               return ex;
            }
        }

        #endregion      
  
        #region Numeric Keypad

        // Load the keypad windows form to get the required parameter
        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, Boolean DisableDecimal, Boolean DisablePlusMinus)
        {
            // Marks the recipe changed as soon as the keypad opens, even if the value is left as
            // it was, so leaving the page afterwards always prompts.
            recipetoview.DetailsChanged = true;
            // The keypad edits ThisTextBox directly, and the two flags block the decimal point and
            // sign keys. ShowDialog blocks until the keypad closes, so callers can reformat the
            // text on their next line.
            TouchScreenControls.FrmNumericKeyPad akeypad = new TouchScreenControls.FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            akeypad.ShowDialog();
            akeypad.Dispose();
            // Moves focus off the read-only text box that was just edited.
            BtnSaveRecipe.Focus();
        }

        private string ConvertTempCoeff(string TempCoeff)
        {
            recipetoview.TemperatureCoefficient = Convert.ToSingle(Math.Round(ClassRecipe.ConvertUSToMoisture(Convert.ToSingle(TempCoeff), Convert.ToSingle(TBMoistureGain2.Text), Convert.ToSingle(TBMoistureOffset2.Text)) - Convert.ToSingle(TBMoistureOffset2.Text),4));
 
            return recipetoview.TemperatureCoefficient.ToString();
        }

        /// <summary>
        /// Each box handler opens the keypad and then normalises the text to the decimal places
        /// that CommitToRecipe rounds to.
        /// </summary>
        private void TBMoistureOffset1_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMoistureOffset1, this, false, false);
            TBMoistureOffset1.Text = ClassGlobal.FormatTextNumber(TBMoistureOffset1.Text,4);
        }

        private void TBMoistureGain1_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMoistureGain1, this, false, true);
            TBMoistureGain1.Text = ClassGlobal.FormatTextNumber(TBMoistureGain1.Text,4);

            // A gain of exactly zero is replaced by 0.01. Unlike gain 2, small positive values
            // such as 0.005 are kept.
            if (Convert.ToDouble(TBMoistureGain1.Text) == 0)
            {
                TBMoistureGain1.Text = "0.01";
            }
        }

        private void TBMoistureOffset2_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMoistureOffset2, this, false, false);
            TBMoistureOffset2.Text = ClassGlobal.FormatTextNumber(TBMoistureOffset2.Text, 4);
        }

        private void TBMoistureGain2_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMoistureGain2, this, false, true);
            TBMoistureGain2.Text = ClassGlobal.FormatTextNumber(TBMoistureGain2.Text, 4);

            // Any value below 0.01, for example 0.005 or 0, becomes 0.01.
            if (Convert.ToDouble(TBMoistureGain2.Text) < 0.01)
            {
                TBMoistureGain2.Text = "0.01";
            }   
        }

        private void TBProportionalGain_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBProportionalGain, this, false, true);
            TBProportionalGain.Text = ClassGlobal.FormatTextNumber(TBProportionalGain.Text, 2);
        }

        private void TBIntegralGain_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBIntegralGain, this, false, true);
            TBIntegralGain.Text = ClassGlobal.FormatTextNumber(TBIntegralGain.Text, 2);
        }

        private void TBDerivativeGain_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBDerivativeGain, this, false, true);
            TBDerivativeGain.Text = ClassGlobal.FormatTextNumber(TBDerivativeGain.Text, 2);
        }

        /// <summary>
        /// Lets a tap on the label toggle the checkbox, then enables or disables the three gain
        /// boxes to match. It also marks the recipe changed.
        /// </summary>
        private void LblLocalAutoControl_MouseDown(object sender, MouseEventArgs e)
        {
            recipetoview.DetailsChanged = true;
            CHBLocalAutoControl.Checked = !CHBLocalAutoControl.Checked;
          
            if (CHBLocalAutoControl.Checked== true)
            {
                LblProportionalGain.Enabled = true;
                TBProportionalGain.Enabled = true;
                LblIntegralGain.Enabled = true;
                TBIntegralGain.Enabled = true;
                LblDerivativeGain.Enabled = true;
                TBDerivativeGain.Enabled = true;
            }
            else
            {
                LblProportionalGain.Enabled = false;
                TBProportionalGain.Enabled = false;
                LblIntegralGain.Enabled = false;
                TBIntegralGain.Enabled = false;
                LblDerivativeGain.Enabled = false;
                TBDerivativeGain.Enabled = false;
            }
        }

        /// <summary>
        /// Reads Checked as the checkbox holds it when Click fires and enables or disables the
        /// three gain boxes to match.
        /// </summary>
        private void CHBLocalAutoControl_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged = true;

            if (CHBLocalAutoControl.Checked == true)
            {
                LblProportionalGain.Enabled = true;
                TBProportionalGain.Enabled = true;
                LblDerivativeGain.Enabled = true;
                TBDerivativeGain.Enabled = true;
                LblIntegralGain.Enabled = true;
                TBIntegralGain.Enabled = true;
            }
            else
            {
                LblProportionalGain.Enabled = false;
                TBProportionalGain.Enabled = false;
                LblDerivativeGain.Enabled = false;
                TBDerivativeGain.Enabled = false;
                LblIntegralGain.Enabled = false;
                TBIntegralGain.Enabled = false;
            }            
        }

        private void TBPrewetMoistureOffset_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBPrewetMoistureOffset, this, false, false);
            TBPrewetMoistureOffset.Text = ClassGlobal.FormatTextNumber(TBPrewetMoistureOffset.Text, 4);
        }

        private void TBPrewetMoistureGain_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBPrewetMoistureGain, this, false, true);
            TBPrewetMoistureGain.Text = ClassGlobal.FormatTextNumber(TBPrewetMoistureGain.Text, 4);

            // Same zero guard as for moisture gain 1.
            if (Convert.ToDouble(TBPrewetMoistureGain.Text)==0)
            {
                TBPrewetMoistureGain.Text = "0.01";
            }
        }

        private void TBAdmixEnable_Click(object sender, EventArgs e)
        {
            // Decimal and sign keys are disabled and zero decimal places are kept, which matches
            // the integer parse in CommitToRecipe.
            LoadKeyPad(TBAdmixEnable, this, true, true);
            TBAdmixEnable.Text = ClassGlobal.FormatTextNumber(TBAdmixEnable.Text, 0);
        }

        private void TBAdmixAmount_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBAdmixAmount, this, false, true);
            TBAdmixAmount.Text = ClassGlobal.FormatTextNumber(TBAdmixAmount.Text, 1);
        }

        private void TBTempSetPoint_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBTempSetPoint, this, false, true);
            TBTempSetPoint.Text = ClassGlobal.FormatTextNumber(TBTempSetPoint.Text, 1);
        }

        private void TBTempCoefficient_Click(object sender, EventArgs e)
        {
            // Both keypad flags are off, so the coefficient may be negative or fractional.
            LoadKeyPad(TBTempCoefficient, this, false, false);
            TBTempCoefficient.Text = ClassGlobal.FormatTextNumber(TBTempCoefficient.Text, 4);
        }

        /// <summary>
        /// Only flags the change; the checkbox state is read at commit time.
        /// </summary>
        private void CHBUsePrewetCalc_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged=true;
        }
        #endregion

        /// <summary>
        /// Opens the trace of the linked calibration mix and disposes this form without running
        /// CheckandSaveRecipe, so edits that are still only in the text boxes are dropped.
        /// </summary>
        private void BtnViewCalibration_Click(object sender, EventArgs e)
        {
            try
            {
                // Filters the MixLog table by ID. When no row matches, indexing [0] throws and the
                // catch shows the database error instead, leaving this form open.
                Mix_Log.FrmMixTrace aMixForm = new Mix_Log.FrmMixTrace(ClassGlobal.HC06DataSet.Tables["MixLog"].Select("ID = " + recipetoview.CalibrationMixID)[0]);
                aMixForm.Show();
                this.Dispose();
            }
            catch
            {
                Common_Controls.FrmCustomMessageBox aMessageBox = new Common_Controls.FrmCustomMessageBox(rm2.GetString("DatabaseErrorTitleText", ClassGlobal.Culture),
                                                  rm2.GetString("ErrorTitleText", ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.OK);
                aMessageBox.ShowDialog();                    
            }        
        }
    }
}
