/*
 * Connects to one moisture sensor and runs every exchange with it from a single polling method
 * that a caller invokes repeatedly. ConnectSensor opens the serial channel, finds the first sensor
 * and stores it in ClassGlobal; SensorUpdate then reads the full configuration once, reads
 * moisture with retries each pass and raises the sensor fault alarm after repeated failures. Forms
 * ask for work by setting the static request flags. SensorUpdate and UpdateSensorConfiguration act
 * on those flags later in the same pass, clear most of them once done and report calibration and
 * firmware-upgrade results through static events. Writes to the sensor are held back while
 * ClassWaterControl is running.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using Hydro_Control_VI.Forms.Common_Controls;

using HC06Support;
using HydroLinkProtocol;
using SensorClass;

namespace Hydro_Control_VI.Classes
{
    /// <summary>
    /// All state is static, so the whole program shares one sensor link and one set of request
    /// flags. Every method runs on the caller's thread and blocks it during Thread.Sleep and sensor
    /// calls.
    /// </summary>
    public static class ClassSensorComms 
    {
        /// <summary>
        /// Raised from SensorUpdate once the sensor reports that an auto-calibration requested
        /// through AutoCalRequired has completed, after the new calibration data has been read
        /// back.
        /// </summary>
        public delegate void CalibrationSuccessDelegate();
        public static event CalibrationSuccessDelegate CalibrationSuccess;

        /// <summary>
        /// Raised from SensorUpdate when the calibrate command is rejected or the sensor reports a
        /// failed or unknown calibration status.
        /// </summary>
        public delegate void CalibrationFailedDelegate();
        public static event CalibrationFailedDelegate CalibrationFailed;

        /// <summary>
        /// The upgrade events are raised with a null sender and a MessageEventArgs holding
        /// "UpgradeSuccess" or "UpgradeFailed".
        /// </summary>
        public delegate void MessageEventHandler(object sender, MessageEventArgs args);
        public static event MessageEventHandler SensorUpgradeSuccess;
        public static event MessageEventHandler SensorUpgradeFailed;

        /// <summary>
        /// Raised once per firmware block written, with CurrentValue as a percentage and MaxValue
        /// always 100.
        /// </summary>
        public delegate void UpgradeProgressDelegate(int CurrentValue, int MaxValue);
        public static event UpgradeProgressDelegate SensorUpgradeProgress;
        
        /// <summary>
        /// These two fields are only filled by the static constructor and ConnectVirtualSensor.
        /// ConnectSensor and SensorUpdate use ClassGlobal.MixerHydroLink and
        /// ClassGlobal.MixerSensor instead.
        /// </summary>
        private static HydroLink mixerhydrolink;
        private static Sensor mixersensor;

        /// <summary>
        /// False until SensorUpdate has read the sensor's full configuration. It is set back to
        /// false by ConnectSensor, and by the loopback check when the sensor ID changes, so that
        /// the next pass reads the configuration again.
        /// </summary>
        private static bool configread;

        /// <summary>
        /// Request flags that callers set through the properties below. The write, calibration and
        /// average-reading flags are cleared once the matching work has run. The diagnostics,
        /// hardware-test and resonator flags are never cleared here, so that work repeats on every
        /// pass until the caller clears them.
        /// </summary>
        private static bool updatesensorconfig1;
        private static bool updatesensorconfig2;
        private static bool updatesensorconfig3;
        private static bool updatediagnostics;
        private static bool readaverageairreading;
        private static bool readaveragewaterreading;
        private static bool autocalrequired;
        private static bool hardwaretest;
        private static bool upgradesensor;
        private static int upgradeprogress;
        private static bool updateresonatorparams;

        /// <summary>
        /// The loopback identity check runs only while this is 0. Once nonzero, it counts up on
        /// each pass and wraps to 0 when it reaches 10.
        /// </summary>
        private static int firmwarecheck;

        /// <summary>
        /// Set true only after a successful network search in ConnectSensor. It is set false when
        /// that search fails or when reads have failed more than four times, and while false
        /// SensorUpdate skips the temperature reads.
        /// </summary>
        public static bool SensorConnected { get; set; }

        public static Sensor MixerSensor
        {
            get { return mixersensor; }
            set { mixersensor = value; }
        }

        public static HydroLink MixerHydroLink
        {
            get { return mixerhydrolink; }
            set { mixerhydrolink = value; }
        }

        /// <summary>
        /// Path of the firmware image that UpdateSensorConfiguration streams to the sensor when
        /// UpgradeSensor is set.
        /// </summary>
        public static string UpgradeFileName { get; set; }

        /// <summary>
        /// Write requests for three configuration groups. Each group is written only while
        /// ClassGlobal.SensorTemporaryVariables.WriteReady is true and water control is not
        /// running.
        /// </summary>
        public static bool UpdateSensorConfig1
        {
            get { return updatesensorconfig1; }
            set { updatesensorconfig1 = value; }
        }

        public static bool UpdateSensorConfig2
        {
            get { return updatesensorconfig2; }
            set { updatesensorconfig2 = value; }
        }

        public static bool UpdateSensorConfig3
        {
            get { return updatesensorconfig3; }
            set { updatesensorconfig3 = value; }
        }

        /// <summary>
        /// While set, every pass re-reads temperatures, hardware status and filtered unscaled
        /// values for display.
        /// </summary>
        public static bool UpdateDiagnostics
        {
            get { return updatediagnostics; }
            set { updatediagnostics = value; }
        }

        /// <summary>
        /// Each of the two average-reading requests makes the next SensorUpdate store a 15-sample
        /// average of resonator frequency and amplitude in the air or water fields of
        /// SensorTemporaryVariables. The flag is then cleared.
        /// </summary>
        public static bool ReadAverageAirReading
        {
            get { return readaverageairreading; }
            set { readaverageairreading = value; }
        }

        public static bool ReadAverageWaterReading
        {
            get { return readaveragewaterreading; }
            set { readaveragewaterreading = value; }
        }

        /// <summary>
        /// Starts an auto-calibration on the next SensorUpdate. That pass blocks while it polls the
        /// sensor for the result.
        /// </summary>
        public static bool AutoCalRequired
        {
            get { return autocalrequired; }
            set { autocalrequired = value; }
        }

        public static bool HardwareTest
        {
            get { return hardwaretest; }
            set { hardwaretest = value; }
        }

        /// <summary>
        /// Starts a firmware upload from UpgradeFileName on the next pass. The flag is cleared in a
        /// finally block, so each request makes one attempt whether it succeeds or fails.
        /// </summary>
        public static bool UpgradeSensor
        {
            get { return upgradesensor; }                   
            set { upgradesensor = value; }                 
        }

        public static int UpgradeProgress
        {
            get { return upgradeprogress; }                 
            set { upgradeprogress = value; }                 
        }

        /// <summary>
        /// While set, each pass parses the resonator parameter string into SensorTemporaryVariables
        /// and also reads the resonator graph and run time.
        /// </summary>
        public static bool UpdateResonatorParams
        {
            get { return updateresonatorparams; }
            set { updateresonatorparams = value; }
        }

        public static bool ConfigRead
        {
            get { return configread; }
            set { configread = value; }
        }


        /// <summary>
        /// Creates placeholder link and sensor objects so that MixerHydroLink and MixerSensor are
        /// not null before any connection is made.
        /// </summary>
        static ClassSensorComms()
        {

            mixerhydrolink = new HydroLink();
            mixersensor = new Sensor();

            updatesensorconfig1 = false;
            updatesensorconfig2 = false;

        }

        /// <summary>
        /// True while the internal virtual sensor is connected: SensorUpdate then reads the plant
        /// simulator's material instead of a sensor.
        /// </summary>
        private static bool internalvirtualsensor;

        /// <summary>
        /// Builds a network link to the local machine on port 23 and attaches a new Sensor with a
        /// 500 timeout. When External is false, the internal virtual sensor is connected instead.
        /// </summary>
        public static void ConnectVirtualSensor(bool External)
        {

            internalvirtualsensor = !External;
            if (External == false)
            {
                mixersensor = new Sensor();
                SensorConnected = true;
                ClassAlarm.ResetAlarms();
            }
            if (External == true)
            {
                mixerhydrolink = new HydroLink();
                mixerhydrolink.SetChannelType(HydroLink.IfaceType.htNet);
                // Resolves this machine's own host name and uses the first address returned. That
                // address may be IPv4 or IPv6, depending on how the machine is set up.
                IPHostEntry HostInfo = Dns.GetHostEntry(Dns.GetHostName());

                String Adapter = System.Convert.ToString(HostInfo.AddressList[0]) + ":" + "23";

                mixerhydrolink.OpenChannel(Adapter);

                mixersensor = new Sensor();
                mixersensor.Communications = mixerhydrolink;
                mixersensor.TimeOut = 500;
            }

            


        }

        /// <summary>
        /// Replaces the global serial link, searches it for a sensor and either installs the first
        /// sensor found or raises the sensor fault alarm. It resets SensorReadAttempts on both
        /// paths, so the retry count in SensorUpdate starts from zero.
        /// </summary>
        public static void ConnectSensor()
        {
            HydroLink.SensorInfo Info = new HydroLink.SensorInfo();
            internalvirtualsensor = false;
            
            // Closing the old channel first keeps the serial port from being held by the link that
            // is about to be replaced.
            if (ClassGlobal.MixerHydroLink.ChannelOpen)
            {
                ClassGlobal.MixerHydroLink.CloseChannel();
            }

            // Cleared so that the next SensorUpdate reads the full configuration of whichever
            // sensor is found.
            configread = false;

            ClassGlobal.MixerHydroLink = new HydroLink();
            ClassGlobal.MixerHydroLink.SetChannelType(HydroLink.IfaceType.htSerial);

            // The port name is fixed. If the port fails to open, a modal box shows the link's
            // error text, and the network search below still runs.
            HydroLink.HLSTATUS _tempvar = ClassGlobal.MixerHydroLink.OpenChannel("COM2");

            if (_tempvar != HydroLink.HLSTATUS.HL_SUCCESS)
            {
                FrmCustomMessageBox customMessageBox = new FrmCustomMessageBox("Serial Port Did not Open", ClassGlobal.MixerHydroLink.ErrorText, FrmCustomMessageBox.ButtonType.OK);
                customMessageBox.ShowDialog();
            }
            // The second argument to SearchNetwork is passed as true and the first sets 500 as the
            // search time. Anything other than HL_SUCCESS is treated as no sensor found.
            _tempvar = ClassGlobal.MixerHydroLink.SearchNetwork(500, true);
            if (_tempvar == HydroLink.HLSTATUS.HL_SUCCESS)
            {
                // Only the first sensor found is used, even if the search returns more than one.
                Info = ClassGlobal.MixerHydroLink.Sensors[0];
                // Supplies a fixed version string when the sensor reports none, so that the Sensor
                // constructor and the later firmware comparisons always get a non-null value.
                if (Info.FirmwareVersion == null)
                {
                    Info.FirmwareVersion = "V5.67";
                }
                // The new Sensor replaces the global one, so all later calls in this class go to
                // this address.
                ClassGlobal.MixerSensor = new Sensor(ClassGlobal.MixerHydroLink, Info.Address, Info.FirmwareVersion, Info.ProductType, 1000, 0);
                ClassAlarm.ResetAlarms();
                ClassGlobal.SensorReadAttempts = 0;
                
                // A water cycle that was running when the connection dropped continues once the
                // sensor is back.
                if (ClassWaterControl.Running)
                {
                    ClassWaterControl.ResumeCycle();
                }
                // Unlike the failure path, this path leaves configread false, so the next update
                // reads the full configuration.
                SensorConnected = true;
                
                
                
                
            }

            else
            {
                configread = false;
                if (ClassGlobal.MixerHydroLink.ChannelOpen)
                {
                    ClassGlobal.MixerHydroLink.CloseChannel();
                }
                // Raising the alarm here lets ClassAlarm report the missing sensor while
                // SensorConnected stays false.
                ClassAlarm.SensorFault = true;
                ClassGlobal.SensorReadAttempts = 0;
                SensorConnected = false;
                



            }
        }

        /// <summary>
        /// One polling pass, meant to be called repeatedly. Each pass either reads the full
        /// configuration or reads moisture with retries. It then runs any requested calibration and
        /// average readings, raises the calibration events and finishes with
        /// UpdateSensorConfiguration. Any exception in the pass raises the sensor fault alarm and
        /// resets the retry count.
        /// </summary>
        public static void SensorUpdate() 
        {
            double air_resonator_frequency = 0;
            double air_resonator_amplitude = 0;

            double water_resonator_frequency = 0;
            double water_resonator_amplitude = 0;           

            int i;

            bool calsuccess = false;
            bool calfail = false;

            try
            {
                // The internal virtual sensor reads the simulated material's dry value plus its
                // rise for each litre of water added this batch.
                if (internalvirtualsensor)
                {
                    ClassGlobal.LastSuccessfulUnscaled = ClassControlSystemSim.MaterialUS + ClassControlSystemSim.USPerLitre * ClassWaterControl.TotalWater;
                    ClassGlobal.SensorReadAttempts = 0;
                    return;
                }
                // A null firmware version means no usable sensor is installed, so the pass raises
                // the fault and does nothing else.
                if (ClassGlobal.MixerSensor.FirmwareVersion != null)
                {
                    // The full configuration is read only on a clean pass: not yet read, no failed
                    // reads pending and water control not running. Sensors that report the fixed
                    // version string never take this path. On such a pass no moisture value is
                    // read.
                    if ((ConfigRead == false && ClassGlobal.SensorReadAttempts == 0 && ClassWaterControl.Running == false) && (ClassGlobal.MixerSensor.FirmwareVersion != "HS1234 v5.67"))
                    {

                        // The loopback comes first, before the series of reads that fill the
                        // Sensor object's cached values used later, such as the calibration
                        // coefficients compared in UpdateSensorConfiguration.
                        ClassGlobal.MixerSensor.PrivateLoopback();
                        ClassGlobal.MixerSensor.ReadFirmwareChecksum();
                        ClassGlobal.MixerSensor.ReadCalibrationData();
                        ClassGlobal.MixerSensor.ReadCalibrationCoefficients();

                        ClassGlobal.MixerSensor.ReadConfigAveragingMode();

                        ClassGlobal.MixerSensor.ReadTemperatureCompensation();
                        ClassGlobal.MixerSensor.ReadSigProcConfiguration();
                        ClassGlobal.MixerSensor.ReadIOConfiguration();

                        ClassGlobal.MixerSensor.ReadSmoothTime();
                        ClassGlobal.MixerSensor.ReadDSPType();
                        ClassGlobal.MixerSensor.ReadPositiveSlew();
                        ClassGlobal.MixerSensor.ReadNegativeSlew();
                        ClassGlobal.MixerSensor.ReadInputUse();
                        ClassGlobal.MixerSensor.ReadIO2Use();
                        ClassGlobal.MixerSensor.ReadFilterInclude();

                        

                        ClassGlobal.MixerSensor.ReadOrbiterArmID();
                        ClassGlobal.MixerSensor.PrivateReadMinMaxTemp();
                        ClassGlobal.MixerSensor.ReadTemperatureCompensation();

                        ClassGlobal.MixerSensor.ReadConfigOrbArmType();
                        ClassGlobal.MixerSensor.ReadUnscaledType();
                        ClassGlobal.MixerSensor.ReadUnscaledType2();


               
                
                        // Set only after every read has returned. If one of them throws, the outer
                        // catch leaves this false and the read is tried again on a later clean
                        // pass.
                        configread = true;

                    }
                    else
                    {
                        if (firmwarecheck == 0)
                        {
                            if (ClassGlobal.SensorReadAttempts == 0)
                            {
                                // Saves the cached ID before the loopback, so that a different
                                // sensor answering on the link can be detected.
                                String sensorname = ClassGlobal.MixerSensor.ID;
                                try
                                {
                                    ClassGlobal.MixerSensor.PrivateLoopback();
                                    // A changed ID clears configread so that the next pass reads
                                    // the new sensor's configuration. Sensors reporting the fixed
                                    // version string or "-99" are excluded from that re-read.
                                    if ((sensorname != ClassGlobal.MixerSensor.ID) && (ClassGlobal.MixerSensor.FirmwareVersion != "HS1234 v5.67") && (ClassGlobal.MixerSensor.FirmwareVersion != "-99"))
                                    {
                                        configread = false;
                                    }
                                    else
                                    {
                                        configread = true;
                                    }
                                }
                                catch
                                {
                                    // A loopback that throws is treated as the same sensor, so a
                                    // failed check does not force a full configuration read.
                                    configread = true;
                                }
                            }

                            
                        }
                        else
                        {
                            // Reached only while firmwarecheck is nonzero. Once it wraps back to 0
                            // from 10, the check above runs again.
                            firmwarecheck++;
                            if (firmwarecheck >= 10)
                            {
                                firmwarecheck = 0;
                            }

                        }
                        // Multi-mode and mode-restricted sensors provide one filtered value for
                        // each mode. Other sensors provide a single FilteredUnscaled value.
                        if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
                        {
                            // Reads every mode in one call. A null result marks a failed read,
                            // and only then does the per-mode retry loop below run.
                            // On success all five mode values are stored, and the recipe's
                            // unscaled mode selects which of them becomes LastSuccessfulUnscaled.
                            if (ClassGlobal.MixerSensor.ReadAllUnscaledData() != null)
                            {
                                ClassGlobal.LastSuccessfulUnscaledModeF = ClassGlobal.MixerSensor.FilteredUnscaledModeF;
                                ClassGlobal.LastSuccessfulUnscaledModeA = ClassGlobal.MixerSensor.FilteredUnscaledModeA;
                                ClassGlobal.LastSuccessfulUnscaledModeV = ClassGlobal.MixerSensor.FilteredUnscaledModeV;
                                ClassGlobal.LastSuccessfulUnscaledModeE = ClassGlobal.MixerSensor.FilteredUnscaledModeE;
                                ClassGlobal.LastSuccessfulUnscaledModeI = ClassGlobal.MixerSensor.FilteredUnscaledModeI;

                                // Mode -1 and mode 0 both select mode F. For any value outside -1
                                // to 4, LastSuccessfulUnscaled keeps its previous value.
                                switch (ClassGlobal.CurrentRecipe.RecipeUnscaledMode)
                                {
                                    case -1:
                                        ClassGlobal.LastSuccessfulUnscaled = ClassGlobal.MixerSensor.FilteredUnscaledModeF;
                                        break;

                                    case 0:
                                        ClassGlobal.LastSuccessfulUnscaled = ClassGlobal.MixerSensor.FilteredUnscaledModeF;
                                        break;

                                    case 1:
                                        ClassGlobal.LastSuccessfulUnscaled = ClassGlobal.MixerSensor.FilteredUnscaledModeA;
                                        break;

                                    case 2:
                                        ClassGlobal.LastSuccessfulUnscaled = ClassGlobal.MixerSensor.FilteredUnscaledModeV;
                                        break;

                                    case 3:
                                        ClassGlobal.LastSuccessfulUnscaled = ClassGlobal.MixerSensor.FilteredUnscaledModeE;
                                        break;

                                    case 4:
                                        ClassGlobal.LastSuccessfulUnscaled = ClassGlobal.MixerSensor.FilteredUnscaledModeI;
                                        break;
                                }
                                // Resets the retry count only after a successful read.
                                ClassGlobal.SensorReadAttempts = 0;
                            }
                            else
                            {

                                // Up to four retries, each adding one to SensorReadAttempts and
                                // CommError. If all four fail, the count has gone up by 4, which
                                // alone does not pass the limit of 4 below.
                                for (i = 0; i < 4; i++)
                                {
                                    ClassGlobal.MixerSensor.ReadFilteredUnscaled();
                                    if (ClassGlobal.MixerSensor.FilteredUnscaled != -99)
                                    {
                                        ClassGlobal.LastSuccessfulUnscaledModeF = ClassGlobal.MixerSensor.FilteredUnscaledModeF;
                                        ClassGlobal.LastSuccessfulUnscaledModeA = ClassGlobal.MixerSensor.FilteredUnscaledModeA;
                                        ClassGlobal.LastSuccessfulUnscaledModeV = ClassGlobal.MixerSensor.FilteredUnscaledModeV;
                                        ClassGlobal.LastSuccessfulUnscaledModeE = ClassGlobal.MixerSensor.FilteredUnscaledModeE;
                                        ClassGlobal.LastSuccessfulUnscaledModeI = ClassGlobal.MixerSensor.FilteredUnscaledModeI;
                                        
                                        
                                        // Unlike the first switch, this one has no case for -1, so
                                        // for that mode LastSuccessfulUnscaled keeps its previous
                                        // value on a retry.
                                        switch(ClassGlobal.CurrentRecipe.RecipeUnscaledMode)
                                        {
                                            case 0 :


                                                ClassGlobal.LastSuccessfulUnscaled = ClassGlobal.MixerSensor.FilteredUnscaledModeF;
                                                break;

                                            case 1:


                                                ClassGlobal.LastSuccessfulUnscaled = ClassGlobal.MixerSensor.FilteredUnscaledModeA;
                                                break;

                                            case 2:


                                                ClassGlobal.LastSuccessfulUnscaled = ClassGlobal.MixerSensor.FilteredUnscaledModeV;
                                                break;

                                            case 3:


                                                ClassGlobal.LastSuccessfulUnscaled = ClassGlobal.MixerSensor.FilteredUnscaledModeE;
                                                break;

                                            case 4:
                                                ClassGlobal.LastSuccessfulUnscaled = ClassGlobal.MixerSensor.FilteredUnscaledModeI;
                                                break;

                                        }
                                        ClassGlobal.SensorReadAttempts = 0;
                                     
                                        break;
                                    }
                                    else
                                    {
                                        // For example, one pass with every read failing leaves the
                                        // count at 4 with no alarm. A second pass that also fails
                                        // takes it to 8, which raises the fault below.
                                        ClassGlobal.SensorReadAttempts += 1;
                                        ClassGlobal.CommError +=1;
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Single-mode path, with the same retry pattern as above: one read,
                            // then up to four more if the result is -99.
                            ClassGlobal.MixerSensor.ReadFilteredUnscaled();
                            if (ClassGlobal.MixerSensor.FilteredUnscaled != -99)
                            {
                                ClassGlobal.LastSuccessfulUnscaled = ClassGlobal.MixerSensor.FilteredUnscaled;
                                ClassGlobal.SensorReadAttempts = 0; 
                            }
                            else
                            {
                                for (i = 0; i < 4; i++)
                                {
                                    ClassGlobal.MixerSensor.ReadFilteredUnscaled();
                                    if (ClassGlobal.MixerSensor.FilteredUnscaled != -99)
                                    {
                                        ClassGlobal.LastSuccessfulUnscaled = ClassGlobal.MixerSensor.FilteredUnscaled;
                                        ClassGlobal.SensorReadAttempts = 0; 
                                        break;
                                    }
                                    else
                                    {
                                        ClassGlobal.SensorReadAttempts += 1;
                                        ClassGlobal.CommError +=1;
                                    }
                                }
                            }


                        }

                        // A fault sets LastSuccessfulUnscaled to -99 and SensorConnected to false,
                        // and resets the count. Later passes do not read moisture again in that
                        // state unless ConnectSensor is called.
                        if (ClassGlobal.SensorReadAttempts > 4)
                        {
                            ClassAlarm.SensorFault = true;
                            ClassGlobal.SensorReadAttempts = 0; 
                            // Set to the same -99 the sensor uses for a failed read, so anything
                            // that uses LastSuccessfulUnscaled can tell there is no valid value.
                            ClassGlobal.LastSuccessfulUnscaled = -99;
                            SensorConnected = false;

                        }
                        //Sensor still connected so update all other parameters

                        if ((SensorConnected) && (ClassGlobal.SensorReadAttempts == 0))
                        {
                            ClassGlobal.MixerSensor.ReadResonatorTemperature();
                            // Only these four custom configurations have a material temperature
                            // input to read.
                            if ((ClassGlobal.MixerSensor.CustomConfigs == Sensor.SensorConfig.RMMIB) || (ClassGlobal.MixerSensor.CustomConfigs == Sensor.SensorConfig.AMMIB)
                                || (ClassGlobal.MixerSensor.CustomConfigs == Sensor.SensorConfig.RMFMFM) || (ClassGlobal.MixerSensor.CustomConfigs == Sensor.SensorConfig.AMFMFM))
                            {
                                ClassGlobal.MixerSensor.ReadMaterialTemperature();
                                // A -99 temperature counts as a communication error but does not
                                // add to SensorReadAttempts, so it cannot raise the sensor fault.
                                if (ClassGlobal.MixerSensor.MaterialTemperature == -99)
                                {
                                    ClassGlobal.CommError++;
                                }
                                
                            }

                            if (ClassGlobal.MixerSensor.ResonatorTemperature == -99)
                            {
                                ClassGlobal.CommError++;
                            }
                        
                        }

                    }
                    // Cleared before the calibrate command is sent, so a failing or throwing
                    // attempt is not repeated on the next pass.
                    if (autocalrequired)
                    {
                        autocalrequired = false;


                        // If the calibrate command is not accepted, the failure is reported
                        // straight away without polling.
                        if (ClassGlobal.MixerSensor.ActionCalibrate() == Sensor.HS_STATUS.HS_SUCCESS)
                        {
                            bool status = true;

                            calsuccess = false;
                            calfail = false;
                            //Delay 
                            Thread.Sleep(100);
                        
                            // Polls the status every 100 ms. "1" means success and re-reads the
                            // calibration data, "2" means failure, and "3" keeps the loop waiting.
                            // A "-99" read error also waits, but the fourth one ends polling as a
                            // failure, so a sensor that stops answering cannot hold the pass.
                            int readerrors = 0;
                            while (status)
                            {
                                
                                switch (ClassGlobal.MixerSensor.ActionCalibrateStatus())
                                {
                                    
                                    case "1":
                                        calsuccess = true;
                                        ClassGlobal.MixerSensor.ReadCalibrationData();
                                        status = false;
                                        break;

                                    case "2":
                                        calfail = true;
                                        status = false;
                                        break;

                                    case "3":
                                        Thread.Sleep(100);
                                        break;

                                    case "-99":
                                        if (++readerrors >= 4)
                                        {
                                            status = false;
                                            calfail = true;
                                        }
                                        Thread.Sleep(100);
                                        break;
                                    // Any other status string ends polling as a failure.
                                    default:
                                        status = false;
                                        calfail = true;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            calfail = true;
                        }
                    }

                    // The averaging below takes 15 sensor exchanges and completes within this
                    // pass.
                    if (readaverageairreading)
                    {
                        // The ref locals start at 0 and receive the averages. Only the fields in
                        // SensorTemporaryVariables keep them after the pass.
                        ReadAvFreqAmp(ref air_resonator_frequency, ref air_resonator_amplitude);
                    
                        ClassGlobal.SensorTemporaryVariables.NewAirFreqReading = air_resonator_frequency;
                        ClassGlobal.SensorTemporaryVariables.NewAirAmpReading = air_resonator_amplitude;
                    
                        readaverageairreading = false;
                     
                   
                    
                    }


                    if (readaveragewaterreading)
                    {
                        ReadAvFreqAmp(ref water_resonator_frequency, ref water_resonator_amplitude);
                        ClassGlobal.SensorTemporaryVariables.NewWaterFreqReading = water_resonator_frequency;
                        ClassGlobal.SensorTemporaryVariables.NewWaterAmpReading = water_resonator_amplitude;
                    
                        readaveragewaterreading = false;
                     
                    }

                    // Events are raised on the polling thread, after the average readings and
                    // before the configuration writes.
                    if (calsuccess)
                    {
                        calsuccess = false;
                        if (CalibrationSuccess != null)
                        {
                            CalibrationSuccess();
                            
                        }
                    }

                    if (calfail)
                    {
                        calfail = false;
                        if (CalibrationFailed != null)
                        {
                            CalibrationFailed();
                        }
                    }

                    // Called on every pass that has a firmware version, including the one that
                    // reads the full configuration.
                    UpdateSensorConfiguration();
                }
                else
                {
                    // A sensor with no firmware version gets the fault alarm. The retry count is
                    // reset so that a later pass does not start with a backlog of failures.
                    ClassAlarm.SensorFault = true;
                    ClassGlobal.SensorReadAttempts = 0;
                }
            }
            catch
            {
                // Any exception in the pass, from a sensor call or an event handler, ends up here.
                // The remaining steps, including UpdateSensorConfiguration, are skipped.
                ClassAlarm.SensorFault = true;
            	ClassGlobal.SensorReadAttempts = 0;
            }
        }


        /// <summary>
        /// Averages 15 readings of resonator frequency and amplitude. Each reading's parameter
        /// string is split on single spaces and its non-empty tokens are packed to the front of
        /// freqamp. Token 0 is summed as frequency and token 2 as amplitude.
        /// </summary>
        private static void ReadAvFreqAmp(ref double Freq, ref double Amp)
        {
            int i, j;
            // For example, 15 frequency readings that sum to 18000 give an average of 1200.
            const int maxcount = 15;
            double F = 0;
            double A = 0;

            // Reused for every sample. Tokens are overwritten from index 0 each time, so a shorter
            // reply can leave tokens from the previous sample after its own.
            string[] freqamp = new string[10];
            for (i = 0; i < maxcount; i++)
            {
                // Repeated spaces yield empty tokens. For example, "1200  30 450" splits into
                // "1200", "", "30" and "450".
                string[] resparams = ClassGlobal.MixerSensor.PrivateResonatorParameters().Split(System.Convert.ToChar(" "));
                j = 0;
                // Packs the non-empty tokens. In the example this gives "1200", "30" and "450", so
                // frequency is 1200 and amplitude is 450.
                for (int k = 0; k < resparams.Length; k++)
                {
                    if (resparams[k] != "")
                    {
                        freqamp[j] = resparams[k];
                        j++;
                    }
                }

                F += System.Convert.ToDouble(freqamp[0], System.Globalization.CultureInfo.InvariantCulture);
                A += System.Convert.ToDouble(freqamp[2], System.Globalization.CultureInfo.InvariantCulture);
            }

            Freq = F / maxcount;
            Amp = A / maxcount;
        }

        /// <summary>
        /// Carries out the write, diagnostic, upgrade and resonator requests, then keeps the
        /// sensor's calibration coefficients matching the current recipe. Nothing is done while
        /// water control is running.
        /// </summary>
        private static void UpdateSensorConfiguration()
        {

            int a = 0;
            int b = 0; ;
            Sensor.HS_STATUS result = Sensor.HS_STATUS.HS_SUCCESS; ;
  
            // Blocking writes, commits to flash and firmware uploads are all held off during a
            // water cycle.
            if (ClassWaterControl.Running == false)
            {
                // Group 1 clears WriteReady when it finishes. If group 2 or 3 is also pending, it
                // waits for WriteReady to be set again on a later pass.
                if ((updatesensorconfig1 == true) && (ClassGlobal.SensorTemporaryVariables.WriteReady))
                {
                    try
                    {
                        // A failure here is shown to the user, and the remaining group 1 writes
                        // still run.
                        result = ClassGlobal.MixerSensor.PrivateSetStation(ClassGlobal.MixerSensor.ID, ClassGlobal.SensorTemporaryVariables.Node,ClassGlobal.SensorTemporaryVariables.SensorName);
                    }
                    catch(System.Exception exm)
                    {
                        FrmCustomMessageBox customMessageBox = new FrmCustomMessageBox("Sensor Write Failed", exm.Message , FrmCustomMessageBox.ButtonType.OK);
                        ClassGlobal.CallForm(customMessageBox);

                    }                    
                    // The loopback is sent before the output and averaging settings are written.
                    ClassGlobal.MixerSensor.PrivateLoopback();
                    ClassGlobal.MixerSensor.WriteConfigOutputType(ClassGlobal.SensorTemporaryVariables.OutputType);
                    ClassGlobal.MixerSensor.WriteConfigOutputVariable(ClassGlobal.SensorTemporaryVariables.OutputVariable1);
                    ClassGlobal.MixerSensor.WriteConfigOutput2Variable(ClassGlobal.SensorTemporaryVariables.OutputVariable2);
                    ClassGlobal.MixerSensor.WriteOutputHighMoisture(ClassGlobal.SensorTemporaryVariables.AnalogueOutputHigh);
                    ClassGlobal.MixerSensor.WriteOutputLowMoisture(ClassGlobal.SensorTemporaryVariables.AnalogueOutputLow);
                    ClassGlobal.MixerSensor.WriteAverageHoldDelay(ClassGlobal.SensorTemporaryVariables.AverageHoldDelay);
                    ClassGlobal.MixerSensor.WriteConfigAveragingMode(ClassGlobal.SensorTemporaryVariables.AveragingMode);
                    ClassGlobal.MixerSensor.WriteAverageIncludeHigh(ClassGlobal.SensorTemporaryVariables.AveragingMoistureHigh);
                    ClassGlobal.MixerSensor.WriteAverageIncludeLow(ClassGlobal.SensorTemporaryVariables.AveragingMoistureLow);
                    ClassGlobal.MixerSensor.WriteUnscaledIncludeHigh(ClassGlobal.SensorTemporaryVariables.AveragingUnscaledHigh);
                    ClassGlobal.MixerSensor.WriteUnscaledIncludeLow(ClassGlobal.SensorTemporaryVariables.AveragingUnscaledLow);
                    // Each group ends by committing to flash, so its new values are stored in the
                    // sensor's flash.
                    ClassGlobal.MixerSensor.ActionCommitToFlash();

                    ClassGlobal.SensorTemporaryVariables.WriteReady = false;
                    updatesensorconfig1 = false;
                    
                    
                }

                // FliteringTime is converted with Convert.ToInt16, which throws for values outside
                // the 16-bit range. SensorUpdate catches that exception.
                if ((updatesensorconfig2 == true) && (ClassGlobal.SensorTemporaryVariables.WriteReady))
                {
                    ClassGlobal.MixerSensor.WriteSmoothTime(System.Convert.ToInt16(ClassGlobal.SensorTemporaryVariables.FliteringTime));
                    ClassGlobal.MixerSensor.WriteDSPType(ClassGlobal.SensorTemporaryVariables.DSPFilter);
                    ClassGlobal.MixerSensor.WritePositiveSlew(ClassGlobal.SensorTemporaryVariables.SlewRatePositive);
                    ClassGlobal.MixerSensor.WriteNegativeSlew(ClassGlobal.SensorTemporaryVariables.SlewRateNegative);
                    result = ClassGlobal.MixerSensor.WriteInputUse(ClassGlobal.SensorTemporaryVariables.Input1Use);
                    ClassGlobal.MixerSensor.WriteIO2Use(ClassGlobal.SensorTemporaryVariables.Input2Use);
                    ClassGlobal.MixerSensor.WriteFilterInclude(ClassGlobal.SensorTemporaryVariables.FilterInclude);
                    ClassGlobal.MixerSensor.WriteConfigMaterialTempHighAlarm(ClassGlobal.SensorTemporaryVariables.MaterialTemperatureHighAlarm);
                    ClassGlobal.MixerSensor.WriteConfigMaterialTempLowAlarm(ClassGlobal.SensorTemporaryVariables.MaterialTemperatureLowAlarm);
                    ClassGlobal.MixerSensor.ActionCommitToFlash();

                    ClassGlobal.SensorTemporaryVariables.WriteReady = false;
                    updatesensorconfig2 = false;
                    
                    

                }

                // Writes the air and water calibration points, the coefficient set and the
                // unscaled types. Unlike groups 1 and 2, this group clears only its own flag and
                // leaves WriteReady as it is.
                if ((updatesensorconfig3 == true) && (ClassGlobal.SensorTemporaryVariables.WriteReady))
                {
                    ClassGlobal.MixerSensor.WriteAmplitudeAirCalibration(ClassGlobal.SensorTemporaryVariables.AmplitudeAirCalibration);
                    ClassGlobal.MixerSensor.WriteFrequencyAirCalibration(ClassGlobal.SensorTemporaryVariables.FrequencyAirCalibration);
                    ClassGlobal.MixerSensor.WriteAmplitudeWaterCalibration(ClassGlobal.SensorTemporaryVariables.AmplitudeWaterCalibration);
                    ClassGlobal.MixerSensor.WriteFrequencyWaterCalibration(ClassGlobal.SensorTemporaryVariables.FrequencyWaterCalibration);


                    ClassGlobal.MixerSensor.WriteConfigOrbArmType(ClassGlobal.SensorTemporaryVariables.ConfigOrbArmType);
                    ClassGlobal.MixerSensor.WriteElectronicsFrequencyCoefficient(ClassGlobal.SensorTemporaryVariables.ElectronicsFrequencyCoefficient);
                    ClassGlobal.MixerSensor.WriteElectronicsAmplitudeCoefficient(ClassGlobal.SensorTemporaryVariables.ElectronicsAmplitudeCoefficient);
                    ClassGlobal.MixerSensor.WriteResonatorFrequencyCoefficient(ClassGlobal.SensorTemporaryVariables.ResonatorFrequencyCoefficient);
                    ClassGlobal.MixerSensor.WriteResonatorAmplitudeCoefficient(ClassGlobal.SensorTemporaryVariables.ResonatorAmplitudeCoefficient);
                    ClassGlobal.MixerSensor.WriteMaterialFrequencyCoefficient(ClassGlobal.SensorTemporaryVariables.MaterialFrequencyCoefficient);
                    ClassGlobal.MixerSensor.WriteMaterialAmplitudeCoefficient(ClassGlobal.SensorTemporaryVariables.MaterialAmplitudeCoefficient);
                    ClassGlobal.MixerSensor.WriteUnscaledType(System.Convert.ToInt32(ClassGlobal.SensorTemporaryVariables.UnscaledType));
                    ClassGlobal.MixerSensor.WriteUnscaledType2(System.Convert.ToInt32(ClassGlobal.SensorTemporaryVariables.UnscaledType2));

                    ClassGlobal.MixerSensor.ActionCommitToFlash();
                    updatesensorconfig3 = false;
                }

                // Values read here stay in the Sensor object for display. They are read again on
                // every pass while the flag stays set.
                if (updatediagnostics)
                {
                    ClassGlobal.MixerSensor.ReadElectronicsTemperature();
                    ClassGlobal.MixerSensor.ReadMaterialTemperature();
                    ClassGlobal.MixerSensor.ReadResonatorTemperature();
                    ClassGlobal.MixerSensor.PrivateReadHardwareStatus();
                    ClassGlobal.MixerSensor.ReadFilteredUnscaled();
                }

                // Runs the hardware diagnostic, then drives both DAC loops to the values held in
                // SensorTemporaryVariables.
                if (hardwaretest)
                {
                    ClassGlobal.MixerSensor.PrivateHardwareDiagnostic();
                    ClassGlobal.MixerSensor.WriteDACLoop1(ClassGlobal.SensorTemporaryVariables.DACLoop1Value);
                    ClassGlobal.MixerSensor.WriteDACLoop2(ClassGlobal.SensorTemporaryVariables.DACLoop2Value);


                }
                // Streams the image in 128-byte blocks, retrying each block up to three times on
                // timeout only. It then sends the update-flash command and reports through the
                // upgrade events.
                if (upgradesensor)
                {
                    try
                    {
                        using (FileStream myFile = new FileStream(UpgradeFileName, FileMode.Open, FileAccess.Read))
                        {

                            int vBlockCurrent = 0;
                            int vCountReadModes = 0;
                            // The file length is cast to int, so images of 2 GB or more are not
                            // supported.
                            int length = (int)myFile.Length;

                            // The block count rounds up. For example, a 1000-byte file gives 8
                            // blocks, and the last holds 104 bytes followed by 24 zero bytes.
                            for (int i = 0; i < length; i = i + 128)
                            {
                                // A new buffer for each block, so whatever part of a short final
                                // block is not filled stays zero.
                                byte[] buffer = new byte[128];
                                myFile.Read(buffer, 0, 128);

                                string Message_Data_Line = string.Empty;

                                int j = 0;
                                // Each byte becomes one char with the same code, so the 128-byte
                                // block passes unchanged as a 128-character string.
                                while (j < buffer.Length)
                                {
                                    Message_Data_Line += Convert.ToChar(buffer[j++]);

                                }
                                // Only HS_TIMEOUT causes a retry. Any other result ends the loop;
                                // a failure counts as running out of retries, so the upload stops
                                // as it does after three timeouts.
                                do
                                {
                                    result = ClassGlobal.MixerSensor.PrivateWriteFlash(vBlockCurrent, Message_Data_Line);

                                    if (result != Sensor.HS_STATUS.HS_TIMEOUT)
                                    {
                                        if (result != Sensor.HS_STATUS.HS_SUCCESS) vCountReadModes = 3;
                                        break;
                                    }
                                    else
                                    {
                                        vCountReadModes++;
                                    }
                                }
                                while (vCountReadModes < 3);

                                // Three timeouts or a failure on one block stop the upload
                                // before the block index or progress moves on.
                                if (vCountReadModes >= 3)
                                {
                                    if (SensorUpgradeFailed != null)
                                    {
                                        SensorUpgradeFailed(null, new MessageEventArgs("UpgradeFailed"));
                                    }
                                    break;
                                }
                                else
                                {
                                    // The timeout count is per block, so it is reset after every
                                    // block that gets through.
                                    vCountReadModes = 0;
                                }

                                // Errors thrown by a progress handler are ignored, so a handler
                                // failure cannot stop the upload.
                                try
                                {
                                    if (SensorUpgradeProgress != null)
                                    {
                                        // Progress is block index times 100 divided by file length
                                        // over 128. For example, block 3 of a 1024-byte file gives
                                        // 300 / 8 = 37.5, which Convert.ToInt32 rounds to 38.
                                        double count = (Convert.ToDouble(vBlockCurrent * 100)) / Convert.ToDouble(length / 128);
                                        SensorUpgradeProgress(Convert.ToInt32((Convert.ToDouble(vBlockCurrent * 100) / (Convert.ToDouble(length)/128))), 100);
                                    }
                                }
                                catch
                                {

                                }

                                // Numbers the blocks from 0 in file order. PrivateWriteFlash uses
                                // this index as the block position.
                                vBlockCurrent++;
                            }

                            // A count below 3 means every block was written without running out of
                            // retries.
                            if (vCountReadModes < 3)
                            {
                                // Waits 2 seconds and reports success only if the update command
                                // succeeds; otherwise the upgrade is reported as failed.
                                if (ClassGlobal.MixerSensor.PrivateUpdateFlash("HANG ON EVERYBODY") == Sensor.HS_STATUS.HS_SUCCESS)
                                {
                                    System.Threading.Thread.Sleep(2000);
                                    if (SensorUpgradeSuccess != null)
                                    {
                                        SensorUpgradeSuccess(null, new MessageEventArgs("UpgradeSuccess"));
                                    }
                                }
                                else if (SensorUpgradeFailed != null)
                                {
                                    SensorUpgradeFailed(null, new MessageEventArgs("UpgradeFailed"));
                                }
                            }
                            else if (SensorUpgradeFailed != null)
                            {
                                SensorUpgradeFailed(null, new MessageEventArgs("UpgradeFailed"));
                            }
                        }
                    }
                    catch(Exception)
                    {
                        if (SensorUpgradeFailed != null)
                        {
                            SensorUpgradeFailed(null, new MessageEventArgs("UpgradeFailed"));
                        }
                    }
                    finally 
                    {
                        // Clearing the flag in finally means the upload is attempted once per
                        // request, even if it fails.
                        upgradesensor = false;
                    }
                }

                // Converts the resonator parameter string into display values in
                // SensorTemporaryVariables.
                if (updateresonatorparams)
                {
                    string[] resparams = ClassGlobal.MixerSensor.PrivateResonatorParameters().Split(System.Convert.ToChar(" "));
                    // The length tested is the number of raw tokens, empty ones included, before
                    // they are packed.
                    if (resparams.Length > 7)
                    {
                        // Packs the non-empty tokens into the front of the same array, with b
                        // tracking the next free slot.
                        for (a = 0; a < resparams.Length; a++)
                        {
                            if (resparams[a] != "")
                            {
                                resparams[b] = resparams[a];
                                b++;
                            }
                        }

                        // Token order after packing: uncompensated frequency, bandwidth,
                        // uncompensated amplitude, reference, electronics temperature, resonator
                        // temperature, then compensated frequency and amplitude.
                        ClassGlobal.SensorTemporaryVariables.UncompensatedFrequency = System.Convert.ToDouble(resparams[0], System.Globalization.CultureInfo.InvariantCulture);
                        ClassGlobal.SensorTemporaryVariables.UncompensatedAmplitude = System.Convert.ToDouble(resparams[2], System.Globalization.CultureInfo.InvariantCulture);
                        ClassGlobal.SensorTemporaryVariables.Bandwidth = System.Convert.ToDouble(resparams[1], System.Globalization.CultureInfo.InvariantCulture);
                        ClassGlobal.SensorTemporaryVariables.Reference = System.Convert.ToDouble(resparams[3], System.Globalization.CultureInfo.InvariantCulture);
                        ClassGlobal.SensorTemporaryVariables.ElectronicsTemperature = System.Convert.ToDouble(resparams[4], System.Globalization.CultureInfo.InvariantCulture);
                        ClassGlobal.SensorTemporaryVariables.ResonatorTemperature = System.Convert.ToDouble(resparams[5], System.Globalization.CultureInfo.InvariantCulture);
                        ClassGlobal.SensorTemporaryVariables.CompensatedFrequency = System.Convert.ToDouble(resparams[6], System.Globalization.CultureInfo.InvariantCulture);
                        ClassGlobal.SensorTemporaryVariables.CompensatedAmplitude = System.Convert.ToDouble(resparams[7], System.Globalization.CultureInfo.InvariantCulture);
                        ClassGlobal.SensorTemporaryVariables.ResonatorGraph = ClassGlobal.MixerSensor.PrivateResonatorGraph(0);
                        ClassGlobal.SensorTemporaryVariables.RunTime = ClassGlobal.MixerSensor.ReadRunTime();


                    }
                }


                // Sensors reporting this fixed ID are left out of the coefficient sync below.
                if (ClassGlobal.MixerSensor.ID != "12345678")
                {
                    // Preset recipes choose between two gain and offset pairs, depending on which
                    // side of SwitchCalPoint the latest unscaled reading falls.
                    if (ClassGlobal.CurrentRecipe.PresetType == true)
                    { 
                        // For example, with SwitchCalPoint at 50, a reading of 42 selects pair 1
                        // and a reading of 60 selects pair 2. After a sensor fault the reading is
                        // -99, which selects pair 1 whenever the switch point is above -99.
                        if (ClassGlobal.LastSuccessfulUnscaled < ClassGlobal.CurrentRecipe.SwitchCalPoint)
                        {
                           // Coefficients are written only when a cached value differs from the
                           // recipe, so an unchanged recipe causes no traffic to the sensor. Exact
                           // equality is used here.
                           if ((ClassGlobal.CurrentRecipe.MoistureGain1 != ClassGlobal.MixerSensor.CalibrationCoefficientB) || (ClassGlobal.CurrentRecipe.MoistureOffset1 != ClassGlobal.MixerSensor.CalibrationCoefficientC))
                            {
                                ClassGlobal.MixerSensor.WriteCalibrationCoefficientB((double)ClassGlobal.CurrentRecipe.MoistureGain1);
                                ClassGlobal.MixerSensor.WriteCalibrationCoefficientC((double)ClassGlobal.CurrentRecipe.MoistureOffset1);
                            } 
              
                         }
                         else
                         {
                             // The same exact comparison as for pair 1, using the upper pair.
                             if ((ClassGlobal.CurrentRecipe.MoistureGain2 != ClassGlobal.MixerSensor.CalibrationCoefficientB) || (ClassGlobal.CurrentRecipe.MoistureOffset2 != ClassGlobal.MixerSensor.CalibrationCoefficientC))
                             {
                                 ClassGlobal.MixerSensor.WriteCalibrationCoefficientB((double)ClassGlobal.CurrentRecipe.MoistureGain2);
                                 ClassGlobal.MixerSensor.WriteCalibrationCoefficientC((double)ClassGlobal.CurrentRecipe.MoistureOffset2);
                             } 
                             
                          
                         }
                   
                    }

                    else if (((ClassGlobal.MixerSensor.FirmwareVersion != "HS1234 v5.67") && (ClassGlobal.MixerSensor.FirmwareVersion != "-99")))
                    {
                        // The comparison is rounded to 4 decimals. For example, a recipe gain of
                        // 1.23456 and a sensor value of 1.23459 both round to 1.2346, so nothing
                        // is written.
                        if ((Math.Round((double)ClassGlobal.CurrentRecipe.MoistureGain1, 4) != Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientB, 4)) || (Math.Round((double)ClassGlobal.CurrentRecipe.MoistureOffset1, 4) != Math.Round(ClassGlobal.MixerSensor.CalibrationCoefficientC, 4)))
                        {
                            ClassGlobal.MixerSensor.WriteCalibrationCoefficientB((double)ClassGlobal.CurrentRecipe.MoistureGain1);
                            ClassGlobal.MixerSensor.WriteCalibrationCoefficientC((double)ClassGlobal.CurrentRecipe.MoistureOffset1);
                            // Reading the values back refreshes the cached coefficients, so a
                            // later pass compares against what the sensor actually holds.
                            ClassGlobal.MixerSensor.ReadCalibrationCoefficientB();
                            ClassGlobal.MixerSensor.ReadCalibrationCoefficientC();



                        }
                    }
                }

            }
        }


    }
}
