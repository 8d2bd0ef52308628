/*
 * Maps a block of I/O ports, offset from one base address, onto objects for relay outputs,
 * active-low digital inputs, pulse counters, analogue input and output channels, recipe-select
 * inputs and a backlight port, and reads CPU sensors through a static CPUIDSDK instance. The outer
 * constructor first builds every device object at a fixed offset from the base. It then probes the
 * board by toggling bit 7 of the output port and reads an identity byte to decide which analogue
 * and expansion channels exist. Last, it initialises the SDK and picks the sensors. All port
 * access goes through ReadHardware and WriteHardware, which turn any exception into a zero read or
 * a skipped write. Setting DemoMode on the outer object pushes the flag into each device object,
 * whose getters then return values stored through their setters instead of reading ports.
 */
using System;
using System.Threading;

using HardwareClass;

using System.Runtime.InteropServices;

namespace HardwareClass
{
    /// <summary>
    ///   Generic Hydro Control Interface class
    /// </summary>
    public class GenericHydroControl : MarshalByRefObject
    {
      #region Enumerations
      /// <summary>
      /// Enum defines 4-20 loop type or 0-20 loop type
      /// </summary>
      public enum hwLoopType
      {
          /// <summary>
          /// Selects how raw analogue counts are scaled: FourToTwenty treats the bottom fifth of
          /// the 0–4095 range (819 counts, 4 mA of 20) as the zero point, while ZeroToTwenty uses
          /// the full range as it stands.
          /// </summary>
          FourToTwenty = 0,
          ZeroToTwenty = 1
      }
      /// <summary>
      /// Enum defines style of remote recipe selection
      /// </summary>
      public enum hwRemoteRecipeStyle
      {
          /// <summary>
          /// Binary and BCD decode the masked input byte as a number; Selector returns the 1-based
          /// position of the lowest asserted input line.
          /// </summary>
          Binary = 0,
          BCD = 1,
          Selector = 2
      }
      /// <summary>
      /// Enum defines how relay states are interpreted
      /// </summary>
      public enum hwState
      {
          /// <summary>
          /// Port bits are active low throughout: a clear bit reads as Active and a set bit as
          /// Inactive, and DigitalOut clears its bit to make an output Active.
          /// </summary>
          Active = 0,
          Inactive = 1
      }
      #endregion

      #region HardwareInterface
      /// <summary>
      /// DLL import calls for accessing hardware
      /// </summary>

      [System.Runtime.InteropServices.DllImport("inpout32.dll", EntryPoint = "Out32", ExactSpelling = true, SetLastError = true)]
      private static extern void Out32(short PortAddress, short data);
      /// <summary>
      /// Inp32 returns a signed short, which ReadHardware widens to int; both imports take the port
      /// address as a short.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("inpout32.dll", EntryPoint = "Inp32", ExactSpelling = true, SetLastError = true)]
      private static extern short Inp32(short PortAddress);

      /// <summary>
      /// Read hardware port
      /// </summary>
      /// <param name="Addr">Port Address</param>
      /// <returns>Integer read from port</returns>
      private static int ReadHardware(int Addr)
      {
         // Any failure, such as the DLL not loading or an address above 0x7FFF that
         // Convert.ToInt16 cannot convert, is caught and reported as 0; callers cannot tell this
         // from a genuine all-zero port, and the Status getters read a zero as Active.
         try
         {
            return(Convert.ToInt32(Inp32(Convert.ToInt16(Addr))));
         } 
         catch
         {
            return(0);
         }
      }

      /// <summary>
      /// Write hardware port
      /// </summary>
      /// <param name="Addr">Port Address</param>
      /// <param name="Value">Integer value to write to port</param>
      private static void WriteHardware(int Addr, int Value)
      {
         // Write failures are ignored, including a Value above 32767 that Convert.ToInt16 rejects;
         // callers such as DigitalOut still record the new state afterwards.
         try
         {
            Out32(Convert.ToInt16(Addr), Convert.ToInt16(Value));
         }
         catch
         {
         }
      }
      #endregion

      /// <summary>
      ///   Digital In class
      /// </summary>
      public class DigitalIn : MarshalByRefObject
      {
         /// <summary>
         /// Several inputs share one port address and differ only in bitmask, which is expected to
         /// hold a single bit.
         /// </summary>
         private int ioaddress;
         private int bitmask;
         private bool demomode;
         /// <summary>
         /// Value reported while demomode is set; it starts Inactive, so a demo begins with no
         /// input asserted.
         /// </summary>
         private hwState demostate;

         /// <summary>
         /// Sets or gets the device status - active or inactive
         /// </summary>
         public hwState Status
         {
            set
            {
               // Writes are ignored outside demo mode, because the live state comes only from the
               // port.
               if (demomode) demostate = value;
            }
            get
            {
               if (demomode) return(demostate);
               // Any set bit under the mask means Inactive, e.g. mask 4 against port value 0x05
               // gives 0x04 > 0, so Inactive.
               if ((ReadHardware(ioaddress) & bitmask) > 0)
               {
                  return(hwState.Inactive);
               }
               return(hwState.Active);
            }
         }

         /// <summary>
         /// Constructor
         /// </summary>
         public DigitalIn(int addr, int bit)
         {
            ioaddress=addr;
            bitmask=bit;
            demomode=false;
            demostate=hwState.Inactive;
         }

         /// <summary>
         /// Demo mode execution
         /// </summary>
         internal bool DemoMode
         {
            set
            {
               // Being internal, this is reached through the outer GenericHydroControl.DemoMode
               // setter, which switches every device object together.
               demomode=value;
            }
         }
      }

