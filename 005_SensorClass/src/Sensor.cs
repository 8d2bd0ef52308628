/*
 * Wraps one sensor on a HydroLink serial connection, so that each sensor command is a numbered
 * parameter sent through PrivateSensor or PrivateSensorByteArray. Those helpers leave the reply,
 * HLStatus and errortext in fields that every call overwrites, and report failure as the
 * CommsError value rendered as a string, or as a one-byte array. Most commands also have an
 * AddToQueue overload that appends a SensorUpdate to taskqueue instead of talking to the sensor;
 * the BackgroundWorker started through Running picks the queue up. Without a HydroLink object the
 * instance is in demo mode: setters only store values and Running stays false. Capability
 * properties derive feature flags from CustomConfigs, which SetSensorConfig sets from firmware
 * version and product type, and from the firmware version text.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;

using HydroLinkProtocol;

namespace SensorClass
{
	public partial class Sensor
	{
        #region Public Variables
        /// <summary>
        /// In live mode the setter calls WriteConfigCalibrationRules(0, value) and does not assign
        /// configCalibrationRules here. The field is stored directly only in demo mode, and the
        /// getter always returns whatever the field currently holds.
        /// </summary>
        public int ConfigCalibrationRules
        {
            get { return configCalibrationRules; }
            set
            {
                if (!demo) 
                {
                    WriteConfigCalibrationRules(0, value);
                }
                else configCalibrationRules = value;
                return;
            }
        }

        /// <summary>
        /// Same demo/live split as ConfigCalibrationRules, applied to the alarm mode string; the
        /// secondary-protocol and FilterInclude properties below follow the identical pattern with
        /// their own Write methods.
        /// </summary>
        public string AlarmMode
        {
            get { return alarmMode; }
            set
            {
                if (!demo)
                {
                    WriteAlarmMode(value);
                }
                else alarmMode = value;
                return;
            }
        }

        public int ConfigSecondaryProtocol
        {
            get { return configSecondaryProtocol; }
            set
            {
                if (!demo)
                {
                    WriteConfigSecondaryProtocol(value);
                }
                else configSecondaryProtocol = value;
                return;
            }
        }

        public int ConfigSecondaryProtocolBaudRate
        {
            get { return configSecondaryProtocolBaudRate; }
            set
            {
                if (!demo)
                {
                    WriteConfigSecondaryProtocolBaudRate(value);
                }
                else configSecondaryProtocolBaudRate = value;
                return;
            }
        }

        public int ConfigSecondaryProtocolParity
        {
            get { return configSecondaryProtocolParity; }
            set
            {
                if (!demo)
                {
                    WriteConfigSecondaryProtocolParity(value);
                }
                else configSecondaryProtocolParity = value;
                return;
            }
        }

        public int ConfigSecondaryProtocolAddress
        {
            get { return configSecondaryProtocolAddress; }
            set
            {
                if (!demo)
                {
                    WriteConfigSecondaryProtocolAddress(value);
                }
                else configSecondaryProtocolAddress = value;
                return;
            }
        }

        public double FilterInclude
        {
            get { return filterInclude; }
            set
            {
                if (!demo)
                {
                    WriteFilterInclude(value);
                }
                else filterInclude = value;
                return;
            }
        }

        /// <summary>
        /// SensorType and ProductType both return producttype, which the constructors take from
        /// ProdType or SensorInfo.ProductType.
        /// </summary>
        public int SensorType { get { return producttype; } }

        public int ProductType { get { return producttype; } }

        /// <summary>
        /// Each trend and data-log getter returns the stored array reference itself, so a caller
        /// that modifies the array changes the instance's copy of the data.
        /// </summary>
        public byte[] FastTrendRawUnscaled { get { return fasttrendrawunscaled; } }
        public byte[] FastTrendRawUnscaled2 { get { return fasttrendrawunscaled2; } }
        public byte[] FastTrendRawMoisture { get { return fasttrendrawmoisture; } }
        public byte[] FastTrendSmoothUnscaled { get { return fasttrendsmoothunscaled; } }
        /// <summary>
        /// The Filtered getters return the same fields as the matching Smooth getters, so
        /// FastTrendFilteredUnscaled and FastTrendSmoothUnscaled give back one and the same array.
        /// </summary>
        public byte[] FastTrendFilteredUnscaled { get { return fasttrendsmoothunscaled; } }
        public byte[] FastTrendSmoothUnscaled2 { get { return fasttrendsmoothunscaled2; } }
        public byte[] FastTrendFilteredUnscaled2 { get { return fasttrendsmoothunscaled2; } }
        public byte[] FastTrendSmoothMoisture { get { return fasttrendsmoothmoisture; } }
        public byte[] FastTrendFilteredMoisture { get { return fasttrendsmoothmoisture; } }
        public byte[] FastTrendAverageUnscaled { get { return fasttrendaverageunscaled; } }
        public byte[] FastTrendAverageMoisture { get { return fasttrendaveragemoisture; } }
        public byte[] SlowTrendRawUnscaled { get { return slowtrendrawunscaled; } }
        public byte[] SlowTrendRawMoisture { get { return slowtrendrawmoisture; } }
        public byte[] SlowTrendSmoothUnscaled { get { return slowtrendsmoothunscaled; } }
        public byte[] SlowTrendSmoothMoisture { get { return slowtrendsmoothmoisture; } }
        public byte[] SlowTrendAverageUnscaled { get { return slowtrendaverageunscaled; } }
        public byte[] SlowTrendAverageMoisture { get { return slowtrendaveragemoisture; } }
        public byte[] MixerTrendRawMoisture { get { return mixertrendrawmoisture; } }
        public byte[] DataLog { get { return datalog; } }
        public byte[] DataLogExtended { get { return datalogextended; } }
        public byte[] DataLogDoubleExtended { get { return datalogdoubleextended; } }
        public byte[] DataLogMultiple { get { return datalogmultiple; } }
        public byte[] DataLogMultiple2 { get { return datalogmultiple2; } }
        public string CalibrateStatus { get { return calibratestatus; } }
		public SensorConfig CustomConfigs { get { return customconfigs; } }

		/// <summary>
		/// For every listed configuration, including UNSPECIFIED, the result is true unless
		/// FirmwareVersion contains "HS1234" or "-99". Any configuration not listed falls to the
		/// default and is never multi-mode.
		/// </summary>
		public bool IsMultiMode 
		{
			get
			{
				switch (CustomConfigs)
				{
					case SensorConfig.HM08 :
					{
						if (FirmwareVersion.Contains("HS1234")||FirmwareVersion.Contains("-99")) return false;
						else return true;
						
					}
					case SensorConfig.HMXT :
					{
						if (FirmwareVersion.Contains("HS1234")||FirmwareVersion.Contains("-99")) return false;
						else return true;
						
					}
					case SensorConfig.HPORB3:
					{
						if (FirmwareVersion.Contains("HS1234")||FirmwareVersion.Contains("-99")) return false;
						else return true;
						
					}
					case SensorConfig.HPSE3 :
					{
						if (FirmwareVersion.Contains("HS1234")||FirmwareVersion.Contains("-99")) return false;
						else return true;
						
					}
					case SensorConfig.HPXT2 :
					{
						if (FirmwareVersion.Contains("HS1234")||FirmwareVersion.Contains("-99")) return false;
						else return true;
						
					}
					case SensorConfig.HIGHTEMPPROBE :
					{
						if (FirmwareVersion.Contains("HS1234")||FirmwareVersion.Contains("-99")) return false;
						else return true;
						
					}
					case SensorConfig.HIGHTEMPMIX :
					{
						if (FirmwareVersion.Contains("HS1234")||FirmwareVersion.Contains("-99")) return false;
						else return true;
						
					}
					case SensorConfig.HPXT_EX :
					{
						if (FirmwareVersion.Contains("HS1234")||FirmwareVersion.Contains("-99")) return false;
						else return true;
						
					}
					case SensorConfig.HMXT_EX :
					{
						if (FirmwareVersion.Contains("HS1234")||FirmwareVersion.Contains("-99")) return false;
						else return true;
						
					}
					case SensorConfig.UNSPECIFIED :
					{
						if (FirmwareVersion.Contains("HS1234")||FirmwareVersion.Contains("-99")) return false;
						else return true;
				        
					}
					default: return false;
				}
    }
		}
		/// <summary>
		/// Parses the version from text shaped like "HS0102 v1.12": split on space gives "v1.12",
		/// split on 'v' gives "1.12", split on '.' gives "1" and "12", rejoined and parsed as 1.12,
		/// which is at least 1.11 so the result is true. A missing second token or minor number
		/// throws inside the try and yields false.
		/// </summary>
		public bool HasModbus
		{
            get
            {
                if (FirmwareVersion.Contains("HS0102"))
                {
                    string[] memspace;
                    string[] version;
                    // Only the first two dot-separated parts are used, so "v1.12.3" is also read
                    // as 1.12.
                    memspace = FirmwareVersion.Split(System.Convert.ToChar(" "));
                    string part1 = memspace[0];
                    try
                    {
                        version = memspace[1].Split(System.Convert.ToChar("v"));
                        string[] seperatedversion = version[1].Split('.');
                        double fwversion = double.Parse(seperatedversion[0] + "." + seperatedversion[1], CultureInfo.InvariantCulture);
                        if (fwversion >= 1.11)
                        {
                            return true;
                        }
                        else return false;
                    }
                    catch { return false; }
                }
                else return false;
            }
		}
        /// <summary>
        /// HT01, HT02 and HT03 always report true without contacting the sensor. For HPSE2 and
        /// HPSE3 every read of this property first sends ReadConfigCalibrationType to the sensor
        /// and is true only when ConfigCalibrationType is then 3.
        /// </summary>
        public bool IsBrixDefault
        {
            get
            {
                switch (CustomConfigs)
                {
                    case SensorConfig.HT01:
                    {
                        return true;
                        
                    }
                    case SensorConfig.HT02 :
                    {
                        return true;
                        
                    }
                    case SensorConfig.HT03:
                    {
                        return true;
                        
                    }
                    case SensorConfig.HPSE2 :
                    {
                        ReadConfigCalibrationType();
                        if (ConfigCalibrationType == 3)
                            return true;
                        else return false;
                        
                    }
                    case SensorConfig.HPSE3 :
                    {
                        ReadConfigCalibrationType();
                        if (ConfigCalibrationType == 3)
                            return true;
                        else return false;
                        
                    }
                    default: return false;
                }
            }
        }

		/// <summary>
		/// True only for HP04 and HT03; every other configuration, including UNSPECIFIED, is
		/// unrestricted.
		/// </summary>
		public bool IsModeRestricted
		{
			get
			{
				switch (CustomConfigs)
				{
                    case SensorConfig.HP04:
                    {
                        return true;

                    }
                    case SensorConfig.HT03:
                    {
                        return true;

                    }
                    default: return false;
				}
			}
		}

        /// <summary>
        /// A fixed membership list of configurations; anything not named here, such as HT01's
        /// neighbours outside the list, falls to the default and reports false.
        /// </summary>
        public bool Has2AnalogueOutputs
        {
            get
            {
                switch (CustomConfigs)
                {
                    case SensorConfig.HP03:
                    {
                        return true;

                    }
                    case SensorConfig.HM07:
                    {
                        return true;

                    }
                    case SensorConfig.HT01:
                    {
                        return true;

                    }
                    case SensorConfig.HT02:
                    {
                        return true;

                    }
                    case SensorConfig.HPORBPRE214:
                    {
                        return true;

                    }
                    case SensorConfig.HPORBPOST214:
                    {
                        return true;

                    }
                    case SensorConfig.HPORB2:
                    {
                        return true;

                    }
                    case SensorConfig.HL01:
                    {
                        return true;

                    }
                    case SensorConfig.HL02:
                    {
                        return true;

                    }
                    case SensorConfig.HP04:
                    {
                        return true;

                    }
                    case SensorConfig.HM08:
                    {
                        return true;

                    }
                    case SensorConfig.HMXT:
                    {
                        return true;

                    }
                    case SensorConfig.HPORB3:
                    {
                        return true;

                    }
                    case SensorConfig.HPSE2:
                    {
                        return true;

                    }
                    case SensorConfig.HPSE3:
                    {
                        return true;

                    }
                    case SensorConfig.HT03:
                    {
                        return true;

                    }
                    case SensorConfig.HPXT2:
                    {
                        return true;

                    }
                    case SensorConfig.HIGHTEMPPROBE:
                    {
                        return true;

                    }
                    case SensorConfig.HIGHTEMPMIX:
                    {
                        return true;

                    }
                    case SensorConfig.HPXT_EX:
                    {
                        return true;

                    }
                    case SensorConfig.HMXT_EX:
                    {
                        return true;

                    }
                    case SensorConfig.UNSPECIFIED:
                    {
                        return true;
                        
                    }
                    default: return false;
                }
            }
        }

		public bool IsAveraging { get; set; }

		public string LoopBack { get { return loopback; } }
        public string ResonatorGraph { get { return resonatorgraph; } }
        public string ResonatorParameters { get { return resonatorparameters; } }
        public string SignalParameters { get { return signalparameters; } }
		public string MinMaxTemp { get { return minmaxtemp; } }
		public string HardwareStatus { get { return hardwarestatus; } }
        public string BinaryParameters { get { return binaryparameters; } }
        public bool HardwareDiagnostic { get { return hardwarediagnostic; } }

        public bool HardwareDiagnosticRequired { get; set; }

        /// <summary>
        /// Every constructor initializes this to an empty list, so it is never null unless a caller
        /// assigns null.
        /// </summary>
        public List<LiveDataType> LiveDataRequired { get; set; }

        public string ErrorText { get { return errortext; } }

        public int SensorAddress { get { return sensoraddress; } }

        /// <summary>
        /// Passed as the timeout argument to every SendMessage call. PrivateSetStation raises it to
        /// 3000 and does not restore it, so later commands keep the longer timeout.
        /// </summary>
        public uint TimeOut { get { return sensortimeout; } set { sensortimeout = value; } }

        /// <summary>
        /// Assigning a HydroLink object switches the instance to live mode and assigning null
        /// switches it to demo mode. This flag decides whether the property setters write to the
        /// sensor and whether Running can start.
        /// </summary>
        public HydroLink Communications
        {
            get { return hydrolinkcomms; }
            set
            {
                hydrolinkcomms = value;
                if (hydrolinkcomms != null) demo = false;
                else demo = true;
                return;
            }
        }

		/// <summary>
		/// Transmit number passed to SendMessage for every parameter except 18 and 19, which always
		/// use 1.
		/// </summary>
		public int TXNum
		{
			set 
			{
				txnum = value;
				return;
			}
			get {return txnum;}
		}
		/// <summary>
		/// Setting true in live mode starts TaskHandler only if it is not already busy, so repeated
		/// sets never start a second run. In demo mode running is forced to false.
		/// </summary>
		public bool Running
		{
			set
			{
				if (!demo)
				{
					running = value;
					if ((running == true)&&(TaskHandler.IsBusy != true))
						TaskHandler.RunWorkerAsync(); 
				}
				else
					running = false;
				return;
			}
			get {return running;}
		}

		/// <summary>
		/// Replacing the list swaps what later AddToQueue calls append to; the queue overloads add
		/// to the taskqueue field, so they always use the current list.
		/// </summary>
		public List<SensorUpdate> TaskQueue
		{
			set 
			{
				taskqueue = value;
				return;
			}
			get 
			{
				return taskqueue;
			}
		}
#endregion

        /// <summary>
        /// The constructors set the decimal separator to ".", making this format independent of the
        /// machine's culture.
        /// </summary>
        public NumberFormatInfo UKDecimalSeperator = new NumberFormatInfo();
		
		/// <summary>
		/// Runs queued SensorUpdate items; its DoWork and RunWorkerCompleted handlers are attached
		/// by every constructor.
		/// </summary>
		private BackgroundWorker TaskHandler = new BackgroundWorker();
		private List<SensorUpdate> taskqueue = new List<SensorUpdate>();

		#region Constructors
		/// <summary>
		/// Demo instance with no connection, address or timeout; only the worker handlers and
		/// LiveDataRequired are initialized.
		/// </summary>
		public Sensor()
		{
			this.demo = true;
			TaskHandler.DoWork +=new DoWorkEventHandler(TaskHandler_DoWork);
			TaskHandler.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(TaskHandler_RunWorkerCompleted);
            this.LiveDataRequired = new List<LiveDataType>();
			return;
		}

		/// <summary>
		/// Uses the default address 16 and timeout 500 with transmit number 0. SetSensorConfig runs
		/// only after demo is cleared and the firmware version and product type are stored, since
		/// it derives the configuration from both.
		/// </summary>
		public Sensor(HydroLink HLinkObject,string FWVersion, int ProdType)
		{
			this.hydrolinkcomms=HLinkObject;
			this.sensoraddress=16;//0x10;
			this.sensortimeout=500;
			this.firmwareversion=FWVersion;
			this.producttype=ProdType;
            this.txnum = 0;
            this.UKDecimalSeperator.NumberDecimalSeparator = ".";

			TaskHandler.DoWork +=new DoWorkEventHandler(TaskHandler_DoWork);
			TaskHandler.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(TaskHandler_RunWorkerCompleted);
			taskqueue = new List<SensorUpdate>();

			demo=false;
			SetSensorConfig(this.firmwareversion,this.producttype);
            this.LiveDataRequired = new List<LiveDataType>();
		}

		/// <summary>
		/// Same as the previous constructor but with a caller-chosen address; the following
		/// overloads add the timeout and then the transmit number.
		/// </summary>
		public Sensor (HydroLink HLinkObject,int SensorAddress, string FWVersion, int ProdType)
		{
			this.hydrolinkcomms=HLinkObject;
			this.sensoraddress=SensorAddress;
			this.sensortimeout=500;
			this.firmwareversion=FWVersion;
			this.producttype=ProdType;
            this.txnum = 0;
            this.UKDecimalSeperator.NumberDecimalSeparator = ".";

			TaskHandler.DoWork +=new DoWorkEventHandler(TaskHandler_DoWork);
			TaskHandler.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(TaskHandler_RunWorkerCompleted);
			taskqueue = new List<SensorUpdate>();

			demo=false;
			SetSensorConfig(this.firmwareversion,this.producttype);
			this.LiveDataRequired = new List<LiveDataType>();
		}

		public Sensor (HydroLink HLinkObject,int SensorAddress,string FWVersion, int ProdType,uint TimeOut)
		{
			this.hydrolinkcomms=HLinkObject;
			this.sensoraddress=SensorAddress;
			this.sensortimeout=TimeOut;
			this.firmwareversion=FWVersion;
			this.producttype=ProdType;
			this.txnum = 0;
            this.UKDecimalSeperator.NumberDecimalSeparator = ".";

			TaskHandler.DoWork +=new DoWorkEventHandler(TaskHandler_DoWork);
			TaskHandler.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(TaskHandler_RunWorkerCompleted);
			taskqueue = new List<SensorUpdate>();

			demo=false;
			SetSensorConfig(this.firmwareversion,this.producttype);
			this.LiveDataRequired = new List<LiveDataType>();
		}

		public Sensor (HydroLink HLinkObject,int SensorAddress, string FWVersion, int ProdType,uint TimeOut, int TXNum)
		{
			this.hydrolinkcomms=HLinkObject;
			this.sensoraddress=SensorAddress;
			this.sensortimeout=TimeOut;
			this.firmwareversion=FWVersion;
			this.producttype=ProdType;
            this.txnum = TXNum;
            this.UKDecimalSeperator.NumberDecimalSeparator = ".";

			TaskHandler.DoWork +=new DoWorkEventHandler(TaskHandler_DoWork);
			TaskHandler.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(TaskHandler_RunWorkerCompleted);
			taskqueue = new List<SensorUpdate>();

			demo=false;
			SetSensorConfig(this.firmwareversion,this.producttype);
			this.LiveDataRequired = new List<LiveDataType>();
		}

		/// <summary>
		/// Takes address, name, firmware version, product type and ID from one SensorInfo record,
		/// so it is the only constructor that sets sensorname and id without a loopback.
		/// </summary>
		public Sensor (HydroLink HLinkObject,HydroLink.SensorInfo Sensor,uint TimeOut, int TXNum)
		{
			this.hydrolinkcomms=HLinkObject;
			this.sensoraddress=Sensor.Address;
			this.sensorname=Sensor.Name;
			this.sensortimeout=TimeOut;
			this.firmwareversion=Sensor.FirmwareVersion;
			this.producttype=Sensor.ProductType;
			this.id=Sensor.SensorID;
			this.txnum = TXNum;
			this.UKDecimalSeperator.NumberDecimalSeparator=".";

			TaskHandler.DoWork +=new DoWorkEventHandler(TaskHandler_DoWork);
			TaskHandler.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(TaskHandler_RunWorkerCompleted);
			taskqueue=new List<SensorUpdate>();

			this.demo=false;
			SetSensorConfig(this.firmwareversion,this.producttype);
			this.LiveDataRequired = new List<LiveDataType>();
		}

		#endregion Constructors
		#region Private Methods

		/// <summary>
		/// Sends parameter ParameterNumber with no argument and leaves the reply in the data field.
		/// Any non-SUCCESS status copies the HydroLink error text and returns CommsError as a
		/// string; an exception produces a "Parameter N Read Exception" text instead. A successful
		/// call clears errortext.
		/// </summary>
		protected string PrivateSensor(int ParameterNumber)
		{
			try
			{
                HLStatus = hydrolinkcomms.SendMessage(this.sensoraddress, this.txnum, HydroLink.MessageType.SendData, (int)ParameterNumber, out this.data, this.sensortimeout);
				if (HLStatus != HydroLink.HLSTATUS.SUCCESS)
				{
					this.errortext=this.hydrolinkcomms.ErrorText;
					return Convert.ToString(Sensor.CommsError);
				}
				else
				{
					this.errortext="";
					return this.data;
				}
			}
			catch
			{
				this.errortext="Parameter "+ Convert.ToString(ParameterNumber) + " Read Exception";
				return Convert.ToString(Sensor.CommsError);
			}
		}
		/// <summary>
		/// Same as the one-argument form, plus two special cases. Parameters 18 and 19 always go
		/// out with transmit number 1 rather than txnum. For parameter 17, an INVALID_PARAMETER
		/// status is also accepted and the data field is returned as if it had succeeded.
		/// </summary>
		protected string PrivateSensor(int ParameterNumber,string Parameter)
		{
			try
			{
				//Hack to allow multiple dl1 probes on the same port
				if ((ParameterNumber == 18) || (ParameterNumber == 19))
				{
                    HLStatus = hydrolinkcomms.SendMessage(this.sensoraddress, 1, HydroLink.MessageType.SendData, (int)ParameterNumber, Parameter, out this.data, this.sensortimeout);
				}
				else
				{
                    HLStatus = hydrolinkcomms.SendMessage(this.sensoraddress, this.txnum, HydroLink.MessageType.SendData, (int)ParameterNumber, Parameter, out this.data, this.sensortimeout);
				}
				if ((HLStatus == HydroLink.HLSTATUS.SUCCESS)||((ParameterNumber == 17)&&(HLStatus== HydroLink.HLSTATUS.INVALID_PARAMETER)))
				{
					this.errortext="";
					return this.data;
				}
				else
				{
					this.errortext=this.hydrolinkcomms.ErrorText;
					return Convert.ToString(Sensor.CommsError);
				}
			}
			catch
			{
                this.errortext = "Parameter " + Convert.ToString(ParameterNumber) + " Read Exception";
				return Convert.ToString(Sensor.CommsError);
			}
		}
		/// <summary>
		/// Mirrors the string overload but fills byteArrayData. Every failure returns a new
		/// one-byte array, so callers cannot tell a failure from a genuine single-byte reply by
		/// length alone.
		/// </summary>
		protected byte[] PrivateSensorByteArray(int ParameterNumber,string Parameter)
		{
			try
			{
				//Hack to allow multiple dl1 probes on the same port
				if ((ParameterNumber == 18) || (ParameterNumber == 19))
				{
                    HLStatus = hydrolinkcomms.SendMessage(this.sensoraddress, 1, HydroLink.MessageType.SendData, (int)ParameterNumber, Parameter, out this.byteArrayData, this.sensortimeout);
				}
				else
				{
                    HLStatus = hydrolinkcomms.SendMessage(this.sensoraddress, this.txnum, HydroLink.MessageType.SendData, (int)ParameterNumber, Parameter, out this.byteArrayData, this.sensortimeout);
				}
				if ((HLStatus == HydroLink.HLSTATUS.SUCCESS)||((ParameterNumber == 17)&&(HLStatus== HydroLink.HLSTATUS.INVALID_PARAMETER)))
				{
					this.errortext="";
					return this.byteArrayData;
				}
				else
				{
					this.errortext=this.hydrolinkcomms.ErrorText;
					return new byte[1];
				}
			}
			catch
			{
                this.errortext = "Parameter " + Convert.ToString(ParameterNumber) + " Read Exception";
				return new byte[1];
			}
		}

		/// <summary>
		/// Sends parameter 1 and splits the reply at its first space: "1234 Mixer" gives id
		/// "00001234" after padding to eight characters and name "Mixer". A reply without a space,
		/// or beginning with one, sets both to "-99". It then re-reads the firmware version and
		/// re-runs SetSensorConfig, so the capability properties reflect the sensor actually
		/// answering.
		/// </summary>
		public string PrivateLoopback()
		{
			this.loopback=string.Copy(PrivateSensor(1));

            int StationNamePos = loopback.IndexOf(" ");
            if (StationNamePos > 0) //Deal with the very old HydroLink response to icommand 1
            {
                this.id = this.loopback.Substring(0, StationNamePos);
                this.id = this.id.PadLeft(8, '0');
                this.sensorname = this.loopback.Substring(StationNamePos + 1, loopback.Length - StationNamePos - 1);
            }
            else
            {
                this.id = "-99";
                this.sensorname = "-99";
            }
			
			this.firmwareversion=ReadSensorFirmwareVersion();
			SetSensorConfig(this.firmwareversion,this.producttype);
			return this.loopback;
		}

		/// <summary>
		/// Queue pattern used by all AddToQueue overloads: false runs the command at once. True
		/// appends a SensorUpdate carrying the parameter number and Parameter tag and returns an
		/// empty string or HS_SUCCESS immediately, before anything is sent.
		/// </summary>
		public string PrivateLoopback(bool AddToQueue)
		{
			if (AddToQueue == false)
			{
				return PrivateLoopback();
			}
			else
			{
				SensorUpdate item;
				item.MessageTyperequired=HydroLink.MessageType.SendData;
				item.ReturnValue="";
				item.SendParameter=Parameter.LOOPBACK;
				item.ParamNumber=1;
				taskqueue.Add(item);
				return "";
			}
		}

		/// <summary>
		/// Only graph types 0 to 5 are sent, as parameter 10 with the type as text; anything else
		/// returns the message below without contacting the sensor and leaves resonatorgraph
		/// unchanged.
		/// </summary>
		public string PrivateResonatorGraph(int Type)
		{
			if ((Type >= 0)&&(Type < 6))
			{
				this.resonatorgraph=string.Copy(this.PrivateSensor(10,Convert.ToString(Type)));
				return this.resonatorgraph;
			}
			else
				return "Invalid Graph Requested";
		} 

		public string PrivateResonatorParameters()
		{
			this.resonatorparameters=string.Copy(PrivateSensor(11));
			return this.resonatorparameters;
		}

		public string PrivateResonatorParameters(bool AddToQueue)
		{
			if (AddToQueue == false)
			{
				return PrivateResonatorParameters();
			}
			else
			{
				SensorUpdate item;
				item.MessageTyperequired=HydroLink.MessageType.SendData;
				item.ReturnValue="";
				item.SendParameter=Parameter.RESONATORPARAMETERS;
				item.ParamNumber=11;
				taskqueue.Add(item);
				return "";
			}
		}

		public string PrivateSignalParameters()
		{
			this.signalparameters=string.Copy(this.PrivateSensor(12));
			return this.signalparameters;
		}

		public string PrivateSignalParameters(bool AddToQueue)
		{
			if (AddToQueue == false)
			{
				return this.PrivateSignalParameters();
			}
			else
			{
				SensorUpdate item;
				item.MessageTyperequired=HydroLink.MessageType.SendData;
				item.ReturnValue="";
				item.SendParameter=Parameter.SIGNALPARAMETERS;
				item.ParamNumber=12;
				taskqueue.Add(item);
				return "";
			}
		}


		/// <summary>
		/// Parameter 13 succeeds only when the sensor replies exactly "!"; a comms error string
		/// counts as failure.
		/// </summary>
		public HS_STATUS PrivateResetMinMaxTemp()
		{
			string RetVal = (PrivateSensor(13));
			if (string.Compare(RetVal,"!") == 0)
			{
				return HS_STATUS.HS_SUCCESS;
			}
			else
			{
				return HS_STATUS.HS_FAIL;
			}
		}

		public HS_STATUS PrivateResetMinMaxTemp(bool AddToQueue)
		{
			if (AddToQueue == false)
			{
				return PrivateResetMinMaxTemp();
			}
			else
			{
				SensorUpdate item;
				item.MessageTyperequired=HydroLink.MessageType.SendData;
				item.ReturnValue="";
				item.SendParameter=Parameter.RESETMINMAXTEMP;
				item.ParamNumber=13;
				taskqueue.Add(item);
				return HS_STATUS.HS_SUCCESS;
			}
		}

		/// <summary>
		/// Splits the parameter 14 reply on spaces. The first token becomes mintemp and the first
		/// non-empty later token becomes maxtemp, so "12.5   40.1" gives 12.5 and 40.1. With only
		/// one token maxtemp keeps its previous value, and a non-numeric first token throws because
		/// nothing here catches it.
		/// </summary>
		public string PrivateReadMinMaxTemp()
		{
			this.minmaxtemp=string.Copy(this.PrivateSensor(14));
			string[] MinMax;

			MinMax=this.minmaxtemp.Split(Convert.ToChar(" "));
			this.mintemp = Convert.ToDouble(MinMax[0], UKDecimalSeperator);
			for (int i = 1;i < MinMax.Length;i++)
			{
				if (!string.IsNullOrEmpty(MinMax[i]))
				{
					this.maxtemp= Convert.ToDouble(MinMax[i], UKDecimalSeperator);
					break;
				}
			}
			return this.minmaxtemp;
		}

		public string PrivateReadMinMaxTemp(bool AddToQueue)
		{
			if (AddToQueue == false)
			{
				return PrivateReadMinMaxTemp();
			}
			else
			{
				SensorUpdate item;
				item.MessageTyperequired=HydroLink.MessageType.SendData;
				item.ReturnValue="";
				item.SendParameter=Parameter.MINMAXTEMP;
				item.ParamNumber=14;
				taskqueue.Add(item);
				return "";
			}
		}

		public string PrivateReadHardwareStatus()
		{
			this.hardwarestatus=string.Copy(this.PrivateSensor(15));
			return this.hardwarestatus;
		}

		public string PrivateReadHardwareStatus(bool AddToQueue)
		{
			if (AddToQueue == false)
			{
				return PrivateReadHardwareStatus();
			}
			else
			{
				SensorUpdate item;
				item.MessageTyperequired=HydroLink.MessageType.SendData;
				item.ReturnValue="";
				item.SendParameter=Parameter.HARDWARESTATUS;
				item.ParamNumber=15;
				taskqueue.Add(item);
				return "";
			}

		}

        /// <summary>
        /// Timer callback that clears the diagnostic flag; it runs on a thread-pool thread, not the
        /// caller's.
        /// </summary>
        private void SetHardwareDiagnosticFalse(object EventState)
        {
            hardwarediagnostic = false;
        }

		/// <summary>
		/// On a "!" reply to parameter 16, the first entry into diagnostic mode zeroes both DAC
		/// loops, the VCO, the attenuator and digital IO 2. Each success replaces the five-second
		/// periodic timer, so hardwarediagnostic stays true only while calls keep arriving within
		/// five seconds. Once it lapses, the next success initializes the outputs again. Any other
		/// reply clears the flag at once.
		/// </summary>
		public HS_STATUS PrivateHardwareDiagnostic()
		{
            
			string RetVal = (PrivateSensor(16));
			
			if (string.Compare(RetVal,"!") == 0)
			{
				if (hardwarediagnostic == false)
				{
                    InitializeHardwareDiagnostic();
				}
				hardwarediagnostic = true;
                TimerCallback timerDelegate = new TimerCallback(SetHardwareDiagnosticFalse);
                // Disposing the old timer first keeps only one timer alive, so an earlier timer
                // cannot clear the flag just after this renewal.
                if (hardwareDiagnosticTimer != null)
                {
                    hardwareDiagnosticTimer.Dispose();
                }
                hardwareDiagnosticTimer = new System.Threading.Timer(timerDelegate, null, 5000, 5000);
                
                return HS_STATUS.HS_SUCCESS;
			}
			else
			{
				hardwarediagnostic = false;
				return HS_STATUS.HS_FAIL;
			}

		}

        /// <summary>
        /// Sends the same parameter 16 command but leaves the flag, the timer and the output
        /// initialization alone.
        /// </summary>
        public HS_STATUS SetHardwareDiagnosticNoTimer()
        {

            string RetVal = (PrivateSensor(16));

            if (string.Compare(RetVal, "!") == 0)
            {
                return HS_STATUS.HS_SUCCESS;
            }
            else
            {
                return HS_STATUS.HS_FAIL;
            }

        }

		public HS_STATUS PrivateHardwareDiagnostic(bool AddToQueue)
		{
			if (AddToQueue == false)
			{
				return PrivateHardwareDiagnostic();
			}
			else
			{
				SensorUpdate item;
				item.MessageTyperequired=HydroLink.MessageType.SendData;
				item.ReturnValue="";
				item.SendParameter=Parameter.HARDWAREDIAGNOSTIC;
				item.ParamNumber=16;
				taskqueue.Add(item);
				return HS_STATUS.HS_SUCCESS;
			}
		}

        public void InitializeHardwareDiagnostic()
        {
            WriteDACLoop1(0);
            WriteDACLoop2(0);
            WriteDACVCO(0);
            WriteDACAttenuator(0);
            WriteDigitalIO2(0);
        }

		/// <summary>
		/// Builds the store string from the probe ID, the address and the name. Addresses below 10
		/// get a leading zero, so ID "P1", address 5 and name "Mix" give "P1  05   Mix". Only an
		/// exact "!" reply moves sensoraddress to NewAddress, so every later message targets the
		/// new station.
		/// </summary>
		public HS_STATUS PrivateSetStation(string ProbeID, int NewAddress, string NewName)
		{
			//Attempt to set the station number directly
			string Value;
			string Response;
			this.TimeOut=3000;

			//Must pad the station number or the store on the sensor fails
			if (NewAddress < 10)
			{
				Value = ProbeID + "  0" +Convert.ToString(NewAddress)+ "   " + NewName;
			}
			else
			{
				Value = ProbeID + "  " +Convert.ToString(NewAddress)+ "   " + NewName;
			}
			Response = PrivateSensor(17, Value);
			if (string.Compare(Response,"!") == 0)
			{
				this.sensoraddress=NewAddress;
				return HS_STATUS.HS_SUCCESS;
			}
			else
			{
				return HS_STATUS.HS_FAIL;
			}
		}

		/// <summary>
		/// Parameter 21 with the probe ID; success needs an exact "!" reply, and the restore
		/// command below uses parameter 22 the same way.
		/// </summary>
		public HS_STATUS PrivateStoreFactoryConfiguration(string ProbeID)
		{
			string RetVal;
			RetVal = PrivateSensor(21, ProbeID);
			if (string.Compare(RetVal,"!") != 0)
			{
				return HS_STATUS.HS_FAIL;
			}
			else
			{
				return HS_STATUS.HS_SUCCESS;
			}
		}

		public HS_STATUS PrivateRestoreFactoryConfiguration(string ProbeID)
		{
			string RetVal;
			RetVal = PrivateSensor(22, ProbeID);
			if (string.Compare(RetVal,"!") != 0)
			{
				return HS_STATUS.HS_FAIL;
			}
			else
			{
				return HS_STATUS.HS_SUCCESS;
			}
		}

		/// <summary>
		/// Sends parameter 18, which always uses transmit number 1, with the page zero-padded to
		/// five digits, so page 42 becomes "00042," followed by the data. Unlike most commands,
		/// success here is a reply of exactly "0", not "!".
		/// </summary>
		public HS_STATUS PrivateWriteFlash(int page , string data)
		{
            string RetVal;
            RetVal = PrivateSensor(18, Convert.ToString(page.ToString("D5") + "," + data));
			if (string.Compare(RetVal.ToString(), "0") != 0)
			{
				return HS_STATUS.HS_FAIL;
			}
			else
			{
				return HS_STATUS.HS_SUCCESS;
			}
		}

		/// <summary>
		/// Despite its name this overload writes flash. Queued, it stores the same "00042,data"
		/// style string in ReturnValue under WRITEFLASH with parameter 18.
		/// </summary>
		public HS_STATUS PrivateHardwareDiagnostic(int page, string data, bool AddToQueue)
		{
			if (AddToQueue == false)
			{
				return PrivateWriteFlash(page, data);
			}
			else
			{
				SensorUpdate item;
				item.MessageTyperequired=HydroLink.MessageType.SendData;
				item.ReturnValue=Convert.ToString(page.ToString("D5") + "," + data);
				item.SendParameter=Parameter.WRITEFLASH;
				item.ParamNumber=18;
				taskqueue.Add(item);
				return HS_STATUS.HS_SUCCESS;
			}
		}

		/// <summary>
		/// Sends parameter 19, which also uses transmit number 1, with the security string. On "!"
		/// it re-reads firmware details and checksum so cached values match the newly active image;
		/// on failure they are left as they were.
		/// </summary>
		public HS_STATUS PrivateUpdateFlash(string SecurityString)
		{
			string RetVal;
			RetVal = PrivateSensor(19, SecurityString);
			if (string.Compare(RetVal,"!") != 0)
			{
				return HS_STATUS.HS_FAIL;
			}
			else
			{
				this.ReadFirmwareDetails();
				this.ReadFirmwareChecksum();
				return HS_STATUS.HS_SUCCESS;
			}
		}

		public string PrivateBinaryParameters()
        {
            this.binaryparameters = string.Copy(this.PrivateSensor(20));
			return this.binaryparameters;
		}

		public string PrivateBinaryParameters(bool AddToQueue)
		{
			if (AddToQueue == false)
			{
				return PrivateBinaryParameters();
			}
			else
			{
				SensorUpdate item;
				item.MessageTyperequired=HydroLink.MessageType.SendData;
				item.ReturnValue="";
				item.SendParameter=Parameter.BINARYPARAMETERS;
				item.ParamNumber=20;
				taskqueue.Add(item);
				return "";
			}
		}

		/// <summary>
		/// Returns the raw parameter 30 reply, or the CommsError string, without mapping it to a
		/// status.
		/// </summary>
		public string PrivateSetPassword(string Password)
		{
			return (PrivateSensor(30,Password));
		}

		/// <summary>
		/// This overload sets the password. Queued, the password itself travels in ReturnValue
		/// under SETPASSWORD with parameter 30.
		/// </summary>
		public string PrivateBinaryParameters(string Password, bool AddToQueue)
		{
			if (AddToQueue == false)
			{
				return PrivateSetPassword(Password);
			}
			else
			{
				SensorUpdate item;
				item.MessageTyperequired=HydroLink.MessageType.SendData;
				item.ReturnValue=Password;
				item.SendParameter=Parameter.SETPASSWORD;
				item.ParamNumber=30;
				taskqueue.Add(item);
				return "";
			}
		}

		public string PrivateGetPasswordStatus()
		{
			return (PrivateSensor(31));
		}

		public string PrivateGetPasswordStatus(bool AddToQueue)
		{
			if (AddToQueue == false)
			{
				return PrivateGetPasswordStatus();
			}
			else
			{
				SensorUpdate item;
				item.MessageTyperequired=HydroLink.MessageType.SendData;
				item.ReturnValue="";
				item.SendParameter=Parameter.SETPASSWORDSTATUS;
				item.ParamNumber=31;
				taskqueue.Add(item);
				return "";
			}
		}

		/// <summary>
		/// Sends the product type as decimal text with parameter 78. The cached producttype and
		/// CustomConfigs are not updated here on success.
		/// </summary>
		public HS_STATUS PrivateSetProductType(int ProductType)
		{
			string RetVal = PrivateSensor(78, Convert.ToString(ProductType));
			if (string.Compare(RetVal,"!") != 0)
			{
				return HS_STATUS.HS_FAIL;
			}
			else
			{
				return HS_STATUS.HS_SUCCESS;
			}
		}

		public HS_STATUS PrivateSetProductType(int ProductType, bool AddToQueue)
		{
			if (AddToQueue == false)
			{
				return PrivateSetProductType(ProductType);
			}
			else
			{
				SensorUpdate item;
				item.MessageTyperequired=HydroLink.MessageType.SendData;
				item.ReturnValue=Convert.ToString(ProductType);
				item.SendParameter=Parameter.SETPRODUCTTYPE;
				item.ParamNumber=78;
				taskqueue.Add(item);
				return HS_STATUS.HS_SUCCESS;
			}
		}

		/// <summary>
		/// Parameter 99 with no argument; success is an exact "!" reply.
		/// </summary>
		public HS_STATUS PrivateMakeVirgin()
		{
			string RetVal=PrivateSensor(99);
			if (string.Compare(RetVal,"!") != 0)
			{
				return HS_STATUS.HS_FAIL;
			}
			else
			{
				return HS_STATUS.HS_SUCCESS;
			}
		}

		public HS_STATUS PrivateMakeVirgin(bool AddToQueue)
		{
			if (AddToQueue == false)
			{
				return PrivateMakeVirgin();
			}
			else
			{
				SensorUpdate item;
				item.MessageTyperequired=HydroLink.MessageType.SendData;
				item.ReturnValue="";
				item.SendParameter=Parameter.MAKEVIRGIN;
				item.ParamNumber=99;
				taskqueue.Add(item);
				return HS_STATUS.HS_SUCCESS;
			}
		}

        #endregion Private Methods
        #region Public static Methods
        /// <summary>
        /// Treats each character's low eight bits as one byte, most significant first, so the two
        /// characters 0x01 and 0x02 give 1*256+2 = 258. An empty string gives 0, and more than four
        /// characters exceed the range of int.
        /// </summary>
        public static int ConvertBinaryStringToInt(string Data)
		{
            /*	A Helper function to take a binarydata string 
			 *	sent from vCProbe and converted it back into the
			 *	appropiate data values
			 */
			char[] Data2 = new char[Data.Length];
			int i;
			int temperature=0;

			Data2=Data.ToCharArray();
	
			for (i = 0;i < Data2.Length;i++)
			{
				temperature = temperature*256;
				// The byte cast discards any bits above 0xFF, so a character above 255 contributes
				// only its low byte.
				temperature = temperature + (byte)Data2[i];
			}	
            return temperature;
		}
        #endregion
    }
}
