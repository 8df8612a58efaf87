using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Firmware images in .ehex files: the image as Intel HEX, lines ":LLAAAATT" + data + checksum.
/// </summary>
public static class eHex
{
    /// <summary>
    /// A sysinfo record starts with these 8 bytes, in a firmware image and in a device's info
    /// answer alike; the record's layout version follows at offset 8.
    /// </summary>
    public static readonly byte[] SysInfoMarker = { 0x53, 0x59, 0x53, 0x49, 0x4E, 0x46, 0x4F, 0x3A };

    /// <summary>
    /// The catalogue's entry for the firmware in the file; null when there is no file, no sysinfo
    /// record in it, or no such product.
    /// </summary>
    public static sysinfo.product_info load_si(String fileName)
    {
        if (!File.Exists(fileName))
        {
            return null;
        }
        // The data records (type 00) are joined in the order of the file: the record is looked
        // for in what they hold, so their addresses do not matter here.
        List<byte> Image = new List<byte>();
        foreach (String Line in File.ReadAllLines(fileName))
        {
            if ((Line.Length >= 11) && (Line[0] == ':') && (Line.Substring(7, 2) == "00"))
            {
                int Count = Convert.ToInt32(Line.Substring(1, 2), 16);
                for (int i = 0; i < Count; i++)
                {
                    Image.Add(Convert.ToByte(Line.Substring(9 + 2 * i, 2), 16));
                }
            }
        }
        byte[] Data = Image.ToArray();
        List<UInt32> Found = sysinfo.LocateMagicNums(Data, SysInfoMarker);
        if (Found.Count == 0)
        {
            return null;
        }
        byte Version, Cust, Prod;
        sysinfo.get_id_from_sysinfo(Data, (int)Found[0], out Version, out Cust, out Prod);
        return new sysinfo().get_prod(Cust, Prod);
    }
}
