/*
 * Shows a borderless, topmost dialog with a title, a message and up to three buttons over a
 * diagonal gradient, then records which button was pressed in Result. A constructor fills the
 * labels, chooses the two shades and hides or moves buttons for the requested ButtonType. The
 * paint handler draws the gradient from those shades, and each click handler stores an MBResult
 * and closes the form. Callers show the form, wait until it is closed, then read Result.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using Hydro_Control_VI.Classes;
using System.Resources;

namespace Hydro_Control_VI.Forms.Common_Controls
{
    public partial class FrmCustomMessageBox : Form
    {
        /// <summary>
        /// Only the first constructor reads captions from these resources, using
        /// ClassGlobal.Culture.
        /// </summary>
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        Color firstshade, secondshade;
        /// <summary>
        /// Stays at its default, Yes, until a button is pressed, so a form hidden or closed any
        /// other way reports Yes.
        /// </summary>
        MBResult result;
        public MBResult Result
        {
            get
            {
                return result;
            }

            set
            {
                result = value;
            }
        }
        public enum ButtonType
        {
            YesNo,
            OK,
            ThreeOption
        };
        public enum MBResult
        {
            Yes,
            No,
            OK
        };

        /// <summary>
        /// Setting either shade calls Refresh, so the gradient is repainted at once with the new
        /// colour.
        /// </summary>
        public Color FirstShade
        {
            get { return firstshade; }
            set
            {
                firstshade = value;
                Refresh();
            }
        }
        public Color SecondShade
        {
            get
            {
                return secondshade;
            }
            set
            {
                secondshade = value;
                Refresh();
            }
        }
        /// <summary>
        /// Leaves the title empty and takes every visible caption from the resources, so the
        /// buttons follow the chosen language.
        /// </summary>
        public FrmCustomMessageBox(string Information,ButtonType ButtonsNeeded)
        {
            InitializeComponent(); 
            LblTitle.Text = "";
            LblInformation.Text = Information;
            firstshade = Color.Orange;
            secondshade = Color.BlanchedAlmond;
            switch (ButtonsNeeded)
            {
                case ButtonType.YesNo:
                    BtnOK.Visible = false;
                    BtnYes.Text = rm.GetString("BtnYesText", ClassGlobal.Culture);
                    BtnNo.Text = rm.GetString("BtnNoText", ClassGlobal.Culture);
                    break;
                case ButtonType.OK:
                    BtnYes.Visible = false;
                    BtnNo.Visible = false;
                    BtnOK.Text = rm.GetString("BtnOKText", ClassGlobal.Culture);
                    break;
                case ButtonType.ThreeOption:
                    // With the form's Left at 0 and its width at 500, Yes lands at 5 and No at 500
                    // - 5 - 135 = 360, leaving OK between them from the designer.
                    BtnYes.Left = Left + 5;
                    BtnNo.Left = Right - 5 - BtnNo.Width;
                    BtnYes.Text = rm.GetString("BtnYesText", ClassGlobal.Culture);
                    BtnNo.Text = rm.GetString("BtnNoText", ClassGlobal.Culture);
                    // In this layout the OK button is captioned Cancel, but pressing it still
                    // records MBResult.OK.
                    BtnOK.Text = rm.GetString("BtnCancelText", ClassGlobal.Culture);
                    break;
                // Only reached for a value outside the enum; it leaves just the OK button visible,
                // with its designer caption.
                default:
                    BtnYes.Visible = false;
                    BtnNo.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Uses fixed English captions rather than the resource strings, so the buttons are not
        /// translated.
        /// </summary>
        public FrmCustomMessageBox(string Title, string Information, ButtonType ButtonsNeeded)
        {
            InitializeComponent();
            LblTitle.Text = Title;
            LblInformation.Text = Information;
            BtnYes.Text = "Yes";
            BtnNo.Text = "No";
            BtnOK.Text = "OK";
            firstshade = Color.Orange;
            secondshade = Color.BlanchedAlmond;
            switch (ButtonsNeeded)
            {
                case ButtonType.YesNo:
                    BtnOK.Visible = false;
                    break;
                case ButtonType.OK:
                    BtnYes.Visible = false;
                    BtnNo.Visible = false;
                    break;
                case ButtonType.ThreeOption:
                    BtnYes.Left = Left + 5;
                    BtnNo.Left = Right - 5 - BtnNo.Width;
                    break;
                default:
                    BtnYes.Visible = false;
                    BtnNo.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// The constructor above, with the button layout for ButtonsNeeded, then the two shades.
        /// </summary>
        public FrmCustomMessageBox(string Title, string Information, Color FirstShade, Color SecondShade, ButtonType ButtonsNeeded)
            : this(Title, Information, ButtonsNeeded)
        {
            firstshade = FirstShade;
            secondshade = SecondShade;
        }

        private void FrmCustomMessageBox_Paint(object sender, PaintEventArgs e)
        {
            // The brush blends from FirstShade to SecondShade at 45 degrees across the client
            // area.
            using (LinearGradientBrush backBrush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true))
                e.Graphics.FillRectangle(backBrush, ClientRectangle);
        }

        private void BtnYes_Click(object sender, EventArgs e)
        {
            result = MBResult.Yes;
            // Close ends a ShowDialog and re-enables the forms it disabled (under Mono, Hide
            // leaves them disabled); a modal form is not disposed, and Result stays readable.
            Close();
        }

        private void BtnNo_Click(object sender, EventArgs e)
        {
            result = MBResult.No;
            Close();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Close();
            result = MBResult.OK;
        }
    }
}
