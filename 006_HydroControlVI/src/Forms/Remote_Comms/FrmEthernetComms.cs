/*
 * Reads the unit's first network adapter into the address and DNS boxes, and loads the support
 * server, phone number and cursor setting. Every edit sets the shared
 * ClassGlobal.CurrentSystemParameters.DetailsChanged flag. Save, Next and Menu check that flag
 * and, after a Yes/No prompt, call CommitSystemParams. That writes the adapter through WMIHelper,
 * saves the parameters file, commits it with ClassEWF and calls ClassShutdown.DoExitWin. The
 * remote support button starts winvnc on a BackgroundWorker or kills it. The static
 * ClassRemoteSupport.RemoteSupportConnectionOpen flag holds the session state across form
 * instances.
 */
namespace Hydro_Control_VI.Forms.Remote_Comms
{
    using Classes;
    using Common_Controls;
    using CustomControls;
    using HC06Support;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Management;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using TouchScreenControls;

    /// <summary>
    /// Class to allow setting the various ethernet connection parameters for the Hydro-Control VI Unit.
    /// </summary>
    public partial class FrmEthernetComms : Form
    {
        /// <summary>
        /// Create for handling translated strings which are to be displayed on the form itself.
        /// </summary>
        private readonly ResourceManager rm = new ResourceManager(
                 "Hydro_Control_VI.LanguagesFolder.Remote_Comms.FrmEthernetComms.LanguageStrings",
                 System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Create for handling translated strings which are to be displayed on the form itself.
        /// </summary>
        private readonly ResourceManager rm2 = new ResourceManager(
                 "Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings",
                 System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Create an instance of the <see cref="ClassSystemParameters"/> for handling the load/save of the System parameters file.
        /// </summary>
        private readonly ClassSystemParameters SystemParams = new ClassSystemParameters();

        /// <summary>
        /// Gets or sets the first shade of the gradient.
        /// </summary>
        /// <value>The first shade.</value>
        public Color FirstShade { get; set; }

        /// <summary>
        /// Gets or sets the second shade.
        /// </summary>
        /// <value>The second shade.</value>
        public Color SecondShade { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmEthernetComms"/> class.
        /// </summary>
        public FrmEthernetComms()
        {
            // Builds and wires the controls; all text and values are filled later in
            // FrmEthernetComms_Load, not here.
            this.InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the FrmEthernetComms control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FrmEthernetComms_Load(object sender, EventArgs e)
        {
            /* Load the Gradient shades used to 'paint' the form. */
            this.FirstShade = Color.CornflowerBlue;
            // FrmEthernetComms_Paint reads these two colours, so they must be set before the form
            // first paints.
            this.SecondShade = Color.LightGoldenrodYellow;

            /* Set the language strings for the text on the form */
            this.LblEthernetCommsTitle.Text = this.rm.GetString("EthernetCommsTitleText", ClassGlobal.Culture);
            this.BtnMenu.Text = this.rm.GetString("BtnMenuText", ClassGlobal.Culture);
            this.BtnNext.Text = this.rm.GetString("BtnNextText", ClassGlobal.Culture);

            /* This button needs to be set back depending on the connection status */
            if (ClassRemoteSupport.RemoteSupportConnectionOpen)
            {
                // The button label follows the static RemoteSupportConnectionOpen flag, so a
                // session started from an earlier instance of this form shows its matching label
                // on reopening.
                this.BtnRemoteSupport.Text = this.rm.GetString("BtnRemoteSupportTextB", ClassGlobal.Culture);
            }
            else
            {
                this.BtnRemoteSupport.Text = this.rm.GetString("BtnRemoteSupportTextA", ClassGlobal.Culture);
            }

            this.BtnSave.Text = this.rm.GetString("BtnSaveText", ClassGlobal.Culture);
            this.GBRemoteSupportConnection.Text = this.rm.GetString("GBRemoteSupportConnectionText", ClassGlobal.Culture);
            // The serial number from application settings is appended after a single space;
            // BWRunRemoteSupport_DoWork uses the same value as the reconnect id.
            this.LblSerialNumber.Text = this.rm.GetString("LblSerialNumberText", ClassGlobal.Culture) + " " + Properties.Settings.Default.SerialNumber;
            this.LblRemoteSupportServer.Text = this.rm.GetString("LblRemoteSupportServerText", ClassGlobal.Culture);
            this.LblContactTelNo.Text = this.rm.GetString("LblContactTelNoText", ClassGlobal.Culture);
            this.LblEnableCursor.Text = this.rm.GetString("LblEnableCursorText", ClassGlobal.Culture);
            this.GBNetworkConnection.Text = this.rm.GetString("GBRemoteConnectionText", ClassGlobal.Culture);

            this.GBIPAddress.Text = this.rm.GetString("GBIPAddressText", ClassGlobal.Culture);
            this.RBAutoIPAddress.Text = this.rm.GetString("RBAutoIPAddressText", ClassGlobal.Culture);
            this.RBStaticIPAddress.Text = this.rm.GetString("RBStaticIPAddressText", ClassGlobal.Culture);
            this.LblIPAddress.Text = this.rm.GetString("GBIPAddressText", ClassGlobal.Culture);
            this.LblSubNetMask.Text = this.rm.GetString("LblSubnetMaskText", ClassGlobal.Culture);
            this.LblDefaultgateway.Text = this.rm.GetString("LblDefaultgatewayText", ClassGlobal.Culture);

            this.GBDNSServer.Text = this.rm.GetString("GBDNSServerText", ClassGlobal.Culture);
            this.RBAutoDNS.Text = this.rm.GetString("RBAutoDNSText", ClassGlobal.Culture);
            this.RBStaticDNS.Text = this.rm.GetString("RBStaticDNSText", ClassGlobal.Culture);
            this.LblPreferredDNS.Text = this.rm.GetString("LblPreferredDNSText", ClassGlobal.Culture);
            this.LblAlternateDNS.Text = this.rm.GetString("LblAlternateDNSText", ClassGlobal.Culture);

            /* Load the values into the textboxes */
            this.SystemParams.LoadSystemParams();
            // These come from this form's own SystemParams instance, which CommitSystemParams
            // later writes back to the parameters file.
            this.TBRemoteSupportServer.Text = this.SystemParams.RemoteSupportConnection;
            this.TBContactTelNo.Text = this.SystemParams.RemoteSupportTelephoneNumber;

            // The cursor state is read from the global parameters, not from the SystemParams
            // instance loaded just above.
            if (ClassGlobal.CurrentSystemParameters.EnableCursor)
            {
                this.CHBEnableCursor.Checked = true;
            }
            else
            {
                this.CHBEnableCursor.Checked = false;
            }

            // Any exception while reading the adapter lands in the catch below, which disables
            // both address groups so they cannot be edited.
            try
            {
                /* Determine whether using static IP or DHCP */
                NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
                if (adapters.Length == 0)
                {
                    this.TIP_Gateway.IPAddress = "0.0.0.0";
                }

                GatewayIPAddressInformationCollection gateways = adapters[0].GetIPProperties().GatewayAddresses;

                string[] oIPAddress;
                string[] oSubNetMask;
                string[] oGateway;
                string[] oDNS;

                // The WMI lookup supplies the displayed addresses and the NetworkInterface list
                // supplies the DHCP flag; both use index 0, and an empty list throws into the
                // catch.
                ArrayList nics = WMIHelper.GetNICNames();
                // GetIP fills the four out arrays for the named adapter; each may be null or
                // empty, which the checks below handle.
                WMIHelper.GetIP(nics[0].ToString(), out oIPAddress, out oSubNetMask, out oGateway, out oDNS);

                /* Need to create a IPv4InterfaceProperties object so can see whether DHCP is enabled or not */
                IPInterfaceProperties adapterProperties = adapters[0].GetIPProperties();
                IPv4InterfaceProperties adapterIpv4Props = adapterProperties.GetIPv4Properties();

                // The radio choice is taken from the adapter's IPv4 properties, not from the WMI
                // values.
                if (adapterIpv4Props.IsDhcpEnabled)
                {
                    /*  Using DHCP */
                    this.RBAutoIPAddress.Checked = true;
                    this.TIP_IPAddress.Enabled = false;
                    this.TIP_Gateway.Enabled = false;
                    this.TIP_SubnetMask.Enabled = false;
                }
                else
                {
                    /* Using Static IP of some long so show these controls so can set if wanted */
                    this.RBStaticIPAddress.Checked = true;
                    // Checking RBStaticIPAddress above already raised its CheckedChanged handler,
                    // which enables these boxes and sets DetailsChanged. This is why the flag is
                    // cleared again at the end of Load.
                    this.TIP_IPAddress.Enabled = true;
                    this.TIP_Gateway.Enabled = true;
                    this.TIP_SubnetMask.Enabled = true;
                }

                // Only the first entry of each array is shown; a null or empty array leaves the
                // designer's value in the box.
                if (oIPAddress != null && oIPAddress.Length > 0)
                {
                    this.TIP_IPAddress.IPAddress = oIPAddress[0];
                }

                if (oSubNetMask != null && oSubNetMask.Length > 0)
                {
                    this.TIP_SubnetMask.IPAddress = oSubNetMask[0];
                }

                if (oGateway != null && oGateway.Length > 0)
                {
                    this.TIP_Gateway.IPAddress = oGateway[0];
                }

                /* Find out if are using Static IP addresses */
                if (oDNS != null && oDNS.Length > 1)
                {
                    // Two or more DNS entries are taken as a static DNS setup. RBStaticDNS has
                    // only a Click handler, so checking it here does not touch DetailsChanged.
                    this.RBStaticDNS.Checked = true;
                    this.TIP_PreferredDNS.IPAddress = oDNS[0];
                    this.TIP_AlternateDNS.IPAddress = oDNS[1];
                    this.TIP_PreferredDNS.Enabled = true;
                    this.TIP_AlternateDNS.Enabled = true;
                }
                else if (oDNS != null && oDNS.Length > 0)
                {
                    // With exactly one entry, only the preferred box gets a value; the alternate
                    // box keeps its designer value.
                    this.TIP_PreferredDNS.IPAddress = oDNS[0];
                    this.TIP_PreferredDNS.Enabled = true;
                    this.TIP_AlternateDNS.Enabled = true;
                }
                else
                {
                    // With no DNS entries, automatic DNS is selected and both DNS boxes are
                    // locked.
                    this.RBAutoDNS.Checked = true;
                    this.TIP_PreferredDNS.Enabled = false;
                    this.TIP_AlternateDNS.Enabled = false;
                }
            }
            catch (Exception)
            {
                this.GBDNSServer.Enabled = false;
                this.GBIPAddress.Enabled = false;
            }

            /* Re-initilise the 'Details Changed' flag so they prev state is remembered on writing out to the Parameters File */
            ClassGlobal.CurrentSystemParameters.DetailsChanged = false;
        }

        /// <summary>
        /// Saves the network adapter settings.
        /// </summary>
        private void SaveNetworkAdapterSettings()
        {
            /* Save, just set the DNS - get the 'first' network adapter - which is normnal 'Local Area Connection' */
            ArrayList nics = WMIHelper.GetNICNames();

            /* Setting IP Settings back to DHCP */
            if (this.RBAutoIPAddress.Checked)
            {
                // Only the IP radio buttons decide the path; the DNS radio buttons are not read
                // anywhere in this method.
                WMIHelper.SetDHCP(nics[0].ToString());
            }
            else if (this.RBStaticIPAddress.Checked)
            {
                /* Setting IP Settings back to Static */
                WMIHelper.SetIP(nics[0].ToString(), this.TIP_IPAddress.IPAddress, this.TIP_SubnetMask.IPAddress, this.TIP_Gateway.IPAddress, this.TIP_PreferredDNS.IPAddress + "," + this.TIP_AlternateDNS.IPAddress);
            }
        }

        /// <summary>
        /// Handles the Paint event of the FrmEthernetComms control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PaintEventArgs"/> instance containing the event data.</param>
        private void FrmEthernetComms_Paint(object sender, PaintEventArgs e)
        {
            // The gradient runs at 45 degrees across the whole client area, from FirstShade to
            // SecondShade.
            LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, this.FirstShade, this.SecondShade, 45, true);
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }

        /// <summary>
        /// Handles the Click event of the BtnNext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            // DetailsChanged is the shared flag set by every edit handler on this form; when it is
            // false, navigation skips the prompt entirely.
            if (ClassGlobal.CurrentSystemParameters.DetailsChanged)
            {
                var messageBox = new FrmCustomMessageBox(
                    this.rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture),
                    this.rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture),
                    FrmCustomMessageBox.ButtonType.YesNo);

                /* Change the Yes/No labels */
                messageBox.BtnNo.Text = this.rm2.GetString("BtnNoText", ClassGlobal.Culture);
                messageBox.BtnYes.Text = this.rm2.GetString("BtnYesText", ClassGlobal.Culture);
                messageBox.ShowDialog();

                // Only a Yes result saves; any other result goes straight on to the next form with
                // the edits unsaved.
                if (messageBox.Result == FrmCustomMessageBox.MBResult.Yes)
                {
                    /* Save the parameters */
                    this.CommitSystemParams();

                    /* Must commit or these settings will be lost at the next shutdown!! */
                    ClassEWF.CommitToDisk();

                    /* Need to call this else when carry out checks with machine enabled values are incorrect */
                    ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();

                    // DoExitWin runs only after the parameters are saved and committed to disk; if
                    // it returns, control still falls through to open the next form.
                    ClassShutdown.DoExitWin(true, true);
                }
            }

            // The next form is shown before this one is disposed, so a window is always on screen
            // during the switch.
            FrmRS232Comms next = new FrmRS232Comms();
            next.Show();
            this.Dispose();
        }

