/*
 * Keeps every input and output signal of the board as a plain boolean in memory, with no hardware
 * behind it. Because the class derives from MarshalByRefObject, a remote client receives a proxy,
 * so all clients read and write the one instance held by the hosting process.
 */
using System;

namespace K8055Wrapper
{
	[Serializable]
	public class VirtualIO : System.MarshalByRefObject
	{
		/// <summary>
		/// The fields are public and also wrapped by properties, so code may set them directly;
		/// both routes read and write the same value.
		/// </summary>
		public bool alarm, mixcomplete, prewetdone, finevalve, coarsevalve, admix, watertankfill, cementin;
		public bool startresume, pausereset, watermeter, watertankfull;
		public bool digitalout6, digitalout7, digitalout8;

// input channels

		public bool Alarm
		{
			get { return alarm ;}
			set { alarm = value ;}
		}

		public bool MixComplete
		{
			get { return mixcomplete ;}
			set { mixcomplete = value ;}
		}

		public bool PrewetDone
		{
			get { return prewetdone ;}
			set { prewetdone = value ;}
		}

		public bool FineValve
		{
			get { return finevalve ;}
			set { finevalve = value ;}
		}

		public bool CoarseValve
		{
			get { return coarsevalve ;}
			set { coarsevalve = value ;}
		}

		public bool Admix
		{
			get { return admix ;}
			set { admix = value ;}
		}

		public bool WaterTankFill
		{
			get { return watertankfill ;}
			set { watertankfill = value ;}
		}

		public bool CementIn
		{
			get { return cementin ;}
			set { cementin = value ;}
		}

// output channels

		public bool StartResume
		{
			get { return startresume ;}
			set { startresume = value ;}
		}

		public bool PauseReset
		{
			get { return pausereset ;}
			set { pausereset = value ;}
		}

		public bool WaterMeter
		{
			get { return watermeter ;}
			set { watermeter = value ;}
		}

		public bool WaterTankFull
		{
			get { return watertankfull ;}
			set { watertankfull = value ;}
		}

		public bool DigitalOut6
		{
			get { return digitalout6 ;}
			set { digitalout6 = value ;}
		}

		public bool DigitalOut7
		{
			get { return digitalout7 ;}
			set { digitalout7 = value ;}
		}

		public bool DigitalOut8
		{
			get { return digitalout8 ;}
			set { digitalout8 = value ;}
		}

// functions

		public bool GetCoarseValve()
		{
			// Returns the same value as the CoarseValve property, but through a method call
			// instead of a property access.
			return coarsevalve;
		}

	}

}
