/*
 * Simulates the controller's board wiring on screen. Clicking an input light flips the light and
 * the matching flag in the shared ClassControlSystemSim state, which hands it on to the
 * controller's inputs. A timer polls that state and copies
 * the output flags onto the output lights. The eight daughter inputs are also turned into a recipe
 * number, read as binary or as two BCD digits depending on the combo box. The constructor restores
 * the lights, the decoding method and the enable button from the shared state, so a new instance
 * shows what earlier ones left. The navigation buttons show the next form and dispose this one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Hydro_Control_VI.Forms.Common_Controls;
using Hydro_Control_VI.Classes;
using HardwareClass;
using TouchScreenControls;

namespace Hydro_Control_VI.Forms.IO_Setup
{
    public partial class FrmIOSetupVirtual : Form
    {
        #region Fields

        /// <summary>
        /// Colors blended across the client area by the Paint handler: firstshade is the start
        /// color of the gradient and secondshade the end color.
        /// </summary>
        private Color firstshade;

        private Color secondshade;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Builds the controls, then copies the shared simulator state onto them so reopening the
        /// screen shows the same selections and outputs.
        /// </summary>
        public FrmIOSetupVirtual()
        {
            InitializeComponent();

            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;

            // The timer must be running for the output lights to follow the simulator state.
            OutputTimer.Enabled = true;

            // RecipeMethod picks the decoding: 0 is Binary and 1 is BCD, matching the designer's
            // item order. A value other than -1, 0 or 1 makes the ComboBox throw
            // ArgumentOutOfRangeException.
            CBInputMethod.SelectedIndex = ClassControlSystemSim.RecipeMethod;

            BtnNext.Text = "Next";
            BtnMenu.Text = "Menu";
            // Red means the simulation is off and green means it is on. The same block appears in
            // BtnDisableVirtualControl_Click, and the two must stay in step.
            if (!ClassControlSystemSim.Activated)
            {
                BtnDisableVirtualControl.Text = "Virtual Control Disabled";
                BtnDisableVirtualControl.FirstShade = Color.Firebrick;
                BtnDisableVirtualControl.SecondShade = Color.Red;

            }
            else
            {
                BtnDisableVirtualControl.Text = "Virtual Control Enabled";
                BtnDisableVirtualControl.FirstShade = Color.Green;
                BtnDisableVirtualControl.SecondShade = Color.YellowGreen;
            }

            // Outputs are seeded here so they are correct before the first timer tick.
            IOCoarseValve.OnOff = ClassControlSystemSim.IOCoarseValve;
            IOFineValve.OnOff = ClassControlSystemSim.IOFineValve;
            IOPrewetDone.OnOff = ClassControlSystemSim.IOPreWetDone;
            IOMixComplete.OnOff = ClassControlSystemSim.IOMixComplete;
            IOALarm.OnOff = ClassControlSystemSim.IOAlarm;
            IORequestAdmix.OnOff = ClassControlSystemSim.IORequestAdmix;
            IOWaterTankFill.OnOff = ClassControlSystemSim.IOWaterTankFill;

            // Restores the eight recipe bits. CalculateRecipe reads the simulator flags, not these
            // lights, so the lights and flags must agree.
            IODaughter1.OnOff = ClassControlSystemSim.IODaughter1;
            IODaughter2.OnOff = ClassControlSystemSim.IODaughter2;
            IODaughter3.OnOff = ClassControlSystemSim.IODaughter3;
            IODaughter4.OnOff = ClassControlSystemSim.IODaughter4;
            IODaughter5.OnOff = ClassControlSystemSim.IODaughter5;
            IODaughter6.OnOff = ClassControlSystemSim.IODaughter6;
            IODaughter7.OnOff = ClassControlSystemSim.IODaughter7;
            IODaughter8.OnOff = ClassControlSystemSim.IODaughter8;
            LblRecipeNumberDAT.Text = Convert.ToString(CalculateRecipe());

            // Main-board inputs are restored so the click handlers toggle from the stored state.
            IOCementIn.OnOff = ClassControlSystemSim.IOCementIn;
            IOStartResume.OnOff = ClassControlSystemSim.IOStartResume;
            IOPauseReset.OnOff = ClassControlSystemSim.IOPauseReset;
            IOWaterMeter.OnOff = ClassControlSystemSim.IOWaterMeter;
            IOWaterTankFull.OnOff = ClassControlSystemSim.IOWaterTankFull;
           
             
        }

        #endregion Constructors

        #region Properties

        public Color FirstShade
        {
            get { return firstshade; }

            // Setting a shade repaints at once through Refresh, which runs FrmVirtualControl_Paint
            // with the new color.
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

        #endregion Properties

        #region Methods

        /// <summary>
        /// Fills the whole client area with a blend at 45 degrees from firstshade to secondshade,
        /// so it is redrawn on every repaint, including after Refresh from the shade setters.
        /// </summary>
        private void FrmVirtualControl_Paint(Object sender,
            PaintEventArgs e)
        {
            // Create a brush, passing in the client rectangle and 
            // two colors that will be blended
            using (LinearGradientBrush gradBrush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true))
            {
                // Fill the entire client area with the gradient brush just created
                e.Graphics.FillRectangle(gradBrush, ClientRectangle);
            }
        }

        /// <summary>
        /// Shows the main menu, then disposes this form, which disposes its components container
        /// and with it the OutputTimer.
        /// </summary>
        private void BtnMenu_Click(object sender,
            EventArgs e)
        {
            FrmMainMenu menu = new FrmMainMenu();


            menu.Show();
            Dispose();
        }

        /// <summary>
        /// Same hand-off as BtnMenu_Click, but to the first I/O setup screen.
        /// </summary>
        private void BtnNext_Click(object sender,
            EventArgs e)
        {
            FrmIOSetup1 io1 = new FrmIOSetup1();


            io1.Show();
            Dispose();
        }


        private void BtnDisableVirtualControl_Click(object sender,
            EventArgs e)
        {
            // Both flags are inverted independently rather than one being set from the other. They
            // therefore stay matched only if they matched when this button was first pressed.
            ClassControlSystemSim.Activated = !(ClassControlSystemSim.Activated);
            // The hard cast throws InvalidCastException if ClassGlobal.HC06IO holds any type other
            // than GenericHydroControl.
            GenericHydroControl hc06 = (GenericHydroControl)ClassGlobal.HC06IO;
            hc06.DemoMode = !(hc06.DemoMode);
            // Relabels and recolors the button from the new Activated value.
            if (!ClassControlSystemSim.Activated)
            {
                BtnDisableVirtualControl.Text = "Virtual Control Disabled";
                BtnDisableVirtualControl.FirstShade = Color.Firebrick;
                BtnDisableVirtualControl.SecondShade = Color.Red;

            }
            else
            {
                BtnDisableVirtualControl.Text = "Virtual Control Enabled";
                BtnDisableVirtualControl.FirstShade = Color.Green;
                BtnDisableVirtualControl.SecondShade = Color.YellowGreen;
            }
           
        }


        /// <summary>
        /// The light is the source of the new value: its current OnOff is inverted and written to
        /// both the light and the simulator input. For example, a lit light turns off and
        /// IOCementIn becomes false.
        /// </summary>
        private void IOCementIn_Click(object sender, EventArgs e)
        {
            if(!IOCementIn.OnOff)
            {
                IOCementIn.OnOff = true;
                ClassControlSystemSim.IOCementIn = true;
            }
            else
            {
                IOCementIn.OnOff = false;
                ClassControlSystemSim.IOCementIn = false;
            }
        }

        /// <summary>
        /// Same inversion pattern as IOCementIn_Click; the other main-board inputs below follow it
        /// too.
        /// </summary>
        private void IOStartResume_Click(object sender, EventArgs e)
        {
            if (!IOStartResume.OnOff)
            {
                IOStartResume.OnOff = true;
                ClassControlSystemSim.IOStartResume = true;
            }
            else
            {
                IOStartResume.OnOff = false;
                ClassControlSystemSim.IOStartResume = false;
            }
        }

        private void IOPauseReset_Click(object sender, EventArgs e)
        {
            if (!IOPauseReset.OnOff)
            {
                IOPauseReset.OnOff = true;
                ClassControlSystemSim.IOPauseReset = true;
            }
            else
            {
                IOPauseReset.OnOff = false;
                ClassControlSystemSim.IOPauseReset = false;
            }
        }

        private void IOWaterMeter_Click(object sender, EventArgs e)
        {
            if (!IOWaterMeter.OnOff)
            {
                IOWaterMeter.OnOff = true;
                ClassControlSystemSim.IOWaterMeter = true;
            }
            else
            {
                IOWaterMeter.OnOff = false;
                ClassControlSystemSim.IOWaterMeter = false;
            }
        }

        private void IOWaterTankFull_Click(object sender, EventArgs e)
        {
            if (!IOWaterTankFull.OnOff)
            {
                IOWaterTankFull.OnOff = true;
                ClassControlSystemSim.IOWaterTankFull = true;
            }
            else
            {
                IOWaterTankFull.OnOff = false;
                ClassControlSystemSim.IOWaterTankFull = false;
            }
        }


        /// <summary>
        /// Daughter toggles follow the same pattern, then recompute the recipe label. This happens
        /// after the simulator flag is written, because CalculateRecipe reads the flags and not the
        /// lights.
        /// </summary>
        private void IODaughter1_Click(object sender, EventArgs e)
        {
            if(!IODaughter1.OnOff)
            {
                IODaughter1.OnOff = true;
                ClassControlSystemSim.IODaughter1 = true;
            }
            else
            {
                IODaughter1.OnOff = false;
                ClassControlSystemSim.IODaughter1 = false;
            }

            // Apart from the constructor, the label is refreshed only from daughter clicks,
            // because CBInputMethod has no change handler. A new input method therefore shows on
            // the label at the next daughter toggle.
            LblRecipeNumberDAT.Text = Convert.ToString(CalculateRecipe());
        }

        private void IODaughter2_Click(object sender, EventArgs e)
        {
            if (!IODaughter2.OnOff)
            {
                IODaughter2.OnOff = true;
                ClassControlSystemSim.IODaughter2 = true;
            }
            else
            {
                IODaughter2.OnOff = false;
                ClassControlSystemSim.IODaughter2 = false;
            }
            
            LblRecipeNumberDAT.Text = Convert.ToString(CalculateRecipe());
        }

        private void IODaughter3_Click(object sender, EventArgs e)
        {
            if (!IODaughter3.OnOff)
            {
                IODaughter3.OnOff = true;
                ClassControlSystemSim.IODaughter3 = true;
            }
            else
            {
                IODaughter3.OnOff = false;
                ClassControlSystemSim.IODaughter3 = false;
            }

            LblRecipeNumberDAT.Text = Convert.ToString(CalculateRecipe());
        }

        private void IODaughter4_Click(object sender, EventArgs e)
        {
            if (!IODaughter4.OnOff)
            {
                IODaughter4.OnOff = true;
                ClassControlSystemSim.IODaughter4 = true;
            }
            else
            {
                IODaughter4.OnOff = false;
                ClassControlSystemSim.IODaughter4 = false;
            }

            LblRecipeNumberDAT.Text = Convert.ToString(CalculateRecipe());
        }

        private void IODaughter5_Click(object sender, EventArgs e)
        {
            if (!IODaughter5.OnOff)
            {
                IODaughter5.OnOff = true;
                ClassControlSystemSim.IODaughter5 = true;
            }
            else
            {
                IODaughter5.OnOff = false;
                ClassControlSystemSim.IODaughter5 = false;
            }

            LblRecipeNumberDAT.Text = Convert.ToString(CalculateRecipe());
        }

        private void IODaughter6_Click(object sender, EventArgs e)
        {
            if (!IODaughter6.OnOff)
            {
                IODaughter6.OnOff = true;
                ClassControlSystemSim.IODaughter6 = true;
            }
            else
            {
                IODaughter6.OnOff = false;
                ClassControlSystemSim.IODaughter6 = false;
            }

            LblRecipeNumberDAT.Text = Convert.ToString(CalculateRecipe());
        }

        private void IODaughter7_Click(object sender, EventArgs e)
        {
            if (!IODaughter7.OnOff)
            {
                IODaughter7.OnOff = true;
                ClassControlSystemSim.IODaughter7 = true;
            }
            else
            {
                IODaughter7.OnOff = false;
                ClassControlSystemSim.IODaughter7 = false;
            }

            LblRecipeNumberDAT.Text = Convert.ToString(CalculateRecipe());
        }

        private void IODaughter8_Click(object sender, EventArgs e)
        {
            if (!IODaughter8.OnOff)
            {
                IODaughter8.OnOff = true;
                ClassControlSystemSim.IODaughter8 = true;
            }
            else
            {
                IODaughter8.OnOff = false;
                ClassControlSystemSim.IODaughter8 = false;
            }

            LblRecipeNumberDAT.Text = Convert.ToString(CalculateRecipe());
        }

        /// <summary>
        /// Decodes the eight daughter flags into a recipe number according to
        /// CBInputMethod.SelectedIndex. With no selection (-1), neither case matches and 0 is
        /// returned.
        /// </summary>
        private int CalculateRecipe()
        {
            int recipe = 0;

            switch (CBInputMethod.SelectedIndex)
            {
                // Input 1 is the least significant bit and input 8 the most, with weights 1 to
                // 128, giving 0 to 255. Example: inputs 1, 3 and 8 on give 1 + 4 + 128 = 133.
                case 0:
                    // Binary
                    if (ClassControlSystemSim.IODaughter1)
                    {
                        recipe++;
                    }
                    if (ClassControlSystemSim.IODaughter2)
                    {
                        recipe += 2;
                    }
                    if (ClassControlSystemSim.IODaughter3)
                    {
                        recipe += 4;
                    }
                    if (ClassControlSystemSim.IODaughter4)
                    {
                        recipe += 8;
                    }
                    if (ClassControlSystemSim.IODaughter5)
                    {
                        recipe += 16;
                    }
                    if (ClassControlSystemSim.IODaughter6)
                    {
                        recipe += 32;
                    }
                    if (ClassControlSystemSim.IODaughter7)
                    {
                        recipe += 64;
                    }
                    if (ClassControlSystemSim.IODaughter8)
                    {
                        recipe += 128;
                    }
                    break;
                // Inputs 5 to 8 form the tens digit and inputs 1 to 4 the units digit, each
                // weighted 1, 2, 4, 8, as the board's BCD decoding reads them. Example: inputs 6
                // and 7 give 6, times 10 is 60; inputs 1 and 4 add 9, so the result is 69.
                case 1:
                    // BCD
                    if (ClassControlSystemSim.IODaughter5)
                    {
                        recipe++;
                    }
                    if (ClassControlSystemSim.IODaughter6)
                    {
                        recipe += 2;
                    }
                    if (ClassControlSystemSim.IODaughter7)
                    {
                        recipe += 4;
                    }
                    if (ClassControlSystemSim.IODaughter8)
                    {
                        recipe += 8;
                    }

                    // Moves the first digit into the tens place before the second digit is added.
                    // Digit values above 9 pass through unchanged, so all eight inputs on give 15
                    // * 10 + 15 = 165.
                    recipe *= 10;
                    if (ClassControlSystemSim.IODaughter1)
                    {
                        recipe ++;
                    }
                    if (ClassControlSystemSim.IODaughter2)
                    {
                        recipe += 2;
                    }
                    if (ClassControlSystemSim.IODaughter3)
                    {
                        recipe += 4;
                    }
                    if (ClassControlSystemSim.IODaughter4)
                    {
                        recipe += 8;
                    }
                    break;
            }

            // Hands the number and the method on to the simulator, which passes the number to
            // the controller's remote recipe input.
            ClassControlSystemSim.RecipeMethod = CBInputMethod.SelectedIndex;
            ClassControlSystemSim.RecipeNumber = recipe;
            return recipe;
        }

        /// <summary>
        /// Shows the numeric keypad modally for ThisTextBox, passing flags that disable the decimal
        /// point and sign keys, plus the global culture. It returns only after the keypad closes,
        /// then moves focus to the toggle button.
        /// </summary>
        private void LoadKeyPad(TextBox ThisTextBox,
            Form ThisForm,
            bool DisableDecimal,
            bool DisablePlusMinus)
        {
            FrmNumericKeyPad MyKeyPad = new FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            MyKeyPad.ShowDialog();
            BtnDisableVirtualControl.Focus();
        }

        private void TBCementInDelay_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBCementInDelay, this, true, true);
            // Parsed only after ShowDialog returns, so it reads whatever the keypad left in the
            // read-only text box. Text that is not a whole number makes Convert.ToInt32 throw
            // FormatException.
            ClassControlSystemSim.CementInDelay = Convert.ToInt32(TBCementInDelay.Text);
        }

        /// <summary>
        /// Stops polling once the form is closed.
        /// </summary>
        private void FrmVirtualControl_FormClosed(object sender, FormClosedEventArgs e)
        {
            OutputTimer.Enabled = false;
        }

        /// <summary>
        /// Polls each simulated output on every tick, using the WinForms default interval of 100 ms
        /// because the designer sets none, and copies it to the matching light. Each light is
        /// written only when it differs, so an unchanged output is not set again every tick. Output
        /// lights have no click handlers, so after construction this method is their only writer.
        /// </summary>
        private void OutputTimer_Tick(object sender, EventArgs e)
        {
            if (ClassControlSystemSim.IOCoarseValve)
            {
                if (!IOCoarseValve.OnOff)
                {
                    IOCoarseValve.OnOff = true;
                }
            }
            else
            {
                if (IOCoarseValve.OnOff)
                {
                    IOCoarseValve.OnOff = false;
                }

            }

            if (ClassControlSystemSim.IOFineValve)
            {
                if (!IOFineValve.OnOff)
                {
                    IOFineValve.OnOff = true;
                }
            }
            else
            {
                if (IOFineValve.OnOff)
                {
                    IOFineValve.OnOff = false;
                }

            }

            if (ClassControlSystemSim.IOPreWetDone)
            {
                if (!IOPrewetDone.OnOff)
                {
                    IOPrewetDone.OnOff = true;
                }
            }
            else
            {
                if (IOPrewetDone.OnOff)
                {
                    IOPrewetDone.OnOff = false;
                }

            }

            if (ClassControlSystemSim.IOMixComplete)
            {
                if (!IOMixComplete.OnOff)
                {
                    IOMixComplete.OnOff = true;
                }
            }
            else
            {
                if (IOMixComplete.OnOff)
                {
                    IOMixComplete.OnOff = false;
                }

            }

            if (ClassControlSystemSim.IOAlarm)
            {
                if (!IOALarm.OnOff)
                {
                    IOALarm.OnOff = true;
                }
            }
            else
            {
                if (IOALarm.OnOff)
                {
                    IOALarm.OnOff = false;
                }

            }

            if (ClassControlSystemSim.IORequestAdmix)
            {
                if (!IORequestAdmix.OnOff)
                {
                    IORequestAdmix.OnOff = true;
                }
            }
            else
            {
                if (IORequestAdmix.OnOff)
                {
                    IORequestAdmix.OnOff = false;
                }

            }

            // Each output repeats this compare-then-set block. A new output needs its own block
            // here and a seed line in the constructor.
            if (ClassControlSystemSim.IOWaterTankFill)
            {
                if (!IOWaterTankFill.OnOff)
                {
                    IOWaterTankFill.OnOff = true;
                }
            }
            else
            {
                if (IOWaterTankFill.OnOff)
                {
                    IOWaterTankFill.OnOff = false;
                }

            }
        }

        #endregion Methods
    }
}
