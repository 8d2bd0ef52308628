/*
 * Holds one sensor's settings and readings as plain public properties, each backed by a private
 * field, with no logic between them. Other code fills an instance and reads it back. Nothing here
 * checks, converts or links values, so related pairs such as the analogue output limits or the
 * alarm limits are stored exactly as assigned and in any order. Until assigned, every number reads
 * 0, WriteReady reads false and the three strings read null.
 */
namespace Hydro_Control_VI.Classes
{
    /// <summary>
    /// Every getter returns its field unchanged and every setter stores any value, so a reader
    /// cannot tell an unset member from one set to 0. Any range or unit rule must be enforced by
    /// the code that assigns these values.
    /// </summary>
    public class ClassSensorTemporaryVariables
    {
        /// <summary>
        /// Only stores the flag. Setting it to true starts nothing here, so any code that waits on
        /// it must read it itself.
        /// </summary>
        private bool writeready;
        public bool WriteReady
        {
            get { return writeready; }
            set { writeready = value; }
        }

        /// <summary>
        /// Any int is accepted, including negatives, and the default is 0.
        /// </summary>
        private int node;
        public int Node
        {
            get { return node; }
            set { node = value; }
        }

        /// <summary>
        /// This is null until assigned, so code that formats or compares it has to allow for null.
        /// </summary>
        private string sensorname;
        public string SensorName
        {
            get { return sensorname; }
            set { sensorname = value; }
        }


        /// <summary>
        /// The four calibration coefficients, A, B, C and SSD, are stored as given. Nothing in this
        /// class combines them or applies them to a reading.
        /// </summary>
        private double calibrationcoefficienta;
        public double CalibrationCoefficientA
        {
            get { return calibrationcoefficienta; }
            set { calibrationcoefficienta = value; }
        }

        private double calibrationcoefficientb;
        public double CalibrationCoefficientB
        {
            get { return calibrationcoefficientb; }
            set { calibrationcoefficientb = value; }
        }

        private double calibrationcoefficientc;
        public double CalibrationCoefficientC
        {
            get { return calibrationcoefficientc; }
            set { calibrationcoefficientc = value; }
        }

        private double calibrationcoefficientssd;
        public double CalibrationCoefficientSSD
        {
            get { return calibrationcoefficientssd; }
            set { calibrationcoefficientssd = value; }
        }


        /// <summary>
        /// OutputType, OutputVariable1 and OutputVariable2 hold integer codes whose meaning is set
        /// only by the code that reads them, and any int is stored.
        /// </summary>
        private int outputtype;
        public int OutputType
        {
            get { return outputtype; }
            set { outputtype = value; }
        }

        private int outputvariable1;
        public int OutputVariable1
        {
            get { return outputvariable1; }
            set { outputvariable1 = value; }
        }

        private int outputvariable2;
        public int OutputVariable2
        {
            get { return outputvariable2; }
            set { outputvariable2 = value; }
        }


        /// <summary>
        /// High and low are kept independently. Nothing keeps AnalogueOutputHigh above
        /// AnalogueOutputLow: setting High to 4 and then Low to 20 stores both unchanged.
        /// </summary>
        private double analogueoutputhigh;
        public double AnalogueOutputHigh
        {
            get { return analogueoutputhigh; }
            set {analogueoutputhigh = value; }
        }

        private double analogueoutputlow;
        public double AnalogueOutputLow
        {
            get { return analogueoutputlow; }
            set { analogueoutputlow = value; }
        }

        /// <summary>
        /// This is a whole number, so a fractional value must be rounded by the caller before it is
        /// stored.
        /// </summary>
        private int averageholddelay;
        public int AverageHoldDelay
        {
            get { return averageholddelay; }
            set { averageholddelay = value; }
        }

        private int averagingmode;
        public int AveragingMode
        {
            get { return averagingmode; }
            set { averagingmode = value; }
        }

        /// <summary>
        /// The moisture pair and the unscaled pair, which follows, are four independent limits, and
        /// no high value is checked against its low value.
        /// </summary>
        private double averagingmoisturehigh;
        public double AveragingMoistureHigh
        {
            get { return averagingmoisturehigh; }
            set { averagingmoisturehigh = value; }
        }

        private double averagingmoisturelow;
        public double AveragingMoistureLow
        {
            get { return averagingmoisturelow; }
            set { averagingmoisturelow = value; }
        }

        private double averagingunscaledhigh;
        public double AveragingUnscaledHigh
        {
            get { return averagingunscaledhigh; }
            set { averagingunscaledhigh = value; }
        }

