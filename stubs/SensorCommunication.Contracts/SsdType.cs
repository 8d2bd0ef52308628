// Stand-in for the sensor maker's contracts assembly (SensorCommunication.Contracts), which is not
// available here. It holds only what the sensor library uses: the SSD table selector and the
// orbiter arm type texts (Resources/SensorEnums/SensorEnumStrings.resx).
namespace SensorCommunication.Contracts
{
    /// <summary>
    /// Selects the table that a calibration SSD read (Read 4) asks for. The library casts it to the
    /// table number; 0 is the same table that a plain ReadCalibrationSSD() reads.
    /// </summary>
    public enum SsdType
    {
        MoistureAndVelocity = 0
    }
}
