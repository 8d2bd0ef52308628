/*
 * Exposes the card's channels as named properties, either by calling the native k8055d.dll or, in
 * demo mode, by keeping values in fields. Set Demo and Address first, then set DeviceOpen to true;
 * opening replaces Address with the value the DLL returns, and the class falls back to demo if a
 * native call throws. Every hardware access first selects the card with SetCurrentDevice, because
 * the DLL functions carry no card argument. Input properties read the board on each get; output
 * properties write on each set and cache the value, so their getters never touch the board.
 */
using System;
using System.Runtime.InteropServices;	// for dll calls

namespace K8055Wrapper
{
	[Serializable]
	public class K8055IO : System.MarshalByRefObject
	{
		/// <summary>
		/// demo decides every branch below: true keeps all values in memory, false sends them
		/// through the DLL.
		/// </summary>
		private bool demo, deviceopen;
		private int address;
		private bool alarm, mixcomplete, prewetdone, finevalve, coarsevalve;
		private bool admix, watertankfill, cementin;
		private bool startresume, pausereset, watermeter, watertankfull;
		private bool digitalout6, digitalout7, digitalout8;
		/// <summary>
		/// remoterecipe, analogueout1 and analogueout2 are only used in demo mode; weighscale and
		/// analoguein cache the last accepted analog output.
		/// </summary>
		private int remoterecipe, weighscale, analoguein, analogueout1, analogueout2;

/// <summary>
/// These are the driver DLL's native entry points; this class treats analog values as 0–255 and
/// numbers digital channels from 1.
/// </summary>
[DllImport("k8055d.dll")]
 public static extern int OpenDevice(int CardAddress);
[DllImport("k8055d.dll")]
 public static extern void CloseDevice();
[DllImport("k8055d.dll")]
 public static extern int ReadAnalogChannel(int Channel);
[DllImport("k8055d.dll")]
 public static extern void ReadAllAnalog(ref int Data1, ref int Data2);
[DllImport("k8055d.dll")]
 public static extern void OutputAnalogChannel(int Channel, int Data);
[DllImport("k8055d.dll")]
 public static extern void OutputAllAnalog(int Data1, int Data2);
[DllImport("k8055d.dll")]
 public static extern void ClearAnalogChannel(int Channel);
[DllImport("k8055d.dll")]
 public static extern void SetAllAnalog();
[DllImport("k8055d.dll")]
 public static extern void ClearAllAnalog();
[DllImport("k8055d.dll")]
 public static extern void SetAnalogChannel(int Channel);
[DllImport("k8055d.dll")]
 public static extern void WriteAllDigital(int Data);
[DllImport("k8055d.dll")]
 public static extern void ClearDigitalChannel(int Channel);
[DllImport("k8055d.dll")]
 public static extern void ClearAllDigital();
[DllImport("k8055d.dll")]
 public static extern void SetDigitalChannel(int Channel);
[DllImport("k8055d.dll")]
 public static extern void SetAllDigital();
[DllImport("k8055d.dll")]
 public static extern bool ReadDigitalChannel(int Channel);
[DllImport("k8055d.dll")]
 public static extern int ReadAllDigital();
[DllImport("k8055d.dll")]
 public static extern int ReadCounter(int CounterNr);
[DllImport("k8055d.dll")]
 public static extern void ResetCounter(int CounterNr);
[DllImport("k8055d.dll")]
 public static extern void SetCounterDebounceTime(int CounterNr, int DebounceTime);
[DllImport("k8055d.dll")]
 public static extern void Version();
[DllImport("k8055d.dll")]
 public static extern int SearchDevices();
[DllImport("k8055d.dll")]
 public static extern int SetCurrentDevice(int lngCardAddress);

		public bool Demo
		{
			get { return demo ; }
			set { demo = value ; }
		}

		public int Address
		{
			get { return address;}
			set { address = value;}
		}	

		public bool DeviceOpen
		{
			get { return deviceopen;}
			// When opening, the value must be a card address from 0 to 3: Address 5 becomes -1 and
			// the board stays closed, while Address 2 is passed to OpenDevice, whose result -1
			// means failure and any other result becomes the new Address. In demo mode the flag is
			// just stored.
			set { 
				try
				{
					if(!demo)
					{
						SetCurrentDevice(address);
						if(value == false) 
						{
							CloseDevice();
							deviceopen = false;
						}
						else
						{
							if((address > -1) && (address < 4))
							{
								address = OpenDevice(address);
								if(address == -1)
									deviceopen = false;
								else
									deviceopen = true;
							}
							else 
							{
								address = -1;
								deviceopen = false;
							}
						}
					}
					else deviceopen = value;
				}
				catch
				{
					// Any exception from a native call, such as the DLL not being found, closes
					// the board and switches to demo, so later property calls stay in memory.
					deviceopen = false;
					demo = true;
				}
				return;
			}
		}

