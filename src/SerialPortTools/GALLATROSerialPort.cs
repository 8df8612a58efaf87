// A packet on the wire:
//   0x02 | type (1 byte, PacketType) | payload length (2 bytes, little-endian) | payload | check
// The check byte is the XOR of every byte from the type to the end of the payload. Numbers inside
// payloads (lengths, offsets, addresses) are 4 bytes, little-endian.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Scroll_Msg_Editor.Main_View;

namespace SerialPortTools
{
    /// <summary>
    /// The serial port that the devices share: sends packets, and collects the packets that arrive.
    /// </summary>
    public class GALLATROSerialPort : ImprovedSerialPort
    {
        private const byte StartByte = 0x02;
        private readonly List<byte> Pending = new List<byte>();
        private BlockingCollection<Packet> Received = new BlockingCollection<Packet>();

        public GALLATROSerialPort()
        {
            SerialDataReceived += (sender, e) => Parse(e.Data);
        }

        internal void Send(PacketType type, byte[] payload)
        {
            List<byte> Frame = new List<byte>() { StartByte, (byte)type, (byte)payload.Length, (byte)(payload.Length >> 8) };
            Frame.AddRange(payload);
            Frame.Add(Check(Frame, 1, Frame.Count - 1));
            Write(Frame.ToArray(), 0, Frame.Count);
        }

        /// <summary>
        /// The next packet to arrive, or null when none arrives within the timeout.
        /// </summary>
        internal Packet Receive(int timeout)
        {
            Packet Next;
            return Received.TryTake(out Next, timeout) ? Next : null;
        }

        /// <summary>
        /// Drops what arrived before an operation starts.
        /// </summary>
        internal void Discard()
        {
            lock (Pending)
            {
                Pending.Clear();
                Received = new BlockingCollection<Packet>();
            }
        }

        private void Parse(byte[] data)
        {
            lock (Pending)
            {
                Pending.AddRange(data);
                while (true)
                {
                    int Start = Pending.IndexOf(StartByte);
                    Pending.RemoveRange(0, (Start < 0) ? Pending.Count : Start);
                    if (Pending.Count < 5)
                    {
                        return;
                    }
                    int Length = Pending[2] | (Pending[3] << 8);
                    if (Pending.Count < 5 + Length)
                    {
                        return;
                    }
                    if (Check(Pending, 1, 3 + Length) != Pending[4 + Length])
                    {
                        // Not a packet: look for the next start byte.
                        Pending.RemoveAt(0);
                        continue;
                    }
                    Received.Add(new Packet((PacketType)Pending[1], Pending.GetRange(4, Length).ToArray()));
                    Pending.RemoveRange(0, 5 + Length);
                }
            }
        }

        private static byte Check(List<byte> bytes, int from, int count)
        {
            byte Result = 0;
            for (int i = from; i < from + count; i++)
            {
                Result ^= bytes[i];
            }
            return Result;
        }
    }

    internal class Packet
    {
        public Packet(PacketType type, byte[] payload) { Type = type; Payload = payload; }
        public PacketType Type { get; }
        public byte[] Payload { get; }
    }
}