      /// <summary>
      ///   Digital Out class
      /// </summary>
      public class DigitalOut : MarshalByRefObject
      {
         /// <summary>
         /// All seven relays share the base address, so every write must keep the bits of the other
         /// relays intact.
         /// </summary>
         private int ioaddress;
         private int bitmask;
         private bool demomode;
         private hwState demostate;

         /// <summary>
         /// Sets or gets the device status - active or inactive
         /// </summary>
         public hwState Status
         {
            set
            {
               // Read-modify-write on the shared port: clearing only this bit drives the relay
               // Active and leaves the others as they were, e.g. port 0x7F with mask 2 becomes
               // 0x7D.
               if (value == hwState.Active)
               {
                  WriteHardware(ioaddress, ReadHardware(ioaddress) & (~bitmask));
               }
               else
               {
                  // Setting the bit drives the output Inactive, e.g. 0x7D with mask 2 goes back to
                  // 0x7F.
                  WriteHardware(ioaddress, ReadHardware(ioaddress) | (bitmask));
               }
               // The port write above happens in demo mode too; demostate is recorded in both
               // modes, but the getter returns it only when demomode is set.
               demostate=value;
            }
            get
            {
               // In live mode the state comes back from the port rather than from demostate, so it
               // shows whatever the port returns for this bit.
               if (demomode) return(demostate);
               if ((ReadHardware(ioaddress) & bitmask) > 0)
               {
                  return(hwState.Inactive);
               }
               return(hwState.Active);
            }
         }

         /// <summary>
         /// Constructor
         /// </summary>
         public DigitalOut(int addr, int bit)
         {
            ioaddress=addr;
            bitmask=bit;
            demomode=false;
            // Goes through the Status setter, so constructing an output immediately writes its bit
            // high and leaves the relay Inactive; the outer constructor builds all outputs before
            // it samples the port for its detection loop.
            this.Status=hwState.Inactive;
         }

         /// <summary>
         /// Demo mode execution
         /// </summary>
         internal bool DemoMode
         {
            set
            {
               demomode=value;
            }
         }
      }

      /// <summary>
      ///   Counter In class
      /// </summary>
      public class CounterIn : MarshalByRefObject
      {
         private int ioaddress;
         private int bitmask;
         /// <summary>
         /// Port whose value is added to count on every read of Count, Volume or Flow and in Reset,
         /// so each port reading is treated as the pulses since the previous read.
         /// </summary>
         private int countaddress;
         /// <summary>
         /// Running pulse total since the last Reset, shared by Count, Volume and Flow.
         /// </summary>
         private uint count;
         private float pulsesper;
         /// <summary>
         /// Time and total captured at the previous Flow read or Reset; Flow measures against them
         /// and then moves them forward.
         /// </summary>
         private DateTime currenttimestamp;
         private DateTime lasttimestamp;
         private uint lastcount;
         private float flowrate;
         private bool demomode;
         private hwState demostate;

         /// <summary>
         /// Count - number of pulses since last reset
         /// </summary>
         public uint Count
         {
            set
            {
               // Demo values are accepted only when larger than the current total, so a simulated
               // meter only moves forward and Flow's count difference stays non-negative.
               if ((demomode) && (value > count)) count=value;
            }
            get
            {
               // Each getter adds the latest port reading to the same running total before using
               // it, so reads of Count, Volume and Flow all advance one shared figure.
               if (!demomode) count+=Convert.ToUInt32(ReadHardware(countaddress));
               return(count);
            }
         }

         /// <summary>
         /// Volume since last reset
         /// </summary>
         public float Volume
         {
            get
            {
               if (!demomode) count+=Convert.ToUInt32(ReadHardware(countaddress));
               // Divides by PulsesPer only when it is positive, e.g. 500 pulses at PulsesPer 100
               // gives 5.0; at PulsesPer 0 the raw 500.0 is returned.
               if (pulsesper > 0)
               {
                  return((float)count/(float)pulsesper);
               } 
               return((float)count);
            }
         }

        /// <summary>
        ///   Pulses per unit volume
        /// </summary>
        public float PulsesPer
        {
            // No validation here; a zero or negative value makes Volume and Flow report raw
            // pulses.
            set
            {
                pulsesper=value;
            }
            get
            {
                return(pulsesper);
            }
        }
        
        /// <summary>
        ///   Flow rate - can be compensated for pulses per unit volume
        /// </summary>
        public float Flow
        {
            get
            {
               if (!demomode) count+=Convert.ToUInt32(ReadHardware(countaddress));
               // Elapsed seconds since the previous Flow read or Reset; flowrate holds this
               // interval first and is then reused for the rate.
               currenttimestamp=DateTime.Now;
               flowrate=(float)(currenttimestamp-lasttimestamp).TotalSeconds;
               // A zero interval, such as two reads within the clock resolution, returns 0 instead
               // of dividing by zero.
               if (flowrate > 0)
               {
                  // Pulses per second over the interval, e.g. 250 new pulses over 2.5 s gives 100;
                  // with PulsesPer 50 the result becomes 2 units per second.
                  flowrate=(float)(count-lastcount)/flowrate;
               }
               else
               {
                  flowrate=0;
               }
               // Moving the baseline on each call makes Flow the average over the gap since the
               // previous Flow read, so irregular polling gives averages over irregular windows.
               lasttimestamp=currenttimestamp;
               lastcount=count;
               if (pulsesper > 0)
               {
                  return(flowrate/(float)pulsesper);
               }
               return(flowrate);
            }
        }

        /// <summary>
        ///   Sets of gets status of meter = active or inactive
        /// </summary>
        public hwState Status
        {
            set
            {
               // Stored in every mode but returned only in demo mode, unlike DigitalIn, which
               // ignores writes outside demo mode.
               demostate=value;
            }
            get
            {
               if (demomode) return(demostate);
               if ((ReadHardware(ioaddress) & bitmask) > 0)
               {
                  return(hwState.Inactive);
               }
               return(hwState.Active);
            }
        }

