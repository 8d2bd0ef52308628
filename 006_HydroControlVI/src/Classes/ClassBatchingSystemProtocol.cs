/*
 * The text protocol of the batching controller on the RS232 port. Each message ends with a
 * carriage return; the port may hand over several at once, or part of one, so the text after the
 * last carriage return is kept for the next read. The one message acted on is the
 * cement-in signal: "CI1" sets ClassWaterControl.RS232CementIn, which ends the wait for cement
 * as the CementIn input does, and "CI0" clears it; each is acknowledged by echoing it back.
 * Anything else is answered "?10", the error reply the port also sends when processing fails.
 * Every received message and every reply is logged in Comms, which the RS232 page shows.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Hydro_Control_VI.Classes
{
    public class ClassBatchingSystemProtocol
    {
        private const string CementInOn = "CI1";
        private const string CementInOff = "CI0";
        private const string ErrorReply = "?10";

        /// <summary>
        /// The log of received ("Rx") and sent ("Tx") messages, oldest first.
        /// </summary>
        public List<string> Comms = new List<string>();

        private string Pending = "";

        /// <summary>
        /// Acts on the complete messages received so far and returns the reply to send, or "" when
        /// there is none.
        /// </summary>
        public string ProcessMessage(string Received)
        {
            StringBuilder reply = new StringBuilder();

            string text = Pending + Received;
            int end = text.LastIndexOf('\r');
            Pending = text.Substring(end + 1);

            foreach (string part in text.Substring(0, end + 1).Split('\r', '\n'))
            {
                string message = part.Trim();
                if (message.Length == 0)
                {
                    continue;
                }

                Log("Rx: " + message);

                string answer;
                switch (message.ToUpperInvariant())
                {
                    case CementInOn:
                        ClassWaterControl.RS232CementIn = true;
                        answer = CementInOn;
                        break;
                    case CementInOff:
                        ClassWaterControl.RS232CementIn = false;
                        answer = CementInOff;
                        break;
                    default:
                        answer = ErrorReply;
                        break;
                }

                Log("Tx: " + answer);
                reply.Append(answer).Append('\r');
            }

            return reply.ToString();
        }

        private void Log(string Line)
        {
            lock (Comms)
            {
                Comms.Add(Line);
            }
        }
    }
}
