/*
 * Collects one string from an operator. The constructor fills the labels, the field and the
 * localised button captions, and tapping the field opens the input form chosen by KeyPadRequired.
 * Those forms receive the text box itself, so they write into it directly. OK copies the field
 * into EnteredValue and only hides the form; Cancel clears the value and disposes the form.
 */
namespace TouchScreenControls
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    public partial class FrmTextEntry : Form
    {
        /// <summary>
        /// Looks up the OK and Cancel captions in this assembly's embedded language resources; the
        /// culture passed to the constructor selects which translation is returned.
        /// </summary>
        private ResourceManager rm = new ResourceManager("TouchScreenControls.Languages.FrmTextEntry.LanguageStrings", Assembly.GetExecutingAssembly());

        private Color firstshade;
        private Color secondshade;
        private string enteredvalue;
        private KeypadType keypadrequired;

        #region -- Properties

        public Color FirstShade
        {
            get
            {
                return this.firstshade;
            }
            set
            {
                this.firstshade = value;
                // Refresh repaints at once, so the Paint handler redraws the gradient with the new
                // shade.
                this.Refresh();
            }
        }

        public Color SecondShade
        {
            get
            {
                return this.secondshade;
            }
            set
            {
                this.secondshade = value;
                this.Refresh();
            }
        }

        public string EnteredValue
        {
            get
            {
                return this.enteredvalue;
            }

            set
            {
                this.enteredvalue = value;
            }
        }

        public KeypadType KeyPadRequired
        {
            get
            {
                return this.keypadrequired;
            }

            set
            {
                this.keypadrequired = value;
            }
        }

        #endregion 

        public enum KeypadType
        {
            None,
            Numeric,
            NumericPlusMinusEnabled,
            NumericDecimalEnabled,
            NumericAllEnabled,
            Keyboard
        }

        public FrmTextEntry(string Title, string Prompt, string EntryValue, string Unit, System.Globalization.CultureInfo Culture)
        {
            this.InitializeComponent();
            this.firstshade = Color.Orange;
            this.secondshade = Color.BlanchedAlmond;
            
            LblTitle.Text = Title;
            LblPrompt.Text = Prompt;
            TBEntryValue.Text = EntryValue;
            LblUnit.Text = Unit;

            // Callers must set KeyPadRequired after construction, because it is reset here; with
            // None a tap opens nothing, and since the designer makes the field read-only, the
            // shown value then cannot be changed.
            this.keypadrequired = KeypadType.None;

            BtnOK.Text = this.rm.GetString("BtnOKText", Culture);
            BtnCancel.Text = this.rm.GetString("BtnCancelText", Culture);
        }

        private void FrmTextEntry_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole client area at 45 degrees from FirstShade to SecondShade; the angle
            // is scaled to the form's aspect ratio.
            LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
                                                                this.firstshade, this.secondshade,
                                                                45, true);
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            this.enteredvalue = TBEntryValue.Text;
            // Closing a modal form keeps it alive (not disposed) so the caller can still read
            // EnteredValue.
            this.Close();
        }

        private void TBEntryValue_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the chosen form closes. The numeric modes differ only in the
            // two flags passed: Numeric (true, true), NumericPlusMinusEnabled (true, false),
            // NumericDecimalEnabled (false, true), NumericAllEnabled (false, false).
            switch (this.keypadrequired)
            {
                case KeypadType.Keyboard:
                {
                    FullKeyboard kb = new FullKeyboard(TBEntryValue, this);
                    kb.ShowDialog();
                    break;
                }
                case KeypadType.Numeric:
                {
                    FrmNumericKeyPad kp = new FrmNumericKeyPad(TBEntryValue, this, true, true);
                    kp.ShowDialog();
                    break;
                }
                case KeypadType.NumericAllEnabled:
                {
                    FrmNumericKeyPad kp = new FrmNumericKeyPad(TBEntryValue, this, false, false);
                    kp.ShowDialog();
                    break;
                }
                case KeypadType.NumericDecimalEnabled:
                {
                    FrmNumericKeyPad kp = new FrmNumericKeyPad(TBEntryValue, this, false, true);
                    kp.ShowDialog();
                    break;
                }
                case KeypadType.NumericPlusMinusEnabled:
                {
                    FrmNumericKeyPad kp = new FrmNumericKeyPad(TBEntryValue, this, true, false);
                    kp.ShowDialog();
                    break;
                }
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // An empty EnteredValue is what marks Cancel. Disposing after closing means the
            // form cannot be shown again.
            this.enteredvalue = "";
            this.Close();
            this.Dispose();
        }
    }
}