		// input channels
		
		public bool Alarm
		{
			// In hardware mode each get refreshes the cached field from the board; the setter only
			// has an effect in demo mode, where it lets the caller supply the input value.
			get 
			{
				if(!demo)
				{
					SetCurrentDevice(address);
					// This is digital input 1; MixComplete, PrewetDone, FineValve and CoarseValve
					// follow on inputs 2 to 5.
					alarm = ReadDigitalChannel(1);
					return alarm;
				}
				else return alarm;
			}
			set
			{
				if(demo) alarm = value;
			}
		}

		public bool MixComplete
		{
			get 
			{
				if(!demo)
				{
					SetCurrentDevice(address);
					mixcomplete = ReadDigitalChannel(2);
					return mixcomplete;
				}
				else return mixcomplete;
			}
			set
			{
				if(demo) mixcomplete = value;
			}
		}
		
		public bool PrewetDone
		{
			get 
			{
				if(!demo)
				{
					SetCurrentDevice(address);
					prewetdone = ReadDigitalChannel(3);
					return prewetdone;
				}
				else return prewetdone;
			}
			set
			{
				if(demo) prewetdone = value;
			}
		}

		public bool FineValve
		{
			get 
			{
				if(!demo)
				{
					SetCurrentDevice(address);
					finevalve = ReadDigitalChannel(4);
					return finevalve;
				}
				else return finevalve;
			}
			set
			{
				if(demo) finevalve = value;
			}
		}
		
		public bool CoarseValve
		{
			get 
			{
				if(!demo)
				{
					SetCurrentDevice(address);
					coarsevalve = ReadDigitalChannel(5);
					return coarsevalve;
				}
				else return coarsevalve;
			}
			set
			{
				if(demo) coarsevalve = value;
			}
		}

		public bool Admix
		{
			get 
			{
				if(!demo)
				{
					SetCurrentDevice(address);
					// Analog input 1 is turned into a boolean: a reading of 11 or more gives true,
					// and 10 or less gives false.
					if(ReadAnalogChannel(1) > 10)
					{
						admix = true;
						return admix;
					}
					else
					{
						admix = false;
						return admix;
					}
				}
				else return admix;
			}
			set
			{
				if(demo) admix = value;
			}
		}
		
		public bool WaterTankFill
		{
			get 
			{
				if(!demo)
				{
					SetCurrentDevice(address);
					// Uses the same threshold as Admix, on analog input 2. The property has only a
					// getter, so in demo mode watertankfill stays at its initial false.
					if(ReadAnalogChannel(2) > 10)
					{
						watertankfill = true;
						return watertankfill;
					}
					else
					{
						watertankfill = false;
						return watertankfill;
					}
				}
				else return watertankfill;
			}
		}
		
		public bool CementIn
		{
			get {return cementin;}
			// Outputs set or clear their digital output channel, then cache the value. CementIn
			// uses output 3, StartResume 1, PauseReset 2, WaterMeter 4, WaterTankFull 5, and
			// DigitalOut6–8 use outputs 6–8.
			set {
				if(!demo)
				{
					SetCurrentDevice(address);
					if(value == true)
					{
						SetDigitalChannel(3);
						cementin = value;
					}
					else
					{
						ClearDigitalChannel(3);
						cementin = value;
					}
				}
				else cementin = value;
			}
		}

		// output channels

		public bool StartResume
		{
			get {return startresume;}
			set {
				if(!demo)
				{
					SetCurrentDevice(address);
					if(value == true)
					{
						SetDigitalChannel(1);
						startresume = value;
					}
					else
					{
						ClearDigitalChannel(1);
						startresume = value;
					}
				}
				else startresume = value;
			}
		}

		public bool PauseReset
		{
			get {return pausereset;}
			set {
				if(!demo)
				{
					SetCurrentDevice(address);
					if(value == true)
					{
						SetDigitalChannel(2);
						pausereset = value;
					}
					else
					{
						ClearDigitalChannel(2);
						pausereset = value;
					}
				}
				else pausereset = value;
			}
		}

		public bool WaterMeter
		{
			get {return watermeter;}
			set {
				if(!demo)
				{
					SetCurrentDevice(address);
					if(value == true)
					{
						SetDigitalChannel(4);
						watermeter = value;
					}
					else
					{
						ClearDigitalChannel(4);
						watermeter = value;
					}
				}
				else watermeter = value;
			}
		}

