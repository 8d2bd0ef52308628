using HardwareClass;

namespace HardwareClass
{
    /// <summary>
    ///   Hydro Control Interface class for Asphalt Emulsion concrete applications
    /// 
    ///   Hardware mapping:
    ///     FlowDetector     = 1st digital input
    ///     StartResume      = 2nd digital input
    ///     PauseReset       = 3rd digital input
    ///     OutputInhibit    = 5th digital input
    ///
    ///     Spare1           = 1st relay output
    ///     FeederBelt       = 2nd relay output
    ///     Spare2           = 3rd relay output
    ///     BatchComplete    = 4th relay output
    ///     Alarm            = 5th relay output
    ///     InputsOk         = 6th relay output
    ///     SafetyValve      = 7th relay output
    ///
    ///     WaterMeter       = 1st pulse counter
    ///     SpareMeter       = 2nd pulse counter
    /// </summary>
    public class HydroControlAsphalt : GenericHydroControl
    {
        /// <summary>
        /// Flow detector input
        /// </summary>
        public GenericHydroControl.DigitalIn FlowDetector { get { return (input1); } }
        /// <summary>
        /// Start/Resume input
        /// </summary>
        public GenericHydroControl.DigitalIn StartResume { get { return (input2); } }
        /// <summary>
        /// Pause/Reset input
        /// </summary>
        public GenericHydroControl.DigitalIn PauseReset { get { return (input3); } }
        /// <summary>
        /// Output Inhibit input
        /// </summary>
        public GenericHydroControl.DigitalIn OutputInhibit { get { return (input5); } }
        /// <summary>
        /// Spare 1 output
        /// </summary>
        public GenericHydroControl.DigitalOut Spare1 { get { return (output1); } }
        /// <summary>
        /// Feeder Belt output
        /// </summary>
        public GenericHydroControl.DigitalOut FeederBelt { get { return (output2); } }
        /// <summary>
        /// Spare 2 output
        /// </summary>
        public GenericHydroControl.DigitalOut Spare2 { get { return (output3); } }
        /// <summary>
        /// Batch Complete output
        /// </summary>
        public GenericHydroControl.DigitalOut BatchComplete { get { return (output4); } }
        /// <summary>
        /// Alarm output
        /// </summary>
        public GenericHydroControl.DigitalOut Alarm { get { return (output5); } }
        /// <summary>
        /// Inputs OK output
        /// </summary>
        public GenericHydroControl.DigitalOut InputsOk { get { return (output6); } }
        /// <summary>
        /// Safety Valve output
        /// </summary>
        public GenericHydroControl.DigitalOut SafetyValve { get { return (output7); } }
        /// <summary>
        /// Water Meter counter input
        /// </summary>
        public GenericHydroControl.CounterIn WaterMeter { get { return (meter1); } }
        /// <summary>
        /// Spare Meter counter input - shared with pulse totaliser input
        /// </summary>
        public GenericHydroControl.CounterIn SpareMeter { get { return (meter2); } }
        /// <summary>
        /// Proportional water valve analogue input
        /// </summary>
        public GenericHydroControl.AnalogueIn ProportionalValveIn { get { return (analoguein1); } }
        /// <summary>
        /// Dry Weight analogue input
        /// </summary>
        public GenericHydroControl.AnalogueIn DryWeightPriraTra { get { return (analoguein2); } }
        /// <summary>
        /// Proportional water valve analogue output
        /// </summary>
        public GenericHydroControl.AnalogueOut ProportionalValveControl { get { return (analogueout1); } }
        /// <summary>
        /// Emulsion Feeder analogue output
        /// </summary>
        public GenericHydroControl.AnalogueOut FeederControlSpeed { get { return (analogueout2); } }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="HardwareAddress">Primary hardware port address</param>
        public HydroControlAsphalt(int HardwareAddress) : base(HardwareAddress)
        {
        }
    }
}
