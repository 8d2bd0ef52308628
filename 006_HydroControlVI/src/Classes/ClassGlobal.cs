/*
 * Holds application-wide state as static members: the sensor and HydroLink objects, recipe, system
 * parameters, user, comms ports, the HC06IO hardware object, and flags that forms read and write.
 * The static constructor builds HC06IO before any other member is used. InitialiseObjects must
 * then run once to open the serial port, create the sensor and HydroLink objects, set analogue
 * scaling and clear alarms. The firewall helpers go through GetFirewallManager and
 * GetCurrentProfile. AddPort and AddApplication check IsPortEnabled or IsApplicationEnabled first,
 * so repeat calls add nothing. The other helpers convert water amounts and units by WaterMode,
 * move UI updates onto the owning thread, and read resx entries.
 */
using System;
using System.Text;
using System.Windows.Forms;
using HardwareClass;
using SensorClass;
using HydroLinkProtocol;
using System.IO.Ports;
using System.IO;
using System.Management;
using System.Globalization;
using Microsoft.Win32;
using System.Collections;
using System.Resources;
using System.Reflection;
using NetFwTypeLib;
using System.Runtime.InteropServices;
using System.Data;

namespace Hydro_Control_VI.Classes
{
    public static class ClassGlobal
    {
        #region - Declarations  -

        /// <summary>
        /// These delegate types let the thread-marshalling helpers below pass themselves to
        /// Control.Invoke, so the same method runs again on the control's own thread.
        /// </summary>
        private delegate void SetTextCallback(Control ThisControl, string Text); 
        private delegate void SetValueCallback(ProgressBar ThisControl, int ValueToSet);
        private delegate void CallFormCallBack(Forms.Common_Controls.FrmCustomMessageBox FormToCall, Form FromForm);        

        // Resourcemanager(s) for retrieving stored strings depending on typeof form
        static ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmMain.LanguageStrings", Assembly.GetExecutingAssembly());
        static ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());

        // Objects declared at product startup:
        static SensorClass.Sensor mixersensor;
        static HydroLinkProtocol.HydroLink mixerhydrolink;
        static ClassRecipe currentrecipe = new ClassRecipe();                   // Created at startup
        static ClassSystemParameters currentsystemparameters = new ClassSystemParameters();   // Created at startup and modified whenever necessary
        static ClassSensorTemporaryVariables sensortemporaryvariables = new ClassSensorTemporaryVariables();
        public static Int32 CommError { get; set; }

        public static ClassRS232Comms rs232controlport = new ClassRS232Comms();
        public static ClassEthernetComms ethernetcontrolport = new ClassEthernetComms();
        /// <summary>
        /// Assigned in the static constructor, so it already exists when any other member of
        /// ClassGlobal is first touched.
        /// </summary>
        public static HardwareClass.HydroControl HC06IO;

        // Product Flags:
        static string filename;                                                 // Flags the application as to which recipe to load
        static bool updatecurrentrecipe;                                        // Flags the application as to whether the current recipe needs updating
        static CultureInfo culture = null;                                      // Flags the application as to which language strings to retrieve
        static bool virtualsetup;                                               // Flags the application as operating in normal mode or as a special instance controlled externally
        static int sensorreadattempts = 0;                                      // Limits the number of read requests sent to the liquid level and temperature sensors
        static bool inputsdisabled;                                             // Flags the application as being under remote control from another device
        static ClassUserAccount currentuser = new ClassUserAccount();           // Displays user information on forms
        public static int isShuttingDown = 0;                                   // Shutdown flag... uses 0 or 1 to prevent multiple shutdown threads from being issued
        /// <summary>
        /// Each field keeps the last good unscaled reading for the mode named in its suffix,
        /// separate from the general LastSuccessfulUnscaled.
        /// </summary>
        public static double LastSuccessfulUnscaled;                            // Used to maintain continuity of sensor readings on some forms if an error occurs        
        public static double LastSuccessfulUnscaledModeF;
        public static double LastSuccessfulUnscaledModeA;
        public static double LastSuccessfulUnscaledModeV;
        public static double LastSuccessfulUnscaledModeE;
        public static double LastSuccessfulUnscaledModeI;
        public static DataSet HC06DataSet = new DataSet("HC06DataSet");
        public static bool MixLogLoading = false;                               // Gives a visual prompt of loading progress in the mix log viewer
        public static bool IsArchiving = false;                                 // Flags when archive operation takes place

