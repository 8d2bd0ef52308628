/*
 * A modal touch keypad that edits the text of a TextBox. It starts from the box's text; the first
 * digit or decimal point replaces that text, while backspace and '±' edit it. OK writes the entry
 * back into the box and closes, Cancel closes and leaves the box as it was. The decimal key shows
 * and types the culture's separator; DisableDecimal and DisablePlusMinus grey out those keys. The
 * keypad opens centred over the owner form when that is visible. OK and Cancel take their
 * captions from FrmTextEntry's language strings.
 */
namespace TouchScreenControls
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    public partial class FrmNumericKeyPad : Form
    {
        private ResourceManager rm = new ResourceManager("TouchScreenControls.Languages.FrmTextEntry.LanguageStrings", Assembly.GetExecutingAssembly());

        private readonly TextBox target;
        private readonly string decimalseparator;

        /// <summary>
        /// True until the first key, so a new number replaces the shown one.
        /// </summary>
        private bool replaceentry = true;

        public FrmNumericKeyPad(TextBox target, Form owner, bool DisableDecimal, bool DisablePlusMinus, CultureInfo Culture = null)
        {
            this.InitializeComponent();
            this.target = target;
            this.decimalseparator = (Culture ?? CultureInfo.CurrentCulture).NumberFormat.NumberDecimalSeparator;

            TBDisplay.Text = target.Text;
            BtnDecimal.Text = this.decimalseparator;
            BtnDecimal.Enabled = !DisableDecimal;
            BtnPlusMinus.Enabled = !DisablePlusMinus;
            BtnOK.Text = this.rm.GetString("BtnOKText", Culture);
            BtnCancel.Text = this.rm.GetString("BtnCancelText", Culture);
            TouchKeys.CentreOver(this, owner);
        }

        private void FrmNumericKeyPad_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.Orange, Color.BlanchedAlmond, 45, true);
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }

        private void Type(string text)
        {
            if (this.replaceentry)
            {
                TBDisplay.Text = "";
                this.replaceentry = false;
            }
            TBDisplay.Text += text;
        }

        private void BtnDigit_Click(object sender, EventArgs e)
        {
            this.Type(((Control)sender).Text);
        }

        private void BtnDecimal_Click(object sender, EventArgs e)
        {
            // One separator per number.
            if (this.replaceentry || !TBDisplay.Text.Contains(this.decimalseparator))
            {
                this.Type(this.decimalseparator);
            }
        }

        private void BtnPlusMinus_Click(object sender, EventArgs e)
        {
            this.replaceentry = false;
            TBDisplay.Text = TBDisplay.Text.StartsWith("-") ? TBDisplay.Text.Substring(1) : "-" + TBDisplay.Text;
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.replaceentry = false;
            if (TBDisplay.Text.Length > 0)
            {
                TBDisplay.Text = TBDisplay.Text.Substring(0, TBDisplay.Text.Length - 1);
            }
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            this.replaceentry = false;
            TBDisplay.Text = "";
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

    /// <summary>
    /// Places the keypad and keyboard over the form they were opened from.
    /// </summary>
    internal static class TouchKeys
    {
        internal static void CentreOver(Form pad, Form owner)
        {
            if (owner == null || !owner.Visible)
            {
                return;
            }
            Rectangle area = Screen.FromControl(owner).WorkingArea;
            pad.StartPosition = FormStartPosition.Manual;
            pad.Location = new Point(Math.Max(area.Left, Math.Min(owner.Left + (owner.Width - pad.Width) / 2, area.Right - pad.Width)),
                                     Math.Max(area.Top, Math.Min(owner.Top + (owner.Height - pad.Height) / 2, area.Bottom - pad.Height)));
        }

        /// <summary>
        /// Makes a touch key in the look of the other buttons of this library.
        /// </summary>
        internal static CustomControls.DalvevioButton NewKey(Form form, string name, string text, int x, int y, int width, int height, EventHandler click)
        {
            CustomControls.DalvevioButton key = new CustomControls.DalvevioButton();
            key.BackColor = Color.Transparent;
            key.BaseColor = SystemColors.Control;
            key.BorderColor = Color.DarkGray;
            key.CornerSize = new Size(25, 25);
            key.FirstShade = Color.SteelBlue;
            key.SecondShade = Color.SkyBlue;
            key.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            key.HoldDownRepeatAction = false;
            key.RepeatActionSpeed = 0;
            key.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            key.Location = new Point(x, y);
            key.Name = name;
            key.Size = new Size(width, height);
            key.TabIndex = form.Controls.Count;
            key.Text = text;
            key.Click += click;
            form.Controls.Add(key);
            return key;
        }
    }
}
