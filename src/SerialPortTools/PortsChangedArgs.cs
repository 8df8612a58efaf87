using System;
using System.Collections.Generic;

namespace SerialPortTools
{
    /// <summary>
    /// The machine's serial ports after a change.
    /// </summary>
    public class PortsChangedArgs : EventArgs
    {
        public PortsChangedArgs(List<PortInfo> allPorts) { this.AllPorts = allPorts; }
        public List<PortInfo> AllPorts { get; }
    }
}
