/*
 * Runs the controller's main screen through three stages. The constructor checks two registry
 * markers and, when either is absent, writes write-filter and service settings, shows a modal
 * notice and calls ClassShutdown.DoExitWin. Load then runs first-boot touchscreen calibration,
 * adds firewall rules and makes sure the stored serial number is in range. It then probes for a
 * K8055 board at address 0 and then 1: if one answers, it hands over to the factory self-test
 * program and disposes the form. Otherwise it builds the six-series moisture graph, meters and
 * buttons before starting UpdateTimer, and Shown attaches the cycle and recipe event handlers
 * last.
 */
namespace Hydro_Control_VI.Forms.Common_Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using GraphControl;
    using Hydro_Control_VI.Classes;
    using Hydro_Control_VI.Properties;
    using K8055Wrapper;
    using System.Reflection;
    using Microsoft.Win32;
    using System.Diagnostics;
    using System.Drawing.Drawing2D;
    using System.Threading;
    using System.Runtime.InteropServices;
    using System.IO;
    
    /// <summary>
    /// The main operating window screen shown after the login procedure has been completed.
    /// </summary>
    public partial class FrmMain : Form
    {
        # region ResourceManager Declarations

        /// <summary>
        /// The language string that contains all of the text strings used throughout the application.
        /// The text strings are loaded based on the culture currently chosen.
        /// </summary>
        private System.Resources.ResourceManager rm = new System.Resources.ResourceManager(
                                                               "Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmMain.LanguageStrings",
                                                               System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// The language string that contains all of the text strings used throughout the application.
        /// The text strings are loaded based on the culture currently chosen.
        /// </summary>
        private System.Resources.ResourceManager rm2 = new System.Resources.ResourceManager(
                                                               "Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings",
                                                               System.Reflection.Assembly.GetExecutingAssembly());
        # endregion 
        
        # region Variable Declarations

        /// <summary>
        /// The splash screen shown while the application is loading.
        /// </summary>
        private FrmSplash SplashScreen = new FrmSplash();
        
        /// <summary>
        /// boolean indicating if the main form has finished loading and if the hardware check has taken place
        /// </summary>
        private bool HardwareCheck = false;

        /// <summary>
        /// boolean indicating if the main form has finished loading and if the hardware check has taken place
        /// </summary>
        private bool HardwareCheckComplete = false;
        
        /// <summary>
        /// boolean indicating if the main form has completed updating.
        /// </summary>
        private bool UpdatingMainForm = false;

        /// <summary>
        /// Keeps track of if the sensor thread is busy to prevent multiple sensor reads at the sametime.
        /// </summary>
        private int SensorThreadBusyCheck;
        
        /// <summary>
        /// Thread used to handle the HC-06 shutdown when the shutdown timeout period is reached.
        /// </summary>
        private System.Threading.Thread ShutdownThread;

        private CustomControls.DalvevioButton CloseButton;
        /// <summary>
        /// boolean value that defines if the main form has completed the mixer blades warning test.
        /// </summary>
        private bool UpdateMUS = false;

        /// <summary>
        /// boolean value that defines if the main form selection has changed to the second phase (mixing phase)
        /// </summary>
        private bool ViewUS = false;

        /// <summary>
        /// boolean value that defines if the main screen is being initialized.
        /// </summary>
        private bool InitializeForm = true;

        /// <summary>
        /// The progress bar that's used to display to the operator how many cycles have been completed.
        /// </summary>
        private ProgressBar FinishProgress;

        /// <summary>
        /// The PB Phase type.
        /// </summary>
        private PBDisplayMode PBPhase = PBDisplayMode.MainPhase;

        /// <summary>
        /// The first shade.
        /// </summary>
        private Color firstshade;
        /// <summary>
        /// The second shade.
        /// </summary>
        private Color secondshade;
        # endregion

        # region Constant Declarations

        /// <summary>
        /// The number of bytes compared at a time when checking two files for equality.
        /// </summary>
        private const int BYTES_TO_READ = 8;
        /// <summary>
        /// The message to detect if the HC-06 power switch has been clicked.
        /// </summary>
        private const int WM_QUERYENDSESSION = 0x0011;
        /// <summary>
        /// The message to detect if the keyboard function keys have been presse.
        /// </summary>
        private const int WM_CANCELMODE = 0x001F;

        #endregion

        # region Control Declarations

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Enabled by FrmMain_Load as its next-to-last step, after the graph, meters, water meter
        /// and over-temperature notice are all handled, and just before SetPhase.
        /// </summary>
        private System.Windows.Forms.Timer UpdateTimer;
        private Label LblMixTime;
        private Label LblAlarm;
        private Label LblMixTempDesc;
        private GroupBox GBWaterInfo;
        private CustomControls.Valve CoarseValve;
        private Label LblCoarse;
        private Label LblFine;
        private Label LblMixTempDAT;
        private CustomControls.Valve FineValve;
        private Label LblFlowRate;
        private Label LblFlowRateDESC;
        private Label LblWaterAdded;
        private Label LblTotalWaterDESC;
        private Label LblWaterAddedDESC;
        /// <summary>
        /// FrmMain_Load gives it a 0 to 100 range with the current value 0 and the target 100.
        /// </summary>
        private CustomControls.MeasuringCylinder MoistureMeter1;
        private Label LblMode;
        private Label LblMoistureDAT;
        private Label LblModeDAT;
        private Label LblMoisture;
        private Label LblMoistureTargetDesc;
        private Label LblMoistureTargetDAT;
        private CustomControls.DalvevioButton BtnMain2;
        private CustomControls.MeasuringCylinder measuringCylinder1;
        private CustomControls.DalvevioButton BtnMenu;
        private CustomControls.DalvevioButton BtnMain4;
        private CustomControls.DalvevioButton BtnMain3;
        private CustomControls.DalvevioButton BtnMain1;
        private Label LblRecipe;
        private GroupBox GBGraphDisplay;
        /// <summary>
        /// Moisture trend graph whose series indexes 0 to 5 are fixed by the order FrmMain_Load
        /// sets them up: minus tolerance, plus tolerance, target, autotrack deviation minus and
        /// plus, then the moisture trace.
        /// </summary>
        private Graph graph1;
        private Label LblRecipeDAT;
        private Label LblBatch;
        private Label LblDryWeightDAT;
        private Label LblMixTimeDESC;
        private CustomControls.dalvevioProgressBar PBMix2;
        private CustomControls.dalvevioProgressBar PBWater;
        private Label LblDryWeightDESC;
        private GroupBox GBProgressBar;
        private Label LblTrimDESC;
        private CustomControls.dalvevioProgressBar PBMix1;
        private Label LblMix1DESC;
        private Label LblWaterDESC;
        private Label LblMix2DESC;
        private GroupBox groupBox1;
        private Label LblBatchDAT;
        private System.ComponentModel.BackgroundWorker SensorCommsThread;
        private System.ComponentModel.BackgroundWorker IOControlThread;
        private System.ComponentModel.BackgroundWorker ControlSimThread;
        private Label LblMixPhase;
        private Label LblMixPhaseDESC;
        private System.Windows.Forms.Timer MixerBladesWornTimer;
        private Label LblRecipeNameDAT;
        private Label LblRecipeNameDesc;
        private Label LblTrimDAT;
        private System.ComponentModel.BackgroundWorker TempCheckThread;
        private System.ComponentModel.BackgroundWorker GraphProcessingThread;
        private GroupBox GBSelectionButtons;
        private CustomControls.DalvevioButton BtnHide;
        private CustomControls.DalvevioButton BtnAutoTune;
        private CustomControls.DalvevioButton BtnRecipeMode;
        private CustomControls.DalvevioButton BtnUpdate;
        private CustomControls.DalvevioButton BtnMUS;
        public Label LblTotalWater;
        private Label LblWaterToAdd;
        private Label LblWater;
        private System.Windows.Forms.Timer ValveAnimationTimer;
        private Label LblCycleNumberDesc;
        private Label LblCycleNumberDAT;
        private System.Windows.Forms.Timer GraphUpdateTimer;
        private System.ComponentModel.BackgroundWorker PowerButtonDetectThread;
        private System.Windows.Forms.Timer IOTimer;
        private Label LblControlOutput;
        private Label LblDate;
        private CustomControls.DalvevioButton BtnLoginLogout;
        private CustomControls.DalvevioButton BtnScrollRight;
        private CustomControls.DalvevioButton BtnScrollLeft;
        private System.Windows.Forms.Timer FlowRateTimer;
        private Button BtnStart;
        private Button BtnPause;

        #endregion

        # region EWF Imports

        /// <summary>
        /// Retrieves a handle to the volume.
        /// </summary>
        /// <param name="szProVolName">Protected volumes for which to retrieve a handle.</param>
        /// <returns>The handle to the protected volume.</returns>
        [DllImport("ewfapi.dll")]
        private static extern int EwfMgrOpenProtected(string szProVolName);

        /// <summary>
        /// Makes persistent any content that is stored in the overlay for a particular protected volume. 
        /// This function also completes any I/O operation that is currently stored in the cache manager buffers.
        /// </summary>
        /// <param name="hDevice">A handle to the device for which the content is being changed.</param>
        [DllImport("ewfapi.dll")]
        private static extern bool EwfMgrCommit(int hDevice);

        #endregion

        /// <summary>
        /// Gets or sets the FirstShade.
        /// </summary>
        public Color FirstShade
        {
            get
            {
                return this.firstshade;
            }

            set
            {
                this.firstshade = value;
                // Refresh repaints the whole form at once so the new shade shows; FrmMain_Load
                // writes the backing fields directly instead, so no repaint happens while it
                // configures the screen.
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the SecondShade.
        /// </summary>
        public Color SecondShade
        {
            get
            {
                return this.secondshade;
            }

            set
            {
                this.secondshade = value;
                // Same immediate repaint as FirstShade.
                this.Refresh();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmMain"/> class.
        /// </summary>
        public FrmMain()
        {
            // Creates the designer controls before anything else runs; the registry work below may
            // end with DoExitWin before Load ever runs.
            this.InitializeComponent();

            // If the Dfrg key doesn't exist within the registry, create the write filter keys and tell the user
            // that Hydro-Control has completed an upgrade.
            bool UpgradeSuccess = false; /* If the upgrade is completed successfully, then set this boolean variable to true. */
            // All registry work shares one try: OpenSubKey with write access under
            // HKEY_LOCAL_MACHINE throws when the process lacks rights, and a null key makes the
            // next SetValue throw, so a failure part-way is logged and followed by the same
            // DoExitWin call as a finished stage.
            try
            {
                // The Dfrg key marks the first stage; when it is absent, none of the first-stage
                // values have been written yet.
                RegistryKey WriteBackCache = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Dfrg", true);
                RegistryKey k;
                // First stage: writes the Dfrg, OptimalLayout, PrefetchParameters and ewf service
                // values and sets UpgradeSuccess, which keeps the second stage from also running
                // on this same start.
                if (WriteBackCache == null)
                {
                    UpgradeSuccess = true;
                    // Creating Dfrg here makes the next start skip this branch and go on to the
                    // FBA check.
                    RegistryKey Dfrg = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Dfrg");
                    RegistryKey BootOptimizeFunction = Dfrg.CreateSubKey("BootOptimizeFunction");
                    BootOptimizeFunction.SetValue("Enable", "N", RegistryValueKind.String);
                    BootOptimizeFunction.Close();
                    Dfrg.Close();

                    RegistryKey OptimalLayout = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\OptimalLayout", true);
                    OptimalLayout.SetValue("EnableAutoLayout", 0, RegistryValueKind.DWord);
                    OptimalLayout.Close();

                    RegistryKey Prefetch = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Memory Management\\PrefetchParameters", true);
                    Prefetch.SetValue("EnablePrefetcher", 0, RegistryValueKind.DWord);
                    Prefetch.Close();

                    RegistryKey Control = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services", true);
                    RegistryKey EWF = null;
                    RegistryKey Parameters = null;
                    RegistryKey Protected = null;
                    try
                    {
                        // CreateSubKey opens the ewf key when it already exists and creates it
                        // otherwise, so this step also works when the service key is already present.
                        EWF = Control.CreateSubKey("ewf");
                        EWF.SetValue("ErrorControl", 1, RegistryValueKind.DWord);
                        EWF.SetValue("Group", "System Bus Extender", RegistryValueKind.String);
                        EWF.SetValue("Start", 0, RegistryValueKind.DWord);
                        EWF.SetValue("Type", 1, RegistryValueKind.DWord);

                        RegistryKey Class = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Class\\{71A27CDD-812A-11D0-BEC7-08002BE2092F}", true);
                        // SetValue replaces the whole UpperFilters multi-string on that class key with
                        // the single entry shown.
                        Class.SetValue("UpperFilters", new string[] { "EWF" }, RegistryValueKind.MultiString);
                        Class.Close();

                        Parameters = EWF.CreateSubKey("Parameters");
                        Protected = Parameters.CreateSubKey("Protected");
                        // Volume0 must exist once this stage is done, because the second stage reopens
                        // it to add ArcName and CompareBeforeAlloc.
                        RegistryKey Volume0 = Protected.CreateSubKey("Volume0");
                        Volume0.SetValue("Type", 1, RegistryValueKind.DWord);
                        Volume0.Close();
                    }
                    finally
                    {
                        if (Protected != null) { Protected.Close(); }
                        if (Parameters != null) { Parameters.Close(); }
                        if (EWF != null) { EWF.Close(); }
                        if (Control != null) { Control.Close(); }
                    }

                    // The operator must dismiss this modal box before the DoExitWin call below
                    // runs.
                    FrmCustomMessageBox frmCustomMessageBox = new FrmCustomMessageBox(
                                                                    rm2.GetString("ShutdownTitleText",
                                                                    ClassGlobal.Culture),
                                                                    this.rm.GetString("UpgradeCompleteDescText",
                                                                    ClassGlobal.Culture),
                                                                    FrmCustomMessageBox.ButtonType.OK);
                    frmCustomMessageBox.BtnOK.Text = rm2.GetString("BtnOKText", ClassGlobal.Culture);
                    frmCustomMessageBox.ShowDialog();

                    // UpgradeSuccess is now true, so the FBA stage below is skipped on this start
                    // even though FBA is still absent.
                    ClassShutdown.DoExitWin(true, false);
                }
                else
                {
                    if (WriteBackCache != null) { WriteBackCache.Close(); }
                }

                // Second-stage marker. Example: first start, no Dfrg and no FBA, runs only stage
                // one; the next start finds Dfrg but no FBA and runs stage two; later starts find
                // both, close the handles and carry on.
                k = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\ewf\\FBA", true);
                if (k == null && UpgradeSuccess == false)
                {
                    // Opens the ewf service key written by the first stage; if it is missing,
                    // OpenSubKey returns null and CreateSubKey throws into the catch below.
                    RegistryKey Control = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\ewf", true);
                    k = Control.CreateSubKey("FBA");
                    // Counts and levels are stored as DWord, while the per-volume settings are
                    // one-element multi-strings, each holding the single string shown.
                    k.SetValue("OVSize", 0, RegistryValueKind.DWord);
                    k.SetValue("OVLevel", 1, RegistryValueKind.DWord);
                    k.SetValue("PVConfigs", 1, RegistryValueKind.DWord);
                    k.SetValue("EWFEnable", new string[] { "1" }, RegistryValueKind.MultiString);
                    k.SetValue("EnableLazyWrite", new string[] { "0" }, RegistryValueKind.MultiString);
                    k.SetValue("PVDisk", new string[] { "0" }, RegistryValueKind.MultiString);
                    k.SetValue("PVPart", new string[] { "1" }, RegistryValueKind.MultiString);
                    k.SetValue("PVOptimize", new string[] { "0" }, RegistryValueKind.MultiString);
                    k.SetValue("PVType", new string[] { "1" }, RegistryValueKind.MultiString);
                    k.Close();

                    // Reopens the Volume0 key created by the first stage and adds its ArcName and
                    // CompareBeforeAlloc values.
                    RegistryKey k2 = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\ewf\\Parameters\\Protected\\Volume0", true);
                    k2.SetValue("ArcName", "multi(0)disk(0)rdisk(0)partition(1)", RegistryValueKind.String);
                    k2.SetValue("CompareBeforeAlloc", 0, RegistryValueKind.DWord);
                    k2.Close();

                    // Enum is created under the ewf service key, so Control is only closed after
                    // it.
                    RegistryKey Enum = Control.CreateSubKey("Enum");
                    Enum.SetValue("0", "Root\\LEGACY_EWF\\0000", RegistryValueKind.String);
                    Enum.SetValue("Count", 1, RegistryValueKind.DWord);
                    Enum.SetValue("NextInstance", 1, RegistryValueKind.DWord);
                    Enum.Close();

                    Control.Close();
                    k.Close();

                    FrmCustomMessageBox frmCustomMessageBox = new FrmCustomMessageBox(
                                                                    rm2.GetString("ShutdownTitleText",
                                                                    ClassGlobal.Culture),
                                                                    this.rm.GetString("UpgradeCompleteDescText",
                                                                    ClassGlobal.Culture),
                                                                    FrmCustomMessageBox.ButtonType.OK);
                    frmCustomMessageBox.BtnOK.Text = rm2.GetString("BtnOKText", ClassGlobal.Culture);
                    // Same modal notice and DoExitWin call as the first stage, in the same order.
                    frmCustomMessageBox.ShowDialog();

                    ClassShutdown.DoExitWin(true, false);
                }
                else
                {
                    // Both markers are present, so nothing is written; the handle is released and
                    // normal loading continues in FrmMain_Load.
                    if (k != null) { k.Close(); }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception and then exits in the same way as after a completed stage.
                ClassShutdown.WriteStackTraceErrorToTextFile(ex);

                ClassShutdown.DoExitWin(true, false);
            }
        }

        /// <summary>
        /// Compares byte by byte to determine if two files are equal (binary).
        /// </summary>
        /// <param name="first">The first file chosen by the user.</param>
        /// <param name="second">The second file chosen by the user.</param>
        /// <returns>Bool <see langword="true"/> if there are no binary differences between the two files, 
        /// <see langword="false"/> if the files are different.</returns>
        static bool FilesAreEqual(FileInfo first, FileInfo second)
        {
            // Files of different lengths are unequal, and this is known without opening either
            // file.
            if (first.Length != second.Length)
            {
                return false;
            }

            // The same path, compared without regard to case, counts as equal without reading any
            // bytes.
            if (string.Equals(first.FullName, second.FullName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            // The chunk count is rounded up so a trailing partial chunk is still compared: a
            // 20-byte file gives ceil(20 / 8) = 3 reads.
            int iterations = (int)Math.Ceiling((double)first.Length / BYTES_TO_READ);

            using (FileStream fs1 = first.OpenRead())
            using (FileStream fs2 = second.OpenRead())
            {
                // Both buffers are reused for every chunk, so no array is allocated inside the
                // loop.
                byte[] one = new byte[BYTES_TO_READ];
                byte[] two = new byte[BYTES_TO_READ];

                for (int i = 0; i < iterations; i++)
                {
                    fs1.Read(one, 0, BYTES_TO_READ);
                    fs2.Read(two, 0, BYTES_TO_READ);

                    // Each 8-byte chunk is compared as one Int64, so a single comparison covers
                    // eight bytes; the first chunk that differs returns false at once.
                    if (BitConverter.ToInt64(one, 0) != BitConverter.ToInt64(two, 0))
                        return false;
                }
            }

            // Reached only when every chunk matched.
            return true;
        }

        /// <summary>
        /// Initializes this form.
        /// </summary>
        /// <param name="sender">The object initiating the event.</param>
        /// <param name="e">The event arguments.</param>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Set when a K8055 board answers at address 0 or 1; it decides between the factory
            // self-test and the normal start.
            bool SelfTest = false;

            ClassEWF.WriteFilterStatus();
            
            // FirstBoot is cleared and saved only after calibration returns, and then committed; a
            // start that stops before Save runs the calibration again.
            if (Settings.Default.FirstBoot)/* If this is the first time the software has been run, then run the touchscreen calibration. */
            {
                TouchScreenCal.ScreenCal.CalibrateScreen();
                Settings.Default.FirstBoot = false;
                Settings.Default.Save();
                ClassEWF.CommitToDisk();
            }

            // Adds the application and TCP port 23 firewall entries on every start, both for any
            // scope and any IP version.
            ClassGlobal.AddApplication("Hydro-Control VI", @"C:\Program Files\HydroControl VI\Hydro-Control VI.exe", NetFwTypeLib.NET_FW_SCOPE_.NET_FW_SCOPE_ALL, NetFwTypeLib.NET_FW_IP_VERSION_.NET_FW_IP_VERSION_ANY);
            ClassGlobal.AddPort("HC06 Telnet Port", 23, NetFwTypeLib.NET_FW_SCOPE_.NET_FW_SCOPE_ALL, NetFwTypeLib.NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP, NetFwTypeLib.NET_FW_IP_VERSION_.NET_FW_IP_VERSION_ANY);

            SplashScreen.Show();

            // Stays 0 when the stored serial does not convert, so the range check below then fails
            // and the entry dialog opens.
            int SerialNumberCheck = 0;
            
            try
            {
                // Convert.ToInt32 throws for text that is not a whole number or that is outside
                // the Int32 range; the catch turns both cases into 0.
                SerialNumberCheck = Convert.ToInt32(Settings.Default.SerialNumber);
            }
            catch (Exception ex)
            {
                SerialNumberCheck = 0;
            }
            finally
            {
                // The check sits in finally, so it runs whether or not parsing threw. Example:
                // "47999" is below 48000, "1000000" is above 999999 and "ABC" becomes 0; each
                // opens FrmSerialNumberEntry, while "48000" passes.
                if (Settings.Default.SerialNumber == "00000" || Settings.Default.SerialNumber == "" || SerialNumberCheck < 48000 || SerialNumberCheck > 999999)
                {
                    FrmSerialNumberEntry SerialNumber = new FrmSerialNumberEntry();
                    // Modal, with this form as owner; ClassEWF.CommitToDisk runs once the dialog
                    // closes.
                    SerialNumber.ShowDialog(this);

                    ClassEWF.CommitToDisk();  
                }
            }

            // The probe sets Address, clears Demo, sets DeviceOpen to true and then reads
            // DeviceOpen back to decide whether a board answered at that address.
            K8055IO CheckUSB = new K8055IO();            
            
            CheckUSB.Address = 0;
            CheckUSB.Demo = false;
            CheckUSB.DeviceOpen = true;

            if (CheckUSB.DeviceOpen)
            {
                // The board is closed again before the self-test program is started.
                CheckUSB.DeviceOpen = false;
                SelfTest = true;
            }
            else
            {
                // Address 1 is tried only when address 0 did not answer.
                CheckUSB.Address = 1;
                CheckUSB.Demo = false;
                CheckUSB.DeviceOpen = true;

                if (CheckUSB.DeviceOpen)
                {
                    CheckUSB.DeviceOpen = false;
                    SelfTest = true;
                }
            }

            if (SelfTest)
            {
                // Starts the factory self-test program, disposes this form and returns before
                // ClassGlobal.InitialiseObjects, the graph setup or UpdateTimer, so none of the
                // normal screen is prepared on this path.
                Process factorySelfTest = new Process();
                factorySelfTest = Process.Start(@"c:\Program Files\HydroControl VI\FactorySelfTest.exe");
                Dispose();
                return;
            }
            else
            {
                // Runs before the lines below that read ClassGlobal.HC06IO and
                // ClassGlobal.CurrentSystemParameters.
                ClassGlobal.InitialiseObjects();

                this.graph1.YAxisRight = true;

                /* These settngs are applied to X axis one and one only. */
                this.graph1.XAxes[0].TopShiftDown.Visible = false;
                this.graph1.XAxes[0].TopShiftUp.Visible = false;
                this.graph1.XAxes[0].BottomShiftDown.Visible = false;
                this.graph1.XAxes[0].BottomShiftUp.Visible = false;
                this.graph1.XAxes[0].LimitsEditable = false;
                this.graph1.XAxes[0].TopLimitBox.BorderStyle = BorderStyle.None;
                this.graph1.XAxes[0].TopLimitBox.BackColor = Color.FromKnownColor(KnownColor.White);
                this.graph1.XAxes[0].BottomLimitBox.BorderStyle = BorderStyle.None;
                this.graph1.XAxes[0].BottomLimitBox.BackColor = Color.FromKnownColor(KnownColor.White);
                // The X range is fixed at -100 to 0, and LimitsEditable is false, so the operator
                // cannot change it.
                this.graph1.XAxes[0].BottomLimit = -100;
                this.graph1.XAxes[0].TopLimit = 0;

                /* These settngs are applied to Y axis one and one only. */
                this.graph1.YAxes[0].TopShiftDown.Visible = false;
                this.graph1.YAxes[0].TopShiftUp.Visible = false;
                this.graph1.YAxes[0].BottomShiftDown.Visible = false;
                this.graph1.YAxes[0].BottomShiftUp.Visible = false;
                this.graph1.YAxes[0].LimitsEditable = false;
                this.graph1.YAxes[0].TopLimitBox.BorderStyle = BorderStyle.None;
                this.graph1.YAxes[0].TopLimitBox.BackColor = Color.FromKnownColor(KnownColor.White);
                this.graph1.YAxes[0].BottomLimitBox.BorderStyle = BorderStyle.None;
                this.graph1.YAxes[0].BottomLimitBox.BackColor = Color.FromKnownColor(KnownColor.White);
                // Only the top of the Y range is set here, to 25; the bottom keeps whatever value
                // the graph control already holds.
                this.graph1.YAxes[0].TopLimit = 25;

                /* These settings are used to display the Tolerance line to the user. */
                this.graph1.GraphData[0].Name = "Minus Tolerance";
                // Series 0 already exists in the graph and is only configured; series 1 to 5 are
                // each added just before they are indexed, which is what fixes their positions.
                this.graph1.GraphData[0].LineColor = Color.White;
                this.graph1.GraphData[0].LineStyle = DashStyle.Dash;
                this.graph1.GraphData[0].DotsVisible = false;
                this.graph1.GraphData[0].LegendBox.Visible = false;
                this.graph1.GraphData[0].XAxis = 0;
                this.graph1.GraphData[0].YAxis = 0;
                // The tolerance, target and autotrack series all start hidden with LineVisible
                // false; series 5 is the only one this method leaves at the control's own
                // visibility.
                this.graph1.GraphData[0].LineVisible = false;

                this.graph1.GraphData.Add(new Line(this.graph1));
                this.graph1.GraphData[1].Name = "Plus Tolerance";
                this.graph1.GraphData[1].LineColor = Color.White;
                this.graph1.GraphData[1].LineStyle = DashStyle.Dash;
                this.graph1.GraphData[1].DotsVisible = false;
                this.graph1.GraphData[1].LegendBox.Visible = false;
                this.graph1.GraphData[1].XAxis = 0;
                this.graph1.GraphData[1].YAxis = 0;
                this.graph1.GraphData[1].LineVisible = false;

                /* These settings are used to display the target line to the user. */
                this.graph1.GraphData.Add(new Line(this.graph1));
                this.graph1.GraphData[2].Name = "Target";
                this.graph1.GraphData[2].LineColor = Color.Black;
                this.graph1.GraphData[2].LineStyle = DashStyle.Dash;
                this.graph1.GraphData[2].DotsVisible = false;
                this.graph1.GraphData[2].LegendBox.Visible = false;
                this.graph1.GraphData[2].XAxis = 0;
                this.graph1.GraphData[2].YAxis = 0;
                this.graph1.GraphData[2].LineVisible = false;

                /* These settings are used to display the Autotrack Deviaton to the user. */
                this.graph1.GraphData.Add(new Line(this.graph1));
                this.graph1.GraphData[3].Name = "Autotrack Dev-";
                this.graph1.GraphData[3].LineColor = Color.DarkGreen;
                this.graph1.GraphData[3].LineStyle = DashStyle.Dash;
                this.graph1.GraphData[3].DotsVisible = false;
                this.graph1.GraphData[3].LegendBox.Visible = false;
                this.graph1.GraphData[3].XAxis = 0;
                this.graph1.GraphData[3].YAxis = 0;
                this.graph1.GraphData[3].LineVisible = false;

                this.graph1.GraphData.Add(new Line(this.graph1));
                this.graph1.GraphData[4].Name = "Autotrack Dev+";
                this.graph1.GraphData[4].LineColor = Color.DarkGreen;
                this.graph1.GraphData[4].LineStyle = DashStyle.Dash;
                this.graph1.GraphData[4].DotsVisible = false;
                this.graph1.GraphData[4].LegendBox.Visible = false;
                this.graph1.GraphData[4].XAxis = 0;
                this.graph1.GraphData[4].YAxis = 0;
                this.graph1.GraphData[4].LineVisible = false;

                /* These settings are used to display the current moisture data. */
                this.graph1.GraphData.Add(new Line(this.graph1));
                this.graph1.GraphData[5].DotsVisible = false;
                // Series 5 is the red solid moisture trace, on the same axes as the reference
                // lines; no Name is given to it here.
                this.graph1.GraphData[5].LineColor = Color.Red;
                this.graph1.GraphData[5].LineStyle = DashStyle.Solid;
                this.graph1.GraphData[5].DotsVisible = false;
                this.graph1.GraphData[5].LegendBox.Visible = false;
                this.graph1.GraphData[5].XAxis = 0;
                this.graph1.GraphData[5].YAxis = 0;

                // Ensures there are no 'shades' around the plotting area for graph example. 
                this.graph1.XAxes[0].TopLimitBox.BackAlpha = 0;
                // Zero alpha on all four limit boxes leaves no shaded band around the plotting
                // area.
                this.graph1.XAxes[0].BottomLimitBox.BackAlpha = 0;
                this.graph1.YAxes[0].TopLimitBox.BackAlpha = 0;
                this.graph1.YAxes[0].BottomLimitBox.BackAlpha = 0;

                // Each limit box is refreshed so the new transparency is drawn at once.
                this.graph1.XAxes[0].TopLimitBox.Refresh();
                this.graph1.XAxes[0].BottomLimitBox.Refresh();
                this.graph1.YAxes[0].TopLimitBox.Refresh();
                this.graph1.YAxes[0].BottomLimitBox.Refresh();

                this.MoistureMeter1.CurrentValue = 0;
                this.MoistureMeter1.MaxValue = 100;
                this.MoistureMeter1.TargetValue = 100;

                // BtnMain3 and BtnMain4 start disabled, and nothing in this method enables them.
                this.BtnMain3.Enabled = false;
                this.BtnMain4.Enabled = false;

                // The backing fields are written directly, so the FirstShade and SecondShade
                // setters, along with their Refresh calls, are bypassed during setup.
                this.firstshade = Color.CornflowerBlue;
                this.secondshade = Color.LightGoldenrodYellow;

                // Copies the configured meter pulse count into the water meter as a float;
                // Convert.ToSingle throws if MeterPulses cannot be converted.
                ClassGlobal.HC06IO.WaterMeter.PulsesPer = Convert.ToSingle(ClassGlobal.CurrentSystemParameters.MeterPulses);

                // The flag is cleared, saved and committed only after the operator dismisses the
                // message, so the notice is shown once for each over-temperature shutdown.
                if (Settings.Default.OverTemp) // Display message showing shutdown was because of over temperature warning from sensor.
                {
                    FrmCustomMessageBox frmCustomMessageBox = new FrmCustomMessageBox(
                                                                        rm2.GetString("ShutdownReasonTitleText",
                                                                        ClassGlobal.Culture),
                                                                        this.rm.GetString("ShutdownReasonDescText",
                                                                        ClassGlobal.Culture),
                                                                        FrmCustomMessageBox.ButtonType.OK);
                    frmCustomMessageBox.BtnOK.Text = rm2.GetString("BtnOKText", ClassGlobal.Culture);
                    frmCustomMessageBox.ShowDialog();
                    Settings.Default.OverTemp = false;
                    Settings.Default.Save();
                    ClassEWF.CommitToDisk();
                }

                // The graph is maximised and then minimised in turn, and only then is UpdateTimer
                // enabled; SetPhase runs last, once everything above is configured.
                GraphMaximise();
                GraphMinimise();
                this.UpdateTimer.Enabled = true;
                this.SetPhase();
            }
        }

        /// <summary>
        /// Initializes the main form core processes and begins threads once it has finished loading.
        /// </summary>
        /// <param name="sender">The object initiating the event.</param>
        /// <param name="e">The event arguments.</param>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // Brings the form to the front and then attaches the handlers once Load has finished.
            // ClassWaterControl's events are reached through the type, so these subscriptions are
            // static and outlive this form unless they are removed.
            this.Activate();
            ClassWaterControl.CycleStartEvent += new ClassWaterControl.CycleStarted(this.ClassWaterControl_CycleStartEvent);
            ClassWaterControl.DryMixStartEvent += new ClassWaterControl.DryMixStarted(this.ClassWaterControl_DryMixStartEvent);
            ClassGlobal.CurrentRecipe.RecipeLoadedEvent += new ClassRecipe.RecipeLoadDelegate(this.CurrentRecipe_RecipeLoadedEvent);
        }        
    }
}
