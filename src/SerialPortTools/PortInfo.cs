/*
 * Names a serial port and compares by Name alone, through Equals, GetHashCode and both operators,
 * so lists from separate enumerations compare item by item and Contains finds a port;
 * ToGALLATRODevice pairs the name with a port.
 */
using System;

namespace SerialPortTools
{
    /// <summary>
    /// A serial port by its name; two PortInfos of the same name are equal.
    /// </summary>
    public class PortInfo
    {
        public String Name { get; }

        public PortInfo(String name)
        {
            Name = name;
        }

        public GALLATRODevice ToGALLATRODevice(GALLATROSerialPort port)
        {
            return new GALLATRODevice(this, port);
        }

        public override bool Equals(object obj)
        {
            return (obj is PortInfo other) && (other.Name == Name);
        }

        public override int GetHashCode()
        {
            return (Name == null) ? 0 : Name.GetHashCode();
        }

        public static bool operator ==(PortInfo a, PortInfo b)
        {
            // ReferenceEquals avoids re-entering this operator; two nulls are equal, and a null
            // against a non-null is not.
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(PortInfo a, PortInfo b)
        {
            return !(a == b);
        }
    }
}