        /// <summary>
        ///   Resets counter back to zero
        /// </summary>
        public void Reset()
        {
            // Reads the port once before zeroing, so pulses already held there are dropped instead
            // of landing in the next total.
            count+=Convert.ToUInt32(ReadHardware(countaddress));
            count=0;
            // Restarts the Flow baseline, so the first Flow read after Reset covers only the time
            // since Reset.
            lasttimestamp=DateTime.Now;
            lastcount=0;
        }

        /// <summary>
        ///   Constructor
        /// </summary>
        public CounterIn(int addr, int bit, int caddr)
        {
            ioaddress=addr;
            bitmask=bit;
            countaddress=caddr;
            // Reset runs before demomode is assigned, so it reads the port even for an object that
            // is later switched to demo mode.
            this.Reset();
            demomode=false;
            demostate=hwState.Inactive;
        }

         /// <summary>
         /// Demo mode execution
         /// </summary>
         internal bool DemoMode
         {
            set
            {
               demomode=value;
            }
         }
      }

      /// <summary>
      ///   Analogue In class
      /// </summary>
      public class AnalogueIn : MarshalByRefObject
      {
         private int ioaddress;
         /// <summary>
         /// ADC channel added to the control value written before each sample; both inputs share
         /// one port address and differ only here.
         /// </summary>
         private int channel;
         private bool demomode;
         /// <summary>
         /// Fixed at construction from the board identity byte; when false and not in demo mode,
         /// every reading returns 0.
         /// </summary>
         private bool available;
         /// <summary>
         /// Last value produced by a getter or by the demo setter; the live getters overwrite it on
         /// every read.
         /// </summary>
         private int loopvalue;
         private double scalelo;
         private double scalehi;
         private hwLoopType looptype;

         /// <summary>
         /// Is analogue in available from expansion board
         /// </summary>
         public bool Available
         {
            get
            {
               // Demo mode reports the input as present even when the board lacks it.
               if (demomode) return(true);
               return(available);
            }
         }

         /// <summary>
         /// Scale low value for result calculation
         /// </summary>
         public double ScaleLo
         {
            set
            {
               scalelo=value;
            }
            get
            {
               return(scalelo);
            }
         }

         /// <summary>
         /// Scale high value for result calculation
         /// </summary>
         public double ScaleHi
         {
            set
            {
               scalehi=value;
            }
            get
            {
               return(scalehi);
            }
         }

         internal bool DemoMode
         {
            set
            {
               demomode=value;
            }
            get
            {
               return(demomode);
            }
         }

         /// <summary>
         ///   Sets or gets type of current loop wiring
         /// </summary>
         public hwLoopType LoopType
         {
            set
            {
               looptype=value;
            }
            get
            {
               return(looptype);
            }
         }

         /// <summary>
         /// Takes eight samples with a 1 ms sleep before each, so one call lasts at least about 8
         /// ms.
         /// </summary>
         private int ReadADC()
         {
            int retval=0;
            int readback=8;
            int digitalin;
            int analogin=0;
            while (readback-- > 0)
            {
               Thread.Sleep(1);
               // Writes the control value for this channel before each sample; the low byte then
               // comes from the same port and bits 8 and 9 from the next port.
               WriteHardware(ioaddress,(152+channel));
               digitalin=ReadHardware(ioaddress);
               analogin=ReadHardware(ioaddress+1)&0x3;
               analogin=analogin << 8;
               analogin=analogin+digitalin;
               retval=retval+analogin;
            }
            // Halving the eight-sample sum gives four times the average, widening the 10-bit
            // readings to a 0–4092 scale, e.g. eight samples of 512 sum to 4096 and return 2048.
            return(retval >> 1);
         }

         /// <summary>
         ///   Sets or gets actual loop value
         /// </summary>
         public int LoopValue
         {
            set
            {
               // Only demo mode accepts a value, and the getters use it as stored.
               if (demomode) 
               {
                  loopvalue=value;
               }
            }
            get
            {
               if (demomode)
               {
                  return(loopvalue);
               }
               if (available)
               {
                  loopvalue=ReadADC();
                  if (looptype == hwLoopType.FourToTwenty)
                  {
                     // Removes the 4 mA offset: (raw*5)/4 - 1024 maps 819 counts (4 mA) to -1 and
                     // 4092 to 4091, e.g. 2457 (12 mA) becomes 2047; readings below 4 mA come out
                     // negative.
                     loopvalue=((loopvalue * 5) / 4)-1024;
                  }
                  return(loopvalue);
								}
               return(0);
            }
         }

         /// <summary>
         ///   Gets current loop value in mA
         /// </summary>
         public int mAValue
         {
            get
            {
               // The result is in hundredths of a milliamp: (2000*raw)/4095 gives 2000 (20.00 mA)
               // at full scale and 400 (4.00 mA) at 819 counts.
               int retval;
               if (demomode)
               {
                  retval=(2000*loopvalue)/4095;
                  return(retval);
               }
               if (available)
               {
                  loopvalue=ReadADC();
                  // The mA figure comes from the raw count before the 4-20 conversion, so it
                  // reports loop current whatever the LoopType; the converted value only updates
                  // the loopvalue field.
                  retval=(2000*loopvalue)/4095;
                  if (looptype == hwLoopType.FourToTwenty)
                  {
                     loopvalue=((loopvalue * 5) / 4)-1024;
                  }
                  return(retval);
               }
               return(0);
            }
         }