        private double averagingunscaledlow;
        public double AveragingUnscaledLow
        {
            get { return averagingunscaledlow; }
            set { averagingunscaledlow = value; }
        }

        /// <summary>
        /// The public name is FliteringTime, and callers bind to that spelling. Renaming the
        /// property means changing every caller, while the field name can change freely.
        /// </summary>
        private double filteringtime;
        public double FliteringTime
        {
            get { return filteringtime; }
            set { filteringtime = value; }
        }

        private int dspfilter;
        public int DSPFilter
        {
            get { return dspfilter; }
            set { dspfilter = value; }
        }

        /// <summary>
        /// The positive and negative slew rates are separate ints with no sign rule, so a negative
        /// number can be stored in SlewRatePositive.
        /// </summary>
        private int slewratepositive;
        public int SlewRatePositive
        {
            get { return slewratepositive; }
            set { slewratepositive = value; }
        }

        private int slewratenegative;
        public int SlewRateNegative
        {
            get { return slewratenegative; }
            set { slewratenegative = value; }
        }

        private double filterinclude;
        public double FilterInclude
        {
            get { return filterinclude; }
            set { filterinclude = value; }
        }

        /// <summary>
        /// Input1Use and Input2Use are integer codes that are stored without interpretation.
        /// </summary>
        private int input1use;
        public int Input1Use
        {
            get { return input1use; }
            set { input1use = value; }
        }

        private int input2use;
        public int Input2Use
        {
            get { return input2use; }
            set { input2use = value; }
        }


        /// <summary>
        /// These hold alarm limits only. MaterialTemperature is never compared against them here,
        /// so no alarm state is kept in this class.
        /// </summary>
        private double materialtemperaturehighalarm;
        public double MaterialTemperatureHighAlarm
        {
            get { return materialtemperaturehighalarm; }
            set { materialtemperaturehighalarm = value; }
        }

        private double materialtemperaturelowalarm;
        public double MaterialTemperatureLowAlarm
        {
            get { return materialtemperaturelowalarm; }
            set { materialtemperaturelowalarm = value; }
        }

        /// <summary>
        /// This field backs NewAirFreqReading further down, not the NewWaterFreqReading property
        /// that follows it.
        /// </summary>
        private double newairfreqreading;
        /// <summary>
        /// It reads and writes newwaterfreqreading, which is declared further down; C# lets a
        /// member use a field declared anywhere in the class.
        /// </summary>
        public double NewWaterFreqReading
        {
            get { return newwaterfreqreading; }
            set { newwaterfreqreading = value; }
        }

        public double NewAirFreqReading
        {
            get { return newairfreqreading; }
            set { newairfreqreading = value; }
        }

        /// <summary>
        /// This field backs NewAirAmpReading below. NewWaterAmpReading, directly after it, uses
        /// newwaterampreading.
        /// </summary>
        private double newairampreading;
        public double NewWaterAmpReading
        {
            get { return newwaterampreading; }
            set { newwaterampreading = value; }
        }
                
        public double NewAirAmpReading
        {
            get { return newairampreading; }
            set { newairampreading = value; }
        }

        /// <summary>
        /// These two fields back NewWaterFreqReading and NewWaterAmpReading above. Their position
        /// in the class has no effect.
        /// </summary>
        private double newwaterfreqreading;
        private double newwaterampreading;

        /// <summary>
        /// The four calibration values are separate from the New*Reading values. Assigning a new
        /// air or water reading leaves these unchanged until a caller copies the reading across.
        /// </summary>
        private double frequencyaircalibration;
        public double FrequencyAirCalibration
        {
            get { return frequencyaircalibration; }
            set { frequencyaircalibration = value; }
        }

        private double amplitudeaircalibration;
        public double AmplitudeAirCalibration
        {
            get { return amplitudeaircalibration; }
            set { amplitudeaircalibration = value; }
        }

        private double frequencywatercalibration;
        public double FrequencyWaterCalibration
        {
            get { return frequencywatercalibration; }
            set { frequencywatercalibration = value; }
        }

        private double amplitudewatercalibration;
        public double AmplitudeWaterCalibration
        {
            get { return amplitudewatercalibration; }
            set { amplitudewatercalibration = value; }
        }
        
        private int configorbarmtype;
        public int ConfigOrbArmType
        {
            get { return configorbarmtype; }
            set { configorbarmtype = value; }
        }

