using HardwareClass;

namespace HardwareClass
{
    /// <summary>
    ///   Hydro Control Interface class
    /// 
    ///   Hardware mapping:
    ///     CementIn         = 1st digital input
    ///     StartResume      = 2nd digital input
    ///     PauseReset       = 3rd digital input
    ///     WaterTankFull    = 5th digital input
    ///
    ///     CoarseValve      = 1st relay output
    ///     FineValve        = 2nd relay output
    ///     PreWetDone       = 3rd relay output
    ///     MixComplete      = 4th relay output
    ///     Alarm            = 5th relay output
    ///     Admix            = 6th relay output
    ///     Custom           = 7th relay output
    ///
    ///     WaterMeter       = 1st pulse counter
    ///     AdmixMeter       = 2nd pulse counter
    /// </summary>
    public class HydroControl : GenericHydroControl
    {
        /// <summary>
        /// Cement in detector input
        /// </summary>
        public GenericHydroControl.DigitalIn CementIn { get { return (input1); } }
        /// <summary>
        /// Start/Resume input
        /// </summary>
        public GenericHydroControl.DigitalIn StartResume { get { return (input2); } }
        /// <summary>
        /// Pause/Reset input
        /// </summary>
        public GenericHydroControl.DigitalIn PauseReset { get { return (input3); } }
        /// <summary>
        /// Water tank sensor input
        /// </summary>
        public GenericHydroControl.DigitalIn WaterTankFull { get { return (input5); } }
        /// <summary>
        /// Coarse water valve output
        /// </summary>
        public GenericHydroControl.DigitalOut CoarseValve { get { return (output1); } }
        /// <summary>
        /// Fine water valve output
        /// </summary>
        public GenericHydroControl.DigitalOut FineValve { get { return (output2); } }
        /// <summary>
        /// Pre-wet done output
        /// </summary>
        public GenericHydroControl.DigitalOut PreWetDone { get { return (output3); } }
        /// <summary>
        /// Mix Complete output
        /// </summary>
        public GenericHydroControl.DigitalOut MixComplete { get { return (output4); } }
        /// <summary>
        /// Alarm output
        /// </summary>
        public GenericHydroControl.DigitalOut Alarm { get { return (output5); } }
        /// <summary>
        /// Admix control output
        /// </summary>
        public GenericHydroControl.DigitalOut Admix { get { return (output6); } }
        /// <summary>
        /// Custom control output
        /// </summary>
        public GenericHydroControl.DigitalOut Custom { get { return (output7); } }
        /// <summary>
        /// Water meter pulse counter input
        /// </summary>
        public GenericHydroControl.CounterIn WaterMeter { get { return (meter1); } }
        /// <summary>
        /// Admix meter pulse counter input
        /// </summary>
        public GenericHydroControl.CounterIn AdmixMeter { get { return (meter2); } }
        /// <summary>
        /// Weigh scale analogue input
        /// </summary>
        public GenericHydroControl.AnalogueIn WeighScale { get { return (analoguein1); } }
        /// <summary>
        /// General purpose analogue input
        /// </summary>
        public GenericHydroControl.AnalogueIn AnalogueIn2 { get { return (analoguein2); } }
        /// <summary>
        /// Proportional valve analogue output
        /// </summary>
        public GenericHydroControl.AnalogueOut AnalogueOut1 { get { return (analogueout1); } }
        /// <summary>
        /// General purpose analogue output
        /// </summary>
        public GenericHydroControl.AnalogueOut AnalogueOut2 { get { return (analogueout2); } }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="HardwareAddress">Primary hardware port address</param>
        public HydroControl(int HardwareAddress) : base(HardwareAddress)
        {
        }
    }
}