        #endregion

        #region - Properties -

        /// <summary>
        /// These properties are plain get/set wrappers over the static fields, so assigning one
        /// replaces the shared object for every caller at once.
        /// </summary>
        public static string FileName
        { get { return filename; } set { filename = value; } }

        public static CultureInfo Culture
        { get { return culture; } set { culture = value; } }

        public static ClassUserAccount CurrentUser
        { get { return currentuser; } set { currentuser = value; } }

        public static ClassRS232Comms RS232ControlPort
        { get { return rs232controlport; } set { rs232controlport = value; } }

        public static ClassEthernetComms EthernetControlPort
        { get { return ethernetcontrolport; } set { ethernetcontrolport = value; } }

        public static bool UpdateCurrentRecipe
        { get { return updatecurrentrecipe; } set { updatecurrentrecipe = value; } }

        public static SensorClass.Sensor MixerSensor
        { get { return mixersensor; } set { mixersensor = value; } }

        public static HydroLinkProtocol.HydroLink MixerHydroLink
        { get { return mixerhydrolink; } set { mixerhydrolink = value; } }

        public static ClassRecipe CurrentRecipe
        { get { return currentrecipe; } set { currentrecipe = value; } }

        public static ClassSystemParameters CurrentSystemParameters
        { get { return currentsystemparameters; } set { currentsystemparameters = value; } }

        public static ClassSensorTemporaryVariables SensorTemporaryVariables
        { get { return sensortemporaryvariables; } set { sensortemporaryvariables = value; } }

        public static bool VirtualSetup
        { get { return virtualsetup; } set { virtualsetup = value; } }

        public static int SensorReadAttempts
        { get { return sensorreadattempts; } set { sensorreadattempts = value; } }

        public static bool InputsDisabled
        { get { return inputsdisabled; } set { inputsdisabled = value; } }

        #endregion

        #region - Methods -

        /// <summary>
        /// Runs once, before the first use of ClassGlobal. It reads ProcessorNameString for the
        /// first processor from the local machine registry. If the name contains G-T16R, HC06IO is
        /// built with 768; any other name gives 1024.
        /// </summary>
        static ClassGlobal()
        {
            // Added to allow HC06 to run in non-touch environment native hardwware:
            RegistryKey Key = Registry.LocalMachine.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0");
            if (Key.GetValue("ProcessorNameString").ToString().IndexOf("G-T16R") > -1)
                HC06IO = new HardwareClass.HydroControl(768);
            else
                HC06IO = new HardwareClass.HydroControl(1024);
        }

        /// <summary>
        /// Must run once before the sensor, HydroLink or serial port are used, because MixerSensor
        /// and MixerHydroLink stay null until here.
        /// </summary>
        public static void InitialiseObjects()
        {
            // Reset remote support flag
            ClassRemoteSupport.RemoteSupportConnectionOpen = false;

            // Create the RS232 port and attach its listener
            rs232controlport.RS232Port = new SerialPort();
            rs232controlport.OpenSerial();
            // Received data is handed to the comms object's own SerialPortDataReceived, so parsing
            // happens in ClassRS232Comms rather than in this class.
            rs232controlport.RS232Port.DataReceived += new SerialDataReceivedEventHandler(RS232ControlPort.SerialPortDataReceived);

            // Create a new Hydrolink Object
            mixerhydrolink = new HydroLink();

            // Create the sensor object
            mixersensor = new Sensor();
            // One read of the filtered unscaled value and the resonator temperature is made here,
            // straight after construction and before any form polls the sensor.
            mixersensor.ReadFilteredUnscaled();
            mixersensor.ReadResonatorTemperature();

            // This replaces the instance made at field initialisation, so any reference a caller
            // took earlier no longer points at the shared object.
            sensortemporaryvariables = new ClassSensorTemporaryVariables();
            
            // Set water sensor scaling
            HC06IO.AnalogueIn2.ScaleHi = 80;
            HC06IO.AnalogueIn2.ScaleLo = 0;

            // Reset alarms on startup
            ClassAlarm.ResetAlarms();
        }

        #region - Firewall API -

