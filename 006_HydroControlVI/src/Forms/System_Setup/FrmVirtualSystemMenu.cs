/*
 * Edits the simulator's fine and coarse valve flow rates and in-flight amounts. The constructor
 * fills the flow-rate boxes from the static ClassControlSystemSim values. The read-only text boxes
 * are edited through a modal numeric keypad, and each box's Leave handler parses its text into the
 * simulator. The Paint handler draws a diagonal two-colour gradient behind the controls. The Menu
 * and Next buttons replace this form with another form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Hydro_Control_VI.Classes;
using TouchScreenControls;
using Hydro_Control_VI.Forms.Common_Controls;

namespace Hydro_Control_VI.Forms.System_Setup
{
    public partial class FrmVirtualSystemMenu : Form
    {
        Color firstshade;
        Color secondshade;
        /// <summary>
        /// Setting either shade calls Refresh, so the background is repainted at once with the new
        /// gradient.
        /// </summary>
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

        public FrmVirtualSystemMenu()
        {
            InitializeComponent();

            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;

            BtnMenu.Text = "Menu";
            BtnNext.Text = "Next";

            TBFineValveFlowRate.Text = ClassControlSystemSim.FinePipeFlowRate.ToString();
            TBCoarseValveFlowRate.Text = ClassControlSystemSim.CoarsePipeFlowRate.ToString();
            TBFineValveInflight.Text = ClassControlSystemSim.FineInflight.ToString();
            TBCoarseValveInflight.Text = ClassControlSystemSim.CoarseInflight.ToString();
        }

        private void FrmVirtualSystemMenu_Paint(object sender, PaintEventArgs e)
        {
            Rectangle ScreenRect = this.ClientRectangle;

            // The 45-degree angle runs the blend from the top-left corner to the bottom-right
            // corner. Passing true scales the angle with the rectangle's shape, so it follows the
            // diagonal on the 800x600 client area.
            System.Drawing.Drawing2D.LinearGradientBrush gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(ScreenRect, firstshade, secondshade, 45, true);

            e.Graphics.FillRectangle(gradientBrush, ScreenRect);
            gradientBrush.Dispose();
        }

        #region Button Actions

        private void BtnMenu_Click(object sender, EventArgs e)
        {
            FrmMainMenu NewMenu = new FrmMainMenu();
            NewMenu.Show();
            this.Dispose();
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            FrmSystemMenu1 NewForm = new FrmSystemMenu1();
            NewForm.Show();
            this.Dispose();
        }

        #endregion

        #region TextBox Actions
        private void TBFineValveFlowRate_Leave(object sender, EventArgs e)
        {
            // Convert.ToSingle parses with the current culture. Empty or unparsable text throws,
            // and the catch drops it, so the simulator keeps its previous value.
            try
            {
                ClassControlSystemSim.FinePipeFlowRate = Convert.ToSingle(TBFineValveFlowRate.Text);
            }
            catch
            {
            }
        }

        private void TBCoarseValveFlowRate_Leave(object sender, EventArgs e)
        {
            try
            {
                ClassControlSystemSim.CoarsePipeFlowRate = Convert.ToSingle(TBCoarseValveFlowRate.Text);
            }
            catch
            {
            }
        }

        private void TBFineValveInflight_Leave(object sender, EventArgs e)
        {
            try
            {
                ClassControlSystemSim.FineInflight = Convert.ToSingle(TBFineValveInflight.Text);
            }
            catch
            {
            }
        }

        private void TBCoarseValveInflight_Leave(object sender, EventArgs e)
        {
            try
            {
                ClassControlSystemSim.CoarseInflight = Convert.ToSingle(TBCoarseValveInflight.Text);
            }
            catch
            {
            }
        }

        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, Boolean DisableDecimal, Boolean DisablePlusMinus)
        {
            FrmNumericKeyPad KeyBoard = new FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            KeyBoard.ShowDialog();

            // The text boxes are read-only, so this keypad is the only way to edit them. Moving
            // focus to BtnMenu makes the edited box lose focus and raises its Leave handler, which
            // writes the box's text to the simulator.
            BtnMenu.Focus();
        }

        /// <summary>
        /// All four boxes open the keypad with decimals allowed and the plus/minus key disabled.
        /// </summary>
        private void TBFineValveFlowRate_Click(object sender, EventArgs e)
        {
            // Load KeyPad
            LoadKeyPad(TBFineValveFlowRate, this, false, true);
        }

        private void TBCoarseValveFlowRate_Click(object sender, EventArgs e)
        {
            // Load KeyPad
            LoadKeyPad(TBCoarseValveFlowRate, this, false, true);
        }

        private void TBFineValveInflight_Click(object sender, EventArgs e)
        {
            // Load KeyPad
            LoadKeyPad(TBFineValveInflight, this, false, true);
        }

        private void TBCoarseValveInflight_Click(object sender, EventArgs e)
        {
            // Load KeyPad
            LoadKeyPad(TBCoarseValveInflight, this, false, true);
        }

        #endregion
    }
}
