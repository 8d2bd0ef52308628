/*
 * Simulates the plant side of the controller for testing: a polling loop reads the controller's
 * outputs from ClassGlobal.HC06IO and writes back the inputs a real mixer would produce. RunWater
 * loops while Activated is true. On each pass it answers MixComplete with a reset-then-start pulse
 * pair, fills or drains the weigh scale, and raises CementIn after PreWetDone. It also generates
 * water meter pulses at a rate set by which valves are open and by the pipe flow rates, and adds
 * inflight water as a lump of pulses once the valves close. RunWater paces itself with
 * Thread.Sleep, so it holds the calling thread until Activated is set false.
 */
using System;
using Hydro_Control_VI.Classes;


namespace Hydro_Control_VI.Classes
{
    public static class ClassControlSystemSim
    {
        #region Flowrate Properties

        /// <summary>
        /// Coarse pipe flow in meter units per second; when both valves are open RunWater adds it
        /// to the fine rate to set the spacing between pulses.
        /// </summary>
        private static float coarsepipeflowrate = 1F;

        /// <summary>
        /// Amount still in the pipe after the coarse valve shuts; it is converted to pulses as
        /// truncate(amount × PulsesPer) and added to the meter count once the valves close.
        /// </summary>
        private static float coarseinflight = 0;
        public static float CoarseInflight { get { return coarseinflight; } set { coarseinflight = value; } }

        private static float fineinflight = 0;
        public static float FineInflight { get { return fineinflight; } set { fineinflight = value; } }

        public static float CoarsePipeFlowRate { get { return coarsepipeflowrate; } set { coarsepipeflowrate = value; } }

        private static float finepipeflowrate = 1F;
        public static float FinePipeFlowRate { get { return finepipeflowrate; } set { finepipeflowrate = value; } }

        private static double materialus = 20;
        public static double MaterialUS { get { return materialus; } set { materialus = value; } }

        private static double usperlitre = 0.1;
        public static double USPerLitre { get { return usperlitre; } set { usperlitre = value; } }

        #endregion

        #region General Properties

        private static int cementindelay = 0;
        public static int CementInDelay { get { return cementindelay; } set { cementindelay = value; } }

        #endregion

        #region Daughterboard Properties

        private static bool activated = false;
        /// <summary>
        /// Clearing Activated stops the RunWater loop at its next check and resets the simulated
        /// output flags below; setting it true does not call RunWater.
        /// </summary>
        public static bool Activated
        {
            get
            {
                return activated;
            }
            set
            {
                activated = value;

                if (!activated)
                {
                    IOCoarseValve = false;
                    IOFineValve = false;
                    IOPreWetDone = false;
                    IOMixComplete = false;
                    IOAlarm = false;
                    IORequestAdmix = false;
                    IOWaterTankFill = false;
                }
            }
        }

        private static bool iodaughter1 = false;
        public static bool IODaughter1 { get { return iodaughter1; } set { iodaughter1 = value; } }

        private static bool iodaughter2 = false;
        public static bool IODaughter2 { get { return iodaughter2; } set { iodaughter2 = value; } }

        private static bool iodaughter3 = false;
        public static bool IODaughter3 { get { return iodaughter3; } set { iodaughter3 = value; } }

        private static bool iodaughter4 = false;
        public static bool IODaughter4 { get { return iodaughter4; } set { iodaughter4 = value; } }

        private static bool iodaughter5 = false;
        public static bool IODaughter5 { get { return iodaughter5; } set { iodaughter5 = value; } }

        private static bool iodaughter6 = false;
        public static bool IODaughter6 { get { return iodaughter6; } set { iodaughter6 = value; } }

        private static bool iodaughter7 = false;
        public static bool IODaughter7 { get { return iodaughter7; } set { iodaughter7 = value; } }

        private static bool iodaughter8 = false;
        public static bool IODaughter8 { get { return iodaughter8; } set { iodaughter8 = value; } }

        #endregion