         /// <summary>
         ///   Gets current scaled value
         /// </summary>
         public double ScaledValue
         {
            get
            {
               if (demomode)
               {
                  return((loopvalue/4095.0f)*(scalehi-scalelo)+scalelo);
               }
               if (available)
               {
                  loopvalue=ReadADC();
                  if (looptype == hwLoopType.FourToTwenty)
                  {
                     loopvalue=((loopvalue * 5) / 4)-1024;
                  }
                  // Linear scaling between ScaleLo and ScaleHi, e.g. with the default 0 to 100
                  // range a converted value of 2047 gives about 49.99.
                  return((loopvalue/4095.0f)*(scalehi-scalelo)+scalelo);
               }
               return(0);
            }
         }

         /// <summary>
         /// Constructor
         /// </summary>
         public AnalogueIn(int addr, int chan, bool avail)
         {
            ioaddress=addr;
            available=avail;
            demomode=false;
            channel=chan;
            loopvalue=0;
            scalelo=0.0;
            // The 0 to 100 scale and 4-20 wiring apply until the caller sets ScaleLo, ScaleHi or
            // LoopType.
            scalehi=100.0;
            looptype=hwLoopType.FourToTwenty;
         }
      }

      /// <summary>
      ///   Analogue Out class
      /// </summary>
      public class AnalogueOut : MarshalByRefObject
      {
         /// <summary>
         /// Port for the low byte of this channel; bits 8–11 go to ioaddress+1, and a third write
         /// goes to an address built from the upper bits of this one.
         /// </summary>
         private int ioaddress;
         private hwLoopType looptype;
         private int loopvalue;
         private bool available;
         private bool demomode;

         /// <summary>
         /// Is analogue out available from expansion board
         /// </summary>
         public bool Available
         {
            get
            {
               if (demomode) return(true);
               return(available);
            }
         }

         internal bool DemoMode
         {
            get
            {
               return(demomode);
            }
            set
            {
               demomode=value;
            }
         }

         /// <summary>
         ///   Sets or gets type of current loop wiring
         /// </summary>
         public hwLoopType LoopType
         {
            set
            {
               looptype=value;
            }
            get
            {
               return(looptype);
            }
         }

         /// <summary>
         ///   Sets or gets actual loop value
         /// </summary>
         public int LoopValue
         {
            set
            {
               int outval;
               loopvalue=value;
               // The value is always stored so the getters echo it, but the port is written only
               // when the board reports the channel and demo mode is off.
               if (available && !demomode)
               {
                  if (looptype == hwLoopType.ZeroToTwenty)
                  {
                     outval=loopvalue;
                  }
                  else
                  {
                     // Adds the 4 mA offset: 819+(value*4)/5 maps 0 to 819 and 4095 to 4095, e.g.
                     // 2048 becomes 2457, about 12 mA.
                     outval=819+((loopvalue*4)/5);
                  }
			         // Splits the 12-bit count into a low byte at ioaddress and bits 8–11 at
			         // ioaddress+1; anything above 4095 loses its upper bits to these masks.
			         WriteHardware(ioaddress,outval & 0xFF);
			         WriteHardware(ioaddress+1,(outval & 0xF00) >> 8);
			         // Keeps only bits 8–11 of the port address and adds 0x1A, e.g. ioaddress
			         // 0x316 writes 0 to 0x31A; this write follows every output update.
			         WriteHardware((ioaddress & 0xF00) + 0x1A,0);
               }
            }
            get
            {
               return(loopvalue);
            }
         }

         /// <summary>
         ///   Sets or gets actual loop value in mA
         /// </summary>
         public int mAValue
         {
            set
            {
               int outval;
               // value is in hundredths of a mA on a 0–20 mA scale, so the port count needs no
               // offset: 1200 (12.00 mA) gives (4095*1200)/2000 = 2457.
               outval=((4095*value)/2000);
               if (looptype == hwLoopType.FourToTwenty)
               {
                  // loopvalue is kept in the LoopType's own units, so the getters stay consistent:
                  // in 4-20, 1200 becomes (800*4095)/1600 = 2047.
                  loopvalue=((value-400)*4095)/1600;
               }
               else
               {
                  loopvalue=outval;
               }
			      // Like the LoopValue setter, this path writes the port only when the board
			      // reports the channel and demo mode is off.
			      if (available && !demomode)
			      {
			         WriteHardware(ioaddress,outval & 0xFF);
			         WriteHardware(ioaddress+1,(outval & 0xF00) >> 8);
			         WriteHardware((ioaddress & 0xF00) + 0x1A,0);
			      }
            }
            get
            {
               switch (looptype)
               {
                  case hwLoopType.FourToTwenty:
                     // Inverse of the setter's conversion, e.g. loopvalue 2047 gives 400+799 =
                     // 1199, one hundredth below the 1200 set, because both directions truncate.
                     return(400+((1600*loopvalue)/4095));
                  case hwLoopType.ZeroToTwenty:
                     return((2000*loopvalue)/4095);
               }
               return(0);
            }
         }

         /// <summary>
         /// Constructor
         /// </summary>
         public AnalogueOut(int addr, bool avail)
         {
            ioaddress=addr;
            available=avail;
            demomode=false;
            looptype=hwLoopType.FourToTwenty;
            loopvalue=0;
         }
      }

      #region HardwareMonitor

      /// <summary>
      /// Class provides access to hardware performance
      /// </summary>
      public class HardwareMonitor : MarshalByRefObject
      {
         /// <summary>
         /// Index and class passed to the CPUID SDK to find this sensor; when available is true,
         /// the outer class's static pSDK must already be initialised before this constructor runs.
         /// </summary>
         private int sensorindex;
         private int sensorclass;
         private bool available;
         private bool demomode;
         private float demovalue;
         private float demomax;
         private float demomin;
         private string name;
         private float current;
         private int currentint;
         private float max;
         private float min;
         private int sensorid;

