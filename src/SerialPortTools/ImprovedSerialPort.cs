using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace SerialPortTools
{
    /// <summary>
    /// A SerialPort that reads on a thread of its own while open, raising SerialDataReceived for
    /// each block of bytes, and that raises PortsChanged when the machine's list of ports changes.
    /// </summary>
    public class ImprovedSerialPort : SerialPort
    {
        public event EventHandler<SerialDataEventArgs> SerialDataReceived;
        public event EventHandler<PortsChangedArgs> PortsChanged;
        private List<PortInfo> KnownPorts;
        private Timer PortsTimer;
        private Thread ReadThread;
        private volatile bool Reading;

        public ImprovedSerialPort()
        {
            KnownPorts = GetPortInfos();
            // The list of ports is compared once a second.
            PortsTimer = new Timer(CheckPorts, null, 1000, 1000);
        }

        public static List<PortInfo> GetPortInfos()
        {
            return SerialPort.GetPortNames().Distinct().OrderBy(x => x).Select(x => new PortInfo(x)).ToList();
        }

        private void CheckPorts(object state)
        {
            List<PortInfo> Ports = GetPortInfos();
            if (!Ports.SequenceEqual(KnownPorts))
            {
                KnownPorts = Ports;
                PortsChanged?.Invoke(this, new PortsChangedArgs(Ports));
            }
        }

        /// <summary>
        /// Opens the port and starts the read loop.
        /// </summary>
        public new void Open()
        {
            base.Open();
            // A short timeout lets the loop see that the port is being closed.
            ReadTimeout = 50;
            Reading = true;
            ReadThread = new Thread(ReadLoop) { IsBackground = true };
            ReadThread.Start(BaseStream);
        }

        private void ReadLoop(object stream)
        {
            byte[] Buffer = new byte[4096];
            while (Reading)
            {
                try
                {
                    int Count = ((Stream)stream).Read(Buffer, 0, Buffer.Length);
                    if (Count > 0)
                    {
                        SerialDataReceived?.Invoke(this, new SerialDataEventArgs(Buffer.Take(Count).ToArray()));
                    }
                }
                catch (TimeoutException)
                {
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Close comes here: the read loop ends before the port closes, so it never reads from
            // the next opening of the port.
            Reading = false;
            if ((ReadThread != null) && (ReadThread != Thread.CurrentThread))
            {
                ReadThread.Join();
            }
            base.Dispose(disposing);
        }
    }
}
