/*
 * Wraps the D2XX driver so that one component instance owns at most one open adapter, which it
 * tracks by a nonzero driver handle. Static helpers turn the driver's device list into managed
 * records, and both the serial filter and the serial-based Open are built on that list. Open
 * pushes the cached line settings and timeouts to the device and clears both buffers. After that,
 * each setter sends its values to the device and caches them, and Read and Write reapply the
 * cached timeouts before every transfer. Close releases the handle and zeroes it, so the instance
 * can be opened again.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace FTD2XXLibrary {
    /// <summary>
    /// Component holding the state of one adapter connection. Every driver entry point is a private
    /// extern, so callers reach the device only through the wrapper methods below.
    /// </summary>
    public class FTDIUSB : System.ComponentModel.Component {

        /***********************
        * FUNCTION DECLARATIONS 
        ***********************/
        [DllImport("FTD2XX.dll")]
        private static extern unsafe FT_STATUS FT_ListDevices(
            void* pvArg1,
            void* pvArg2,
            UInt32 dwFlags
        );
        /// <summary>
        /// Same export as above, but the first argument is passed as a plain 32-bit value instead
        /// of a pointer. The class itself calls only the pointer form.
        /// </summary>
        [DllImport("FTD2XX.dll")]
        private static extern unsafe FT_STATUS FT_ListDevices(
            UInt32 pvArg1,
            void* pvArg2,
            UInt32 dwFlags
        );
        /// <summary>
        /// Opens a device by its index and writes the new handle into ftHandle. The wrapper treats
        /// a handle of 0 as meaning nothing is open.
        /// </summary>
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_Open(
            UInt32 uiPort,
            ref UInt32 ftHandle
            );
        /// <summary>
        /// Opens the device that pvArg1 identifies, read according to dwFlags. Open(string) passes
        /// pinned ASCII serial bytes with FT_OPEN_BY_SERIAL_NUMBER.
        /// </summary>
        [DllImport("FTD2XX.dll")]
        private static extern unsafe FT_STATUS FT_OpenEx(
            void* pvArg1,
            UInt32 dwFlags,
            ref UInt32 ftHandle
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_Close(
            UInt32 ftHandle
            );
        /// <summary>
        /// lpBuffer must stay pinned for the whole call, which is why Read and Write call these
        /// only inside fixed blocks.
        /// </summary>
        [DllImport("FTD2XX.dll")]
        private static extern unsafe FT_STATUS FT_Read(
            UInt32 ftHandle,
            void* lpBuffer,
            UInt32 dwBytesToRead,
            ref UInt32 lpdwBytesReturned
            );
        [DllImport("FTD2XX.dll")]
        private static extern unsafe FT_STATUS FT_Write(
            UInt32 ftHandle,
            void* lpBuffer,
            UInt32 dwBytesToRead,
            ref UInt32 lpdwBytesWritten
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_SetBaudRate(
            UInt32 ftHandle,
            UInt32 dwBaudRate
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_SetDataCharacteristics(
            UInt32 ftHandle,
            Byte uWordLength,
            Byte uStopBits,
            Byte uParity
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_SetFlowControl(
            UInt32 ftHandle,
            Char usFlowControl,
            Byte uXon,
            Byte uXoff
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_SetDtr(
            UInt32 ftHandle
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_ClrDtr(
            UInt32 ftHandle
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_SetRts(
            UInt32 ftHandle
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_ClrRts(
            UInt32 ftHandle
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_GetModemStatus(
            UInt32 ftHandle,
            ref UInt32 lpdwModemStatus
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_SetChars(
            UInt32 ftHandle,
            Byte uEventCh,
            Byte uEventChEn,
            Byte uErrorCh,
            Byte uErrorChEn
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_Purge(
            UInt32 ftHandle,
            UInt32 dwMask
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_SetTimeouts(
            UInt32 ftHandle,
            UInt32 dwReadTimeout,
            UInt32 dwWriteTimeout
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_GetQueueStatus(
            UInt32 ftHandle,
            ref UInt32 lpdwAmountInRxQueue
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_SetBreakOn(
            UInt32 ftHandle
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_SetBreakOff(
            UInt32 ftHandle
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_GetStatus(
            UInt32 ftHandle,
            ref UInt32 lpdwAmountInRxQueue,
            ref UInt32 lpdwAmountInTxQueue,
            ref UInt32 lpdwEventStatus
            );
        [DllImport("FTD2XX.dll")]
        private static extern unsafe FT_STATUS FT_SetEventNotification(
            UInt32 ftHandle,
            UInt32 dwEventMask,
            void* pvArg
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_ResetDevice(
            UInt32 ftHandle
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_CyclePort(
            UInt32 ftHandle
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_SetDivisor(
            UInt32 ftHandle,
            Char usDivisor
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_GetLatencyTimer(
            UInt32 ftHandle,
            ref Byte pucTimer
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_SetLatencyTimer(
            UInt32 ftHandle,
            Byte ucTimer
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_GetBitMode(
            UInt32 ftHandle,
            ref Byte pucMode
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_SetBitMode(
            UInt32 ftHandle,
            Byte ucMask,
            Byte ucEnable
            );
        [DllImport("FTD2XX.dll")]
        private static extern FT_STATUS FT_SetUSBParameters(
            UInt32 ftHandle,
            UInt32 dwInTransferSize,
            UInt32 dwOutTransferSize
            );
        /// <summary>
        /// Builds the driver's list of attached devices and reports its size. GetAllDeviceInfo
        /// calls it first so that the destination array can be sized before FT_GetDeviceInfoList
        /// fills it.
        /// </summary>
        [DllImport("FTD2XX.dll")]
        private static extern unsafe FT_STATUS FT_CreateDeviceInfoList(
            UInt32* lpdwNumDevs
            );
        /// <summary>
        /// Writes one FT_DEVICE_LIST_INFO_NODE per device into pDest, so pDest must hold at least
        /// as many records as FT_CreateDeviceInfoList reported.
        /// </summary>
        [DllImport("FTD2XX.dll")]
        private static extern unsafe FT_STATUS FT_GetDeviceInfoList(
            void* pDest,
            UInt32* lpdwNumDevs
            );
        /// <summary>
        /// The two byte arrays are marshaled as pointers to their first element. GetDeviceInfo
        /// sizes them at 16 and 64 bytes, matching the serial and description buffers in the list
        /// record.
        /// </summary>
        [DllImport("FTD2XX.dll")]
        private static extern unsafe FT_STATUS FT_GetDeviceInfo(
            UInt32 ftHandle,
            FT_DEVICE* pftType,
            UInt32* lpdwID,
            Byte[] pcSerialNumber,
            Byte[] pcDescription,
            void* pvDummy
            );

        /***************
        * TYPE DEFINES 
        ***************/

        public const uint FT_BAUD_300 = 300;
        public const uint FT_BAUD_600 = 600;
        public const uint FT_BAUD_1200 = 1200;
        public const uint FT_BAUD_2400 = 2400;
        public const uint FT_BAUD_4800 = 4800;
        public const uint FT_BAUD_9600 = 9600;
        public const uint FT_BAUD_14400 = 14400;
        public const uint FT_BAUD_19200 = 19200;
        public const uint FT_BAUD_38400 = 38400;
        public const uint FT_BAUD_57600 = 57600;
        public const uint FT_BAUD_115200 = 115200;
        public const uint FT_BAUD_230400 = 230400;
        public const uint FT_BAUD_460800 = 460800;
        public const uint FT_BAUD_921600 = 921600;
        /// <summary>
        /// Flags for FT_ListDevices, each a separate high bit. GetNoOfDevices uses only
        /// FT_LIST_NUMBER_ONLY.
        /// </summary>
        public const uint FT_LIST_NUMBER_ONLY = 0x80000000;
        public const uint FT_LIST_BY_INDEX = 0x40000000;
        public const uint FT_LIST_ALL = 0x20000000;
        /// <summary>
        /// dwFlags values for FT_OpenEx, telling the driver how to read pvArg1.
        /// </summary>
        public const uint FT_OPEN_BY_SERIAL_NUMBER = 1;
        public const uint FT_OPEN_BY_DESCRIPTION = 2;
        public const uint FT_OPEN_BY_LOCATION = 4;
        public const byte FT_BITS_8 = (byte)8;
        public const byte FT_BITS_7 = (byte)7;
        public const byte FT_BITS_6 = (byte)6;
        public const byte FT_BITS_5 = (byte)5;
        /// <summary>
        /// These are the driver's codes, not counts: 0 selects one stop bit and 2 selects two.
        /// </summary>
        public const byte FT_STOP_BITS_1 = (byte)0;
        public const byte FT_STOP_BITS_1_5 = (byte)1;
        public const byte FT_STOP_BITS_2 = (byte)2;
        public const byte FT_PARITY_NONE = (byte)0;
        public const byte FT_PARITY_ODD = (byte)1;
        public const byte FT_PARITY_EVEN = (byte)2;
        public const byte FT_PARITY_MARK = (byte)3;
        public const byte FT_PARITY_SPACE = (byte)4;
        /// <summary>
        /// Flow-control modes are 16-bit values, but SetFlowControl takes a Char, so a caller casts
        /// one of them, for example (Char)FT_FLOW_RTS_CTS.
        /// </summary>
        public const ushort FT_FLOW_NONE = 0x0000;
        public const ushort FT_FLOW_RTS_CTS = 0x0100;
        public const ushort FT_FLOW_DTR_DSR = 0x0200;
        public const ushort FT_FLOW_XON_XOFF = 0x0400;
        /// <summary>
        /// Separate bits. Open ORs them to 3 to clear the receive and transmit buffers in a single
        /// call.
        /// </summary>
        public const byte FT_PURGE_RX = 1;
        public const byte FT_PURGE_TX = 2;
        /// <summary>
        /// Event mask bits for FT_SetEventNotification.
        /// </summary>
        public const uint FT_EVENT_RXCHAR = 1;
        public const uint FT_EVENT_MODEM_STATUS = 2;

        /***************************
        * ENUMERATED TYPE DEFINES 
        ***************************/

        public enum FT_DEVICE {
            /// <summary>
            /// Members take the implicit values 0, 1 and 2, and driver type codes are read straight
            /// into this enum. Reordering the members would mislabel devices, and any other code
            /// falls to DeviceString's default case.
            /// </summary>
            FT_DEVICE_232BM,
            FT_DEVICE_232AM,
            FT_DEVICE_100AX
        };
        /// <summary>
        /// Values run implicitly from 0 (FT_OK) to 19 (FT_DEVICE_ALREADY_OPEN) and are compared
        /// directly with driver return codes, so inserting or reordering members would misread
        /// every status. The wrapper also produces FT_DEVICE_NOT_OPENED, FT_OTHER_ERROR,
        /// FT_DEVICE_NOT_FOUND, FT_FAILED_TO_WRITE_DEVICE and FT_DEVICE_ALREADY_OPEN itself.
        /// </summary>
        public enum FT_STATUS {
            FT_OK,
            FT_INVALID_HANDLE,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
            FT_IO_ERROR,
            FT_INSUFFICIENT_RESOURCES,
            FT_INVALID_PARAMETER,
            FT_INVALID_BAUD_RATE,
            FT_DEVICE_NOT_OPENED_FOR_ERASE,
            FT_DEVICE_NOT_OPENED_FOR_WRITE,
            FT_FAILED_TO_WRITE_DEVICE,
            FT_EEPROM_READ_FAILED,
            FT_EEPROM_WRITE_FAILED,
            FT_EEPROM_ERASE_FAILED,
            FT_EEPROM_NOT_PRESENT,
            FT_EEPROM_NOT_PROGRAMMED,
            FT_INVALID_ARGS,
            FT_OTHER_ERROR,
            FT_NO_DEVICE_NUMBER_DEFINED,
            FT_DEVICE_ALREADY_OPEN
        };

        /***************
        *  VARIABLES 
        ***************/

        private UInt32 porthandle;
        /// <summary>
        /// id, locid, serialnumber, description and type are copied from an enumeration record only
        /// by AssignDevice. When a device is opened by index they keep their defaults.
        /// </summary>
        private UInt32 id;
        private UInt32 locid;
        private string serialnumber;
        private String description;
        private UInt32 type;
        /// <summary>
        /// Cached line settings are stored by the setters after each driver call. Open replays
        /// baudrate, wordlength, stopbits, parity, readtimeout and writetimeout to every newly
        /// opened device, but not the flow-control values.
        /// </summary>
        private UInt32 baudrate;
        private byte wordlength;
        private byte stopbits;
        private byte parity;
        private Char flowcontrol;
        private Byte xon;
        private Byte xoff;
        private UInt32 readtimeout;
        private UInt32 writetimeout;
        /// <summary>
        /// Filled only by GetDeviceInfo.
        /// </summary>
        private FT_DEVICE devicetype;
        /// <summary>
        /// These flags record the last Set/Clr call made through this class. Nothing reads the
        /// modem status back to refresh them.
        /// </summary>
        private bool ctsactive;
        private bool dtractive;
        private bool rtsactive;
        /// <summary>
        /// Set to true by a successful Open. The methods here test porthandle, not this flag.
        /// </summary>
        private bool deviceopen;

        /***************
        *  PROPERTIES 
        ***************/

        public UInt32 PortHandle { get { return porthandle; } set { porthandle = value; } }
        public UInt32 Type { get { return type; } }
        public UInt32 ID { get { return id; } }
        public UInt32 LocID { get { return locid; } }
        public String SerialNumber { get { return serialnumber; } }
        public String Description { get { return description; } }
        public UInt32 BaudRate { get { return baudrate; } }
        public byte WordLength { get { return wordlength; } }
        public byte StopBits { get { return stopbits; } }
        public byte Parity { get { return parity; } }
        public Char FlowControl { get { return flowcontrol; } }
        public Byte Xon { get { return xon; } }
        public Byte Xoff { get { return xoff; } }
        public UInt32 ReadTimeOut { get { return readtimeout; } }
        public UInt32 WriteTimeOut { get { return writetimeout; } }
        public FT_DEVICE DeviceType { get { return devicetype; } }
        /// <summary>
        /// The setter changes only the cached flag and sends nothing to the device.
        /// </summary>
        public bool CTSActive { get { return ctsactive; } set { ctsactive = value; } }
        public bool DTRActive { get { return dtractive; } }
        public bool RTSActive { get { return rtsactive; } }
        public bool DeviceOpen { get { return deviceopen; } }

        /**************
        * CONSTRUCTORS 
        **************/

        public FTDIUSB() {
            // Defaults a fresh instance holds until Open replays them: 9600 baud, 8 data bits, no
            // parity, and 3000 ms read and write timeouts.
            baudrate = FT_BAUD_9600;
            ctsactive = false;
            dtractive = false;
            rtsactive = false;
            parity = FT_PARITY_NONE;
            stopbits = 1;
            wordlength = FT_BITS_8;
            readtimeout = 3000;
            writetimeout = 3000;
            // A porthandle of 0 means no device is open. Every wrapper tests it before calling the
            // driver, and both Open overloads run only while it is still 0.
            porthandle = 0;
        }

        /********************
        * METHOD DECLARATIONS 
        ********************/
        public FT_STATUS ResetDevice() {
            if (porthandle > 0) return FT_ResetDevice(porthandle);
            else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        public FT_STATUS CyclePort() {
            if (porthandle > 0) return FT_CyclePort(porthandle);
            else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        /// <summary>
        /// The cache is updated after the call whatever status comes back. BaudRate therefore
        /// reports the last requested rate, and Open replays it, so check the returned status to
        /// learn whether the device accepted it.
        /// </summary>
        public FT_STATUS SetBaudRate(UInt32 Baud) {
            if (porthandle > 0) {
                FT_STATUS returnstate = FT_SetBaudRate(porthandle, Baud);
                baudrate = Baud;
                return returnstate;
            } else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        /// <summary>
        /// Takes FT_BITS_, FT_STOP_BITS_ and FT_PARITY_ codes. As with the baud rate, the values
        /// are cached regardless of the returned status.
        /// </summary>
        public FT_STATUS SetDataCharacteristics(byte WrdLngth, byte Sbits, byte Prty) {
            if (porthandle > 0) {
                FT_STATUS returnstate = FT_SetDataCharacteristics(porthandle, WrdLngth, Sbits, Prty);
                wordlength = WrdLngth;
                stopbits = Sbits;
                parity = Prty;
                return returnstate;
            } else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        /// <summary>
        /// Flow settings are cached but Open does not replay them, so they must be set again after
        /// each Open.
        /// </summary>
        public FT_STATUS SetFlowControl(Char FlowCtrl, Byte XOn, Byte XOff) {
            if (porthandle > 0) {
                FT_STATUS returnstate = FT_SetFlowControl(porthandle, FlowCtrl, XOn, XOff);
                flowcontrol = FlowCtrl;
                xon = XOn;
                xoff = XOff;
                return returnstate;
            } else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        /// <summary>
        /// Drives the line, then sets dtractive whatever the driver returns. ClrDTR, SetRTS and
        /// ClrRTS follow the same pattern for their own flag.
        /// </summary>
        public FT_STATUS SetDTR() {
            if (porthandle > 0) {
                FT_STATUS returnstate = FT_SetDtr(porthandle);
                dtractive = true;
                return returnstate;
            } else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        public FT_STATUS ClrDTR() {
            if (porthandle > 0) {
                FT_STATUS returnstate = FT_ClrDtr(porthandle);
                dtractive = false;
                return returnstate;
            } else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        public FT_STATUS SetRTS() {
            if (porthandle > 0) {
                FT_STATUS returnstate = FT_SetRts(porthandle);
                rtsactive = true;
                return returnstate;
            } else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        public FT_STATUS ClrRTS() {
            if (porthandle > 0) {
                FT_STATUS returnstate = FT_ClrRts(porthandle);
                rtsactive = false;
                return returnstate;
            } else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        /// <summary>
        /// PurgeMask is FT_PURGE_RX, FT_PURGE_TX or both ORed together (3). Nothing is cached.
        /// </summary>
        public FT_STATUS Purge(UInt32 PurgeMask) {
            if (porthandle > 0) {
                FT_STATUS returnstate = FT_Purge(porthandle, PurgeMask);
                return returnstate;
            } else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        /// <summary>
        /// Timeouts are in milliseconds. The cached pair is also what Read and Write reapply before
        /// every transfer, so a change here affects all later transfers.
        /// </summary>
        public FT_STATUS SetTimeOuts(UInt32 ReadTime, UInt32 WriteTime) {
            if (porthandle > 0) {
                FT_STATUS returnstate = FT_SetTimeouts(porthandle, ReadTime, WriteTime);
                readtimeout = ReadTime;
                writetimeout = WriteTime;
                return returnstate;
            } else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        /// <summary>
        /// Writes the number of bytes waiting in the receive queue into the caller's variable. With
        /// no handle, the variable is left as passed.
        /// </summary>
        public FT_STATUS GetRXQueue(ref UInt32 lpdwAmountInRxQueue) {
            if (porthandle > 0) {
                FT_STATUS ftstat = FT_GetQueueStatus(porthandle, ref lpdwAmountInRxQueue);
                return ftstat;
            } else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        /// <summary>
        /// Fills the receive count, transmit count and event status in one driver call. Read uses
        /// the same call to size its buffer.
        /// </summary>
        public FT_STATUS GetStatus(ref UInt32 lpdwAmountInRxQueue, ref UInt32 lpdwAmountInTxQueue, ref UInt32 lpdwEventStatus ) {
            if (porthandle > 0) {
                FT_STATUS ftstat = FT_GetStatus(porthandle, ref lpdwAmountInRxQueue, ref lpdwAmountInTxQueue, ref lpdwEventStatus);
                return ftstat;
            } else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        /// <summary>
        /// Only the device type is kept, in devicetype; the serial and description buffers are
        /// filled but never read. The locals live on the stack, so their addresses can be taken
        /// without a fixed block.
        /// </summary>
        unsafe private FT_STATUS GetDeviceInfo() {
            FT_DEVICE FTDeviceType = new FT_DEVICE();
            UInt32 dwID = new UInt32();
            Byte[] ucSerialNumber = new Byte[16];
            Byte[] ucDescription = new Byte[64];
            void* pvoid = null;
            FT_DEVICE* pFTDeviceType = &FTDeviceType;
            UInt32* pID = &dwID;
            if (porthandle > 0) {
                FT_STATUS ftstat = FT_GetDeviceInfo(porthandle, pFTDeviceType, pID, ucSerialNumber, ucDescription, pvoid);
                devicetype = FTDeviceType;
                return ftstat;
            } 
            else return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
        /// <summary>
        /// Asks the driver for the number of attached devices. The count starts at 0 and the driver
        /// status is not returned, so the caller sees only the count.
        /// </summary>
        unsafe public static UInt32 GetNoOfDevices() {
            UInt32 ui32devs = 0;
            FT_ListDevices(&ui32devs, (void*)null, FT_LIST_NUMBER_ONLY);
            return ui32devs;
        }
        /// <summary>
        /// Returns through SerialNoList only serials that begin with "HY". The array is grown to
        /// the total device count, matches are packed to the front, and the array is then trimmed
        /// to nd. For example, "HY01", "AB02", "HY03" give ["HY01", "HY03"]. The returned status is
        /// the enumeration's.
        /// </summary>
        public static FT_STATUS ListDeviceSerials(ref string[] SerialNoList){
        safeNodeList[] allDevs = new safeNodeList[1];
            int ii;
            int nd = 0;
            FT_STATUS ftstat = GetAllDeviceInfo(ref allDevs);
            Array.Resize<string>(ref SerialNoList, allDevs.Length);
            for (ii = 0; ii < allDevs.Length; ii++) {
                if (allDevs[ii].SerialNumber.StartsWith("HY")) {
                    SerialNoList[nd] = allDevs[ii].SerialNumber;
                    nd++;
                } 
            }
            Array.Resize<string>(ref SerialNoList, nd);
            return ftstat;
        }
        /// <summary>
        /// Converts each native list record into a safeNodeList. whole_system is resized to the
        /// device count, and each fixed buffer is copied up to its first zero byte and decoded as
        /// ASCII. With no devices, only the resize happens and the creation status is returned.
        /// </summary>
        unsafe public static FT_STATUS GetAllDeviceInfo(ref safeNodeList[] whole_system) {
            unsafe {
                UInt32 numDevs;
                FT_STATUS ftstat = FT_STATUS.FT_OTHER_ERROR;
                Int32 kk, ii;
                byte[] Description = new byte[64];
                byte[] SerialNumber = new byte[16];
                ftstat = FT_CreateDeviceInfoList(&numDevs);
                Array.Resize<safeNodeList>(ref whole_system, Convert.ToInt32(numDevs));
                if (ftstat == FT_STATUS.FT_OK && numDevs > 0) {
                    string strD, strSN;
                    // The native array is pinned so the driver can write into it. The loop below
                    // runs over numDevs as written back by FT_GetDeviceInfoList.
                    FT_DEVICE_LIST_INFO_NODE[] pDest = new FT_DEVICE_LIST_INFO_NODE[numDevs];
                    fixed (FT_DEVICE_LIST_INFO_NODE* pdsp = pDest) {
                        ftstat = FT_GetDeviceInfoList(pdsp, &numDevs);
                    }
                    for (ii = 0; ii < numDevs; ii++) {
                        // Copies the description byte by byte. At the first zero byte, at index
                        // kk, the buffer is cut to kk bytes and kk jumps to 64 to end the loop.
                        // For example, "USB" followed by 0 at index 3 leaves 3 bytes. With no zero
                        // in all 64 bytes, the whole buffer is decoded.
                        fixed (byte* dsp = pDest[ii].Description) {
                            for (kk = 0; kk < 64; kk++) {
                                Description[kk] = dsp[kk];
                                if (dsp[kk] == 0) {
                                    Array.Resize<byte>(ref Description, Convert.ToInt32(kk));
                                    kk = 64;
                                }
                            }
                        }
                        strD = System.Text.Encoding.ASCII.GetString(Description);
                        // Same scan for the 16-byte serial: "HY12" followed by 0 at index 4 gives
                        // a 4-byte array and the string "HY12".
                        fixed (byte* snp = pDest[ii].SerialNumber) {
                            for (kk = 0; kk < 16; kk++) {
                                SerialNumber[kk] = snp[kk];
                                if (snp[kk] == 0) {
                                    Array.Resize<byte>(ref SerialNumber, Convert.ToInt32(kk));
                                    kk = 16;
                                }
                            }
                        }
                        strSN = System.Text.Encoding.ASCII.GetString(SerialNumber);
                        safeNodeList sNode = new safeNodeList();
                        sNode.Description = strD;
                        sNode.Flags = pDest[ii].Flags;
                        sNode.ID = pDest[ii].ID;
                        sNode.LocId = pDest[ii].LocId;
                        sNode.SerialNumber = strSN;
                        sNode.Type = pDest[ii].Type;
                        whole_system[ii] = sNode;
                        // Both buffers are reused for every device. Growing them back to 64 and 16
                        // bytes keeps the next device's copy from indexing past a shortened array.
                        Array.Resize<byte>(ref Description, 64);
                        Array.Resize<byte>(ref SerialNumber, 16);
                    }
                    return ftstat;
                } else return ftstat;
            }

        }
        /// <summary>
        /// Runs a fresh enumeration, and the first exact, case-sensitive serial match copies its
        /// identity into the fields and returns the enumeration status. With no match, the fields
        /// are left unchanged and FT_DEVICE_NOT_FOUND is returned.
        /// </summary>
        private FT_STATUS AssignDevice(string serial) {
            safeNodeList[] allDevs = new safeNodeList[1];
            FT_STATUS ftstat = GetAllDeviceInfo(ref allDevs);
            int ii;
            for (ii = 0; ii < allDevs.Length; ii++) {
                if (serial == allDevs[ii].SerialNumber) {
                    description = allDevs[ii].Description;
                    id = allDevs[ii].ID;
                    locid = allDevs[ii].LocId;
                    serialnumber = allDevs[ii].SerialNumber;
                    type = allDevs[ii].Type;
                    return ftstat;
                }
            }
            return FT_STATUS.FT_DEVICE_NOT_FOUND;
        }
        /// <summary>
        /// Opens the device whose serial equals Serial. If a handle already exists it returns
        /// FT_DEVICE_ALREADY_OPEN, and an empty Serial returns FT_OTHER_ERROR. Each later step
        /// overwrites ftstat, so the status returned comes from the last call made.
        /// </summary>
        unsafe public FT_STATUS Open(string Serial) {
            FT_STATUS ftstat = FT_STATUS.FT_OTHER_ERROR;
            UInt32 port = 0;
            if (porthandle == 0) {
                if ( Serial != "" ) {
                    ftstat = AssignDevice(Serial);
                    ftstat = GetDeviceInfo();
                    // The open uses the SerialNumber field filled by AssignDevice, not the Serial
                    // argument. On a fresh instance where nothing matched, the field is still null
                    // and no open is tried.
                    if (SerialNumber != null) {
                        ASCIIEncoding ae = new ASCIIEncoding();
                        byte[] bytes = ae.GetBytes(SerialNumber);
                        // The ASCII bytes stay pinned only for the FT_OpenEx call. porthandle
                        // takes the driver's handle value right away, before the status is
                        // checked.
                        fixed (Byte* pbSN = bytes) {
                            ftstat = FT_OpenEx(pbSN, FT_OPEN_BY_SERIAL_NUMBER, ref port);
                            porthandle = port;
                        }
                        // porthandle is already nonzero here, which the setters need in order to
                        // call the driver. They replay the cached settings without their statuses
                        // being checked, and the purge clears both buffers so the first Read sees
                        // only data arriving after the open.
                        if (ftstat == FT_STATUS.FT_OK) {
                            this.SetBaudRate(baudrate);
                            this.SetDataCharacteristics(wordlength, stopbits, parity);
                            this.SetTimeOuts(readtimeout, writetimeout);
                            FT_Purge(port, FT_PURGE_RX | FT_PURGE_TX);
                            porthandle = port;
                            deviceopen = true;
                            return ftstat;
                        } else return ftstat;
                    } else return ftstat;
                } else return ftstat;
            } else return FT_STATUS.FT_DEVICE_ALREADY_OPEN;
        }
        public FT_STATUS Open(int Position) {
            FT_STATUS ftstat = FT_STATUS.FT_OTHER_ERROR;
            UInt32 port = 0;
            if (porthandle == 0) {
                ftstat = FT_Open((UInt32)Position, ref port);
                // Handle is stored before the status check, just as in Open(string), so the setter
                // calls below pass their handle test.
                porthandle = port;
                if (ftstat == FT_STATUS.FT_OK) {
                    this.SetBaudRate(baudrate);
                    this.SetDataCharacteristics(wordlength, stopbits, parity);
                    this.SetTimeOuts(readtimeout, writetimeout);
                    FT_Purge(port, FT_PURGE_RX | FT_PURGE_TX);
                    porthandle = port;
                    deviceopen = true;
                    return ftstat;
                }
                else return ftstat;
            }
            else return FT_STATUS.FT_DEVICE_ALREADY_OPEN;
        }
        /// <summary>
        /// Zeroes the handle whatever FT_Close returns, which lets a later Open proceed. With no
        /// handle it returns FT_OTHER_ERROR without calling the driver.
        /// </summary>
        public FT_STATUS Close() {
            FT_STATUS ftstat = FT_STATUS.FT_OTHER_ERROR;
            if (this.PortHandle != 0) {
                ftstat = FT_Close(this.PortHandle);
                porthandle = 0;
            }
            return ftstat;
        }
        /// <summary>
        /// Reads exactly what is queued at this moment and does not wait for more. With no handle
        /// it returns FT_OTHER_ERROR and data stays null.
        /// </summary>
        unsafe public FT_STATUS Read(out string data) {
            UInt32 ReadCount = 0;
            FT_STATUS ftstat = FT_STATUS.FT_OTHER_ERROR;
            UInt32 dwRxByteCnt = 0;
            UInt32 dwTxByteCnt = 0;
            UInt32 dwEventStatus = 0;
            data = null;

            ReadCount = 0;
            if (this.PortHandle == 0) { return ftstat; }

            ftstat = FT_GetStatus(this.PortHandle, ref dwRxByteCnt, ref dwTxByteCnt, ref dwEventStatus);

            // The buffer is sized to the queued count. With nothing queued it has length 0, fixed
            // yields a null pointer, zero bytes are requested, and data ends up as an empty
            // string.
            Byte[] bytes = new Byte[dwRxByteCnt];
            fixed (Byte* pbBuff = bytes)
            {
                // Reapplies the cached timeouts before each read; the status of this call is
                // discarded.
                FT_SetTimeouts(this.PortHandle, this.ReadTimeOut, this.WriteTimeOut);
                ftstat = FT_Read(this.PortHandle, pbBuff, dwRxByteCnt, ref ReadCount);
            }
            // data is set only when every requested byte arrived. If 10 bytes were queued but 7
            // returned, data stays null even if the status is FT_OK. ASCII decoding turns bytes
            // above 0x7F into '?'.
            if (ReadCount == dwRxByteCnt) { data = ASCIIEncoding.ASCII.GetString(bytes); }
            return ftstat;
        }
        /// <summary>
        /// Returns FT_OTHER_ERROR without sending anything when no handle exists.
        /// </summary>
        unsafe public FT_STATUS Write(string data) {
            FT_STATUS ftstat = FT_STATUS.FT_OTHER_ERROR;
            UInt32 dwBytesWritten = 0;
            if (this.PortHandle == 0) { return ftstat; }

            // ISO-8859-1 gives one byte per character, and characters above U+00FF become '?', so
            // data.Length is also the byte count passed to the driver.
            fixed (Byte* pbBuff = Encoding.GetEncoding("iso-8859-1").GetBytes(data)) {
                FT_SetTimeouts(this.PortHandle, this.ReadTimeOut, this.WriteTimeOut);
                ftstat = FT_Write(this.PortHandle, pbBuff, (UInt32)data.Length, ref dwBytesWritten);
                // A partial write replaces the driver status. For example, 12 characters with 8
                // written returns FT_FAILED_TO_WRITE_DEVICE.
                if (data.Length != dwBytesWritten) { ftstat = FT_STATUS.FT_FAILED_TO_WRITE_DEVICE; }
            }
            return ftstat;
        }

        /// <summary>
        /// Maps each status to a fixed message. Values outside the enum fall to the default text.
        /// </summary>
        public string ErrorString(FT_STATUS ftStatus) {
            string errorString;
            switch (ftStatus) {
                case FT_STATUS.FT_OK:
                    errorString = "success";
                    break;

                case FT_STATUS.FT_INVALID_HANDLE:
                    errorString = "Invalid device handle";
                    break;

                case FT_STATUS.FT_DEVICE_NOT_FOUND:
                    errorString = "No device found";
                    break;

                case FT_STATUS.FT_DEVICE_NOT_OPENED:
                    errorString = "Device is not not opened";
                    break;

                case FT_STATUS.FT_IO_ERROR:
                    errorString = "IO Error";
                    break;

                case FT_STATUS.FT_INSUFFICIENT_RESOURCES:
                    errorString = "Insufficient resources";
                    break;

                case FT_STATUS.FT_INVALID_PARAMETER:
                    errorString = "Invalid device parameter";
                    break;

                case FT_STATUS.FT_INVALID_BAUD_RATE:
                    errorString = "Invalid baud rate";
                    break;

                case FT_STATUS.FT_DEVICE_NOT_OPENED_FOR_ERASE:
                    errorString = "Device not opened for erase";
                    break;

                case FT_STATUS.FT_DEVICE_NOT_OPENED_FOR_WRITE:
                    errorString = "Device not opened for write";
                    break;

                case FT_STATUS.FT_FAILED_TO_WRITE_DEVICE:
                    errorString = "Failed to write to device";
                    break;

                case FT_STATUS.FT_EEPROM_READ_FAILED:
                    errorString = "Failed to read from EEPROM";
                    break;

                case FT_STATUS.FT_EEPROM_WRITE_FAILED:
                    errorString = "Failed to write to EEPROM";
                    break;

                case FT_STATUS.FT_EEPROM_ERASE_FAILED:
                    errorString = "Failed to erase EEPROM";
                    break;

                case FT_STATUS.FT_EEPROM_NOT_PRESENT:
                    errorString = "No EEPROM present";
                    break;

                case FT_STATUS.FT_EEPROM_NOT_PROGRAMMED:
                    errorString = "EEPROM not programmed";
                    break;

                case FT_STATUS.FT_INVALID_ARGS:
                    errorString = "Invalid arguments";
                    break;

                case FT_STATUS.FT_OTHER_ERROR:
                    errorString = "Other error";
                    break;

                case FT_STATUS.FT_NO_DEVICE_NUMBER_DEFINED:
                    errorString = "No device number defined";
                    break;

                case FT_STATUS.FT_DEVICE_ALREADY_OPEN:
                    errorString = "Device already open";
                    break;

                default:
                    errorString = "Unrecognised error status";
                    break;
            }
            return errorString;
        }

        /// <summary>
        /// Maps the three known type codes to short names. Any other value gives "Unknown Device".
        /// </summary>
        public string DeviceString(FT_DEVICE ftDevice) {
            string device;
            switch (ftDevice) {
                case FT_DEVICE.FT_DEVICE_232BM:
                    device = "232BM";
                    break;

                case FT_DEVICE.FT_DEVICE_232AM:
                    device = "232AM";
                    break;

                case FT_DEVICE.FT_DEVICE_100AX:
                    device = "100AX";
                    break;

                default:
                    device = "Unknown Device";
                    break;
            }
            return device;
        }

        /// <summary>
        /// Mirrors the driver's list record field for field, with serial and description as inline
        /// fixed buffers so that an array of these can be pinned and filled directly. Field order
        /// and sizes must not change, and the private handle field fills the record's last slot.
        /// </summary>
        private unsafe struct FT_DEVICE_LIST_INFO_NODE {
            public UInt32 Flags;
            public UInt32 Type;
            public UInt32 ID;
            public UInt32 LocId;
            public fixed byte SerialNumber[16];
            public fixed byte Description[64];
            private UInt32 ftHandle;
        }

        /// <summary>
        /// Managed copy handed to callers, with the byte buffers turned into strings. Entries never
        /// filled by GetAllDeviceInfo have null strings.
        /// </summary>
        public struct safeNodeList {
            public UInt32 Flags;
            public UInt32 Type;
            public UInt32 ID;
            public UInt32 LocId;
            public String SerialNumber;
            public String Description;
        }
    }
}
