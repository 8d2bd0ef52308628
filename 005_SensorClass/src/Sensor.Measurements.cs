/*
 * Exposes individual sensor registers as typed read and write calls, each sent through shared
 * helpers such as ReadSensorDouble, ReadSensorInt, ReadSensorString and WriteToSensor. Each call
 * is gated by what the sensor supports: IsMultiMode, IsModeRestricted, HasModbus or a specific
 * customconfigs value. When the gate fails, reads return a marker (-99, "-99", CommsError or a
 * protocol default) and writes return HS_FAIL without using the link. A successful read or write
 * also stores the value in a cached field of the class, so other members see the last known value.
 * Many registers have a second overload taking AddToQueue: false makes the immediate call, while
 * true only appends a SensorUpdate describing the request to taskqueue and returns a placeholder
 * at once.
 */
using System;
using HydroLinkProtocol;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace SensorClass
{
    public partial class Sensor
	{





       #region "Virtual Registers Version 1.2"


        /// <summary>
        /// Writes the DSP type configuration
        /// </summary>
        /// <param name="Number">Used when writing to the sensor and represents the filter indis</param>
        /// <returns>HS_SUCCESS or HS_FAIL</returns>
        public HS_STATUS WriteDSPType(int Number, bool AddToQueue)
        {
            
            // The update object is created up front but is filled and queued only on the
            // AddToQueue path; the immediate path hands off to the one-argument overload instead.
            SensorUpdate UpdateToSend = new SensorUpdate();


            // The DSP type is handled only for multi-mode or mode-restricted sensors, or for one
            // of the listed custom configurations.
            if (IsMultiMode == true || IsModeRestricted == true || customconfigs == SensorConfig.HPORBPOST214 ||
                customconfigs == SensorConfig.HPORB2 || customconfigs == SensorConfig.HT02 ||
                customconfigs == SensorConfig.HL01 || customconfigs == SensorConfig.HM07 || customconfigs == SensorConfig.HP03)
            {
                // When AddToQueue is false the call blocks on the link and its result is the
                // sensor's answer; when true the call returns as soon as the request is recorded.
                if (AddToQueue == false)
                {
                    // On the immediate path, any range check and the write itself are left to the
                    // one-argument overload.
                    return WriteDSPType(Number);
                }
                else
                {
                    // The queued path accepts only 0 to 5, so an out-of-range value never enters
                    // the queue; for example, Number 5 is queued, while Number 6 or -1 returns
                    // HS_FAIL and adds nothing.
                    if (Number >= 0 && Number < 6)
                    {

                        // A write request carries the value to send in ReturnValue, and register
                        // 77 is the DSP type register.
                        UpdateToSend.MessageTyperequired = HydroLink.MessageType.WriteMessage;
                        UpdateToSend.ReturnValue = Number;
                        UpdateToSend.SendParameter = Parameter.DSPTYPE;
                        UpdateToSend.ParamNumber = 77;
                        // Only the request is recorded here; nothing reaches the sensor during
                        // this call, so a following HS_SUCCESS means the request was queued, not
                        // that the sensor accepted it.
                        taskqueue.Add(UpdateToSend);
                        return HS_STATUS.HS_SUCCESS;
                    }
                    else
                    {
                        return HS_STATUS.HS_FAIL;
                    }
                }

                
            }

            return HS_STATUS.HS_FAIL;
        }


        /// <summary>
        /// Reads the configuration state for the Hydrolab measurement time
        /// </summary>
        /// <returns>
        /// Returns a value of zero to six.
        /// </returns>
        public int ReadHydroLabMeasurementTime()
        {
            // Register 300 is read only on the HL01 and HL02 configurations; no other sensor is
            // asked.
            if (customconfigs == SensorConfig.HL01 || customconfigs == SensorConfig.HL02)
            {
                // Whatever ReadSensorInt returns, including its own failure value, is cached and
                // returned unchanged.
                confighydrolabmeasurementtime = ReadSensorInt(300);
            }
            else
            {
                // -99 marks the register as unsupported and overwrites the cache, so no value from
                // an earlier read stays in confighydrolabmeasurementtime after this call.
                confighydrolabmeasurementtime = -99;
            }

            return confighydrolabmeasurementtime;
        }

        /// <summary>
        /// Reads the configuration state for the Hydrolab measurement time
        /// </summary>
        /// <returns>
        /// Returns a value of zero to six.
        /// </returns>
        public int ReadHydroLabMeasurementTime(bool AddToQueue)
        {
            
            // With false, the blocking read runs and its real value is returned.
            if (AddToQueue == false)
            {
                return ReadHydroLabMeasurementTime();
            }
            else
            {
              
                // Each queued request is a new SensorUpdate, so queuing the same read twice adds
                // two separate entries to taskqueue.
                SensorUpdate GetConfigHydrolabMeasurementTime = new SensorUpdate();
                GetConfigHydrolabMeasurementTime.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                // Read requests seed ReturnValue with a zero or empty value of the register's
                // type; the measured value cannot come back from this call.
                GetConfigHydrolabMeasurementTime.ReturnValue = 0;
                GetConfigHydrolabMeasurementTime.SendParameter = Parameter.CONFIGHYDROLABMEASUREMENTTIME;
                GetConfigHydrolabMeasurementTime.ParamNumber = 300;
                taskqueue.Add(GetConfigHydrolabMeasurementTime);
                // The 0 returned here is a placeholder and cannot be told apart from a real
                // setting of 0, so callers that queue must not use it as the measurement time.
                return 0;

            }
        }

        /// <summary>
        /// Writes the configuration state for the Hydrolab measurement time
        /// </summary>
        /// <returns>Returns HS_SUCCESS or HS_FAIL</returns>
        public HS_STATUS WriteConfigHydroLabMeasurementTime(int Number)
        {


            
            // Same configuration gate as the read: only HL01 and HL02 sensors get past it, and any
            // other sensor gets HS_FAIL.
            if (customconfigs == SensorConfig.HL01 || customconfigs == SensorConfig.HL02)
            {
                // Accepts 0 to 6 inclusive; for example, 6 is sent, while 7 or -1 falls through to
                // HS_FAIL without any traffic on the link.
                if (Number >= 0 && Number < 7)
                {
                    if (WriteToSensor(300, Number) == HS_STATUS.HS_SUCCESS)
                    {
                        // The cache is updated only after the sensor acknowledges the write, so a
                        // failed write leaves the previous cached value in place.
                        confighydrolabmeasurementtime = Number;
                        return HS_STATUS.HS_SUCCESS;
                    }
                    else
                    {
                        return HS_STATUS.HS_FAIL;
                    }
                }
            }

            return HS_STATUS.HS_FAIL;

        }

        /// <summary>
        /// Writes the configuration state for the Hydrolab measurement time
        /// </summary>
        /// <returns>Returns HS_SUCCESS or HS_FAIL</returns>
        public HS_STATUS WriteConfigHydroLabMeasurementTime(int Number, bool AddToQueue)
        {
            
            // With false, the call goes to the immediate overload, which applies the configuration
            // gate and the range check itself.
            if (AddToQueue == false)
            {
                return WriteConfigHydroLabMeasurementTime(Number);
            }
            else
            {
                // The queued path repeats the 0 to 6 range check, so a value like 7 is rejected
                // with HS_FAIL before anything is queued.
                if (Number >= 0 && Number < 7)
                {

                    SensorUpdate WriteConfigHydrolabMeasurementTime = new SensorUpdate();
                    WriteConfigHydrolabMeasurementTime.MessageTyperequired = HydroLink.MessageType.WriteMessage;
                    WriteConfigHydrolabMeasurementTime.ReturnValue = Number;
                    WriteConfigHydrolabMeasurementTime.SendParameter = Parameter.CONFIGHYDROLABMEASUREMENTTIME;
                    WriteConfigHydrolabMeasurementTime.ParamNumber = 300;
                    // The write targets register 300, the same register the queued read uses, so a
                    // queued write followed by a queued read asks for the value just set, in that
                    // order.
                    taskqueue.Add(WriteConfigHydrolabMeasurementTime);
                    
                }
                else
                {
                    return HS_STATUS.HS_FAIL;
                }
            }

            // HS_SUCCESS here only confirms that the request was queued.
            return HS_STATUS.HS_SUCCESS;

        }

        /// <summary>
        /// Reads the configuration state of the material temperature low alarm
        /// </summary>
        /// <returns>
        /// Returns the low alarm temperature, otherwise CommsError
        /// </returns>
        public double ReadConfigMaterialTempLowAlarm()
        {

            // The alarm limit registers 301 and 302 are used only on multi-mode or mode-restricted
            // sensors.
            if (IsMultiMode == true || IsModeRestricted == true)
            {
                // Whatever ReadSensorDouble returns, including its failure value, becomes the
                // cached low alarm.
                configMaterialTempLowAlarm = ReadSensorDouble(301);
            }
            else
            {
                // On unsupported sensors the cache is also set to CommsError, so the field and the
                // return value report the same failure.
                configMaterialTempLowAlarm = CommsError;
            }

            return configMaterialTempLowAlarm;

        }

        /// <summary>
        /// Writes the configuration state of the material temperature low alarm
        /// </summary>
        /// <returns>
        /// Returns HS_SUCCESS or HS_FAIL
        /// </returns>
        public HS_STATUS WriteConfigMaterialTempLowAlarm(double valueToWrite)
        {

            if (IsMultiMode == true || IsModeRestricted == true)
            {
                // The double is sent as given; nothing here checks its range or compares it
                // against the high alarm limit.
                if (WriteToSensor(301, valueToWrite) == HS_STATUS.HS_SUCCESS)
                {
                    // The cached limit changes only after a successful write.
                    configMaterialTempLowAlarm = valueToWrite;
                    return HS_STATUS.HS_SUCCESS;
                }
            }

            return HS_STATUS.HS_FAIL;

        }


        /// <summary>
        /// Reads the configuration state of the material temperature high alarm
        /// </summary>
        /// <returns>
        /// Returns the high alarm temperature, otherwise CommsError
        /// </returns>
        public double ReadConfigMaterialTempHighAlarm()
        {

            // Same gate and pattern as the low alarm, on register 302.
            if (IsMultiMode == true || IsModeRestricted == true)
            {
                // The result is cached whether or not the read succeeded, since ReadSensorDouble's
                // failure value is stored like any other.
                configMaterialTempHighAlarm = ReadSensorDouble(302);
            }
            else
            {
                configMaterialTempHighAlarm = CommsError;
            }

            return configMaterialTempHighAlarm;

        }

        /// <summary>
        /// Writes the configuration state of the material temperature high alarm
        /// </summary>
        /// <returns>
        /// Returns HS_SUCCESS or HS_FAIL
        /// </returns>
        public HS_STATUS WriteConfigMaterialTempHighAlarm(double valueToWrite)
        {

            if (IsMultiMode == true || IsModeRestricted == true)
            {
                // Mirrors the low alarm write; the cache follows the sensor only when
                // WriteToSensor reports HS_SUCCESS.
                if (WriteToSensor(302, valueToWrite) == HS_STATUS.HS_SUCCESS)
                {
                    configMaterialTempHighAlarm = valueToWrite;
                    return HS_STATUS.HS_SUCCESS;
                }
            }

            return HS_STATUS.HS_FAIL;

        }



        /// <summary>
        /// Reads the calibration name (actually assigned to table 0000)
        /// </summary>
        public string ReadConfigCalibrationName()
        {

            // Calibration strings are read per table, and the first argument 0 asks register 303
            // for table 0.
            if (IsMultiMode == true || IsModeRestricted == true)
            {
                configCalibrationName = ReadSensorCalibrationItemString (0, 303);
            }
            else
            {
                // String registers use "-99" as their unsupported marker, matching the -99 used
                // for integer registers.
                configCalibrationName = "-99";
            }

            return configCalibrationName;

        }

        /// <summary>
        /// Writes the calibration name
        /// </summary>
        /// <returns>
        /// Returns HS_SUCCESS or HS_FAIL
        /// </returns>
        public HS_STATUS WriteConfigCalibrationName(string nameToWrite)
        {

            if (IsMultiMode == true || IsModeRestricted == true)
            {
                // The name is prefixed with "0 " so the write addresses table 0, the same table
                // index the read passes; for example, the name "Sand" is sent as "0 Sand".
                if (WriteToSensor(303, "0 " + nameToWrite) == HS_STATUS.HS_SUCCESS)
                {
                    // Only the bare name is cached, without the table prefix, so the field holds
                    // exactly what the caller passed.
                    configCalibrationName = nameToWrite;
                    return HS_STATUS.HS_SUCCESS;
                }
            }

            return HS_STATUS.HS_FAIL;

        }

        /// <summary>
        /// Reads the current Calibration Guid that is in use.
        /// </summary>
        /// <returns>
        /// A guid of the table in use.
        /// </returns>
        public System.Guid ReadCurrentCalibrationInUse()
        {

            // Unlike the other calibration reads, this one has no mode gate and always queries
            // register 304 for table 0.
            string returnedString = ReadSensorCalibrationItemString(0, 304);
           
            // Trim removes leading and trailing whitespace, and the Guid constructor throws on
            // text in no recognised GUID format.
            try
            {
                // For example, text in the 36-character hyphenated form parses to that Guid, while
                // any other text throws and is handled below.
                currentCalibrationInUse = new Guid(returnedString.Trim());
            }
            catch
            {
                // Any exception, including the one Trim throws if the read yields null, ends as
                // Guid.Empty, so callers cannot tell a link failure from unparseable text.
                currentCalibrationInUse = Guid.Empty;
            }
            
            return currentCalibrationInUse;

        }

        /// <summary>
        /// Writes the current Calibration in use guld to the sensor.
        /// </summary>
        /// <returns>
        /// Returns HS_SUCCESS or HS_FAIL
        /// </returns>
        public HS_STATUS WriteCurrentCalibrationInUse(System.Guid valueToWrite)
        {

            // Writing the calibration in use is gated by the mode flags, although the read above
            // is not.
            if (IsMultiMode == true || IsModeRestricted == true)
            {
                // Guid.ToString() gives the 36-character hyphenated lowercase form, which the read
                // side's Guid constructor parses back.
                string strGuid = valueToWrite.ToString();

                // The "0 " prefix addresses table 0, as for the calibration name, so the sensor
                // receives "0 " followed by the 36-character GUID text.
                if (WriteToSensor(304, "0 " + strGuid) == HS_STATUS.HS_SUCCESS)
                {
                    // The Guid is cached only after a successful write; both failure paths below
                    // leave currentCalibrationInUse unchanged.
                    currentCalibrationInUse = valueToWrite;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;

        }

        /// <summary>
        /// Reads the configuration calibration type.
        /// </summary>
        /// <returns>
        /// The calibration type, otherwise -99.
        /// </returns>
        public int ReadConfigCalibrationType()
        {

            // Register 323 is read in Legacy mode for table 0, whatever mode the sensor is
            // otherwise in.
            if (IsMultiMode == true || IsModeRestricted == true)
            {
                // Convert.ToInt32 rounds a double to the nearest integer, with halves going to the
                // even neighbour; for example, 2.0 gives 2, 2.5 gives 2 and 3.5 gives 4.
                configCalibrationType = Convert.ToInt32(ReadSensorDouble(323, Mode.Legacy, 0));
                return configCalibrationType;
            }
            else
            {
                // The -99 is returned but not stored, so configCalibrationType keeps its previous
                // value on unsupported sensors.
                return -99;
            }

        }

        /// <summary>
        /// Writes the configuration calibration type to the sensor.
        /// </summary>
        /// <returns>
        /// Returns HS_SUCCESS or HS_FAIL
        /// </returns>
        public HS_STATUS WriteConfigCalibrationType(int tableNumber, int valueToWrite)
        {

            if (IsMultiMode == true || IsModeRestricted == true)
            {
                

                // Unlike the read, which is fixed to table 0, the write takes an explicit table
                // number that WriteCalibrationMessageToSensor sends with register 323.
                if (WriteCalibrationMessageToSensor(323, tableNumber, valueToWrite) == HS_STATUS.HS_SUCCESS)
                {
                    // Only the type is cached, not the table number, so the field does not record
                    // which table it belongs to.
                    configCalibrationType = valueToWrite;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;

        }

        /// <summary>
        /// Reads the configCalibrationRules
        /// </summary>
        /// <returns>
        /// integer equal to the rule. (see tech guide)
        /// </returns>
        public int ReadConfigCalibrationRules()
        {

            if (IsMultiMode == true || IsModeRestricted == true)
            {
                // Same pattern as the calibration type: register 324 is read for table 0 in Legacy
                // mode and rounded to an integer.
                configCalibrationRules = Convert.ToInt32(ReadSensorDouble(324, Mode.Legacy, 0));
                return configCalibrationRules;
            }
            else
            {
                // -99 is returned without updating configCalibrationRules.
                return -99;
            }

        }

        /// <summary>
        /// Writes the Configuration Calibration Rules to the sensor.
        /// </summary>
        /// <returns>
        /// Returns HS_SUCCESS or HS_FAIL
        /// </returns>
        public HS_STATUS WriteConfigCalibrationRules(int tableNumber, int valueToWrite)
        {

            if (IsMultiMode == true || IsModeRestricted == true)
            {

                // This write uses the WriteToSensor overload that takes a table number and a mode,
                // with the mode fixed to Legacy to match how the read is done.
                if (WriteToSensor(324, tableNumber, valueToWrite, Mode.Legacy) == HS_STATUS.HS_SUCCESS)
                {
                    // The cached rules value is written only after success, and, as with the type,
                    // the table number is not kept.
                    configCalibrationRules = valueToWrite;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;

        }

        /// <summary>
        /// Reads the Mode of Alarm operation.
        /// </summary>
        public string ReadAlarmMode()
        {

            // Register 326 holds the alarm mode as a string and is used only on multi-mode or
            // mode-restricted sensors.
            if (IsMultiMode == true || IsModeRestricted == true)
            {
                alarmMode = ReadSensorString(326);
            }
            else
            {
                // "-99" marks unsupported, as with the calibration name, and replaces any
                // previously cached mode.
                alarmMode = "-99";
            }

            return alarmMode;

        }

        /// <summary>
        /// Writes the Alarm Mode to the sensor.
        /// </summary>
        /// <returns>
        /// Returns HS_SUCCESS or HS_FAIL
        /// </returns>
        HS_STATUS WriteAlarmMode(string value)
        {

            // Declared with no access modifier, so this writer is private to Sensor; it uses the
            // same gate as the read.
            if (IsMultiMode == true || IsModeRestricted == true)
            {
                // The string is sent without checking; which modes are allowed is left to
                // WriteToSensor and the sensor.
                if (WriteToSensor(326, value) == HS_STATUS.HS_SUCCESS)
                {
                    alarmMode = value;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;

        }



        /// <summary>
        /// Reads the secondary protocol value.
        /// </summary>
        public int ReadConfigSecondaryProtocol()
        {

            // The secondary protocol registers 328 to 331 are read from the sensor only when it
            // has Modbus.
            if (HasModbus == true)
            {
                // The integer is cached and returned as read, with no check that it is one of the
                // values the writer accepts.
                configSecondaryProtocol = ReadSensorInt(328);
                return configSecondaryProtocol;
            }

            // if its not got modbus, then return the default.
            configSecondaryProtocol = 0;
            return 0;

        }

        /// <summary>
        /// Writes the configuration secondary protocol to the sensor.
        /// </summary>
        /// <returns>
        /// Returns HS_SUCCESS or HS_FAIL
        /// </returns>
        public HS_STATUS WriteConfigSecondaryProtocol(int Number)
        {

            if (HasModbus == true)
            {
                // Only the values 0 and 2 are accepted; for example, 1 or 3 falls through to
                // HS_FAIL without a write.
                if (Number == 0 || Number == 2)
                {
                    if (WriteToSensor(328, Number) == HS_STATUS.HS_SUCCESS)
                    {
                        // The cache follows only a confirmed write; a failed WriteToSensor returns
                        // HS_FAIL on the next line and leaves the old value.
                        configSecondaryProtocol = Number;
                        return HS_STATUS.HS_SUCCESS;
                    }

                    return HS_STATUS.HS_FAIL;
                }
            }
            
            return HS_STATUS.HS_FAIL;

        }


        /// <summary>
        /// Reads the configuration secondary protocol baud rate.
        /// </summary>
        /// <returns>
        /// Returns a value in the range of 0-6 (corresponding to baudrates)
        /// </returns>
        public int ReadConfigSecondaryProtocolBaudRate()
        {

            if (HasModbus == true)
            {
                // The value is returned unchanged, including any failure value from ReadSensorInt;
                // the 0 to 6 range in the summary is not checked on reads.
                configSecondaryProtocolBaudRate = ReadSensorInt(329);
                return configSecondaryProtocolBaudRate;
            }

            // if its not got modbus, then return the default.
            ConfigSecondaryProtocolBaudRate = 3;
            // Without Modbus, the default baud index 3 is stored and returned, so callers always
            // get an index, even for sensors that lack the register.
            return 3;

        }

        /// <summary>
        /// Writes the configuration baud rate to the sensor.
        /// </summary>
        /// <returns>
        /// Returns HS_SUCCESS or HS_FAIL
        /// </returns>
        public HS_STATUS WriteConfigSecondaryProtocolBaudRate(int Number)
        {

            if (HasModbus == true)
            {
                // The baud index must be 0 to 6 inclusive; for example, 6 is written, while 7
                // fails without a write.
                if (Number >= 0 && Number <= 6)
                {
                    if (WriteToSensor(329, Number) == HS_STATUS.HS_SUCCESS)
                    {
                        // Only a confirmed write updates the cached baud index.
                        configSecondaryProtocolBaudRate = Number;
                        return HS_STATUS.HS_SUCCESS;
                    }

                    return HS_STATUS.HS_FAIL;
                }
        
            }

            // else, command not accepted. FAIL
            return HS_STATUS.HS_FAIL;

        }

        /// <summary>
        /// Reads the secondary protocol configuration parity
        /// </summary>
        /// <returns>
        /// Returns a value in the range of 0-3 (corresponding to parity settings)
        /// </returns>
        public int ReadConfigSecondaryProtocolParity()
        {

            if (HasModbus == true)
            {
                // Register 330 is returned as read, with no check that it lies in 0 to 3.
                configSecondaryProtocolParity = ReadSensorInt(330);
                return configSecondaryProtocolParity;
            }

            // Sensors without Modbus report parity index 0 as the default and cache it as well.
            configSecondaryProtocolParity = 0;
            return 0;

        }

        /// <summary>
        /// Writes the configuration parity to the sensor.
        /// </summary>
        /// <returns>
        /// Returns HS_SUCCESS or HS_FAIL
        /// </returns>
        public HS_STATUS WriteConfigSecondaryProtocolParity(int Number)
        {

            if (HasModbus == true)
            {
                // Parity indices 0 to 3 inclusive are accepted; anything else fails before the
                // link is used.
                if (Number >= 0 && Number <= 3)
                {
                    if (WriteToSensor(330, Number) == HS_STATUS.HS_SUCCESS)
                    {
                        // The cached parity changes only after the sensor accepts the write.
                        configSecondaryProtocolParity = Number;
                        return HS_STATUS.HS_SUCCESS;
                    }

                    return HS_STATUS.HS_FAIL;
                }
               
            }

            // if this sensor does not have modbus, FAIL
            return HS_STATUS.HS_FAIL;

        }

        /// <summary>
        /// Reads the secondary protocol configuration address
        /// </summary>
        /// <returns>
        /// Returns a value in the range of 1-247 (corresponding to address) (default = 1)
        /// </returns>
        public int ReadConfigSecondaryProtocolAddress()
        {

            if (HasModbus == true)
            {
                // Register 331 holds the Modbus address, returned as read.
                configSecondaryProtocolAddress = ReadSensorInt(331);
                return configSecondaryProtocolAddress;
            }

            // Without Modbus, the default address 1 is stored and returned.
            ConfigSecondaryProtocolAddress = 1;
            return 1;

        }

        /// <summary>
        /// Writes the configuration address to the sensor.
        /// </summary>
        /// <returns>
        /// Returns HS_SUCCESS or HS_FAIL
        /// </returns>
        public HS_STATUS WriteConfigSecondaryProtocolAddress(int Number)
        {

            if (HasModbus == true)
            {
                // Accepts 1 to 247 inclusive, the Modbus unicast address range; for example, 0
                // (the Modbus broadcast address) and 248 are rejected without a write.
                if (Number >= 1 && Number <= 247)
                {
                    if (WriteToSensor(331, Number) == HS_STATUS.HS_SUCCESS)
                    {
                        // The cached address is updated only once the sensor has accepted the new
                        // one.
                        configSecondaryProtocolAddress = Number;
                        return HS_STATUS.HS_SUCCESS;
                    }

                    return HS_STATUS.HS_FAIL;
                }
            }

            return HS_STATUS.HS_FAIL;

        }

        /// <summary>
        /// Reads the filter include value
        /// </summary>
        /// <returns>
        /// the filter include value, otherwise CommsError
        /// </returns>
        public double ReadFilterInclude()
        {

            
            // Register 320 uses the same mode gate as the other extra configuration registers in
            // this region.
            if (IsMultiMode == true || IsModeRestricted == true)
            {
                filterInclude = ReadSensorDouble(320);
            }
            else
            {
                // CommsError is cached on unsupported sensors, as with the alarm limits.
                filterInclude = CommsError;
            }

            return filterInclude;

        }

        /// <summary>
        /// Writes the Filter Include parameter to the sensor
        /// </summary>
        /// <returns>
        /// Returns HS_SUCCESS or HS_FAIL
        /// </returns>
        public HS_STATUS WriteFilterInclude(double valueToWrite)
        {

            if (IsMultiMode == true || IsModeRestricted == true)
            {
                // No range check is done here; the double goes straight to WriteToSensor on
                // register 320.
                if (WriteToSensor(320, valueToWrite) == HS_STATUS.HS_SUCCESS)
                {
                    filterInclude = valueToWrite;
                    return HS_STATUS.HS_SUCCESS;
                }
            }

            return HS_STATUS.HS_FAIL;

        }



        /// <summary>
        /// Reads the sensor id
        /// </summary>
        /// <returns>
        /// A string variable containing the requested result
        /// </returns>
        public string ReadSensorID()
        {

            // Register 33 is read on every sensor; no capability gate applies.
            id = ReadSensorString(33);

            return id;

        }
        /// <summary>
        /// Queue overload of the ID read: false reads at once, and true queues a read of register
        /// 33 and returns an empty placeholder.
        /// </summary>
        public string ReadSensorID(bool AddToQueue)
        {

            if (AddToQueue == false)
            {
                return ReadSensorID();
            }
            else
            {
                SensorUpdate GetSensorID = new SensorUpdate();
                GetSensorID.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetSensorID.ReturnValue = "";
                GetSensorID.SendParameter = Parameter.ID;
                GetSensorID.ParamNumber = 33;
                taskqueue.Add(GetSensorID);
                // The empty string is a placeholder, not the ID, and cannot be told apart from a
                // sensor whose ID really is blank.
                return "";

            }

        }

        /// <summary>
        /// Reads the sensor name
        /// </summary>
        /// <returns>
        /// A string variable containing the requested result
        /// </returns>
        public string ReadSensorName()
        {

            // Register 41 is read only on these five configurations; every other sensor gets
            // "-99".
            if (customconfigs == SensorConfig.HPORB2 || customconfigs == SensorConfig.HT02 || customconfigs == SensorConfig.HM07 || customconfigs == SensorConfig.HL01  || customconfigs == SensorConfig.HP03)
            {
                
                sensorname = ReadSensorString(41);
            
            }
            else
            {
                sensorname = "-99";
            }


            return sensorname;
        
        }
        /// <summary>
        /// Queue overload of the name read: false calls the gated read, and true queues register 41
        /// and returns "" at once.
        /// </summary>
        public string ReadSensorName(bool AddToQueue)
        {

            if (AddToQueue == false)
            {
                return ReadSensorName();
            }
            else
            {

                SensorUpdate GetSensorName = new SensorUpdate();

                GetSensorName.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetSensorName.ReturnValue = "";
                GetSensorName.SendParameter = Parameter.SENSORNAME;
                GetSensorName.ParamNumber = 41;
                taskqueue.Add(GetSensorName);
                return "";

            }
        }

        /// <summary>
        /// Writes the sensor name
        /// </summary>
        /// <returns>
        /// returns HS_SUCCESS or HS_FAIL
        /// </returns>
        public HS_STATUS WriteSensorName(string NewName)
        {

            if (customconfigs == SensorConfig.HPORB2 || customconfigs == SensorConfig.HT02 || customconfigs == SensorConfig.HM07 || customconfigs == SensorConfig.HL01 || customconfigs == SensorConfig.HP03)
            {
                // The name is sent as given; any limits on length or characters are left to
                // WriteToSensor and the sensor.
                if (WriteToSensor(41, NewName) == HS_STATUS.HS_SUCCESS)
                {
                    // The cached name changes only after a successful write.
                    sensorname = NewName;
                    return HS_STATUS.HS_SUCCESS;
                }
                    
                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;

        }
        /// <summary>
        /// Queue overload of the name write: false calls the gated overload, and true queues a
        /// write of NewName to register 41 and reports HS_SUCCESS for the queuing alone.
        /// </summary>
        public HS_STATUS WriteSensorName(string NewName, bool AddToQueue)
        {
         
            if (AddToQueue == false)
            {
                return WriteSensorName(NewName);
            }
            else
            {
                // The local variable has the same name as the method, and inside this block the
                // name refers to the SensorUpdate, not to the method.
                SensorUpdate WriteSensorName = new SensorUpdate();

                WriteSensorName.MessageTyperequired = HydroLink.MessageType.WriteMessage;
                // For writes, ReturnValue carries the new name itself rather than a placeholder.
                WriteSensorName.ReturnValue = NewName;
                WriteSensorName.SendParameter = Parameter.SENSORNAME;
                WriteSensorName.ParamNumber = 41;
                taskqueue.Add(WriteSensorName);
                return HS_STATUS.HS_SUCCESS;
                
            }
        }

        /// <summary>
        /// Reads the firmware version of the sensor
        /// </summary>
        /// <returns>
        /// A string variable containing the requested result
        /// </returns>
        public string ReadSensorFirmwareVersion()
        {
            // Register 50 holds the firmware version text, cached in firmwareversion.
            firmwareversion = ReadSensorString(50);

            // When the text contains either tag (a case-sensitive substring match), producttype is
            // refreshed with a further read, so one call can make two link round trips.
            if (firmwareversion.Contains("HS0077") || firmwareversion.Contains("HS0089"))
            {
                producttype = ReadSensorType();
            }
            
            return firmwareversion;
            
        }
        /// <summary>
        /// Queue overload of the firmware read: false reads at once, and true queues register 50
        /// and returns an empty placeholder.
        /// </summary>
        public string ReadSensorFirmwareVersion(bool AddToQueue)
        {

            if (AddToQueue == false)
            {
                return ReadSensorFirmwareVersion();
            }
            else
            {
                SensorUpdate GetFirmwareVersion = new SensorUpdate();
                GetFirmwareVersion.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetFirmwareVersion.ReturnValue = "";
                GetFirmwareVersion.SendParameter = Parameter.FIRMWAREVERSION;
                GetFirmwareVersion.ParamNumber = 50;
                taskqueue.Add(GetFirmwareVersion);
                return "";
            }
        }

        /// <summary>
        /// Reads the raw moisture parameter
        /// </summary>
        /// <returns>
        /// a double containing the requested value
        /// </returns>
        public double ReadRawMoisture()
        {
            
            // Register 60 is read without a mode argument and cached in rawmoisture.
            rawmoisture= ReadSensorDouble(60);
            
            return rawmoisture;
        }

        // as above, but for the given mode
        public double ReadRawMoisture(Mode ModeToRead)
        {
            // The mode overload passes the mode to ReadSensorDouble, so register 60 is read as
            // that mode presents it.
            double outputVal = ReadSensorDouble(60, ModeToRead);

            // The switch picks which cache field receives the value; a Mode value not listed here
            // is returned but cached nowhere.
            switch (ModeToRead)
            {
                case Mode.Standard:
                    {
                        rawmoisturemodef = outputVal;
                    } break;
                case Mode.Amplitude:
                    {
                        rawmoisturemodea = outputVal;
                    }
                    break;
                case Mode.Velocity:
                    {
                        rawmoisturemodev = outputVal;
                    }
                    break;
                case Mode.Energy:
                    {
                        rawmoisturemodee = outputVal;
                    }
                    break;
                case Mode.Intensity:
                    {
                        rawmoisturemodei = outputVal;
                    }
                    break;
                case Mode.Legacy:
                    {
                        rawmoisture = outputVal;
                    }
                    break;


            }

            return outputVal;
        }

        /// <summary>
        /// Reads the raw moisture parameter with AddToQueue Parameter
        /// </summary>
        /// <returns>
        /// zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadRawMoisture(bool AddToQueue)
        {
            // With false, register 60 is read at once; with true, it is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadRawMoisture();
            }
            else
            {

                SensorUpdate GetRawMoisture = new SensorUpdate();

                GetRawMoisture.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                // Seeding with 0.0 gives the queued request a double, matching the register's
                // type.
                GetRawMoisture.ReturnValue = 0.0;
                GetRawMoisture.SendParameter = Parameter.RAWMOISTURE;
                GetRawMoisture.ParamNumber = 60;
                taskqueue.Add(GetRawMoisture);
                // The 0.0 is a placeholder, not a reading, since the real value cannot come back
                // from this call.
                return 0.0;

            }
        }




        /// <summary>
        /// Reads the filtered moisture parameter
        /// </summary>
        /// <returns>
        /// a double containing the requested value
        /// </returns>
        public double ReadFilteredMoisture()
        {

            // Register 61 is read without a mode and cached in filteredmoisture.
            filteredmoisture=ReadSensorDouble(61);

            return filteredmoisture;

        }

        /// <summary>
        /// Reads the filtered moisture parameter
        /// </summary>
        /// <returns>
        /// a double containing the requested value
        /// </returns>
        public double ReadFilteredMoisture(Mode ModeToRead)
        {

            // Register 61 is read for the requested mode.
            double outputVal = ReadSensorDouble(61, ModeToRead);

            // Each mode has its own cache field; Legacy shares filteredmoisture with the mode-less
            // overload, so either call overwrites the value the other cached.
            switch (ModeToRead)
            {
                case Mode.Standard:
                    {
                        filteredmoisturemodef = outputVal;
                    } break;
                case Mode.Amplitude:
                    {
                        filteredmoisturemodea = outputVal;
                    }
                    break;
                case Mode.Velocity:
                    {
                        filteredmoisturemodev = outputVal;
                    }
                    break;
                case Mode.Energy:
                    {
                        filteredmoisturemodee = outputVal;
                    }
                    break;
                case Mode.Intensity:
                    {
                        filteredmoisturemodei = outputVal;
                    }
                    break;
                case Mode.Legacy:
                    {
                        filteredmoisture = outputVal;
                    }
                    break;
            }

            return outputVal;

        }


        /// <summary>
        /// Reads the filtered moisture parameter
        /// </summary>
        /// <returns>
        /// zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadFilteredMoisture(bool AddToQueue)
        {
            // With false, the value is read at once; with true, register 61 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadFilteredMoisture();
            }
            else
            {

                SensorUpdate GetFilteredMoisture = new SensorUpdate();

                GetFilteredMoisture.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetFilteredMoisture.ReturnValue = 0.0;
                GetFilteredMoisture.SendParameter = Parameter.FILTEREDMOISTURE;
                GetFilteredMoisture.ParamNumber = 61;
                taskqueue.Add(GetFilteredMoisture);
                // The 0.0 placeholder carries no reading.
                return 0.0;

            }
        }

        /// <summary>
        /// Reads the average calibrated moisture
        /// </summary>
        /// <returns>
        /// a double containing the requested value
        /// </returns>
        public double ReadAverageMoisture()
        {

            // Register 62 holds the averaged calibrated moisture and is read without a mode.
            averagemoisture=ReadSensorDouble(62);

            return averagemoisture;

        }



        /// <summary>
        /// Reads the average moisture parameter
        /// </summary>
        /// <returns>
        /// a double containing the requested value
        /// </returns>
        public double ReadAverageMoisture(Mode ModeToRead)
        {

            // The same register 62 is read for the requested mode.
            double outputVal = ReadSensorDouble(62, ModeToRead);

            // Legacy shares averagemoisture with the mode-less overload; for example, a Legacy
            // read of 12.3 replaces whatever ReadAverageMoisture() last cached there.
            switch (ModeToRead)
            {
                case Mode.Standard:
                    {
                        averagemoisturemodef = outputVal;
                    } break;
                case Mode.Amplitude:
                    {
                        averagemoisturemodea = outputVal;
                    }
                    break;
                case Mode.Velocity:
                    {
                        averagemoisturemodev = outputVal;
                    }
                    break;
                case Mode.Energy:
                    {
                        averagemoisturemodee = outputVal;
                    }
                    break;
                case Mode.Intensity:
                    {
                        averagemoisturemodei = outputVal;
                    }
                    break;
                case Mode.Legacy:
                    {
                        averagemoisture = outputVal;
                    }
                    break;
            }

            return outputVal;
            
        }

        /// <summary>
        /// Reads the average calibrated moisture with AddToQueue Parameter
        /// </summary>
        /// <returns>
        /// zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadAverageMoisture(bool AddToQueue)
        {
            // With false, the value is read at once; with true, register 62 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadAverageMoisture();
            }
            else
            {

                SensorUpdate GetAverageMoisture = new SensorUpdate();

                GetAverageMoisture.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetAverageMoisture.ReturnValue = 0.0;
                GetAverageMoisture.SendParameter = Parameter.AVERAGEMOISTURE;
                GetAverageMoisture.ParamNumber = 62;
                taskqueue.Add(GetAverageMoisture);
                return 0.0;
            }
        }



        /// <summary>
        /// Reads the raw unscaled parameter
        /// </summary>
        /// <returns>
        /// A double containing the requested value - otherwise CommsERROR
        /// </returns>
        public double ReadRawUnscaled()
        {
            
            // Register 63 is read without a mode and cached in rawunscaled.
            rawunscaled= ReadSensorDouble(63);

            return rawunscaled;
        }

        // as above, but for the given mode
        public double ReadRawUnscaled(Mode ModeToRead)
        {

            // The same register 63 is read for the requested mode.
            double returnVal = ReadSensorDouble(63, ModeToRead);

            // The per-mode fields each hold the last value read for their mode; Legacy shares
            // rawunscaled with the mode-less overload.
            switch (ModeToRead )
            {
                case Mode.Standard:
                    {
                        rawunscaledmodef = returnVal;
                    }
                    break;
                case Mode.Amplitude:
                    {
                        rawunscaledmodea = returnVal;
                    }
                    break;
                case Mode.Velocity:
                    {
                        rawunscaledmodev = returnVal;
                    }
                    break;
                case Mode.Energy:
                    {
                        rawunscaledmodee = returnVal;
                    }
                    break;
                case Mode.Intensity:
                    {
                        rawunscaledmodei = returnVal;
                    }
                    break;
                case Mode.Legacy:
                    {
                        rawunscaled = returnVal;
                    }
                    break;
            }
            return returnVal;

        }

        /// <summary>
        /// Reads the raw unscaled parameter with AddToQueue
        /// </summary>
        /// <returns>
        /// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadRawUnscaled(bool AddToQueue)
        {
            // With false, the value is read at once; with true, register 63 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadRawUnscaled();
            }
            else
            {

                SensorUpdate GetRawUnscaled = new SensorUpdate();

                GetRawUnscaled.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetRawUnscaled.ReturnValue = 0.0;
                GetRawUnscaled.SendParameter = Parameter.RAWUNSCALED;
                GetRawUnscaled.ParamNumber = 63;
                taskqueue.Add(GetRawUnscaled);
                return 0.0;

            }
        }

        /// <summary>
        /// Reads the second raw unscaled parameter
        /// </summary>
        /// <returns>
        /// A double containing the requested value - otherwise CommsERROR
        /// </returns>
        public double ReadRawUnscaled2()
        {

            // The second raw unscaled value lives in register 45 and, unlike the first, has no
            // mode overload.
            rawunscaled2 = ReadSensorDouble(45);

            return rawunscaled2;
        }

        /// <summary>
        /// Reads the second raw unscaled parameter with AddToQueue
        /// </summary>
        /// <returns>
        /// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadRawUnscaled2(bool AddToQueue)
        {
            // With false, the value is read at once; with true, register 45 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadRawUnscaled2();
            }
            else
            {

                SensorUpdate GetRawUnscaled2 = new SensorUpdate();

                GetRawUnscaled2.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetRawUnscaled2.ReturnValue = 0.0;
                GetRawUnscaled2.SendParameter = Parameter.RAWUNSCALED2;
                GetRawUnscaled2.ParamNumber = 45;
                taskqueue.Add(GetRawUnscaled2);
                return 0.0;

            }
        }



        /// <summary>
        /// Reads the filtered unscaled parameter
        /// </summary>
        /// <returns>
        /// A double containing the requested value - otherwise CommsERROR
        /// </returns>
        public double ReadFilteredUnscaled()
        {

            // Register 64 is read without a mode and cached in filteredunscaled.
            filteredunscaled = ReadSensorDouble(64);
            
            return filteredunscaled;
        }

        // as above, but for the given mode
        public double ReadFilteredUnscaled(Mode ModeToRead)
        {

            // The same register 64 is read for the requested mode.
            double filteredVal = ReadSensorDouble(64, ModeToRead);

            // Legacy shares filteredunscaled with the mode-less overload; the other modes each
            // keep their own field.
            switch (ModeToRead)
            {
                case Mode.Standard:
                    {
                        filteredunscaledmodef = filteredVal;
                    }
                    break;
                case Mode.Amplitude:
                    {
                        filteredunscaledmodea = filteredVal;
                    }
                    break;
                case Mode.Velocity:
                    {
                        filteredunscaledmodev = filteredVal;
                    }
                    break;
                case Mode.Energy:
                    {
                        filteredunscaledmodee = filteredVal;
                    }
                    break;
                case Mode.Intensity:
                    {
                        filteredunscaledmodei = filteredVal;
                    }
                    break;
                case Mode.Legacy:
                    {
                        filteredunscaled = filteredVal;
                    }
                    break;
            }

            return filteredVal;

        }


        /// <summary>
        /// Reads the filtered unscaled parameter with AddToQueue
        /// </summary>
        /// <returns>
        /// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadFilteredUnscaled(bool AddToQueue)
        {
            // With false, the value is read at once; with true, register 64 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadFilteredUnscaled();
            }
            else
            {

                SensorUpdate GetFilteredUnscaled = new SensorUpdate();

                GetFilteredUnscaled.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetFilteredUnscaled.ReturnValue = 0.0;
                GetFilteredUnscaled.SendParameter = Parameter.FILTEREDUNSCALED;
                GetFilteredUnscaled.ParamNumber = 64;
                taskqueue.Add(GetFilteredUnscaled);
                return 0.0;

            }
        }

        /// <summary>
        /// Reads the second filtered unscaled parameter
        /// </summary>
        /// <returns>
        /// A double containing the requested value - otherwise CommsERROR
        /// </returns>
        public double ReadFilteredUnscaled2()
        {

            // Register 46 is read without a mode and cached in filteredunscaled2.
            filteredunscaled2 = ReadSensorDouble(46);

            return filteredunscaled2;
        }

        /// <summary>
        /// Reads the second filtered unscaled parameter with AddToQueue
        /// </summary>
        /// <returns>
        /// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadFilteredUnscaled2(bool AddToQueue)
        {
            // With false, the value is read at once; with true, register 46 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadFilteredUnscaled2();
            }
            else
            {

                SensorUpdate GetFilteredUnscaled2 = new SensorUpdate();

                GetFilteredUnscaled2.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetFilteredUnscaled2.ReturnValue = 0.0;
                GetFilteredUnscaled2.SendParameter = Parameter.FILTEREDUNSCALED2;
                GetFilteredUnscaled2.ParamNumber = 46;
                taskqueue.Add(GetFilteredUnscaled2);
                return 0.0;

            }
        }



        /// <summary>
        /// Reads the average unscaled parameter
        /// </summary>
        /// <returns>
        /// A double containing the requested value - otherwise CommsERROR
        /// </returns>
        public double ReadAverageUnscaled()
        {

            // Register 65 is read without a mode and cached in averageunscaled.
            averageunscaled = ReadSensorDouble(65);
            
            return averageunscaled;
        }

        // as above, but for the given mode
        public double ReadAverageUnscaled(Mode ModeToRead)
        {

            // The same register 65 is read for the requested mode.
            double returnVal = ReadSensorDouble(65, ModeToRead);

            // Legacy shares averageunscaled with the mode-less overload, so the two calls
            // overwrite each other's cached value.
            switch (ModeToRead)
            {
                case Mode.Standard:
                    {
                        averageunscaledmodef = returnVal;
                    }
                    break;
                case Mode.Amplitude:
                    {
                        averageunscaledmodea = returnVal;
                    }
                    break;
                case Mode.Velocity:
                    {
                        averageunscaledmodev = returnVal;
                    }
                    break;
                case Mode.Energy:
                    {
                        averageunscaledmodee = returnVal;
                    }
                    break;
                case Mode.Intensity:
                    {
                        averageunscaledmodei = returnVal;
                    }
                    break;
                case Mode.Legacy:
                    {
                        averageunscaled = returnVal;
                    }
                    break;
            }

            return returnVal;

        }

        /// <summary>
        /// Reads the average unscaled parameter with AddToQueue
        /// </summary>
        /// <returns>
        /// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadAverageUnscaled(bool AddToQueue)
        {
            // With false, the value is read at once; with true, register 65 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadAverageUnscaled();
            }
            else
            {

                SensorUpdate GetAverageUnscaled = new SensorUpdate();

                GetAverageUnscaled.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetAverageUnscaled.ReturnValue = 0.0;
                GetAverageUnscaled.SendParameter = Parameter.AVERAGEUNSCALED;
                GetAverageUnscaled.ParamNumber = 65;
                taskqueue.Add(GetAverageUnscaled);
                return 0.0;

            }
        }

        /// <summary>
        /// Reads the brix parameter
        /// </summary>
        /// <returns>
        /// A double containing the requested value - otherwise CommsERROR
        /// </returns>
        public double ReadBRIX()
        {

            // Register 74 is read on every sensor with no capability gate, and the result is
            // cached in brix.
            brix = ReadSensorDouble(74);
           
            return brix;
        }

        /// <summary>
        /// Reads the brix parameter with AddToQueue
        /// </summary>
        /// <returns>
        /// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadBRIX(bool AddToQueue)
        {
            // With false, the value is read at once; with true, register 74 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadBRIX();
            }
            else
            {

                SensorUpdate GetBRIX = new SensorUpdate();

                GetBRIX.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetBRIX.ReturnValue = 0.0;
                GetBRIX.SendParameter = Parameter.BRIX;
                GetBRIX.ParamNumber = 74;
                taskqueue.Add(GetBRIX);
                return 0.0;

            }
        }

        /// <summary>
        /// Reads the strain parameter
        /// </summary>
        /// <returns>
        /// A double containing the requested value - otherwise CommsERROR
        /// </returns>
        public double ReadStrain()
        {
            
            // Register 76 is read with no gate and cached in strain.
            strain = ReadSensorDouble(76);
           
            return strain;
        }

        /// <summary>
        /// Reads the strain parameter with AddToQueue
        /// </summary>
        /// <returns>
        /// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadStrain(bool AddToQueue)
        {
            // With false, the value is read at once; with true, register 76 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadStrain();
            }
            else
            {

                SensorUpdate GetStrain = new SensorUpdate();

                GetStrain.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetStrain.ReturnValue = 0.0;
                GetStrain.SendParameter = Parameter.STRAIN;
                GetStrain.ParamNumber = 76;
                taskqueue.Add(GetStrain);
                return 0.0;

            }
        }

        /// <summary>
        /// Reads the electronics temperature parameter
        /// </summary>
        /// <returns>
        /// A double containing the requested value - otherwise CommsERROR
        /// </returns>
        public double ReadElectronicsTemperature()
        {

            // Register 66 is read with no gate and cached in electemp.
            electemp= ReadSensorDouble(66);
       
            return electemp;
        }

        /// <summary>
        /// Reads the electronics temperature parameter with AddToQueue
        /// </summary>
        /// <returns>
        /// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadElectronicsTemperature(bool AddToQueue)
        {
            // With false, the value is read at once; with true, register 66 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadElectronicsTemperature();
            }
            else
            {

                SensorUpdate GetElectronicsTemperature = new SensorUpdate();

                GetElectronicsTemperature.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetElectronicsTemperature.ReturnValue = 0.0;
                GetElectronicsTemperature.SendParameter = Parameter.ELECTEMP;
                GetElectronicsTemperature.ParamNumber = 66;
                taskqueue.Add(GetElectronicsTemperature);
                return 0.0;

            }
        }

        /// <summary>
        /// Reads the resonator temperature parameter
        /// </summary>
        /// <returns>
        /// A double containing the requested value - otherwise CommsERROR
        /// </returns>
        public double ReadResonatorTemperature()
        {
                        
            // Register 67 is read with no gate and cached in restemp.
            restemp = ReadSensorDouble(67);

            return restemp;
        }

        /// <summary>
        /// Reads the resonator temperature parameter with AddToQueue
        /// </summary>
        /// <returns>
        /// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadResonatorTemperature(bool AddToQueue)
        {
            // With false, the value is read at once; with true, register 67 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadResonatorTemperature();
            }
            else
            {

                SensorUpdate GetResonatorTemperature = new SensorUpdate();

                GetResonatorTemperature.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetResonatorTemperature.ReturnValue = 0.0;
                GetResonatorTemperature.SendParameter = Parameter.RESTEMP;
                GetResonatorTemperature.ParamNumber = 67;
                taskqueue.Add(GetResonatorTemperature);
                return 0.0;

            }
        }

        /// <summary>
        /// Reads the material temperature parameter
        /// </summary>
        /// <returns>
        /// A double containing the requested value - otherwise CommsERROR
        /// </returns>
        public double ReadMaterialTemperature()
        {

    
            // The register is skipped for the enum value 0 and for the four listed configurations;
            // for example, an HM06 sensor gets CommsError at once without a read.
            if ((int)customconfigs != 0 && customconfigs != SensorConfig.HP02V2 && customconfigs != SensorConfig.HM05V1POST15 &&
                customconfigs != SensorConfig.HM05V1PRE15 && customconfigs != SensorConfig.HM06)
            {
                mattemp = ReadSensorDouble(75);           

                return mattemp;
            }
            // CommsError is returned without being stored, so mattemp keeps its last reading when
            // the sensor is excluded.
            return CommsError;
        }

        /// <summary>
        /// Reads the material temperature parameter with AddToQueue
        /// </summary>
        /// <returns>
        /// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadMaterialTemperature(bool AddToQueue)
        {
            // With false, the gated read runs; with true, register 75 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadMaterialTemperature();
            }
            else
            {

                SensorUpdate GetMaterialTemperature = new SensorUpdate();

                GetMaterialTemperature.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetMaterialTemperature.ReturnValue = 0.0;
                GetMaterialTemperature.SendParameter = Parameter.MATTEMP;
                GetMaterialTemperature.ParamNumber = 75;
                taskqueue.Add(GetMaterialTemperature);
                return 0.0;

            }
        }

        /// <summary>
        /// Reads the minimum temperature parameter
        /// </summary>
        /// <returns>
        /// A double containing the requested value - otherwise CommsERROR
        /// </returns>
        public double ReadMinimumTemperature()
        {

            // Register 42 is read with no gate and cached in mintemp.
            mintemp= ReadSensorDouble(42);
            
            return mintemp;
        }

        /// <summary>
        /// Reads the minimum temperature parameter with AddToQueue
        /// </summary>
        /// <returns>
        /// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadMinimumTemperature(bool AddToQueue)
        {
            // With false, the value is read at once; with true, register 42 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadMinimumTemperature();
            }
            else
            {

                SensorUpdate GetMinimumTemperature = new SensorUpdate();

                GetMinimumTemperature.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetMinimumTemperature.ReturnValue = 0;
                GetMinimumTemperature.SendParameter = Parameter.MINTEMP;
                GetMinimumTemperature.ParamNumber = 42;
                taskqueue.Add(GetMinimumTemperature);
                return 0.0;

            }
        }

        /// <summary>
        /// Reads the Maximum temperature parameter
        /// </summary>
        /// <returns>
        /// A double containing the requested value - otherwise CommsERROR
        /// </returns>
        public double ReadMaximumTemperature()
        {
           
            // Register 43 is read with no gate and cached in maxtemp.
            maxtemp = ReadSensorDouble(43);

            return maxtemp;
        }

        /// <summary>
        /// Reads the Maximum temperature parameter with AddToQueue
        /// </summary>
        /// <returns>
        /// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
        /// </returns>
        public double ReadMaximumTemperature(bool AddToQueue)
        {
            // With false, the value is read at once; with true, register 43 is queued and 0.0 is
            // returned.
            if (AddToQueue == false)
            {
                return ReadMaximumTemperature();
            }
            else
            {

                SensorUpdate GetMaximumTemperature = new SensorUpdate();

                GetMaximumTemperature.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetMaximumTemperature.ReturnValue = 0;
                GetMaximumTemperature.SendParameter = Parameter.MAXTEMP;
                GetMaximumTemperature.ParamNumber = 43;
                taskqueue.Add(GetMaximumTemperature);
                return 0.0;

            }
        }	
        
		/// <summary>
        /// Reads the averaging status parameter
		/// </summary>
		/// <returns>
		/// An integer value containing the requested result
		/// </returns>
		public int ReadAveragingStatus()
        {
            // Register 68 is read as an integer and cached in averagingstatus.
            averagingstatus = ReadSensorInt(68);
            return averagingstatus;
        }

        /// <summary>
        /// Reads the run time from register 306 as an integer and caches it in runtime; no
        /// capability gate applies.
        /// </summary>
        public int ReadRunTime()
        {
            runtime = ReadSensorInt(306);
            return runtime;
        }

        /// <summary>
        /// Returns one event log entry as raw text; the entry number is sent as the message
        /// argument instead of selecting a register.
        /// </summary>
        public string ReadEventLogEntry(int EventEntryNumber)
		{
            double returnValue;
            // Event log register 314 is used only on multi-mode or mode-restricted sensors.
            if (IsMultiMode == true || IsModeRestricted == true)
            {
                try
                {
                    // Sends a ReadMessage for register 314 with the entry number as text after a
                    // space; for example, entry 5 sends " 5". The reply text arrives in data and
                    // the link status in HLStatus.
                    HLStatus = hydrolinkcomms.SendMessage(sensoraddress, txnum, HydroLink.MessageType.ReadMessage, 314, " " + EventEntryNumber.ToString(), out data, sensortimeout);
                    if (HLStatus != HydroLink.HLSTATUS.HLOK || data == null)		// note: at some points the sensor returns fail and hydrolink.ok
                    {
                        // The link's own error text is kept for callers to inspect after the
                        // failure.
                        errortext = hydrolinkcomms.ErrorText;
                        // Failures return CommsError formatted as a string, so callers must
                        // compare the result with that text rather than test for null.
                        returnValue = CommsError;
                        return returnValue.ToString();
                    }
                   
                    // Clearing errortext marks the last call as successful.
                    errortext = "";
                    // The reply is returned as the sensor sent it, without parsing.
                    return data;
                }
                catch
                {
                    // Any exception during the send is caught and reported through errortext and
                    // the CommsError string instead of being thrown.
                    errortext = "Parameter " + Convert.ToString(EventEntryNumber) + " Read Exception";
                    returnValue = CommsError;
                    return returnValue.ToString();
                }
            }
            else
            {
                // Unsupported sensors get the same CommsError string, with a separate errortext so
                // the cause can be told apart.
                errortext = "Not supported In this firmware version";
                returnValue = CommsError;
                return returnValue.ToString();
            }
		}

		/// <summary>
        /// Reads the averaging status parameter using AddToQueue
		/// </summary>
		/// <returns>
		/// Zero-valued integer as any required value will be processed when the queue is processed and is not returned from this method.
		/// </returns>
        public int ReadAveragingStatus(bool AddToQueue)
		{
            // With false, the value is read at once; with true, a read of register 68 is queued
            // and 0 is returned.
            if (AddToQueue == false)
            {
                return ReadAveragingStatus();
            }
            else
            {
                SensorUpdate GetAveragingStatus = new SensorUpdate();

                GetAveragingStatus.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetAveragingStatus.ReturnValue = 0;
                GetAveragingStatus.SendParameter = Parameter.AVERAGINGSTATUS;
                GetAveragingStatus.ParamNumber = 68;
                taskqueue.Add(GetAveragingStatus);
                // The 0 is a placeholder and cannot be told apart from a real status of 0.
                return 0;

            }
        }



		/// <summary>
        /// Reads the sensor status
		/// </summary>
		/// <returns>
		/// A string value containing the requested result
		/// </returns>
		public string ReadSensorStatus()
        {
            // Register 69 is read and passed through string.Copy, so sensorstatus holds its own
            // string instance.
            sensorstatus = string.Copy(ReadSensorString(69));
            return sensorstatus;
        }

		/// <summary>
        /// Reads the Sensor Status parameter with AddToQueue
		/// </summary>
		/// <returns>
		/// Zero-valued string as any required value will be processed when the queue is processed and is not returned from this method.
		/// </returns>
		public string ReadSensorStatus(bool AddToQueue)
		{
			// With false, the status is read at once; with true, a read of register 69 is queued
			// and "" is returned.
			if (AddToQueue == false)
			{
                return ReadSensorStatus();
            }
			else
			{

                SensorUpdate GetSensorStatus = new SensorUpdate();


                GetSensorStatus.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetSensorStatus.ReturnValue = "";
                GetSensorStatus.SendParameter = Parameter.SENSORSTATUS;
                GetSensorStatus.ParamNumber = 69;
                taskqueue.Add(GetSensorStatus);
                // The empty string is only a placeholder, not a status.
                return "";

			}
		}

		
		/// <summary>
        /// Reads the autotracked value parameter
		/// </summary>
		/// <returns>
		/// A double containing the requested result
		/// </returns>
		public double ReadAutotrackValue()
		{
            
            // Register 71 is read with no gate and cached in autotrackvalue.
            autotrackvalue= ReadSensorDouble(71);

            return autotrackvalue;

        }
		
		/// <summary>
        /// Reads the Autotrack Value Parameter with AddToQueue
		/// </summary>
		/// <returns>
		/// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
		/// </returns>
		public double ReadAutotrackValue(bool AddToQueue)
		{
			// With false, the value is read at once; with true, register 71 is queued and 0.0 is
			// returned.
			if (AddToQueue == false)
			{
                return ReadAutotrackValue();
            }
			else
			{
               SensorUpdate GetAutotrackValue = new SensorUpdate();


                GetAutotrackValue.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                GetAutotrackValue.ReturnValue = 0.0;
                GetAutotrackValue.SendParameter = Parameter.AUTOTRACKVALUE;
                GetAutotrackValue.ParamNumber = 71;
                taskqueue.Add(GetAutotrackValue);
                return 0.0;

			}
		}
		
		
         /// <summary>
         /// Reads the autotrack deviation
         /// </summary>
         /// <returns>
         /// A double containing the requested result
         /// </returns>
         public double ReadAutotrackDeviation()
         {
             
             // Register 72 is read with no gate and cached in autotrackdeviation.
             autotrackdeviation= ReadSensorDouble(72);

             return autotrackdeviation;
         }

         /// <summary>
         /// Reads the Autotrack Deviation Parameter with AddToQueue
         /// </summary>
         /// <returns>
         /// Zero-valued double as any required value will be processed when the queue is processed and is not returned from this method.
         /// </returns>
         public double ReadAutotrackDeviation(bool AddToQueue)
         {
             // With false, the value is read at once; with true, register 72 is queued and 0.0 is
             // returned.
             if (AddToQueue == false)
             {
                 return ReadAutotrackDeviation();
             }
             else
             {

                 SensorUpdate GetAutotrackDeviation = new SensorUpdate();


                 GetAutotrackDeviation.MessageTyperequired = HydroLink.MessageType.ReadMessage;
                 GetAutotrackDeviation.ReturnValue = 0.0;
                 GetAutotrackDeviation.SendParameter = Parameter.AUTOTRACKDEVIATION;
                 GetAutotrackDeviation.ParamNumber = 72;
                 taskqueue.Add(GetAutotrackDeviation);
                 return 0.0;

             }
         }


         /// <summary>
         /// Reads the signal parameters
         /// </summary>
         /// <returns>
         /// A string containing the requested result
         /// </returns>
         public string ReadSignalParameters(Mode ModeRequired)
         {

             // Register 315 is read for the requested mode, and the text is copied into
             // signalparameters as a separate instance; there is no queued variant.
             signalparameters = string.Copy(ReadSensorString(315, ModeRequired));

             return signalparameters;

         }

         /// <summary>
         /// Reads the log data
         /// </summary>
         /// <returns>
         /// A string containing the requested result
         /// </returns>
         public string ReadLogData()
         {
             // Register 73 is read with no mode argument and copied into logdata; like the signal
             // parameters, it has no queued overload.
             logdata = string.Copy(ReadSensorString(73));
             return logdata;
         }

		#endregion
        
    }
}
