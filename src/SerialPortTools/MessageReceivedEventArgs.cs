using System;
using Scroll_Msg_Editor.Message_Structures;

namespace SerialPortTools
{
    /// <summary>
    /// A message file read from a device.
    /// </summary>
    public class MessageReceivedEventArgs : EventArgs
    {
        public MessageReceivedEventArgs(MessageFile file) { this.File = file; }
        public MessageFile File { get; }
    }
}
