/*
 * Event arguments that carry a byte array; only this assembly can replace it after construction.
 */
using System;
using System.IO.Ports;
using System.Collections.Concurrent;
using System.Management;
namespace SerialPortTools
{
    public class SerialDataEventArgs : EventArgs
    {
        /// <summary>
        /// Stores the caller's array reference, so later changes to that array show through Data.
        /// </summary>
        public SerialDataEventArgs(byte[] data) { this.Data = data; }
        public byte[] Data { get; internal set; }
    }
}