        #region IO Properties
        /// <summary>
        /// The virtual I/O board's inputs. Each setter hands the value on to the controller's
        /// inputs in ClassGlobal.HC06IO (written only in demo mode): the four switches as input
        /// states, a rising water-meter input as one meter pulse, and the recipe number decoded
        /// from the daughter inputs as the remote recipe number.
        /// </summary>
        private static int recipenumber = 0;
        public static int RecipeNumber { get { return recipenumber; } set { recipenumber = value; ClassGlobal.HC06IO.RemoteRecipe.RecipeNumber = value; } }

        private static int recipemethod = 0;
        public static int RecipeMethod { get { return recipemethod; } set { recipemethod = value; } }

        private static bool iocementin = false;
        public static bool IOCementIn { get { return iocementin; } set { iocementin = value; ClassGlobal.HC06IO.CementIn.Status = value ? HardwareClass.GenericHydroControl.hwState.Active : HardwareClass.GenericHydroControl.hwState.Inactive; } }

        private static bool iostartresume = false;
        public static bool IOStartResume { get { return iostartresume; } set { iostartresume = value; ClassGlobal.HC06IO.StartResume.Status = value ? HardwareClass.GenericHydroControl.hwState.Active : HardwareClass.GenericHydroControl.hwState.Inactive; } }

        private static bool iopausereset = false;
        public static bool IOPauseReset { get { return iopausereset; } set { iopausereset = value; ClassGlobal.HC06IO.PauseReset.Status = value ? HardwareClass.GenericHydroControl.hwState.Active : HardwareClass.GenericHydroControl.hwState.Inactive; } }

        private static bool iowatermeter = false;
        public static bool IOWaterMeter { get { return iowatermeter; } set { if (value && !iowatermeter) ClassGlobal.HC06IO.WaterMeter.Count++; iowatermeter = value; } }

        private static bool iowatertankfull = false;
        public static bool IOWaterTankFull { get { return iowatertankfull; } set { iowatertankfull = value; ClassGlobal.HC06IO.WaterTankFull.Status = value ? HardwareClass.GenericHydroControl.hwState.Active : HardwareClass.GenericHydroControl.hwState.Inactive; } }

        private static bool iocoarsevalve = false;
        public static bool IOCoarseValve { get { return iocoarsevalve; } set { iocoarsevalve = value; } }

        private static bool iofinevalve = false;
        public static bool IOFineValve { get { return iofinevalve; } set { iofinevalve = value; } }

        private static bool ioprewetdone = false;
        public static bool IOPreWetDone { get { return ioprewetdone; } set { ioprewetdone = value; } }

        private static bool iomixcomplete = false;
        public static bool IOMixComplete { get { return iomixcomplete; } set { iomixcomplete = value; } }

        private static bool ioalarm = false;
        public static bool IOAlarm { get { return ioalarm; } set { ioalarm = value; } }

        private static bool iorequestadmix = false;
        public static bool IORequestAdmix { get { return iorequestadmix; } set { iorequestadmix = value; } }

        private static bool iowatertankfill = false;
        public static bool IOWaterTankFill { get { return iowatertankfill; } set { iowatertankfill = value; } }

        #endregion

