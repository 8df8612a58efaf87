/*
 * Tests the sysinfo catalogue and its record readers: product lookup by ProductCode2 or by
 * customer and product pair, the bootloader check, and programming interface flags. It also covers
 * key storage, reading codes from a sysinfo record, and export of the INFO table to XML.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using static sysinfo;

public class SysinfoTests
{
    [Fact]
    public void GetProdFindsAProductWithItsFieldsAndNullForAnUnknownPair()
    {
        sysinfo si = new sysinfo();
        // One catalogue entry is checked with all its fields; an unknown pair gives null.
        product_info p = si.get_prod(ProductCode2.BRANELOR_G2_APP);
        Assert.Equal("BRANELOR-G2_APP", p.Name);
        Assert.Equal(0x11, p.Cust);
        Assert.Equal(0x02, p.Prod);
        Assert.Equal(mcu_type.STM32H562RG, p.MCU);
        Assert.Equal(0x30000u, p.Start);
        Assert.Equal(0x01, p.HostProd);
        Assert.Equal(1024u * 1024, p.FlashSize);
        Assert.Null(si.get_prod(0xEE, 0xEE));
        Assert.Equal("IMS-PPS2_BOOT", si.get_prod(ProductCode2.IMS_PPS2_BOOT).Name);
        Assert.Equal("MHEUK", si.get_cust_string(5));
    }

    [Fact]
    public void IsValidBootWalksFromTheApplicationThroughTheSecondaryToThePrimary()
    {
        sysinfo si = new sysinfo();
        // The application's HostProd is 0x01, yet the pair 0x11, 0x00 passes and 0x11, 0x01 fails;
        // an unknown application fails.
        Assert.True(si.isValidBoot(0x11, 0x02, 0x11, 0x00));
        Assert.False(si.isValidBoot(0x11, 0x02, 0x11, 0x01));
        Assert.False(si.isValidBoot(0xEE, 0xEE, 0x11, 0x00));
    }

    [Fact]
    public void ProgrammingInterfacesMergeTheHostBootloadersFlags()
    {
        sysinfo si = new sysinfo();
        ushort mega = (ushort)ProductCode2.BRANELOR_MEGA_MATRIX_APP;
        // The MEGA matrix code's high byte is its customer code and its low byte its product code;
        // its flags come from its host bootloaders, while G2_APP's give None.
        Assert.Equal(ProgramInterfaceFlags.USB, si.get_programmingInterfaces((byte)(mega >> 8), (byte)mega));
        Assert.Equal(ProgramInterfaceFlags.None, si.get_programmingInterfaces(0x11, 0x02));
    }

    [Fact]
    public void AddKeyReplacesTheEarlierKey()
    {
        sysinfo si = new sysinfo();
        // A second key for the same product replaces the first, so one KEYS row holds the newest
        // key and IV.
        si.add_key(ProductCode2.BRANELOR_G2_APP, new byte[] { 1 });
        si.add_key_iv(ProductCode2.BRANELOR_G2_APP, new byte[] { 2 }, new byte[] { 3 });
        product_info p = si.get_prod(ProductCode2.BRANELOR_G2_APP);
        Assert.Equal(new byte[] { 2 }, p.Key);
        Assert.Equal(new byte[] { 3 }, p.IV);
        Assert.Single(si.MHEData.Tables["KEYS"].Rows);
    }

    /// <summary>
    /// The layout version sits 8 past the record start, and the customer and product codes sit in
    /// two adjacent bytes whose place depends on the layout: 128 for layout 1, 9 for layouts 3 to
    /// 7. With layout 2 both come back 0xFF. The record starts at 4 in 300 bytes, enough room for
    /// offset 129.
    /// </summary>
    [Theory]
    [InlineData(1, 128)]
    [InlineData(3, 9)]
    [InlineData(4, 9)]
    [InlineData(5, 9)]
    [InlineData(6, 9)]
    [InlineData(7, 9)]
    [InlineData(2, -1)]
    public void GetIdFromSysinfoReadsTheCodesWhereTheLayoutPutsThem(byte layout, int custAt)
    {
        byte[] data = new byte[300];
        data[4 + 8] = layout;
        if (custAt >= 0)
        {
            data[4 + custAt] = 0x11;
            data[4 + custAt + 1] = 0x54;
        }
        sysinfo.get_id_from_sysinfo(data, 4, out byte ver, out byte cust, out byte prod);
        Assert.Equal(layout, ver);
        Assert.Equal(custAt >= 0 ? 0x11 : 0xFF, cust);
        Assert.Equal(custAt >= 0 ? 0x54 : 0xFF, prod);
    }

    [Fact]
    public void RecordReadersFindMarkersAndReadFields()
    {
        byte[] marker = { 1, 2, 3, 4, 5, 6, 7, 8 };
        byte[] data = new byte[40];
        marker.CopyTo(data, 3);
        marker.CopyTo(data, 20);
        // Every start of the marker is found, in order.
        Assert.Equal(new uint[] { 3, 20 }, sysinfo.LocateMagicNums(data, marker));
        // Fields are read high byte first: the marker's bytes 1 to 4 at offset 3 make 0x01020304,
        // and the two bytes at 5 give characters 3 and 4.
        Assert.Equal(0x01020304u, sysinfo.get_u32(3, data));
        Assert.Equal("\u0003\u0004", sysinfo.get_sysinfo_string(5, 2, data));
        Assert.Equal(mcu_type.STM32H743BI, sysinfo.MCUFromString("STM32H743BI"));
        // MCU names match case-sensitively.
        Assert.Equal(mcu_type.INVALID, sysinfo.MCUFromString("stm32h743bi"));
        Assert.True(sysinfo.pgm256bit(mcu_type.STM32H743BI));
        Assert.False(sysinfo.pgm256bit(mcu_type.STM32F303CB));
    }

    [Fact]
    public void ExportConfigsWritesTheInfoTable()
    {
        string file = Path.GetTempFileName();
        try
        {
            sysinfo si = new sysinfo();
            si.export_configs(file);
            XDocument doc = XDocument.Load(file);
            // There is one INFO element per INFO row, each with a FILENAME child.
            Assert.Equal(si.MHEData.Tables["INFO"].Rows.Count, doc.Root.Elements("INFO").Count());
            Assert.Contains(doc.Root.Elements("INFO"), e => (string)e.Element("FILENAME") == "BRANELOR-G2_APP");
        }
        finally
        {
            File.Delete(file);
        }
    }
}
