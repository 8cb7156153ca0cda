/*
 * Relays text messages to subscribers through two separate events, each raised by a virtual method
 * that passes this instance as sender and a nested args object holding the string. The two events
 * share only the args type, and nothing orders their calls.
 */
using System;


namespace Mellelix.DataObjects
{
    public class ClientCallBack
    {
        public delegate void ProgressUpdateEventHandler(object sender, CallBackMessageEventArgs e);
        public event ProgressUpdateEventHandler ProgressUpdate;

        public virtual void OnProgressUpdate(CallBackMessageEventArgs e)
        {
            // With no handlers attached the event field is null, so raising it does nothing.
            if (ProgressUpdate != null)
                ProgressUpdate(this, e);
        }

        public class CallBackMessageEventArgs : EventArgs
        {
            private string _message;

            public CallBackMessageEventArgs(string message)
            {
                _message = message;
            }

            public string Message
            {
                get { return _message; }
            }
        }

        public delegate void CallBackMessageEventHandler(object sender, CallBackMessageEventArgs e);
        public event CallBackMessageEventHandler CallBackMessageReceived;

        public virtual void OnCallBackMessageReceived(CallBackMessageEventArgs e)
        {
            if (CallBackMessageReceived != null)
                CallBackMessageReceived(this, e);
        }

    }
}