        public static void RunWater()
        {
            // value holds the combined flow rate and period the seconds between meter pulses; both
            // are reused across passes.
            double value = 0;
            double period = 0;
            // Set while a valve is open so that, once the valves close, that valve's inflight
            // water is added exactly once.
            bool addfineinflight = false;
            bool addcoarseinflight = false;

            while (activated == true)
            {
                // Simulates the next batch being started: a 0.5 s PauseReset pulse, a 5 s gap,
                // then a 0.5 s StartResume pulse. This repeats on every pass for as long as
                // MixComplete stays on, blocking the loop about 6 s each time.
                if (ClassGlobal.HC06IO.MixComplete.Status == HardwareClass.GenericHydroControl.hwState.Active)
                {
                    ClassGlobal.HC06IO.PauseReset.Status = HardwareClass.GenericHydroControl.hwState.Active;
                    System.Threading.Thread.Sleep(500);
                    ClassGlobal.HC06IO.PauseReset.Status = HardwareClass.GenericHydroControl.hwState.Inactive;
                    System.Threading.Thread.Sleep(5000);
                    ClassGlobal.HC06IO.StartResume.Status = HardwareClass.GenericHydroControl.hwState.Active;
                    System.Threading.Thread.Sleep(500);
                    ClassGlobal.HC06IO.StartResume.Status = HardwareClass.GenericHydroControl.hwState.Inactive;
                }


                if (ClassGlobal.CurrentSystemParameters.WaterMode == HC06Support.Enums.WaterModeType.Weighed)
                {
                    // Process the weigh scale
                    if (ClassGlobal.HC06IO.WeighScale.ScaledValue < ClassGlobal.CurrentSystemParameters.WeighScaleFullWeight)
                    {
                        // This if Not condition is added so that when Water Tank is Filling or Fine Valve is ON
                        // in Calculate_And_Add and Add_And_Calculate RCS Mode, Weigh scale value must not be incremented
                        if (!ClassWaterControl.Running || ClassAlarm.WaitingForWaterTankToFill)
                        {
                            // The value is scaled as 0.01kg so you need to multiply by 100
                            ClassGlobal.HC06IO.WeighScale.LoopValue = ClassGlobal.HC06IO.WeighScale.LoopValue + 100;
                        }

                    }
                    else
                    {
                        // At or above full weight the tank is reported full; nothing in this loop
                        // clears WaterTankFull again.
                        ClassGlobal.HC06IO.WaterTankFull.Status = HardwareClass.GenericHydroControl.hwState.Active;
                    }

                    // Together with the next check, an open fine valve takes 6 counts (0.06 kg at
                    // the 0.01 kg scaling) off the scale on each pass. Filling adds 100 counts
                    // only when the cycle is idle or waiting for the tank.
                    if (ClassGlobal.HC06IO.FineValve.Status == HardwareClass.GenericHydroControl.hwState.Active)
                    {
                        // Kludge to simulate the weigh scale going down
                        ClassGlobal.HC06IO.WeighScale.LoopValue = ClassGlobal.HC06IO.WeighScale.LoopValue - 1;
                    }

                    if (ClassGlobal.HC06IO.FineValve.Status == HardwareClass.GenericHydroControl.hwState.Active)
                    {
                        // Kludge to simulate the weigh scale going down
                        ClassGlobal.HC06IO.WeighScale.LoopValue = ClassGlobal.HC06IO.WeighScale.LoopValue - 5;
                    }
                }
                // The 2 s sleep runs on every pass while PreWetDone is on, so it also slows meter
                // pulses and scale changes during that time.
                if (ClassGlobal.HC06IO.PreWetDone.Status == HardwareClass.GenericHydroControl.hwState.Active)
                {
                    System.Threading.Thread.Sleep(2000);
                    ClassGlobal.HC06IO.CementIn.Status = HardwareClass.GenericHydroControl.hwState.Active;
                }
                else
                {
                    // Until pre-wet is done the cement-in input follows the virtual board.
                    ClassGlobal.HC06IO.CementIn.Status = iocementin ? HardwareClass.GenericHydroControl.hwState.Active : HardwareClass.GenericHydroControl.hwState.Inactive;
                }

                // Each pass emits one meter pulse after sleeping one pulse period. Example:
                // MeterPulses 100 and both rates 1 give period 1/(100 × 2) = 0.005 s, a 5 ms
                // sleep, or about 200 pulses per second before loop overhead.
                if (ClassGlobal.HC06IO.CoarseValve.Status == HardwareClass.GenericHydroControl.hwState.Active && ClassGlobal.HC06IO.FineValve.Status == HardwareClass.GenericHydroControl.hwState.Active)
                {
                    // If both valves are on then do this
                    ClassGlobal.HC06IO.WaterMeter.PulsesPer = Convert.ToSingle(ClassGlobal.CurrentSystemParameters.MeterPulses);
                    addfineinflight = true;
                    addcoarseinflight = true;
                    value = (double)(coarsepipeflowrate + finepipeflowrate);
                    period = 1D / (ClassGlobal.HC06IO.WaterMeter.PulsesPer * value);

                    // With PulsesPer zero, the double division yields positive infinity rather
                    // than throwing, so the period is replaced with 1 s after the fact.
                    if (ClassGlobal.HC06IO.WaterMeter.PulsesPer == 0)
                    {
                        period = 1; // Stop division by zero error
                    }

                    System.Threading.Thread.Sleep(Convert.ToInt32(period * 1000));

                    // In Timed mode the pacing still runs but no pulse is counted.
                    if (ClassGlobal.CurrentSystemParameters.WaterMode != HC06Support.Enums.WaterModeType.Timed)
                    {
                        ClassGlobal.HC06IO.WaterMeter.Count++;
                    }
                }
                else if (ClassGlobal.HC06IO.CoarseValve.Status == HardwareClass.GenericHydroControl.hwState.Inactive && ClassGlobal.HC06IO.FineValve.Status == HardwareClass.GenericHydroControl.hwState.Active)
                {
                    // If only the fine valve is open then do this
                    addfineinflight = true;
                    // Fine-only example: PulsesPer 100 and a fine rate of 1 give a period of 0.01
                    // s, a 10 ms sleep per pulse.
                    value = (double)(finepipeflowrate);
                    period = 1D / (ClassGlobal.HC06IO.WaterMeter.PulsesPer * value);

                    // A zero PulsesPer or fine rate makes the period infinite, which
                    // Convert.ToInt32 cannot take, so it is replaced with 1 s as above.
                    if (double.IsPositiveInfinity(period))
                    {
                        period = 1; // Stop division by zero error
                    }

                    System.Threading.Thread.Sleep(Convert.ToInt32(period * 1000));

                    if (ClassGlobal.CurrentSystemParameters.WaterMode != HC06Support.Enums.WaterModeType.Timed)
                    {
                        ClassGlobal.HC06IO.WaterMeter.Count++;
                    }
                }
                else if (ClassGlobal.HC06IO.CoarseValve.Status != HardwareClass.GenericHydroControl.hwState.Active || ClassGlobal.HC06IO.FineValve.Status != HardwareClass.GenericHydroControl.hwState.Inactive)
                {
                    // If both valves are off then add the water still in flight once
                    if (addfineinflight)
                    {
                        // Example: fineinflight 0.5 with PulsesPer 100 adds truncate(50) = 50
                        // pulses in one step; any fraction of a pulse is dropped.
                        int numberoftimes = Convert.ToInt32(Math.Truncate(fineinflight * ClassGlobal.HC06IO.WaterMeter.PulsesPer));
                        ClassGlobal.HC06IO.WaterMeter.Count = ClassGlobal.HC06IO.WaterMeter.Count + ((uint)numberoftimes);
                        addfineinflight = false;
                    }

                    if (addcoarseinflight)
                    {
                        int numberoftimes = Convert.ToInt32(Math.Truncate(coarseinflight * ClassGlobal.HC06IO.WaterMeter.PulsesPer));
                        ClassGlobal.HC06IO.WaterMeter.Count = ClassGlobal.HC06IO.WaterMeter.Count + ((uint)numberoftimes);
                        addcoarseinflight = false;
                    }

                    value = (double)(finepipeflowrate);
                    // Idle pacing reads MeterPulses directly rather than PulsesPer; MeterPulses
                    // 100 with a fine rate of 1 gives a 10 ms pause between idle passes.
                    period = 1D / (ClassGlobal.CurrentSystemParameters.MeterPulses * value);

                    // A zero MeterPulses makes the period infinite, which Convert.ToInt32 cannot
                    // take, so it is replaced with 1000 s before the millisecond conversion.
                    if (double.IsPositiveInfinity(period))
                    {
                        period = 1000;
                    }

                    System.Threading.Thread.Sleep(Convert.ToInt32(period * 1000));
                }

                // Pauses 1 ms on every pass, including passes where no branch above slept.
                System.Threading.Thread.Sleep(1);
            }
        }
    }
}
