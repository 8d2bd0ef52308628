using System;
using System.Runtime.InteropServices;
using System.Threading;
using HydroLinkProtocol;

namespace SensorClass
{
	[Guid("834CE755-A5FD-4146-9BFF-050CEF734AAF")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public partial class Sensor
	{
		/// <summary>
		/// Used as the starting value of mintemp, maxtemp, rawunscaled2 and filteredunscaled2, so
		/// those read as CommsError rather than zero until something assigns them.
		/// </summary>
		private const double CommsError = -99;
		#region RestoreSensorDelegate
		/// <summary>
		/// Raised with a progress count while a restore is running, and with its success at the
		/// end. The delegates are declared in Sensor.Types.cs.
		/// </summary>
		public event RestoreSensorProgressDelegate RestoreSensorProgress;
		public event RestoreSensorCompleteDelegate RestoreSensorComplete;
	
		 
		#endregion


		#region DLL Interface Fuctions
		private HydroLink.HLSTATUS HLStatus;

		private string data;
		private byte[] byteArrayData = null;

		/// <summary>
		/// These events start as null, so any code that raises them must check for subscribers
		/// before invoking, or the call throws.
		/// </summary>
		public event TaskFinished ThisTaskFinished = null;
		public event AirWaterCalWrite AirWaterCalWritten = null;
		public event SensorUpgradeCompleteDelegate SensorUpgradeComplete;
		public event SensorFirmwareUpdateDelegate FirmwareUpdateProgress;

		/// <summary>
		/// The unsuffixed coefficient reads calibcoeffAMode and writes through the one-argument
		/// overload, with no mode given. On the live path this setter does not touch
		/// calibcoeffAMode, so the getter keeps returning the cached value unless that field is
		/// changed elsewhere. In demo mode the field is the only place the value is kept. Every
		/// setter below follows the same split.
		/// </summary>
		public double CalibrationCoefficientA
		{
			get
			{
				return calibcoeffAMode;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientA(value);
				}
				else calibcoeffAMode = value;
			}
		}


		/// <summary>
		/// Suffix F maps to Mode.Standard. The 0 passed between the value and the mode is the same
		/// in every per-mode write of coefficients A, B and C.
		/// </summary>
		public double CalibrationCoefficientAModeF
		{
			get
			{
				return calibcoeffAModeF;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientA(value, 0, Mode.Standard);
				}
				else calibcoeffAModeF = value;
			}
		}

