// Stand-in for the sensor maker's HydroLink serial protocol library, which is not available here.
// It keeps the members the sensor library and the app call, and routes every message to the
// simulated sensor in SimulatedSensor.cs instead of a serial port or network adapter.
using System.Collections.Generic;

namespace HydroLinkProtocol
{
    /// <summary>
    /// One communication channel (serial or network) to the sensors on a bus. Each SendMessage is
    /// one exchange: a message type, a parameter number and an optional payload go out, and the
    /// sensor's reply text (or bytes) comes back.
    /// </summary>
    public class HydroLink
    {
        /// <summary>Result of a channel operation or exchange. HLOK, SUCCESS and HL_SUCCESS are one "OK".</summary>
        public enum HLSTATUS
        {
            HLOK = 0,
            SUCCESS = HLOK,
            HL_SUCCESS = HLOK,
            HL_FAIL = 1,
            CHANNEL_NOT_OPEN = 2,
            NO_SENSOR_FOUND = 3,
            INVALID_PARAMETER = 4,
            HLSTATUS_9_DATA_FAILED_TO_MATCH_EXPECTED_RESULT = 9
        }

        /// <summary>
        /// Kind of message. Four command kinds, with the names the callers use as aliases:
        /// read (READ, Read, GET, ReadMessage), write (WRITE, Write, WriteMessage), action
        /// (ACTION, Action) and the private send-data space (SendData, PRIVATEREAD).
        /// </summary>
        public enum MessageType
        {
            Read = 0,
            READ = Read,
            GET = Read,
            ReadMessage = Read,
            Write = 1,
            WRITE = Write,
            WriteMessage = Write,
            Action = 2,
            ACTION = Action,
            SendData = 3,
            PRIVATEREAD = SendData
        }

        /// <summary>Error codes; NO_ERROR is 0, the value of a successful sensor status.</summary>
        public static class Error
        {
            public const int NO_ERROR = 0;
        }

        /// <summary>Kind of adapter the channel opens.</summary>
        public enum IfaceType
        {
            htSerial,
            htNet
        }

        /// <summary>One sensor found by SearchNetwork.</summary>
        public class SensorInfo
        {
            public int Address { get; set; }
            public string Name { get; set; }
            public string FirmwareVersion { get; set; }
            public int ProductType { get; set; }
            public string SensorID { get; set; }
        }

        private readonly object exchangeLock = new object();
        private IfaceType channelType = IfaceType.htSerial;
        private SimulatedSensor sensor;
        private readonly List<SensorInfo> sensors = new List<SensorInfo>();
        private volatile bool busy;

        public HydroLink()
        {
            ErrorText = "";
            SearchProgress = "";
        }

        public void SetChannelType(IfaceType Type)
        {
            channelType = Type;
        }

        /// <summary>Opens the channel on a serial port name ("COM2") or a network "address:port".</summary>
        public HLSTATUS OpenChannel(string Port)
        {
            if (string.IsNullOrEmpty(Port))
            {
                ErrorText = "No port given";
                return HLSTATUS.HL_FAIL;
            }
            sensor = SimulatedSensor.OnPort(Port);
            ChannelOpen = true;
            ErrorText = "";
            return HLSTATUS.HL_SUCCESS;
        }

        public bool ChannelOpen { get; private set; }

        public void CloseChannel()
        {
            ChannelOpen = false;
            sensor = null;
        }

        /// <summary>
        /// Searches the open channel and lists the sensors that answer: here the simulated sensor
        /// on the channel's port. SearchProgress holds the address last found.
        /// </summary>
        public HLSTATUS SearchNetwork(int SearchTime, bool StopAtFirst)
        {
            sensors.Clear();
            if (!ChannelOpen)
            {
                ErrorText = "Channel not open";
                return HLSTATUS.CHANNEL_NOT_OPEN;
            }
            SensorInfo info = sensor.Identify();
            SearchProgress = info.Address.ToString();
            sensors.Add(info);
            ErrorText = "";
            return HLSTATUS.HL_SUCCESS;
        }

        public IList<SensorInfo> Sensors => sensors;

        /// <summary>Address being searched, or the last one searched.</summary>
        public string SearchProgress { get; private set; }

        /// <summary>Text of the last failure; empty after a success.</summary>
        public string ErrorText { get; private set; }

        public bool ChannelBusy => busy;

        public int MessagesSent { get; private set; }

        public int Errors { get; private set; }

        /// <summary>Percentage of exchanges that succeeded.</summary>
        public double CommsReliability => MessagesSent == 0 ? 100.0 : 100.0 * (1.0 - (double)Errors / MessagesSent);

        public void ResetErrorCount()
        {
            MessagesSent = 0;
            Errors = 0;
        }

        public HLSTATUS SendMessage(int Address, int TxNum, MessageType Type, int Parameter, out string Reply, uint TimeOut)
        {
            return SendMessage(Address, TxNum, Type, Parameter, "", out Reply, TimeOut);
        }

        public HLSTATUS SendMessage(int Address, int TxNum, MessageType Type, int Parameter, string Payload, out string Reply, uint TimeOut)
        {
            lock (exchangeLock)
            {
                busy = true;
                try
                {
                    MessagesSent++;
                    if (!ChannelOpen)
                    {
                        Errors++;
                        Reply = null;
                        ErrorText = "Channel not open";
                        return HLSTATUS.CHANNEL_NOT_OPEN;
                    }
                    Reply = sensor.Exchange(Type, Parameter, Payload ?? "");
                    ErrorText = Reply == "?" ? "Parameter " + Parameter + " not accepted by the sensor" : "";
                    return HLSTATUS.HLOK;
                }
                finally
                {
                    busy = false;
                }
            }
        }

        public HLSTATUS SendMessage(int Address, int TxNum, MessageType Type, int Parameter, out byte[] Reply, uint TimeOut)
        {
            return SendMessage(Address, TxNum, Type, Parameter, "", out Reply, TimeOut);
        }

        /// <summary>Exchange whose reply is binary (trends and logs): the reply text's bytes.</summary>
        public HLSTATUS SendMessage(int Address, int TxNum, MessageType Type, int Parameter, string Payload, out byte[] Reply, uint TimeOut)
        {
            HLSTATUS status = SendMessage(Address, TxNum, Type, Parameter, Payload, out string text, TimeOut);
            Reply = new byte[1];
            if (status == HLSTATUS.HLOK)
            {
                Reply = new byte[text.Length];
                for (int i = 0; i < text.Length; i++) Reply[i] = (byte)text[i];
            }
            return status;
        }
    }
}