         /// <summary>
         /// Hardware monitor class constructor
         /// </summary>
         /// <param name="SensorIndex">Sensor index</param>
         /// <param name="SensorClass">Sensor class</param>
         /// <param name="Avail">Sensor available</param>
         public HardwareMonitor(int SensorIndex, int SensorClass, bool Avail)
         {
            sensorindex = SensorIndex;
            sensorclass = SensorClass;
            available=Avail;
            demomode = false;
            demovalue = 0;
            demomin = 0;
            demomax = 0;
            name = "";
            if (available)
            {
               // Queries the sensor once at construction so Name is filled before any reading; an
               // unavailable monitor keeps an empty name and zero readings.
               pSDK.GetSensorInfos(0,sensorindex,sensorclass,ref sensorid,ref name,ref currentint,ref current,ref min,ref max);
            }
            else
            {
               current = 0;
               min = 0;
               max = 0;
            }
         }

         /// <summary>
         /// Returns name of sensor
         /// </summary>
         public string Name
         {
            get { return(name); }
         }
         /// <summary>
         /// Returns current sensor value
         /// </summary>
         public float Current
         {
            get 
            {
               if (demomode) return(demovalue);
               if (available)
               {
                  // Every read refreshes the SDK first, so reading Current, Maximum and Minimum in
                  // a row triggers three refreshes.
                  pSDK.RefreshInformation();
                  pSDK.GetSensorInfos(0,sensorindex,sensorclass,ref sensorid,ref name,ref currentint,ref current,ref min,ref max);
                  // Zero and negative readings are reported as -1, the same value returned when
                  // the sensor is unavailable.
                  if (current > 0)
                  {
                     return(current);
                  }
                  return(-1);
               }
               return(-1);
            }
            set
            {
               if (demomode) demovalue=value;
            }
         }
         /// <summary>
         /// Returns maximum value of sensor
         /// </summary>
         public float Maximum
         {
            get 
            { 
               if (demomode) return(demomax);
               if (available)
               {
                  pSDK.RefreshInformation();
                  pSDK.GetSensorInfos(0,sensorindex,sensorclass,ref sensorid,ref name,ref currentint,ref current,ref min,ref max);
                  if (max > 0)
                  {
                     // Returns the larger of the SDK's max and min, so swapped extremes still give
                     // the higher figure; a max of zero or less gives -1.
                     if (max > min)
                     {
                        return(max);
                     }
                     return(min);
                  }
                  return(-1);
               }
               return(-1);
            }
            set
            {
               if (demomode) demomax=value;
            }
         }
         /// <summary>
         /// Returns minimum value of sensor
         /// </summary>
         public float Minimum 
         { 
            get 
            {
               if (demomode) return(demomin);
               if (available)
               {
                  pSDK.RefreshInformation();
                  pSDK.GetSensorInfos(0,sensorindex,sensorclass,ref sensorid,ref name,ref currentint,ref current,ref min,ref max);
                  if (min > 0)
                  {
                     // Returns the smaller of min and max when min is positive, and -1 otherwise.
                     if (min < max)
                     {
                        return(min);
                     }
                     return(max);
                  }
                  return(-1);
               }
               return(-1);
            }
            set
            {
               if (demomode) demomin=value;
            }
         }
         /// <summary>
         /// Returns true of monitor function is available
         /// </summary>
         public bool Available
         {
            get
            {
               // Not forced true by demo mode, unlike AnalogueIn and AnalogueOut, so callers
               // always see the detection result.
               return(available);
            }
         }
         /// <summary>
         /// Turns monitor function demo mode on or off
         /// </summary>
         internal bool DemoMode
         {
            // The outer DemoMode setter does not set this, so the monitors stay in live mode when
            // the rest of the board switches to demo.
            set { demomode=value; }
         }
      }

      #endregion

      /// <summary>
      ///   Remote Recipe Inputs class
      /// </summary>
      public class ExpansionInputs : MarshalByRefObject
      {
         private int ioaddress;
         /// <summary>
         /// Count of recipe input lines from the board identity byte (0, 2, 4 or 8); it decides how
         /// many low bits RecipeNumber keeps.
         /// </summary>
         private int number;
         private bool demomode;
         private int demorecipenumber;
         /// <summary>
         /// Stays at its default, Binary, until the caller sets Style.
         /// </summary>
         private hwRemoteRecipeStyle style;

         /// <summary>
         /// Constructor
         /// </summary>
         public ExpansionInputs(int addr, int num)
         {
            ioaddress=addr;
            number=num;
            demomode=false;
            demorecipenumber=0;
         }

         /// <summary>
         /// Gets number of recipe input channels
         /// </summary>
         public int Number
         {
            get
            {
               // Demo mode reports the full eight lines regardless of the board.
               if (demomode) return(8);
               return(number);
            }
         }

         /// <summary>
         /// Demo mode is on or off
         /// </summary>
         internal bool DemoMode
         {
            get { return(demomode); }
            set { demomode=value; }
         }

         /// <summary>
         /// Sets or gets protocol used for remote recipe selection
         /// </summary>
         public hwRemoteRecipeStyle Style
         {
            set
            {
               style=value;
            }
            get
            {
               return(style);
            }
         }

