/*
 * Lets an operator view and edit two simulator values held in ClassControlSystemSim, switch the
 * mixer sensor to the internal virtual one, and move to another page. Load copies the current
 * values into two read-only text boxes. Tapping a box opens a modal numeric keypad. Afterwards
 * focus moves to the Menu button, so the box's Leave handler parses its text back into the
 * simulator. The form paints its own gradient background from two shade fields, and Next or Menu
 * shows the new form before disposing this one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;

namespace Hydro_Control_VI.Forms.Sensor_Setup
{
    /// <summary>
    /// This form is intended for configuration of the virtual mixer sensor.
    /// </summary>
    public partial class FrmSensorConfig6 : Form
    {
        /// <summary>
        /// These are the gradient colours read by the Paint handler. Load sets them directly, while
        /// the properties below also force a repaint.
        /// </summary>
        private Color firstshade;
        private Color secondshade;
        /// <summary>
        /// This format allows setting/returning the first shade of the main form .
        /// </summary>
        public Color FirstShade
        {
            get { return this.firstshade; }
            set
            {
                this.firstshade = value;
                // Refresh repaints at once, so a new shade appears without waiting for another
                // paint.
                this.Refresh();
            }
        }
        /// <summary>
        /// This format allows setting/returning the second shade of the main form .
        /// </summary>
        public Color SecondShade
        {
            get { return this.secondshade; }
            set
            {
                this.secondshade = value;
                this.Refresh();
            }
        }

        //Constructor
        /// <summary>
        /// The constructor for the sensor configuration form. Basic form constructor instantiation.
        /// </summary>
        public FrmSensorConfig6()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The load event sets shade colours, button labels and writes the virtual sensor values to the form text boxes.
        /// </summary>
        /// <param name="sender">Any object can call this function.</param>
        /// <param name="e">Any EventArgs variable will suffice.</param>
        private void FrmSensorConfig4_Load(object sender, EventArgs e)
        {
            // These are assigned to the fields rather than the properties, so no extra Refresh
            // runs before the form is first shown.
            this.firstshade = System.Drawing.Color.CornflowerBlue;
            this.secondshade = System.Drawing.Color.LightGoldenrodYellow;
            
            BtnSaveSensorSettings.Text = "Write To Sensor";
            BtnNext.Text = "Next";
            BtnMenu.Text = "Menu";

            BtnEnableVirtualSensor.Text = "Enable Virtual Sensor";

            BtnEnableVirtualSensor.FirstShade = Color.Green;
            BtnEnableVirtualSensor.SecondShade = Color.GreenYellow;

            //Display sensor info
            this.TBMaterialStart.Text = ClassControlSystemSim.MaterialUS.ToString();
            this.TBUSperLitre.Text = ClassControlSystemSim.USPerLitre.ToString();
        }

        /// <summary>
        /// The following functions set base design of forms and buttons.
        /// </summary>
        /// <param name="sender">Any object can call this function.</param>
        /// <param name="e">Any EventArgs variable will suffice.</param>
        private void FrmSensorConfig4_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole client area with a 45-degree blend from the first shade to the
            // second. The form is double-buffered, which keeps this full repaint from flickering.
            using (LinearGradientBrush backgroundgradient =
                new LinearGradientBrush(this.ClientRectangle, this.FirstShade, this.secondshade, 45, true))
            {
                e.Graphics.FillRectangle(backgroundgradient, this.ClientRectangle);
            }
        }
        
        private void BtnNext_Click(object sender, EventArgs e)
        {
            FrmSensorConfig1 nextform = new FrmSensorConfig1();
            nextform.Show();

            // The next page is shown before this form is released, and Dispose also closes the
            // form.
            this.Dispose();
        }
        
        private void BtnMenu_Click(object sender, EventArgs e)
        {
            FrmMainMenu MainMenu = new FrmMainMenu();
            MainMenu.Show();

            this.Dispose();
        }

        private void BtnEnableVirtualSensor_Click(object sender, EventArgs e)
        {
            // The button turns red with the disable label before the dialog opens, whatever the
            // answer.
            BtnEnableVirtualSensor.Text = "Disable Virtual Sensor";
            BtnEnableVirtualSensor.FirstShade = Color.Firebrick;
            BtnEnableVirtualSensor.SecondShade = Color.Red;

            FrmCustomMessageBox VirtualSensorMessageBox = new FrmCustomMessageBox("Virtual Sensor Connection",
                "Do you want to connect to the internal virtual sensor?", FrmCustomMessageBox.ButtonType.YesNo);
            VirtualSensorMessageBox.ShowDialog();
            // A Yes result calls ConnectVirtualSensor with false, and every other result calls it
            // with true.
            if (VirtualSensorMessageBox.Result == FrmCustomMessageBox.MBResult.Yes)
                ClassSensorComms.ConnectVirtualSensor(false);
            else
                ClassSensorComms.ConnectVirtualSensor(true);
            // This is copied after the connect call, so the global reference holds the sensor that
            // call just set up.
            ClassGlobal.MixerSensor = ClassSensorComms.MixerSensor;
        }

        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            TouchScreenControls.FrmNumericKeyPad dataentry = new TouchScreenControls.FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            dataentry.ShowDialog();
            // Taking focus off the edited text box raises its Leave event, which stores the keypad
            // value in the simulator. The boxes are read-only, so the keypad is their only input.
            BtnMenu.Focus();
        }

        private void TBMaterialStart_Leave(object sender, EventArgs e)
        {
            ClassControlSystemSim.MaterialUS = Convert.ToDouble(TBMaterialStart.Text);
        }

        private void TBUSperLitre_Leave(object sender, EventArgs e)
        {
            ClassControlSystemSim.USPerLitre = Convert.ToDouble(TBUSperLitre.Text);
        }

        private void TBMaterialStart_Click(object sender, EventArgs e)
        {
            // The dry value gets no plus/minus key, while the per-litre value below allows a sign.
            // Both allow decimals.
            LoadKeyPad(TBMaterialStart, this, false, true);
        }

        private void TBUSperLitre_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBUSperLitre, this, false, false);
        }
    }
}
