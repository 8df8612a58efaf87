using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Scroll_Msg_Editor.GALLATRO_Devices;
using Scroll_Msg_Editor.Main_View;
using Scroll_Msg_Editor.Message_Structures;

namespace SerialPortTools
{
    /// <summary>
    /// A device on a serial port. Each operation runs off the calling thread, one at a time on the
    /// shared port, reports through ProgressChanged (percent, or 255 while the device is busy; the
    /// text is parsed by StateInfo) and ends in an error line rather than an exception. The Task
    /// that it returns tells whether it succeeded.
    /// </summary>
    public class GALLATRODevice : INotifyPropertyChanged
    {
        // A data packet carries a 4-byte offset and at most this many bytes of the file.
        private const int ChunkSize = 256;
        // How long an answer may take, in ms; each busy packet starts the wait again.
        private const int AnswerTimeout = 2000;
        private readonly GALLATROSerialPort Port;
        private int Percent;
        public PortInfo PortInfo { get; }
        private Application _Application = null;
        public Application Application
        {
            get
            {
                return _Application;
            }
            private set
            {
                _Application = value;
                OnPropertyChanged("Application");
            }
        }
        public bool InfoSet { get; private set; }
        public event ProgressChangedEventHandler ProgressChanged;
        public event EventHandler<MessageReceivedEventArgs> MessageFileRead;
        public event PropertyChangedEventHandler PropertyChanged;

        public GALLATRODevice(PortInfo portInfo, GALLATROSerialPort port)
        {
            PortInfo = portInfo;
            Port = port;
        }

        /// <summary>
        /// Reads the product code from the sysinfo record of the device's application. A device
        /// that does not answer gets the code NONE, which enables no action.
        /// </summary>
        public Task<bool> GetInfo()
        {
            return Run("Read device info", () =>
            {
                byte[] Record = Request(PacketType.pktDeviceInfoReq, new byte[0], PacketType.pktDeviceInfoRet);
                var Found = sysinfo.LocateMagicNums(Record, eHex.SysInfoMarker);
                if (Found.Count == 0)
                {
                    throw new DeviceException("the device info holds no sysinfo record");
                }
                byte Version, Cust, Prod;
                sysinfo.get_id_from_sysinfo(Record, (int)Found[0], out Version, out Cust, out Prod);
                InfoSet = true;
                Application = new Application() { ProductCode = (ushort)((Cust << 8) | Prod) };
                sysinfo.product_info Product = new sysinfo().get_prod(Cust, Prod);
                Report(100, StateInfo.StateTypeEnum.Info, "Device: " + ((Product != null) ? Product.Description : Application.ProductCode.Value.ToString("X4")));
            }, () => Application = new Application() { ProductCode = (ushort)sysinfo.ProductCode2.NONE });
        }

        public void UpdateAll()
        {
            OnPropertyChanged("Application");
        }

        public Task<bool> ReadMessageFile()
        {
            return Run("Read messages", () =>
            {
                byte[] Data = ReadData(PacketType.pktMessageFileReq, new byte[0], PacketType.pktMessageFileHdr, 0, PacketType.pktMessageFileData);
                Expect(PacketType.pktMessageFileCmplt);
                MessageFileRead?.Invoke(this, new MessageReceivedEventArgs(MessageFile.FromBytes(Data)));
            });
        }

        public Task<bool> ReadFile2(uint address)
        {
            return Run("Read messages at 0x" + address.ToString("X"), () =>
            {
                byte[] Data = ReadData(PacketType.pktFileReq2, U32(address), PacketType.pktFileHdr2, 4, PacketType.pktFileData2);
                MessageFileRead?.Invoke(this, new MessageReceivedEventArgs(MessageFile.FromBytes(Data)));
            });
        }

        public Task<bool> EraseMessageFile()
        {
            return Run("Erase messages", () => Request(PacketType.pktMessageFileEraseReq, new byte[0], PacketType.pktMessageFileEraseDone));
        }

        public Task<bool> EraseFile2(uint address)
        {
            return Run("Erase messages at 0x" + address.ToString("X"), () => Request(PacketType.pktFileEraseReq, U32(address), PacketType.pktFileEraseDone));
        }

        /// <summary>
        /// Erases, sends the header, the data and the end, then has the device verify what it
        /// stored: its answer is the sum of the stored bytes.
        /// </summary>
        public Task<bool> WriteMessageFile(MessageFile file)
        {
            // Encoded now, on the caller's thread, so later edits do not reach this write.
            byte[] Data = file.ToBytes();
            return Run("Write messages", () =>
            {
                Request(PacketType.pktMessageFileEraseReq, new byte[0], PacketType.pktMessageFileEraseDone);
                WriteData(PacketType.pktMessageFileHdr, U32((uint)Data.Length), PacketType.pktMessageFileData, Data);
                Request(PacketType.pktMessageFileCmplt, new byte[0], PacketType.Ack);
                uint Sum = 0;
                foreach (byte b in Data)
                {
                    Sum += b;
                }
                if (ToU32(Request(PacketType.pktMessageFileVerifyReq, new byte[0], PacketType.pktMessageFileVerifyDone), 0) != Sum)
                {
                    throw new DeviceException("the device did not verify the messages");
                }
            });
        }

