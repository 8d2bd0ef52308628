/*
 * Carries a text message to the handlers of an event.
 */
using System;

namespace HC06Support
{
    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }
}