         /// <summary>
         /// Sets or gets hardware derived Recipe Number
         /// </summary>
         public int RecipeNumber
         {
            set
            {
               if (demomode) demorecipenumber=value;
            }
            get
            {
               int retval;
               int tmpval;
               if (demomode)
               {
                 // Demo mode returns the stored number as it is, without the style decoding below.
                 return(demorecipenumber);
               }
               retval=ReadHardware(ioaddress);
               // Inputs are active low, so inverting turns an asserted line into a 1 bit before
               // masking.
               retval=~retval;
               switch (number)
               {
                  case 0: retval=retval &  0; break;
                  case 1: retval=retval &  1; break;
                  case 2: retval=retval &  3; break;
                  case 3: retval=retval &  7; break;
                  case 4: retval=retval & 15; break;
                  case 5: retval=retval & 31; break;
                  case 6: retval=retval & 63; break;
                  case 7: retval=retval &127; break;
                  // Keeps the lowest number bits, e.g. 4 lines keep bits 0–3; a count of 8 or more
                  // keeps the whole byte, and 0 lines always give 0.
                  default: retval=retval & 255; break;
               }
               switch (style)
               {
                  case hwRemoteRecipeStyle.Binary:
                     return(retval);
                  case hwRemoteRecipeStyle.BCD:
                     // Decodes two BCD digits, units from bits 0–3 and tens from bits 4–7, e.g.
                     // 0x25 gives 5+20 = 25; a units nibble above 9 returns -99 at once.
                     tmpval=0;
                     if ((retval & 0x1) == 0x1) tmpval+=1;
                     if ((retval & 0x2) == 0x2) tmpval+=2;
                     if ((retval & 0x4) == 0x4) tmpval+=4;
                     if ((retval & 0x8) == 0x8) tmpval+=8;
                     if (tmpval > 9) return(-99);
                     if ((retval & 0x10) == 0x10) tmpval+=10;
                     if ((retval & 0x20) == 0x20) tmpval+=20;
                     if ((retval & 0x40) == 0x40) tmpval+=40;
                     if ((retval & 0x80) == 0x80) tmpval+=80;
                     // The tens nibble is checked after it has been added, so an invalid tens
                     // digit still returns -99 rather than the partial sum.
                     if ((retval >> 4) > 9) return(-99);
                     return(tmpval);
                  case hwRemoteRecipeStyle.Selector:
                     // Returns the position of the lowest asserted line counting from 1, so 0x0C
                     // gives 3; with nothing asserted it returns 0.
                     if ((retval & 0x1) == 0x1) return(1);
                     if ((retval & 0x2) == 0x2) return(2);
                     if ((retval & 0x4) == 0x4) return(3);
                     if ((retval & 0x8) == 0x8) return(4);
                     if ((retval & 0x10) == 0x10) return(5);
                     if ((retval & 0x20) == 0x20) return(6);
                     if ((retval & 0x40) == 0x40) return(7);
                     if ((retval & 0x80) == 0x80) return(8);
                     return(0);
               }
               return(0);
            }
         }
      }

      /// <summary>
      ///   Backlight Control class
      /// </summary>
      public class BacklightControl : MarshalByRefObject
      {
         private int ioaddress;
         /// <summary>
         /// Brightness (0–255) and the on/off state are folded into the single byte written to the
         /// port whenever either one changes.
         /// </summary>
         private int brightness;
         private bool on;

         /// <summary>
         /// Constructor
         /// </summary>
         public BacklightControl(int addr)
         {
            // This is base+12, the same port that ScreenCalRequest and FanRunning read their bits
            // from.
            ioaddress=addr;
            // Brightness is set while on is still false, so the first write is the off form; the
            // next line rewrites the port in the on form.
            Brightness=178;
            On=true;
         }

         /// <summary>
         /// Gets and sets brightness for LCD display
         /// </summary>
         public int Brightness
         {
            set
            {
               brightness=value;
               if (on == true)
               {
                  // Inverts brightness and halves it into 0–127, e.g. 178 gives (255-178)/2 = 38,
                  // with bit 7 clear while the light is on.
                  WriteHardware(ioaddress, (255-brightness)/2);
               }
               else
               {
                  // When off, 128 sets bit 7, e.g. brightness 178 gives 166; brightness itself is
                  // kept, so switching back on restores it.
                  WriteHardware(ioaddress, ((255-brightness)/2)+128);
               }
            }
            get
            {
               return(brightness);
            }
         }

         /// <summary>
         /// Gets and sets on/off state for backlight control
         /// </summary>
         public bool On
         {
            set
            {
               on=value;
               if (on == true)
               {
                  WriteHardware(ioaddress, (255-brightness)/2);
               }
               else
               {
                  WriteHardware(ioaddress, ((255-brightness)/2)+128);
               }
            }
            get
            {
               return(on);
            }
         }
      }

      /// <summary>
      ///   Build Standard class
      /// </summary>
      private class BuildStandard
      {
         private int ioaddress;
         private int identitybyte;
         private int digitalincount;
         private int analogincount;
         private int analogoutcount;

         public int DigitalInCount
         {
            get
            {
               return(digitalincount);
            }
         }
         public int AnalogInCount
         {
            get
            {
               return(analogincount);
            }
         }
         public int AnalogOutCount
         {
            get
            {
               return(analogoutcount);
            }
         }
         public BuildStandard(int addr)
         {
            ioaddress=addr;
            // Reads the identity byte once; a failed read yields 0, which fails the check below
            // and leaves every count at 0.
            identitybyte=ReadHardware(ioaddress);
            // The top two bits must be 10 for the byte to count, e.g. 0x96 passes and gives one
            // analogue output (bits 5–4), one analogue input (bits 3–2) and code 2 in bits 1–0.
            if ((identitybyte & 0xC0) == 0x80)
            {
               analogoutcount=(identitybyte & 0x30) >> 4;
               analogincount=(identitybyte & 0x0C) >> 2;
               // The two-bit code maps to 0, 2, 4 or 8 expansion inputs, so code 2 means four
               // inputs.
               switch (identitybyte & 0x03)
               {
                  case 0:
                     digitalincount=0;
                     break;
                  case 1:
                     digitalincount=2;
                     break;
                  case 2:
                     digitalincount=4;
                     break;
                  case 3:
                     digitalincount=8;
                     break;
               }
            }
            else
            {
               digitalincount=0;
               analogincount=0;
               analogoutcount=0;
            }
         }
      }

