/*
 * Stand-in for CPUID's CPU and mainboard monitoring SDK (a native Windows library with a managed
 * wrapper), which can't be had here. It holds only the members HardwareClass calls, finds no
 * monitoring device and no sensor, and never throws: GenericHydroControl builds it inside the
 * app's start-up, so its temperature and voltage monitors come out unavailable and read -1.
 */
namespace HardwareClass
{
    public class CPUIDSDK
    {
        /// <summary>
        /// Creates the SDK instance; there is nothing to create here.
        /// </summary>
        public bool CreateInstance()
        {
            return false;
        }

        /// <summary>
        /// Initialises the SDK from the given folder and library; no library is loaded, and both
        /// error codes are left as they were.
        /// </summary>
        public bool Init(string path, string dllName, int config, ref int errorCode, ref int extendedErrorCode)
        {
            return false;
        }

        /// <summary>
        /// Re-reads every sensor; there are none.
        /// </summary>
        public void RefreshInformation()
        {
        }

        /// <summary>
        /// Number of monitoring devices found: none.
        /// </summary>
        public int GetNumberOfDevices()
        {
            return 0;
        }

        /// <summary>
        /// Name of a device; there are no devices, so it is empty.
        /// </summary>
        public string GetDeviceName(int deviceIndex)
        {
            return "";
        }

        /// <summary>
        /// Number of sensors of a class on a device (-1 for all devices): none.
        /// </summary>
        public int GetNumberOfSensors(int deviceIndex, int sensorClass)
        {
            return 0;
        }

        /// <summary>
        /// Reads one sensor. No sensor exists, so nothing is written and false is returned.
        /// </summary>
        public bool GetSensorInfos(int deviceIndex, int sensorIndex, int sensorClass, ref int sensorId, ref string name,
                                   ref int rawValue, ref float value, ref float minValue, ref float maxValue)
        {
            return false;
        }
    }
}
