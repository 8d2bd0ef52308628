/*
 * A touch-friendly IP address entry built from four read-only text boxes, so values change only
 * through the keypad or the IPAddress property. Clicking a box while the control is enabled saves
 * its text and opens a modal numeric keypad on it. It then checks the box's text with
 * ValidateOctet, putting the saved text back if the check fails, and finally raises the control's
 * own Click event. IPAddress splits and joins the four boxes on dots.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace TouchScreenControls
{
    public partial class TouchIPAddress : UserControl
    {
        /// <summary>
        /// Backing field for Enabled, which the click handlers check before opening the keypad;
        /// clearing it greys the boxes but does not disable them.
        /// </summary>
        private bool enabled;

        public TouchIPAddress()
        {
            InitializeComponent();
            // Replaces the address text set by InitializeComponent, which must run first because
            // this setter writes to the boxes.
            this.IPAddress = "0.0.0.0";
            this.Enabled = true;

        }
        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                enabled = value;
                if (value)
                {
                    TBOctet1.BackColor = Color.White;
                    TBOctet2.BackColor = Color.White;
                    TBOctet3.BackColor = Color.White;
                    TBOctet4.BackColor = Color.White;
                }
                else
                {
                    TBOctet1.BackColor = SystemColors.Control;
                    TBOctet2.BackColor = SystemColors.Control;
                    TBOctet3.BackColor = SystemColors.Control;
                    TBOctet4.BackColor = SystemColors.Control;
                }
            }

        }
        public string IPAddress
        {
            set
            {
                string[] ResultAsArray = value.Split('.');
                if (ResultAsArray.Length == 4)
                {//Only accept 4 octet values
                    int[] vals = new int[4];
                    if ((int.TryParse(ResultAsArray[0], out vals[0])) && (int.TryParse(ResultAsArray[1], out vals[1])) && (int.TryParse(ResultAsArray[2], out vals[2])) && (int.TryParse(ResultAsArray[3], out vals[3])) && Array.TrueForAll(vals, v => (v >= 0) && (v <= 255)))
                    {//forces integer values
                        TBOctet1.Text = vals[0].ToString();
                        TBOctet2.Text = vals[1].ToString();
                        TBOctet3.Text = vals[2].ToString();
                        TBOctet4.Text = vals[3].ToString();
                    }
                }
            }
            get
            {
                return TBOctet1.Text + "." + TBOctet2.Text + "." + TBOctet3.Text + "." + TBOctet4.Text;
            }

        }
        private void LoadKeyPad(TextBox ThisTextBox, System.Windows.Forms.Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            using (FrmNumericKeyPad KeyPad = new FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus))
            {
                // ShowDialog blocks until the keypad closes, so the caller reads the box's text only
                // after editing ends.
                KeyPad.ShowDialog();
            }
        }
        /// <summary>
        /// Returns the new text if it parses as an integer from 0 to 255, and otherwise returns the
        /// original. For example, with original "168", "300" or "abc" gives "168". The accepted
        /// text is returned as entered, so "007" stays "007".
        /// </summary>
        private string ValidateOctet(string originalOctet, string octetToValidate)
        {
            int test;
            if (int.TryParse(octetToValidate, out test)) //Make sure value is numeric
            {
                if ((test > 255) || (test < 0))//Check bounds or octet
                {
                    octetToValidate = originalOctet;
                }
            }
            else
            {//not numeric
                octetToValidate = originalOctet;
            }
            return octetToValidate;
        }

        private void TBOctet1_Click(object sender, EventArgs e)
        {
            if (Enabled)
            {//Load Keyboard for Data Entry
                // Saved before the keypad opens so a rejected entry can be undone.
                string OriginalOctet = TBOctet1.Text;
                this.LoadKeyPad(TBOctet1, Form.ActiveForm, true, true);
                TBOctet1.Text = this.ValidateOctet(OriginalOctet, TBOctet1.Text);
                // Raised after validation so Click listeners read the checked value.
                this.OnClick(new EventArgs());
            }
        }

        private void TBOctet2_Click(object sender, EventArgs e)
        {
            // Follows the same steps as TBOctet1_Click, for the second octet.
            if (Enabled)
            {//Load Keyboard for Data Entry
                string OriginalOctet = TBOctet2.Text;
                this.LoadKeyPad(TBOctet2, Form.ActiveForm, true, true);
                TBOctet2.Text = this.ValidateOctet(OriginalOctet, TBOctet2.Text);
                this.OnClick(new EventArgs());
            }
        }

        private void TBOctet3_Click(object sender, EventArgs e)
        {
            // Follows the same steps as TBOctet1_Click, for the third octet.
            if (Enabled)
            {//Load Keyboard for Data Entry
                string OriginalOctet = TBOctet3.Text;
                this.LoadKeyPad(TBOctet3, Form.ActiveForm, true, true);
                TBOctet3.Text = this.ValidateOctet(OriginalOctet, TBOctet3.Text);
                this.OnClick(new EventArgs());
            }
        }

        private void TBOctet4_Click(object sender, EventArgs e)
        {
            // Follows the same steps as TBOctet1_Click, for the fourth octet.
            if (Enabled)
            {//Load Keyboard for Data Entry
                string OriginalOctet = TBOctet4.Text;
                this.LoadKeyPad(TBOctet4, Form.ActiveForm, true, true);
                TBOctet4.Text = this.ValidateOctet(OriginalOctet, TBOctet4.Text);
                this.OnClick(new EventArgs());
            }

        }




    }
}
