/*
 * Options for monitoring serial devices: what identifies a device, and insertion or removal
 * events.
 */
using System.Management;

namespace SerialPortTools
{
    public enum MonitorType { COM, PNPDeviceID, BusReportedDeviceDescription };
    public enum MonitorEvent { Insertion, Removal };

}