        /// <summary>
        /// Handles the Click event of the BtnMenu control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnMenu_Click(object sender, EventArgs e)
        {
            // Same unsaved-changes prompt as BtnNext_Click, but the target is the main menu.
            if (ClassGlobal.CurrentSystemParameters.DetailsChanged)
            {
                var messageBox = new FrmCustomMessageBox(
                    this.rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture),
                    this.rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture),
                    FrmCustomMessageBox.ButtonType.YesNo);

                /* Change the Yes/No labels */
                messageBox.BtnNo.Text = this.rm2.GetString("BtnNoText", ClassGlobal.Culture);
                messageBox.BtnYes.Text = this.rm2.GetString("BtnYesText", ClassGlobal.Culture);
                messageBox.ShowDialog();

                // This path calls LoadSystemParamsMetric before CommitToDisk; BtnNext_Click calls
                // them the other way round.
                if (messageBox.Result == FrmCustomMessageBox.MBResult.Yes)
                {
                    /* Save the parameters */
                    this.CommitSystemParams();

                    /* Need to call this else when carry out checks with machine enabled values are incorrect */
                    ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();

                    /* Must commit or these settings will be lost at the next shutdown!! */
                    ClassEWF.CommitToDisk();

                    ClassShutdown.DoExitWin(true, true);
                }
            }