        // Method for accessing FireWall API
        private static INetFwMgr GetFirewallManager()
        {
            // The manager comes from the NetFwTypeLib stand-in (Mono cannot create the COM
            // class by its ID, CLSIDFireWallManager). The as cast gives null
            // rather than throwing when the object lacks INetFwMgr, and that null is turned into
            // NotSupportedException.
            Type objectType = typeof(NetFwMgr);
            INetFwMgr manager = Activator.CreateInstance(objectType) as INetFwMgr;

            if (manager == null)
                throw new NotSupportedException("Could not load firewall manager");

            return manager;
        }

        // Method for getting the active firewall profile
        private static INetFwProfile GetCurrentProfile()
        {
            // Each call builds a new manager. Both COM failure types are rethrown as
            // NotSupportedException with the original kept as InnerException, so callers need to
            // catch only one type.
            try
            {
                return GetFirewallManager().LocalPolicy.CurrentProfile;
            }
            catch (COMException ex)
            {
                throw new NotSupportedException("Could not get the current profile (COMException)", ex);
            }
            catch (InvalidComObjectException ex)
            {
                throw new NotSupportedException("Could not get the current profile (InvalidComObjectException)", ex);
            }
        }

        // Check if a port is configured for the application
        public static bool IsPortEnabled(int portNumber, NET_FW_IP_PROTOCOL_ protocol)
        {
            // The profile lookup sits outside the try, so its NotSupportedException reaches the
            // caller. A profile with no open-ports collection counts as not enabled.
            INetFwOpenPorts ports = GetCurrentProfile().GloballyOpenPorts;

            if (ports == null)
                return false;

            try
            {
                // A FileNotFoundException from the lookup is read as "no entry for this port and
                // protocol" and gives false. Any other exception passes to the caller.
                INetFwOpenPort port = ports.Item(portNumber, protocol);

                if (port == null)
                    return false;
            }
            catch (System.IO.FileNotFoundException)
            {
                return false;
            }
            return true;
        }

