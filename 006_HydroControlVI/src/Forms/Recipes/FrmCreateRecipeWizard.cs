/*
 * Two-step wizard that the recipe overview opens modally to create a recipe. Step one chooses the
 * number: the next free number (one above the highest in use, as ClassRecipe.CreateRecipe()
 * gives it) or a custom number typed on the keypad, which must be a valid recipe number that is
 * not taken. Step two takes prewet and main water, dry weight, the maximum dry and wet mix times
 * and the cement timeout. Its Next passes them through the recipe's range-checked setters and
 * calls CreateRecipe() or CreateRecipe(number); every other setting gets CreateRecipe's defaults.
 * Menu leaves without creating anything; the overview refreshes its list when the wizard closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using HC06Support.Enums;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;

namespace Hydro_Control_VI.Forms.Recipes
{
    public partial class FrmCreateRecipeWizard : Form
    {
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Recipes.FrmCreateRecipeWizard.LanguageStrings", Assembly.GetExecutingAssembly());
        ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());

        /// <summary>
        /// The overview that opened the wizard; the keypads open over it.
        /// </summary>
        Form CallingForm;
        /// <summary>
        /// Collects the entered values; CreateRecipe copies them into the new row.
        /// </summary>
        ClassRecipe NewRecipe = new ClassRecipe();

        private Color firstshade;
        public Color FirstShade
        {
            get { return firstshade; }
            set
            {
                firstshade = value;
                Refresh();
            }
        }

        private Color secondshade;
        public Color SecondShade
        {
            get { return secondshade; }
            set
            {
                secondshade = value;
                Refresh();
            }
        }

        public FrmCreateRecipeWizard(Form FromForm)
        {
            InitializeComponent();
            CallingForm = FromForm;
        }

        private void FrmCreateRecipeWizard_Load(object sender, EventArgs e)
        {
            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;

            LblRecipeWizard.Text = rm.GetString("LblRecipeWizardText", ClassGlobal.Culture);
            GBRecipeNumber.Text = rm.GetString("LblRecipeNumberText", ClassGlobal.Culture);
            LblAutoRecipeNo.Text = rm.GetString("LblAutoRecipeNoText", ClassGlobal.Culture);
            LblCustomRecipeNo.Text = rm.GetString("LblCustomRecipeNoText", ClassGlobal.Culture);
            LblPrewetWater.Text = rm.GetString("LblPrewetWaterText", ClassGlobal.Culture);
            LblMainWater.Text = rm.GetString("LblMainWaterText", ClassGlobal.Culture);
            LblDryWeight.Text = rm.GetString("LblDryWeightText", ClassGlobal.Culture);
            LblDryMixTime.Text = rm.GetString("LblDryMixTimeText", ClassGlobal.Culture);
            LblWetMixTime.Text = rm.GetString("LblWetMixTimeText", ClassGlobal.Culture);
            LblCementTimeout.Text = rm.GetString("LblCementTimeoutText", ClassGlobal.Culture);
            BtnNext.Text = rm.GetString("BtnNextText", ClassGlobal.Culture);
            BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);

            // Water units follow the system water mode, as on the recipe pages; the dry weight is
            // always in kilograms and the times in seconds.
            switch (ClassGlobal.CurrentSystemParameters.WaterMode)
            {
                case WaterModeType.Metered:
                    LblPrewetWaterUnit.Text = rm.GetString("LblLitresText", ClassGlobal.Culture);
                    LblMainWaterUnit.Text = rm.GetString("LblLitresText", ClassGlobal.Culture);
                    break;
                case WaterModeType.Timed:
                    LblPrewetWaterUnit.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
                    LblMainWaterUnit.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
                    break;
                case WaterModeType.Weighed:
                    LblPrewetWaterUnit.Text = rm.GetString("LblKgText", ClassGlobal.Culture);
                    LblMainWaterUnit.Text = rm.GetString("LblKgText", ClassGlobal.Culture);
                    break;
            }
            LblDryWeightUnit.Text = rm.GetString("LblKgText", ClassGlobal.Culture);
            LblDryMixTimeUnit.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
            LblWetMixTimeUnit.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
            LblCementTimeoutUnit.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);

            // The same number CreateRecipe() will give: one above the highest in use.
            int maxrecipe = 0;
            foreach (DataRow Recipe in ClassGlobal.HC06DataSet.Tables["Recipes"].Rows)
            {
                if ((int)Recipe["RecipeNumber"] > maxrecipe)
                    maxrecipe = (int)Recipe["RecipeNumber"];
            }
            LblAutoRecipeNoDAT.Text = (maxrecipe + 1).ToString();

            TBCustomRecipeNo.Text = LblAutoRecipeNoDAT.Text;
            TBPrewetWater.Text = NewRecipe.PreWetWater.ToString();
            TBMainWater.Text = NewRecipe.PresetWater.ToString();
            TBDryWeight.Text = NewRecipe.DryWeight.ToString();
            TBDryMixTime.Text = NewRecipe.MaxDryMixingTime.ToString();
            TBWetMixTime.Text = NewRecipe.MaxWetMixingTime.ToString();
            TBCementTimeout.Text = NewRecipe.CementTimeout.ToString();

            SetNumberChoice(true);
        }

        private void FrmCreateRecipeWizard_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush b = new LinearGradientBrush(this.ClientRectangle, firstshade, secondshade, 45, true);
            e.Graphics.FillRectangle(b, this.ClientRectangle);
            b.Dispose();
        }

        /// <summary>
        /// The two boxes work as a pair: exactly one is ticked, and the custom number box is
        /// usable only while its choice is ticked.
        /// </summary>
        private void SetNumberChoice(bool AutoNumber)
        {
            CHBAutoRecipeNo.Checked = AutoNumber;
            CHBCustomRecipeNo.Checked = !AutoNumber;
            TBCustomRecipeNo.Enabled = !AutoNumber;
        }

        private void CHBAutoRecipeNo_Click(object sender, EventArgs e)
        {
            SetNumberChoice(true);
        }

        private void CHBCustomRecipeNo_Click(object sender, EventArgs e)
        {
            SetNumberChoice(false);
        }

        private void LoadKeyPad(TextBox ThisTextBox, bool DisableDecimal)
        {
            TouchScreenControls.FrmNumericKeyPad KeyPad = new TouchScreenControls.FrmNumericKeyPad(ThisTextBox, CallingForm, DisableDecimal, true, ClassGlobal.Culture);
            KeyPad.ShowDialog();

            BtnNext.Focus(); // Removes focus from the source textbox
        }

        private void TBCustomRecipeNo_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBCustomRecipeNo, true);
            TBCustomRecipeNo.Text = ClassGlobal.FormatTextNumber(TBCustomRecipeNo.Text, 0);
        }

        private void TBPrewetWater_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBPrewetWater, false);
            TBPrewetWater.Text = ClassGlobal.FormatTextNumber(TBPrewetWater.Text, 1);
        }

        private void TBMainWater_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMainWater, false);
            TBMainWater.Text = ClassGlobal.FormatTextNumber(TBMainWater.Text, 1);
        }

        private void TBDryWeight_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBDryWeight, true);
            TBDryWeight.Text = ClassGlobal.FormatTextNumber(TBDryWeight.Text, 0);
        }

        private void TBDryMixTime_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBDryMixTime, true);
            TBDryMixTime.Text = ClassGlobal.FormatTextNumber(TBDryMixTime.Text, 0);
        }

        private void TBWetMixTime_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBWetMixTime, true);
            TBWetMixTime.Text = ClassGlobal.FormatTextNumber(TBWetMixTime.Text, 0);
        }

        private void TBCementTimeout_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBCementTimeout, true);
            TBCementTimeout.Text = ClassGlobal.FormatTextNumber(TBCementTimeout.Text, 0);
        }

        private void BtnMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            if (GBRecipeNumber.Visible)
            {
                string RecipeNumberText = LblAutoRecipeNoDAT.Text;
                if (CHBCustomRecipeNo.Checked)
                {
                    try
                    {
                        NewRecipe.RecipeNumber = Convert.ToInt32(TBCustomRecipeNo.Text);
                    }
                    catch (Exception ex)
                    {
                        ShowMessage(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture), ex.Message);
                        return;
                    }
                    if (ClassGlobal.HC06DataSet.Tables["Recipes"].Rows.Find(NewRecipe.RecipeNumber) != null)
                    {
                        ShowMessage(rm2.GetString("RecipeSaveErrorTitleText", ClassGlobal.Culture), rm2.GetString("RecipeSaveErrorDescText", ClassGlobal.Culture));
                        return;
                    }
                    RecipeNumberText = NewRecipe.RecipeNumber.ToString();
                }
                GBRecipeDetails.Text = rm.GetString("LblRecipeNumberText", ClassGlobal.Culture) + " " + RecipeNumberText;
                GBRecipeNumber.Visible = false;
                GBRecipeDetails.Visible = true;
                return;
            }

            try
            {
                // The setters check against the unit tag, so it is set first to the one
                // CreateRecipe stores: 0 metric; under English_US 1 gallons, 2 pounds, 3 timed.
                NewRecipe.UnitStoredAs = 0;
                if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.English_US)
                {
                    switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                    {
                        case WaterModeType.Metered:
                            NewRecipe.UnitStoredAs = 1;
                            break;
                        case WaterModeType.Timed:
                            NewRecipe.UnitStoredAs = 3;
                            break;
                        case WaterModeType.Weighed:
                            NewRecipe.UnitStoredAs = 2;
                            break;
                    }
                }
                NewRecipe.PreWetWater = Convert.ToSingle(Math.Round(Convert.ToDouble(TBPrewetWater.Text), 1));
                NewRecipe.PresetWater = Convert.ToSingle(Math.Round(Convert.ToDouble(TBMainWater.Text), 1));
                NewRecipe.DryWeight = Convert.ToSingle(TBDryWeight.Text);
                NewRecipe.MaxDryMixingTime = Convert.ToInt32(TBDryMixTime.Text);
                NewRecipe.MaxWetMixingTime = Convert.ToInt32(TBWetMixTime.Text);
                NewRecipe.CementTimeout = Convert.ToInt32(TBCementTimeout.Text);
            }
            catch (Exception ex)
            {
                ShowMessage(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture), ex.Message);
                return;
            }

            ClassRecipe CreatedRecipe;
            if (CHBCustomRecipeNo.Checked)
            {
                // Null when the number was taken in the meantime: back to the number step.
                CreatedRecipe = NewRecipe.CreateRecipe(NewRecipe.RecipeNumber);
            }
            else
            {
                CreatedRecipe = NewRecipe.CreateRecipe();
            }
            if (CreatedRecipe == null)
            {
                ShowMessage(rm2.GetString("RecipeSaveErrorTitleText", ClassGlobal.Culture), rm2.GetString("RecipeSaveErrorDescText", ClassGlobal.Culture));
                GBRecipeDetails.Visible = false;
                GBRecipeNumber.Visible = true;
                return;
            }
            this.Close();
        }

        private void ShowMessage(string Title, string Description)
        {
            FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(Title, Description, FrmCustomMessageBox.ButtonType.OK);
            NewMessage.ShowDialog();
        }
    }
}
