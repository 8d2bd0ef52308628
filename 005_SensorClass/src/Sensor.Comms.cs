/*
 * Wraps every exchange with one sensor in a single HydroLink SendMessage call and turns the reply
 * into a double, integer, string, byte array or list of trend values, or into an HS_STATUS for
 * writes. Every method shares the same instance fields: sensoraddress, txnum and sensortimeout go
 * out on each call, and HLStatus, data or byteArrayData and errortext are overwritten by each one.
 * So errortext only describes the most recent call and must be read before the next one. Failures
 * are signalled by sentinel returns (CommsError, a one-byte array, "-99" or "?") rather than by
 * exceptions. SetSensorConfig picks customconfigs from the firmware string and product type.
 */
using System;
using System.Collections.Generic;
using HydroLinkProtocol;
using System.Globalization;

namespace SensorClass
{
    public partial class Sensor
    {
        /// <summary>
        /// Reads trend data from a sensor.
        /// </summary>
        /// <param name="ParamToRead">The parameter containing the trend data to be read.</param>
        /// <returns>A list of doubles containing the trend data read from the sensor.</returns>
        public List<double> ReadSensorTrendByParameterNumber(int ParamToRead)
        {
            // A one-byte array is what ReadSensorByteArray returns on any failure, so a length of
            // 1 or less yields an empty list rather than a bogus value.
            byte[] tempreadvals = ReadSensorByteArray(ParamToRead);
            // A failed read comes back as new byte[1], so any real reply of two or more bytes
            // passes this test.
            if (tempreadvals.Length > 1)
            {
                List<double> valstoreturn = new List<double>();
                // Steps through the bytes in big-endian pairs: high byte first, then low byte.
                for (int index = 0; index <= tempreadvals.Length - 1; index += 2)
                {
                    // Each pair becomes (high << 8) + low, divided by 100; for example 0x01, 0x2C
                    // gives 300 / 100 = 3.00. Because the test is index + 1 < Length, every
                    // complete pair is added: 6 bytes give 3 values, and a 2-byte reply gives
                    // one value.
                    if (index + 1 < tempreadvals.Length) valstoreturn.Add(Convert.ToDouble((tempreadvals[index] << 8) + tempreadvals[index + 1]) / 100.0);
                }
                return valstoreturn;
            }
            else
            {
                // Reached when the read failed; the empty list is the only failure signal, and
                // errortext holds the reason.
                return new List<double>();
            }
        }

