/*
 * Lets an operator view and edit one ClassRecipe's moisture targets, tolerances, water control
 * methods and auto-track mixing values on a touchscreen page. LoadRecipeParams and the Load
 * handler copy values from the recipe into the controls. They scale them for display with the
 * recipe's gains and conversion methods, and CommitToRecipe reverses that scaling when copying
 * them back. Every numeric field is edited through a modal keypad, and every edit sets the
 * recipe's DetailsChanged flag. The save button and every way off the page go through
 * CheckandSaveRecipe, which commits, optionally asks whether to keep changes, saves and refreshes
 * the global current recipe.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;
using TouchScreenControls;

namespace Hydro_Control_VI.Forms.Recipes
{
    /// <summary>
    /// This form displays the current recipe settings for the user to view / edit.
    /// </summary>
    public partial class FrmViewRecipe2 : Form
    {
        /// <summary>
        /// Gradient colours used by the Paint handler; the Load handler resets both to these
        /// defaults.
        /// </summary>
        private Color firstshade = Color.CornflowerBlue;
        private Color secondshade = Color.LightGoldenrodYellow;

        /// <summary>
        /// The recipe being edited, shared with the next page. It must be set before the form
        /// loads, because the Load handler reads it without a null check.
        /// </summary>
        private ClassRecipe recipetoview;

        /// <summary>
        /// Impliments the background colour.
        /// </summary>
        public Color FirstShade
        {
            get { return firstshade; }
            // Assigning a shade repaints the form at once so the gradient follows the new colour.
            set { firstshade = value; Refresh(); }
        }

        /// <summary>
        /// Impliments the background colour.
        /// </summary>
        public Color SecondShade
        {
            get { return secondshade; }
            set { secondshade = value; Refresh(); }
        }

        /// <summary>
        /// Get or Set the recipe to be viewed / edited.
        /// </summary>
        public ClassRecipe RecipeToView
        {
            get
            {
                return recipetoview;
            }
            set
            {
                // Setting the recipe here does not fill the controls; only the constructor that
                // takes a recipe calls LoadRecipeParams.
                recipetoview = value;
            }
        }

        /// <summary>
        /// Each manager reads strings for ClassGlobal.Culture: rm for this page's captions, rm2 for
        /// message box texts, rm3 for the unscaled mode caption and rm4 for the unscaled mode
        /// names.
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.Recipes.FrmViewRecipe2.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        System.Resources.ResourceManager rm2 = new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        static System.Resources.ResourceManager rm3 = new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.Recipes.FrmViewRecipe3.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        System.Resources.ResourceManager rm4 = new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.MixLog.FrmMixLog.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Create a Edit Recipe form.
        /// </summary>
        public FrmViewRecipe2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Create a Edit Recipe form using the specified recipe.
        /// </summary>
        /// <param name="RecipeView">Recipe to be viewed / edited.</param>
        public FrmViewRecipe2(ClassRecipe RecipeView)
        {
            InitializeComponent();

            // The recipe must be stored before LoadRecipeParams runs, since that method reads it
            // to fill the text boxes, check boxes and main control method while the combo boxes
            // still hold their designer items.
            recipetoview = RecipeView;

            LoadRecipeParams();
        }

        /// <summary>
        /// Triggered when this Form loads.
        /// </summary>
        private void FrmViewRecipe2_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so when the recipe constructor is used LoadRecipeParams
            // has already filled the fields before these captions are applied.
            this.BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
            this.BtnRecipeOverview.Text = rm.GetString("BtnRecipeOverviewText", ClassGlobal.Culture);
            this.BtnSaveRecipe.Text = rm.GetString("BtnSaveRecipeText", ClassGlobal.Culture);
            this.BtnNext.Text = rm.GetString("BtnNextText", ClassGlobal.Culture);

            this.LblViewRecipe.Text = rm.GetString("LblViewRecipeText", ClassGlobal.Culture);

            this.GBMixControl.Text = rm.GetString("GBMixControlText", ClassGlobal.Culture);
            this.LblPlusTolerance.Text = rm.GetString("LblPlusToleranceText", ClassGlobal.Culture);
            this.LblMinusTolerance.Text = rm.GetString("LblMinusToleranceText", ClassGlobal.Culture);
            this.LblMoistureTarget.Text = rm.GetString("LblMoistureTargetText", ClassGlobal.Culture);
            this.LblControlMethod.Text = rm.GetString("LblControlMethodText", ClassGlobal.Culture);
            // Clearing and refilling the lists with localised items resets SelectedIndex to -1, so
            // the selection made by LoadRecipeParams is lost and both combo boxes must be set
            // again from the recipe below.
            this.CBControlMethod.Items.Clear();
            this.CBControlMethod.Items.Add(rm.GetString("CBControlMethodAText", ClassGlobal.Culture));
            this.CBControlMethod.Items.Add(rm.GetString("CBControlMethodBText", ClassGlobal.Culture));
            this.CBControlMethod.Items.Add(rm.GetString("CBControlMethodCText", ClassGlobal.Culture));
            this.LblPrewetMode.Text = rm.GetString("LblPrewetControlMethodText", ClassGlobal.Culture);
            this.CBPrewetMode.Items.Clear();
            this.CBPrewetMode.Items.Add(rm.GetString("CBControlMethodAText", ClassGlobal.Culture));
            this.CBPrewetMode.Items.Add(rm.GetString("CBControlMethodBText", ClassGlobal.Culture));
            this.CBPrewetMode.Items.Add(rm.GetString("CBControlMethodCText", ClassGlobal.Culture));
            this.LblPrewetTarget.Text = rm.GetString("LblPrewetTargetText", ClassGlobal.Culture);

            // The mode-to-index mapping must match the order the items were added above and the
            // reverse mapping in CommitToRecipe: Preset 0, Auto 1, Calculation 2, with any other
            // mode shown as Preset. Setting the index raises SelectedIndexChanged, which already
            // applies the pre-wet target enable state.
            switch (RecipeToView.PreWetMode)
            {
                case ControlMode.Preset:
                    this.CBPrewetMode.SelectedIndex = 0;
                    break;
                case ControlMode.Auto:
                    this.CBPrewetMode.SelectedIndex = 1;
                    break;
                case ControlMode.Calculation:
                    this.CBPrewetMode.SelectedIndex = 2;
                    break;
                default:
                    this.CBPrewetMode.SelectedIndex = 0;
                    break;
            }

            // Same mapping for the main method; a mode outside the three cases leaves the box with
            // no selection, which CommitToRecipe then writes back as Preset.
            switch (RecipeToView.MainControlMethod)
            {
                case ControlMode.Preset:
                    this.CBControlMethod.SelectedIndex = 0;
                    break;
                case ControlMode.Auto:
                    this.CBControlMethod.SelectedIndex = 1;
                    break;
                case ControlMode.Calculation:
                    this.CBControlMethod.SelectedIndex = 2;
                    break;
            }

            this.GBAutoTrack.Text = rm.GetString("GBAutoTrackText", ClassGlobal.Culture);
            this.LblInitialEnable.Text = rm.GetString("LblInitialEnableText", ClassGlobal.Culture);
            this.LblPrewetEnable.Text = rm.GetString("LblPrewetEnableText", ClassGlobal.Culture);
            this.LblDryEnable.Text = rm.GetString("LblDryEnableText", ClassGlobal.Culture);
            this.LblWetEnable.Text = rm.GetString("LblWetEnableText", ClassGlobal.Culture);
            this.LblLocalAutoTrackControl.Text = rm.GetString("LblLocalAutoTrackControlText", ClassGlobal.Culture);
            this.LblInitialMixTime.Text = rm.GetString("LblInitialMixTimeText", ClassGlobal.Culture);
            this.LblInitialMixDeviation.Text = rm.GetString("LblInitialMixDeviationText", ClassGlobal.Culture);
            this.LblPrewetMixTime.Text = rm.GetString("LblPrewetMixTimeText", ClassGlobal.Culture);
            this.LblPrewetMixDeviation.Text = rm.GetString("LblPrewetMixDeviationText", ClassGlobal.Culture);
            this.LblDryMixTime.Text = rm.GetString("LblDryMixTimeText", ClassGlobal.Culture);
            this.LblDryMixDeviation.Text = rm.GetString("LblDryMixDeviationText", ClassGlobal.Culture);
            this.LblWetMixTime.Text = rm.GetString("LblWetMixTimeText", ClassGlobal.Culture);
            this.LblWetMixDeviation.Text = rm.GetString("LblWetMixDeviationText", ClassGlobal.Culture);

            // The caption comes from the page-three resources with a colon appended.
            this.LblUnscaledMode.Text = rm3.GetString("LblRecipeUnscaledModeText", ClassGlobal.Culture) + ":";

            // Overrides any shades assigned through the properties before the form loaded.
            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;

            // Preset pre-wet mode disables the pre-wet target entry; the combo box handlers apply
            // the same rule when the selection changes.
            if (recipetoview.PreWetMode == ControlMode.Preset)
            {
                LblPrewetTarget.Enabled = false;
                TBPrewetTarget.Enabled = false;
                LblPrewetTargetUnit.Enabled = false;
            }
            else
            {
                LblPrewetTarget.Enabled = true;
                TBPrewetTarget.Enabled = true;
                LblPrewetTargetUnit.Enabled = true;
            }
        }

        /// <summary>
        /// Paint background colour of form.
        /// </summary>
        private void FrmViewRecipe2_Paint(object sender, PaintEventArgs e)
        {
            // The brush spans the whole client area at 45 degrees, blending from firstshade to
            // secondshade.
            using (LinearGradientBrush x = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45.0f, true))
            {
                e.Graphics.FillRectangle(x, ClientRectangle);
            }
        }

        /// <summary>
        /// Returns true when the caller may leave the page, and false only when copying the
        /// controls into the recipe threw. The controls are always committed first, so the recipe's
        /// values match the screen before any decision is made. bAskToConfirmChanges chooses
        /// between asking whether to keep changes and saving without asking.
        /// </summary>
        private bool CheckandSaveRecipe(bool bAskToConfirmChanges)
        {
            Exception anException = this.CommitToRecipe();

            if (anException == null)
            {
                // Unchanged recipes skip saving and every message, so plain navigation is silent.
                if(recipetoview.DetailsChanged == true)
                {
                    if (bAskToConfirmChanges)
                    {
                        FrmCustomMessageBox frmMessageBox1 = new FrmCustomMessageBox(rm2.GetString("RecipeNotSavedTitleText", ClassGlobal.Culture), rm2.GetString("RecipeNotSavedDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
                        frmMessageBox1.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                        frmMessageBox1.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                        frmMessageBox1.ShowDialog();
                        // Declining reloads the recipe from storage by its number, clears the flag
                        // and redraws the fields from the reloaded values. It returns without
                        // saving or refreshing the current recipe.
                        if (frmMessageBox1.Result == FrmCustomMessageBox.MBResult.No)
                        {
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

                    // After a save, the global current recipe is reloaded at once only while water
                    // control is not running. During a run, the reload is requested through
                    // ClassGlobal.UpdateCurrentRecipe instead of replacing the recipe in use.
                    if (!ClassWaterControl.Running)
                    {
                        ClassGlobal.CurrentRecipe.LoadRecipeMetric(recipetoview.RecipeNumber);
                    }
                    else
                    {
                        ClassGlobal.UpdateCurrentRecipe = true;
                    }

                    // Confirms the save on both the prompted and the direct path.
                    FrmCustomMessageBox frmMessageBox = new FrmCustomMessageBox(rm2.GetString("SaveRecipeTitleText", ClassGlobal.Culture), rm2.GetString("SaveRecipeDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
                    frmMessageBox.ShowDialog();
                    return true;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // The exception message from parsing or assignment becomes the message body.
                // Returning false keeps the user on this page with the entered text left in place.
                FrmCustomMessageBox frmMessageBox = new FrmCustomMessageBox(rm2.GetString("RecipeSaveErrorTitleText", ClassGlobal.Culture), anException.Message, FrmCustomMessageBox.ButtonType.OK);
                frmMessageBox.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Triggered when this button is clicked, goes to the Recipe Overview screen.
        /// </summary>
        private void BtnRecipeOverview_Click(object sender, EventArgs e)
        {
            // The next form is shown before this one is disposed; if committing failed, this page
            // stays open.
            if (CheckandSaveRecipe(true))
            {
                FrmRecipeOverview frmRecipeOverview = new FrmRecipeOverview();
                frmRecipeOverview.Show();

                this.Dispose();
            }
        }

        /// <summary>
        /// Triggered when this button is clicked, goes back to the Main Menu.
        /// </summary>
        private void BtnMenu_Click(object sender, EventArgs e)
        {
            if (CheckandSaveRecipe(true))
            {
                FrmMainMenu frmMainMenu = new FrmMainMenu();
                frmMainMenu.Show();

                this.Dispose();
            }
        }

        /// <summary>
        /// Triggered when this button is clicked, saves the current recipe to file.
        /// </summary>
        private void BtnSaveRecipe_Click(object sender, EventArgs e)
        {
            // Saves without asking; the result is ignored because the page stays open either way.
            CheckandSaveRecipe(false);
        }

        /// <summary>
        /// Triggered when this button is clicked, goes to the next screen.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            if (CheckandSaveRecipe(true))
            {
                // Passes the same recipe instance, so page three sees the committed or reloaded
                // values.
                FrmViewRecipe3 frmViewRecipe3 = new FrmViewRecipe3(recipetoview);
                frmViewRecipe3.Show();

                this.Dispose();
            }
        }

        /// <summary>
        /// Fills the controls from recipetoview. Tolerances and mix deviations are multiplied by a
        /// gain for display, and targets go through ConvertUSToMoisture; CommitToRecipe applies the
        /// inverse. For example, a stored plus tolerance of 0.25 with a MoistureGain2 of 2 shows as
        /// 0.5. The pre-wet mode combo box is not set here.
        /// </summary>
        private void LoadRecipeParams()
        {
            // Display rounds to one decimal while storage keeps two. With a MoistureGain2 of 3,
            // entering 1.0 stores 0.33, which displays again as 0.99 rounded to 1.0.
            TBPlusTolerance.Text = Convert.ToString(Math.Round(recipetoview.PlusTolerance * recipetoview.MoistureGain2, 1));
            TBMinusTolerance.Text = Convert.ToString(Math.Round(recipetoview.MinusTolerance * recipetoview.MoistureGain2, 1));
            // The pre-wet target converts with the Initial values and the final target with the
            // Wet values; CommitToRecipe uses the same pairing.
            TBPrewetTarget.Text = Convert.ToString(Math.Round(recipetoview.ConvertUSToMoisture(MoistureCalcValues.Initial, recipetoview.PreWetTarget), 1));
            TBMoistureTarget.Text = Convert.ToString(Math.Round(recipetoview.ConvertUSToMoisture(MoistureCalcValues.Wet, recipetoview.MoistureTarget), 1));
            ControlMode preWetMode = recipetoview.MainControlMethod;

            switch (preWetMode)
            {
                case ControlMode.Preset:
                    this.CBControlMethod.SelectedIndex = 0;
                    break;
                case ControlMode.Auto:
                    this.CBControlMethod.SelectedIndex = 1;
                    break;
                case ControlMode.Calculation:
                    this.CBControlMethod.SelectedIndex = 2;
                    break;
                default:
                    this.CBControlMethod.SelectedIndex = 0;
                    break;
            }

            CHBInitialEnable.Checked = recipetoview.ATInitialEnable;
            CHBPrewetEnable.Checked = recipetoview.ATPrewetEnable;
            CHBDryMixEnable.Checked = recipetoview.ATDryEnable;
            CHBWetEnable.Checked = recipetoview.ATWetEnable;
            CHBLocalAutotrackControl.Checked = recipetoview.LocalATEnabled;
            // Mix times show as whole numbers and deviations with two decimals. Initial and
            // pre-wet deviations scale by PrewetMoistureGain, dry by MoistureGain1 and wet by
            // MoistureGain2, matching the divisors in CommitToRecipe.
            TBInitialMixTime.Text = recipetoview.LocalATInitialMixTime.ToString("0");
            TBInitialMixDeviation.Text = Convert.ToString(Math.Round(recipetoview.LocalATInitialMixDev * recipetoview.PrewetMoistureGain, 2));
            TBPrewetMixTime.Text = recipetoview.LocalATPrewetMixTime.ToString("0");
            TBPrewetMixDeviation.Text = Convert.ToString(Math.Round(recipetoview.LocalATPrewetMixDev * recipetoview.PrewetMoistureGain, 2));
            TBDryMixTime.Text = recipetoview.LocalATDryMixTime.ToString("0");
            TBDryMixDeviation.Text = Convert.ToString(Math.Round(recipetoview.LocalATDryMixDev * recipetoview.MoistureGain1, 2));
            TBWetMixTime.Text = recipetoview.LocalATWetMixTime.ToString("0");
            TBWetMixDeviation.Text = Convert.ToString(Math.Round(recipetoview.LocalATWetMixDev * recipetoview.MoistureGain2, 2));

            int temp = recipetoview.RecipeUnscaledMode;

            // Values 0 and -1 share one localised name, and 1 and 4 show fixed untranslated text.
            // Any value outside the listed cases leaves the label's previous text.
            switch (temp)
            {
                case 0:
                case -1:
                    LblUnscaledModeDAT.Text = rm4.GetString("CBMode0Text", ClassGlobal.Culture);
                    break;
                case 1:
                    LblUnscaledModeDAT.Text = "Mode A";
                    break;
                case 2:
                    LblUnscaledModeDAT.Text = rm4.GetString("CBMode1Text", ClassGlobal.Culture);
                    break;
                case 3:
                    LblUnscaledModeDAT.Text = rm4.GetString("CBMode2Text", ClassGlobal.Culture);
                    break;
                case 4:
                    LblUnscaledModeDAT.Text = "Mode I";
                    break;
            }
        }

        /// <summary>
        /// Copies every control back into recipetoview and returns null on success or the caught
        /// exception. Fields are assigned in order, so a parse failure partway leaves the earlier
        /// fields already updated in memory while the later ones keep their old values.
        /// </summary>
        private Exception CommitToRecipe()
        {
            try
            {
                // This is the inverse of the display scaling: the text is divided by MoistureGain2
                // and rounded to two decimals, so 0.5 with a gain of 2 stores 0.25.
                recipetoview.PlusTolerance = Convert.ToSingle(Math.Round(Convert.ToSingle(TBPlusTolerance.Text) / recipetoview.MoistureGain2, 2));
                recipetoview.MinusTolerance = Convert.ToSingle(Math.Round(Convert.ToSingle(TBMinusTolerance.Text) / recipetoview.MoistureGain2, 2));
                // The index-to-mode mapping mirrors the Load handler; -1 or any unexpected index
                // stores Preset.
                switch (CBPrewetMode.SelectedIndex)
                {
                    case 0:
                        recipetoview.PreWetMode = ControlMode.Preset;
                        break;
                    case 1:
                        recipetoview.PreWetMode = ControlMode.Auto;
                        break;
                    case 2:
                        recipetoview.PreWetMode = ControlMode.Calculation;
                        break;
                    default:
                        recipetoview.PreWetMode = ControlMode.Preset;
                        break;
                }
                // Targets are converted back with the same Wet or Initial pairing used for display
                // and rounded to one decimal.
                recipetoview.MoistureTarget = Convert.ToSingle(Math.Round(recipetoview.ConvertMoistureToUS(MoistureCalcValues.Wet, Convert.ToSingle(TBMoistureTarget.Text)), 1));
                recipetoview.PreWetTarget = Convert.ToSingle(Math.Round(recipetoview.ConvertMoistureToUS(MoistureCalcValues.Initial, Convert.ToSingle(TBPrewetTarget.Text)), 1));
                // A negative converted pre-wet target is replaced with the stored value that
                // corresponds to 0 percent moisture, so a negative entry is clamped rather than
                // rejected.
                if (Convert.ToSingle(recipetoview.PreWetTarget) < 0.0f)
                {
                    recipetoview.PreWetTarget = Convert.ToSingle(Math.Round(recipetoview.ConvertMoistureToUS(MoistureCalcValues.Initial, 000.0), 1));
                }
                switch (CBControlMethod.SelectedIndex)
                {
                    case 0:
                        recipetoview.MainControlMethod = ControlMode.Preset;
                        break;
                    case 1:
                        recipetoview.MainControlMethod = ControlMode.Auto;
                        break;
                    case 2:
                        recipetoview.MainControlMethod = ControlMode.Calculation;
                        break;
                    default:
                        recipetoview.MainControlMethod = ControlMode.Preset;
                        break;
                }

                recipetoview.ATInitialEnable = CHBInitialEnable.Checked;
                recipetoview.ATPrewetEnable = CHBPrewetEnable.Checked;
                recipetoview.ATDryEnable = CHBDryMixEnable.Checked;
                recipetoview.ATWetEnable = CHBWetEnable.Checked;

                recipetoview.LocalATEnabled = CHBLocalAutotrackControl.Checked;
                // The initial mix time is stored as a single, while the other three times go
                // through Convert.ToInt32, which throws on text containing a decimal point. The
                // keypads for all four time fields have the decimal point disabled.
                recipetoview.LocalATInitialMixTime = Convert.ToSingle(TBInitialMixTime.Text);
                // Each deviation is divided by the same gain that scaled it for display and
                // rounded to two decimals.
                recipetoview.LocalATInitialMixDev = Convert.ToSingle(Math.Round((Convert.ToDouble(TBInitialMixDeviation.Text) / recipetoview.PrewetMoistureGain), 2));
                recipetoview.LocalATPrewetMixTime = Convert.ToInt32(TBPrewetMixTime.Text);
                recipetoview.LocalATPrewetMixDev = Convert.ToSingle(Math.Round((Convert.ToDouble(TBPrewetMixDeviation.Text) / recipetoview.PrewetMoistureGain), 2));
                recipetoview.LocalATDryMixTime = Convert.ToInt32(TBDryMixTime.Text);
                recipetoview.LocalATDryMixDev = Convert.ToSingle(Math.Round((Convert.ToDouble(TBDryMixDeviation.Text) / recipetoview.MoistureGain1), 2));
                recipetoview.LocalATWetMixTime = Convert.ToInt32(TBWetMixTime.Text);
                recipetoview.LocalATWetMixDev = Convert.ToSingle(Math.Round((Convert.ToDouble(TBWetMixDeviation.Text) / recipetoview.MoistureGain2), 2));

                return null;
            }
            catch (Exception anException)
            {
                return anException;
            }
        }

        /// <summary>
        /// Marks the recipe changed before the keypad opens. Any tap on a field therefore counts as
        /// an edit, and leaving the page asks about changes even if the same value is entered
        /// again. The keypad is modal and writes into ThisTextBox; callers reformat the text once
        /// it closes.
        /// </summary>
        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            recipetoview.DetailsChanged = true;
            FrmNumericKeyPad frmNumericKeyPadTBInitialVolumeTarget = new FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            frmNumericKeyPadTBInitialVolumeTarget.ShowDialog();
            BtnSaveRecipe.Focus();
        }

        private void TBPlusTolerance_Click(object sender, EventArgs e)
        {
            // Tolerances allow a decimal point but not sign entry, and are reformatted to the one
            // decimal used for display.
            LoadKeyPad(TBPlusTolerance, this, false, true);
            TBPlusTolerance.Text = ClassGlobal.FormatTextNumber(TBPlusTolerance.Text, 1);
        }

        private void TBMinusTolerance_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMinusTolerance, this, false, true);
            TBMinusTolerance.Text = ClassGlobal.FormatTextNumber(TBMinusTolerance.Text, 1);
        }

        private void TBInitialMixTime_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged = true;
            // Times disable both the decimal point and sign entry and are reformatted as whole
            // numbers.
            LoadKeyPad(TBInitialMixTime, this, true, true);
            TBInitialMixTime.Text = ClassGlobal.FormatTextNumber(TBInitialMixTime.Text, 0);
        }

        private void TBPrewetMixTime_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged = true;
            LoadKeyPad(TBPrewetMixTime, this, true, true);
            TBPrewetMixTime.Text = ClassGlobal.FormatTextNumber(TBPrewetMixTime.Text, 0);
        }

        private void TBInitialMixDeviation_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged = true;
            // Deviations allow a decimal point and are reformatted to two places, matching
            // LoadRecipeParams.
            LoadKeyPad(TBInitialMixDeviation, this, false, true);
            TBInitialMixDeviation.Text = ClassGlobal.FormatTextNumber(TBInitialMixDeviation.Text, 2);
        }

        private void TBPrewetMixDeviation_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged = true;
            LoadKeyPad(TBPrewetMixDeviation, this, false, true);
            TBPrewetMixDeviation.Text = ClassGlobal.FormatTextNumber(TBPrewetMixDeviation.Text, 2);
        }

        private void TBDryMixTime_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged = true;
            LoadKeyPad(TBDryMixTime, this, true, true);
            TBDryMixTime.Text = ClassGlobal.FormatTextNumber(TBDryMixTime.Text, 0);
            try
            {
                // Checks the 0 to 999 range given here. On failure, the label caption is put
                // before the exception message, and the box reverts to the time held in the
                // recipe, which is its last committed value rather than the text before this edit.
                ClassDataValidation.CheckIntegerTextEntry(TBDryMixTime.Text, 000, 999);
            }
            catch (Exception anException2)
            {
                FrmCustomMessageBox frmMessageBox = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture), rm.GetString("LblDryMixTimeText", ClassGlobal.Culture) + anException2.Message, FrmCustomMessageBox.ButtonType.OK);
                frmMessageBox.ShowDialog();
                TBDryMixTime.Text = recipetoview.LocalATDryMixTime.ToString();
            }
        }

        private void TBDryMixDeviation_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged = true;
            LoadKeyPad(TBDryMixDeviation, this, false, true);
            TBDryMixDeviation.Text = ClassGlobal.FormatTextNumber(TBDryMixDeviation.Text, 2);
        }

        private void TBWetMixTime_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged = true;
            LoadKeyPad(TBWetMixTime, this, true, true);
            TBWetMixTime.Text = ClassGlobal.FormatTextNumber(TBWetMixTime.Text, 0);
            try
            {
                // Same range check and revert as for the dry mix time.
                ClassDataValidation.CheckIntegerTextEntry(TBWetMixTime.Text, 000, 999);
            }
            catch (Exception anException2)
            {
                FrmCustomMessageBox frmMessageBox = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture), rm.GetString("LblWetMixTimeText", ClassGlobal.Culture) + anException2.Message, FrmCustomMessageBox.ButtonType.OK);
                frmMessageBox.ShowDialog();
                TBWetMixTime.Text = recipetoview.LocalATWetMixTime.ToString();
            }
        }

        private void TBWetMixDeviation_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged = true;
            LoadKeyPad(TBWetMixDeviation, this, false, true);
            TBWetMixDeviation.Text = ClassGlobal.FormatTextNumber(TBWetMixDeviation.Text, 2);
        }

        private void TBMoistureTarget_Click(object sender, EventArgs e)
        {
            // Sign entry is allowed for the final target, unlike the tolerances.
            LoadKeyPad(TBMoistureTarget, this, false, false);
            TBMoistureTarget.Text = ClassGlobal.FormatTextNumber(TBMoistureTarget.Text, 1);
        }

        private void TBPrewetTarget_Click(object sender, EventArgs e)
        {
            // Sign entry is allowed here too; a negative result is clamped to zero moisture when
            // committed.
            LoadKeyPad(TBPrewetTarget, this, false, false);
            TBPrewetTarget.Text = ClassGlobal.FormatTextNumber(TBPrewetTarget.Text, 1);
        }

        /// <summary>
        /// Tapping the list marks the recipe changed even if the selection stays the same. The
        /// enable state set here follows the current selection, and SelectedIndexChanged applies it
        /// again after a new choice.
        /// </summary>
        private void CBPrewetMode_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged = true;
            if (CBPrewetMode.SelectedIndex == 0)
            {
                LblPrewetTarget.Enabled = false;
                TBPrewetTarget.Enabled = false;
                LblPrewetTargetUnit.Enabled = false;
            }
            else
            {
                LblPrewetTarget.Enabled = true;
                TBPrewetTarget.Enabled = true;
                LblPrewetTargetUnit.Enabled = true;
            }
        }

        /// <summary>
        /// Any tap on the main method list counts as an edit; the chosen index is read back in
        /// CommitToRecipe.
        /// </summary>
        private void CBControlMethod_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged = true;
        }

        /// <summary>
        /// Keeps the pre-wet target controls disabled while index 0, Preset, is selected; this also
        /// runs when the Load handler sets the index from code.
        /// </summary>
        private void CBPrewetMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CBPrewetMode.SelectedIndex == 0)
            {
                LblPrewetTarget.Enabled = false;
                TBPrewetTarget.Enabled = false;
                LblPrewetTargetUnit.Enabled = false;
            }
            else
            {
                LblPrewetTarget.Enabled = true;
                TBPrewetTarget.Enabled = true;
                LblPrewetTargetUnit.Enabled = true;
            }
        }

        /// <summary>
        /// Click handler shared by all five auto-track check boxes. It only flags the change,
        /// because their Checked states are read back in CommitToRecipe.
        /// </summary>
        private void CheckBox_Click(object sender, EventArgs e)
        {
            recipetoview.DetailsChanged = true;
        }
    }
}