		/// <summary>
		/// Suffix A maps to Mode.Amplitude, with the same 0 argument as the other per-mode
		/// coefficient writes.
		/// </summary>
		public double CalibrationCoefficientAModeA
		{
			get
			{
				return calibcoeffAModeA;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientA(value, 0, Mode.Amplitude);
				}
				else calibcoeffAModeA = value;
			}
		}

		public double CalibrationCoefficientAModeV
		{
			get
			{
				return calibcoeffAModeV;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientA(value, 0, Mode.Velocity);
				}
				else calibcoeffAModeV = value;
			}
		}
		public double CalibrationCoefficientAModeE
		{
			get
			{
				return calibcoeffAModeE;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientA(value, 0, Mode.Energy);
				}
				else calibcoeffAModeE = value;
			}
		}

		public double CalibrationCoefficientAModeI
		{
			get
			{
				return calibcoeffAModeI;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientA(value, 0, Mode.Intensity);
				}
				else calibcoeffAModeI = value;
			}
		}

		public double CalibrationCoefficientB
		{
			get
			{
				return calibcoeffBMode;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientB(value);
				}
				else calibcoeffBMode = value;
			}
		}
		public double CalibrationCoefficientBModeF
		{
			get
			{
				return calibcoeffBModeF;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientB(value, 0, Mode.Standard);
				}
				else calibcoeffBModeF = value;
			}
		}

		public double CalibrationCoefficientBModeA
		{
			get
			{
				return calibcoeffBModeA;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientB(value, 0, Mode.Amplitude);
				}
				else calibcoeffBModeA = value;
			}
		}

		public double CalibrationCoefficientBModeV
		{
			get
			{
				return calibcoeffBModeV;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientB(value, 0, Mode.Velocity);
				}
				else calibcoeffBModeV = value;
			}
		}
		public double CalibrationCoefficientBModeE
		{
			get
			{
				return calibcoeffBModeE;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientB(value, 0, Mode.Energy);
				}
				else calibcoeffBModeE = value;
			}
		}

		public double CalibrationCoefficientBModeI
		{
			get
			{
				return calibcoeffBModeI;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientB(value, 0, Mode.Intensity);
				}
				else calibcoeffBModeI = value;
			}
		}

		/// <summary>
		/// Coefficient C repeats the same layout again, with its own unsuffixed field
		/// calibcoeffCMode.
		/// </summary>
		public double CalibrationCoefficientC
		{
			get
			{
				return calibcoeffCMode;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientC(value);
				}
				else calibcoeffCMode = value;
			}
		}
		public double CalibrationCoefficientCModeF
		{
			get
			{
				return calibcoeffCModeF;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientC(value, 0, Mode.Standard);
				}
				else calibcoeffCModeF = value;
			}
		}

		public double CalibrationCoefficientCModeA
		{
			get
			{
				return calibcoeffCModeA;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientC(value, 0, Mode.Amplitude);
				}
				else calibcoeffCModeA = value;
			}
		}

		public double CalibrationCoefficientCModeV
		{
			get
			{
				return calibcoeffCModeV;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientC(value, 0, Mode.Velocity);
				}
				else calibcoeffCModeV = value;
			}
		}
		public double CalibrationCoefficientCModeE
		{
			get
			{
				return calibcoeffCModeE;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientC(value, 0, Mode.Energy);
				}
				else calibcoeffCModeE = value;
			}
		}

		public double CalibrationCoefficientCModeI
		{
			get
			{
				return calibcoeffCModeI;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationCoefficientC(value, 0, Mode.Intensity);
				}
				else calibcoeffCModeI = value;
			}
		}

		/// <summary>
		/// No range check in either mode, so any double, including negative values, goes straight
		/// to WriteCalibrationSSD.
		/// </summary>
		public double CalibrationSSD
		{
			get
			{
				return calibssd;
			}
			set
			{
				if (!demo)
				{
					WriteCalibrationSSD(value);
				}
				else calibssd = value;

			}
		}

		/// <summary>
		/// The four BRIX coefficients are written one at a time with no validation. Setting A to D
		/// therefore makes four separate writes.
		/// </summary>
		public double BrixCoeffA
		{
			get
			{
				return brixcoeffA;
			}
			set
			{
				if (!demo)
				{
					WriteBRIXCoefficientA(value);
				}
				else brixcoeffA = value;
			}
		}

		public double BrixCoeffB
		{
			get
			{
				return brixcoeffB;
			}
			set
			{
				if (!demo)
				{
					WriteBRIXCoefficientB(value);
				}
				else brixcoeffB = value;
			}
		}

		public double BrixCoeffC
		{
			get
			{
				return brixcoeffC;
			}
			set
			{
				if (!demo)
				{
					WriteBRIXCoefficientC(value);
				}
				else brixcoeffC = value;
			}
		}

		public double BrixCoeffD
		{
			get
			{
				return brixcoeffD;
			}
			set
			{
				if (!demo)
				{
					WriteBRIXCoefficientD(value);
				}
				else brixcoeffD = value;
			}
		}

		/// <summary>
		/// On the live path only 0, 1 or 2 is sent. Any other value, such as 3, is dropped
		/// silently: no error is raised and configoutputtype is not changed. Demo mode stores 3
		/// unchecked.
		/// </summary>
		public int ConfigOutputType
		{
			get{return configoutputtype;}
			set
			{
				if (!demo)
				{
					if (value >= 0 && value < 3) WriteConfigOutputType(value);
				}
				else configoutputtype = value;
			}
		}

		/// <summary>
		/// Uses the same silent-drop rule as ConfigOutputType, with the accepted range 0 to 4.
		/// </summary>
		public int UnscaledType2
		{
			get { return unscaledtype2; }
			set
			{
				if (!demo)
				{
					if (value >= 0 && value < 5) WriteUnscaledType2(value);
				}
				else unscaledtype2 = value;
			}
		}

		/// <summary>
		/// Unlike the integer settings around it, this one has no range check in either mode.
		/// </summary>
		public int ConfigOrbArmType
		{
			get { return configorbarmtype; }
			set
			{
				if(!demo)
					WriteConfigOrbArmType(value);
				else configorbarmtype = value;
			
			}
		}

		/// <summary>
		/// Read-only. It starts as an empty string until assigned.
		/// </summary>
		public string OrbiterArmID
		{
			get { return orbiterArmID; }
		}


		/// <summary>
		/// The live path accepts 0 to 14 inclusive. When IsMultiMode or IsModeRestricted is true,
		/// the write also carries the mode cached in ConfigOutput1VariableMode; otherwise the
		/// mode-less overload is used. Example: with IsMultiMode true and a cached mode of 1,
		/// setting 7 writes variable 7 with (Mode)1.
		/// </summary>
		public int ConfigOutputVariable
		{
		  get
		  {
			return outputvariable;
		  }

		  set
		  {
			if (!demo)
			{
			  if (value >= 0 && value <= 14)
			  {
				// The int-to-Mode cast passes whatever integer was stored, because an enum cast
				// does not check for a defined member.
				if (IsMultiMode||IsModeRestricted) WriteConfigOutputVariable(value, (Mode) ConfigOutput1VariableMode);
				else
				{
				  // must be single mode, so mode is F
				  WriteConfigOutputVariable(value);
				}
			  }
			}
			else outputvariable = value;
		  }
		}

		/// <summary>
		/// Demo mode only stores the value. On the live path the mode is written together with the
		/// cached outputvariable, but only when multi-mode or restricted. The local field is then
		/// updated in every live case, unlike most setters here. In single mode the new mode is
		/// therefore kept only locally, and the next ConfigOutputVariable write uses it once
		/// multi-mode or restriction applies.
		/// </summary>
		public int ConfigOutput1VariableMode
		{
		  get
		  {
			return configOutput1VariableMode;
		  }

		  set
		  {
			if (demo)
			{
			  configOutput1VariableMode = value;
			  return;
			}

			// not demo, and multi mode
			if (IsMultiMode || IsModeRestricted)
			{
			  // This resends the cached variable, not a new one, so outputvariable must already be
			  // correct for the pair sent to the device to be right.
			  WriteConfigOutputVariable(outputvariable, (Mode) value);
			}
			configOutput1VariableMode = value;
		  }
		}


		/// <summary>
		/// Mirrors output 1: range 0 to 14, and the mode comes from configOutput2VariableMode when
		/// multi-mode or restricted.
		/// </summary>
		public int ConfigOutput2Variable
		{
			get{return output2variable;}
			set
			{
			  if (!demo)
			  {
				if (value >= 0 && value <= 14)
				{
				  if(IsMultiMode||IsModeRestricted)WriteConfigOutput2Variable(value, (Mode) configOutput2VariableMode);
				  else
				  {
					// must be single mode, so mode is F
					WriteConfigOutput2Variable(value);
				  }
				}
			  }
			  else output2variable = value;
			}
		}

		/// <summary>
		/// Same flow as ConfigOutput1VariableMode, but it resends output2variable with the new
		/// mode.
		/// </summary>
		public int ConfigOutput2VariableMode
		{
		  get
		  {
			return configOutput2VariableMode;
		  }

		  set
		  {
			if (demo)
			{
			  configOutput2VariableMode = value;
			  return;
			}

			// not demo, and multi mode
			if (IsMultiMode || IsModeRestricted)
			{
			  WriteConfigOutput2Variable(output2variable, (Mode) value);
			}
			configOutput2VariableMode = value;
		  }
		}


		/// <summary>
		/// The low and high output moisture limits are written separately, and nothing here checks
		/// that low is below high.
		/// </summary>
		public double ConfigOutputLowMoisture
		{
			get{return outputlowmoisture;}
			set
			{
				if (!demo)
				{
					WriteOutputLowMoisture(value);
				}
				else outputlowmoisture = value;
			}
		}

		public double ConfigOutputHighMoisture
		{
			get{return outputhighmoisture;}
			set
			{
				if (!demo)
				{
					WriteOutputHighMoisture(value);
				}
				else outputhighmoisture = value;
			}
		}

		/// <summary>
		/// On the live path values 0 to 4 are sent and anything else is dropped without error.
		/// </summary>
		public int ConfigInputUse
		{
			get{return inputuse;}
			set
			{
				if (!demo)
				{
					if (value >= 0 && value < 5) WriteInputUse(value);
				}
				else inputuse = value;
			}
		}

		/// <summary>
		/// On the live path values 0 to 8 are sent. For example, 9 is dropped without error.
		/// </summary>
		public int ConfigIO2Use
		{
			get{return io2use;}
			set
			{
				if (!demo)
				{
					if (value >= 0 && value < 9) WriteIO2Use(value);
				}
				else io2use = value;
			}
		}

		/// <summary>
		/// The live path needs a strictly positive value: 0 or any negative number is ignored with
		/// no error and no local change. The same rule holds for the three air and water
		/// calibration points that follow.
		/// </summary>
		public double FrequencyWaterCalibration
		{
		  get
		  {
			return frequencywatercal;
		  }
		  set
		  {
			if (!demo)
			{
			  if (value > 0) WriteFrequencyWaterCalibration(value);
			}
			else frequencywatercal = value;
		  }
		}

		public double FrequencyAirCalibration
		{
		  get
		  {
			return frequencyaircal;
		  }
		  set
		  {
			if (!demo)
			{
			  if (value > 0) WriteFrequencyAirCalibration(value);
			}
			else frequencyaircal = value;
		  }
		}

		public double AmplitudeWaterCalibration
		{
		  get
		  {
			return amplitudewatercal;
		  }
		  set
		  {
			if (!demo)
			{
			  if (value > 0) WriteAmplitudeWaterCalibration(value);
			}
			else amplitudewatercal = value;
		  }
		}

		public double AmplitudeAirCalibration
		{
		  get
		  {
			return amplitudeaircal;
		  }
		  set
		  {
			if (!demo)
			{
			  if (value > 0) WriteAmplitudeAirCalibration(value);
			}
			else amplitudeaircal = value;
		  }
		}
		/// <summary>
		/// This offset, and the other temperature offsets and the frequency and amplitude
		/// coefficients after it, pass any double straight to their Write methods on the live path.
		/// Nothing here validates them.
		/// </summary>
		public double ElectronicsTemperatureOffset
		{
			get{return electempoffset;}
			set
			{
				if (!demo)
				{
					WriteElectronicsTemperatureOffset(value);
				}
				else electempoffset = value;
			}
		}

		public double ResonatorTemperatureOffset
		{
			get{return restempoffset;}
			set
			{
				if (!demo)
				{
					WriteResonatorTemperatureOffset(value);
				}
				else restempoffset = value;
			}
		}

		public double MaterialTemperatureOffset
		{
			get{return materialtempoffset;}
			set
			{
				if (!demo)
				{
					WriteMaterialTemperatureOffset(value);
				}
				else materialtempoffset = value;
			}
		}

		public double ElectronicsFrequencyCoefficient
		{
			get{return elecfreqcoeff;}
			set
			{
				if (!demo)
				{
					WriteElectronicsFrequencyCoefficient(value);
				}
				else elecfreqcoeff = value;
			}
		}

		public double ResonatorFrequencyCoefficient
		{
			get{return resfreqcoeff;}
			set
			{
				if (!demo)
				{
					WriteResonatorFrequencyCoefficient(value);
				}
				else resfreqcoeff = value;
			}
		}

		public double MaterialFrequencyCoefficient
		{
			get{return matfreqcoeff;}
			set
			{
				if (!demo)
				{
					WriteMaterialFrequencyCoefficient(value);
				}
				else matfreqcoeff = value;
			}
		}

		public double ElectronicsAmplitudeCoefficient
		{
			get{return elecampcoeff;}
			set
			{
				if (!demo)
				{
					WriteElectronicsAmplitudeCoefficient(value);
				}
				else elecampcoeff = value;
			}
		}

		public double ResonatorAmplitudeCoefficient
		{
			get{return resampcoeff;}
			set
			{
				if (!demo)
				{
					WriteResonatorAmplitudeCoefficient(value);
				}
				else resampcoeff = value;
			}
		}

		public double MaterialAmplitudeCoefficient
		{
			get{return matampcoeff;}
			set
			{
				if (!demo)
				{
					WriteMaterialAmplitudeCoefficient(value);
				}
				else matampcoeff = value;
			}
		}

		/// <summary>
		/// On the live path values 0 to 7 are sent. For example, 8 is dropped without error.
		/// </summary>
		public int AverageHoldDelay
		{
			get{return avholddelay;}
			set
			{
				if (!demo)
				{
					if (value >= 0 && value < 8) WriteAverageHoldDelay(value);
				}
				else avholddelay = value;
			}
		}

		/// <summary>
		/// Only a lower bound applies: any non-negative value is sent, and no upper limit is
		/// checked here.
		/// </summary>
		public int SmoothingTime
		{
			get{return smoothtime;}
			set
			{
				if (!demo)
				{
					if (value >= 0) WriteSmoothTime(value);
				}
				else smoothtime = value;
			}
		}

		/// <summary>
		/// The string is passed unchecked. In demo mode a null value replaces the empty-string
		/// default of mixermask.
		/// </summary>
		public string MixerMask
		{
			get{return mixermask;}
			set
			{
				if (!demo)
				{
					WriteMixerMask(value);
				}
				else mixermask = value;
			}
		}

		/// <summary>
		/// Accepts 0 to 50 inclusive on the live path. For example, 50 is sent and 51 is dropped.
		/// NegativeSlew below uses the same bounds.
		/// </summary>
		public int PositiveSlew
		{
			get{return slewpos;}
			set
			{
				if (!demo)
				{
					if (value >= 0 && value <= 50) WritePositiveSlew(value);
				}
				else slewpos = value;
			}
		}

		public int NegativeSlew
		{
			get{return slewneg;}
			set
			{
				if (!demo)
				{
					if (value >= 0 && value <= 50) WriteNegativeSlew(value);
				}
				else slewneg = value;
			}
		}

		/// <summary>
		/// Neither autotrack setting is range-checked, so any double reaches the device on the live
		/// path.
		/// </summary>
		public double AutotrackTime
		{
			get{return autotracktime;}
			set
			{
				if (!demo)
				{
					WriteAutotrackTime(value);
				}
				else autotracktime = value;
			}
		}

		public double AutotrackDeviationThreshold
		{
			get{return autotrackdeviationthreshold;}
			set
			{
				if (!demo)
				{
					WriteAutotrackDeviationThreshold(value);
				}
				else autotrackdeviationthreshold = value;
			}
		}

		/// <summary>
		/// The include limits for averages and unscaled values are each written on their own, and
		/// nothing here keeps low below high.
		/// </summary>
		public double AverageIncludeLow
		{
			get{return averageincludelow;}
			set
			{
				if (!demo)
				{
					WriteAverageIncludeLow(value);
				}
				else averageincludelow = value;
			}
		}

		public double AverageIncludeHigh
		{
			get{return averageincludehigh;}
			set
			{
				if (!demo)
				{
					WriteAverageIncludeHigh(value);
				}
				else averageincludehigh = value;
			}
		}

		public double UnscaledIncludeLow
		{
			get{return unscaledincludelow;}
			set
			{
				if (!demo)
				{
					WriteUnscaledIncludeLow(value);
				}
				else unscaledincludelow = value;
			}
		}

		public double UnscaledIncludeHigh
		{
			get{return unscaledincludehigh;}
			set
			{
				if (!demo)
				{
					WriteUnscaledIncludeHigh(value);
				}
				else unscaledincludehigh = value;
			}
		}

		/// <summary>
		/// No range check in either mode, unlike most integer settings in this class.
		/// </summary>
		public int ConfigAveragingMode
		{
			get{return configaveragingmode;}
			set
			{
				if (!demo)
				{
					WriteConfigAveragingMode(value);
				}
				else configaveragingmode = value;
			}
		}

		/// <summary>
		/// Write-only: there is no getter, so dacvco is assigned only in demo mode and no property
		/// here reads it. The live path needs 0 to 4095; for example, 4096 is dropped.
		/// </summary>
		public int DACVCO
		{
			set
			{
				if (!demo)
				{
					if (value >= 0 && value < 4096) WriteDACVCO(value);
				}
				else dacvco = value;
			}
		}

		/// <summary>
		/// Write-only, with the same 0 to 4095 live range as DACVCO.
		/// </summary>
		public int DACAttenuator
		{
			set
			{
				if (!demo)
				{
					if (value >= 0 && value < 4096) WriteDACAttenuator(value);
				}
				else dacattenuator = value;
			}
		}

		public int DACLoop1
		{
			set
			{
				if (!demo)
				{
					if (value >= 0 && value < 4096) WriteDACLoop1(value);
				}
				else dacloop1 = value;
			}
		}

		public int DACLoop2
		{
			set
			{
				if (!demo)
				{
					if (value >= 0 && value < 4096) WriteDACLoop2(value);
				}
				else dacloop2 = value;
			}
		}

		/// <summary>
		/// Read-only, with no setter in either mode.
		/// </summary>
		public int DigitalInput
		{
			get{return digitalinput;}
		}

		/// <summary>
		/// Only 0 or 1 is sent on the live path. For example, 2 is dropped silently.
		/// </summary>
		public int DigitalIO2
		{
			get{return digitalio2;}
			set
			{
				if (!demo)
				{
					if (value == 0 || value == 1) WriteDigitalIO2(value);
				}
				else digitalio2 = value;
			}
		}

		/// <summary>
		/// Read-only. It starts as an empty string.
		/// </summary>
		public string ID
		{
			get{return id;}
		}

		/// <summary>
		/// The name goes to WriteSensorName with no length or content check here.
		/// </summary>
		public string SensorName
		{
			get{return sensorname;}
			set
			{
				if (!demo)
				{
					WriteSensorName(value);
				}
				else sensorname = value;
			}
		}

		/// <summary>
		/// Read-only value with no setter.
		/// </summary>
		public int FlashWrites
		{
			get{return flashwrites;}
		}

		public int CorruptCount
		{
			get{return corruptcount;}
		}

		/// <summary>
		/// Same rule as UnscaledType2: 0 to 4 on the live path, with anything else dropped.
		/// </summary>
		public int UnscaledType
		{
			get{return unscaledtype;}
			set
			{
				if (!demo)
				{
					if (value >=0 && value < 5) WriteUnscaledType(value);
				}
				else unscaledtype = value;
			}
		}

		/// <summary>
		/// Read-only. The firmware version and checksum both start as empty strings.
		/// </summary>
		public string FirmwareVersion
		{
			get{return firmwareversion;}
		}

		public string FirmwareChecksum
		{
			get{return firmwarechecksum;}
		}

		/// <summary>
		/// Every reading from here on is a getter with no setter. The unsuffixed value sits beside
		/// one value per suffix F, A, V, E and I.
		/// </summary>
		public double RawMoisture
		{
			get{return rawmoisture;}
		}

		public double RawMoistureModeF
		{
			get { return rawmoisturemodef; }
		}

		public double RawMoistureModeA
		{
			get { return rawmoisturemodea; }
		}

		public double RawMoistureModeV
		{
			get { return rawmoisturemodev; }
		}

		public double RawMoistureModeE
		{
			get { return rawmoisturemodee; }
		}

		public double RawMoistureModeI
		{
			get { return rawmoisturemodei; }
		}

		public double FilteredMoisture
		{
			get{return filteredmoisture;}
		}
		public double FilteredMoistureModeF
		{
			get
			{
				return filteredmoisturemodef;
			}
		}

		public double FilteredMoistureModeA
		{
			get
			{
				return filteredmoisturemodea;
			}
		}

		public double FilteredMoistureModeV
		{
			get
			{
				return filteredmoisturemodev;
			}
		}

		public double FilteredMoistureModeE
		{
			get
			{
				return filteredmoisturemodee;
			}
		}

		public double FilteredMoistureModeI
		{
			get
			{
				return filteredmoisturemodei;
			}
		}

		public double AverageMoisture
		{
			get{return averagemoisture;}
		}

		public double AverageMoistureModeF
		{
			get
			{
				return averagemoisturemodef;
			}
		}

		public double AverageMoistureModeA
		{
			get
			{
				return averagemoisturemodea;
			}
		}
	
		public double AverageMoistureModeV
		{
			get
			{
				return averagemoisturemodev;
			}
		}
	
		public double AverageMoistureModeE
		{
			get
			{
				return averagemoisturemodee;
			}
		}

		public double AverageMoistureModeI
		{
			get
			{
				return averagemoisturemodei;
			}
		}

		public double RawUnscaled
		{
			get{return rawunscaled;}
		}

		public double RawUnscaledModeF
		{
			get { return rawunscaledmodef; }
		}

		public double RawUnscaledModeA
		{
			get { return rawunscaledmodea; }
		}

		public double RawUnscaledModeV
		{
			get { return rawunscaledmodev; }
		}

		public double RawUnscaledModeE
		{
			get { return rawunscaledmodee; }
		}

		public double RawUnscaledModeI
		{
			get { return rawunscaledmodei; }
		}

		/// <summary>
		/// This reading and FilteredUnscaled2 start at CommsError rather than zero, unlike the
		/// other readings.
		/// </summary>
		public double RawUnscaled2
		{
			get{return rawunscaled2;}
		}

		public double FilteredUnscaled
		{
			get{return filteredunscaled;}
		}

		public double FilteredUnscaledModeF
		{
			get { return filteredunscaledmodef; }
		}

		public double FilteredUnscaledModeA
		{
			get { return filteredunscaledmodea; }
		}

		public double FilteredUnscaledModeV
		{
			get { return filteredunscaledmodev; }
		}

		public double FilteredUnscaledModeE
		{
			get { return filteredunscaledmodee; }
		}

		public double FilteredUnscaledModeI
		{
			get { return filteredunscaledmodei; }
		}

		public double FilteredUnscaled2
		{
			get{return filteredunscaled2;}
		}

		public double AverageUnscaled
		{
			get{return averageunscaled;}
		}
		public double AverageUnscaledModeF
		{
			get
			{
				return averageunscaledmodef;
			}
		}

		public double AverageUnscaledModeA
		{
			get
			{
				return averageunscaledmodea;
			}
		}
		
		public double AverageUnscaledModeV
		{
			get
			{
				return averageunscaledmodev;
			}
		}
		
		public double AverageUnscaledModeE
		{
			get
			{
				return averageunscaledmodee;
			}
		}

		public double AverageUnscaledModeI
		{
			get
			{
				return averageunscaledmodei;
			}
		}

		/// <summary>
		/// Read-only, with no setter in either mode.
		/// </summary>
		public double BRIX
		{
			get{return brix;}
		}

		public double Strain
		{
			get{return strain;}
		}

		public double ElectronicsTemperature
		{
			get{return electemp;}
		}

		public double ResonatorTemperature
		{
			get{return restemp;}
		}

		public double MaterialTemperature
		{
			get{return mattemp;}
		}

		/// <summary>
		/// MinimumTemperature and MaximumTemperature both read CommsError until their fields are
		/// assigned.
		/// </summary>
		public double MinimumTemperature
		{
			get{return mintemp;}
		}

		public double MaximumTemperature
		{
			get{return maxtemp;}
		}

		public int AveragingStatus
		{
			get{return averagingstatus;}
		}

		public string SensorStatus
		{
			get{return sensorstatus;}
		}

		/// <summary>
		/// Write-only: in demo mode remoteloop is stored but no getter exposes it.
		/// </summary>
		public double RemoteLoop
		{
			set
			{
				if (!demo)
				{
					WriteRemoteLoop(value);
				}
				else remoteloop = value;
			}
		}

		public int AutoTrackStatus
		{
			get{return autotrackstatus;}
		}

		/// <summary>
		/// The unsuffixed autotrack value sits beside one value per suffix, as the other readings
		/// do.
		/// </summary>
		public double AutotrackValue
		{
			get{return autotrackvalue;}
		}
		public double AutotrackValueModeF
		{
			get
			{
				return autotrackvaluemodef;
			}
		}

		public double AutotrackValueModeA
		{
			get
			{
				return autotrackvaluemodea;
			}
		}

		public double AutotrackValueModeV
		{
		  get
		  {
			return autotrackvaluemodev;
		  }
		}

		public double AutotrackValueModeE
		{
		  get
		  {
			return autotrackvaluemodee;
		  }
		}

		public double AutotrackValueModeI
		{
			get
			{
				return autotrackvaluemodei;
			}
		}

		/// <summary>
		/// The autotrack deviation readings follow the same unsuffixed-plus-per-mode pattern.
		/// </summary>
		public double AutotrackDeviation
		{
			get{return autotrackdeviation;}
		}

		public double AutotrackDeviationModeF
		{
			get
			{
				return autotrackdeviationmodef;
			}
		}

		public double AutotrackDeviationModeA
		{
			get
			{
				return autotrackdeviationmodea;
			}
		}

		public double AutotrackDeviationModeV
		{
		  get
		  {
			return autotrackdeviationmodev;
		  }
		}
		public double AutotrackDeviationModeE
		{
		  get
		  {
			return autotrackdeviationmodee;
		  }
		}

		public double AutotrackDeviationModeI
		{
			get
			{
				return autotrackdeviationmodei;
			}
		}

		/// <summary>
		/// Read-only text. It starts empty.
		/// </summary>
		public string LogData
		{
			get{return logdata;}
		}

		/// <summary>
		/// On the live path values 0 to 5 are sent and anything else is dropped without error.
		/// </summary>
		public int DSPType
		{
		  get
		  {
			return dsptype;
		  }
		  set
		  {
			if (!demo)
			{
			  if (value >= 0 && value < 6) WriteDSPType(value);
			}
			else dsptype = value;
		  }
		}

	  /// <summary>
	  /// Unlike every other setting, this setter only stores the value locally, whether or not demo
	  /// is set. Nothing is sent to the device from here.
	  /// </summary>
	  public int ConfigHydroLabMeasurementTime
		{
			get{return confighydrolabmeasurementtime;}
			set { confighydrolabmeasurementtime = value; }
		}

		/// <summary>
		/// The low and high material temperature alarms are written separately, with no check that
		/// low is below high.
		/// </summary>
		public double ConfigMaterialTempLowAlarm
		{
			get { return configMaterialTempLowAlarm; }
			set
			{
				if (!demo)
				{
					WriteConfigMaterialTempLowAlarm(value);
				}
				else configMaterialTempLowAlarm = value;
			}
		}

		public double ConfigMaterialTempHighAlarm
		{
			get { return configMaterialTempHighAlarm; }
			set
			{
				if (!demo)
				{
					WriteConfigMaterialTempHighAlarm(value);
				}
				else configMaterialTempHighAlarm = value;
			}
		}

		/// <summary>
		/// The calibration name is passed unchecked to WriteConfigCalibrationName.
		/// </summary>
		public string ConfigCalibrationName
		{
			get { return configCalibrationName; }
			set
			{
				if (!demo)
				{
					WriteConfigCalibrationName(value);
				}
				else configCalibrationName = value;
			}
		}

		/// <summary>
		/// The whole Guid is passed to WriteCurrentCalibrationInUse on the live path.
		/// </summary>
		public Guid CurrentCalibrationInUse
		{
			get { return currentCalibrationInUse; }
			set
			{
				if (!demo)
				{
					WriteCurrentCalibrationInUse(value);
				}
				else currentCalibrationInUse = value;
			}
		}
			
		
		/// <summary>
		/// Passes 0 ahead of the value to WriteConfigCalibrationType. No range check applies in
		/// either mode.
		/// </summary>
		public int ConfigCalibrationType
		{
			get { return configCalibrationType; }
			set
			{
				if (!demo)
				{
					WriteConfigCalibrationType(0, value);
				}
				else configCalibrationType = value;
				
			}
		}

		#endregion

		#region Local Variables
		private string errortext = "";
		/// <summary>
		/// The address and timeout start at 0 and 100, and nothing in this part of the class
		/// changes them.
		/// </summary>
		private int sensoraddress = 0;
		private uint sensortimeout = 100;
		private HydroLink hydrolinkcomms;
		#endregion
		#region Private Class Variables
		private int txnum;
		private bool running = false;
		/// <summary>
		/// Read by every setter. When true, values go into the fields. When false, values go
		/// through the Write methods and the fields are not touched here.
		/// </summary>
		private bool demo = false;
		private double calibcoeffAMode;
		private double calibcoeffBMode;
		private double calibcoeffCMode;
		private double calibssd;
		private double calibcoeffAModeF;
		private double calibcoeffBModeF;
		private double calibcoeffCModeF;
		private double calibcoeffAModeA;
		private double calibcoeffBModeA;
		private double calibcoeffCModeA;
		private double calibcoeffAModeV;
		private double calibcoeffBModeV;
		private double calibcoeffCModeV;
		private double calibcoeffAModeE;
		private double calibcoeffBModeE;
		private double calibcoeffCModeE;
		private double calibcoeffAModeI;
		private double calibcoeffBModeI;
		private double calibcoeffCModeI;


		private double brixcoeffA;
		private double brixcoeffB;
		private double brixcoeffC;
		private double brixcoeffD;
		private int configoutputtype;
		private int outputvariable;
		private int configOutput1VariableMode;
		private int output2variable;
		private int configOutput2VariableMode;
		private double outputlowmoisture;
		private double outputhighmoisture;
		private int inputuse;
		private int io2use;
		private double frequencywatercal;
		private double frequencyaircal;
		private double amplitudewatercal;
		private double amplitudeaircal;
		private string sensorname = "";
		/// <summary>
		/// CommsError as the starting value keeps an unset minimum or maximum from reading as a
		/// real zero temperature.
		/// </summary>
		private double mintemp=CommsError;
		private double maxtemp=CommsError;
		private double electempoffset;
		private double restempoffset;
		private double materialtempoffset;
		private double elecfreqcoeff;
		private double resfreqcoeff;
		private double matfreqcoeff;
		private double elecampcoeff;
		private double resampcoeff;
		private double matampcoeff;
		private int avholddelay;
		private int smoothtime;
		private string mixermask = "";
		private int slewpos;
		private int slewneg;
		private double autotracktime;
		private double autotrackdeviationthreshold;
		private double averageincludelow;
		private double averageincludehigh;
		private double unscaledincludelow;
		private double unscaledincludehigh;
		private int configaveragingmode;
		private int dacvco;
		private int dacloop1;
		private int dacloop2;
		private int dacattenuator;
		private int digitalinput;
		private int digitalio2;
		private string id = "";
		private int flashwrites;
		private int corruptcount;
		private int unscaledtype;
		private double rawunscaled2 = CommsError;
		private double filteredunscaled2= CommsError;
		private int unscaledtype2;
		private string firmwareversion = "";
		private string firmwarechecksum = "";
		private double rawmoisture;
		private double rawmoisturemodef;
		private double rawmoisturemodea;
		private double rawmoisturemodev;
		private double rawmoisturemodee;
		private double rawmoisturemodei;
		private double filteredmoisture;
		private double filteredmoisturemodef;
		private double filteredmoisturemodea;
		private double filteredmoisturemodev;
		private double filteredmoisturemodee;
		private double filteredmoisturemodei;
		private double averagemoisture;
		private double averagemoisturemodef;
		private double averagemoisturemodea;
		private double averagemoisturemodev;
		private double averagemoisturemodee;
		private double averagemoisturemodei;
		private double rawunscaled;
		private double rawunscaledmodef;
		private double rawunscaledmodea;
		private double rawunscaledmodev;
		private double rawunscaledmodee;
		private double rawunscaledmodei;
		private double filteredunscaled;
		private double filteredunscaledmodef;
		private double filteredunscaledmodea;
		private double filteredunscaledmodev;
		private double filteredunscaledmodee;
		private double filteredunscaledmodei;
		private double averageunscaled;
		private double averageunscaledmodef;
		private double averageunscaledmodea;
		private double averageunscaledmodev;
		private double averageunscaledmodee;
		private double averageunscaledmodei;
		private double brix;
		private double strain;
		private int configorbarmtype;
		private string orbiterArmID = "";
		private double electemp;
		private double restemp;
		private double mattemp;
		private int averagingstatus;
		private int runtime;
		private string sensorstatus = "";
		private double remoteloop;
		private int autotrackstatus;
		private double autotrackvalue;
		private double autotrackvaluemodef;
		private double autotrackvaluemodea;
		private double autotrackvaluemodev;
		private double autotrackvaluemodee;
		private double autotrackvaluemodei;
		private double autotrackdeviation;
		private double autotrackdeviationmodef;
		private double autotrackdeviationmodea;
		private double autotrackdeviationmodev;
		private double autotrackdeviationmodee;
		private double autotrackdeviationmodei;
		private string logdata = "";
		private int dsptype;
		private int producttype;
		private int confighydrolabmeasurementtime;
		private double configMaterialTempLowAlarm;
		private double configMaterialTempHighAlarm;
		private string configCalibrationName = "";
		private Guid currentCalibrationInUse;
		private int configCalibrationType;
		private int configCalibrationRules;
		private string alarmMode = "";
		private int configSecondaryProtocol = 0;
		private int configSecondaryProtocolBaudRate = 0;
		private int configSecondaryProtocolParity = 0;
		private int configSecondaryProtocolAddress = 0;
		private double filterInclude = 0;

		/// <summary>
		/// These byte arrays are null until assigned, so any reader must handle null first.
		/// </summary>
		private byte[] fasttrendrawunscaled;
		private byte[] fasttrendrawmoisture;
		private byte[] fasttrendsmoothunscaled;
		private byte[] fasttrendsmoothmoisture;
		private byte[] fasttrendaverageunscaled;
		private byte[] fasttrendaveragemoisture;
		private byte[] slowtrendrawunscaled;
		private byte[] slowtrendrawmoisture;
		private byte[] slowtrendsmoothunscaled;
		private byte[] slowtrendsmoothmoisture;
		private byte[] slowtrendaverageunscaled;
		private byte[] slowtrendaveragemoisture;
		private byte[] mixertrendrawmoisture;
		private byte[] fasttrendrawunscaled2;
		private byte[] fasttrendsmoothunscaled2;
		private byte[] datalog;
		private byte[] datalogextended;
		private byte[] datalogdoubleextended;
		private byte[] datalogmultiple;
		private byte[] datalogmultiple2;
		private bool sensorcommandsent = false;
		private string calibratestatus = "";
		private string loopback = "";
		private string resonatorgraph = "";
		private string resonatorparameters = "";
		private string signalparameters = "";
		private string minmaxtemp = "";
		private string hardwarestatus = "";
		private string binaryparameters = "";
		#region Hardware Diagnostic
		private bool hardwarediagnostic = false;
		/// <summary>
		/// This is System.Threading.Timer, the only Timer in the imported namespaces. Its callback
		/// runs on a thread-pool thread, so any field the callback changes is shared with the
		/// caller's thread.
		/// </summary>
		Timer hardwareDiagnosticTimer;
		#endregion
		
		/// <summary>
		/// Public event; the private SensorValueUpdated field below cannot be reached by outside
		/// code.
		/// </summary>
		public event LiveDataUpdated SensorLiveDataUpdated;

		private SensorConfig customconfigs;

		private SensorUpdate SensorValueUpdated;
		#endregion
	}
}