        /// <summary>
        /// Reads trend data from a sensor based on the specified parameter number and mode type.
        /// </summary>
        /// <param name="ParamToRead">The parameter number to read.</param>
        /// <param name="ModeType">The mode type to use when reading the sensor.</param>
        /// <returns>A list of doubles containing the trend data read from the sensor.</returns>
        public List<double> ReadSensorTrendByParameterNumber(int ParamToRead, Mode ModeType)
        {
            // The same decoding as the overload above, but the read carries the mode suffix from
            // GetModeString.
            byte[] tempreadvals = ReadSensorByteArray(ParamToRead, ModeType);
            if (tempreadvals.Length > 1)
            {
                List<double> valstoreturn = new List<double>();
                for (int index = 0; index <= tempreadvals.Length - 1; index += 2)
                {
                    // The same pairing and scaling as above: for 4 bytes both pairs are
                    // kept, because index 2 passes 2 + 1 < 4.
                    if (index + 1 < tempreadvals.Length) valstoreturn.Add(Convert.ToDouble((tempreadvals[index] << 8) + tempreadvals[index + 1]) / 100.0);
                }
                return valstoreturn;
            }
            else
            {
                // Only a failed read ends up as an empty list here.
                return new List<double>();
            }
        }
        /// <summary>
        /// Sets the sensor configuration based on the firmware version.
        /// </summary>
        /// <param name="firmwareversion">The firmware version used to determine the sensor configuration.</param>
        /// <param name="prodtype">The product type of the sensor.</param>
        private void SetSensorConfig(string firmwareversion, int prodtype)
        {
            // "-99" is the string ActionToSensor returns when the status is not OK, so that value
            // and null both fall to UNSPECIFIED.
            if (firmwareversion != null && firmwareversion != "-99")
            {
                double d;

                // The name is the text before the first space; the part after it is expected to
                // hold the version behind a 'v'.
                var fwdata = firmwareversion.Split(new char[] { Convert.ToChar(" ") });
                string fwname = fwdata[0];
                try
                {
                    // For a token such as "v1.40", splitting on 'v' gives "" and "1.40", so
                    // element 1 is the number.
                    fwdata = fwdata[1].Split(new char[] { Convert.ToChar("v") });
                    d = Convert.ToDouble(fwdata[1], CultureInfo.InvariantCulture);
                }
                catch
                {
                    // A version of 0.0 picks the lower branch of every version test below, e.g.
                    // HM05V1PRE15 for "HS0045" and HPORBPRE214 for "HS0063".
                    d = 0.0;
                }
                // Matches the firmware name exactly and case-sensitively; only some names then
                // also look at the version or the product type.
                switch (fwname)
                {
                    case "HS0029":
                        {
                            customconfigs = SensorConfig.HP02V1;
                            break;
                        }

                    case "HS0045":
                        {
                            // The version threshold is exclusive here: 1.49 gives PRE15, while 1.5
                            // and above give POST15.
                            if (d < 1.5)
                            {
                                customconfigs = SensorConfig.HM05V1PRE15;
                            }
                            else
                            {
                                customconfigs = SensorConfig.HM05V1POST15;
                            }

                            break;
                        }

                    case "HS0046":
                        {
                            customconfigs = SensorConfig.HP02V2;
                            break;
                        }

                    case "HS0047":
                        {
                            customconfigs = SensorConfig.HM06;
                            break;
                        }

                    case "HS0063":
                        {
                            // This test is inclusive: exactly 2.14 already selects the POST214
                            // configuration.
                            if (d >= 2.14)
                            {
                                customconfigs = SensorConfig.HPORBPOST214;
                            }
                            else
                            {
                                customconfigs = SensorConfig.HPORBPRE214;
                            }

                            break;
                        }

                    // Two firmware names share one configuration through case fall-through.
                    case "HS0048":
                    case "HS0070":
                        {
                            customconfigs = SensorConfig.HT01;
                            break;
                        }

                    case "HS0089":
                    case "HS0077":
                        {
                            // For these firmware names the product type alone chooses the
                            // configuration. A product type not listed leaves customconfigs as it
                            // was before the call, since the inner switch has no default.
                            switch (prodtype)
                            {
                                case 0:
                                    {
                                        customconfigs = SensorConfig.UNSPECIFIED;
                                        break;
                                    }

                                case 16:
                                    {
                                        customconfigs = SensorConfig.HPORB2;
                                        break;
                                    }

                                case 32:
                                    {
                                        customconfigs = SensorConfig.HT02;
                                        break;
                                    }

                                case 40:
                                    {
                                        customconfigs = SensorConfig.HPSE2;
                                        break;
                                    }

                                case 64:
                                    {
                                        customconfigs = SensorConfig.HM07;
                                        break;
                                    }

                                case 128:
                                    {
                                        customconfigs = SensorConfig.HL01;
                                        break;
                                    }

                                case 256:
                                case 264:
                                    {
                                        customconfigs = SensorConfig.HP03;
                                        break;
                                    }
                            }

                            // Ends the outer case; the inner switch's breaks only leave the inner
                            // switch.
                            break;
                        }

                    case "HS0102":
                        {
                            // The same product-type dispatch with a larger table; 256 and 264 map
                            // to different configurations here, unlike the branch above. Unlisted
                            // values again leave customconfigs unchanged.
                            switch (prodtype)
                            {
                                case 0:
                                    {
                                        customconfigs = SensorConfig.UNSPECIFIED;
                                        break;
                                    }

                                case 16:
                                    {
                                        customconfigs = SensorConfig.HPORB3;
                                        break;
                                    }

                                case 32:
                                    {
                                        customconfigs = SensorConfig.HT03;
                                        break;
                                    }

                                case 40:
                                    {
                                        customconfigs = SensorConfig.HPSE3;
                                        break;
                                    }

                                case 64:
                                    {
                                        customconfigs = SensorConfig.HM08;
                                        break;
                                    }

                                case 72:
                                    {
                                        customconfigs = SensorConfig.HMXT;
                                        break;
                                    }

                                case 76:
                                    {
                                        customconfigs = SensorConfig.HMXT_EX;
                                        break;
                                    }

                                case 128:
                                    {
                                        customconfigs = SensorConfig.HL02;
                                        break;
                                    }

                                case 256:
                                    {
                                        customconfigs = SensorConfig.HP04;
                                        break;
                                    }

                                case 264:
                                    {
                                        customconfigs = SensorConfig.HPXT2;
                                        break;
                                    }

                                case 268:
                                    {
                                        customconfigs = SensorConfig.HPXT_EX;
                                        break;
                                    }

                                case 513:
                                    {
                                        customconfigs = SensorConfig.HIGHTEMPPROBE;
                                        break;
                                    }

                                case 514:
                                    {
                                        customconfigs = SensorConfig.HIGHTEMPMIX;
                                        break;
                                    }
                            }

                            break;
                        }

                    // Any firmware name not listed above resets customconfigs to UNSPECIFIED,
                    // unlike an unlisted product type.
                    default:
                        {
                            customconfigs = SensorConfig.UNSPECIFIED;
                            break;
                        }
                }
            }
            else
            {
                // Null or "-99" firmware text also resets the configuration.
                customconfigs = SensorConfig.UNSPECIFIED;
            }
        }

