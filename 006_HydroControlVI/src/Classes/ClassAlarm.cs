/*
 * Holds the controller's alarm flags as static state and mirrors raised alarms onto the hardware
 * alarm output. Most setters store the flag and turn ClassGlobal.HC06IO.Alarm on when the value is
 * true, but never turn it off. Clearing the output is left to ResetAlarms, which also clears every
 * flag by writing the backing fields directly, so no setter side effects run. The tank-fill flag
 * also drives the Custom output, and the sensor-fault flag pauses or resumes ClassWaterControl.
 * AlarmActive is the read side and reports whether any flag currently counts as an alarm.
 */
using Hydro_Control_VI.Classes;


namespace Hydro_Control_VI.Classes
{
    public static class ClassAlarm
    {
        #region Alarms
        #region MaxMixTimeReached

        /// <summary>
        /// Auto-property with no output side effect: setting it true does not turn on the Alarm
        /// output, though AlarmActive and ResetAlarms still include it.
        /// </summary>
        public static bool MaxMixTimeReached { get; set; }

        #endregion

        #region WaitingForWaterTankToFill

        private static bool waitingforwatertanktofill = false;
        /// <summary>
        /// Raising this turns both the Custom and Alarm outputs on, while clearing it turns only
        /// Custom off, so the Alarm output stays on until ResetAlarms.
        /// </summary>
        public static bool WaitingForWaterTankToFill { get { return waitingforwatertanktofill; } set { waitingforwatertanktofill = value; if (value) { ClassGlobal.HC06IO.Custom.Status = HardwareClass.GenericHydroControl.hwState.Active; ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } else { ClassGlobal.HC06IO.Custom.Status = HardwareClass.GenericHydroControl.hwState.Inactive; } } }

        #endregion

        #region WaterMeterTimeout

        private static bool watermetertimeout = false;
        /// <summary>
        /// Pattern shared by the plain alarm flags below: true stores the flag and turns the Alarm
        /// output on, while false only stores the flag and leaves the output as it was.
        /// </summary>
        public static bool WaterMeterTimeout { get { return watermetertimeout; } set { watermetertimeout = value; if (value) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } } }

        #endregion

        #region CementInTimeout

