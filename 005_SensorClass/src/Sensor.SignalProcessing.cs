/*
 * Reads and writes individual sensor parameters, each addressed by a fixed parameter number passed
 * to ReadSensorInt, ReadSensorDouble, ReadSensorString or WriteToSensor. Every setting has a
 * direct form that talks to the sensor at once and caches the result in a matching field. Most
 * settings also have an AddToQueue overload: with false it forwards to the direct form, and with
 * true it appends a SensorUpdate to taskqueue and returns at once without sending anything. Direct
 * writes check the value's range, and for some settings the model in customconfigs or the
 * IsMultiMode and IsModeRestricted flags, before sending. The cached field changes only after a
 * write reports NO_ERROR. Reads on models that lack a setting return a fixed value without
 * contacting the sensor.
 */
using System;
using HydroLinkProtocol;

namespace SensorClass
{
    public partial class Sensor
    {
        /// <summary>
        /// Sends the mask string to parameter 15 straight away. The cached mixermask is replaced
        /// only when WriteToSensor returns NO_ERROR, so on any other result the previous cached
        /// mask stays. The string's length and content are not checked.
        /// </summary>
        public Sensor.HS_STATUS WriteMixerMask(string NewValue)
        {
            if (this.WriteToSensor(15, NewValue) == HydroLink.Error.NO_ERROR)
            {
                // string.Copy gives the cache its own string instance. It throws
                // ArgumentNullException for a null NewValue, and that happens only after the
                // sensor write has already succeeded.
                this.mixermask = string.Copy(NewValue);
                return HS_STATUS.HS_SUCCESS;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// With AddToQueue true, nothing is sent and mixermask is left unchanged. A WRITE entry for
        /// parameter 15 carrying NewValue is appended to taskqueue, and HS_SUCCESS means only that
        /// the entry was queued.
        /// </summary>
        public Sensor.HS_STATUS WriteMixerMask(string NewValue, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                // Delegating keeps one implementation of the send-and-cache logic, so the direct
                // and non-queued paths cannot drift apart.
                return this.WriteMixerMask(NewValue);
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.WRITE,
                ReturnValue = NewValue,
                SendParameter = Parameter.MIXERMASK,
                ParamNumber = 15
            };

            this.taskqueue.Add(sensorUpdate);
            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Reads parameter 16 synchronously and stores whatever ReadSensorInt returns in slewpos
        /// without any range check, then returns that same cached value.
        /// </summary>
        public int ReadPositiveSlew()
        {
            this.slewpos = this.ReadSensorInt(16);
            return this.slewpos;
        }

        /// <summary>
        /// The queued read returns 0 immediately and leaves slewpos untouched. That 0 is a
        /// placeholder, not a sensor reading, so callers must not use it as the slew value.
        /// </summary>
        public int ReadPositiveSlew(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadPositiveSlew();
            }

            // ReturnValue is filled with 0 only to mark the type of the expected reply; READ
            // entries carry no data to send.
            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0,
                SendParameter = Parameter.SLEWPOS,
                ParamNumber = 16
            };

            this.taskqueue.Add(sensorUpdate);
            return 0;
        }

