// The one byte encoding of a message file. The .mdc file, the device transfers and the Message
// Code window all use it:
//   message file = number of messages (2 bytes, little-endian), then each message's bytes in order
//   message      = length of its text in bytes (2 bytes, little-endian), then the text in UTF-8
// An empty array, as an erased device returns, is a file with no messages.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace Scroll_Msg_Editor.Message_Structures
{
    public class MessageFile : INotifyPropertyChanged
    {
        public ObservableCollection<Message> Messages { get; } = new ObservableCollection<Message>();
        private String _FileName = "";
        public String FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                if (_FileName != value)
                {
                    _FileName = value;
                    OnPropertyChanged("FileName");
                }
            }
        }
        private bool _UnSaved = false;
        public bool UnSaved
        {
            get
            {
                return _UnSaved;
            }
            set
            {
                if (_UnSaved != value)
                {
                    _UnSaved = value;
                    OnPropertyChanged("UnSaved");
                }
            }
        }
        private Message _SelectedMessage = null;
        public Message SelectedMessage
        {
            get
            {
                return _SelectedMessage;
            }
            set
            {
                if (_SelectedMessage != value)
                {
                    _SelectedMessage = value;
                    OnPropertyChanged("SelectedMessage");
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        public MessageFile()
        {
            Messages.CollectionChanged += MessagesChanged;
        }

        private void MessagesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Adding or removing a message, and any later edit of a message in the file, leaves
            // the file unsaved.
            if (e.NewItems != null)
            {
                foreach (Message message in e.NewItems)
                {
                    message.PropertyChanged += MessageChanged;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Message message in e.OldItems)
                {
                    message.PropertyChanged -= MessageChanged;
                }
            }
            UnSaved = true;
        }

        private void MessageChanged(object sender, PropertyChangedEventArgs e)
        {
            UnSaved = true;
        }

        public byte[] ToBytes()
        {
            MemoryStream stream = new MemoryStream();
            // BinaryWriter writes little-endian.
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write((ushort)Messages.Count);
            foreach (Message message in Messages)
            {
                writer.Write(message.ToBytes());
            }
            return stream.ToArray();
        }

        public static MessageFile FromBytes(byte[] data)
        {
            MessageFile file = new MessageFile();
            BinaryReader reader = new BinaryReader(new MemoryStream(data));
            int count = (data.Length == 0) ? 0 : reader.ReadUInt16();
            for (int i = 0; i < count; i++)
            {
                int length = reader.ReadUInt16();
                file.Messages.Add(new Message() { Text = Encoding.UTF8.GetString(reader.ReadBytes(length)) });
            }
            file.UnSaved = false;
            return file;
        }

        private void OnPropertyChanged(String Property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(Property));
        }
    }
}