        // Add a port to the globally open ports
        public static bool AddPort(string title, int portNumber, NET_FW_SCOPE_ scope, NET_FW_IP_PROTOCOL_ protocol, NET_FW_IP_VERSION_ ipversion)
        {
            // An empty title is rejected with ArgumentNullException, the same as a null one.
            if (string.IsNullOrEmpty(title))
                throw new ArgumentNullException("title");

            // A port and protocol pair that is already open is left alone and reported as true.
            // True therefore means the port is open, whether it was added now or was there before.
            if (!IsPortEnabled(portNumber, protocol))
            {
                // A new open-port object (the stand-in's, for ProgramIDOpenPort) is filled in.
                // It changes nothing until the Add below succeeds.
                Type objectType = typeof(NetFwOpenPort);
                INetFwOpenPort port = Activator.CreateInstance(objectType) as INetFwOpenPort;

                port.Name = title;
                port.Port = portNumber;
                port.Scope = scope;
                port.Protocol = protocol;
                port.IpVersion = ipversion;

                // Any exception while adding becomes a false return rather than reaching the
                // caller.
                try
                {
                    GetCurrentProfile().GloballyOpenPorts.Add(port);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        // Add application to authorised applications list
        public static bool AddApplication(string title, string applicationPath, NET_FW_SCOPE_ scope, NET_FW_IP_VERSION_ ipversion)
        {
            // Both arguments are rejected when empty as well as when null.
            if (string.IsNullOrEmpty(title))
                throw new ArgumentNullException("title");

            if (string.IsNullOrEmpty(applicationPath))
                throw new ArgumentNullException("applicationPath");

            // The entry is keyed by applicationPath, so an application already listed under
            // another title is not added again and returns true.
            if (!IsApplicationEnabled(applicationPath))
            {
                Type objectType = typeof(NetFwAuthorizedApplication);
                INetFwAuthorizedApplication app = Activator.CreateInstance(objectType) as INetFwAuthorizedApplication;

                app.Name = title;
                app.ProcessImageFileName = applicationPath;
                app.Scope = scope;
                app.IpVersion = ipversion;
                app.Enabled = true;

                try
                {
                    GetCurrentProfile().AuthorizedApplications.Add(app);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        // Check if an application is configured
        public static bool IsApplicationEnabled(string applicationPath)
        {
            // IsApplicationEnabled follows the same pattern as IsPortEnabled. A
            // FileNotFoundException from the lookup means not listed, and a NotSupportedException
            // from the profile passes to the caller.
            if (string.IsNullOrEmpty(applicationPath))
                throw new ArgumentNullException("applicationPath");

            try
            {
                INetFwAuthorizedApplication app = GetCurrentProfile().AuthorizedApplications.Item(applicationPath);

                if (app == null)
                    return false;
            }
            catch (System.IO.FileNotFoundException)
            {
                return false;
            }
            return true;
        }

        /* Private Declarations for Firewall API */
        private const string CLSIDFireWallManager = "{304CE942-6E39-40D8-943A-B913C40C9CD4}";
        private const string ProgramIDOpenPort = "HNetCfg.FWOpenPort";
        private const string ProgramIDAuthorizedApplication = "HNetCfg.FwAuthorizedApplication";

        #endregion

        // Convert hardware state to boolean
        public static bool ConvertHWStateToBool(HardwareClass.GenericHydroControl.hwState HardwareState)
        {
            // Any state other than Active maps to false.
            if (HardwareState == HardwareClass.GenericHydroControl.hwState.Active)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Converts a stored metric amount into the display unit chosen by WaterMode and
        /// LanguageUsed. Liquid amounts become gallons only under Imperial. Weight amounts go
        /// through the litres-to-pounds converter only under Imperial. Time amounts pass through
        /// unchanged, and any other mode returns 0. Example: Liquid mode with a non-Imperial
        /// language returns 10 for 10.
        /// </summary>
        public static float GetWaterFromMetric(float ThisAmount)
        {
            switch (CurrentSystemParameters.WaterMode)
            {
                case HC06Support.Enums.WaterModeType.Metered:
                    if (currentsystemparameters.LanguageUsed == HC06Support.Enums.Language.English_US) // Lanuage used
                        return Converters.NumericConverter.ConvertLitresToGallons(ThisAmount);
                    else
                        return ThisAmount;
                case HC06Support.Enums.WaterModeType.Timed:
                    return ThisAmount;
                case HC06Support.Enums.WaterModeType.Weighed:
                    if (currentsystemparameters.LanguageUsed == HC06Support.Enums.Language.English_US) 
                        return (float)Converters.NumericConverter.ConvertLitresToPounds(ThisAmount);
                    else
                        return ThisAmount;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The label depends only on WaterMode and Culture, not on LanguageUsed, and is read from
        /// rm2. A mode outside the three cases gives an empty string.
        /// </summary>
        public static string GetWaterUnit()
        {
            switch (CurrentSystemParameters.WaterMode)
            {
                case HC06Support.Enums.WaterModeType.Metered:
                    return rm2.GetString("LitresUnitText", Culture);
                case HC06Support.Enums.WaterModeType.Timed:
                    return rm2.GetString("SecondsUnitText", Culture);
                case HC06Support.Enums.WaterModeType.Weighed:
                    return rm2.GetString("WeightUnitText", Culture);
                default:
                    return "";
            }
        }
        // ----------------------------------------------------
        // Safe call methods for writing to labels and properties
        // Cross Thread issues post EAP update
        // ----------------------------------------------------

        public static void SetText(System.Windows.Forms.Control ThisControl, string Text)
        {
            // Called off the UI thread, this re-sends itself through Invoke, which blocks until
            // the control's thread has set Text. Every exception is swallowed, so a failure leaves
            // the text unchanged and is not reported.
            try
            {
                if (ThisControl.InvokeRequired)
                {
                    SetTextCallback d = new SetTextCallback(SetText);
                    ThisControl.Invoke(d, new object[] { ThisControl, Text });
                }
                else
                {
                    ThisControl.Text = Text;
                }
            }
            catch { }
        }

        /// <summary>
        /// Uses the same marshalling as SetText. A value outside the bar's Minimum to Maximum makes
        /// ProgressBar throw; the exception is swallowed and the old value stays.
        /// </summary>
        public static void SetValue(System.Windows.Forms.ProgressBar ThisControl, int ValueToSet)
        {
            try
            {
                if (ThisControl.InvokeRequired)
                {
                    SetValueCallback d = new SetValueCallback(SetValue);
                    ThisControl.Invoke(d, new object[] { ThisControl, ValueToSet });
                }
                else
                {
                    ThisControl.Value = ValueToSet;
                }
            }
            catch { }
        }


        /// <summary>
        /// Shows the box modeless, owned by FromForm, after moving onto FromForm's thread. The
        /// Invoke returns as soon as Show has displayed the box.
        /// </summary>
        public static void CallForm(Forms.Common_Controls.FrmCustomMessageBox FormToCall, Form FromForm)
        {
            try
            {
                if (FromForm.InvokeRequired)
                {
                    CallFormCallBack d = new CallFormCallBack(CallForm);
                    FromForm.Invoke(d, new object[] { FormToCall, FromForm });
                }
                else
                {
                    FormToCall.Show(FromForm);
                }
            }
            catch { }
        }

        /// <summary>
        /// Uses ShowDialog, so a worker thread calling this stays blocked inside Invoke until the
        /// user closes the box.
        /// </summary>
        public static void CallFormDialog(Forms.Common_Controls.FrmCustomMessageBox FormToCall, Form FromForm)
        {
            try
            {
                if (FromForm.InvokeRequired)
                {
                    CallFormCallBack d = new CallFormCallBack(CallFormDialog);
                    FromForm.Invoke(d, new object[] { FormToCall, FromForm });
                }
                else
                {
                    FormToCall.ShowDialog(FromForm);
                }
            }
            catch { }
        }

        // A special case for instance when the form must be shown during a minimized ALARM state
        public static void CallForm(Forms.Common_Controls.FrmCustomMessageBox FormToCall)
        {
            // The last entry in Application.OpenForms is used as the owner, and no marshalling is
            // done, so this must be called on the UI thread. With no forms open the index is -1,
            // and the exception is swallowed, so nothing is shown.
            try
            {
                FormToCall.ShowDialog(Application.OpenForms[Application.OpenForms.Count - 1]);
            }
            catch { }
        }

        public static string FormatTextNumber(string Entry, int DecimalPlaces)
        {
            try
            {
                // Parses with the current culture, rounds to DecimalPlaces, and formats back with
                // the current culture. Example: "3.14159" with 2 gives "3.14". Unparsable or empty
                // text gives "0".
                return Convert.ToString(Math.Round(Convert.ToDouble((Entry)), DecimalPlaces));
            }
            catch
            {
                return "0"; 
            }
        }

        // Function returns weight of water in scale taking account of tare weight
        public static double GetWaterAmount()
        {
            // Subtracts the empty calibration value from the raw loop value, scales the result by
            // full weight over the span between the full and empty calibration values, then rounds
            // to 2 places. Example: loop 500, full weight 100, full 900, empty 400 gives
            // (500 - 400) × 100 / 500 = 20. Equal full and empty values make
            // the divisor zero, and because the arithmetic is double this gives infinity or NaN
            // rather than an exception.
            return Math.Round(((Convert.ToDouble(HC06IO.WeighScale.LoopValue) - Convert.ToDouble(CurrentSystemParameters.WeighScaleEmptyAVal)) * (Convert.ToDouble(CurrentSystemParameters.WeighScaleFullWeight) / (Convert.ToDouble(CurrentSystemParameters.WeighScaleFullAVal) - Convert.ToDouble(CurrentSystemParameters.WeighScaleEmptyAVal)))),2);
        }

        //------------------------------------------------------------------------
        // Usefull routine for retrieving objects that were set at design time
        // i.e. set in the resource file
        //------------------------------------------------------------------------
        public static object RetrieveOS(string resxPathName, string Key)
        {
            // Reads every entry of the .resx file. It returns the value of the last entry whose
            // key matches Key exactly, case included, or null when none does.
            object Return = null;
            try
            {
                ResXResourceReader reader = new ResXResourceReader(resxPathName);
                foreach (DictionaryEntry thispair in reader)
                {
                    if (thispair.Key.ToString() == Key)
                    {
                        Return = thispair.Value;
                    }
                }
                reader.Close();
            }
            catch (ArgumentException e)
            {
                // Error, most probably file not found!
                MessageBox.Show("Source: " + e.Source + "Message: " + e.Message);
            }

            // Only ArgumentException is caught, and after the message it also yields null. Other
            // exceptions reach the caller.
            return Return;
        }

        #endregion
    }
}
