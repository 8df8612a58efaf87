/// <summary>
/// Firmware images in .ehex files.
/// </summary>
public static class eHex
{
    /// <summary>
    /// A sysinfo record starts with these 8 bytes, in a firmware image and in a device's info
    /// answer alike; the record's layout version follows at offset 8.
    /// </summary>
    public static readonly byte[] SysInfoMarker = { 0x53, 0x59, 0x53, 0x49, 0x4E, 0x46, 0x4F, 0x3A };
}
