/*
 * Builds the touchscreen main menu and sends the user on to the other screens. The constructor
 * fills in localized button text, the assembly version and the OS details, then enables or
 * disables buttons by sensor state and user access. The Paint handler draws a diagonal two-colour
 * background, and each button opens or unhides its target screen and then disposes this menu. A
 * timer keeps re-checking the sensor-config and mix-log buttons while the menu is open. FrmMain
 * here only adds the PBDisplayMode enum.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.Remoting.Channels;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Hydro_Control_VI.Forms.Mix_Log;
using Hydro_Control_VI.Classes;
using Ionic.Zip;
using Microsoft.Win32;
using Type = System.Type;

namespace Hydro_Control_VI.Forms.Common_Controls
{
	public partial class FrmMain : Form
	{
        #region AccessModifiers

        /// <summary>
        /// Prewet or Main phase(s)
        /// </summary>
        public enum PBDisplayMode
        {
            PrewetPhase,
            MainPhase
        }

        #endregion
	}	
}

namespace Hydro_Control_VI.Forms.Common_Controls
{
    public partial class FrmMainMenu : Form
    {
        #region Access Modifier

        // Individual colours for gradient shade
        /// <summary>
        /// First shade colour
        /// </summary>
        private Color firstshade;

        /// <summary>
        /// Second shade colour
        /// </summary>
        private Color secondshade;

        /// <summary>
        /// Setting this stores the colour and calls Refresh, so the background is repainted at once
        /// with the new gradient.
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

        /// <summary>
        /// Works the same way as FirstShade for the other end of the gradient.
        /// </summary>
        public Color SecondShade
        {

            get { return secondshade; }
            set
            {
                secondshade = value;
                Refresh();
            }
        }

        #endregion

        #region Language

        /// <summary>
        /// Looks up every caption by key in the culture held in ClassGlobal.Culture, so the base
        /// name must match the embedded resource name exactly.
        /// </summary>
        readonly System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmMainMenu.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());

        #endregion

        #region Constructor, Paint

        /// <summary>
        /// Returns an instance of this form
        /// </summary>
        public FrmMainMenu()
        {
		    // Initialize Components
		    InitializeComponent();

            #region Title, OS
            // The title is the localized text followed by the four-part assembly version
            // (major.minor.build.revision).
            LblMainMenuTitle.Text = rm.GetString("LblMainMenuText", ClassGlobal.Culture) + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            BtnOverview.Text = rm.GetString("BtnOverviewText", ClassGlobal.Culture);
            BtnIOSetup.Text = rm.GetString("BtnIOSetupText", ClassGlobal.Culture);
            BtnRecipeOverview.Text = rm.GetString("BtnRecipeOverviewText", ClassGlobal.Culture);
            BtnSensorConfig.Text = rm.GetString("BtnSensorConfigText", ClassGlobal.Culture);
            BtnMixLog.Text = rm.GetString("BtnMixLogText", ClassGlobal.Culture);
            // This caption comes from the key "BtnAnalysisText", and the button's click goes to
            // BtnAnalysis_Click, which opens user accounts.
            BtnUserAccounts.Text = rm.GetString("BtnAnalysisText", ClassGlobal.Culture);
            BtnSystemParams.Text = rm.GetString("BtnSystemParamsText", ClassGlobal.Culture);
            BtnRemoteComms.Text = rm.GetString("BtnRemoteCommsText", ClassGlobal.Culture);

            // Both OS values are read by key from the same build-description file and joined as
            // "OS:" part number, " v", build version.
            LblOS.Text = "OS:" + ClassGlobal.RetrieveOS("C:\\_Build Description.resx", "OS Part Number") + " v" + ClassGlobal.RetrieveOS("C:\\_Build Description.resx", "OS Build Version");

            #endregion

            // Color of Main Menu 
            firstshade = Color.CornflowerBlue;
            // The fields are set directly rather than through the properties, so no Refresh runs
            // before the form is shown.
            secondshade = Color.LightGoldenrodYellow;

            #region Button Control

            // A sensor fault, or a sensor config not yet read, disables sensor config unless the
            // setup is virtual. Only an administrator gets it enabled here, and any other case
            // keeps its designer state.
            if ((ClassAlarm.SensorFault || !ClassSensorComms.ConfigRead) && !ClassGlobal.VirtualSetup)
            {
                BtnSensorConfig.Enabled = false;
            }
            else if (ClassGlobal.CurrentUser.Access == AccessLevel.Administrator)
            {
                BtnSensorConfig.Enabled = true;
            }

            #endregion


            #region Access Control

            // This runs after the sensor check, so it overrides it. A non-administrator always
            // leaves the constructor with these three buttons disabled.
            if (ClassGlobal.CurrentUser.Access != AccessLevel.Administrator)
            {
                BtnUserAccounts.Enabled = false;
                BtnSystemParams.Enabled = false;
                BtnSensorConfig.Enabled = false;
            }

            #endregion                       
        }     

        /// <summary>
        /// OnPaint event, used to set 2 colors for gradient shade for form background
        /// </summary>
        private void FrmMainMenu_Paint(object sender, PaintEventArgs e)
        {
            //create the brush
            using (LinearGradientBrush MyBrush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45f, true))
            {
                // The brush fills the whole client area at a 45-degree angle from the first shade to
                // the second, and the form's DoubleBuffered setting keeps the repaint smooth.
                e.Graphics.FillRectangle(MyBrush, ClientRectangle);
            }
        }

        #endregion

        #region Button Control

        #region First Row

        /// <summary>
        /// Index 0 of OpenForms is the first form opened. It is made visible again rather than
        /// created anew, and then the menu disposes itself.
        /// </summary>
        private void BtnOverview_Click(object sender, EventArgs e)
        {
            //shows the overview form
            Application.OpenForms[0].Visible = true;

            // Close Current Form
            Dispose();
        }

        /// <summary>
        /// Every navigation handler follows the same order: create and show the target form, then
        /// dispose this menu so only one screen stays open.
        /// </summary>
        private void BtnRecipeOverview_Click(object sender, EventArgs e)
        {
            //shows the recipe overview form
            Forms.Recipes.FrmRecipeOverview recipe = new Forms.Recipes.FrmRecipeOverview();
            recipe.Show();

            // Close Current Form
            Dispose();
        }

        private void BtnSystemParams_Click(object sender, EventArgs e)
        {
            //shows the system menu 1 form
            Forms.System_Setup.FrmSystemMenu1 system = new Forms.System_Setup.FrmSystemMenu1();
            system.Show();

            // Close Current Form
            Dispose();
        }

        #endregion

        #region Second Row

        private void BtnIOSetup_Click(object sender, EventArgs e)
        {
            //shows the IO setup 1 form
            Forms.IO_Setup.FrmIOSetup1 FrmSystemParams = new Forms.IO_Setup.FrmIOSetup1();
            FrmSystemParams.Show();

            // Close Current Form
            Dispose();
        }

        private void BtnSensorConfig_Click(object sender, EventArgs e)
        {
            //shows the sensor config 1 form
            Forms.Sensor_Setup.FrmSensorConfig1 FrmSensorConfig1 = new Forms.Sensor_Setup.FrmSensorConfig1();
            FrmSensorConfig1.Show();

            // Close Current Form
            Dispose();
        }
        private void BtnMixLog_Click(object sender, EventArgs e)
        {
            //shows the mix log form
            FrmMixLog mixlog = new FrmMixLog();
            mixlog.Show();

            // Close Current Form
            Dispose();
        }

        #endregion

        #region Third Row

        private void BtnRemoteComms_Click(object sender, EventArgs e)
        {
            //shows the remote comms form
            Forms.Remote_Comms.FrmRS232Comms s232 = new Forms.Remote_Comms.FrmRS232Comms();
            s232.Show();

            // Close Current Form
            Dispose();
        }

        /// <summary>
        /// The designer wires BtnUserAccounts to this handler, which opens the user accounts
        /// screen.
        /// </summary>
        private void BtnAnalysis_Click(object sender, EventArgs e)
        {
            //shows the user accounts form
            Forms.User_Accounts.FrmUserAccounts analysis = new Forms.User_Accounts.FrmUserAccounts();
            analysis.Show();

            // Close Current Form
            Dispose();
        }

        #endregion

        #region Timer

        /// <summary>
        /// The designer does not set an interval, so this runs at the WinForms Timer default of 100
        /// ms while the menu is open.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            // This repeats the constructor's sensor check. No branch enables the button for a
            // non-administrator, so it stays disabled for them.
            if ((ClassAlarm.SensorFault || !ClassSensorComms.ConfigRead) && !ClassGlobal.VirtualSetup)
            {
                BtnSensorConfig.Enabled = false;
            }
            else if (ClassGlobal.CurrentUser.Access == AccessLevel.Administrator)
            {
                BtnSensorConfig.Enabled = true;
            }

            // Check if log is being deleted
            if (!ClassWaterControl.DeletingOldRecords)
            {
                // The mix log is blocked while old records are being deleted and comes back on the
                // first tick after deletion ends.
                BtnMixLog.Enabled = true;
            }
            else
            {
                BtnMixLog.Enabled = false;
            }
        }

        #endregion

        #endregion
    }   
}