      /// <summary>
      ///   Generic Hydro Control class
      /// </summary>

      protected int baseaddress;
      /// <summary>
      /// Static, so all instances share one SDK object; each outer constructor replaces it, and
      /// every HardwareMonitor reads through whichever instance was created last.
      /// </summary>
      private static CPUIDSDK pSDK;
      protected bool demomode;
      /// <summary>
      /// Result of the output-port probe in the constructor; the device objects are created
      /// whatever it says.
      /// </summary>
      protected bool hardwareavailable;
      protected DigitalIn input1;
      protected DigitalIn input2;
      protected DigitalIn input3;
      protected DigitalIn input5;
      protected DigitalOut output1;
      protected DigitalOut output2;
      protected DigitalOut output3;
      protected DigitalOut output4;
      protected DigitalOut output5;
      protected DigitalOut output6;
      protected DigitalOut output7;
      protected CounterIn meter1;
      protected CounterIn meter2;
      protected AnalogueIn analoguein1;
      protected AnalogueIn analoguein2;
      protected AnalogueOut analogueout1;
      protected AnalogueOut analogueout2;
      protected DigitalIn screencalrequest;
      protected DigitalIn fanrunning;
      protected ExpansionInputs remoterecipe;
      protected HardwareMonitor temperature;
      protected HardwareMonitor voltage5v;
      protected HardwareMonitor voltage12v;
      protected HardwareMonitor voltage3v;
      private BuildStandard buildstandard;
      protected BacklightControl backlight;

      public int BaseAddress { get { return(baseaddress); } }
      /// <summary>
      /// Sets or reads demo mode (true/false). Demo mode allows software to test itself as if hardware is present
      /// </summary>
      public bool DemoMode
      {
         get
         {
            return(demomode);
         }
         set
         {
            // Pushes the flag into every device object so they switch together; the hardware
            // monitors and backlight are not included.
            demomode=value;
            input1.DemoMode=demomode;
            input2.DemoMode=demomode;
            input3.DemoMode=demomode;
            input5.DemoMode=demomode;
            output1.DemoMode=demomode;
            output2.DemoMode=demomode;
            output3.DemoMode=demomode;
            output4.DemoMode=demomode;
            output5.DemoMode=demomode;
            output6.DemoMode=demomode;
            output7.DemoMode=demomode;
            meter1.DemoMode=demomode;
            meter2.DemoMode=demomode;
            screencalrequest.DemoMode=demomode;
            fanrunning.DemoMode=demomode;
            remoterecipe.DemoMode=demomode;
            analoguein1.DemoMode=demomode;
            analoguein2.DemoMode=demomode;
            analogueout1.DemoMode=demomode;
            analogueout2.DemoMode=demomode;
         }
      }

      /// <summary>
      /// Property returns true if hardware is detected by the application at the specified port address
      /// </summary>
      public bool StandardHardwareAvailable
      {
          get
          {
              return (hardwareavailable);
          }
      }

      /// <summary>
      /// Screen calibration request input
      /// </summary>
      public GenericHydroControl.DigitalIn ScreenCalRequest
      {
         get
         {
            return(screencalrequest);
         }
      }

      /// <summary>
      /// Fan running input
      /// </summary>
      public GenericHydroControl.DigitalIn FanRunning
      {
         get
         {
            return(fanrunning);
         }
      }

      /// <summary>
      /// Remote recipe indication input
      /// </summary>
      public GenericHydroControl.ExpansionInputs RemoteRecipe
      {
         get
         {
            return(remoterecipe);
         }
      }

      /// <summary>
      /// Get back light control object reference
      /// </summary>
      public GenericHydroControl.BacklightControl Backlight
      {
         get
         {
            return(backlight);
         }
      }

