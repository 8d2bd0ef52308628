/*
 * Modal dialog behind the main screen's Auto Tune button, which is enabled only in Auto control
 * mode. It shows the current recipe's local loop gains (proportional, integral, derivative) and
 * lets the operator change them on the numeric keypad. OK passes the three values through the
 * recipe's range-checked setters on a copy of the current recipe, saves that copy and reloads
 * the current recipe from the database; a refused value is reported and nothing is saved. Cancel
 * closes without saving.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;

namespace Hydro_Control_VI.Forms
{
    public partial class FrmAutoTune : Form
    {
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.FrmAutoTune.LanguageStrings", Assembly.GetExecutingAssembly());
        ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());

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

        public FrmAutoTune()
        {
            InitializeComponent();
        }

        private void FrmAutoTune_Load(object sender, EventArgs e)
        {
            firstshade = Color.Orange;
            secondshade = Color.BlanchedAlmond;

            LblAutoTune.Text = rm.GetString("LblAutoTuneText", ClassGlobal.Culture) + " " + ClassGlobal.CurrentRecipe.RecipeNumber;
            LblProportionalGain.Text = rm.GetString("LblProportionalGainText", ClassGlobal.Culture);
            LblIntegralGain.Text = rm.GetString("LblIntegralGainText", ClassGlobal.Culture);
            LblDerivativeGain.Text = rm.GetString("LblDerivativeGainText", ClassGlobal.Culture);
            BtnOK.Text = rm.GetString("BtnOKText", ClassGlobal.Culture);
            BtnCancel.Text = rm.GetString("BtnCancelText", ClassGlobal.Culture);

            TBProportionalGain.Text = ClassGlobal.CurrentRecipe.LocalProprtionalGain.ToString("0.##");
            TBIntegralGain.Text = ClassGlobal.CurrentRecipe.LocalIntegralGain.ToString("0.##");
            TBDerivativeGain.Text = ClassGlobal.CurrentRecipe.LocalDerivativeGain.ToString("0.##");
        }

        private void FrmAutoTune_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush gradbrush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true);
            e.Graphics.FillRectangle(gradbrush, ClientRectangle);
            gradbrush.Dispose();
        }

        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            TouchScreenControls.FrmNumericKeyPad KeyPad = new TouchScreenControls.FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            KeyPad.ShowDialog();

            BtnOK.Focus(); // Removes focus from the source textbox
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

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // The gains go onto a copy, so a refused value leaves the running recipe untouched.
            ClassRecipe TunedRecipe = new ClassRecipe();
            ClassRecipe.CopyRecipe(ClassGlobal.CurrentRecipe, TunedRecipe);
            try
            {
                TunedRecipe.LocalProprtionalGain = Convert.ToSingle(Math.Round(Convert.ToSingle(TBProportionalGain.Text), 2));
                TunedRecipe.LocalIntegralGain = Convert.ToSingle(Math.Round(Convert.ToSingle(TBIntegralGain.Text), 2));
                TunedRecipe.LocalDerivativeGain = Convert.ToSingle(Math.Round(Convert.ToSingle(TBDerivativeGain.Text), 2));
            }
            catch (Exception ex)
            {
                FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture), ex.Message, FrmCustomMessageBox.ButtonType.OK);
                NewMessage.ShowDialog();
                return;
            }

            // The current recipe is held in metric units, so it is saved and reloaded the way the
            // main screen does after changing it.
            TunedRecipe.SaveRecipeFromMetric();
            ClassGlobal.CurrentRecipe.LoadRecipeMetric(ClassGlobal.CurrentRecipe.RecipeNumber);
            this.Close();
        }
    }
}