        /// <summary>
        /// Gets the mode string based on the specified mode.
        /// </summary>
        /// <param name="ModeToConvert">The mode to convert to a string.</param>
        /// <returns>The mode string.</returns>
        public static string GetModeString(Mode ModeToConvert)
        {
            // Each suffix starts with a space so that it can be appended straight after a number.
            // For example, table 2 in Amplitude mode gives "2 A".
            string GetModeStringRet;
            switch (ModeToConvert)
            {
                case Mode.Standard:
                    {
                        GetModeStringRet = " F";
                        break;
                    }

                case Mode.Amplitude:
                    {
                        GetModeStringRet = " A";

                        break;
                    }

                case Mode.Velocity:
                    {
                        GetModeStringRet = " V";
                        break;
                    }

                case Mode.Energy:
                    {
                        GetModeStringRet = " E";

                        break;
                    }

                case Mode.Intensity:
                    {
                        GetModeStringRet = " I";

                        break;
                    }

                // Mode.Legacy and any other unlisted mode add nothing, so a read with the default
                // Legacy mode sends only the table number, such as "0".
                default:
                    {
                        GetModeStringRet = string.Empty;
                        break;
                    }
            }

            return GetModeStringRet;
        }

        /// <summary>
        /// Reads a double value from the sensor for a specified parameter number.
        /// </summary>
        /// <param name="ParameterNumber">The parameter number to read from the sensor.</param>
        /// <returns>The double value read from the sensor.</returns>
        protected double ReadSensorDouble(int ParameterNumber)
        {
            try
            {
                // Sends a plain read with no extra payload; the reply text lands in the shared
                // data field.
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Read, ParameterNumber, out data, sensortimeout);

                if (HLStatus != HydroLink.HLSTATUS.HLOK)
                {
                    errortext = hydrolinkcomms.ErrorText;
                    return CommsError;
                }

                // The reply uses '.' as its decimal mark. In a comma-decimal culture it is
                // rewritten first, so "12.5" becomes "12,5" before parsing in the current culture.
                if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",") data = data.Replace(".",",");

                // Cleared only on success, so a stale message from an earlier call never survives
                // a good read.
                errortext = "";


