/*
 * Edits the first page of a recipe's parameters on a touchscreen. The constructor copies the
 * ClassRecipe into the text boxes. Tapping a box opens a modal keypad or keyboard that writes
 * straight into it and marks the recipe changed, and most numeric boxes are range-checked at once,
 * going back to the recipe's value on failure. Menu, Overview, Next and Save all run
 * CheckandSaveRecipe, which checks a changed recipe number, parses the boxes back through
 * CommitToRecipe, then saves or discards pending changes. Load sets localized texts and unit
 * labels and locks fields when this recipe is the one mixing. RecipeUpdate events from the global
 * current recipe refresh some boxes while the screen is open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using HC06Support.Enums;
using TouchScreenControls;
using Hydro_Control_VI.Forms.Common_Controls;
using Hydro_Control_VI.Classes;

namespace Hydro_Control_VI.Forms.Recipes
{
    /// <summary>
    /// Screen for viewing recipe parameters
    /// </summary>
    public partial class FrmViewRecipe1 : Form
    {
        #region Parameters

        /// <summary>
        /// Resource set for this screen's own labels and button captions; every lookup passes
        /// ClassGlobal.Culture, so texts follow the selected language rather than the thread
        /// culture.
        /// </summary>
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Recipes."+
            "FrmViewRecipe1.LanguageStrings",
            Assembly.GetExecutingAssembly());
        /// <summary>
        /// Message box titles, error descriptions and Yes/No captions come from the message box's
        /// resource set, not from this screen's.
        /// </summary>
        private ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls." +
            "FrmCustomMessagebox.LanguageStrings",
            Assembly.GetExecutingAssembly());

        /// <summary>
        /// Gradient colours used by the Paint handler; Load sets them to fixed values, and the
        /// public setters call Refresh so a change repaints at once.
        /// </summary>
        private Color firstshade;
        private Color secondshade;
        /// <summary>
        /// The recipe being edited. CommitToRecipe writes parsed values into this same object
        /// before any save, and Next hands the same object to page two.
        /// </summary>
        private ClassRecipe recipetoview;

        #endregion

        #region Form Specific Functions

        public Color FirstShade
        {
            get { return firstshade; }
            set { firstshade = value; this.Refresh(); }
        }

        public Color SecondShade
        {
            get { return secondshade; }
            set { secondshade = value; this.Refresh(); }
        }

        /// <summary>
        /// The setter only stores the reference; unlike the second constructor it does not fill the
        /// text boxes, so LoadRecipeParams must follow for the screen to show the assigned recipe.
        /// </summary>
        public ClassRecipe RecipeToView
        {
            get { return recipetoview; }
            set { recipetoview = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves recipetoview unset, while Load reads RecipeToView.MainControlMethod, so a recipe
        /// must be assigned before the form is shown.
        /// </summary>
        public FrmViewRecipe1()
        {
            InitializeComponent();
        }

        public FrmViewRecipe1(ClassRecipe RecipeView)
        {
            InitializeComponent();
            recipetoview = RecipeView;
            // The boxes are filled here, before Load runs, so the locking and unit labels set in
            // Load apply to boxes that already hold values.
            LoadRecipeParams();
        }

        #endregion

        #region Form Control Events

        private void FrmViewRecipe1_Load(object sender, EventArgs e)
        {
            // Subscribes to the global current recipe so that values changed during mixing reach
            // this screen; see CurrentRecipe_RecipeUpdate for which boxes follow.
            ClassGlobal.CurrentRecipe.RecipeUpdate += new ClassRecipe.RecipeUpdateDelegate(CurrentRecipe_RecipeUpdate);
            this.Disposed += delegate { ClassGlobal.CurrentRecipe.RecipeUpdate -= new ClassRecipe.RecipeUpdateDelegate(CurrentRecipe_RecipeUpdate); };
            BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
            BtnRecipeOverview.Text = rm.GetString("BtnRecipeOverviewText", ClassGlobal.Culture);
            BtnSaveRecipe.Text = rm.GetString("BtnSaveRecipeText", ClassGlobal.Culture);                       
            BtnNext.Text = rm.GetString("BtnNextText", ClassGlobal.Culture);
            LblViewRecipe.Text = rm.GetString("LblViewRecipeText", ClassGlobal.Culture);
            GBRecipeDetails.Text = rm.GetString("GBRecipeDetailsText", ClassGlobal.Culture);            
            LblRecipeNumber.Text = rm.GetString("LblRecipeNumberText", ClassGlobal.Culture);                   
            LblBatchNumber.Text = rm.GetString("LblBatchNumberText", ClassGlobal.Culture);
            LblRecipeName.Text = rm.GetString("LblRecipeNameText", ClassGlobal.Culture);

            //Only enable preset addition for preset controlmode
            switch (RecipeToView.MainControlMethod)
            {
                case ControlMode.Preset:
                    Lbl2StepAddition.Enabled = true;
                    CHB2StepAddition.Enabled = true;
                    break;

                // Auto and Calculation both disable the 2-step option; a mode not listed here
                // keeps the designer state, in which the controls are enabled.
                case ControlMode.Auto:
                    Lbl2StepAddition.Enabled = false;
                    CHB2StepAddition.Enabled = false;
                    break;

                case ControlMode.Calculation:
                    Lbl2StepAddition.Enabled = false;
                    CHB2StepAddition.Enabled = false;
                    break;
            }

            GBWaterAddition.Text = rm.GetString("GBWaterAdditionText", ClassGlobal.Culture);
            Lbl2StepAddition.Text = rm.GetString("Lbl2StepAdditionText", ClassGlobal.Culture);
            LblPrewetWater.Text = rm.GetString("LblPrewetWaterText", ClassGlobal.Culture);                       
            LblPrewetWaterLimt.Text = rm.GetString("LblPrewetWaterLimitText", ClassGlobal.Culture);             
            LblMainWater.Text = rm.GetString("LblMainWaterText", ClassGlobal.Culture);            
            LblMainWaterLimit.Text = rm.GetString("LblMainWaterLimitText", ClassGlobal.Culture);
            LblMainWaterTrim.Text = rm.GetString("LblMainWaterTrimText", ClassGlobal.Culture);            
            GBMaterialAddition.Text = rm.GetString("GBMaterialAdditionText", ClassGlobal.Culture);
            LblDryWeight.Text = rm.GetString("LblDryWeightText", ClassGlobal.Culture);
            LblCementWeight.Text = rm.GetString("LblCementWeightText", ClassGlobal.Culture);
            LblInitialMixTime.Text = rm.GetString("LblInitialMixTimeText", ClassGlobal.Culture);
            LblPrewetMixTime.Text = rm.GetString("LblPrewetMixTimeText", ClassGlobal.Culture);
            LblDryMixTime.Text = rm.GetString("LblDryMixTimeText", ClassGlobal.Culture);
            LblWetMixTime.Text = rm.GetString("LblWetMixTimeText", ClassGlobal.Culture);

            // All five water boxes share one unit, chosen from the system-wide water mode. Only
            // the labels change and the values are shown as stored; a mode matching none of the
            // cases keeps the designer's "l".
            switch (ClassGlobal.CurrentSystemParameters.WaterMode)
            {
                case WaterModeType.Metered:
                    LblPrewetWaterUnit.Text = rm.GetString("LblLitresText", ClassGlobal.Culture);
                    LblPrewetWaterLimitUnit.Text = rm.GetString("LblLitresText", ClassGlobal.Culture);
                    LblMainWaterUnit.Text = rm.GetString("LblLitresText", ClassGlobal.Culture);
                    LblMainWaterLimitUnit.Text = rm.GetString("LblLitresText", ClassGlobal.Culture);
                    LblMainWaterTimUnit.Text = rm.GetString("LblLitresText", ClassGlobal.Culture);
                    break;
                               
                case WaterModeType.Timed:
                    LblPrewetWaterUnit.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
                    LblPrewetWaterLimitUnit.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
                    LblMainWaterUnit.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
                    LblMainWaterLimitUnit.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
                    LblMainWaterTimUnit.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
                    break;

                case WaterModeType.Weighed:
                    LblPrewetWaterUnit.Text = rm.GetString("LblKgText", ClassGlobal.Culture);
                    LblPrewetWaterLimitUnit.Text = rm.GetString("LblKgText", ClassGlobal.Culture);
                    LblMainWaterUnit.Text = rm.GetString("LblKgText", ClassGlobal.Culture);
                    LblMainWaterLimitUnit.Text = rm.GetString("LblKgText", ClassGlobal.Culture);
                    LblMainWaterTimUnit.Text = rm.GetString("LblKgText", ClassGlobal.Culture);
                    break;
            }

            // Dry and cement weights are always labelled in kilograms, whatever the water mode.
            LblDryWeightUnit.Text = rm.GetString("LblKgText", ClassGlobal.Culture);
            LblCementWeightUnit.Text = rm.GetString("LblKgText", ClassGlobal.Culture);           
            LblCementTimeout.Text = rm.GetString("LblCementTimeoutText", ClassGlobal.Culture);       

            // Both shades are set only here, so a paint before Load uses default colours.
            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;

            //If this recipe is currently running then protect parameters from being changed
            if (ClassWaterControl.Running && ClassGlobal.CurrentRecipe.RecipeNumber == recipetoview.RecipeNumber)
            {
                // When the edited recipe has the same number as the recipe now mixing, batch
                // count, main water and all four mix times are disabled; the name, water limits,
                // trim, weights, cement timeout and 2-step checkbox stay editable.
                TBBatchNumber.Enabled = false;
                TBMainWater.Enabled = false;
                TBInitialMixTime.Enabled = false;
                TBPrewetMixTime.Enabled = false;
                TBDryMixTime.Enabled = false;
                TBWetMixTime.Enabled = false;                
            }           
        }

        private void FrmViewRecipe_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole client area with a gradient from firstshade to secondshade at 45
            // degrees; passing true makes the angle scale with the rectangle's proportions.
            LinearGradientBrush b = new LinearGradientBrush(this.ClientRectangle, firstshade, secondshade, 45, true);
            e.Graphics.FillRectangle(b, this.ClientRectangle);
            b.Dispose();
        }

        private void BtnRecipeOverview_Click(object sender, EventArgs e)
        {
            // The screen changes only when CheckandSaveRecipe returns true, so a parse error, a
            // broken limit or a duplicate number keeps the user on this page; Dispose closes this
            // screen after the next one is shown.
            if (CheckandSaveRecipe(true))
            {
                FrmRecipeOverview f = new FrmRecipeOverview();
                f.Show();
                this.Dispose();
            }
        }

        private void BtnMenu_Click(object sender, EventArgs e)
        {
            // Same gate as the other buttons: the main menu opens only after pending changes are
            // saved or discarded.
            if (CheckandSaveRecipe(true))
            {
                FrmMainMenu f = new FrmMainMenu();
                f.Show();
                this.Dispose();
            }
        }

        private void BtnSaveRecipe_Click(object sender, EventArgs e)
        {
            // Saves without the Yes/No prompt; the result is not needed because the page stays
            // open either way.
            CheckandSaveRecipe(false);
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            if (CheckandSaveRecipe(true))
            {
                // Page two receives the same recipe object, which now holds this page's values,
                // either committed and saved or reloaded from storage.
                FrmViewRecipe2 f = new FrmViewRecipe2(recipetoview);
                f.Show();
                this.Dispose();
            }
        }

        /// <summary>
        /// Returns true when the caller may leave the page. The steps run in a fixed order: accept
        /// a new recipe number, commit the boxes into the recipe, then, if DetailsChanged is set,
        /// prompt and save or discard. With bAskToConfirmChanges false, changes are saved without a
        /// prompt.
        /// </summary>
        private bool CheckandSaveRecipe(bool bAskToConfirmChanges)
        {
            int OriginalRecipeNumber = recipetoview.RecipeNumber;

            // A new number is accepted only if no row of the Recipes table has it as primary key.
            // Example: editing recipe 5 and entering 7 when recipe 7 exists shows the error,
            // returns false and leaves RecipeNumber at 5.
            if (recipetoview.RecipeNumber != Convert.ToInt32(TBRecipeNumber.Text))
            {
                //New recipe number already exists?
                DataRow SearchRecipe = ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Find(TBRecipeNumber.Text);                
                if (SearchRecipe != null)
                {
                    FrmCustomMessageBox d = new FrmCustomMessageBox(rm2.GetString
                        ("RecipeSaveErrorTitleText", ClassGlobal.Culture),
                        rm2.GetString("RecipeSaveErrorDescText", ClassGlobal.Culture)
                        , FrmCustomMessageBox.ButtonType.OK);
                    d.ShowDialog();
                    return false;
                }
                else
                {
                    try
                    {
                        // The number is assigned before CommitToRecipe runs, so if a later field
                        // fails to parse, the recipe object still carries the new number although
                        // nothing is saved.
                        recipetoview.RecipeNumber = Convert.ToInt32(TBRecipeNumber.Text);

                    }
                    catch (Exception ex)
                    {
                        FrmCustomMessageBox f = new FrmCustomMessageBox(rm2.GetString
                            ("RecipeSaveErrorTitleText", ClassGlobal.Culture),
                            ex.Message, FrmCustomMessageBox.ButtonType.OK);
                        f.ShowDialog();
                        return false;
                    }
                }
            }

            // CommitToRecipe returns its first error instead of throwing, so a null result means
            // every box parsed and both water limits held.
            Exception ExceptionAssesment = CommitToRecipe();

            if (ExceptionAssesment == null)
            {
                // DetailsChanged is set by any tap on an editable box or on the checkbox, even
                // when the value ends up the same, so a tap alone leads to the prompt and a save.
                if (recipetoview.DetailsChanged)
                {
                    if (bAskToConfirmChanges)
                    {
                        //We have changes, prompt user with question to save them
                        FrmCustomMessageBox f = new FrmCustomMessageBox(rm2.GetString
                            ("RecipeNotSavedTitleText", ClassGlobal.Culture),
                            rm2.GetString("RecipeNotSavedDescText", ClassGlobal.Culture),
                            FrmCustomMessageBox.ButtonType.YesNo);

                        // The Yes/No captions are set after construction, so they are localized
                        // before the dialog is shown.
                        f.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                        f.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                        f.ShowDialog();

                        //What did he answer...
                        if (f.Result == FrmCustomMessageBox.MBResult.No)
                        {
                            //Load from recipefile
                            recipetoview.RecipeNumber = OriginalRecipeNumber;
                            recipetoview.LoadRecipe(OriginalRecipeNumber);
                            // LoadRecipe has restored the stored values; clearing the flag and
                            // refreshing the boxes lets the caller move on with the edits dropped,
                            // and no confirmation is shown.
                            recipetoview.DetailsChanged = false;
                            LoadRecipeParams();
                            return true;
                        }
                        else
                        {
                            //Save file
                            recipetoview.SaveRecipe();
                        }
                    }
                    else
                    {
                        //Save file
                        recipetoview.SaveRecipe();
                    }

                    // When nothing is mixing, the saved recipe is loaded into the global current
                    // recipe by its number, even when it was not the current recipe before. While
                    // mixing, a flag is set instead of reloading.
                    if (!ClassWaterControl.Running)
                    { ClassGlobal.CurrentRecipe.LoadRecipeMetric(recipetoview.RecipeNumber); }
                    else
                    {//Instruct recipe update upon stop of mixing                    
                        ClassGlobal.UpdateCurrentRecipe = true;
                    }

                    // The confirmation appears after every save, whether or not the user was
                    // prompted.
                    FrmCustomMessageBox d = new FrmCustomMessageBox(
                        rm2.GetString("SaveRecipeTitleText", ClassGlobal.Culture),
                        rm2.GetString("SaveRecipeDescText", ClassGlobal.Culture),
                        FrmCustomMessageBox.ButtonType.OK);
                    d.ShowDialog();

                    return true;

                }
                else
                {
                    //No changes to details, no save is neccessary             
                    return true;
                }
            }
            else
            {
               // The text shown is the exception's own message: either the localized "greater than
               // limit" text or a conversion error. Returning false keeps the user on this page.
               FrmCustomMessageBox d = new FrmCustomMessageBox(rm2.GetString
                            ("RecipeSaveErrorTitleText", ClassGlobal.Culture),
                            ExceptionAssesment.Message,
                            FrmCustomMessageBox.ButtonType.OK);
                d.ShowDialog();
                return false;
                
            }         
        }            

        /// <summary>
        /// Loads recipe parameter text boxes with data from recipetoview
        /// </summary>
        public void LoadRecipeParams()
        {            
            // The batch counter and recipe name are shown unformatted; the boxes below use format
            // strings.
            TBRecipeNumber.Text = recipetoview.RecipeNumber.ToString();
            TBBatchNumber.Text = recipetoview.BatchCounter.ToString();
            TBRecipeName.Text = recipetoview.RecipeName;

            // The checkbox mirrors PresetType, which CommitToRecipe writes back from the checkbox.
            CHB2StepAddition.Checked = recipetoview.PresetType;

            // "0.##" shows up to two decimals, e.g. 12.5 as "12.5" and 12.0 as "12"; the "0"
            // fields round, so a limit of 99.6 shows as "100" and is saved as 100 on the next
            // commit.
            TBPrewetWater.Text = recipetoview.PreWetWater.ToString("0.##");
            TBPrewetWaterLimit.Text = recipetoview.PreWetWaterLimit.ToString("0");
            TBMainWater.Text = recipetoview.PresetWater.ToString("0.##");
            TBMainWaterLimit.Text = recipetoview.WaterLimit.ToString("0");
            TBMainWaterTrim.Text = recipetoview.WaterTrim.ToString("0.##");

            TBDryWeight.Text = recipetoview.DryWeight.ToString("0");
            TBCementWeight.Text = recipetoview.CementWeight.ToString("0");

            TBCementTimeout.Text = recipetoview.CementTimeout.ToString("0");
            TBInitialMixTime.Text = recipetoview.InitialMixTime.ToString("0");
            TBPrewetMixTime.Text = recipetoview.PreWetMixTime.ToString("0");
            TBDryMixTime.Text = recipetoview.MaxDryMixingTime.ToString("0");
            TBWetMixTime.Text = recipetoview.MaxWetMixingTime.ToString("0");            
        }

        /// <summary>
        /// Parses parameter text boxes for values that can be committed to recipe
        /// </summary>
        /// <returns></returns>
        private Exception CommitToRecipe()
        {
            try
            {                
                // These two are assigned before any check, so they change the recipe even when a
                // later field fails.
                recipetoview.PresetType = CHB2StepAddition.Checked;
                recipetoview.RecipeName = TBRecipeName.Text;

                float Value1, Value2;
                // Each amount is compared as a double with its limit, and equal values pass.
                // Example: pre-wet 40 with limit 50 passes, 60 with limit 50 throws the localized
                // message. An empty or non-numeric box makes Convert throw FormatException, which
                // is returned by the catch below.
                if (Convert.ToDouble(TBPrewetWater.Text) <= Convert.ToDouble(TBPrewetWaterLimit.Text))
                {
                    Value1 = Convert.ToSingle(TBPrewetWater.Text);
                    Value2 = Convert.ToSingle(TBPrewetWaterLimit.Text);
                }
                else
                {
                    throw new SystemException(rm2.GetString("PrewetGreaterThanLimitText", ClassGlobal.Culture));
                }

                float Value3, Value4;
                if (Convert.ToDouble(TBMainWater.Text) <= Convert.ToDouble(TBMainWaterLimit.Text))
                {
                    Value3 = Convert.ToSingle(TBMainWater.Text);
                    Value4 = Convert.ToSingle(TBMainWaterLimit.Text);
                }
                else
                {
                    throw new SystemException(rm2.GetString("MainWaterGreaterThanLimitText", ClassGlobal.Culture));
                }


                // All seven floats are parsed into locals first, so a bad value anywhere up to
                // here leaves every water and weight field of the recipe unchanged.
                float Value5 = Convert.ToSingle(TBMainWaterTrim.Text);
                float Value6 = Convert.ToSingle(TBDryWeight.Text);
                float Value7 = Convert.ToSingle(TBCementWeight.Text);


                // Assigned only after every float has parsed and both limit checks have passed.
                recipetoview.PreWetWater = Value1;
                recipetoview.PreWetWaterLimit = Value2;
                recipetoview.PresetWater = Value3;
                recipetoview.WaterLimit = Value4;

                recipetoview.WaterTrim = Value5;
                recipetoview.DryWeight = Value6;
                recipetoview.CementWeight = Value7;

                // The integer fields are assigned one at a time, so a failure part way, for
                // example "12.5" in a time box, leaves the earlier fields already updated.
                recipetoview.CementTimeout = Convert.ToInt32(TBCementTimeout.Text);
                recipetoview.InitialMixTime = Convert.ToInt32(TBInitialMixTime.Text);
                recipetoview.PreWetMixTime = Convert.ToInt32(TBPrewetMixTime.Text);
                recipetoview.MaxDryMixingTime = Convert.ToInt32(TBDryMixTime.Text);
                recipetoview.MaxWetMixingTime = Convert.ToInt32(TBWetMixTime.Text);



                // The batch counter is assigned last, so any earlier failure leaves it unchanged.
                recipetoview.BatchCounter = Convert.ToInt32(TBBatchNumber.Text);

                return null;

            }
            catch (Exception SE)
            {                
                // Returned, not thrown, so CheckandSaveRecipe can show its message and return
                // false.
                return SE;
                
            }

        }
        #endregion

        #region Textbox Event Handling

        /// <summary>
        /// Loads a numeric keypad upon user press of TB and passes parameters.  ThisTB text is updated when keypad is exited.
        /// </summary>
        /// <param name="ThisTextBox"></param>
        /// <param name="ThisForm"></param>
        /// <param name="DisableDecimal"></param>
        /// <param name="DisablePlusMinus"></param>
        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            // The flag is set before the keypad opens, so closing it without a change still counts
            // as an edit.
            recipetoview.DetailsChanged = true;

            // The keypad is modal and writes into ThisTextBox, so the caller's formatting and
            // range check run only after it closes. The two bool flags are passed through
            // unchanged; focus is then moved off the edited box.
            FrmNumericKeyPad f = new FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            f.ShowDialog();
            this.BtnSaveRecipe.Focus();
        }

        /// <summary>
        /// Runs when the global current recipe raises RecipeUpdate. Only when it has this recipe's
        /// number, four columns are copied from the Recipes table row into the boxes through
        /// ClassGlobal.SetText, as the row values' plain ToString text rather than the formats
        /// LoadRecipeParams uses.
        /// </summary>
        private void CurrentRecipe_RecipeUpdate()
        {
            if (recipetoview.RecipeNumber == ClassGlobal.CurrentRecipe.RecipeNumber)
            {
                DataRow Drow = ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Find(recipetoview.RecipeNumber);
                ClassGlobal.SetText(TBBatchNumber,Drow["BatchCounter"].ToString());
                ClassGlobal.SetText(TBDryMixTime,Drow["MaxDryMixTime"].ToString());
                ClassGlobal.SetText(TBWetMixTime,Drow["MaxWetMixTime"].ToString());
                ClassGlobal.SetText(TBMainWater,Drow["PresetWater"].ToString());
            }
        }

        #endregion

        #region Control Event Handling

        //Area 2
        private void TBRecipeNumber_Click(object sender, EventArgs e)
        {
            // Formatted with 0 decimals, then checked for 1 to 99999. On failure the box goes back
            // to the recipe's current number; the new number reaches the recipe only in
            // CheckandSaveRecipe.
            LoadKeyPad(TBRecipeNumber, this, true, true);
            TBRecipeNumber.Text = ClassGlobal.FormatTextNumber(TBRecipeNumber.Text.ToString(), 0);

            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBRecipeNumber.Text, 1, 99999);
            }
            catch (Exception CheckError)
            {
                FrmCustomMessageBox f = new FrmCustomMessageBox(rm2.GetString
                    ("OutOfRangeTitleText", ClassGlobal.Culture),
                      rm.GetString("LblRecipeNumberText", ClassGlobal.Culture)
                      + CheckError.Message,
                      FrmCustomMessageBox.ButtonType.OK);
                f.ShowDialog();
                TBRecipeNumber.Text = recipetoview.RecipeNumber.ToString();
            }
        }

        private void TBBatchNumber_Click(object sender, EventArgs e)
        {
            // The batch count may be any value from 0 up to int.MaxValue; on failure the box goes
            // back to the recipe's stored counter.
            LoadKeyPad(TBBatchNumber, this, true, true);
            TBBatchNumber.Text = ClassGlobal.FormatTextNumber(TBBatchNumber.Text.ToString(), 0);

            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBBatchNumber.Text, 0, int.MaxValue);
            }
            catch (Exception CheckError)
            {
                FrmCustomMessageBox f = new FrmCustomMessageBox(rm2.GetString
                    ("OutOfRangeTitleText", ClassGlobal.Culture),
                      rm.GetString("LblBatchNumberText", ClassGlobal.Culture)
                      + CheckError.Message,
                      FrmCustomMessageBox.ButtonType.OK);
                f.ShowDialog();
                TBBatchNumber.Text = recipetoview.BatchCounter.ToString();
            }
        }

        //Area 3
        private void CBControlMethod_TextChanged(object sender, EventArgs e)
        {
            this.BtnSaveRecipe.Focus();
        }

        private void TBRecipeName_Click(object sender, EventArgs e)
        {
            // The name is marked changed before the keyboard opens; after it closes, text over 25
            // characters is cut, so a 30-character entry keeps its first 25.
            recipetoview.DetailsChanged = true;

            FullKeyboard f = new FullKeyboard(this.TBRecipeName, this, ClassGlobal.Culture);
            f.ShowDialog();
            if (TBRecipeName.Text.Length > 25)
            {
                TBRecipeName.Text = TBRecipeName.Text.Substring(0, 25);
            }
            this.BtnSaveRecipe.Focus();
        }

        private void TBPrewetWater_Click(object sender, EventArgs e)
        {
            // Water boxes allow decimals and are formatted to one decimal place. No range is
            // checked here; the only rule for them is the limit comparison in CommitToRecipe.
            LoadKeyPad(TBPrewetWater, this, false, true);
            TBPrewetWater.Text = ClassGlobal.FormatTextNumber(TBPrewetWater.Text.ToString(), 1);
        }

        private void TBPrewetWaterLimit_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBPrewetWaterLimit, this, false, true);
            TBPrewetWaterLimit.Text = ClassGlobal.FormatTextNumber(TBPrewetWaterLimit.Text.ToString(), 1);
        }

        private void TBMainWater_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMainWater, this, false, true);
            TBMainWater.Text = ClassGlobal.FormatTextNumber(TBMainWater.Text.ToString(), 1);
        }

        private void TBMainWaterLimit_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMainWaterLimit, this, false, true);
            TBMainWaterLimit.Text = ClassGlobal.FormatTextNumber(TBMainWaterLimit.Text.ToString(), 1);
        }

        private void TBMainWaterTrim_Click(object sender, EventArgs e)
        {
            // Unlike the other water boxes, the last keypad flag is false here.
            LoadKeyPad(TBMainWaterTrim, this, false, false);
            TBMainWaterTrim.Text = ClassGlobal.FormatTextNumber(TBMainWaterTrim.Text.ToString(), 1);
        }

        private void TBDryWeight_Click(object sender, EventArgs e)
        {
            // Weights are whole numbers from 0 to 32000; on failure the box goes back to the
            // stored weight, unformatted.
            LoadKeyPad(TBDryWeight, this, true, true);
            TBDryWeight.Text = ClassGlobal.FormatTextNumber(TBDryWeight.Text.ToString(), 0);

            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBDryWeight.Text, 0, 32000);
            }
            catch (Exception CheckError)
            {
                FrmCustomMessageBox f = new FrmCustomMessageBox(rm2.GetString
                    ("OutOfRangeTitleText", ClassGlobal.Culture),
                    rm.GetString("LblDryWeightText", ClassGlobal.Culture)
                      + CheckError.Message,
                      FrmCustomMessageBox.ButtonType.OK);
                f.ShowDialog();
                TBDryWeight.Text = recipetoview.DryWeight.ToString();
            }
        }

        private void TBCementWeight_Click(object sender, EventArgs e)
        {
            // Same range and revert as the dry weight.
            LoadKeyPad(TBCementWeight, this, true, true);
            TBCementWeight.Text = ClassGlobal.FormatTextNumber(TBCementWeight.Text.ToString(), 0);

            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBCementWeight.Text, 0, 32000);
            }
            catch (Exception CheckError)
            {
                FrmCustomMessageBox f = new FrmCustomMessageBox(rm2.GetString
                    ("OutOfRangeTitleText", ClassGlobal.Culture),
                      rm.GetString("LblCementWeightText", ClassGlobal.Culture)
                      + CheckError.Message,
                      FrmCustomMessageBox.ButtonType.OK);
                f.ShowDialog();
                TBCementWeight.Text = recipetoview.CementWeight.ToString();
            }
        }

        private void TBPrewetMixTime_Click(object sender, EventArgs e)
        {
            // Mix times are whole numbers from 0 to 999, labelled in seconds; on failure the box
            // goes back to the recipe's stored value.
            LoadKeyPad(TBPrewetMixTime, this, true, true);
            TBPrewetMixTime.Text = ClassGlobal.FormatTextNumber(TBPrewetMixTime.Text.ToString(), 0);

            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBPrewetMixTime.Text, 0, 999);
            }
            catch (Exception CheckError)
            {
                FrmCustomMessageBox f = new FrmCustomMessageBox(rm2.GetString
                    ("OutOfRangeTitleText", ClassGlobal.Culture),
                      rm.GetString("LblPrewetMixTimeText", ClassGlobal.Culture)
                      + CheckError.Message,
                      FrmCustomMessageBox.ButtonType.OK);
                f.ShowDialog();
                TBPrewetMixTime.Text = recipetoview.PreWetMixTime.ToString();
            }
        }

        private void TBDryMixTime_Click(object sender, EventArgs e)
        {
            // Same 0 to 999 rule as the other mix times.
            LoadKeyPad(TBDryMixTime, this, true, true);
            TBDryMixTime.Text = ClassGlobal.FormatTextNumber(TBDryMixTime.Text.ToString(), 0);

            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBDryMixTime.Text, 0, 999);
            }
            catch (Exception CheckError)
            {
                FrmCustomMessageBox f = new FrmCustomMessageBox(rm2.GetString
                    ("OutOfRangeTitleText", ClassGlobal.Culture),
                      rm.GetString("LblDryMixTimeText", ClassGlobal.Culture)
                      + CheckError.Message,
                      FrmCustomMessageBox.ButtonType.OK);
                f.ShowDialog();
                TBDryMixTime.Text = recipetoview.MaxDryMixingTime.ToString();
            }
        }

        private void TBWetMixTime_Click(object sender, EventArgs e)
        {
            // Same 0 to 999 rule, reverting to MaxWetMixingTime.
            LoadKeyPad(TBWetMixTime, this, true, true);
            TBWetMixTime.Text = ClassGlobal.FormatTextNumber(TBWetMixTime.Text.ToString(), 0);

            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBWetMixTime.Text, 0, 999);
            }
            catch (Exception CheckError)
            {
                FrmCustomMessageBox f = new FrmCustomMessageBox(rm2.GetString
                    ("OutOfRangeTitleText", ClassGlobal.Culture),
                      rm.GetString("LblWetMixTimeText", ClassGlobal.Culture)
                      + CheckError.Message,
                      FrmCustomMessageBox.ButtonType.OK);
                f.ShowDialog();
                TBWetMixTime.Text = recipetoview.MaxWetMixingTime.ToString();
            }
        }

        private void TBMixExtensionTime_Click(object sender, EventArgs e)
        {
         
        }

        private void TBCementTimeout_Click(object sender, EventArgs e)
        {
            // The cement timeout uses the same 0 to 999 range as the mix times.
            LoadKeyPad(TBCementTimeout, this, true, true);
            TBCementTimeout.Text = ClassGlobal.FormatTextNumber(TBCementTimeout.Text.ToString(), 0);

            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBCementTimeout.Text, 0, 999);
            }
            catch (Exception CheckError)
            {
                FrmCustomMessageBox f = new FrmCustomMessageBox(rm2.GetString
                    ("OutOfRangeTitleText", ClassGlobal.Culture),
                      rm.GetString("LblCementTimeoutText", ClassGlobal.Culture)
                      + CheckError.Message,
                      FrmCustomMessageBox.ButtonType.OK);
                f.ShowDialog();
                TBCementTimeout.Text = recipetoview.CementTimeout.ToString();
            }
        }

        private void CHB2StepAddition_Click(object sender, EventArgs e)
        {
            // Only marks the recipe changed; the checked state itself is read by CommitToRecipe.
            recipetoview.DetailsChanged = true;
        }

        private void TBInitialMixTime_Click(object sender, EventArgs e)
        {
            // Same 0 to 999 rule, reverting to InitialMixTime on failure.
            LoadKeyPad(TBInitialMixTime, this, true, true);
            TBInitialMixTime.Text = ClassGlobal.FormatTextNumber(TBInitialMixTime.Text.ToString(), 0);

            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBInitialMixTime.Text, 0, 999);
            }
            catch (Exception CheckError)
            {
                FrmCustomMessageBox f = new FrmCustomMessageBox(rm2.GetString
                    ("OutOfRangeTitleText", ClassGlobal.Culture),
                      rm.GetString("LblInitialMixTimeText", ClassGlobal.Culture)
                      + CheckError.Message,
                      FrmCustomMessageBox.ButtonType.OK);
                f.ShowDialog();
                TBInitialMixTime.Text = recipetoview.InitialMixTime.ToString();
            }
        }

        #endregion
    }
}
