/*
 * Second page of the system parameters: the mixer-blade-worn check. Load reads the stored
 * parameters into this page's own ClassSystemParameters object and shows the worn time (how often
 * the main screen compares the sensor reading, in seconds) and the worn value (the unscaled
 * reading above which the blades count as worn). A keypad tap writes a box and passes it through
 * the object's range-checked setter, reverting the box when it is refused. Next and Menu ask
 * whether to save pending changes, as pages 1 and 3 do, before leaving for page 3 or the menu.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;

namespace Hydro_Control_VI.Forms.System_Setup
{
    public partial class FrmSystemMenu2 : Form
    {
        /// <summary>
        /// Gradient endpoints used by the Paint handler; Load sets the backing fields.
        /// </summary>
        private Color firstshade;
        private Color secondshade;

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
            get { return secondshade; }
            set
            {
                secondshade = value;
                Refresh();
            }
        }

        /// <summary>
        /// Working copy edited by this page; the global set is reloaded after a save.
        /// </summary>
        private ClassSystemParameters SystemParams = new ClassSystemParameters();

        /// <summary>
        /// rm holds this page's captions (and the labels the setters' range messages use), rm2 the
        /// shared message-box strings.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.System_Setup.FrmSystemMenu2.LanguageStrings", Assembly.GetExecutingAssembly());
        private ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());

        public FrmSystemMenu2()
        {
            InitializeComponent();
        }

        private void FrmSystemMenu2_Load(object sender, EventArgs e)
        {
            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;

            LblSystemParamsTitle.Text = rm.GetString("LblSystemParamsTitleText", ClassGlobal.Culture);
            GBMixerBladesWorn.Text = rm.GetString("GBMixerBladesWornText", ClassGlobal.Culture);
            LblMixerBladeWornTime.Text = rm.GetString("LblMixerBladeWornTimeText", ClassGlobal.Culture);
            LblMixerBladeWornValue.Text = rm.GetString("LblMixerBladeWornValueText", ClassGlobal.Culture);
            LblSeconds1.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
            BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
            BtnNext.Text = rm.GetString("BtnNextText", ClassGlobal.Culture);

            SystemParams.LoadSystemParams();
            TBMixerBladeWornTime.Text = SystemParams.MixerBladeWornTime.ToString();
            TBMixerBladeWornValue.Text = SystemParams.MixerBladeWornValue.ToString();
            // Only later operator edits count as changes.
            SystemParams.DetailsChanged = false;
        }

        private void FrmSystemMenu2_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true);
            e.Graphics.FillRectangle(brush, ClientRectangle);
            brush.Dispose();
        }

        /// <summary>
        /// Opens the numeric keypad modally; opening it marks the page as changed, as on page 1.
        /// </summary>
        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            SystemParams.DetailsChanged = true;
            TouchScreenControls.FrmNumericKeyPad NKeyPad = new TouchScreenControls.FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            NKeyPad.ShowDialog();

            BtnNext.Focus(); // Removes focus from the source textbox
        }

        /// <summary>
        /// Whole seconds, 1 to 1000 (the setter's window); a refused entry reverts to the value held.
        /// </summary>
        private void TBMixerBladeWornTime_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMixerBladeWornTime, this, true, true);
            TBMixerBladeWornTime.Text = ClassGlobal.FormatTextNumber(TBMixerBladeWornTime.Text, 0);
            try
            {
                SystemParams.MixerBladeWornTime = Convert.ToInt32(TBMixerBladeWornTime.Text);
            }
            catch (Exception ex)
            {
                FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture), ex.Message, FrmCustomMessageBox.ButtonType.OK);
                NewMessage.ShowDialog();
                TBMixerBladeWornTime.Text = SystemParams.MixerBladeWornTime.ToString();
            }
        }

        /// <summary>
        /// Whole unscaled value, 0 to 100 (the setter's window); a refused entry reverts.
        /// </summary>
        private void TBMixerBladeWornValue_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMixerBladeWornValue, this, true, true);
            TBMixerBladeWornValue.Text = ClassGlobal.FormatTextNumber(TBMixerBladeWornValue.Text, 0);
            try
            {
                SystemParams.MixerBladeWornValue = Convert.ToInt32(TBMixerBladeWornValue.Text);
            }
            catch (Exception ex)
            {
                FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture), ex.Message, FrmCustomMessageBox.ButtonType.OK);
                NewMessage.ShowDialog();
                TBMixerBladeWornValue.Text = SystemParams.MixerBladeWornValue.ToString();
            }
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            if (SaveOrDiscard())
            {
                FrmSystemMenu3 NewFrmSystemMenu3 = new FrmSystemMenu3();
                NewFrmSystemMenu3.Show();
                this.Dispose();
            }
        }

        private void BtnMenu_Click(object sender, EventArgs e)
        {
            if (SaveOrDiscard())
            {
                FrmMainMenu NewFrmMainMenu = new FrmMainMenu();
                NewFrmMainMenu.Show();
                this.Dispose();
            }
        }

        /// <summary>
        /// Returns true when the page may be left. With pending edits the operator chooses: No
        /// discards them, Yes commits and saves and reloads the global parameter set. A commit
        /// that fails shows its message and keeps the page open.
        /// </summary>
        private bool SaveOrDiscard()
        {
            if (!SystemParams.DetailsChanged)
            {
                return true;
            }
            FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture),
                                                                     rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture),
                                                                     FrmCustomMessageBox.ButtonType.YesNo);
            NewMessage.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
            NewMessage.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
            NewMessage.ShowDialog();
            if (NewMessage.Result == FrmCustomMessageBox.MBResult.No)
            {
                return true;
            }

            Exception NewException = CommitToSystemParams();
            if (NewException == null)
            {
                SystemParams.SaveParams();
                ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();
                FrmCustomMessageBox NewMessage1 = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                                                          rm2.GetString("SaveSysParamsDescText", ClassGlobal.Culture),
                                                                          FrmCustomMessageBox.ButtonType.OK);
                NewMessage1.ShowDialog();
                return true;
            }
            FrmCustomMessageBox NewMessage2 = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                                                      NewException.Message,
                                                                      FrmCustomMessageBox.ButtonType.OK);
            NewMessage2.ShowDialog();
            return false;
        }

        /// <summary>
        /// Copies both boxes into SystemParams through the range-checked setters; null means both
        /// were accepted.
        /// </summary>
        private Exception CommitToSystemParams()
        {
            try
            {
                SystemParams.MixerBladeWornTime = Convert.ToInt32(TBMixerBladeWornTime.Text);
                SystemParams.MixerBladeWornValue = Convert.ToInt32(TBMixerBladeWornValue.Text);
                return null;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }
    }
}
