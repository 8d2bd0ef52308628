/*
 * Start-up dialog that FrmMain_Load opens while the stored serial number is missing or outside
 * 48000 to 999999. The number is typed on the numeric keypad, whole numbers only. OK stores a
 * number inside that window in Settings.SerialNumber and saves the settings, then closes; any
 * other entry is refused with a message and the dialog stays open. The caller commits the disk
 * afterwards, and FrmMain_Load checks the stored number again on the next start.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Properties;

namespace Hydro_Control_VI.Forms.Common_Controls
{
    public partial class FrmSerialNumberEntry : Form
    {
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmSerialNumberEntry.LanguageStrings", Assembly.GetExecutingAssembly());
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

        public FrmSerialNumberEntry()
        {
            InitializeComponent();
        }

        private void FrmSerialNumberEntry_Load(object sender, EventArgs e)
        {
            firstshade = Color.Orange;
            secondshade = Color.BlanchedAlmond;

            LblSerialNumberEntry.Text = rm.GetString("LblSerialNumberEntryText", ClassGlobal.Culture);
            LblSerialNumber.Text = rm.GetString("LblSerialNumberText", ClassGlobal.Culture);
            BtnOK.Text = rm.GetString("BtnOKText", ClassGlobal.Culture);
        }

        private void FrmSerialNumberEntry_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush gradbrush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true);
            e.Graphics.FillRectangle(gradbrush, ClientRectangle);
            gradbrush.Dispose();
        }

        private void TBSerialNumber_Click(object sender, EventArgs e)
        {
            TouchScreenControls.FrmNumericKeyPad KeyPad = new TouchScreenControls.FrmNumericKeyPad(TBSerialNumber, this, true, true, ClassGlobal.Culture);
            KeyPad.ShowDialog();

            BtnOK.Focus(); // Removes focus from the source textbox
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBSerialNumber.Text, 48000, 999999);
            }
            catch (Exception ex)
            {
                FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture),
                                                                         rm.GetString("LblSerialNumberText", ClassGlobal.Culture) + ex.Message,
                                                                         FrmCustomMessageBox.ButtonType.OK);
                NewMessage.ShowDialog();
                return;
            }

            Settings.Default.SerialNumber = Convert.ToInt32(TBSerialNumber.Text).ToString();
            Settings.Default.Save();
            this.Close();
        }
    }
}
