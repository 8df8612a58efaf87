using System;

namespace Scroll_Msg_Editor.Message_Code
{
    /// <summary>
    /// The encoded bytes of a message as hex text, for the Message Code window.
    /// </summary>
    internal class MessageCodeViewModel
    {
        public String Code { get; }

        public MessageCodeViewModel(byte[] bytes)
        {
            // "05 00 48 65 6C 6C 6F" for the message "Hello".
            Code = BitConverter.ToString(bytes).Replace('-', ' ');
        }
    }
}
