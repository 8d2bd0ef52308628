/*
 * Moisture sensor readings are read on demand and carried between services. The three data
 * contract classes each group one kind of value (auto-track, moisture or unscaled) across five
 * measurement modes, together with the same three temperatures and a status flag. LiveData maps
 * each requested reading type to the name of a parameterless method on the sensor. It finds that
 * method by reflection on the sensor's runtime type and invokes it, one reading after another.
 * DataValues must be filled before UpdateSensorLiveData is called.
 */
using System;
using System.Collections.Generic;

namespace SensorClass
{
    /// <summary>
    /// Only properties marked DataMember are serialised by the DataContractSerializer, and the
    /// contract namespace must match on both ends for values to deserialise, so changing it cuts
    /// off peers built against this contract.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "http://schemas.sensors.example/sensorcommunicationservicelibrary")]
    public class AutoTrackData
    {
        [System.Runtime.Serialization.DataMember]
        public double AutoTrackDeviationModeF { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AutoTrackDeviationModeA { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AutoTrackDeviationModeV { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AutoTrackDeviationModeE { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AutoTrackDeviationModeI { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AutoTrackValueModeF { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AutoTrackValueModeA { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AutoTrackValueModeV { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AutoTrackValueModeE { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AutoTrackValueModeI { get; set; }
        /// <summary>
        /// The three temperatures repeat in every contract class, so one object carries a complete
        /// reading set on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double ElectronicsTemperature { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double ResonatorTemperature { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double MaterialTemperature { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool AutoTrackStatus { get; set; }
    }

    /// <summary>
    /// Same layout as AutoTrackData: raw, filtered and average values for each of the five modes,
    /// then the temperatures and a status flag; adding, removing or renaming a DataMember changes
    /// the serialised shape.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "http://schemas.sensors.example/sensorcommunicationservicelibrary")]
    public class MoistureData
    {
        [System.Runtime.Serialization.DataMember]
        public double RawMoistureModeF { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double RawMoistureModeA { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double RawMoistureModeV { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double RawMoistureModeE { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double RawMoistureModeI { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double FilteredMoistureModeF { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double FilteredMoistureModeA { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double FilteredMoistureModeV { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double FilteredMoistureModeE { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double FilteredMoistureModeI { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AverageMoistureModeF { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AverageMoistureModeA { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AverageMoistureModeV { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AverageMoistureModeE { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AverageMoistureModeI { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double ElectronicsTemperature { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double ResonatorTemperature { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double MaterialTemperature { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool AveragingStatus { get; set; }
    }

    /// <summary>
    /// Mirrors MoistureData member for member, with unscaled values in place of moisture; property
    /// names are the serialised element names, so renaming one changes the contract.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "http://schemas.sensors.example/sensorcommunicationservicelibrary")]
    public class UnscaledData
    {
        [System.Runtime.Serialization.DataMember]
        public double RawUnscaledModeF { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double RawUnscaledModeA { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double RawUnscaledModeV { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double RawUnscaledModeE { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double RawUnscaledModeI { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double FilteredUnscaledModeF { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double FilteredUnscaledModeA { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double FilteredUnscaledModeV { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double FilteredUnscaledModeE { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double FilteredUnscaledModeI { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AverageUnscaledModeF { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AverageUnscaledModeA { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AverageUnscaledModeV { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AverageUnscaledModeE { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double AverageUnscaledModeI { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double ElectronicsTemperature { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double ResonatorTemperature { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double MaterialTemperature { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool AveragingStatus { get; set; }
    }

    public class LiveData
    {

        /// <summary>
        /// Set by the caller before each update; it starts null, so an unset list throws at the
        /// Count read below. Entry order sets the order of sensor calls, and a duplicate entry
        /// calls the same method twice.
        /// </summary>
        public List<Sensor.LiveDataType> DataValues;		// The list of data to be read
        /// <summary>
        /// Fixed map from reading type to sensor method name; every name begins with the four
        /// letters "Read", which the fast-trend path strips off.
        /// </summary>
        private Dictionary<Sensor.LiveDataType, String> CommandList = new Dictionary<Sensor.LiveDataType, String>();

        /// <summary>
        /// Add throws on a duplicate key, so each reading type can appear only once; a type not
        /// added here has no command.
        /// </summary>
        public LiveData() // constructor - initialise the dictionary
        {
            CommandList.Add(Sensor.LiveDataType.RawUnscaled, "ReadRawUnscaled");
            CommandList.Add(Sensor.LiveDataType.RawUnscaled2, "ReadRawUnscaled2");
            CommandList.Add(Sensor.LiveDataType.FilteredUnscaled, "ReadFilteredUnscaled");
            CommandList.Add(Sensor.LiveDataType.FilteredUnscaled2, "ReadFilteredUnscaled2");
            CommandList.Add(Sensor.LiveDataType.AverageUnscaled, "ReadAverageUnscaled");
            CommandList.Add(Sensor.LiveDataType.RawMoisture, "ReadRawMoisture");
            CommandList.Add(Sensor.LiveDataType.FilteredMoisture, "ReadFilteredMoisture");
            CommandList.Add(Sensor.LiveDataType.AverageMoisture, "ReadAverageMoisture");
            CommandList.Add(Sensor.LiveDataType.ElectronicsTemperature, "ReadElectronicsTemperature");
            CommandList.Add(Sensor.LiveDataType.ResonatorTemperature, "ReadResonatorTemperature");
            CommandList.Add(Sensor.LiveDataType.MaterialTemperature, "ReadMaterialTemperature");
            CommandList.Add(Sensor.LiveDataType.BRIX, "ReadBRIX");
        }

        public void UpdateSensorLiveData(Sensor SensorToRead, bool FastTrend, Sensor.Mode ModeRequired = Sensor.Mode.Standard)
        {
            // The loop runs over a snapshot, so a sensor method that changes DataValues does not
            // break the enumeration, which a foreach over the list itself would do with
            // InvalidOperationException.
            Sensor.LiveDataType[] ElementsToRead = new Sensor.LiveDataType[DataValues.Count];
            DataValues.CopyTo(ElementsToRead);
            if (ElementsToRead != null)
            {
                // The type is resolved from the name that the sensor's ToString returns;
                // Type.GetType returns null when that name does not resolve, and the GetMethod
                // call below then throws.
                Type SensorTypeToRead = Type.GetType(SensorToRead.ToString());
                foreach (var value in ElementsToRead)
                {
                    String ComandToRun;
                    // A reading type missing from CommandList leaves the command null, and
                    // GetMethod then throws ArgumentNullException.
                    CommandList.TryGetValue(value, out ComandToRun);
                    // Finds a public method of that name with no parameters; the result is null
                    // when the sensor type has none.
                    var Method = SensorTypeToRead.GetMethod(ComandToRun, Type.EmptyTypes);

                    if (FastTrend)
                    {
                        // The three temperatures have no fast trend, so they keep their read
                        // method.
                        if ((ComandToRun != "ReadElectronicsTemperature") && (ComandToRun != "ReadResonatorTemperature") && (ComandToRun != "ReadMaterialTemperature"))
                        {
                            // Example: "ReadRawUnscaled".Substring(4) gives "RawUnscaled", so
                            // "ResetFastTrendRawUnscaled" is looked up, and that method takes the
                            // place of the read method for this element.
                            Method = SensorTypeToRead.GetMethod("ResetFastTrend" + ComandToRun.Substring(4), Type.EmptyTypes);
                        }
                    }

                    // Every call goes to the same sensor instance, in list order, and an exception
                    // thrown inside the sensor method arrives wrapped in
                    // TargetInvocationException.
                    Method.Invoke(SensorToRead, null);
                }
            }

        }
    }
}