                // Reply text that is not a number throws here and is reported as a read exception
                // with CommsError.
                return Convert.ToDouble(data);
            }
            catch
            {
                // The message only names the parameter number; the cause of the exception is
                // dropped.
                errortext = "Parameter " + Convert.ToString(ParameterNumber) + " Read Exception";
                return CommsError;
            }
        }

        /// <summary>
        /// Reads a double value from the sensor based on the specified parameter number, mode to read, and table number.
        /// </summary>
        /// <param name="ParameterNumber">The parameter number to read from the sensor.</param>
        /// <param name="ModeToRead">The mode to read. Default is Legacy mode.</param>
        /// <param name="TableNumber">The table number to read from. Default is 0.</param>
        /// <returns>The double value read from the sensor.</returns>
        protected double ReadSensorDouble(int ParameterNumber, Mode ModeToRead = Mode.Legacy, int TableNumber = 0)
        {
            try
            {
                // The payload is the table number followed by the mode suffix, for example "1 E"
                // for table 1 in Energy mode, or just "0" with the defaults.
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Read, ParameterNumber, TableNumber.ToString() + GetModeString(ModeToRead), out data, sensortimeout);
                // Unlike the single-argument overload, a null reply is also treated as a comms
                // failure.
                if (HLStatus != HydroLink.HLSTATUS.HLOK || data == null)
                {
                    errortext = hydrolinkcomms.ErrorText;
                    return CommsError;
                }
                // The same decimal-mark conversion as the overload above, so that the reply parses
                // in comma cultures.
                if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",") data = data.Replace(".",",");

                errortext = "";
                return Convert.ToDouble(data);
            }
            catch
            {
                errortext = "Parameter " + Convert.ToString(ParameterNumber) + " Read Exception";
                return CommsError;
            }
        }

        /// <summary>
        /// Reads an integer value from the sensor.
        /// </summary>
        /// <param name="ParameterNumber">The parameter number of the sensor.</param>
        /// <returns>The integer value read from the sensor.</returns>
        private int ReadSensorInt(int ParameterNumber)
        {
            try
            {
                // The reply is parsed as a whole integer, so a reply such as "12.5" makes
                // Convert.ToInt32 throw. It ends in the catch below with CommsError.
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Read, ParameterNumber, out data, sensortimeout);

                if (HLStatus != HydroLink.HLSTATUS.HLOK)
                {
                    errortext = hydrolinkcomms.ErrorText;
                    // The error value goes through the same integer conversion, so callers compare
                    // against CommsError converted to int.
                    return Convert.ToInt32(CommsError);
                }

                errortext = "";
                // Empty-string errortext marks this read as successful for callers that check it.
                return Convert.ToInt32(data);
            }
            catch
            {
                errortext = "Parameter " + Convert.ToString(ParameterNumber) + " Read Exception";
                return Convert.ToInt32(CommsError);
            }
        }
        /// <summary>
        /// Reads an integer value from the sensor based on the specified parameter number and mode.
        /// </summary>
        /// <param name="ParameterNumber">The parameter number representing the sensor reading.</param>
        /// <param name="ModeToRead">The mode in which to read the sensor.</param>
        /// <returns>The integer value read from the sensor.</returns>
        protected int ReadSensorInt(int ParameterNumber, Mode ModeToRead)
        {
            // Moded reads are only sent when the configuration reports multi-mode or
            // mode-restricted support; otherwise no message is sent at all.
            if (IsMultiMode || IsModeRestricted)
            {
                try
                {
                    // The payload is only the mode suffix, such as " V", with no table number.
                    HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Read, ParameterNumber, GetModeString(ModeToRead), out data, sensortimeout);
                    if (HLStatus != HydroLink.HLSTATUS.HLOK || data == null)
                    {
                        errortext = hydrolinkcomms.ErrorText;
                        return Convert.ToInt32(CommsError);
                    }
                    errortext = "";
                    return Convert.ToInt32(data);
                }
                catch
                {
                    errortext = "Parameter " + Convert.ToString(ParameterNumber) + " Read Exception";
                    return Convert.ToInt32(CommsError);
                }
            }
            else
            {
                // This overload refuses the request outright, while the string overload with a
                // mode falls back to an unmoded read.
                errortext = "Not supported In this firmware version";
                return Convert.ToInt32(CommsError);
            }
        }

        /// <summary>
        /// Reads a string value from the sensor with the specified parameter number.
        /// </summary>
        /// <param name="ParameterNumber">The parameter number to read from the sensor.</param>
        /// <returns>The string value read from the sensor.</returns>
        protected string ReadSensorString(int ParameterNumber)
        {
            try
            {

                // A plain read; the reply text is returned unparsed.
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Read, ParameterNumber, out data, sensortimeout);

                // Status 9 still returns the sensor's reply, not CommsError, while errortext
                // carries the comms library's message. Callers get both the text and an error.
                if (HLStatus == HydroLink.HLSTATUS.HLSTATUS_9_DATA_FAILED_TO_MATCH_EXPECTED_RESULT)
                {
                    errortext = hydrolinkcomms.ErrorText;
                    return data;
                }

                // A "?" reply counts as a failure even when the status is OK.
                if (HLStatus != HydroLink.HLSTATUS.HLOK || data == "?")
                {
                    errortext = hydrolinkcomms.ErrorText;
                    // CommsError is formatted with UKDecimalSeperator, so the failure text looks
                    // the same in every culture.
                    return Convert.ToString(CommsError,UKDecimalSeperator);
                }

                errortext = "";

                return data;
            }
            catch
            {
                errortext = "Parameter " + Convert.ToString(ParameterNumber) + " Read Exception";
                return Convert.ToString(CommsError,UKDecimalSeperator);
            }
        }


        /// <summary>
        /// Reads a string value from the sensor based on the specified parameter number and mode.
        /// </summary>
        /// <param name="ParameterNumber">The parameter number of the sensor.</param>
        /// <param name="ModeToRead">The mode in which to read the sensor.</param>
        /// <returns>The string value read from the sensor.</returns>
        protected string ReadSensorString(int ParameterNumber, Mode ModeToRead)
        {
            if (IsMultiMode || IsModeRestricted)
            {
                try
                {
                    // Sends the mode suffix as the payload, for example " I" for Intensity.
                    HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Read, ParameterNumber, GetModeString(ModeToRead), out data, sensortimeout);

                    if (HLStatus != HydroLink.HLSTATUS.HLOK || data == null)
                    {
                        errortext = hydrolinkcomms.ErrorText;
                        // Failure is reported as CommsError's text, which callers must compare as
                        // a string.
                        return CommsError.ToString();
                    }
                    errortext = "";

                    return data;
                }
                catch
                {
                    errortext = "Parameter " + Convert.ToString(ParameterNumber) + " Read Exception";
                    return CommsError.ToString();
                }
            }
            else
            {
                // Without mode support the mode is ignored and the reply comes from the unmoded
                // overload, including its "?" and status-9 handling.
                return ReadSensorString(ParameterNumber);
            }
        }

        /// <summary>
        /// Reads a sensor calibration item string from the sensor.
        /// </summary>
        /// <param name="CalibrationNumber">The calibration number.</param>
        /// <param name="ParameterNumber">The parameter number.</param>
        /// <returns>The sensor calibration item string.</returns>
        protected string ReadSensorCalibrationItemString(int CalibrationNumber, int ParameterNumber)
        {
            if (IsMultiMode || IsModeRestricted)
            {
                try
                {
                    // The calibration number is sent with a leading space, for example " 3" for
                    // calibration 3.
                    HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Read, ParameterNumber, " " + CalibrationNumber.ToString(), out data, sensortimeout);

                    if (HLStatus != HydroLink.HLSTATUS.HLOK || data == null)
                    {
                        errortext = hydrolinkcomms.ErrorText;
                        return CommsError.ToString();
                    }
                    errortext = "";

                    return data;
                }
                catch
                {
                    errortext = "Parameter " + Convert.ToString(ParameterNumber) + " Read Exception";
                    return CommsError.ToString();
                }
            }
            else
            {
                // The same gate as the moded integer read: without mode support, nothing is sent.
                errortext = "Not supported In this firmware version";
                return CommsError.ToString();
            }
        }

        /// <summary>
        /// Reads a calibration record from the sensor.
        /// </summary>
        /// <param name="TableNumber">The table number of the calibration record.</param>
        /// <param name="CalibrationPointNumber">The calibration point number of the record.</param>
        /// <returns>The calibration record as a string.</returns>
        public string ReadCalibrationRecord(int TableNumber, int CalibrationPointNumber)
        {
            try
            {
                // Table and point are space-separated, for example "2 5" for table 2, point 5.
                string TableAndCalibPoint = TableNumber.ToString() + " " + CalibrationPointNumber.ToString();
                // Calibration records always use parameter 305, so the caller picks only the table
                // and point.
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Read, 305, TableAndCalibPoint, out data, sensortimeout);

                if (HLStatus != HydroLink.HLSTATUS.HLOK || data == null)
                {
                    errortext = hydrolinkcomms.ErrorText;
                    return Convert.ToString(CommsError,UKDecimalSeperator);
                }
                errortext = "";

                return data;
            }
            catch
            {
                // The error text names parameter 305 because the parameter is fixed here.
                errortext = "Parameter " + Convert.ToString(305) + " Read Exception";
                return Convert.ToString(CommsError,UKDecimalSeperator);
            }
        }

        /// <summary>
        /// Reads a byte array from the sensor with the specified parameter number.
        /// </summary>
        /// <param name="ParameterNumber">The parameter number of the sensor.</param>
        /// <returns>The byte array read from the sensor.</returns>
        protected byte[] ReadSensorByteArray(int ParameterNumber)
        {
            try
            {
                // Binary reads fill the shared byteArrayData field instead of data.
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Read, ParameterNumber, out byteArrayData, sensortimeout);
                // A one-byte reply is treated as failure, just like a bad status. A null array
                // throws on Length and also ends in the catch.
                if (HLStatus != HydroLink.HLSTATUS.HLOK || byteArrayData.Length == 1)
                {
                    errortext = hydrolinkcomms.ErrorText;
                    // A fresh one-byte array is the failure marker that the trend readers test for
                    // with Length > 1.
                    return new byte[1];
                }
                errortext = "";

                return byteArrayData;
            }
            catch
            {
                errortext = "Parameter " + Convert.ToString(ParameterNumber) + " Read Exception";
                return new byte[1];
            }
        }

        /// <summary>
        /// Reads a byte array from the sensor with the specified parameter number and mode.
        /// </summary>
        /// <param name="ParameterNumber">The parameter number of the sensor to read.</param>
        /// <param name="ModeToRead">The mode of the sensor to read.</param>
        /// <returns>The byte array read from the sensor.</returns>
        protected byte[] ReadSensorByteArray(int ParameterNumber, Mode ModeToRead)
        {
            try
            {
                // The same binary read as above, with the mode suffix as the payload.
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Read, ParameterNumber, GetModeString(ModeToRead), out byteArrayData, sensortimeout);
                if (HLStatus != HydroLink.HLSTATUS.HLOK || byteArrayData.Length == 1)
                {
                    errortext = hydrolinkcomms.ErrorText;
                    // Returns the same one-byte failure marker as the unmoded overload.
                    return new byte[1];
                }
                errortext = "";

                return byteArrayData;
            }
            catch
            {
                errortext = "Parameter " + Convert.ToString(ParameterNumber) + " Read Exception";
                return new byte[1];
            }
        }

        /// <summary>
        /// Writes a value to the sensor.
        /// </summary>
        /// <param name="Parameter">The parameter number of the sensor.</param>
        /// <param name="SensorValue">The value to write to the sensor.</param>
        /// <returns>
        /// The status of the write operation. Returns HS_SUCCESS if successful, otherwise HS_FAIL.
        /// </returns>
        protected HS_STATUS WriteToSensor(int Parameter, double SensorValue)
        {
            // UKDecimalSeperator is used so that the number is written with '.' as the decimal
            // mark whatever the current culture.
            string tmpstring = Convert.ToString(SensorValue, UKDecimalSeperator);

            if (tmpstring.IndexOf(",") > -1) tmpstring.Replace(",", ".");

            try
            {
                // The value text is the whole payload of the write message.
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Write, Parameter, tmpstring, out data, sensortimeout);

                // A write only succeeds if the sensor answers exactly "!". Any other reply, even
                // with an OK status, gives HS_FAIL.
                if (HLStatus != HydroLink.HLSTATUS.HLOK || data != "!")
                {
                    errortext = hydrolinkcomms.ErrorText;
                    return HS_STATUS.HS_FAIL;
                }

                errortext = "";
                return HS_STATUS.HS_SUCCESS;
            }
            catch
            {
                // As with reads, an exception is reported only through errortext and HS_FAIL.
                errortext = "Parameter " + Convert.ToString(Parameter) + " Write Exception";
                return HS_STATUS.HS_FAIL;
            }
        }

        /// <summary>
        /// Writes an integer value to the sensor.
        /// </summary>
        /// <param name="Parameter">The parameter to write to the sensor.</param>
        /// <param name="SensorValue">The value to write to the sensor.</param>
        /// <returns>The status of the write operation.</returns>
        protected HS_STATUS WriteToSensor(int Parameter, int SensorValue)
        {
            try
            {
                // Convert.ToString on an int sends plain digits, for example "42".
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Write, Parameter, Convert.ToString(SensorValue), out data, sensortimeout);

                // Parameters 6 and 29 are accepted with any reply except "?", instead of needing
                // "!". The non-short-circuit | evaluates both comparisons, with the same result as
                // ||.
                if (Parameter == 6 | Parameter == 29) // special write commands
                {
                    if (HLStatus != HydroLink.HLSTATUS.HLOK || data == "?")
                    {
                        errortext = hydrolinkcomms.ErrorText;
                        return HS_STATUS.HS_FAIL;
                    }

                    errortext = "";
                    return HS_STATUS.HS_SUCCESS;
                }

                // Every other parameter needs the "!" reply, as in the double overload.
                if (HLStatus != HydroLink.HLSTATUS.HLOK || data != "!")
                {
                    errortext = hydrolinkcomms.ErrorText;
                    return HS_STATUS.HS_FAIL;
                }

                errortext = "";
                return HS_STATUS.HS_SUCCESS;
            }
            catch
            {
                errortext = "Parameter " + Convert.ToString(Parameter) + " Write Exception";
                return HS_STATUS.HS_FAIL;
            }
        }

        /// <summary>
        /// Writes a value to the sensor.
        /// </summary>
        /// <param name="Parameter">The parameter number of the sensor.</param>
        /// <param name="SensorValue">The value to be written to the sensor.</param>
        /// <returns>The status of the write operation.</returns>
        protected HS_STATUS WriteToSensor(int Parameter, string SensorValue)
        {
            try
            {
                // The string is sent exactly as given, with no number formatting.
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Write, Parameter, SensorValue, out data, sensortimeout);

                // The same parameter 6 and 29 exception as the integer overload.
                if (Parameter == 6 | Parameter == 29) // special write commands
                {
                    if (HLStatus != HydroLink.HLSTATUS.HLOK || data == "?")
                    {
                        errortext = hydrolinkcomms.ErrorText;
                        return HS_STATUS.HS_FAIL;
                    }

                    errortext = "";
                    return HS_STATUS.HS_SUCCESS;
                }

                // Any reply other than "!" fails the write, with the comms library's text in
                // errortext.
                if (HLStatus != HydroLink.HLSTATUS.HLOK || data != "!")
                {
                    errortext = hydrolinkcomms.ErrorText;
                    return HS_STATUS.HS_FAIL;
                }

                errortext = "";
                return HS_STATUS.HS_SUCCESS;
            }
            catch
            {
                errortext = "Parameter " + Convert.ToString(Parameter) + " Write Exception";
                return HS_STATUS.HS_FAIL;
            }
        }

        /// <summary>
        /// Writes a value to the sensor.
        /// </summary>
        /// <typeparam name="T">The type of the sensor value.</typeparam>
        /// <param name="Parameter">The parameter number.</param>
        /// <param name="SensorValue">The value to write to the sensor.</param>
        /// <param name="ModeToSet">The mode to set.</param>
        /// <returns>The status of the write operation.</returns>
        protected HS_STATUS WriteToSensor<T>(int Parameter, T SensorValue, Mode ModeToSet = Mode.Standard)
        {
            // Any T is formatted with UKDecimalSeperator; for a string this leaves the text
            // unchanged.
            string tmpstring = Convert.ToString(SensorValue, UKDecimalSeperator);

            // GetType is called on the value before the try block, so whatever it throws is not
            // caught here.
            if (SensorValue.GetType() == typeof(int) | SensorValue.GetType() == typeof(double))
            {
                if (tmpstring.IndexOf(",") > -1) tmpstring.Replace(",", ".");
            }

            try
            {
                // The mode suffix already starts with a space, so 12.5 in Standard mode is sent as
                // "12.5  F", with two spaces.
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Write, Parameter, tmpstring + " " + GetModeString(ModeToSet), out data, sensortimeout);

                // Success needs an OK status and exactly "!" as the reply.
                if (HLStatus != HydroLink.HLSTATUS.HLOK || data != "!")
                {
                    errortext = hydrolinkcomms.ErrorText;
                    return HS_STATUS.HS_FAIL;
                }

                errortext = "";
                return HS_STATUS.HS_SUCCESS;
            }
            catch
            {
                errortext = "Parameter " + Convert.ToString(Parameter) + " Write Exception";
                return HS_STATUS.HS_FAIL;
            }
        }

        /// <summary>
        /// Writes a value to the sensor based on the specified parameter, table number, sensor value, and mode to set.
        /// </summary>
        /// <typeparam name="T">The type of the sensor value.</typeparam>
        /// <param name="Parameter">The parameter to write to the sensor.</param>
        /// <param name="TableNumber">The table number associated with the parameter.</param>
        /// <param name="SensorValue">The value to write to the sensor.</param>
        /// <param name="ModeToSet">The mode to set for the parameter. Default is Standard.</param>
        /// <returns>The status of the write operation.</returns>
        protected HS_STATUS WriteToSensor<T>(int Parameter, int TableNumber, T SensorValue, Mode ModeToSet = Mode.Standard)
        {
            // Formats the value the same way as the overload without a table number.
            string tmpstring = Convert.ToString(SensorValue, UKDecimalSeperator);

            if (SensorValue.GetType() == typeof(int) | SensorValue.GetType() == typeof(double))
            {
                if (tmpstring.IndexOf(",") > -1) tmpstring.Replace(",", ".");
            }

            try
            {
                // The order is table, mode, value; table 1, Standard mode and 12.5 give "1  F
                // 12.5".
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Write, Parameter, TableNumber.ToString() + " " + GetModeString(ModeToSet) + " " + tmpstring, out data, sensortimeout);

                // The same "!" acknowledgement rule as every other write.
                if (HLStatus != HydroLink.HLSTATUS.HLOK || data != "!")
                {
                    errortext = hydrolinkcomms.ErrorText;
                    return HS_STATUS.HS_FAIL;
                }

                errortext = "";
                return HS_STATUS.HS_SUCCESS;
            }
            catch
            {
                errortext = "Parameter " + Convert.ToString(Parameter) + " Write Exception";
                return HS_STATUS.HS_FAIL;
            }
        }

        /// <summary>
        /// Writes a calibration message to the sensor.
        /// </summary>
        /// <typeparam name="T">The type of the sensor value.</typeparam>
        /// <param name="Parameter">The parameter number.</param>
        /// <param name="TableNumber">The table number.</param>
        /// <param name="SensorValue">The sensor value.</param>
        /// <returns>The status of the write operation.</returns>
        protected HS_STATUS WriteCalibrationMessageToSensor<T>(int Parameter, int TableNumber, T SensorValue)
        {
            // The value is formatted the same way as the moded writes.
            string tmpstring = Convert.ToString(SensorValue, UKDecimalSeperator);

            if (SensorValue.GetType() == typeof(int) | SensorValue.GetType() == typeof(double))
            {
                if (tmpstring.IndexOf(",") > -1) tmpstring.Replace(",", ".");
            }

            try
            {
                // No mode is sent. The payload starts with a space, so table 1 and value 12.5 give
                // " 1 12.5".
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Write, Parameter, " " + TableNumber.ToString() + " " + tmpstring, out data, sensortimeout);

                if (HLStatus != HydroLink.HLSTATUS.HLOK || data != "!")
                {
                    errortext = hydrolinkcomms.ErrorText;
                    return HS_STATUS.HS_FAIL;
                }

                errortext = "";
                return HS_STATUS.HS_SUCCESS;
            }
            catch
            {
                errortext = "Parameter " + Convert.ToString(Parameter) + " Write Exception";
                return HS_STATUS.HS_FAIL;
            }
        }

        /// <summary>
        /// Writes the calibration record to the sensor.
        /// </summary>
        /// <param name="TableNumber">The table number.</param>
        /// <param name="CalibrationPointPosition">The calibration point position.</param>
        /// <param name="CalibrationRecordString">The calibration record string.</param>
        /// <returns>The status of the write operation.</returns>
        public HS_STATUS WriteCalibrationRecord(int TableNumber, int CalibrationPointPosition, string CalibrationRecordString)
        {
            try
            {
                // The record text follows the same "table point" prefix that ReadCalibrationRecord
                // sends, for example "2 5 " plus the record.
                string TableCalibPointANdRecord = TableNumber.ToString() + " " + CalibrationPointPosition.ToString() + " " + CalibrationRecordString;
                // The write uses parameter 305, the same parameter that reads calibration records.
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Write, 305, TableCalibPointANdRecord, out data, sensortimeout);
                // Success needs an OK status and exactly "!" from the sensor.
                if (HLStatus != HydroLink.HLSTATUS.HLOK || data != "!")
                {
                    errortext = hydrolinkcomms.ErrorText;
                    return HS_STATUS.HS_FAIL;
                }
                errortext = "";
                return HS_STATUS.HS_SUCCESS;
            }
            catch
            {
                errortext = "Parameter " + Convert.ToString(305) + " Write Exception";
                return HS_STATUS.HS_FAIL;
            }
        }

        /// <summary>
        /// Performs an action on the sensor for the specified parameter.
        /// </summary>
        /// <param name="Parameter">The parameter number of the action.</param>
        /// <returns>The result of the action performed on the sensor.</returns>
        protected string ActionToSensor(int Parameter)
        {
            try
            {
                // An action message with no payload; the raw reply is passed back unchecked.
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Action, Parameter, out data, sensortimeout);

                if (HLStatus != HydroLink.HLSTATUS.HLOK)
                {
                    errortext = hydrolinkcomms.ErrorText;
                    // A failed status returns "-99", the same text that SetSensorConfig treats as
                    // an unknown firmware version.
                    return "-99";
                }
                errortext = "";
                return data;
            }
            catch
            {
                errortext = "Parameter " + Convert.ToString(Parameter) + " Action Exception";
                // An exception returns "?", not "-99", so callers can tell a thrown failure from a
                // status failure.
                return "?";
            }
        }

        /// <summary>
        /// Performs an action on a sensor by sending a message to the sensor.
        /// </summary>
        /// <param name="Parameter">The parameter of the sensor.</param>
        /// <param name="value">The value to be sent to the sensor.</param>
        /// <returns>The response from the sensor.</returns>
        protected string ActionToSensor(int Parameter, string value)
        {
            try
            {
                // The value string goes out as the action's payload without formatting.
                HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.Action, Parameter, value, out data, sensortimeout);
                if (HLStatus != HydroLink.HLSTATUS.HLOK)
                {
                    errortext = hydrolinkcomms.ErrorText;
                    // The same "-99" and "?" split as the overload without a value.
                    return "-99";
                }
                errortext = "";
                return data;
            }
            catch
            {
                errortext = "Parameter " + Convert.ToString(Parameter) + " Action Exception";
                return "?";
            }
        }
    }
}