        private static bool cementintimeout = false;
        public static bool CementInTimeout { get { return cementintimeout; } set { cementintimeout = value; if (value) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } } }

        #endregion

        #region LeakingWaterValve

        private static bool leakingwatervalve = false;
        public static bool LeakingWaterValve { get { return leakingwatervalve; } set { leakingwatervalve = value; if (value) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } } }

        #endregion

        #region NoWaterRequired

        private static bool nowaterrequired = false;
        public static bool NoWaterRequired { get { return nowaterrequired; } set { nowaterrequired = value; if (value) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } } }

        #endregion

        #region TooMuchWaterCalculated

        private static bool toomuchwatercalculated = false;
        public static bool TooMuchWaterCalculated { get { return toomuchwatercalculated; } set { toomuchwatercalculated = value; if (value) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } } }

        #endregion

        #region MixTooWet

        private static bool mixtoowet = false;
        public static bool MixTooWet { get { return mixtoowet; } set { mixtoowet = value; if (value) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } } }

        #endregion

        #region MixTooDry

        private static bool mixtoodry = false;
        public static bool MixTooDry { get { return mixtoodry; } set { mixtoodry = value; if (value) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } } }

        #endregion

        #region PrewetWaterLimitExceeded

        private static bool prewetwaterlimitexceeded = false;
        public static bool PrewetWaterLimitExceeded { get { return prewetwaterlimitexceeded; } set { prewetwaterlimitexceeded = value; if (value) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } } }

        #endregion

        #region WaterLimitExceeded

        private static bool waterlimitexceeded = false;
        public static bool WaterLimitExceeded { get { return waterlimitexceeded; } set { waterlimitexceeded = value; if (value) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } } }

        #endregion

        #region MaxDryMixTimeReached

        private static bool maxdrymixtimereached = false;
        public static bool MaxDryMixTimeReached { get { return maxdrymixtimereached; } set { maxdrymixtimereached = value; if (value) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } } }

        #endregion

        #region MaxWetMixTimeReached

        private static bool maxwetmixtimereached = false;
        public static bool MaxWetMixTimeReached { get { return maxwetmixtimereached; } set { maxwetmixtimereached = value; if (value) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } } }

        #endregion

        #region SensorFault

        private static bool sensorfault = false;
        /// <summary>
        /// A sensor fault drives the Alarm output only when SensorFaultAlarmEnable is set; with it
        /// cleared, raising the fault writes the output off unless another alarm is active. While
        /// the water cycle runs in Auto or Calculation mode the fault pauses it. Clearing the fault
        /// resumes any running cycle whatever the control mode.
        /// </summary>
        public static bool SensorFault { get { return sensorfault; } set { sensorfault = value; if (value) { if (ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } else if (!AlarmActive()) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Inactive; } if (ClassWaterControl.Running && (ClassGlobal.CurrentRecipe.MainControlMethod == ControlMode.Auto || ClassGlobal.CurrentRecipe.MainControlMethod == ControlMode.Calculation)) { ClassWaterControl.PauseCycle(); } } else if (ClassWaterControl.Running) { ClassWaterControl.ResumeCycle(); } } }

        #endregion

        #region MixerBladesWorn

        private static bool mixerbladesworn = false;
        public static bool MixerBladesWorn { get { return mixerbladesworn; } set { mixerbladesworn = value; if (value) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } } }

        #endregion

        #region OverTemperature

        private static bool overtemperature = false;
        public static bool OverTemperature { get { return overtemperature; } set { overtemperature = value; if (value) { ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Active; } } }

        #endregion

        #region FanStopped

        /// <summary>
        /// Set when FanStopped is raised, so that after ResetAlarms a fan that is still stopped is
        /// not reported again. Clearing FanStopped, which ClassIOControl does once the fan runs
        /// after a reset, clears the latch for the next stop.
        /// </summary>
        private static bool FanStopResetLatch = false;
        private static bool fanstopped = false;
        public static bool FanStopped
        {
            get
            {
                return fanstopped;
            }
            set
            {
                // Unlike the other flags this one does not drive the Alarm output; it is only
                // reported through AlarmActive.
                if (value == true)
                {
                    if (!FanStopResetLatch)
                    {
                        fanstopped = value;
                        FanStopResetLatch = true;
                    }
                }
                else
                {
                    fanstopped = false;
                    FanStopResetLatch = false;
                }
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Clears every flag through its backing field. As a result, the WaitingForWaterTankToFill
        /// setter does not run and the Custom output keeps whatever state it had, and SensorFault
        /// does not resume a paused cycle. Only the Alarm output is forced off.
        /// </summary>
        public static void ResetAlarms()
        {
            MaxMixTimeReached = false;
            waitingforwatertanktofill = false;
            watermetertimeout = false;
            cementintimeout = false;
            leakingwatervalve = false;
            nowaterrequired = false;
            toomuchwatercalculated = false;
            mixtoowet = false;
            mixtoodry = false;
            prewetwaterlimitexceeded = false;
            waterlimitexceeded = false;
            maxdrymixtimereached = false;
            maxwetmixtimereached = false;
            sensorfault = false;
            mixerbladesworn = false;
            overtemperature = false;
            fanstopped = false;
            ClassGlobal.HC06IO.Alarm.Status = HardwareClass.GenericHydroControl.hwState.Inactive;
        }

        public static bool AlarmActive()
        {
            // A sensor fault counts only when its alarm is enabled, matching the SensorFault
            // setter, and every other flag counts whenever it is true. Example: with only
            // sensorfault true and SensorFaultAlarmEnable false, this returns false.
            if (MaxMixTimeReached || waitingforwatertanktofill || watermetertimeout || cementintimeout || leakingwatervalve || nowaterrequired || toomuchwatercalculated || mixtoowet || mixtoodry || prewetwaterlimitexceeded || waterlimitexceeded || maxdrymixtimereached || maxwetmixtimereached || (sensorfault && ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable) || mixerbladesworn || overtemperature
                || fanstopped)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


    }
}