        /// <summary>
        /// Accepts 0 to 50 inclusive. For example, 50 is sent, while 51 or -1 returns HS_FAIL with
        /// no traffic to the sensor. slewpos is updated only after NO_ERROR, so a refused or failed
        /// write keeps the old cached value.
        /// </summary>
        public Sensor.HS_STATUS WritePositiveSlew(int Number)
        {
            if (Number >= 0 && Number <= 50)
            {
                if (this.WriteToSensor(16, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.slewpos = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// The queued path applies the same 0 to 50 bounds before adding a WRITE entry for
        /// parameter 16. It returns HS_SUCCESS without waiting for the sensor, HS_FAIL out of bounds, and does not touch
        /// slewpos.
        /// </summary>
        public Sensor.HS_STATUS WritePositiveSlew(int Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WritePositiveSlew(Number);
            }

            if (Number >= 0 && Number <= 50)
            {
                var sensorUpdate = new SensorUpdate()
                {
                    MessageTyperequired = HydroLink.MessageType.WRITE,
                    ReturnValue = Number,
                    SendParameter = Parameter.SLEWPOS,
                    ParamNumber = 16
                };

                this.taskqueue.Add(sensorUpdate);
            }
            else
            {
                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Synchronous read of parameter 17 into slewneg; the returned value is the freshly cached
        /// one.
        /// </summary>
        public int ReadNegativeSlew()
        {
            this.slewneg = this.ReadSensorInt(17);
            return this.slewneg;
        }

        /// <summary>
        /// Queued read: appends a READ for parameter 17 and returns the placeholder 0, leaving
        /// slewneg as it was.
        /// </summary>
        public int ReadNegativeSlew(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadNegativeSlew();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0,
                SendParameter = Parameter.SLEWNEG,
                ParamNumber = 17
            };

            this.taskqueue.Add(sensorUpdate);
            return 0;
        }

        /// <summary>
        /// Same 0 to 50 inclusive rule as the positive slew, but written to parameter 17. slewneg
        /// is cached only on NO_ERROR, so 25 is sent and stored while 60 is refused unsent.
        /// </summary>
        public Sensor.HS_STATUS WriteNegativeSlew(int Number)
        {
            if (Number >= 0 && Number <= 50)
            {
                if (this.WriteToSensor(17, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.slewneg = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// Checks the 0 to 50 bounds before queueing a WRITE for parameter 17, then returns
        /// HS_SUCCESS at once, HS_FAIL out of bounds; slewneg is not touched on this path.
        /// </summary>
        public Sensor.HS_STATUS WriteNegativeSlew(int Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteNegativeSlew(Number);
            }

            if (Number >= 0 && Number <= 50)
            {
                var sensorUpdate = new SensorUpdate()
                {
                    MessageTyperequired = HydroLink.MessageType.WRITE,
                    ReturnValue = Number,
                    SendParameter = Parameter.SLEWNEG,
                    ParamNumber = 17
                };

                this.taskqueue.Add(sensorUpdate);
            }
            else
            {
                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Reads parameter 18 as a double and caches it in autotracktime unconditionally, with no
        /// bounds check on the reply.
        /// </summary>
        public double ReadAutotrackTime()
        {
            this.autotracktime = this.ReadSensorDouble(18);
            return this.autotracktime;
        }

        /// <summary>
        /// Queued read returns 0.0 as a placeholder and appends a READ for parameter 18;
        /// autotracktime is left unchanged.
        /// </summary>
        public double ReadAutotrackTime(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadAutotrackTime();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0.0,
                SendParameter = Parameter.AUTOTRACKTIME,
                ParamNumber = 18
            };

            this.taskqueue.Add(sensorUpdate);
            return 0.0;
        }

        /// <summary>
        /// The bounds are half-open: 0.0 &lt;= Number &lt; 101.0, so 100.9 is sent while 101.0 is
        /// refused. NaN fails both comparisons and is refused as well. autotracktime changes only
        /// after NO_ERROR.
        /// </summary>
        public Sensor.HS_STATUS WriteAutotrackTime(double Number)
        {
            if (Number >= 0.0 && Number < 101.0)
            {
                if (this.WriteToSensor(18, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.autotracktime = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// Uses the same half-open 0.0 to 101.0 test before queueing a WRITE for parameter 18, then
        /// returns HS_SUCCESS without any sensor traffic, HS_FAIL out of range.
        /// </summary>
        public Sensor.HS_STATUS WriteAutotrackTime(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteAutotrackTime(Number);
            }

            if (Number >= 0.0 && Number < 101.0)
            {
                var sensorUpdate = new SensorUpdate()
                {
                    MessageTyperequired = HydroLink.MessageType.WRITE,
                    ReturnValue = Number,
                    SendParameter = Parameter.AUTOTRACKTIME,
                    ParamNumber = 18
                };

                this.taskqueue.Add(sensorUpdate);
            }
            else
            {
                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Reads parameter 19 as a double and stores it in autotrackdeviationthreshold before
        /// returning it.
        /// </summary>
        public double ReadAutotrackDeviationThreshold()
        {
            this.autotrackdeviationthreshold = this.ReadSensorDouble(19);
            return this.autotrackdeviationthreshold;
        }

        /// <summary>
        /// Queued read returns 0.0 immediately as a placeholder and leaves the cached threshold as
        /// it was.
        /// </summary>
        public double ReadAutotrackDeviationThreshold(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadAutotrackDeviationThreshold();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0.0,
                SendParameter = Parameter.AUTOTRACKDEVIATIONTHRESHOLD,
                ParamNumber = 19
            };

            this.taskqueue.Add(sensorUpdate);
            return 0.0;
        }

        /// <summary>
        /// The range is closed: both 0.0 and 100.0 are accepted, while 100.01, negative values and
        /// NaN return HS_FAIL without sending. The cache is updated only on NO_ERROR.
        /// </summary>
        public Sensor.HS_STATUS WriteAutotrackDeviationThreshold(double Number)
        {
            if (Number >= 0.0 && Number <= 100.0)
            {
                if (this.WriteToSensor(19, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.autotrackdeviationthreshold = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// When queued, the value is checked against 0.0 inclusive and 100.0 exclusive before a
        /// WRITE for parameter 19 is appended. HS_SUCCESS is returned at once, HS_FAIL out of range.
        /// </summary>
        public Sensor.HS_STATUS WriteAutotrackDeviationThreshold(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteAutotrackDeviationThreshold(Number);
            }

            if (Number >= 0.0 && Number < 100.0)
            {
                var sensorUpdate = new SensorUpdate()
                {
                    MessageTyperequired = HydroLink.MessageType.WRITE,
                    ReturnValue = Number,
                    SendParameter = Parameter.AUTOTRACKDEVIATIONTHRESHOLD,
                    ParamNumber = 19
                };

                this.taskqueue.Add(sensorUpdate);
            }
            else
            {
                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Parameter 20 is read only when customconfigs is neither HM05V1PRE15 nor HM05V1POST15.
        /// For those two models no request goes out, and Sensor.CommsError is stored in
        /// averageincludelow and returned instead.
        /// </summary>
        public double ReadAverageIncludeLow()
        {
            if (this.customconfigs != SensorConfig.HM05V1PRE15 && this.customconfigs != SensorConfig.HM05V1POST15)
            {
                this.averageincludelow = this.ReadSensorDouble(20);
            }
            else
            {
                this.averageincludelow = Sensor.CommsError;
            }

            return this.averageincludelow;
        }

        /// <summary>
        /// Queued read appends a READ for parameter 20 and returns the placeholder 0.0;
        /// averageincludelow keeps its previous value.
        /// </summary>
        public double ReadAverageIncludeLow(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadAverageIncludeLow();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0.0,
                SendParameter = Parameter.AVERAGEINCLUDELOW,
                ParamNumber = 20
            };

            this.taskqueue.Add(sensorUpdate);
            return 0.0;
        }

        /// <summary>
        /// For HM05V1PRE15 and HM05V1POST15 the write is refused with HS_FAIL before any traffic.
        /// For other models there is no range check, so any double, including negatives, is passed
        /// to WriteToSensor and cached on NO_ERROR.
        /// </summary>
        public Sensor.HS_STATUS WriteAverageIncludeLow(double Number)
        {
            if (this.customconfigs != SensorConfig.HM05V1PRE15 && this.customconfigs != SensorConfig.HM05V1POST15)
            {
                if (this.WriteToSensor(20, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.averageincludelow = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// Queued write appends a WRITE for parameter 20 with the given value and returns
        /// HS_SUCCESS at once; no range check is applied on this path.
        /// </summary>
        public Sensor.HS_STATUS WriteAverageIncludeLow(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteAverageIncludeLow(Number);
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.WRITE,
                ReturnValue = Number,
                SendParameter = Parameter.AVERAGEINCLUDELOW,
                ParamNumber = 20
            };

            this.taskqueue.Add(sensorUpdate);
            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Same model rule as the low limit, applied to parameter 21. The two HM05V1 configurations
        /// get Sensor.CommsError cached in averageincludehigh without a sensor request.
        /// </summary>
        public double ReadAverageIncludeHigh()
        {
            if (this.customconfigs != SensorConfig.HM05V1PRE15 && this.customconfigs != SensorConfig.HM05V1POST15)
            {
                this.averageincludehigh = this.ReadSensorDouble(21);
            }
            else
            {
                this.averageincludehigh = Sensor.CommsError;
            }

            return this.averageincludehigh;
        }

        /// <summary>
        /// Queued read of parameter 21 returns 0.0 as a placeholder; the cached high limit is not
        /// changed here.
        /// </summary>
        public double ReadAverageIncludeHigh(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadAverageIncludeHigh();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0.0,
                SendParameter = Parameter.AVERAGEINCLUDEHIGH,
                ParamNumber = 21
            };

            this.taskqueue.Add(sensorUpdate);
            return 0.0;
        }

        /// <summary>
        /// Refused for the two HM05V1 configurations. Otherwise any double is written to parameter
        /// 21 and cached only when WriteToSensor returns NO_ERROR.
        /// </summary>
        public Sensor.HS_STATUS WriteAverageIncludeHigh(double Number)
        {
            if (this.customconfigs != SensorConfig.HM05V1PRE15 && this.customconfigs != SensorConfig.HM05V1POST15)
            {
                if (this.WriteToSensor(21, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.averageincludehigh = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }


            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// Appends a WRITE for parameter 21 and reports HS_SUCCESS without waiting for the sensor.
        /// </summary>
        public Sensor.HS_STATUS WriteAverageIncludeHigh(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteAverageIncludeHigh(Number);
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.WRITE,
                ReturnValue = Number,
                SendParameter = Parameter.AVERAGEINCLUDEHIGH,
                ParamNumber = 21
            };

            this.taskqueue.Add(sensorUpdate);
            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Like the averaging limits, but CUSTOM is excluded too. So HM05V1PRE15, HM05V1POST15 and
        /// CUSTOM all get Sensor.CommsError cached without a request for parameter 22.
        /// </summary>
        public double ReadUnscaledIncludeLow()
        {
            if (this.customconfigs != SensorConfig.HM05V1PRE15 && this.customconfigs != SensorConfig.HM05V1POST15 && this.customconfigs != SensorConfig.CUSTOM)
            {
                this.unscaledincludelow = this.ReadSensorDouble(22);
            }
            else
            {
                this.unscaledincludelow = Sensor.CommsError;
            }

            return this.unscaledincludelow;
        }

        /// <summary>
        /// Queued read of parameter 22 returns 0.0 immediately and leaves unscaledincludelow alone.
        /// </summary>
        public double ReadUnscaledIncludeLow(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadUnscaledIncludeLow();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0.0,
                SendParameter = Parameter.UNSCALEDINCLUDELOW,
                ParamNumber = 22
            };

            this.taskqueue.Add(sensorUpdate);
            return 0.0;
        }

        /// <summary>
        /// The same three configurations are refused with HS_FAIL before sending. Any other model
        /// writes the unchecked double to parameter 22 and caches it on NO_ERROR.
        /// </summary>
        public Sensor.HS_STATUS WriteUnscaledIncludeLow(double Number)
        {
            if (this.customconfigs != SensorConfig.HM05V1PRE15 && this.customconfigs != SensorConfig.HM05V1POST15 && this.customconfigs != SensorConfig.CUSTOM)
            {
                if (this.WriteToSensor(22, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.unscaledincludelow = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// Appends a WRITE for parameter 22 and returns HS_SUCCESS without sensor traffic.
        /// </summary>
        public Sensor.HS_STATUS WriteUnscaledIncludeLow(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteUnscaledIncludeLow(Number);
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.WRITE,
                ReturnValue = Number,
                SendParameter = Parameter.UNSCALEDINCLUDELOW,
                ParamNumber = 22
            };

            this.taskqueue.Add(sensorUpdate);
            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Same three-model exclusion for parameter 23; excluded models cache and return
        /// Sensor.CommsError.
        /// </summary>
        public double ReadUnscaledIncludeHigh()
        {
            if (this.customconfigs != SensorConfig.HM05V1PRE15 && this.customconfigs != SensorConfig.HM05V1POST15 && this.customconfigs != SensorConfig.CUSTOM)
            {
                this.unscaledincludehigh = this.ReadSensorDouble(23);
            }
            else
            {
                this.unscaledincludehigh = Sensor.CommsError;
            }

            return this.unscaledincludehigh;
        }

        /// <summary>
        /// Queued read of parameter 23 returns the placeholder 0.0.
        /// </summary>
        public double ReadUnscaledIncludeHigh(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadUnscaledIncludeHigh();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0.0,
                SendParameter = Parameter.UNSCALEDINCLUDEHIGH,
                ParamNumber = 23
            };

            this.taskqueue.Add(sensorUpdate);
            return 0.0;
        }

        /// <summary>
        /// Refused for HM05V1PRE15, HM05V1POST15 and CUSTOM. Any other model sends the value to
        /// parameter 23 and caches it only on NO_ERROR.
        /// </summary>
        public Sensor.HS_STATUS WriteUnscaledIncludeHigh(double Number)
        {
            if (this.customconfigs != SensorConfig.HM05V1PRE15 && this.customconfigs != SensorConfig.HM05V1POST15 && this.customconfigs != SensorConfig.CUSTOM)
            {
                if (this.WriteToSensor(23, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.unscaledincludehigh = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// Appends a WRITE for parameter 23 and returns HS_SUCCESS immediately.
        /// </summary>
        public Sensor.HS_STATUS WriteUnscaledIncludeHigh(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteUnscaledIncludeHigh(Number);
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.WRITE,
                ReturnValue = Number,
                SendParameter = Parameter.UNSCALEDINCLUDEHIGH,
                ParamNumber = 23
            };

            this.taskqueue.Add(sensorUpdate);
            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Parameter 49 is read only when the sensor is multi-mode or mode-restricted, or
        /// customconfigs is HM07, HP03, HPORB2, HL01 or HT02. Any other model gets -99 stored and
        /// returned with no request. No queued overload exists for this setting.
        /// </summary>
        public int ReadConfigAveragingMode()
        {
            if (this.IsMultiMode || this.IsModeRestricted || this.customconfigs == SensorConfig.HM07 || this.customconfigs == SensorConfig.HP03 || this.customconfigs == SensorConfig.HPORB2 || this.customconfigs == SensorConfig.HL01 || this.customconfigs == SensorConfig.HT02)
            {
                this.configaveragingmode = this.ReadSensorInt(49);
            }
            else
            {
                this.configaveragingmode = -99;
            }

            return this.configaveragingmode;
        }

        /// <summary>
        /// Uses the same eligibility test as the read. For eligible models any int is sent without
        /// a range check and cached on NO_ERROR; other models get HS_FAIL unsent.
        /// </summary>
        public Sensor.HS_STATUS WriteConfigAveragingMode(int Number)
        {
            if (this.IsMultiMode || this.IsModeRestricted || this.customconfigs == SensorConfig.HM07 || this.customconfigs == SensorConfig.HP03 || this.customconfigs == SensorConfig.HPORB2 || this.customconfigs == SensorConfig.HL01 || this.customconfigs == SensorConfig.HT02)
            {
                if (this.WriteToSensor(49, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.configaveragingmode = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// The value must be 0 to 4095 inclusive, so 4095 is sent while 4096 or any negative value
        /// returns HS_FAIL unsent. dacvco is cached only after NO_ERROR.
        /// </summary>
        public Sensor.HS_STATUS WriteDACVCO(int Number)
        {
            if (Number >= 0 && Number < 4096)
            {
                if (this.WriteToSensor(30, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.dacvco = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// The queued path returns HS_FAIL for values outside 0 to 4095 and queues nothing. An
        /// in-range value becomes a WRITE for parameter 30 and returns HS_SUCCESS.
        /// </summary>
        public Sensor.HS_STATUS WriteDACVCO(int Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteDACVCO(Number);
            }

            if (Number >= 0 && Number < 4096)
            {
                var sensorUpdate = new SensorUpdate()
                {
                    MessageTyperequired = HydroLink.MessageType.WRITE,
                    ReturnValue = Number,
                    SendParameter = Parameter.DACVCO,
                    ParamNumber = 30
                };

                this.taskqueue.Add(sensorUpdate);
            }
            else
            {
                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Writes a raw count of 0 to 4095 to parameter 31; dacloop1 is updated only on NO_ERROR.
        /// </summary>
        public Sensor.HS_STATUS WriteDACLoop1(int Number)
        {
            if (Number >= 0 && Number < 4096)
            {
                if (this.WriteToSensor(31, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.dacloop1 = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// Converts milliamps to a count as mANumber × 512 ÷ 4, that is ×128, rounded by
        /// Convert.ToInt32, which rounds halves to even. So 4 mA gives 512, 20 mA gives 2560 and
        /// 12.5 mA gives 1600. From 31.99609375 mA upward the count reaches 4096 and is refused,
        /// and negative currents are refused too.
        /// </summary>
        public Sensor.HS_STATUS WriteDACLoop1mA(double mANumber)
        {
            // Inputs outside the Int32 range after scaling, or NaN, make Convert.ToInt32 throw
            // OverflowException instead of returning HS_FAIL.
            int Number = Convert.ToInt32(mANumber * 512.0 / 4.0);
            if (Number >= 0 && Number < 4096)
            {
                if (this.WriteToSensor(31, Number) == HydroLink.Error.NO_ERROR)
                {
                    // The cache holds the rounded count sent to the sensor, not the milliamp
                    // figure passed in.
                    this.dacloop1 = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// Queues only counts of 0 to 4095 for parameter 31. Out-of-range values return HS_FAIL
        /// with nothing queued; the milliamp form has no queued variant.
        /// </summary>
        public Sensor.HS_STATUS WriteDACLoop1(int Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteDACLoop1(Number);
            }

            if (Number >= 0 && Number < 4096)
            {
                var sensorUpdate = new SensorUpdate()
                {
                    MessageTyperequired = HydroLink.MessageType.WRITE,
                    ReturnValue = Number,
                    SendParameter = Parameter.DACLOOP1,
                    ParamNumber = 31
                };

                this.taskqueue.Add(sensorUpdate);
            }
            else
            {
                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Sends parameter 44 only for HPORB2, HT02, HP03, HM07 or HL01, and only for values 0 to
        /// 4095. Any other model or value returns HS_FAIL without traffic, and dacattenuator
        /// changes only on NO_ERROR.
        /// </summary>
        public Sensor.HS_STATUS WriteDACAttenuator(int Number)
        {
            if ((this.customconfigs == SensorConfig.HPORB2 || this.customconfigs == SensorConfig.HT02 || this.customconfigs == SensorConfig.HP03 || this.customconfigs == SensorConfig.HM07 || this.customconfigs == SensorConfig.HL01) && Number >= 0 && Number < 4096)
            {
                if (this.WriteToSensor(44, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.dacattenuator = Number;
                    return HS_STATUS.HS_SUCCESS;
                }
                else
                {
                    return HS_STATUS.HS_FAIL;
                }
            }
            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// With AddToQueue true, the value is range-checked against 0 to 4095 here. An out-of-range
        /// value returns HS_FAIL and nothing is queued.
        /// </summary>
        public Sensor.HS_STATUS WriteDACAttenuator(int Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteDACAttenuator(Number);
            }

            if (Number >= 0 && Number < 4096)
            {
                var sensorUpdate = new SensorUpdate()
                {
                    MessageTyperequired = HydroLink.MessageType.WRITE,
                    ReturnValue = Number,
                    SendParameter = Parameter.DACATTENUATOR,
                    ParamNumber = 44
                };

                this.taskqueue.Add(sensorUpdate);
            }
            else
            {
                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Raw count write to parameter 37 with the same 0 to 4095 rule; dacloop2 is cached on
        /// NO_ERROR.
        /// </summary>
        public Sensor.HS_STATUS WriteDACLoop2(int Number)
        {
            if (Number >= 0 && Number < 4096)
            {
                if (this.WriteToSensor(37, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.dacloop2 = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// Same ×128 milliamp conversion as loop 1, but sent to parameter 37. For example, 10 mA
        /// gives 1280, which is sent and cached as the count.
        /// </summary>
        public Sensor.HS_STATUS WriteDACLoop2mA(double mANumber)
        {
            int Number = Convert.ToInt32(mANumber * 512.0 / 4.0);
            if (Number >= 0 && Number < 4096)
            {
                if (this.WriteToSensor(37, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.dacloop2 = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// Queues a WRITE for parameter 37 only for counts 0 to 4095; other values return HS_FAIL.
        /// </summary>
        public Sensor.HS_STATUS WriteDACLoop2(int Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteDACLoop2(Number);
            }

            if (Number >= 0 && Number < 4096)
            {
                var sensorUpdate = new SensorUpdate()
                {
                    MessageTyperequired = HydroLink.MessageType.WRITE,
                    ReturnValue = Number,
                    SendParameter = Parameter.DACLOOP2,
                    ParamNumber = 37
                };

                this.taskqueue.Add(sensorUpdate);
            }
            else
            {
                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Reads parameter 32 and caches the raw integer in digitalinput.
        /// </summary>
        public int ReadDigitalInput1()
        {
            this.digitalinput = this.ReadSensorInt(32);
            return this.digitalinput;
        }

        /// <summary>
        /// Queued read of parameter 32 returns the placeholder 0 immediately; digitalinput is
        /// untouched.
        /// </summary>
        public int ReadDigitalInput1(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadDigitalInput1();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0,
                SendParameter = Parameter.DIGITALINPUT,
                ParamNumber = 32
            };

            this.taskqueue.Add(sensorUpdate);
            return 0;
        }

        /// <summary>
        /// Reads parameter 35, the same parameter WriteDigitalIO2 sends to, so both methods keep
        /// digitalio2 current.
        /// </summary>
        public int ReadDigitalIO2()
        {
            this.digitalio2 = this.ReadSensorInt(35);
            return this.digitalio2;
        }

        /// <summary>
        /// Queued read of parameter 35 returns 0 as a placeholder rather than the line state.
        /// </summary>
        public int ReadDigitalIO2(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadDigitalIO2();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0,
                SendParameter = Parameter.DIGITALIO2,
                ParamNumber = 35
            };

            this.taskqueue.Add(sensorUpdate);
            return 0;
        }

        /// <summary>
        /// Only 0 and 1 are accepted; any other value, such as 2 or -1, returns HS_FAIL without
        /// sending. digitalio2 is cached after NO_ERROR.
        /// </summary>
        public Sensor.HS_STATUS WriteDigitalIO2(int Number)
        {
            if (Number == 0 || Number == 1)
            {
                if (this.WriteToSensor(35, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.digitalio2 = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// The queued path applies the same 0-or-1 check, returning HS_FAIL for anything else
        /// before a WRITE for parameter 35 is queued.
        /// </summary>
        public Sensor.HS_STATUS WriteDigitalIO2(int Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteDigitalIO2(Number);
            }

            if (Number == 0 || Number == 1)
            {
                var sensorUpdate = new SensorUpdate()
                {
                    MessageTyperequired = HydroLink.MessageType.WRITE,
                    ReturnValue = Number,
                    SendParameter = Parameter.DIGITALIO2,
                    ParamNumber = 35
                };

                this.taskqueue.Add(sensorUpdate);
            }
            else
            {
                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Reads the counter in parameter 36 into corruptcount and returns it.
        /// </summary>
        public int ReadCorruptCount()
        {
            this.corruptcount = this.ReadSensorInt(36);
            return this.corruptcount;
        }

        /// <summary>
        /// Queued read of parameter 36 returns the placeholder 0; corruptcount keeps its previous
        /// value.
        /// </summary>
        public int ReadCorruptCount(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadCorruptCount();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0,
                SendParameter = Parameter.CORRUPTCOUNT,
                ParamNumber = 36
            };

            this.taskqueue.Add(sensorUpdate);
            return 0;
        }

        /// <summary>
        /// Reads the counter in parameter 34 into flashwrites.
        /// </summary>
        public int ReadFlashWrites()
        {
            this.flashwrites = this.ReadSensorInt(34);
            return this.flashwrites;
        }

        /// <summary>
        /// Queued read of parameter 34 returns 0 immediately instead of the count.
        /// </summary>
        public int ReadFlashWrites(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadFlashWrites();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0,
                SendParameter = Parameter.FLASHWRITES,
                ParamNumber = 34
            };

            this.taskqueue.Add(sensorUpdate);
            return 0;
        }

        /// <summary>
        /// Parameter 38 is read only for HPORBPOST214, HPORB2, HT02, HL01, HM07, HP03 or HPSE2, or
        /// when multi-mode or mode-restricted, the configurations WriteUnscaledType accepts.
        /// Otherwise -99 is cached in unscaledtype and returned without a request.
        /// </summary>
        public int ReadUnscaledType()
        {
            if (this.customconfigs == SensorConfig.HPORBPOST214 || this.customconfigs == SensorConfig.HPORB2 || this.customconfigs == SensorConfig.HT02 || this.customconfigs == SensorConfig.HL01 || this.customconfigs == SensorConfig.HM07 || this.customconfigs == SensorConfig.HP03 || this.customconfigs == SensorConfig.HPSE2 || this.IsMultiMode || this.IsModeRestricted)
            {
                this.unscaledtype = this.ReadSensorInt(38);
            }
            else
            {
                this.unscaledtype = -99;
            }

            return this.unscaledtype;
        }

        /// <summary>
        /// Queued read of parameter 38 returns the placeholder 0 and leaves unscaledtype unchanged.
        /// </summary>
        public int ReadUnscaledType(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadUnscaledType();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0,
                SendParameter = Parameter.UNSCALEDTYPE,
                ParamNumber = 38
            };

            this.taskqueue.Add(sensorUpdate);
            return 0;
        }

        /// <summary>
        /// Both conditions must hold. The model must be HPORBPOST214, HPORB2, HT02, HL01, HM07,
        /// HP03 or HPSE2, or the sensor must be multi-mode or mode-restricted. The value must be 0
        /// to 4 inclusive, so 4 is sent and 5 is refused.
        /// </summary>
        public Sensor.HS_STATUS WriteUnscaledType(int Number)
        {
            if ((this.customconfigs == SensorConfig.HPORBPOST214 || this.customconfigs == SensorConfig.HPORB2 || (this.customconfigs == SensorConfig.HT02 || this.customconfigs == SensorConfig.HL01) || (this.customconfigs == SensorConfig.HM07 || this.customconfigs == SensorConfig.HP03 || this.customconfigs == SensorConfig.HPSE2) || this.IsMultiMode || this.IsModeRestricted) && (Number >= 0 && Number < 5))
            {
                if (this.WriteToSensor(38, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.unscaledtype = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// The queued path checks only the 0 to 4 range. Out-of-range values return HS_FAIL;
        /// in-range values are queued as a WRITE for parameter 38.
        /// </summary>
        public Sensor.HS_STATUS WriteUnscaledType(int Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteUnscaledType(Number);
            }

            if (Number >= 0 && Number < 5)
            {
                var sensorUpdate = new SensorUpdate()
                {
                    MessageTyperequired = HydroLink.MessageType.WRITE,
                    ReturnValue = Number,
                    SendParameter = Parameter.UNSCALEDTYPE,
                    ParamNumber = 38
                };

                this.taskqueue.Add(sensorUpdate);
            }
            else
            {
                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Reads parameter 51 as a string and caches it in firmwarechecksum; there is no write
        /// counterpart.
        /// </summary>
        public string ReadFirmwareChecksum()
        {
            this.firmwarechecksum = this.ReadSensorString(51);
            return this.firmwarechecksum;
        }

        /// <summary>
        /// The queued read returns an empty string immediately rather than a checksum, and
        /// firmwarechecksum is not changed.
        /// </summary>
        public string ReadFirmwareChecksum(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadFirmwareChecksum();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = "",
                SendParameter = Parameter.FIRMWARECHECKSUM,
                ParamNumber = 51
            };

            this.taskqueue.Add(sensorUpdate);
            return "";
        }

        /// <summary>
        /// Accepts 0.0 to 100.0 inclusive for parameter 70, so 100.0 is sent while 100.5 or NaN
        /// returns HS_FAIL unsent. remoteloop is cached on NO_ERROR.
        /// </summary>
        public Sensor.HS_STATUS WriteRemoteLoop(double Number)
        {
            if (Number >= 0.0 && Number <= 100.0)
            {
                if (this.WriteToSensor(70, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.remoteloop = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// The queued path applies the same inclusive 0.0 to 100.0 check. Out-of-range values
        /// return HS_FAIL; others are queued as a WRITE for parameter 70.
        /// </summary>
        public Sensor.HS_STATUS WriteRemoteLoop(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.WriteRemoteLoop(Number);
            }

            if (Number >= 0.0 && Number <= 100.0)
            {
                var sensorUpdate = new SensorUpdate()
                {
                    MessageTyperequired = HydroLink.MessageType.WRITE,
                    ReturnValue = Number,
                    SendParameter = Parameter.REMOTELOOP,
                    ParamNumber = 70
                };

                this.taskqueue.Add(sensorUpdate);
            }
            else
            {
                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Parameter 77 is read only for HPORBPOST214, HPORB2, HPSE2, HT02, HL01, HM07 or HP03, or
        /// when multi-mode or mode-restricted. Any other model gets -99 stored and returned with no
        /// request.
        /// </summary>
        public int ReadDSPType()
        {
            if (this.customconfigs == SensorConfig.HPORBPOST214 || this.customconfigs == SensorConfig.HPORB2 || this.customconfigs == SensorConfig.HPSE2 || this.customconfigs == SensorConfig.HT02 || this.customconfigs == SensorConfig.HL01 || this.customconfigs == SensorConfig.HM07 || this.customconfigs == SensorConfig.HP03 || this.IsMultiMode || this.IsModeRestricted)
            {
                this.dsptype = this.ReadSensorInt(77);
            }
            else
            {
                this.dsptype = -99;
            }

            return this.dsptype;
        }

        /// <summary>
        /// Queued read of parameter 77 returns 0 as a placeholder; dsptype is left unchanged.
        /// </summary>
        public int ReadDSPType(bool AddToQueue)
        {
            if (!AddToQueue)
            {
                return this.ReadDSPType();
            }

            var sensorUpdate = new SensorUpdate()
            {
                MessageTyperequired = HydroLink.MessageType.READ,
                ReturnValue = 0,
                SendParameter = Parameter.DSPTYPE,
                ParamNumber = 77
            };

            this.taskqueue.Add(sensorUpdate);
            return 0;
        }

        /// <summary>
        /// Uses the same model list as the read, and values must be 0 to 5 inclusive. So 5 is sent
        /// while 6 is refused, and dsptype is cached on NO_ERROR. This setting has no queued write
        /// overload.
        /// </summary>
        public Sensor.HS_STATUS WriteDSPType(int Number)
        {
            if ((this.customconfigs == SensorConfig.HPORBPOST214 || this.customconfigs == SensorConfig.HPORB2 || (this.customconfigs == SensorConfig.HT02 || this.customconfigs == SensorConfig.HL01) || (this.customconfigs == SensorConfig.HM07 || this.customconfigs == SensorConfig.HP03) || this.customconfigs == SensorConfig.HPSE2 || this.IsMultiMode || this.IsModeRestricted) && (Number >= 0 && Number < 6))
            {
                if (this.WriteToSensor(77, Number) == HydroLink.Error.NO_ERROR)
                {
                    this.dsptype = Number;
                    return HS_STATUS.HS_SUCCESS;
                }

                return HS_STATUS.HS_FAIL;
            }

            return HS_STATUS.HS_FAIL;
        }
    }
}
