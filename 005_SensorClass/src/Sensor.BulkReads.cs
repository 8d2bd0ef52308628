/*
 * Groups the sensor's single-value reads into blocks for calibration, I/O, filtering, averaging,
 * firmware, Modbus and live data, each method issuing its reads strictly one after another. It
 * also parses the whitespace-separated replies of several bulk read commands into UnscaledData,
 * MoistureData and AutoTrackData objects, and mirrors every parsed number into the matching
 * instance field. UpgradeSensorFirmware locates one record in an upgrade file, streams it to flash
 * in 512 blocks of 128 bytes and polls the firmware details until the sensor answers again. It
 * reports progress and the final result through the FirmwareUpdateProgress and
 * SensorUpgradeComplete events. The static Get... methods turn stored setting codes into display
 * text from resource files for a given culture.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Resources;
using System.ServiceModel;

using SensorCommunication.Contracts;

namespace SensorClass
{
    public partial class Sensor
    {
        #region Read Methods
        /// <summary>
        /// In multi or restricted mode, one bulk read fills all eighteen mode-specific
        /// coefficients. The per-coefficient, SSD and input-use reads then run in every mode.
        /// Calibration type and rules are read only in multi or restricted mode.
        /// </summary>
        public void ReadCalibrationCoefficients()
        {
            //Calibration coefficients note we are never going to use 'normal' Mode
            //however we may test for movements on it to see if we need to switch
            //to multi mode.

            //Restricted Mode use single command with subset of parameters
            if (this.IsMultiMode || this.IsModeRestricted)
            {
                double valA;
                double valB;
                double valC;
                string strData;
                string[] values;
                // Command 319 answers with one whitespace-separated string holding all coefficient
                // sets at once.
                strData = ReadSensorString(319);
                // Splitting on runs of whitespace means that several spaces or tabs between values
                // still count as a single separator.
                values = System.Text.RegularExpressions.Regex.Split(strData, @"\s+");
                // If the reply has fewer than eighteen tokens, no coefficient field is touched and
                // the earlier values stay. Tokens beyond the eighteenth are ignored.
                if (values.Length >= 18)
                {
                    double.TryParse(values[0], out valA);
                    calibcoeffAModeF = valA;
                    double.TryParse(values[1], out valB);
                    calibcoeffBModeF = valB;
                    double.TryParse(values[2], out valC);
                    calibcoeffCModeF = valC;
                    double.TryParse(values[3], out valA);
                    calibcoeffAModeA = valA;
                    double.TryParse(values[4], out valB);
                    calibcoeffBModeA = valB;
                    double.TryParse(values[5], out valC);
                    calibcoeffCModeA = valC;
                    double.TryParse(values[6], out valA);
                    calibcoeffAModeV = valA;
                    double.TryParse(values[7], out valB);
                    calibcoeffBModeV = valB;
                    double.TryParse(values[8], out valC);
                    calibcoeffCModeV = valC;
                    double.TryParse(values[9], out valA);
                    calibcoeffAModeE = valA;
                    double.TryParse(values[10], out valB);
                    calibcoeffBModeE = valB;
                    double.TryParse(values[11], out valC);
                    calibcoeffCModeE = valC;
                    double.TryParse(values[12], out valA);
                    calibcoeffAModeI = valA;
                    double.TryParse(values[13], out valB);
                    calibcoeffBModeI = valB;
                    double.TryParse(values[14], out valC);
                    calibcoeffCModeI = valC;
                    // Tokens 15 to 17 fill the plain calibcoeffA/B/CMode fields, which have no
                    // mode suffix.
                    double.TryParse(values[15], out valA);
                    calibcoeffAMode = valA;
                    double.TryParse(values[16], out valB);
                    calibcoeffBMode = valB;
                    double.TryParse(values[17], out valC);
                    calibcoeffCMode = valC;
                }
            }

            // These three reads run whatever the mode, so they run after the bulk parse even when
            // that parse has just set the mode-specific fields.
            ReadCalibrationCoefficientA();
            ReadCalibrationCoefficientB();
            ReadCalibrationCoefficientC();

            //read SensorSpecificDeviceCoefficients
            ReadCalibrationSSD((int)SsdType.MoistureAndVelocity);

            //BRIX function
            if (this.CustomConfigs == SensorConfig.HT01 ||
                this.CustomConfigs == SensorConfig.HT02)
            {
                // The four BRIX coefficients exist only for the HT01 and HT02 custom
                // configurations and are not read for any other.
                ReadBRIXCoefficientA();
                ReadBRIXCoefficientB();
                ReadBRIXCoefficientC();
                ReadBRIXCoefficientD();
            }

            // Input use is read here and again in ReadIOConfiguration, so calling either method
            // refreshes it.
            ReadInputUse();

            //Read calibration set info
            if (this.IsMultiMode || this.IsModeRestricted)
            {
                // Calibration type and rules are tied to the same mode test as the bulk
                // coefficient read above.
                ReadConfigCalibrationType();
                ReadConfigCalibrationRules();
            }
        }

        /// <summary>
        /// Reads output type and variables, moisture output limits, both I/O use settings and the
        /// material temperature alarms, in that order.
        /// </summary>
        public void ReadIOConfiguration()
        {
            //read config data
            ReadConfigOutputType();
            ReadConfigOutputVariable();
            ReadConfigOutput2Variable();

            ReadOutputLowMoisture();
            ReadOutputHighMoisture();
            ReadInputUse();
            ReadIO2Use();

            ReadConfigMaterialTempLowAlarm();
            ReadConfigMaterialTempHighAlarm();
            ReadAlarmMode();
        }

        /// <summary>
        /// Reads the four air and water reference values, frequency first and then amplitude.
        /// </summary>
        public void ReadCalibrationData()
        {
            // read values for elements of calibration data form
            // by issuing the read member data command sequence
            ReadFrequencyAirCalibration();
            ReadFrequencyWaterCalibration();
            ReadAmplitudeAirCalibration();
            ReadAmplitudeWaterCalibration();
        }

        /// <summary>
        /// Sends the four air and water values currently held in this object. It fills them in with
        /// the matching Read... calls only if they have not been set in some other way.
        /// </summary>
        public void WriteCalibrationData()
        {
            // write values in our calibration data into the sensor
            WriteFrequencyAirCalibration(this.FrequencyAirCalibration);
            WriteFrequencyWaterCalibration(this.FrequencyWaterCalibration);
            WriteAmplitudeAirCalibration(this.AmplitudeAirCalibration);
            WriteAmplitudeWaterCalibration(this.AmplitudeWaterCalibration);

            // The event fires only after all four writes have been made, and it always carries
            // HS_SUCCESS. No result from the writes is checked here.
            if (this.AirWaterCalWritten != null)
                this.AirWaterCalWritten(this, HS_STATUS.HS_SUCCESS);
        }

        /// <summary>
        /// Reads offset, frequency coefficient and amplitude coefficient for each of the
        /// electronics, resonator and material temperatures.
        /// </summary>
        public void ReadTemperatureCompensation()
        {
            // temperature compensation frame members
            ReadElectronicsTemperatureOffset();
            ReadResonatorTemperatureOffset();
            ReadMaterialTemperatureOffset();
            ReadElectronicsFrequencyCoefficient();
            ReadResonatorFrequencyCoefficient();
            ReadMaterialFrequencyCoefficient();
            ReadElectronicsAmplitudeCoefficient();
            ReadResonatorAmplitudeCoefficient();
            ReadMaterialAmplitudeCoefficient();
        }

        /// <summary>
        /// ReadConfigAveragingMode is also called by ReadAveragingAndAutotrackSettings, so either
        /// method refreshes the averaging mode.
        /// </summary>
        public void ReadFilterSettings()
        {
            ReadUnscaledType();
            ReadUnscaledType2();
            ReadConfigAveragingMode();
            ReadSmoothTime();
            ReadPositiveSlew();
            ReadNegativeSlew();
            ReadDSPType();
            ReadFilterInclude();
        }

        /// <summary>
        /// Reads the hold delay, the averaging mode, the include limits for average and unscaled
        /// values, and the autotrack time and deviation threshold.
        /// </summary>
        public void ReadAveragingAndAutotrackSettings()
        {
            ReadAverageHoldDelay();
            ReadConfigAveragingMode();
            ReadAverageIncludeLow();
            ReadAverageIncludeHigh();
            ReadUnscaledIncludeLow();
            ReadUnscaledIncludeHigh();
            ReadAutotrackTime();
            ReadAutotrackDeviationThreshold();
        }

        /// <summary>
        /// Brings together the orbiter arm settings, the four air and water values and all nine
        /// temperature compensation values. It orders them by electronics, resonator and material
        /// rather than by kind of value.
        /// </summary>
        public void ReadSignalCalibrationSettings()
        {
            ReadConfigOrbArmType();
            ReadOrbiterArmID();

            ReadFrequencyWaterCalibration();
            ReadFrequencyAirCalibration();
            ReadAmplitudeWaterCalibration();
            ReadAmplitudeAirCalibration();

            ReadElectronicsTemperatureOffset();
            ReadElectronicsFrequencyCoefficient();
            ReadElectronicsAmplitudeCoefficient();

            ReadResonatorTemperatureOffset();
            ReadResonatorFrequencyCoefficient();
            ReadResonatorAmplitudeCoefficient();

            ReadMaterialTemperatureOffset();
            ReadMaterialFrequencyCoefficient();
            ReadMaterialAmplitudeCoefficient();
        }

        /// <summary>
        /// Covers much the same ground as ReadFilterSettings plus the averaging limits, but leaves
        /// out the averaging mode, filter include and the autotrack settings.
        /// </summary>
        public void ReadSigProcConfiguration()
        {
            ReadUnscaledType();
            ReadUnscaledType2();
            ReadSmoothTime();
            ReadPositiveSlew();
            ReadNegativeSlew();
            ReadDSPType();
            ReadAverageHoldDelay();
            ReadAverageIncludeHigh();
            ReadAverageIncludeLow();
            ReadUnscaledIncludeHigh();
            ReadUnscaledIncludeLow();
        }

        /// <summary>
        /// UpgradeSensorFirmware also calls this while it waits for the sensor to restart, and
        /// relies on it to refresh FirmwareVersion and FirmwareChecksum.
        /// </summary>
        public void ReadFirmwareDetails()
        {
            ReadSensorFirmwareVersion();
            ReadFirmwareChecksum();
            ReadSensorID();
            ReadCorruptCount();
            ReadFlashWrites();
        }

        /// <summary>
        /// Reads the secondary protocol, its address, baud rate and parity.
        /// </summary>
        public void ReadModbusSettings()
        {
            ReadConfigSecondaryProtocol();
            ReadConfigSecondaryProtocolAddress();
            ReadConfigSecondaryProtocolBaudRate();
            ReadConfigSecondaryProtocolParity();
        }

        /// <summary>
        /// Reads raw, filtered and averaged values, then the generic BRIX and strain outputs, then
        /// five temperatures. Each read is a separate request to the sensor.
        /// </summary>
        public void ReadLiveData()
        {
            // Do Raw..
            ReadRawUnscaled();
            ReadRawUnscaled2();
            ReadRawMoisture();

            // Do Filtered ..
            ReadFilteredUnscaled();
            ReadFilteredUnscaled2();
            ReadFilteredMoisture();

            // Do Average
            ReadAverageUnscaled();
            ReadAverageMoisture();

            // New generic outputs
            ReadBRIX();
            ReadStrain();

            // Temperatures
            ReadElectronicsTemperature();
            ReadResonatorTemperature();
            ReadMaterialTemperature();
            ReadMinimumTemperature();
            ReadMaximumTemperature();
        }

        public void ReadSelectedLiveData(bool FastTrend)
        {
            // LiveData decides which values to read from LiveDataRequired. This method always
            // passes Mode.Standard, so FastTrend is the only choice the caller makes.
            LiveData selectedData = new LiveData();
            selectedData.DataValues = LiveDataRequired;
            selectedData.UpdateSensorLiveData(this, FastTrend, Mode.Standard);

            // Listeners are told only after UpdateSensorLiveData has returned. If it throws, the
            // event is not raised.
            if (this.SensorLiveDataUpdated != null)
                this.SensorLiveDataUpdated();
        }

        /// <summary>
        /// Read Unscaled live data as string - convenience method for talking to client UI
        /// </summary>
        public string ReadAllUnscaledDataString()
        {
            string strUnscaledLiveData;
            // Returns the reply to command 321 unparsed. ReadAllUnscaledData parses the same
            // command.
            strUnscaledLiveData = ReadSensorString(321);
            return strUnscaledLiveData;
        }

        /// <summary>
        /// Read Unscaled live data, split string & parse into UnscaledData type - convenience method for talking to client UI
        /// </summary>
        public UnscaledData ReadAllUnscaledData()
        {
            // read all data for all modes - must always be carefull about numer of items returned
            string strUnscaledLiveData;
            // Sends a fresh request to the sensor; it does not reuse a reply from
            // ReadAllUnscaledDataString.
            strUnscaledLiveData = ReadSensorString(321);

            string[] values = System.Text.RegularExpressions.Regex.Split(strUnscaledLiveData, @"\s+");
            //does not matter if more params are there
            UnscaledData udata = new UnscaledData();
            // Needs at least nineteen tokens, which are fifteen mode values, three temperatures
            // and one status. A shorter reply gives null, and tokens after the nineteenth are
            // ignored.
            if (values.Length >= 19)
            {
                udata.RawUnscaledModeF = rawunscaledmodef = Convert.ToDouble(values[0], System.Globalization.CultureInfo.InvariantCulture);
                udata.FilteredUnscaledModeF = filteredunscaledmodef = Convert.ToDouble(values[1], System.Globalization.CultureInfo.InvariantCulture);
                udata.AverageUnscaledModeF = averageunscaledmodef = Convert.ToDouble(values[2], System.Globalization.CultureInfo.InvariantCulture);
                udata.RawUnscaledModeA = rawunscaledmodea = Convert.ToDouble(values[3], System.Globalization.CultureInfo.InvariantCulture);
                udata.FilteredUnscaledModeA = filteredunscaledmodea = Convert.ToDouble(values[4], System.Globalization.CultureInfo.InvariantCulture);
                udata.AverageUnscaledModeA = averageunscaledmodea = Convert.ToDouble(values[5], System.Globalization.CultureInfo.InvariantCulture);
                udata.RawUnscaledModeV = rawunscaledmodev = Convert.ToDouble(values[6], System.Globalization.CultureInfo.InvariantCulture);
                udata.FilteredUnscaledModeV = filteredunscaledmodev = Convert.ToDouble(values[7], System.Globalization.CultureInfo.InvariantCulture);
                udata.AverageUnscaledModeV = averageunscaledmodev = Convert.ToDouble(values[8], System.Globalization.CultureInfo.InvariantCulture);
                udata.RawUnscaledModeE = rawunscaledmodee = Convert.ToDouble(values[9], System.Globalization.CultureInfo.InvariantCulture);
                udata.FilteredUnscaledModeE = filteredunscaledmodee = Convert.ToDouble(values[10], System.Globalization.CultureInfo.InvariantCulture);
                udata.AverageUnscaledModeE = averageunscaledmodee = Convert.ToDouble(values[11], System.Globalization.CultureInfo.InvariantCulture);
                udata.RawUnscaledModeI = rawunscaledmodei = Convert.ToDouble(values[12], System.Globalization.CultureInfo.InvariantCulture);
                udata.FilteredUnscaledModeI = filteredunscaledmodei = Convert.ToDouble(values[13], System.Globalization.CultureInfo.InvariantCulture);
                udata.AverageUnscaledModeI = averageunscaledmodei = Convert.ToDouble(values[14], System.Globalization.CultureInfo.InvariantCulture);
                udata.ElectronicsTemperature = electemp = Convert.ToDouble(values[15], System.Globalization.CultureInfo.InvariantCulture);
                udata.ResonatorTemperature = restemp = Convert.ToDouble(values[16], System.Globalization.CultureInfo.InvariantCulture);
                udata.MaterialTemperature = mattemp = Convert.ToDouble(values[17], System.Globalization.CultureInfo.InvariantCulture);
                // The status is parsed as an integer and cached as that integer, while the object
                // gets it as a bool. For example, "0" gives false and "1" or "2" gives true.
                udata.AveragingStatus = Convert.ToBoolean(averagingstatus = Convert.ToInt32(values[18]));
            }
            else
            {
                // Null is returned only for a short reply; a malformed token throws instead.
                return null;
            }
            return udata;
        }

        /// <summary>
        /// Read Moisture live data as string - convenience method for talking to client UI
        /// </summary>
        public string ReadAllMoistureDataString()
        {
            string strMoistureLiveData;
            // Returns the reply to command 322 unparsed.
            strMoistureLiveData = ReadSensorString(322);
            return strMoistureLiveData;
        }

        /// <summary>
        /// Read Moisture live data, split string & parse into MoistureData type - convenience method for talking to client UI
        /// </summary>
        public MoistureData ReadAllMoistureData()
        {
            // read all data for all modes
            string strMoistureLiveData;
            // Uses the same nineteen-token layout as the unscaled reply, but from command 322 and
            // with moisture values.
            strMoistureLiveData = ReadSensorString(322);

            string[] values = System.Text.RegularExpressions.Regex.Split(strMoistureLiveData, @"\s+");
            //does not matter if more params are there
            MoistureData mdata = new MoistureData();
            if (values.Length >= 19)
            {
                // Tokens run raw, filtered, average for F, A, V, E and I. For example, token 9 is
                // the raw mode E moisture.
                mdata.RawMoistureModeF = rawmoisturemodef = Convert.ToDouble(values[0], System.Globalization.CultureInfo.InvariantCulture);
                mdata.FilteredMoistureModeF = filteredmoisturemodef = Convert.ToDouble(values[1], System.Globalization.CultureInfo.InvariantCulture);
                mdata.AverageMoistureModeF = averagemoisturemodef = Convert.ToDouble(values[2], System.Globalization.CultureInfo.InvariantCulture);
                mdata.RawMoistureModeA = rawmoisturemodea = Convert.ToDouble(values[3], System.Globalization.CultureInfo.InvariantCulture);
                mdata.FilteredMoistureModeA = filteredmoisturemodea = Convert.ToDouble(values[4], System.Globalization.CultureInfo.InvariantCulture);
                mdata.AverageMoistureModeA = averagemoisturemodea = Convert.ToDouble(values[5], System.Globalization.CultureInfo.InvariantCulture);
                mdata.RawMoistureModeV = rawmoisturemodev = Convert.ToDouble(values[6], System.Globalization.CultureInfo.InvariantCulture);
                mdata.FilteredMoistureModeV = filteredmoisturemodev = Convert.ToDouble(values[7], System.Globalization.CultureInfo.InvariantCulture);
                mdata.AverageMoistureModeV = averagemoisturemodev = Convert.ToDouble(values[8], System.Globalization.CultureInfo.InvariantCulture);
                mdata.RawMoistureModeE = rawmoisturemodee = Convert.ToDouble(values[9], System.Globalization.CultureInfo.InvariantCulture);
                mdata.FilteredMoistureModeE = filteredmoisturemodee = Convert.ToDouble(values[10], System.Globalization.CultureInfo.InvariantCulture);
                mdata.AverageMoistureModeE = averagemoisturemodee = Convert.ToDouble(values[11], System.Globalization.CultureInfo.InvariantCulture);
                mdata.RawMoistureModeI = rawmoisturemodei = Convert.ToDouble(values[12], System.Globalization.CultureInfo.InvariantCulture);
                mdata.FilteredMoistureModeI = filteredmoisturemodei = Convert.ToDouble(values[13], System.Globalization.CultureInfo.InvariantCulture);
                mdata.AverageMoistureModeI = averagemoisturemodei = Convert.ToDouble(values[14], System.Globalization.CultureInfo.InvariantCulture);
                // These three temperature tokens go to the same electemp, restemp and mattemp
                // fields that ReadAllUnscaledData writes, so whichever ran last wins.
                mdata.ElectronicsTemperature = electemp = Convert.ToDouble(values[15], System.Globalization.CultureInfo.InvariantCulture);
                mdata.ResonatorTemperature = restemp = Convert.ToDouble(values[16], System.Globalization.CultureInfo.InvariantCulture);
                mdata.MaterialTemperature = mattemp = Convert.ToDouble(values[17], System.Globalization.CultureInfo.InvariantCulture);
                // A non-zero integer token gives true, and the integer itself is cached in
                // averagingstatus.
                mdata.AveragingStatus = Convert.ToBoolean(averagingstatus = Convert.ToInt32(values[18]));
            }
            else
            {
                return null;
            }
            return mdata;
        }

        /// <summary>
        /// Read AutoTrack live data as string - convenience method for talking to client UI
        /// </summary>
        public string ReadAllAutoTrackDataString()
        {
            string strAutoTrackLiveData;
            // Returns the reply to command 325 unparsed.
            strAutoTrackLiveData = ReadSensorString(325);
            return strAutoTrackLiveData;
        }

        /// <summary>
        /// Read AutoTrack live data, split string & parse into AutoTrackData type - convenience method for talking to client UI
        /// </summary>
        public AutoTrackData ReadAllAutoTrackData()
        {
            // read all data for all modes
            string strAutoTrackLiveData;
            strAutoTrackLiveData = ReadSensorString(325);

            string[] values = System.Text.RegularExpressions.Regex.Split(strAutoTrackLiveData, @"\s+");
            //does not matter if more params are there
            AutoTrackData atData = new AutoTrackData();
            // The check demands at least nineteen tokens, but only tokens 0 to 13 are read below.
            if (values.Length >= 19)
            {
                // Each mode has a value token followed by a deviation token, in the order F, A, V,
                // E, I. For example, tokens 6 and 7 are the mode E pair.
                atData.AutoTrackValueModeF = autotrackvaluemodef = Convert.ToDouble(values[0], System.Globalization.CultureInfo.InvariantCulture);
                atData.AutoTrackDeviationModeF = autotrackdeviationmodef = Convert.ToDouble(values[1], System.Globalization.CultureInfo.InvariantCulture);
                atData.AutoTrackValueModeA = autotrackvaluemodea = Convert.ToDouble(values[2], System.Globalization.CultureInfo.InvariantCulture);
                atData.AutoTrackDeviationModeA = autotrackdeviationmodea = Convert.ToDouble(values[3], System.Globalization.CultureInfo.InvariantCulture);
                atData.AutoTrackValueModeV = autotrackvaluemodev = Convert.ToDouble(values[4], System.Globalization.CultureInfo.InvariantCulture);
                atData.AutoTrackDeviationModeV = autotrackdeviationmodev = Convert.ToDouble(values[5], System.Globalization.CultureInfo.InvariantCulture);
                atData.AutoTrackValueModeE = autotrackvaluemodee = Convert.ToDouble(values[6], System.Globalization.CultureInfo.InvariantCulture);
                atData.AutoTrackDeviationModeE = autotrackdeviationmodee = Convert.ToDouble(values[7], System.Globalization.CultureInfo.InvariantCulture);
                atData.AutoTrackValueModeI = autotrackvaluemodei = Convert.ToDouble(values[8], System.Globalization.CultureInfo.InvariantCulture);
                atData.AutoTrackDeviationModeI = autotrackdeviationmodei = Convert.ToDouble(values[9], System.Globalization.CultureInfo.InvariantCulture);
                // Here the temperatures are read with Convert.ToInt32, so a token such as "21.5"
                // throws FormatException.
                atData.ElectronicsTemperature = electemp = Convert.ToInt32(values[10]);
                atData.ResonatorTemperature = restemp = Convert.ToInt32(values[11]);
                atData.MaterialTemperature = mattemp = Convert.ToInt32(values[12]);
                // Token 13 is the autotrack status; any non-zero integer becomes true.
                atData.AutoTrackStatus = Convert.ToBoolean(autotrackstatus = Convert.ToInt32(values[13]));
            }
            else
            {
                return null;
            }
            return atData;
        }
        #endregion

        #region Upgrade Methods
        /// <summary>
        /// Every failure, whether a bad argument, a file error or a rejected flash write, ends in
        /// the catch. The caller therefore learns the result only through SensorUpgradeComplete and
        /// never through an exception.
        /// </summary>
        public void UpgradeSensorFirmware(object FileName)
        {
            System.IO.StreamReader sr = null;
            System.IO.FileStream fs = null;
            try
            {
                // The argument is an object and is cast here, so a non-string value throws
                // InvalidCastException inside the try and is reported as a failed upgrade.
                string strFileName = (string)FileName;

                Byte[] b = new Byte[1];
                System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding(true);
                // This first text pass only finds which record in the file matches the running
                // firmware. The data itself is read afterwards through a separate byte stream.
                sr = new System.IO.StreamReader(strFileName, utf8);

                //read to delimiter and test file version
                string line = "";
                int upgraderecords = 0;
                // Lines are scanned until one starts with the same six characters as
                // FirmwareVersion. The number after its last '#' is the record index, so a line
                // ending "#3" selects record 3.
                while ((upgraderecords == 0) && (line != "@"))
                {
                    line = sr.ReadLine();
                    // Reaching the end of the file, or a line shorter than six characters, makes
                    // Substring or ReadLine's null throw, which is reported as a failed upgrade.
                    if (line.Substring(0, 6) == FirmwareVersion.Substring(0, 6))
                    {
                        //get the number at the end
                        upgraderecords = Convert.ToInt32(line.Substring(line.LastIndexOf("#") + 1));
                    }
                }
                sr.Close();

                // The file is reopened as raw bytes so that exact byte offsets can be used past
                // the text header.
                fs = new System.IO.FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                // Bytes are read one at a time until the '@' delimiter. The two bytes after it are
                // then discarded, so the records begin just past that point.
                if (upgraderecords > 0)
                {
                    //drop past delimiter
                    while (b[0] != '@')
                    {
                        fs.Read(b, 0, 1);
                    }
                    fs.ReadByte();
                    fs.ReadByte();
                }

                // Each record before the chosen one is skipped as 65538 bytes. For example, record
                // 3 skips 2 × 65538 = 131076 bytes, and record 1 skips nothing.
                if (upgraderecords > 1)
                {
                    //skip the preceding records
                    byte[] skipdata = new byte[65538 * (upgraderecords - 1)];
                    fs.Read(skipdata, 0, skipdata.Length);
                }

                //read 128 bytes at a time from file
                byte[] filedata = new byte[128];
                string strFlashWrite = "";
                int i = 0;
                int retry;
                // Sends 512 blocks of 128 bytes, 65536 bytes in all, with i doubling as the flash
                // row index passed to PrivateWriteFlash.
                while (i < 512)
                {
                    strFlashWrite = "";
                    if (fs.Read(filedata, 0, 128) < 128)
                        throw new System.SystemException("Upgrade Failed.  File is too short");
                    for (int j = 0; j < filedata.Length; j++)
                    {
                        // Each byte becomes one char with the same code, 0 to 255, so the string
                        // carries the block byte for byte.
                        strFlashWrite += Convert.ToChar(filedata[j]).ToString();
                    }
                    // Each block gets up to three attempts. The third failure throws, which
                    // abandons the upgrade before PrivateUpdateFlash is ever called.
                    retry = 0;
                    while (true)
                    {
                        if (PrivateWriteFlash(i, strFlashWrite) == HS_STATUS.HS_SUCCESS)
                        {
                            break;
                        }
                        else
                        {
                            retry++;
                            if (retry >= 3)
                            {
                                //Spit the dummy
                                throw new System.SystemException("Upgrade Failed.  Data could not be sent");
                            }

                        }
                    }
                    i++;
                    // Integer percentage of blocks sent. After block 5 it is 500/512 = 0, after
                    // block 6 it is 1, and after block 512 it is 100.
                    if (this.FirmwareUpdateProgress != null)
                        this.FirmwareUpdateProgress(Convert.ToInt32((i * 100) / 512)); //uses %age of 512 rows
                }

                //ok so let's initiate the upgrade
                PrivateUpdateFlash("HANG ON EVERYBODY");
                // Polls the sensor about once a second. The loop ends when FirmwareVersion and
                // FirmwareChecksum both differ from "-99", or after ten failed polls.
                bool BootStatusOK = false;
                retry = 0;
                while (true)
                {
                    //initiate the upgrade procedure, then wait for the controller to tell us that it
                    //has started up correctly
                    ReadFirmwareDetails();
                    ReadFirmwareChecksum();
                    // Once retry reaches 10 the loop throws, so completion is reported as
                    // false if the values never changed.
                    if (this.FirmwareVersion != "-99" && this.FirmwareChecksum != "-99")
                    {
                        BootStatusOK = true;
                    }
                    else
                    {
                        retry++;
                        if (retry >= 10)
                            throw new System.SystemException("Upgrade Failed.  Sensor did not restart");
                        // The wait happens only between failed polls; a successful poll leaves
                        // straight away.
                        Thread.Sleep(1000);
                    }
                    if (BootStatusOK == true)
                        break;
                }

                // True is reported only after every block has been written and the polling loop
                // has ended.
                if (this.SensorUpgradeComplete != null)
                    this.SensorUpgradeComplete(true);



            }
            catch
            {
                // Any exception from the file, the cast or a flash write ends up here and is
                // reported as false; nothing is rethrown.
                if (this.SensorUpgradeComplete != null)
                    this.SensorUpgradeComplete(false);
            }
            finally
            {
                if (sr != null)
                    sr.Close();
                if (fs != null)
                    fs.Close();
            }
        }
        #endregion

        #region Resource/Localisation Methods

        //Fill material mode from multilanguage database
        static public string GetMeasurementModeStringExtention(int MeasurementMode, System.Globalization.CultureInfo RequiredCulture)
        {
            // Each call creates a new ResourceManager on the base name shown and looks up one key
            // for RequiredCulture. The ResourceManager falls back to the neutral resources when
            // the culture has no entry.
            string retStr;
            ResourceManager RM = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            switch (MeasurementMode)
            {
                // The Mode enum values used as cases must differ from one another, or this switch
                // would not compile.
                case (int)Mode.Standard://0
                    retStr = RM.GetString("StdModeText", RequiredCulture);
                    break;
                case (int)Mode.A:
                    retStr = RM.GetString("ModeAText", RequiredCulture);
                    break;
                case (int)Mode.V:
                    retStr = RM.GetString("ModeVText", RequiredCulture);
                    break;
                case (int)Mode.E:
                    retStr = RM.GetString("ModeEText", RequiredCulture);
                    break;
                case (int)Mode.I:
                    retStr = RM.GetString("ModeIText", RequiredCulture);
                    break;
                // Any code that is not a known Mode value returns an empty string rather than
                // throwing.
                default:
                    retStr = "";
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// Codes 0 and 1 map to the raw and filtered texts; anything else returns an empty string.
        /// </summary>
        static public string GetAveragingModeStringExtention(int AveragingMode, System.Globalization.CultureInfo RequiredCulture)
        {
            string retStr;
            ResourceManager RM = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            switch (AveragingMode)
            {
                case 0://raw
                    retStr = RM.GetString("RawText", RequiredCulture);
                    break;
                case 1://filtered
                    retStr = RM.GetString("FilteredText", RequiredCulture);
                    break;
                default:
                    retStr = "";
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// Codes 0 to 3 run from no slew limit to heavy; other codes return an empty string.
        /// </summary>
        static public string GetSlewRateStringExtension(int SlewRateValue, System.Globalization.CultureInfo RequiredCulture)
        {
            string retStr;
            ResourceManager RM = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            switch (SlewRateValue)
            {
                case 0:
                    retStr = RM.GetString("NoneText", RequiredCulture);
                    break;
                case 1:
                    retStr = RM.GetString("LightText", RequiredCulture);
                    break;
                case 2:
                    retStr = RM.GetString("MediumText", RequiredCulture);
                    break;
                case 3:
                    retStr = RM.GetString("HeavyText", RequiredCulture);
                    break;
                default:
                    retStr = "";
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// Codes 0 to 14 name the output variable. Every other code, including negative ones, falls
        /// to the default and returns the electronics temperature text.
        /// </summary>
        static public string GetOPConfigStringExtention(int OPConfigValue, System.Globalization.CultureInfo RequiredCulture)
        {
            string retStr;
            ResourceManager RM = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            // comparing sensor config
            switch (OPConfigValue)
            {
                case 0:
                    retStr = RM.GetString("RawMoistureText", RequiredCulture);
                    break;
                case 1:
                    retStr = RM.GetString("FilteredMoistureText", RequiredCulture);
                    break;
                case 2:
                    retStr = RM.GetString("AverageMoistureText", RequiredCulture);
                    break;
                case 3:
                    retStr = RM.GetString("RawUnscaledText", RequiredCulture);
                    break;
                case 4:
                    retStr = RM.GetString("FilteredUnscaledText", RequiredCulture);
                    break;
                case 5:
                    retStr = RM.GetString("AverageUnscaledText", RequiredCulture);
                    break;
                case 6:
                    // The " US" suffix is appended to the localised text and is not itself
                    // translated.
                    retStr = RM.GetString("RemValueText", RequiredCulture) + " US";
                    break;
                case 7:
                    // The texts for codes 7, 12, 13 and 14 are fixed literals and stay the same in
                    // every culture.
                    retStr = "Brix";
                    break;
                case 8:
                    retStr = RM.GetString("StrainText", RequiredCulture);
                    break;
                case 9:
                    retStr = RM.GetString("MaterialTempText", RequiredCulture);
                    break;
                case 10:
                    retStr = RM.GetString("RawUnscaledText", RequiredCulture) + " 2";
                    break;
                case 11:
                    retStr = RM.GetString("FilteredUnscaledText", RequiredCulture) + " 2";
                    break;
                case 12:
                    // Codes 12 and 14 return the same text.
                    retStr = "AutoTrack Value";
                    break;
                case 13:
                    retStr = "AutoTrack Deviation";
                    break;
                case 14:
                    retStr = "AutoTrack Value";
                    break;
                default:
                    retStr = RM.GetString("ElectronicsTemperatureText", RequiredCulture);
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// Codes 0 and 1 return fixed range labels; only code 2 is looked up in the resources.
        /// </summary>
        static public string GetOPTypeText(int ConfigOutputType, System.Globalization.CultureInfo RequiredCulture)
        {
            ResourceManager RM = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            string retStr;
            switch (ConfigOutputType)
            {
                case 0:
                    retStr = "4-20mA";
                    break;
                case 1:
                    retStr = "0-20mA (0-10V)";
                    break;
                case 2:
                    retStr = RM.GetString("CompatibilityText", RequiredCulture);
                    break;
                default:
                    retStr = "";
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// Code 0 means unused. Codes 1 to 4 join a localised function name to the localised output
        /// word in parentheses; for example, 2 gives the bin-empty text followed by " (" + output
        /// text + ")".
        /// </summary>
        static public string GetIO2Use(int ConfigIO2Use, System.Globalization.CultureInfo RequiredCulture)
        {
            ResourceManager RM = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            string retStr;
            switch (ConfigIO2Use)
            {
                case 0:
                    retStr = RM.GetString("UnusedText", RequiredCulture);
                    break;
                case 1:
                    retStr = RM.GetString("MoisTempText", RequiredCulture) + " (" + RM.GetString("OutputText", RequiredCulture) + ")";
                    break;
                case 2:
                    retStr = RM.GetString("BinEmptyText", RequiredCulture) + " (" + RM.GetString("OutputText", RequiredCulture) + ")";
                    break;
                case 3:
                    retStr = RM.GetString("DataInvalidText", RequiredCulture) + " (" + RM.GetString("OutputText", RequiredCulture) + ")";
                    break;
                case 4:
                    retStr = RM.GetString("ProbeOKText", RequiredCulture) + " (" + RM.GetString("OutputText", RequiredCulture) + ")";
                    break;
                default:
                    retStr = "";
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// Codes 0 to 2 map to unused, average hold and the moisture/temperature text, with no
        /// output suffix; other codes return an empty string.
        /// </summary>
        static public string GetInput1Use(int ConfigInputUse, System.Globalization.CultureInfo RequiredCulture)
        {
            ResourceManager RM = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            string retStr;
            switch (ConfigInputUse)
            {
                case 0:
                    retStr = RM.GetString("UnusedText", RequiredCulture);
                    break;
                case 1:
                    retStr = RM.GetString("AvgHoldText", RequiredCulture);
                    break;
                case 2:
                    retStr = RM.GetString("MoisTempText", RequiredCulture);
                    break;
                default:
                    retStr = "";
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// The returned strings are fixed for every culture and the steps are uneven: codes 0 to 4
        /// rise by 0.5, but code 5 jumps to "5.0".
        /// </summary>
        static public string GetAverageHoldDelay(int AverageHoldDelay, System.Globalization.CultureInfo RequiredCulture)
        {
            ResourceManager RM = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            string retStr;
            switch (AverageHoldDelay)
            {
                case 0:
                    retStr = "0";
                    break;
                case 1:
                    retStr = "0.5";
                    break;
                case 2:
                    retStr = "1.0";
                    break;
                case 3:
                    retStr = "1.5";
                    break;
                case 4:
                    retStr = "2.0";
                    break;
                case 5:
                    retStr = "5.0";
                    break;
                default:
                    retStr = "";
                    break;
            }

            return retStr;
        }

        /// <summary>
        /// Codes 0 to 5 map to fixed strings, for example 2 gives "2.5". Any other code returns its
        /// own number as text rather than an empty string.
        /// </summary>
        static public string GetSmoothingTime(int SmoothingTime, System.Globalization.CultureInfo requiredCulture)
        {
            ResourceManager RM = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            string retStr;
            switch (SmoothingTime)
            {
                case 0:
                    retStr = "0";
                    break;
                case 1:
                    retStr = "1.0";
                    break;
                case 2:
                    retStr = "2.5";
                    break;
                case 3:
                    retStr = "5.0";
                    break;
                case 4:
                    retStr = "7.5";
                    break;
                case 5:
                    retStr = "10.0";
                    break;
                default:
                    retStr = SmoothingTime.ToString();
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// Codes 0 to 5 run from none to very heavy filtering; other codes return an empty string.
        /// </summary>
        static public string GetDSPType(int DSPType, System.Globalization.CultureInfo RequiredCulture)
        {
            ResourceManager RM = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            string retStr;
            switch (DSPType)
            {
                case 0:
                    retStr = RM.GetString("NoneText", RequiredCulture);
                    break;
                case 1:
                    retStr = RM.GetString("VeryLightText", RequiredCulture);
                    break;
                case 2:
                    retStr = RM.GetString("LightText", RequiredCulture);
                    break;
                case 3:
                    retStr = RM.GetString("MediumText", RequiredCulture);
                    break;
                case 4:
                    retStr = RM.GetString("HeavyText", RequiredCulture);
                    break;
                case 5:
                    retStr = RM.GetString("VeryHeavyText", RequiredCulture);
                    break;
                default:
                    retStr = "";
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// Codes 0 to 2 map to undefined, polynomial and exponential; other codes return an empty
        /// string.
        /// </summary>
        static public string GetCalibrationType(int CalibrationType, System.Globalization.CultureInfo RequiredCulture)
        {
            ResourceManager RM = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            string retStr;
            switch (CalibrationType)
            {
                case 0:
                    retStr = RM.GetString("ConfigCalibrationType_Undefined", RequiredCulture);
                    break;
                case 1:
                    retStr = RM.GetString("ConfigCalibrationType_Polynomial", RequiredCulture);
                    break;
                case 2:
                    retStr = RM.GetString("ConfigCalibrationType_Exponential", RequiredCulture);
                    break;
                default:
                    retStr = "";
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// Uses the same codes as GetAveragingModeStringExtention but different resource keys, so
        /// the two can return different text for the same code.
        /// </summary>
        static public string GetAveragingMode(int AveragingMode, System.Globalization.CultureInfo RequiredCulture)
        {
            ResourceManager RM = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            string retStr;
            switch (AveragingMode)
            {
                case 0:
                    retStr = RM.GetString("ConfigAveragingMode_Raw", RequiredCulture);
                    break;
                case 1:
                    retStr = RM.GetString("ConfigAveragingMode_Filtered", RequiredCulture);
                    break;
                default:
                    retStr = "";
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// Unlike the other lookups, this one reads its strings from the
        /// SensorCommunication.Contracts assembly, loaded by name on every call. The call throws if
        /// that assembly cannot be resolved.
        /// </summary>
        static public string GetOrbiterArmType(int ArmType, System.Globalization.CultureInfo RequiredCulture)
        {
            ResourceManager RM = new ResourceManager("SensorCommunication.Contracts.Resources.SensorEnums.SensorEnumStrings", Assembly.Load("SensorCommunication.Contracts"));
            string retStr;
            switch (ArmType)
            {
                // Case 0 is written as a literal, so none of the OrbiterArmType values used below can
                // be 0 or equal to each other, or the switch would not compile.
                case 0:
                    retStr = RM.GetString("ConfigOrbiterArmType_Undefined", RequiredCulture);
                    break;
                case (int)OrbiterArmType.OrbiterId:
                    retStr = RM.GetString("ConfigOrbiterArmType_ORBA1", RequiredCulture);
                    break;
                case (int)OrbiterArmType.Orbiter560:
                    retStr = RM.GetString("ConfigOrbiterArmType_ORBA2560", RequiredCulture);
                    break;
                case (int)OrbiterArmType.Orbiter700:
                    retStr = RM.GetString("ConfigOrbiterArmType_ORBA2700", RequiredCulture);
                    break;
                case (int)OrbiterArmType.Orbiter1200:
                    retStr = RM.GetString("ConfigOrbiterArmType_ORBA21200", RequiredCulture);
                    break;
                case (int)OrbiterArmType.Orbiter1420:
                    retStr = RM.GetString("ConfigOrbiterArmType_ORBA21420", RequiredCulture);
                    break;
                default:
                    retStr = "";
                    break;
            }
            return retStr;
        }
        #endregion
    }
}
