/*
 * Shows live temperature and supply-voltage readings and lets the user leave to the first settings
 * page or the main menu. Load localises every caption, starts the first background read and fills
 * the processor-name label from the registry. After that the designer's one-second timer restarts
 * the BackgroundWorker whenever it is idle. DoWork formats readings into the string fields, and
 * RunWorkerCompleted copies them to the labels on the UI thread. Both navigation buttons check
 * SystemParams.DetailsChanged first and may ask whether to save before this form is disposed.
 * Next leads to the simulator settings page when the plant simulator runs, else to page 1; the
 * time-and-date button opens the clock dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;
using HC06Support;
using Microsoft.Win32;
using Converters;

namespace Hydro_Control_VI.Forms.System_Setup
{
    public partial class FrmSystemMenu3 : Form
    {
        /// <summary>
        /// Hand-off buffers between threads. DoWork writes them on a worker thread, and
        /// RunWorkerCompleted reads them on the UI thread, because only the UI thread may touch the
        /// labels.
        /// </summary>
        private string currenttemp;
        private string maxtemp;
        private string mintemp;

        private string current33v;
        private string max33v;
        private string min33v;

        private string current5v;
        private string max5v;
        private string min5v;

        private string current12v;
        private string max12v;
        private string min12v;

        /// <summary>
        /// Gradient endpoints used by the Paint handler. Load overwrites them, so values set before
        /// Load do not last.
        /// </summary>
        private Color firstshade;
        private Color secondshade;

        /// <summary>
        /// Setting either shade calls Refresh so the background repaints with the new gradient at
        /// once.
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
            get { return secondshade; }
            set
            {
                secondshade = value;
                Refresh();
            }
        }

        /// <summary>
        /// A separate instance per form. Its DetailsChanged flag decides whether the navigation
        /// buttons ask about saving.
        /// </summary>
        private ClassSystemParameters SystemParams = new ClassSystemParameters();

        /// <summary>
        /// rm supplies this page's own captions and unit text. rm2 supplies the shared message-box
        /// strings. Every lookup passes ClassGlobal.Culture rather than the thread culture.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.System_Setup.FrmSystemMenu3.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        private ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());

        public FrmSystemMenu3()
        {
            InitializeComponent();
        }

        private void FrmSystemMenu3_Load(object sender, EventArgs e)
        {
            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;

            BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
            BtnNext.Text = rm.GetString("BtnNextText", ClassGlobal.Culture);
            BtnTimeAndDate.Text = rm2.GetString("ChangeTimeDateTitleText", ClassGlobal.Culture);
            LblSystemParamsTitle.Text = rm.GetString("LblSysParamsTitleText", ClassGlobal.Culture);
            GBTemperatureInfo.Text = rm.GetString("GBTemperatureInfoText", ClassGlobal.Culture);
            LblCurrentTempDESC.Text = rm.GetString("CurrentTempText", ClassGlobal.Culture);
            LblMaxTempDESC.Text = rm.GetString("MaxTempText", ClassGlobal.Culture);
            LblMinTempDESC.Text = rm.GetString("MinTempText", ClassGlobal.Culture);
            GB33VInfo.Text = rm.GetString("GB33VInfoText", ClassGlobal.Culture);
            LblCurrent33VDESC.Text = rm.GetString("CurrentVText", ClassGlobal.Culture);
            LblMax33VDESC.Text = rm.GetString("MaxVText", ClassGlobal.Culture);
            LblMin33VDESC.Text = rm.GetString("MinVText", ClassGlobal.Culture);
            GB5VInfo.Text = rm.GetString("GB5VInfoText", ClassGlobal.Culture);
            LblCurrent5VDESC.Text = rm.GetString("CurrentVText", ClassGlobal.Culture);
            LblMax5VDESC.Text = rm.GetString("MaxVText", ClassGlobal.Culture);
            LblMin5VDESC.Text = rm.GetString("MinVText", ClassGlobal.Culture);
            GB12VInfo.Text = rm.GetString("GB12VInfoText", ClassGlobal.Culture);
            LblCurrent12VDESC.Text = rm.GetString("CurrentVText", ClassGlobal.Culture);
            LblMax12VDESC.Text = rm.GetString("MaxVText", ClassGlobal.Culture);
            LblMin12VDESC.Text = rm.GetString("MinVText", ClassGlobal.Culture);

            // Starts one read straight away so the labels fill without waiting for the first
            // one-second tick. The IsBusy guard matters because RunWorkerAsync throws while the
            // worker is still running.
            if (!UpdateThread.IsBusy)
            {
                UpdateThread.RunWorkerAsync();
            }
            // Reads the name of the first processor core. The label shows "CPU: " followed by that
            // value.
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0\");
            object sbios = rk.GetValue("ProcessorNameString");
            rk.Close();
            LblBIOS.Text = "CPU: " + sbios;
        }

        private void FrmSystemMenu3_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole client area with a 45-degree gradient from firstshade to
            // secondshade.
            LinearGradientBrush brsh = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true);
            e.Graphics.FillRectangle(brsh, ClientRectangle);
            brsh.Dispose();
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            // Without pending changes the page is left at once. With them the user picks No to
            // discard or the other button to save.
            if (SystemParams.DetailsChanged)
            {
                FrmCustomMessageBox CustomMessageBox = new FrmCustomMessageBox(rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture), rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
                CustomMessageBox.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                CustomMessageBox.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                CustomMessageBox.ShowDialog();
                // Only an explicit No discards. Any other result takes the save path.
                if (CustomMessageBox.Result == FrmCustomMessageBox.MBResult.No)
                {
                    Form SysParamsForm = ClassGlobal.VirtualSetup ? (Form)new FrmVirtualSystemMenu() : new FrmSystemMenu1();
                    SysParamsForm.Show();
                    // The new page is shown modelessly before this form is disposed, so the
                    // handler returns immediately.
                    Dispose();
                }
                else
                {
                    // A null result means the values were accepted. SaveParams then persists them
                    // and the page is left. A non-null result keeps the user here and shows its
                    // Message.
                    Exception paramerror = CommitToSystemParams();

                    if (paramerror == null)
                    {
                        SystemParams.SaveParams();
                        Form SystemPage1Form = ClassGlobal.VirtualSetup ? (Form)new FrmVirtualSystemMenu() : new FrmSystemMenu1();
                        SystemPage1Form.Show();
                        Dispose();
                    }
                    else
                    {
                        FrmCustomMessageBox frmCustomMessageBox = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture), paramerror.Message, FrmCustomMessageBox.ButtonType.OK);
                        frmCustomMessageBox.ShowDialog();
                    }
                }
            }
            else
            {
                Form SystemPage1Form = ClassGlobal.VirtualSetup ? (Form)new FrmVirtualSystemMenu() : new FrmSystemMenu1();
                SystemPage1Form.Show();
                Dispose();
            }
        }

        /// <summary>
        /// Opens the clock and time-zone dialog over this page.
        /// </summary>
        private void BtnTimeAndDate_Click(object sender, EventArgs e)
        {
            using (FrmTimeAndDate TimeAndDate = new FrmTimeAndDate())
            {
                TimeAndDate.ShowDialog();
            }
        }

        /// <summary>
        /// Follows the same save-or-discard decision as BtnNext_Click, but goes to the main menu
        /// instead.
        /// </summary>
        private void BtnMenu_Click(object sender, EventArgs e)
        {
            if (SystemParams.DetailsChanged)
            {
                FrmCustomMessageBox CustomMessageBox = new FrmCustomMessageBox(rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture), rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
                CustomMessageBox.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                CustomMessageBox.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                CustomMessageBox.ShowDialog();
                if (CustomMessageBox.Result == FrmCustomMessageBox.MBResult.No)
                {
                    FrmMainMenu frmMainMenu = new FrmMainMenu();
                    frmMainMenu.Show();
                    Dispose();
                }
                else
                {
                    Exception paramerror = CommitToSystemParams();

                    if (paramerror == null)
                    {
                        SystemParams.SaveParams();
                        FrmMainMenu frmMainMenu = new FrmMainMenu();
                        frmMainMenu.Show();
                        Dispose();
                    }
                    else
                    {
                        FrmCustomMessageBox frmCustomMessageBox = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture), paramerror.Message, FrmCustomMessageBox.ButtonType.OK);
                        frmCustomMessageBox.ShowDialog();
                    }
                }
            }
            else
            {
                FrmMainMenu frmMainMenu = new FrmMainMenu();
                frmMainMenu.Show();
                Dispose();
            }
        }

        /// <summary>
        /// Both button handlers treat a null return as success and a returned exception as a reason
        /// to stay on the page.
        /// </summary>
        private Exception CommitToSystemParams()
        {

            return null;
        }

        private void UpdateThread_DoWork(object sender, DoWorkEventArgs e)
        {
            // English shows temperatures converted to Fahrenheit. Every other language shows the
            // raw Celsius values. The unit suffix always comes from the same TempUnitText
            // resource, looked up per culture.
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
            {
                currenttemp = Convert.ToString(NumericConverter.ConvertCelciusToFahrenheit(ClassGlobal.HC06IO.Temperature.Current)) + " " + rm.GetString("TempUnitText", ClassGlobal.Culture);
                // Max and min come from the stored system parameters, while the current value
                // comes from the live HC06IO reading.
                maxtemp = Convert.ToString(NumericConverter.ConvertCelciusToFahrenheit(ClassGlobal.CurrentSystemParameters.MaxTemp)) + " " + rm.GetString("TempUnitText", ClassGlobal.Culture);
                mintemp = Convert.ToString(NumericConverter.ConvertCelciusToFahrenheit(ClassGlobal.CurrentSystemParameters.MinTemp)) + " " + rm.GetString("TempUnitText", ClassGlobal.Culture);
            }
            else
            {
                currenttemp = ClassGlobal.HC06IO.Temperature.Current.ToString() + " " + rm.GetString("TempUnitText", ClassGlobal.Culture);
                maxtemp = ClassGlobal.CurrentSystemParameters.MaxTemp.ToString() + " " + rm.GetString("TempUnitText", ClassGlobal.Culture);
                mintemp = ClassGlobal.CurrentSystemParameters.MinTemp.ToString() + " " + rm.GetString("TempUnitText", ClassGlobal.Culture);
            }
            
            // Each voltage is rounded to one decimal. For example, 3.2849 becomes 3.3 and shows
            // "3.3 V". 11.96 rounds to 12, which Convert.ToString prints as "12 V" with no
            // trailing ".0".
            current33v = Convert.ToString(Math.Round(ClassGlobal.HC06IO.Voltage3V.Current, 1)) + " V";
            max33v = Convert.ToString(Math.Round(ClassGlobal.HC06IO.Voltage3V.Maximum, 1)) + " V";
            min33v = Convert.ToString(Math.Round(ClassGlobal.HC06IO.Voltage3V.Minimum, 1)) + " V";
            current5v = Convert.ToString(Math.Round(ClassGlobal.HC06IO.Voltage5V.Current, 1)) + " V";
            max5v = Convert.ToString(Math.Round(ClassGlobal.HC06IO.Voltage5V.Maximum, 1)) + " V";
            min5v = Convert.ToString(Math.Round(ClassGlobal.HC06IO.Voltage5V.Minimum, 1)) + " V";
            current12v = Convert.ToString(Math.Round(ClassGlobal.HC06IO.Voltage12V.Current, 1)) + " V";
            max12v = Convert.ToString(Math.Round(ClassGlobal.HC06IO.Voltage12V.Maximum, 1)) + " V";
            min12v = Convert.ToString(Math.Round(ClassGlobal.HC06IO.Voltage12V.Minimum, 1)) + " V";
        }

        /// <summary>
        /// Runs on the UI thread after DoWork, so it is the only place these labels are written. A
        /// tick that finds the worker busy is skipped, so a slow read delays updates rather than
        /// stacking them.
        /// </summary>
        private void UpdateThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
            {
                LblCurrentTempDAT.Text = currenttemp;
                LblMaxTempDAT.Text = maxtemp;
                LblMinTempDAT.Text = mintemp;
            }
            else
            {
                LblCurrentTempDAT.Text = currenttemp;
                LblMaxTempDAT.Text = maxtemp;
                LblMinTempDAT.Text = mintemp;
            }
            LblCurrent33VDAT.Text = current33v;
            LblMax33VDAT.Text = max33v;
            LblMin33VDAT.Text = min33v;
            LblCurrent5VDAT.Text = current5v;
            LblMax5VDAT.Text = max5v;
            LblMin5VDAT.Text = min5v;
            LblCurrent12VDAT.Text = current12v;
            LblMax12VDAT.Text = max12v;
            LblMin12VDAT.Text = min12v;
        }

        /// <summary>
        /// Fires every 1000 ms from the designer-enabled timer. Skipping while the worker is busy
        /// means at most one read is ever in flight.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            if (!UpdateThread.IsBusy)
            {
                UpdateThread.RunWorkerAsync();
            }
        }
    }
}