            // The main menu opens whether or not the prompt was shown or accepted.
            FrmMainMenu menu = new FrmMainMenu();
            menu.Show();
            this.Dispose();
        }

        /// <summary>
        /// Handles the Click event of the BtnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Save does nothing unless some edit handler has set DetailsChanged. The save itself
            // still goes through the Yes/No prompt.
            if (ClassGlobal.CurrentSystemParameters.DetailsChanged)
            {
                var messageBox = new FrmCustomMessageBox(
                    this.rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture),
                    this.rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture),
                    FrmCustomMessageBox.ButtonType.YesNo);

                /* Change the Yes/No labels */
                messageBox.BtnNo.Text = this.rm2.GetString("BtnNoText", ClassGlobal.Culture);
                messageBox.BtnYes.Text = this.rm2.GetString("BtnYesText", ClassGlobal.Culture);
                messageBox.ShowDialog();

                if (messageBox.Result == FrmCustomMessageBox.MBResult.Yes)
                {
                    /* Save the parameters */
                    this.CommitSystemParams();

                    /* Need to call this else when carry out checks with machine enabled values are incorrect */
                    ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();

                    /* Must commit or these settings will be lost at the next shutdown!! */
                    ClassEWF.CommitToDisk();

                    // DoExitWin runs last, after the file is written and committed; the form stays
                    // open if it returns.
                    ClassShutdown.DoExitWin(true, true);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the TBRemoteSupportServer control.
        /// Bring up an 'TouchScreenControls.FullKeyboard' form wihch handles all the text entry.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TBRemoteSupportServer_Click(object sender, EventArgs e)
        {
            // The flag is set before the keyboard opens, so simply touching the box counts as a
            // change, even if the text is left the same.
            ClassGlobal.CurrentSystemParameters.DetailsChanged = true;
            FullKeyboard keybrd = new FullKeyboard(this.TBRemoteSupportServer, this, ClassGlobal.Culture);
            keybrd.ShowDialog();

            // The length cap is applied after the modal keyboard closes; a 300-character entry is
            // cut to its first 255 characters.
            if (this.TBRemoteSupportServer.Text.Length > 255)
            {
                this.TBRemoteSupportServer.Text = this.TBRemoteSupportServer.Text.Substring(0, 255);
            }
        }

        /// <summary>
        /// Handles the Click event of the TBContactTelNo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TBContactTelNo_Click(object sender, EventArgs e)
        {
            // As with the server box, touching the field marks the details as changed before any
            // text is entered.
            ClassGlobal.CurrentSystemParameters.DetailsChanged = true;
            FullKeyboard keybrd = new FullKeyboard(this.TBContactTelNo, this, ClassGlobal.Culture);
            keybrd.ShowDialog();

            // This cap is 50 characters, for example a 64-character entry keeps only its first 50.
            if (this.TBContactTelNo.Text.Length > 50)
            {
                this.TBContactTelNo.Text = this.TBContactTelNo.Text.Substring(0, 50);
            }
        }

        /// <summary>
        /// Method to save the current value of the ethernet systems parameters.
        /// </summary>
        private void CommitSystemParams()
        {
            /* Save the Network Adapter Settings */
            this.SaveNetworkAdapterSettings();

            // The adapter is written first; if that WMI call throws, the exception leaves this
            // method before the parameters file is saved.
            this.SystemParams.RemoteSupportConnection = this.TBRemoteSupportServer.Text;
            this.SystemParams.RemoteSupportTelephoneNumber = this.TBContactTelNo.Text;

            // The saved cursor value comes from the checkbox state, not from the SystemParams
            // value that CHBEnableCursor_Click toggles.
            if (this.CHBEnableCursor.Checked)
            {
                this.SystemParams.EnableCursor = true;
            }
            else
            {
                this.SystemParams.EnableCursor = false;
            }

            /* Finally, save to the file */
            this.SystemParams.SaveParams();

            /* Reset the Details Changed here */
            ClassGlobal.CurrentSystemParameters.DetailsChanged = false;

            // Clearing DetailsChanged before this reload means a later navigation click will not
            // prompt again for the same edits.
            ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();
        }

        /// <summary>
        /// Handles the Click event of the CHBEnableCursor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CHBEnableCursor_Click(object sender, EventArgs e)
        {
            // The cursor is shown or hidden at once, before any save; only CommitSystemParams
            // persists it.
            ClassGlobal.CurrentSystemParameters.DetailsChanged = true;

            // The toggle flips this form's SystemParams copy rather than reading the checkbox.
            this.SystemParams.EnableCursor = !this.SystemParams.EnableCursor;

            if (this.SystemParams.EnableCursor)
            {
                System.Windows.Forms.Cursor.Show();
            }
            else
            {
                System.Windows.Forms.Cursor.Hide();
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnRemoteSupport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnRemoteSupport_Click(object sender, EventArgs e)
        {
            // The static flag, not the button text, decides whether this click starts or stops a
            // session.
            if (!ClassRemoteSupport.RemoteSupportConnectionOpen)
            {
                /* VNC Server is not running. We need to start it */
                if (!this.BWRunRemoteSupport.IsBusy)
                {
                    // The IsBusy guard stops a second RunWorkerAsync while a start is still in
                    // progress, which BackgroundWorker would reject with an exception.
                    this.BWRunRemoteSupport.RunWorkerAsync();
                }

                // The label switches at once, while RemoteSupportConnectionOpen is set only later
                // by the worker, about five seconds after the click.
                this.BtnRemoteSupport.Text = this.rm.GetString("BtnRemoteSupportTextB", ClassGlobal.Culture);

                /* Start the timer used to shutdown the connection after DEFAULTWAITTIME minutes */
                ClassRemoteSupport.StartRemoteSupportKillTimer();
            }
            else
            {
                /* VNC Server is running. We need to kill it */
                try
                {
                    // winvnc is passed -kill through the command-line helper. If this throws, the
                    // timer stop below is skipped, but the finally block still runs.
                    ClassCommandLine.ExecuteCommandAsync("\"C:\\Program Files\\UltraVNC\\winvnc.exe\" -kill");

                    /* Stop the timer used to shutdown the connection after DEFAULTWAITTIME minutes */
                    ClassRemoteSupport.StopRemoteSupportKillTimer();
                }
                finally
                {
                    // The finally block always clears the flag and restores the label, even when
                    // the kill command throws.
                    ClassRemoteSupport.RemoteSupportConnectionOpen = false;
                    this.BtnRemoteSupport.Text = this.rm.GetString("BtnRemoteSupportTextA", ClassGlobal.Culture);
                }
            }
        }

        /// <summary>
        /// Handles the DoWork event of the BWRunRemoteSupport control.
        /// This method runs asyncronously so that the form remains responsive whilst the process
        /// is being started.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
        private void BWRunRemoteSupport_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a worker thread and touches no controls; it passes all state back only
            // through the static RemoteSupportConnectionOpen flag.
            try
            {
                /* Run winvnc as an app first, then connect it to the remote support server */
                ClassCommandLine.ExecuteCommandAsync("\"C:\\Program Files\\UltraVNC\\winvnc.exe\" -run");
                // Waits five seconds between the -run and -connect commands to winvnc.
                Thread.Sleep(5000);

                // The server is read from the global parameters, not from TBRemoteSupportServer or
                // this form's SystemParams, so an unsaved edit in the textbox is not used.
                string connection = ClassGlobal.CurrentSystemParameters.RemoteSupportConnection;
                // Only letters, digits, dot, colon, underscore and hyphen pass. A value like
                // name:5500 is accepted, while any space, quote or ampersand rejects it before it
                // reaches the command line.
                if (connection == null || !Regex.IsMatch(connection, @"^[A-Za-z0-9.:_\-]+$"))
                {
                    // Returning here leaves the flag false even though winvnc -run was already
                    // issued.
                    return;
                }

                // The serial number becomes the reconnect id, and the checked server string
                // follows -connect.
                ClassCommandLine.ExecuteCommandAsync("\"C:\\Program Files\\UltraVNC\\winvnc.exe\" -autoreconnect id:" + Properties.Settings.Default.SerialNumber + " -connect " + connection);
                // The flag is set only after the connect command is issued; any exception before
                // this point is swallowed by the catch, leaving the flag false.
                ClassRemoteSupport.RemoteSupportConnectionOpen = true;
            }
            catch
            {
                /* Ignore if we are unable to start the VNC process. We will do this in the next try */
            }
        }

        /// <summary>
        /// This timer handles detection of the remote connection - and switches the button state/test accordingly.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RemoteConnectionDetectTimer_Tick(object sender, EventArgs e)
        {
            /* Detect exiting of the remote connection */
            if (ClassRemoteSupport.RemoteSupportConnectionOpen && this.BtnRemoteSupport.Text != this.rm.GetString("BtnRemoteSupportTextB", ClassGlobal.Culture))
            {
                this.BtnRemoteSupport.Text = this.rm.GetString("BtnRemoteSupportTextB", ClassGlobal.Culture);
            }
            else if (!ClassRemoteSupport.RemoteSupportConnectionOpen && !this.BWRunRemoteSupport.IsBusy && this.BtnRemoteSupport.Text != this.rm.GetString("BtnRemoteSupportTextA", ClassGlobal.Culture))
            {
                this.BtnRemoteSupport.Text = this.rm.GetString("BtnRemoteSupportTextA", ClassGlobal.Culture);
            }
        }

        /// <summary>
        /// Handles events when any of the <see cref="TouchScreenControls.TouchIPAddress"/>
        /// controls are clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void TIP_IPAddress_Click(object sender, EventArgs e)
        {
            // Shared by all five TouchIPAddress boxes and both DNS radio buttons, as wired in the
            // designer. Any touch marks the details changed even if no value is edited.
            ClassGlobal.CurrentSystemParameters.DetailsChanged = true;
        }

        /// <summary>
        /// Handles the Click event of the RBAutoIPAddress control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RBAutoIPAddress_Click(object sender, EventArgs e)
        {
            /* Used the Click event here and not the CheckedChanged event, else this isn't triggered. See below for handling of CheckedChanged. */
        }

        /// <summary>
        /// Handles the CheckedChanged event of the RBStaticIPAddress control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RBStaticIPAddress_CheckedChanged(object sender, EventArgs e)
        {
            // Switching between the two IP radio buttons raises CheckedChanged on both of them.
            // Each handler acts only for the button that became checked, so this one enables the
            // boxes and RBAutoIPAddress_CheckedChanged disables them.
            if (this.RBStaticIPAddress.Checked)
            {
                this.TIP_IPAddress.Enabled = true;
                this.TIP_Gateway.Enabled = true;
                this.TIP_SubnetMask.Enabled = true;
            }

            // The flag is set on every change, including programmatic ones such as the Checked
            // assignment in FrmEthernetComms_Load.
            ClassGlobal.CurrentSystemParameters.DetailsChanged = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the RBAutoIPAddress control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RBAutoIPAddress_CheckedChanged(object sender, EventArgs e)
        {
            // This locks the three address boxes; the DNS boxes are left as they are.
            if (this.RBAutoIPAddress.Checked)
            {
                this.TIP_IPAddress.Enabled = false;
                this.TIP_Gateway.Enabled = false;
                this.TIP_SubnetMask.Enabled = false;
            }

            // Like the static handler, this runs for both checking and unchecking, so one switch
            // sets the flag twice.
            ClassGlobal.CurrentSystemParameters.DetailsChanged = true;
        }
    }
}
