/*
 * Reads and writes one sensor setting at a time, each addressed by a fixed parameter number, and
 * keeps the last known value of each in a private field of the partial class. Every setting
 * follows the same pattern: a direct read asks the sensor and caches the answer, and a direct
 * write sends the value and updates the cache only when WriteToSensor reports success. The
 * AddToQueue overloads delegate to the direct call when the flag is false; otherwise they append a
 * SensorUpdate to taskqueue without contacting the sensor. Queued entries carry both a Parameter
 * value and its parameter number, so the two must agree with what the direct method sends. Some
 * settings exist only on certain customconfigs values or when IsMultiMode or IsModeRestricted is
 * set; elsewhere reads give -99 and writes fail.
 */
using System;
using System.Reflection;
using HydroLinkProtocol;
using MessageType = HydroLinkProtocol.HydroLink.MessageType;

namespace SensorClass
{
    public partial class Sensor
    {
        #region READ/WRITE PARAMETERS

        //---------------------------------------CALIBCOEFFC-----------------------------------------
        public HS_STATUS WriteCalibrationCoefficientC(double Number, Boolean AddToQueue)
        {
            // With the flag false the value goes straight to the sensor through the overload
            // below, which uses its defaults of table 0 and Mode.Standard.
            if (!AddToQueue)
                return WriteCalibrationCoefficientC(Number);

            // SensorUpdate is a struct local declared without new, so every field must be assigned
            // before it can be passed to Add. ParamNumber 3 has to match the number the direct
            // overload writes.
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.WRITE;
            newTask.ReturnValue = Number;
            newTask.SendParameter = Parameter.CALIBCOEFFC;
            newTask.ParamNumber = 3;
            // Entries are appended in call order, and nothing is sent here. No calibcoeffC cache
            // field changes when a write is only queued.
            taskqueue.Add(newTask);

            // Success here only means the entry was queued, not that the sensor accepted the
            // value.
            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Sends coefficient C for one calibration table and measurement mode, then caches it in a
        /// field chosen by that mode.
        /// </summary>
        public HS_STATUS WriteCalibrationCoefficientC(double Number, Int32 TableNumber = 0, Mode ModeToWrite = Mode.Standard)
        {
            // Parameter 3 is sent together with the table number and mode. On any result other
            // than HS_SUCCESS no field is touched and HS_FAIL is returned.
            if (WriteToSensor(3, TableNumber, Number, ModeToWrite) == HS_STATUS.HS_SUCCESS)
            {
                // The cache field is found by reflection from the name calibcoeffCMode followed by
                // the trimmed mode string, so every Mode passed here needs a field with that exact
                // name. TableNumber is not part of the name, so writes to different tables
                // overwrite the same cached field.
                FieldInfo field = GetType().GetField("calibcoeffCMode" + GetModeString(ModeToWrite).Trim(), BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                field.SetValue(this, Number);
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        //----------------------------------------CALIBSSD-------------------------------------------
        public double ReadCalibrationSSD(Int32 TableNumber = 0)
        {
            // Parameter 4 is always read in Mode.Legacy. The table number only selects what is
            // asked for, and the single calibssd field keeps whichever table was read last.
            calibssd = ReadSensorDouble(4, Mode.Legacy, TableNumber);
            return calibssd;
        }

        /// <summary>
        /// With the flag true, this queues a read of parameter 4 instead of performing it.
        /// </summary>
        public double ReadCalibrationSSD(bool AddToQueue)
        {
            // The literal 0 is an int, so this call binds to the TableNumber overload and reads
            // table 0 rather than recursing into this bool overload.
            if (!AddToQueue)
                return ReadCalibrationSSD(0);

            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            // Read entries carry no value, so ReturnValue is zero.
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.CALIBSSD;
            newTask.ParamNumber = 4;
            taskqueue.Add(newTask);

            // Zero is a placeholder returned without asking the sensor; it is not the stored
            // value.
            return 0;
        }

        /// <summary>
        /// Writes parameter 4 without a table or mode argument and stores it in calibssd on
        /// success.
        /// </summary>
        public HS_STATUS WriteCalibrationSSD(double Number)
        {
            if (WriteToSensor(4, Number) == HS_STATUS.HS_SUCCESS)
            {
                this.calibssd = Number;
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteCalibrationSSD(double Number, Boolean AddToQueue)
        {
            if (!AddToQueue)
                return WriteCalibrationSSD(Number);

            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.WRITE;
            newTask.ReturnValue = Number;
            newTask.SendParameter = Parameter.CALIBSSD;
            newTask.ParamNumber = 4;
            taskqueue.Add(newTask);

            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Works like the plain overload but sends a table number in Mode.Legacy. The reflection
        /// lookup targets the same calibssd field that the plain overload assigns directly.
        /// </summary>
        public HS_STATUS WriteCalibrationSSD(double Number, Int32 TableNumber = 0)
        {
            if (WriteToSensor(4, TableNumber, Number, Mode.Legacy) == HS_STATUS.HS_SUCCESS)
            {
                FieldInfo field = GetType().GetField("calibssd", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                field.SetValue(this, Number);
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        //-------------------------------------BRIXCOEFFA--------------------------------------------
        public double ReadBRIXCoefficientA()
        {
            // BRIX coefficients A to D are parameters 25 to 28. Each is read with only the
            // parameter number and cached in brixcoeffA to brixcoeffD.
            brixcoeffA = ReadSensorDouble(25);
            return brixcoeffA;
        }

        public double ReadBRIXCoefficientA(bool AddToQueue)
        {
            // With the flag false the read happens now and the real value is returned; with it
            // true a read is queued and 0 is returned.
            if (!AddToQueue)
                return ReadBRIXCoefficientA();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.BRIXCOEFFA;
            newTask.ParamNumber = 25;
            taskqueue.Add(newTask);

            return 0;
        }

        public HS_STATUS WriteBRIXCoefficientA(double Number)
        {
            // The value is cached only when the sensor reports success, so after a failure
            // brixcoeffA still holds its previous value.
            if (WriteToSensor(25, Number) == HS_STATUS.HS_SUCCESS)
            {
                this.brixcoeffA = Number;
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteBRIXCoefficientA(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
                return WriteBRIXCoefficientA(Number);

            // A queued write touches neither the sensor nor brixcoeffA here.
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.WRITE;
            newTask.ReturnValue = Number;
            newTask.SendParameter = Parameter.BRIXCOEFFA;
            newTask.ParamNumber = 25;
            taskqueue.Add(newTask);

            return HS_STATUS.HS_SUCCESS;
        }

        //--------------------------------BRIXCOEFFB------------------------------------------------
        public double ReadBRIXCoefficientB()
        {
            // Parameter 26 follows the same pattern as coefficient A.
            brixcoeffB = ReadSensorDouble(26);
            return brixcoeffB;
        }

        public double ReadBRIXCoefficientB(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadBRIXCoefficientB();
            
            // The Parameter value and the number 26 must stay paired, as in the direct read.
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.BRIXCOEFFB;
            newTask.ParamNumber = 26;
            taskqueue.Add(newTask);

            return 0;
        }

        public HS_STATUS WriteBRIXCoefficientB(double Number)
        {
            // brixcoeffB changes only on a successful write.
            if (WriteToSensor(26, Number) == HS_STATUS.HS_SUCCESS)
            {
                this.brixcoeffB = Number;
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteBRIXCoefficientB(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
                return WriteBRIXCoefficientB(Number);

            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.WRITE;
            newTask.ReturnValue = Number;
            newTask.SendParameter = Parameter.BRIXCOEFFB;
            newTask.ParamNumber = 26;
            taskqueue.Add(newTask);

            return HS_STATUS.HS_SUCCESS;
        }

        //------------------------------------------BRIXCOEFFC--------------------------------------
        public double ReadBRIXCoefficientC()
        {
            // Parameter 27 holds BRIX coefficient C.
            brixcoeffC = ReadSensorDouble(27);
            return brixcoeffC;
        }

        public double ReadBRIXCoefficientC(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadBRIXCoefficientC();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.BRIXCOEFFC;
            newTask.ParamNumber = 27;
            taskqueue.Add(newTask);

            return 0;
        }

        public HS_STATUS WriteBRIXCoefficientC(double Number)
        {
            // On failure brixcoeffC keeps its old value and HS_FAIL is returned.
            if (WriteToSensor(27, Number) == HS_STATUS.HS_SUCCESS)
            {
                this.brixcoeffC = Number;
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteBRIXCoefficientC(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
                return WriteBRIXCoefficientC(Number);

            // Queued writes of coefficient C carry the number 27 with BRIXCOEFFC.
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.WRITE;
            newTask.ReturnValue = Number;
            newTask.SendParameter = Parameter.BRIXCOEFFC;
            newTask.ParamNumber = 27;
            taskqueue.Add(newTask);

            return HS_STATUS.HS_SUCCESS;
        }

        //-----------------------------------------------BRIXCOEFFD----------------------------------
        public double ReadBRIXCoefficientD()
        {
            // Parameter 28 holds the last of the BRIX coefficients.
            brixcoeffD = ReadSensorDouble(28);
            return brixcoeffD;
        }

        public double ReadBRIXCoefficientD(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadBRIXCoefficientD();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.BRIXCOEFFD;
            newTask.ParamNumber = 28;
            taskqueue.Add(newTask);

            return 0;
        }

        public HS_STATUS WriteBRIXCoefficientD(double Number)
        {
            // brixcoeffD is updated only after the sensor accepts the value.
            if (WriteToSensor(28, Number) == HS_STATUS.HS_SUCCESS)
            {
                this.brixcoeffD = Number;
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteBRIXCoefficientD(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
                return WriteBRIXCoefficientD(Number);

            // A queued coefficient D write returns success as soon as it is added.
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.WRITE;
            newTask.ReturnValue = Number;
            newTask.SendParameter = Parameter.BRIXCOEFFD;
            newTask.ParamNumber = 28;
            taskqueue.Add(newTask);

            return HS_STATUS.HS_SUCCESS;
        }

        //--------------------------CONFIGOUTPUTTYPE----------------------------------------
        public Int32 ReadConfigOutputType()
        {
            // Parameter 5 is read as an integer with no range check, so the cache holds whatever
            // the sensor returns.
            configoutputtype = ReadSensorInt(5);
            return configoutputtype;
        }

        public Int32 ReadConfigOutputType(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadConfigOutputType();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.CONFIGOUTPUTTYPE;
            newTask.ParamNumber = 5;
            taskqueue.Add(newTask);

            return 0;
        }

        public HS_STATUS WriteConfigOutputType(Int32 Number)
        {
            // Only 0, 1 and 2 are accepted. For example, 3 returns HS_FAIL without contacting the
            // sensor and leaves configoutputtype unchanged.
            if (Number >= 0 && Number < 3)
            {
                if (WriteToSensor(5, Number) == HS_STATUS.HS_SUCCESS)
                {
                    this.configoutputtype = Number;
                    return HS_STATUS.HS_SUCCESS;
                }
                else
                    return HS_STATUS.HS_FAIL;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteConfigOutputType(Int32 Number, bool AddToQueue)
        {
            if (!AddToQueue)
                return WriteConfigOutputType(Number);

            // The same 0 to 2 check runs before queueing, so an invalid type is never placed in
            // taskqueue.
            if (Number >= 0 && Number < 3)
            {
                SensorUpdate newTask;
                newTask.MessageTyperequired = MessageType.WRITE;
                newTask.ReturnValue = Number;
                newTask.SendParameter = Parameter.CONFIGOUTPUTTYPE;
                newTask.ParamNumber = 5;
                taskqueue.Add(newTask);
            }
            else
                return HS_STATUS.HS_FAIL;

            return HS_STATUS.HS_SUCCESS;
        }

        //--------------------------------------UNSCALEDTYPE2-----------------------------------------
        public Int32 ReadUnscaledType2()
        {
            // Parameter 47 is read only on the listed configurations or when a mode flag is set.
            // Elsewhere -99 is stored in unscaledtype2 as well as returned, so the cache also
            // shows that the setting is unavailable.
            if (customconfigs == SensorConfig.HPORBPOST214 || customconfigs == SensorConfig.HPORB2 || customconfigs == SensorConfig.HT02 || customconfigs == SensorConfig.HL01 || customconfigs == SensorConfig.HM07 || customconfigs == SensorConfig.HP03 || customconfigs == SensorConfig.HPSE2 ||IsModeRestricted || IsMultiMode)
                unscaledtype2 = ReadSensorInt(47);
            else
                unscaledtype2 = -99;
            return unscaledtype2;
        }


        public Int32 ReadUnscaledType2(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadUnscaledType2();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.UNSCALEDTYPE2;
            newTask.ParamNumber = 47;
            taskqueue.Add(newTask);

            return 0;
        }

        public HS_STATUS WriteUnscaledType2(Int32 Number)
        {
            // A write needs one of the listed configurations or a mode flag, and then a value from
            // 0 to 4. The braceless if nests the range check inside the configuration check.
            if (customconfigs == SensorConfig.HPORBPOST214 || customconfigs == SensorConfig.HPORB2 || customconfigs == SensorConfig.HT02 || customconfigs == SensorConfig.HL01 || customconfigs == SensorConfig.HM07 || customconfigs == SensorConfig.HP03 || customconfigs == SensorConfig.HPSE2 ||IsModeRestricted || IsMultiMode)
                if (Number >= 0 && Number < 5)
                {
                    if (WriteToSensor(47, Number) == HS_STATUS.HS_SUCCESS)
                    {
                        this.unscaledtype2 = Number;
                        return HS_STATUS.HS_SUCCESS;
                    }
                    else
                        return HS_STATUS.HS_FAIL;
                }
            // Reached when either the configuration check or the range check fails, for example
            // Number 5 on HL01.
            return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteUnscaledType2(Int32 Number, bool AddToQueue)
        {
            if (!AddToQueue)
                return WriteUnscaledType2(Number);

            // Values outside 0 to 4 are rejected before queueing.
            if (Number >= 0 && Number < 5)
            {
                SensorUpdate newTask;
                newTask.MessageTyperequired = MessageType.WRITE;
                newTask.ReturnValue = Number;
                newTask.SendParameter = Parameter.UNSCALEDTYPE2;
                newTask.ParamNumber = 47;
                taskqueue.Add(newTask);
            }
            else
                return HS_STATUS.HS_FAIL;

            return HS_STATUS.HS_SUCCESS;
        }

        //----------------------------CONFIGORBARMTYPE------------------------------------------
        public Int32 ReadConfigOrbArmType()
        {
            // Parameter 79 is read only on HPORBPOST214, HPORB2 and HPORB3. Other configurations
            // get -99 in both the cache and the return value.
            if (customconfigs == SensorConfig.HPORBPOST214 || customconfigs == SensorConfig.HPORB2 || customconfigs == SensorConfig.HPORB3)
                configorbarmtype = ReadSensorInt(79);
            else
                configorbarmtype = -99;
            return configorbarmtype;
        }

        //------------------------------ ORBITER ARM ID ------------------------------------------

        public String ReadOrbiterArmID()
        {
            // The arm ID, parameter 308, is read as a string only on HPORB3. Elsewhere the text
            // "-99" is returned and orbiterArmID is left unchanged.
            if (customconfigs == SensorConfig.HPORB3)
            {
                orbiterArmID = ReadSensorString(308);
                return orbiterArmID;
            }
            else
            {
                return "-99";               
            }
        }

        /// <summary>
        /// With the flag true, a read of parameter 79 is queued and 0 is returned.
        /// </summary>
        public Int32 ReadConfigOrbArmType(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadConfigOrbArmType();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.CONFIGORBARMTYPE;
            newTask.ParamNumber = 79;
            taskqueue.Add(newTask);

            return 0;
        }

        public HS_STATUS WriteConfigOrbArmType(Int32 Number)
        {
            // Three braceless ifs are nested here: first the configuration, then the allowed set
            // 0, 16, 32, 33, 34 and 35, then the write, and the else belongs to the write check.
            // For example, Number 17 on HPORB2 fails the set test and drops to the final HS_FAIL.
            if (customconfigs == SensorConfig.HPORBPOST214 || customconfigs == SensorConfig.HPORB2 || customconfigs == SensorConfig.HPORB3)
                if (Number == 0 || Number == 16 || Number == 32 || Number == 33 || Number == 34 || Number == 35)
                    if (WriteToSensor(79, Number) == HS_STATUS.HS_SUCCESS)
                    {
                        this.configorbarmtype = Number;
                        return HS_STATUS.HS_SUCCESS;
                    }
                    else
                        return HS_STATUS.HS_FAIL;
            return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteConfigOrbArmType(Int32 Number, bool AddToQueue)
        {
            if (!AddToQueue)
                return WriteConfigOrbArmType(Number);

            // Only the same six arm type values may be queued; any other value returns HS_FAIL.
            if (Number == 0 || Number == 16 || Number == 32 || Number == 33 || Number == 34 || Number == 35)
            {
                SensorUpdate newTask;
                newTask.MessageTyperequired = MessageType.WRITE;
                newTask.ReturnValue = Number;
                newTask.SendParameter = Parameter.CONFIGORBARMTYPE;
                newTask.ParamNumber = 79;
                taskqueue.Add(newTask);
            }
            else
                return HS_STATUS.HS_FAIL;

            return HS_STATUS.HS_SUCCESS;
        }
        //-----------------------------CONFIGOUTPUTVARIABLE-------------------------------------
        public Int32 ReadConfigOutputVariable()
        {
            // Multi-mode and mode-restricted sensors are read as text: the output variable number,
            // optionally followed by a space and a Mode name. Other sensors are read as a plain
            // integer, and configOutput1VariableMode is left as it was.
            if (IsMultiMode || IsModeRestricted)
            {
                string output1 = ReadSensorString(6);
                if (output1.Contains(" "))
                {
                    // For example, "3 Standard" splits to "3" and "Standard", giving
                    // outputvariable 3 and the integer of Mode.Standard. "3 " splits to "3" and an
                    // empty string, which sets the mode to -1, and two spaces also leave slot 1
                    // empty with the same result.
                    string[] splitOutput = output1.Split(' ');
                    outputvariable = Convert.ToInt32(splitOutput[0]);
                    if (splitOutput.Length > 1 && !String.IsNullOrEmpty(splitOutput[1]))
                    {
                        // Enum.Parse throws ArgumentException if the word is not a Mode name. The
                        // mode is kept as an int so that -1 can mean no mode.
                        configOutput1VariableMode = (int)System.Enum.Parse(typeof(Mode), splitOutput[1]);
                    }
                    else
                        configOutput1VariableMode = -1;
                }
                else
                {
                    // A reply without a space carries no mode. Convert.ToInt32 throws
                    // FormatException if the reply is not a number.
                    outputvariable = Convert.ToInt32(output1);
                    configOutput1VariableMode = -1;
                }
            }
            else
                outputvariable = ReadSensorInt(6);
            return outputvariable;
        }

        public Int32 ReadConfigOutputVariable(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadConfigOutputVariable();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.CONFIGOUTPUTVARIABLE;
            newTask.ParamNumber = 6;
            taskqueue.Add(newTask);

            return 0;
        }

        public HS_STATUS WriteConfigOutputVariable(Int32 Number)
        {
            // Output variables 0 to 14 inclusive are accepted; for example, 15 returns HS_FAIL and
            // nothing is written.
            if (Number >= 0 && Number <= 14)
            {
                // outputvariable changes only when the sensor accepts the value.
                if (WriteToSensor(6, Number) == HS_STATUS.HS_SUCCESS)
                    this.outputvariable = Number;
                else
                    return HS_STATUS.HS_FAIL;
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteConfigOutputVariable(Int32 Number, Mode MeasurementMode)
        {
            if (Number >= 0 && Number <= 14)
            {
                // Any non-negative Mode is sent with the value. A negative cast value drops to the
                // plain write without a mode.
                if (MeasurementMode >= 0)
                {
                    if (WriteToSensor(6, Number, MeasurementMode) == HS_STATUS.HS_SUCCESS)
                    {
                        this.outputvariable = Number;
                        // The number and mode are cached together, in the same fields a multi-mode
                        // read fills.
                        this.configOutput1VariableMode = (int)MeasurementMode;
                    }
                    else
                        return HS_STATUS.HS_FAIL;
                    return HS_STATUS.HS_SUCCESS;
                }
                else
                    return WriteConfigOutputVariable(Number);
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteConfigOutputVariable(Int32 Number, Boolean AddToQueue)
        {
            if (!AddToQueue)
                return WriteConfigOutputVariable(Number);

            // Out-of-range values return HS_FAIL before anything is queued.
            if (Number >= 0 && Number <= 14)
            {
                SensorUpdate newTask;
                newTask.MessageTyperequired = MessageType.WRITE;
                newTask.ReturnValue = Number;
                newTask.SendParameter = Parameter.CONFIGOUTPUTVARIABLE;
                newTask.ParamNumber = 6;
                taskqueue.Add(newTask);
            }
            else
                return HS_STATUS.HS_FAIL;

            return HS_STATUS.HS_SUCCESS;
        }

        //--------------------------------CONFIIGOUTPUT2VARIABLE---------------------------------------
        public Int32 ReadConfigOutput2Variable()
        {
            // Output 2 exists on every configuration except 0, HM05V1PRE15, HM05V1POST15, HM06 and
            // HP02V2; on those, -99 is returned and output2variable is not changed. Comparing with
            // 0 compiles because the literal 0 converts to any enum type.
            if ((customconfigs == 0 || customconfigs == SensorConfig.HM05V1PRE15 || customconfigs == SensorConfig.HM05V1POST15 || customconfigs == SensorConfig.HM06 || customconfigs == SensorConfig.HP02V2) == false)
            {
                 if (IsMultiMode || IsModeRestricted)
                {
                    string output2 = ReadSensorString(29);

                    // The same "number mode" text format and parsing rules as output 1 apply, with
                    // results stored in output2variable and configOutput2VariableMode.
                    if (output2.Contains(" "))
                    {
                        string[] splitOutput = output2.Split(' ');
                        output2variable = Convert.ToInt32(splitOutput[0]);
                        if (splitOutput.Length > 1 && !String.IsNullOrEmpty(splitOutput[1]))
                        {
                            configOutput2VariableMode = (int)System.Enum.Parse(typeof(Mode), splitOutput[1]);
                        }
                        else
                            configOutput2VariableMode = -1;
                    }
                    else
                    {
                        output2variable = Convert.ToInt32(output2);
                        configOutput2VariableMode = -1;
                    }
                }
                else
                    output2variable = ReadSensorInt(29);
                return output2variable;
            }
            else
                return -99;
        }

        /// <summary>
        /// CONFIGOUTPUTVARIABLE2 pairs with parameter 29 in queued reads.
        /// </summary>
        public Int32 ReadConfigOutput2Variable(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadConfigOutput2Variable();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.CONFIGOUTPUTVARIABLE2;
            newTask.ParamNumber = 29;
            taskqueue.Add(newTask);

            return 0;
        }

        public HS_STATUS WriteConfigOutput2Variable(Int32 Number)
        {
            // Accepts 0 to 14 and caches the value only after a successful write.
            if (Number >= 0 && Number <= 14)
            {
                if (WriteToSensor(29, Number) == HS_STATUS.HS_SUCCESS)
                {
                    this.output2variable = Number;
                    return HS_STATUS.HS_SUCCESS;
                }
                else
                    return HS_STATUS.HS_FAIL;
            }
            else
                return HS_STATUS.HS_FAIL;

        }

        public HS_STATUS WriteConfigOutput2Variable(Int32 Number, Mode MeasurementMode)
        {
            if (Number >= 0 && Number <= 14)
            {
                // Mode.Legacy is sent as the plain write with no mode. Every other mode is sent
                // with the value and cached with it.
                if (MeasurementMode != Mode.Legacy)
                {
                    if (WriteToSensor(29, Number, MeasurementMode) == HS_STATUS.HS_SUCCESS)
                    {
                        this.output2variable = Number;
                        this.configOutput2VariableMode = (int)MeasurementMode;
                    }
                    else
                        return HS_STATUS.HS_FAIL;
                    return HS_STATUS.HS_SUCCESS;
                }
                else
                    return WriteConfigOutput2Variable(Number);
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteConfigOutput2Variable(Int32 Number, Boolean AddToQueue)
        {
            if (!AddToQueue)
                return WriteConfigOutput2Variable(Number);

            if (Number >= 0 && Number <= 14)
            {
                SensorUpdate newTask;
                newTask.MessageTyperequired = MessageType.WRITE;
                newTask.ReturnValue = Number;
                newTask.SendParameter = Parameter.CONFIGOUTPUTVARIABLE2;
                newTask.ParamNumber = 29;
                taskqueue.Add(newTask);
            }
            else
                return HS_STATUS.HS_FAIL;

            return HS_STATUS.HS_SUCCESS;
        }

        //------------------------------------OUTPUTLOWMOISTURE-------------------------------------------
        public double ReadOutputLowMoisture()
        {
            // Parameter 7 is a double with no range check on either read or write.
            outputlowmoisture = ReadSensorDouble(7);
            return outputlowmoisture;
        }

        public double ReadOutputLowMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadOutputLowMoisture();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.OUTPUTLOWMOISTURE;
            newTask.ParamNumber = 7;
            taskqueue.Add(newTask);

            return 0;
        }

        /// <summary>
        /// outputlowmoisture is updated only after a successful write.
        /// </summary>
        public HS_STATUS WriteOutputLowMoisture(double Number)
        {
            if (WriteToSensor(7, Number) == HS_STATUS.HS_SUCCESS)
            {
                this.outputlowmoisture = Number;
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteOutputLowMoisture(double Number, Boolean AddToQueue)
        {
            if (!AddToQueue)
                return WriteOutputLowMoisture(Number);

            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.WRITE;
            newTask.ReturnValue = Number;
            newTask.SendParameter = Parameter.OUTPUTLOWMOISTURE;
            newTask.ParamNumber = 7;
            taskqueue.Add(newTask);

            return HS_STATUS.HS_SUCCESS;
        }
        //-----------------------------------OUTPUTHIGHMOISTURE-----------------------------------------
        public double ReadOutputHighMoisture()
        {
            // Parameter 8 is sent and cached as given, independent of the low moisture value.
            outputhighmoisture = ReadSensorDouble(8);
            return outputhighmoisture;
        }

        public double ReadOutputHighMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadOutputHighMoisture();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.OUTPUTHIGHMOISTURE;
            newTask.ParamNumber = 8;
            taskqueue.Add(newTask);

            return 0;
        }

        /// <summary>
        /// On failure outputhighmoisture keeps its previous value.
        /// </summary>
        public HS_STATUS WriteOutputHighMoisture(double Number)
        {
            if (WriteToSensor(8, Number) == HS_STATUS.HS_SUCCESS)
            {
                this.outputhighmoisture = Number;
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteOutputHighMoisture(double Number, Boolean AddToQueue)
        {
            if (!AddToQueue)
                return WriteOutputHighMoisture(Number);

            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.WRITE;
            newTask.ReturnValue = Number;
            newTask.SendParameter = Parameter.OUTPUTHIGHMOISTURE;
            newTask.ParamNumber = 8;
            taskqueue.Add(newTask);

            return HS_STATUS.HS_SUCCESS;
        }

        //--------------------------------INPUTUSE------------------------------------------------
        public Int32 ReadInputUse()
        {
            // Parameter 9 is read as an integer and cached without a range check.
            inputuse = ReadSensorInt(9);
            return inputuse;
        }

        public Int32 ReadInputUse(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadInputUse();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.INPUTUSE;
            newTask.ParamNumber = 9;
            taskqueue.Add(newTask);

            return 0;
        }

        public HS_STATUS WriteInputUse(Int32 Number)
        {
            // The direct write accepts input use values 0 to 4.
            if (Number >= 0 && Number < 5)
            {
                if (WriteToSensor(9, Number) == HS_STATUS.HS_SUCCESS)
                {
                    this.inputuse = Number;
                    return HS_STATUS.HS_SUCCESS;
                }
                else
                    return HS_STATUS.HS_FAIL;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteInputUse(Int32 Number, bool AddToQueue)
        {
            if (!AddToQueue)
                return WriteInputUse(Number);

            if (Number >= 0 && Number < 5)
            {
                SensorUpdate newTask;
                newTask.MessageTyperequired = MessageType.WRITE;
                newTask.ReturnValue = Number;
                newTask.SendParameter = Parameter.INPUTUSE;
                newTask.ParamNumber = 9;
                taskqueue.Add(newTask);
            }
            else
                return HS_STATUS.HS_FAIL;
            return HS_STATUS.HS_SUCCESS;
        }

        //-------------------------------------IO2USE---------------------------------------------
        public Int32 ReadIO2Use()
        {
            // IO2 use, parameter 24, is absent on configuration 0, HM05V1PRE15 and HM05V1POST15;
            // on those, -99 is stored and returned.
            if (customconfigs != 0 && customconfigs != SensorConfig.HM05V1PRE15 && customconfigs != SensorConfig.HM05V1POST15)
                io2use = ReadSensorInt(24);
            else
                io2use = -99;
            return io2use;
        }

        public Int32 ReadIO2Use(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadIO2Use();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.IO2USE;
            newTask.ParamNumber = 24;
            taskqueue.Add(newTask);

            return 0;
        }

        public HS_STATUS WriteIO2Use(Int32 Number)
        {
            // Values 0 to 8 are accepted, and 6 only on HL01. For example, 6 is written on HL01,
            // while 6 on HM06 and 9 on any configuration fail.
            if (customconfigs != 0 && customconfigs != SensorConfig.HM05V1PRE15 && customconfigs != SensorConfig.HM05V1POST15)
                if (Number >= 0 && Number < 9)
                    if (Number != 6 || (customconfigs == SensorConfig.HL01))
                    {
                        if (WriteToSensor(24, Number) == HS_STATUS.HS_SUCCESS)
                        {
                            this.io2use = Number;
                            return HS_STATUS.HS_SUCCESS;
                        }
                        else
                            return HS_STATUS.HS_FAIL;
                    }

            return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteIO2Use(Int32 Number, bool AddToQueue)
        {
            if (!AddToQueue)
                return WriteIO2Use(Number);

            // Values outside 0 to 8 are not queued.
            if (Number >= 0 && Number < 9)
            {
                SensorUpdate newTask;
                newTask.MessageTyperequired = MessageType.WRITE;
                newTask.ReturnValue = Number;
                newTask.SendParameter = Parameter.IO2USE;
                newTask.ParamNumber = 24;
                taskqueue.Add(newTask);
            }
            else
                return HS_STATUS.HS_FAIL;
            return HS_STATUS.HS_SUCCESS;
        }

        //---------------------------------FREQUENCYWATERCAL------------------------------------
        public double ReadFrequencyWaterCalibration()
        {
            // Parameter 10 is read as a double and cached in frequencywatercal.
            frequencywatercal = ReadSensorDouble(10);
            return frequencywatercal;
        }

        public double ReadFrequencyWaterCalibration(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadFrequencyWaterCalibration();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.FREQUENCYWATERCAL;
            newTask.ParamNumber = 10;
            taskqueue.Add(newTask);

            return 0;
        }

        public HS_STATUS WriteFrequencyWaterCalibration(double Number)
        {
            // Only positive frequencies are written. Zero, negative values and NaN all fail,
            // because each makes Number > 0 false.
            if (Number > 0)
            {
                if (WriteToSensor(10, Number) == HS_STATUS.HS_SUCCESS)
                {
                    this.frequencywatercal = Number;
                    return HS_STATUS.HS_SUCCESS;
                }
                else
                    return HS_STATUS.HS_FAIL;
            }
            return HS_STATUS.HS_FAIL;
        }

        public HS_STATUS WriteFrequencyWaterCalibration(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
                return WriteFrequencyWaterCalibration(Number);

            // Values that are not positive are not added to the queue.
            if (Number > 0)
            {
                SensorUpdate newTask;
                newTask.MessageTyperequired = MessageType.WRITE;
                newTask.ReturnValue = Number;
                newTask.SendParameter = Parameter.FREQUENCYWATERCAL;
                newTask.ParamNumber = 10;
                taskqueue.Add(newTask);
            }
            else
                return HS_STATUS.HS_FAIL;
            return HS_STATUS.HS_SUCCESS;
        }

        //----------------------------------FREQUENCYAIRCAL----------------------------------------
        public double ReadFrequencyAirCalibration()
        {
            // Parameter 11 is read as a double and cached in frequencyaircal.
            frequencyaircal = ReadSensorDouble(11);
            return frequencyaircal;
        }

        public double ReadFrequencyAirCalibration(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadFrequencyAirCalibration();
            SensorUpdate newTask;
            newTask.MessageTyperequired = MessageType.READ;
            newTask.ReturnValue = 0;
            newTask.SendParameter = Parameter.FREQUENCYAIRCAL;
            newTask.ParamNumber = 11;
            taskqueue.Add(newTask);

            return 0;
        }

        public HS_STATUS WriteFrequencyAirCalibration(double Number)
        {
            // Follows the same positive-only rule as the water frequency, so a value of 0 returns
            // HS_FAIL without contacting the sensor.
            if (Number > 0)
            {
                if (WriteToSensor(11, Number) == HS_STATUS.HS_SUCCESS)
                {
                    this.frequencyaircal = Number;
                    return HS_STATUS.HS_SUCCESS;
                }
                else
                    return HS_STATUS.HS_FAIL;
            }
            return HS_STATUS.HS_FAIL;
        }
        #endregion     
    }
}
