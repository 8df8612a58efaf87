/*
 * Holds one message's text and raises PropertyChanged when it changes, which MessageFile listens
 * to for its unsaved flag. ToBytes puts the text's length in bytes before the UTF-8 text.
 */
using System;
using System.ComponentModel;
using System.Text;

namespace Scroll_Msg_Editor.Message_Structures
{
    /// <summary>
    /// One scroll message: its text. ToBytes gives the encoding written down in MessageFile.cs.
    /// </summary>
    public class Message : INotifyPropertyChanged
    {
        private String _Text = "";
        public String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                // Assigning the same text raises nothing, so the file is not marked unsaved.
                if (_Text != value)
                {
                    _Text = value;
                    OnPropertyChanged("Text");
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        public byte[] ToBytes()
        {
            byte[] text = Encoding.UTF8.GetBytes(Text ?? "");
            // The length counts UTF-8 bytes, not characters: "Hé" is 3 bytes, giving 03 00 48 C3
            // A9. A null text encodes as 00 00.
            byte[] bytes = new byte[text.Length + 2];
            bytes[0] = (byte)text.Length;
            bytes[1] = (byte)(text.Length >> 8);
            text.CopyTo(bytes, 2);
            return bytes;
        }

        private void OnPropertyChanged(String Property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(Property));
        }
    }
}
