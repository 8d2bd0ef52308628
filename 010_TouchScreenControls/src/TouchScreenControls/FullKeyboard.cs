/*
 * A modal on-screen keyboard that edits the text of a TextBox: digits, letters, a few symbols for
 * names, addresses and telephone numbers, space, backspace and a shift key that switches the
 * letters between lower and upper case in the given culture. Typing adds to the box's text; OK
 * writes the result back into the box and closes, Cancel closes and leaves the box as it was. The
 * callers cut the text to their own lengths.
 */
namespace TouchScreenControls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    public partial class FullKeyboard : Form
    {
        private ResourceManager rm = new ResourceManager("TouchScreenControls.Languages.FrmTextEntry.LanguageStrings", Assembly.GetExecutingAssembly());

        private readonly TextBox target;
        private readonly TextInfo textinfo;
        private readonly List<Control> letterkeys = new List<Control>();
        private bool shift;

        public FullKeyboard(TextBox target, Form owner, CultureInfo Culture = null)
        {
            this.InitializeComponent();
            this.target = target;
            this.textinfo = (Culture ?? CultureInfo.CurrentCulture).TextInfo;

            TBDisplay.Text = target.Text;
            BtnOK.Text = this.rm.GetString("BtnOKText", Culture);
            BtnCancel.Text = this.rm.GetString("BtnCancelText", Culture);
            TouchKeys.CentreOver(this, owner);
        }

        private void FullKeyboard_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.Orange, Color.BlanchedAlmond, 45, true);
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }

        private void BtnChar_Click(object sender, EventArgs e)
        {
            TBDisplay.Text += ((Control)sender).Text;
        }

        private void BtnSpace_Click(object sender, EventArgs e)
        {
            TBDisplay.Text += " ";
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            if (TBDisplay.Text.Length > 0)
            {
                TBDisplay.Text = TBDisplay.Text.Substring(0, TBDisplay.Text.Length - 1);
            }
        }

        private void BtnShift_Click(object sender, EventArgs e)
        {
            this.shift = !this.shift;
            // The shift key shows its state in its shade.
            BtnShift.FirstShade = this.shift ? Color.Orange : Color.SteelBlue;
            foreach (Control key in this.letterkeys)
            {
                key.Text = this.shift ? this.textinfo.ToUpper(key.Text) : this.textinfo.ToLower(key.Text);
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            this.target.Text = TBDisplay.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
