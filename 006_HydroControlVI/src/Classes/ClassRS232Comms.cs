/*
 * Handles a serial link: OpenSerial opens the SerialPort assigned through RS232Port, and
 * SerialPortDataReceived, once attached to that port's DataReceived event, reads incoming text.
 * The text is passed to BatchingCommsProcessor, and any non-empty reply is written back on the
 * same port. If processing or the reply write throws, a fixed error code is sent instead. Open
 * failures are shown in a localized message box and logged.
 */
using System;
using System.Text;
using System.IO.Ports;
using Hydro_Control_VI.Forms.Common_Controls;
using System.Resources;
using System.Reflection;

namespace Hydro_Control_VI.Classes
{
    public class ClassRS232Comms
    {
        public enum ChannelType { Serial, Ethernet }
        public enum HandshakeConfiguration { RTSCTS, XONXOFF, None }
        public enum ParityType { Odd, Even, None }

        ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Public, so callers can reach the same protocol processor that handles every received
        /// message.
        /// </summary>
        public ClassBatchingSystemProtocol BatchingCommsProcessor = new ClassBatchingSystemProtocol();
        private ChannelType channel;
        private int databits;
        private HandshakeConfiguration handshake;
        private bool channelopen;
        private string channeladdress;
        private bool enabled;
        private bool messagereceived;
        SerialPort rs232port;

        public ChannelType Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        public int DataBits
        {
            get { return databits; }
            set { databits = value; }
        }

        public HandshakeConfiguration Handshake
        {
            get { return handshake; }
            set { handshake = value; }
        }

        public bool ChannelOpen
        {
            get { return channelopen; }
            set { channelopen = value; }
        }

        public string ChannelAddress
        {
            get { return channeladdress; }
            set { channeladdress = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public bool MessageReceived
        {
            get { return messagereceived; }
            set { messagereceived = value; }
        }

        public SerialPort RS232Port
        {
            get { return rs232port; }
            set { rs232port = value; }
        }

        public void OpenSerial()
        {
            try
            {
                // Runs only when the port is closed, so repeated calls leave an open port and the
                // recorded settings untouched; an unassigned port throws here and ends in the
                // catch below.
                if (!rs232port.IsOpen)
                {
                    channel = ChannelType.Serial;
                    // These fields record values; of them only the port name is applied to the
                    // SerialPort.
                    databits = 8;
                    handshake = HandshakeConfiguration.None;
                    channeladdress = "COM1";
                    rs232port.PortName = channeladdress;
                    rs232port.Open();
                    channelopen = true;
                    // Clearing both buffers right after opening keeps bytes left over from before
                    // the open from being processed as a message.
                    rs232port.DiscardInBuffer();
                    rs232port.DiscardOutBuffer();
                    // Mono opens the port but never raises DataReceived, so there a reader
                    // thread hands arriving text to the same handler.
                    if (Type.GetType("Mono.Runtime") != null)
                    {
                        new System.Threading.Thread(PollReceived) { IsBackground = true }.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());
                // The title text is looked up in the culture held by ClassGlobal.Culture, and the
                // exception message becomes the body.
                FrmCustomMessageBox frmCustomMessageBox = new FrmCustomMessageBox(rm.GetString("SerialPortErrorText", ClassGlobal.Culture), ex.Message, FrmCustomMessageBox.ButtonType.OK);
                frmCustomMessageBox.Show();
                ClassShutdown.WriteStackTraceErrorToTextFile(ex);
            }
        }

        public void SerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The short pause gives more of a message time to arrive before the buffer is read.
            System.Threading.Thread.Sleep(10);
            try
            {
                ReceiveSerialData();
            }
            catch (Exception ex)
            {
                // The port was closed or lost before it could be read; nothing else on the event
                // thread would catch this.
                ClassShutdown.WriteStackTraceErrorToTextFile(ex);
            }
        }
        private void PollReceived()
        {
            try
            {
                while (rs232port.IsOpen)
                {
                    if (rs232port.BytesToRead > 0)
                        SerialPortDataReceived(rs232port, null);
                    else
                        System.Threading.Thread.Sleep(20);
                }
            }
            catch (Exception ex)
            {
                // The port was closed or lost while being read.
                ClassShutdown.WriteStackTraceErrorToTextFile(ex);
            }
        }

        private void ReceiveSerialData()
        {
            // ReadExisting returns only what is already buffered, which may be part of a message
            // or several messages.
            string RS232String = rs232port.ReadExisting();
            ClassSystemParameters CSysP = new ClassSystemParameters();
            string TestDefault = String.Empty;

            try
            {
                TestDefault = BatchingCommsProcessor.ProcessMessage(RS232String);

                if (!string.IsNullOrEmpty(TestDefault))
                {
                    RS232Port.Write(TestDefault);
                }
            }
            catch
            {
                // Sent when ProcessMessage or the reply write throws; a port that is gone takes
                // neither write, and the second failure is dropped.
                try
                {
                    RS232PortWrite("?10\r");
                }
                catch
                {
                }
            }
        }

        private void RS232PortWrite(string StringToWrite)
        {
            rs232port.Write(StringToWrite);
        }
    }
}