        public Task<bool> WriteFile2(MessageFile file, uint address)
        {
            byte[] Data = file.ToBytes();
            return Run("Write messages at 0x" + address.ToString("X"), () =>
            {
                Request(PacketType.pktFileEraseReq, U32(address), PacketType.pktFileEraseDone);
                byte[] Header = new byte[8];
                U32(address).CopyTo(Header, 0);
                U32((uint)Data.Length).CopyTo(Header, 4);
                WriteData(PacketType.pktFileHdr2, Header, PacketType.pktFileData2, Data);
            });
        }

        public Task<bool> WriteMessage(Message message)
        {
            byte[] Data = message.ToBytes();
            return Run("Write message", () => WriteData(PacketType.pktMessageHdr, U32((uint)Data.Length), PacketType.pktMessageData, Data));
        }

        /// <summary>
        /// The device's settings block, or null when the read fails.
        /// </summary>
        public Task<byte[]> ReadSettings()
        {
            byte[] Block = null;
            return Run("Read settings", () => Block = Request(PacketType.pktSettingsReq, new byte[0], PacketType.pktSettings)).ContinueWith(t => Block);
        }

        internal Task<bool> WriteSettings(ISettings settings)
        {
            byte[] Block = settings.ToArray();
            return Run("Write settings", () => Request(PacketType.pktSettings, Block, PacketType.Ack));
        }

        private Task<bool> Run(String name, Action operation, Action failed = null)
        {
            return Task.Run(() =>
            {
                lock (Port)
                {
                    try
                    {
                        Percent = 0;
                        Report(0, StateInfo.StateTypeEnum.Info, name + " on " + PortInfo.Name);
                        Port.PortName = PortInfo.Name;
                        Port.Discard();
                        Port.Open();
                        operation();
                        Report(100, StateInfo.StateTypeEnum.Info, name + ": done");
                        return true;
                    }
                    catch (Exception ex)
                    {
                        failed?.Invoke();
                        Report(0, StateInfo.StateTypeEnum.Error, name + " failed: " + ex.Message);
                        return false;
                    }
                    finally
                    {
                        if (Port.IsOpen)
                        {
                            Port.Close();
                        }
                    }
                }
            });
        }

        private byte[] Request(PacketType type, byte[] payload, PacketType answer)
        {
            Report(Percent, StateInfo.StateTypeEnum.Comms, "TX " + type);
            Port.Send(type, payload);
            return Expect(answer);
        }

        /// <summary>
        /// Waits for a packet of the type given, through the device's busy packets.
        /// </summary>
        private byte[] Expect(PacketType answer)
        {
            while (true)
            {
                Packet Next = Port.Receive(AnswerTimeout);
                if (Next == null)
                {
                    throw new DeviceException("no answer from the device");
                }
                bool Busy = (Next.Type == PacketType.pktMessageFileEraseBsy) || (Next.Type == PacketType.pktMessageFileVerifyBsy) || (Next.Type == PacketType.pktFileEraseBsy);
                Report(Busy ? 255 : Percent, StateInfo.StateTypeEnum.Comms, "RX " + Next.Type);
                if (Next.Type == answer)
                {
                    return Next.Payload;
                }
                if (Next.Type == PacketType.pktNACK)
                {
                    throw new DeviceException("the device answered NACK to " + answer);
                }
                if (!Busy)
                {
                    throw new DeviceException("unexpected " + Next.Type + " for " + answer);
                }
            }
        }

        /// <summary>
        /// Sends the request, then gathers the data packets that follow the header, whose length
        /// field is at lengthAt.
        /// </summary>
        private byte[] ReadData(PacketType request, byte[] payload, PacketType header, int lengthAt, PacketType data)
        {
            byte[] Result = new byte[ToU32(Request(request, payload, header), lengthAt)];
            int Received = 0;
            while (Received < Result.Length)
            {
                byte[] Chunk = Expect(data);
                Array.Copy(Chunk, 4, Result, ToU32(Chunk, 0), Chunk.Length - 4);
                Received += Chunk.Length - 4;
                Percent = Received * 100 / Result.Length;
            }
            return Result;
        }

        private void WriteData(PacketType header, byte[] headerPayload, PacketType data, byte[] bytes)
        {
            Request(header, headerPayload, PacketType.Ack);
            for (int Offset = 0; Offset < bytes.Length; Offset += ChunkSize)
            {
                int Count = Math.Min(ChunkSize, bytes.Length - Offset);
                byte[] Chunk = new byte[4 + Count];
                U32((uint)Offset).CopyTo(Chunk, 0);
                Array.Copy(bytes, Offset, Chunk, 4, Count);
                Request(data, Chunk, PacketType.Ack);
                Percent = (Offset + Count) * 100 / bytes.Length;
            }
        }

        private static byte[] U32(uint value)
        {
            return new byte[] { (byte)value, (byte)(value >> 8), (byte)(value >> 16), (byte)(value >> 24) };
        }

        private static uint ToU32(byte[] bytes, int at)
        {
            return (uint)(bytes[at] | (bytes[at + 1] << 8) | (bytes[at + 2] << 16) | (bytes[at + 3] << 24));
        }

        private void Report(int percent, StateInfo.StateTypeEnum type, String text)
        {
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(percent, type + ":" + text));
        }

        private void OnPropertyChanged(String Property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(Property));
        }
    }

    /// <summary>
    /// A device operation that cannot go on; its message ends the operation's log.
    /// </summary>
    internal class DeviceException : Exception
    {
        public DeviceException(String message) : base(message) { }
    }
}