        /// <summary>
        /// The electronics, resonator and material coefficients are six independent doubles, one
        /// frequency and one amplitude value for each part. None is derived from another here.
        /// </summary>
        private double electronicsfrequencycoefficient;
        public double ElectronicsFrequencyCoefficient
        {
            get { return electronicsfrequencycoefficient; }
            set { electronicsfrequencycoefficient = value; }
        }

        private double electronicsamplitudecoefficient;
        public double ElectronicsAmplitudeCoefficient
        {
            get { return electronicsamplitudecoefficient; }
            set { electronicsamplitudecoefficient = value; }
        }

        private double resonatorfrequencycoefficient;
        public double ResonatorFrequencyCoefficient
        {
            get { return resonatorfrequencycoefficient; }
            set { resonatorfrequencycoefficient = value; }
        }

        private double resonatoramplitudecoefficient;
        public double ResonatorAmplitudeCoefficient
        {
            get { return resonatoramplitudecoefficient; }
            set { resonatoramplitudecoefficient = value; }
        }

        private double materialfrequencycoefficient;
        public double MaterialFrequencyCoefficient
        {
            get { return materialfrequencycoefficient; }
            set { materialfrequencycoefficient = value; }
        }

        private double materialamplitudecoefficient;
        public double MaterialAmplitudeCoefficient
        {
            get { return materialamplitudecoefficient; }
            set { materialamplitudecoefficient = value; }
        }
        
        /// <summary>
        /// Despite the name, this is a double, so a caller storing a code must cast it.
        /// </summary>
        private double unscaledtype;
        public double UnscaledType
        {
            get { return unscaledtype; }
            set { unscaledtype = value; }
        }

        private double unscaledtype2;
        public double UnscaledType2
        {
            get { return unscaledtype2; }
            set { unscaledtype2 = value; }
        }

        /// <summary>
        /// DACLoop1Value and DACLoop2Value are separate ints with no range limit.
        /// </summary>
        private int dacloop1value;
        public int DACLoop1Value
        {
            get { return dacloop1value; }
            set { dacloop1value = value; }
        }

        private int dacloop2value;
        public int DACLoop2Value
        {
            get { return dacloop2value; }
            set { dacloop2value = value; }
        }

        /// <summary>
        /// The uncompensated and compensated values are stored independently. Changing a
        /// temperature or an uncompensated value leaves CompensatedFrequency and
        /// CompensatedAmplitude unchanged until something assigns them.
        /// </summary>
        private double uncompensatedfrequency;
        public double UncompensatedFrequency
        {
            get { return uncompensatedfrequency; }
            set { uncompensatedfrequency = value; }
        }

        private double uncompensatedamplitude;
        public double UncompensatedAmplitude
        {
            get { return uncompensatedamplitude; }
            set { uncompensatedamplitude = value; }
        }

        private double reference;
        public double Reference
        {
            get { return reference; }
            set { reference = value; }
        }

        /// <summary>
        /// The electronics, resonator and material temperatures are stored as assigned, with no
        /// unit conversion.
        /// </summary>
        private double electronicstemperature;
        public double ElectronicsTemperature
        {
            get { return electronicstemperature; }
            set { electronicstemperature = value; }
        }

        private double resonatortemperature;
        public double ResonatorTemperature
        {
            get { return resonatortemperature; }
            set { resonatortemperature = value; }
        }

        private double materialtemperature;
        public double MaterialTemperature
        {
            get { return materialtemperature; }
            set { materialtemperature = value; }
        }

        private double compensatedfrequency;
        public double CompensatedFrequency
        {
            get { return compensatedfrequency; }
            set { compensatedfrequency = value; }
        }

        private double compensatedamplitude;
        public double CompensatedAmplitude
        {
            get { return compensatedamplitude; }
            set { compensatedamplitude = value; }
        }
        
        /// <summary>
        /// ResonatorGraph and RefGraph are strings that stay null until assigned.
        /// </summary>
        private string resonatorgraph;
        public string ResonatorGraph
        {
            get { return resonatorgraph; }
            set { resonatorgraph = value; }
        }

        private string refgraph;
        public string RefGraph
        {
            get { return refgraph; }
            set { refgraph = value; }
        }
        
        private double bandwidth;
        public double Bandwidth
        {
            get { return bandwidth; }
            set { bandwidth = value; }
        }

        /// <summary>
        /// The run time is an int, so it cannot hold fractions and wraps past int.MaxValue if a
        /// caller adds to it unchecked.
        /// </summary>
        private int runtime;
        public int RunTime
        {
            get { return runtime; }
            set { runtime = value; }
        }        
    }
}