		public bool WaterTankFull
		{
			get {return watertankfull;}
			set {
				if(!demo)
				{
					SetCurrentDevice(address);
					if(value == true)
					{
						SetDigitalChannel(5);
						watertankfull = value;
					}
					else
					{
						ClearDigitalChannel(5);
						watertankfull = value;
					}
				}
				else watertankfull = value;
			}
		}

		public bool DigitalOut6
		{
			get {return digitalout6;}
			set {
				if(!demo)
				{
					SetCurrentDevice(address);
					if(value == true)
					{
						SetDigitalChannel(6);
						digitalout6 = value;
					}
					else
					{
						ClearDigitalChannel(6);
						digitalout6 = value;
					}
				}
				else digitalout6 = value;
			}
		}

		public bool DigitalOut7
		{
			get {return digitalout7;}
			set {
				if(!demo)
				{
					SetCurrentDevice(address);
					if(value == true)
					{
						SetDigitalChannel(7);
						digitalout7 = value;
					}
					else
					{
						ClearDigitalChannel(7);
						digitalout7 = value;
					}
				}
				else digitalout7 = value;
			}
		}

		public bool DigitalOut8
		{
			get {return digitalout8;}
			set {
				if(!demo)
				{
					SetCurrentDevice(address);
					if(value == true)
					{
						SetDigitalChannel(8);
						digitalout8 = value;
					}
					else
					{
						ClearDigitalChannel(8);
						digitalout8 = value;
					}
				}
				else digitalout8 = value;
			}
		}

		// special channels

		public int RemoteRecipe
		{
			get {return remoterecipe;}
			// Writes the low eight bits of the value to outputs 1–8, one bit per channel: 5
			// (binary 101) sets outputs 1 and 3 and clears the other six, and bits above 128 are
			// ignored. These are the same outputs the single-channel setters drive, so whichever
			// was set last is what the board shows.
			set {
				if(demo)
				{
					remoterecipe = value;	
				}
				else
				{
					SetCurrentDevice(address);
					// each bit of the value drives one digital output: bit 8 (128) to channel 8 ... bit 1 (1) to channel 1
					if((value & 128) == 128) 
						SetDigitalChannel(8);
					else
						ClearDigitalChannel(8);
					if((value & 64) == 64)
						SetDigitalChannel(7);
					else
						ClearDigitalChannel(7);
					if((value & 32) == 32)
						SetDigitalChannel(6);
					else
						ClearDigitalChannel(6);
					if((value & 16) == 16)
						SetDigitalChannel(5);
					else
						ClearDigitalChannel(5);
					if((value & 8) == 8)
						SetDigitalChannel(4);
					else
						ClearDigitalChannel(4);
					if((value & 4) == 4)
						SetDigitalChannel(3);
					else
						ClearDigitalChannel(3);
					if((value & 2) == 2)
						SetDigitalChannel(2);
					else
						ClearDigitalChannel(2);
					if((value & 1) == 1)
						SetDigitalChannel(1);
					else
						ClearDigitalChannel(1);					
				}
			}
		}

		public int WeighScale
		{
			get {return weighscale;}
			// Values outside 0–255 are ignored and the previous value is kept; accepted values go
			// to analog output 1.
			set {
				if((value >= 0) && (value <= 255))
				{
					weighscale = value;	
					if(!demo)
					{
						SetCurrentDevice(address);
						OutputAnalogChannel(1, weighscale);
					}
				}
			}
		}

		public int AnalogueIn
		{
			get {return analoguein;}
			// Despite its name, this drives analog output 2, under the same 0–255 rule.
			set {
				if((value >= 0) && (value <= 255))
				{
					analoguein = value;	
					if(!demo)
					{
						SetCurrentDevice(address);
						OutputAnalogChannel(2, analoguein);
					}
				}
			}
		}

		public int AnalogueOut1
		{
			get 
			{
				if(!demo)
				{
					SetCurrentDevice(address);
					// Averages four readings of analog input 1 with integer division, which
					// truncates: readings 100, 100, 100 and 101 sum to 401 and give 100.
					return ((ReadAnalogChannel(1) + ReadAnalogChannel(1) + ReadAnalogChannel(1) + ReadAnalogChannel(1)) / 4);
				}
				else return analogueout1;
			}
			// The setter only stores a value in demo mode, so a test can supply the reading.
			set {if(demo) analogueout1 = value;}
		}
		public int AnalogueOut2
		{
			get 
			{
				if(!demo)
				{
					SetCurrentDevice(address);
					// Uses the same four-sample average on analog input 2; Admix and WaterTankFill
					// apply their threshold to these same two inputs.
					return ((ReadAnalogChannel(2) + ReadAnalogChannel(2) + ReadAnalogChannel(2) + ReadAnalogChannel(2)) / 4);
				}
				else return analogueout2;
			}
			set {if(demo) analogueout2 = value;}
		}

	}
}