      /// <summary>
      /// CPU Temperature monitor input
      /// </summary>
      public HardwareMonitor Temperature
      {
         get
         {
            return(temperature);
         }
      }
      /// <summary>
      /// PC Power Supply 5V monitor input
      /// </summary>
      public HardwareMonitor Voltage5V
      {
         get
         {
            return(voltage5v);
         }
      }
      /// <summary>
      /// PC Power Supply 12V monitor input
      /// </summary>
      public HardwareMonitor Voltage12V
      {
         get
         {
            return(voltage12v);
         }
      }
      /// <summary>
      /// CPU 3.3 Voltage monitor input
      /// </summary>
      public HardwareMonitor Voltage3V
      {
         get
         {
            return(voltage3v);
         }
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="HardwareAddress">Base hardware port address</param>
      public GenericHydroControl(int HardwareAddress)
      {
         int i;
         int flags;
         int sensorcount;
         int sensorid;
         string sensorname;
         int currentint;
         float current;
         float min;
         float max;
         int x;
         bool v3found;
         bool v5found;
         bool v12found;

         baseaddress=HardwareAddress;

         // Digital inputs are bits 1, 2, 4 and 16 of base+2; bit 8 there is meter1's status, and
         // bit 16 is also read as meter2's status, so input5 and meter2 report the same line.
         input1 = new DigitalIn(baseaddress+2,1);
         input2 = new DigitalIn(baseaddress+2,2);
         input3 = new DigitalIn(baseaddress+2,4);
         input5 = new DigitalIn(baseaddress+2,16);

         // The seven relays are bits 0–6 of the base port, and each constructor writes its bit
         // Inactive, so the relays are switched Inactive one at a time here.
         output1 = new DigitalOut(baseaddress,1);
         output2 = new DigitalOut(baseaddress,2);
         output3 = new DigitalOut(baseaddress,4);
         output4 = new DigitalOut(baseaddress,8);
         output5 = new DigitalOut(baseaddress,16);
         output6 = new DigitalOut(baseaddress,32);
         output7 = new DigitalOut(baseaddress,64);

         // Each meter reads its status bit from base+2 and its pulse count from its own port,
         // base+4 or base+6.
         meter1 = new CounterIn(baseaddress+2,8,baseaddress+4);
         meter2 = new CounterIn(baseaddress+2,16,baseaddress+6);

         // Both are bits of base+12, the port the backlight also writes.
         screencalrequest = new DigitalIn(baseaddress+12,1);
         fanrunning = new DigitalIn(baseaddress+12,2);

         hardwareavailable=false;
         // Sampled after the relays are set Inactive, so the probe writes keep bits 0–6 and vary
         // only bit 7.
         flags=ReadHardware(baseaddress);
         i=7;
         // Up to seven attempts 50 ms apart: bit 7 is cleared and must read back clear, then set
         // and must read back set; the loop stops at the first attempt where both checks pass.
         while ((i-- > 0) && (hardwareavailable == false))
         {
            System.Threading.Thread.Sleep(50);
            hardwareavailable=true;
            WriteHardware(baseaddress,flags & 0x7F);
            if ((ReadHardware(baseaddress) & 0x80) != 0)
            {
               hardwareavailable=false;
            } 
            // Bit 7 of the output port is left set once the probe finishes.
            WriteHardware(baseaddress,flags | 0x80);
            if ((ReadHardware(baseaddress) & 0x80) != 0x80)
            {
               hardwareavailable=false;
            }
         }
         // A channel the identity byte does not report is still created, with available false, so
         // its getters return 0 and callers never get null.
         buildstandard = new BuildStandard(baseaddress+16);
         if (buildstandard.AnalogInCount > 0)
         {
            // Both analogue inputs share the port at base+0x14 and are told apart by ADC channel 0
            // or 1.
            analoguein1 = new AnalogueIn(baseaddress+0x14,0,true);
         }
         else
         {
            analoguein1 = new AnalogueIn(baseaddress+0x14,0,false);
         }
         if (buildstandard.AnalogInCount > 1)
         {
            analoguein2 = new AnalogueIn(baseaddress+0x14,1,true);
         }
         else
         {
            analoguein2 = new AnalogueIn(baseaddress+0x14,1,false);
         }
         if (buildstandard.AnalogOutCount > 0)
         {
            // Each analogue output has its own port pair, base+0x16 or base+0x18, plus the next
            // address.
            analogueout1 = new AnalogueOut(baseaddress+0x16,true);
         }
         else
         {
            analogueout1 = new AnalogueOut(baseaddress+0x16,false);
         }
         if (buildstandard.AnalogOutCount > 1)
         {
            analogueout2 = new AnalogueOut(baseaddress+0x18,true);
         }
         else
         {
            analogueout2 = new AnalogueOut(baseaddress+0x18,false);
         }
         // The remote recipe inputs at base+0x12 keep as many bits as the identity byte reports.
         remoterecipe = new ExpansionInputs(baseaddress+0x12,buildstandard.DigitalInCount);
         backlight = new BacklightControl(baseaddress+12);

         // The SDK is created and initialised before any HardwareMonitor, since monitors marked
         // available call it from their constructors.
         pSDK=new CPUIDSDK();
         pSDK.CreateInstance();
         flags=0;
         x=0;
         pSDK.Init(".","cpuidsdk.dll",0x7FFFFFFF,ref flags,ref x);

         /* initialise hardware monitors */
         sensorname="";
         sensorid=0;
         currentint=0;
         current=0;
         min=0;
         max=0;
         // Temperature uses index 1 of class 0x2000 when the SDK reports any sensors of that
         // class, and an unavailable monitor otherwise.
         sensorcount=pSDK.GetNumberOfSensors(-1,0x2000);
         if (sensorcount > 0)
         {
            temperature=new HardwareMonitor(1, 0x2000, true);
         }
         else
         {
            temperature=new HardwareMonitor(0, 0x2000, false);
         }
         // This count for class 0x1000 is taken once and bounds the sensor scan below for every
         // device.
         sensorcount=pSDK.GetNumberOfSensors(-1,0x1000);
         // Each voltage monitor first gets an unavailable instance, so none is null if the scan
         // finds no matching sensor name.
         voltage3v=new HardwareMonitor(0,0x1000,false);
         voltage5v=new HardwareMonitor(1,0x1000,false);
         voltage12v=new HardwareMonitor(2,0x1000,false);

         v3found=false;
         v5found=false;
         v12found=false;
         i=pSDK.GetNumberOfDevices();
         // Matches sensor names by substring, so a later match replaces an earlier monitor, e.g.
         // any name containing +5 rebuilds voltage5v at that index; both loops stop once all three
         // names have been found.
         for (x=0;x<i;x++)
         {
            pSDK.GetDeviceName(x);
            pSDK.GetNumberOfSensors(-1,0x1000);
            for (flags=0;flags<sensorcount;flags++)
            {
               pSDK.GetSensorInfos(0,flags,0x1000,ref sensorid,ref sensorname,ref currentint,ref current,ref min,ref max);
               if (sensorname.IndexOf("+3.3") > -1)
               {
                  voltage3v=new HardwareMonitor(flags,0x1000,true);
                  v3found=true;
               }
               if (sensorname.IndexOf("+5")> -1)
               {
                  voltage5v=new HardwareMonitor(flags,0x1000,true);
                  v5found=true;
               }
               if (sensorname.IndexOf("+12")> -1)
               {
                  voltage12v=new HardwareMonitor(flags,0x1000,true);
                  v12found=true;
               }
               if ((v3found && v5found) && v12found) break;
            }
            if ((v3found && v5found) && v12found) break;
         }
      }
   }
}
