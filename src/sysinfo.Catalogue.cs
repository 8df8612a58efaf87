/*
 * Fills an in-memory DataSet named MHE with a fixed catalogue of products, all inside the sysinfo
 * constructor. Two tables are defined first. KEYS has CUST and PROD bytes plus KEY and IV byte
 * arrays, and gets no rows here. INFO gets one row per AddProduct call. Each call passes a name, a
 * ProductCode2 value, an mcu_type, a START..END range, the ProductCode2 of the product it sits on
 * (NONE for the rows at address 0), a baud rate and ProgramInterfaceFlags. Host links chain
 * products as primary bootloader, then secondary, then application, and a product that works on
 * several hosts is added once per host.
 */
using System;
using System.Data;

public partial class sysinfo

{
    /// <summary>
    /// The whole build happens in one pass. The tables and columns are created, then the AddProduct
    /// calls run in source order, so the catalogue is complete when construction returns. Nothing
    /// is read from outside: every name, range, baud rate and flag below is a literal or an enum
    /// member.
    /// </summary>
    public sysinfo()
    {

        // A new DataSet is assigned on every construction, so each sysinfo instance holds its own
        // KEYS and INFO tables rather than sharing one set.
        MHEData = new DataSet("MHE");
        // KEYS gets its columns here, but no AddProduct call or other statement in this
        // constructor adds a row to it, so any rows it holds must come from outside this
        // constructor.
        MHEData.Tables.Add("KEYS");
        // CUST and PROD are typed as byte, so each value stored in them must lie in 0..255. A
        // DataRow rejects a value it cannot convert to its column's type.
        MHEData.Tables["KEYS"].Columns.Add("CUST", typeof(byte));
        MHEData.Tables["KEYS"].Columns.Add("PROD", typeof(byte));
        // KEY and IV are byte[] columns, so each cell holds a whole array. The column type puts no
        // bound on the array's length.
        MHEData.Tables["KEYS"].Columns.Add("KEY", typeof(byte[]));
        MHEData.Tables["KEYS"].Columns.Add("IV", typeof(byte[]));

        // All twelve INFO columns exist before the first AddProduct call below. Every row of the
        // catalogue therefore lands in a table whose shape is already complete.
        MHEData.Tables.Add("INFO");

        // INFO starts with the same two byte columns as KEYS, so rows in both tables carry the
        // same kind of CUST/PROD identifier pair.
        MHEData.Tables["INFO"].Columns.Add("CUST", typeof(byte));
        MHEData.Tables["INFO"].Columns.Add("PROD", typeof(byte));
        MHEData.Tables["INFO"].Columns.Add("LONGNAME", typeof(string));
        MHEData.Tables["INFO"].Columns.Add("FILENAME", typeof(string));
        // MCU is stored as text, while every call below passes an mcu_type enum member for this
        // position.
        MHEData.Tables["INFO"].Columns.Add("MCU", typeof(string));
        // START and END are UInt32, which holds every range below; the largest END passed is
        // 0x3FBFFF. END is the last address of a range, not one past it. The first primary spans
        // 0..0x3fff and its secondary starts at 0x4000, so a range holds END - START + 1
        // addresses.
        MHEData.Tables["INFO"].Columns.Add("START", typeof(UInt32));
        MHEData.Tables["INFO"].Columns.Add("END", typeof(UInt32));
        // The host columns use the same byte pair shape as CUST/PROD, so a host reference is
        // limited to the same 0..255 per half as the product it points at.
        MHEData.Tables["INFO"].Columns.Add("HOSTCUST", typeof(byte));
        MHEData.Tables["INFO"].Columns.Add("HOSTPROD", typeof(byte));
        // BAUD is 115200 on every row below except the two WEX300-MTR bootloader rows near the
        // end, which pass 38400.
        MHEData.Tables["INFO"].Columns.Add("BAUD", typeof(UInt32));
        // MHEID is a UInt16, so the product code stored in it must fit in 0..65535.
        MHEData.Tables["INFO"].Columns.Add("MHEID", typeof(UInt16));
        // INTERFACE holds ProgramInterfaceFlags as a UInt32. Only NONE-hosted bootloader rows
        // below carry a flag other than None: USB, RS485 or TTLUSART. Every secondary and
        // application row passes None.
        MHEData.Tables["INFO"].Columns.Add("INTERFACE", typeof(UInt32));

        // Arguments come in this order: an empty first string, the name, the product code, the
        // mcu_type, START, END, the host product code, the baud rate and the interface flags. This
        // primary has host NONE and spans 0..0x3fff, which is 0x4000 (16384) addresses. It ends
        // just below where its secondary begins.
        AddProduct("", "BRANELOR32 Bootloader", ProductCode2.BRANELOR32_BL, mcu_type.STM32F105VC, 0, 0x3fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        // The secondary's host is the primary added just above. Its range, 0x4000..0x6fff (0x3000,
        // 12288 addresses), begins exactly at the primary's END + 1.
        AddProduct("", "BRANELOR32 Secondary Bootloader", ProductCode2.BRANELOR32_SEC_BL, mcu_type.STM32F105VC, 0x4000, 0x6fff, ProductCode2.BRANELOR32_BL, 115200, ProgramInterfaceFlags.None);
        // The application sits on the secondary and takes the rest of the layout. For
        // 0x7000..0x3dfff, 0x3dfff - 0x7000 + 1 = 0x37000, which is 225280 addresses. With the two
        // rows above, this completes a three-link chain.
        AddProduct("", "BRANELOR32", ProductCode2.BRANELOR32, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.BRANELOR32_SEC_BL, 115200, ProgramInterfaceFlags.None);
        // This second application has the same host and exactly the same 0x7000..0x3dfff range as
        // BRANELOR32. Only the name and the product code differ, so both rows describe the same
        // region on the same secondary.
        AddProduct("", "BRANELOR32 AS SLAVE32", ProductCode2.BRANELOR32_AS_SLAVE32, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.BRANELOR32_SEC_BL, 115200, ProgramInterfaceFlags.None);
       
        // MCSSLAVE32 repeats the BRANELOR32 layout exactly: the 0..0x3fff, 0x4000..0x6fff and
        // 0x7000..0x3dfff ranges on the same mcu_type, with the same primary, secondary,
        // application host chain.
        AddProduct("", "MCSSLAVE32 Bootloader", ProductCode2.MCSSLAVE_PRIBOOT, mcu_type.STM32F105VC, 0, 0x3fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "MCSSLAVE32 Secondary Bootloader", ProductCode2.MCSSLAVE_SECBOOT, mcu_type.STM32F105VC, 0x4000, 0x6fff, ProductCode2.MCSSLAVE_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "MCSSLAVE32", ProductCode2.MCSSLAVE_32, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.MCSSLAVE_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // BRANELOR16, and the BRANELOR8 and MCSH16 groups after it, reuse the same three ranges
        // and mcu_type again. Only names and product codes change from group to group.
        AddProduct("", "BRANELOR16 Bootloader", ProductCode2.BRANELOR16_Boot, mcu_type.STM32F105VC, 0, 0x3fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR16 Secondary Bootloader", ProductCode2.BRANELOR16_Sec_Boot, mcu_type.STM32F105VC, 0x4000, 0x6fff, ProductCode2.BRANELOR16_Boot, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR16", ProductCode2.BRANELOR16, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.BRANELOR16_Sec_Boot, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR8 Bootloader", ProductCode2.BRANELOR_8_PRIBOOT, mcu_type.STM32F105VC, 0, 0x3fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR8 Secondary Bootloader", ProductCode2.BRANELOR_8_SECBOOT, mcu_type.STM32F105VC, 0x4000, 0x6fff, ProductCode2.BRANELOR_8_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR8", ProductCode2.BRANELOR_8_APP, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.BRANELOR_8_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "MCSH16 Bootloader", ProductCode2.BRANELOR_H16_PRIBOOT, mcu_type.STM32F105VC, 0, 0x3fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "MCSH16 Secondary Bootloader", ProductCode2.BRANELOR_H16_SECBOOT, mcu_type.STM32F105VC, 0x4000, 0x6fff, ProductCode2.BRANELOR_H16_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "MCSH16", ProductCode2.BRANELOR_H16_APP, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.BRANELOR_H16_SECBOOT, 115200, ProgramInterfaceFlags.None);
        // The SLAVE secondary is hosted by the MCSH16 primary rather than a primary of its own, so
        // BRANELOR_H16_PRIBOOT hosts two secondaries that share 0x4000..0x6fff. Each of those
        // secondaries then hosts its own application in 0x7000..0x3dfff.
        AddProduct("", "MCSH16SLAVE Secondary Bootloader", ProductCode2.BRANELOR_H16SLAVE_SECBOOT, mcu_type.STM32F105VC, 0x4000, 0x6fff, ProductCode2.BRANELOR_H16_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "MCSH16SLAVE", ProductCode2.BRANELOR_H16SLAVE_APP, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.BRANELOR_H16SLAVE_SECBOOT, 115200, ProgramInterfaceFlags.None);
        // BRANELOR-DGL keeps the 0x3fff/0x6fff/0x3dfff boundaries but passes a different mcu_type.
        // A row's range alone therefore does not tell which mcu_type it targets.
        AddProduct("", "BRANELOR-DGL Bootloader", ProductCode2.MCSDGL_PRIBOOT, mcu_type.STM32F103CB, 0, 0x3fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DGL Secondary Bootloader", ProductCode2.MCSDGL_SECBOOT, mcu_type.STM32F103CB, 0x4000, 0x6fff, ProductCode2.MCSDGL_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DGL", ProductCode2.MCSDGL_APP, mcu_type.STM32F103CB, 0x7000, 0x3dfff, ProductCode2.MCSDGL_SECBOOT, 115200, ProgramInterfaceFlags.None);
        // G17 uses wider bootloaders. The primary ends at 0x4fff (0x5000, 20480 addresses) and the
        // secondary runs 0x5000..0x7fff (12288). The application runs 0x8000..0x1EFFF, which is
        // 0x17000 or 94208 addresses.
        AddProduct("", "BRANELOR-G17 Bootloader", ProductCode2.BRANELOR_G17_PRIBOOT, mcu_type.STM32F103CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-G17 Secondary Bootloader", ProductCode2.BRANELOR_G17_SECBOOT, mcu_type.STM32F103CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_G17_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-G17", ProductCode2.BRANELOR_G17_APP, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_G17_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // U28 has no secondary. Its application is hosted directly by the primary and starts at
        // 0x5000, straight after the primary's END. That gives 0x5000..0x1EFFF, which is 0x1A000
        // or 106496 addresses.
        AddProduct("", "BRANELOR-U28 Bootloader", ProductCode2.BRANELOR_U28_PRIBOOT, mcu_type.STM32F103CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-U28", ProductCode2.BRANELOR_U28_APP, mcu_type.STM32F103CB, 0x5000, 0x1EFFF, ProductCode2.BRANELOR_U28_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // H25 follows the two-stage U28 pattern: a primary at 0..0x4fff and an application at
        // 0x5000..0x1EFFF hosted by that primary.
        AddProduct("", "BRANELOR-H25 Bootloader", ProductCode2.BRANELOR_H25_PRIBOOT, mcu_type.STM32F103CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-H25", ProductCode2.BRANELOR_H25_APP, mcu_type.STM32F103CB, 0x5000, 0x1EFFF, ProductCode2.BRANELOR_H25_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // This is a second primary for the same application code. The next row adds
        // BRANELOR_H25_APP again with this loader as its host, so the application has one row per
        // compatible primary.
        AddProduct("", "BRANELOR-H25 Bootloader PCB509", ProductCode2.BRANELOR_H25_PRIBOOT_PCB509, mcu_type.STM32F103CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-H25", ProductCode2.BRANELOR_H25_APP, mcu_type.STM32F103CB, 0x5000, 0x1EFFF, ProductCode2.BRANELOR_H25_PRIBOOT_PCB509, 115200, ProgramInterfaceFlags.None);
    
        // C7 uses the same two-stage layout: a primary at 0..0x4fff, then one application on it
        // from 0x5000 to 0x1EFFF.
        AddProduct("", "BRANELOR-C7 Bootloader", ProductCode2.BRANELOR_C7_PRIBOOT, mcu_type.STM32F103CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-C7", ProductCode2.BRANELOR_C7_APP, mcu_type.STM32F103CB, 0x5000, 0x1EFFF, ProductCode2.BRANELOR_C7_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // IMS-CRP uses the three-stage G17 layout instead, with identical boundaries at 0x4fff,
        // 0x7fff and 0x1EFFF on the same mcu_type.
        AddProduct("", "IMS-CRP Bootloader", ProductCode2.IMS_CRP_PRIBOOT, mcu_type.STM32F103CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-CRP Secondary Bootloader", ProductCode2.IMS_CRP_SECBOOT, mcu_type.STM32F103CB, 0x5000, 0x7fff, ProductCode2.IMS_CRP_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-CRP", ProductCode2.IMS_CRP_APP, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.IMS_CRP_SECBOOT, 115200, ProgramInterfaceFlags.None);
      
        // IMS-URD, like U28, goes straight from its primary to its application at 0x5000, with no
        // secondary between them.
        AddProduct("", "IMS-URD Bootloader", ProductCode2.IMS_URD_PRIBOOT, mcu_type.STM32F103CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-URD", ProductCode2.IMS_URD_APP, mcu_type.STM32F103CB, 0x5000, 0x1EFFF, ProductCode2.IMS_URD_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // The DDSA200 chain uses the G17 boundaries (0..0x4fff, 0x5000..0x7fff, 0x8000..0x1EFFF)
        // on another mcu_type. Its primary is the only NONE-hosted row in the group, and every
        // other row in the group reaches it through the secondary.
        AddProduct("", "BRANELOR-DDSA200 Primary Bootloader", ProductCode2.BRANELOR_DDSA200_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DDSA200 Secondary Bootloader", ProductCode2.BRANELOR_DDSA200_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_DDSA200_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DDSA200_APP", ProductCode2.BRANELOR_DDSA200_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DDSA200_SECBOOT, 115200, ProgramInterfaceFlags.None);
        // Together with the row above, thirteen application rows run through APPC, all with host
        // BRANELOR_DDSA200_SECBOOT and range 0x8000..0x1EFFF. They describe the same region on the
        // same secondary and differ only in name and product code.
        AddProduct("", "BRANELOR-DDSA200_CAN", ProductCode2.BRANELOR_DDSA200_APP_CAN, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DDSA200_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DDSA200_UK", ProductCode2.BRANELOR_DDSA200_APP_UK, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DDSA200_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DDSA200_ZA", ProductCode2.BRANELOR_DDSA200_APP_ZA, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DDSA200_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DDSA200_AU1", ProductCode2.BRANELOR_DDSA200_APP_AU1, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DDSA200_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DDSA200_EE1", ProductCode2.BRANELOR_DDSA200_APP_EE1, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DDSA200_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DDSA200_UK2", ProductCode2.BRANELOR_DDSA200_APP_UK2, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DDSA200_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DDSA200_DE1", ProductCode2.BRANELOR_DDSA200_APP_DE1, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DDSA200_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DDSA200_UK3", ProductCode2.BRANELOR_DDSA_APP_UK3, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DDSA200_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DDSA200_OP1", ProductCode2.BRANELOR_DDSA200_APP_OP1, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DDSA200_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DDSA200_UK4", ProductCode2.BRANELOR_DDSA200_UK4, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DDSA200_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DDSA200_APPB", ProductCode2.BRANELOR_DDSA200_APPB, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DDSA200_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DDSA200_APPC", ProductCode2.BRANELOR_DDSA200_APPC, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DDSA200_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // DSA100 splits the low 0x10000 evenly: the primary is 0..0x7FFF and the secondary
        // 0x8000..0xFFFF, 32768 addresses each. The application then runs 0x10000..0x1EFFF, which
        // is 0xF000 or 61440 addresses.
        AddProduct("", "BRANELOR-DSA100 Primary Bootloader", ProductCode2.BRANELOR_DSA100_PRIBOOT, mcu_type.STM32L433RB, 0, 0x7FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA100 Secondary Bootloader", ProductCode2.BRANELOR_DSA100_SECBOOT, mcu_type.STM32L433RB, 0x8000, 0xFFFF, ProductCode2.BRANELOR_DSA100_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA100_APP", ProductCode2.BRANELOR_DSA100_APP, mcu_type.STM32L433RB, 0x10000, 0x1EFFF, ProductCode2.BRANELOR_DSA100_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // Each tuple pairs a name with a primary product code, and there are 36 of them. Several
        // reuse a name: three primaries are all called BRANELOR-NX-64-S200 Primary Bootloader.
        // LONGNAME therefore does not single out a row; the product code does.
        foreach (var entry in new[] {
            ("BRANELOR-NX-8-S100 Primary Bootloader",ProductCode2.BRANELOR_NX_8_PCB441_477_S1_PRIBOOT),
            ("BRANELOR-NX-16-S100 Primary Bootloader",ProductCode2.BRANELOR_NX_16_PCB441_477_S1_PRIBOOT),
            ("BRANELOR-NX-24-S100 Primary Bootloader",ProductCode2.BRANELOR_NX_24_PCB441_477_S1_PRIBOOT),
            ("BRANELOR-NX-32-S100 Primary Bootloader",ProductCode2.BRANELOR_NX_32_PCB441_477_S1_PRIBOOT),
            ("BRANELOR-NX-64-S100 Primary Bootloader",ProductCode2.BRANELOR_NX_64_PCB441_477_S1_PRIBOOT),
            ("BRANELOR-NX-8-S100 Primary Bootloader", ProductCode2.BRANELOR_NX_8_PCB506_S1_PRIBOOT),
            ("BRANELOR-NX-16-S100 Primary Bootloader", ProductCode2.BRANELOR_NX_16_PCB506_S1_PRIBOOT),
            ("BRANELOR-NX-24-S100 Primary Bootloader", ProductCode2.BRANELOR_NX_24_PCB506_S1_PRIBOOT),
            ("BRANELOR-NX-32-S100 Primary Bootloader", ProductCode2.BRANELOR_NX_32_PCB506_S1_PRIBOOT),
            ("BRANELOR-NX-64-S100 Primary Bootloader", ProductCode2.BRANELOR_NX_64_PCB506_S1_PRIBOOT),
            ("BRANELOR-NX-8-S200 Primary Bootloader", ProductCode2.BRANELOR_NX_8_PCB506_S2_PRIBOOT),
            ("BRANELOR-NX-16-S200 Primary Bootloader", ProductCode2.BRANELOR_NX_16_PCB506_S2_PRIBOOT),
            ("BRANELOR-NX-24-S200 Primary Bootloader", ProductCode2.BRANELOR_NX_24_PCB506_S2_PRIBOOT),
            ("BRANELOR-NX-32-S200 Primary Bootloader", ProductCode2.BRANELOR_NX_32_PCB506_S2_PRIBOOT),
            ("BRANELOR-NX-64-S200 Primary Bootloader", ProductCode2.BRANELOR_NX_64_PCB506_S2_PRIBOOT),
            ("BRANELOR-NX-64-S200 Primary Bootloader", ProductCode2.BRANELOR_NX_64_PCB511_S2_A1_PRIBOOT),
            ("BRANELOR-NX-64-S200 Primary Bootloader", ProductCode2.BRANELOR_NX_64_PCB511_S2_A0_PRIBOOT),
            ("BRANELOR-NX-32-S200 Primary Bootloader", ProductCode2.BRANELOR_NX_32_PCB511_S2_PRIBOOT),
            ("BRANELOR-NX-24-S200 Primary Bootloader", ProductCode2.BRANELOR_NX_24_PCB511_S2_PRIBOOT),
            ("BRANELOR-NX-16-S200 Primary Bootloader", ProductCode2.BRANELOR_NX_16_PCB511_S2_PRIBOOT),
            ("BRANELOR-NX-8-S200 Primary Bootloader", ProductCode2.BRANELOR_NX_8_PCB511_S2_PRIBOOT),
            ("BRANELOR-NX-32-S100 Primary Bootloader", ProductCode2.BRANELOR_NX_32_PCB511_S1_PRIBOOT),
            ("BRANELOR-NX-32-S100 Primary Bootloader", ProductCode2.BRANELOR_NX_32_PCB511_S1_A1_PRIBOOT),
            ("BRANELOR-NX-24-S100 Primary Bootloader", ProductCode2.BRANELOR_NX_24_PCB511_S1_PRIBOOT),
            ("BRANELOR-NX-16-S100 Primary Bootloader", ProductCode2.BRANELOR_NX_16_PCB511_S1_PRIBOOT),
            ("BRANELOR-NX-16-S100 Primary Bootloader", ProductCode2.BRANELOR_NX_16_PCB511_S1_A1_PRIBOOT),
            ("BRANELOR-NX-8-S100 Primary Bootloader", ProductCode2.BRANELOR_NX_8_PCB511_S1_PRIBOOT),
            ("BRANELOR-NX-32-NS Primary Bootloader", ProductCode2.BRANELOR_NX_32_PCB511_S0_PRIBOOT),
            ("BRANELOR-NX-32-NS Primary Bootloader", ProductCode2.BRANELOR_NX_32_PCB511_S0_A1_PRIBOOT),
            ("BRANELOR-NX-16-NS Primary Bootloader", ProductCode2.BRANELOR_NX_16_PCB511_S0_PRIBOOT),
            ("BRANELOR-NX-8-NS Primary Bootloader", ProductCode2.BRANELOR_NX_8_PCB511_S0_PRIBOOT),
            ("BRANELOR-NX-8-NS Primary Bootloader", ProductCode2.BRANELOR_NX_8_PCB441_477_S0_PRIBOOT),
            ("BRANELOR-NX-16-NS Primary Bootloader", ProductCode2.BRANELOR_NX_16_PCB441_477_S0_PRIBOOT),
            ("BRANELOR-NX-24-NS Primary Bootloader", ProductCode2.BRANELOR_NX_24_PCB441_477_S0_PRIBOOT),
            ("BRANELOR-NX-32-NS Primary Bootloader", ProductCode2.BRANELOR_NX_32_PCB441_477_S0_PRIBOOT),
            ("BRANELOR-NX-64-NS Primary Bootloader", ProductCode2.BRANELOR_NX_64_PCB441_477_S0_PRIBOOT)})
        {
            // Every primary row here is the same apart from name and code: the same mcu_type, the
            // range 0x0000..0x1FFFF (0x20000, 131072 addresses) and host NONE.
            AddProduct("", entry.Item1, entry.Item2, mcu_type.STM32H723ZE, 0x0000, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
            // This array is built again on each pass of the outer loop, but its twelve entries
            // never change. Every primary is therefore paired with the same twelve applications,
            // including S100, S200, NS and T names alike. 36 primaries times 12 applications gives
            // 432 application rows, plus 36 primary rows: 468 rows from this loop.
            foreach (var app_entry in new[] {
                ("BRANELOR-NX_APP-S100", ProductCode2.BRANELOR_NX_S1_APP),
                ("BRANELOR-NX_APP-S200", ProductCode2.BRANELOR_NX_S2_APP),
                ("BRANELOR-NX_APP-S200", ProductCode2.BRANELOR_NX_64_PCB506_S2_A1_APP),
                ("BRANELOR-NX_APP-NS", ProductCode2.BRANELOR_NX_S0_APP),
                ("BRANELOR-NX_APP-T00", ProductCode2.BRANELOR_NX_T00_APP),
                ("BRANELOR-NX_APP-T01", ProductCode2.BRANELOR_NX_T01_APP),
                ("BRANELOR-NX_APP-T02", ProductCode2.BRANELOR_NX_T02_APP),
                ("BRANELOR-NX_APP-T03", ProductCode2.BRANELOR_NX_T03_APP),
                ("BRANELOR-NX_APP-T04", ProductCode2.BRANELOR_NX_T04_APP),
                ("BRANELOR-NX_APP-T05", ProductCode2.BRANELOR_NX_T05_APP),
                ("BRANELOR-NX_APP-T06", ProductCode2.BRANELOR_NX_T06_APP),
                ("BRANELOR-NX_APP-T07", ProductCode2.BRANELOR_NX_T07_APP),
                })
            {
                // The host is the current outer entry's product code, so each application row sits
                // directly on a primary with no secondary between them. The range 0x20000..0x7FFFF
                // (0x60000, 393216 addresses) begins at the primary's END + 1 and is the same for
                // all twelve applications.
                AddProduct("", app_entry.Item1, app_entry.Item2, mcu_type.STM32H723ZE, 0x20000, 0x7FFFF, entry.Item2, 115200, ProgramInterfaceFlags.None);
            }

        }

        // T18 ranges: the primary is 0..0xffff (65536 addresses) and the secondary
        // 0x10000..0x12FFF (12288). The application runs 0x13000..0x3EFFF, which is 0x2C000 or
        // 180224 addresses.
        AddProduct("", "BRANELOR-T18 Primary Bootloader", ProductCode2.BRANELOR_T18_PRIBOOT, mcu_type.STM32L433CC, 0, 0xffff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-T18 Secondary Bootloader", ProductCode2.BRANELOR_T18_SECBOOT, mcu_type.STM32L433CC, 0x10000, 0x12FFF, ProductCode2.BRANELOR_T18_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-T18_APP", ProductCode2.BRANELOR_T18_APP, mcu_type.STM32L433CC, 0x13000, 0x3EFFF, ProductCode2.BRANELOR_T18_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // The eight NXE primaries reuse the NX loop's mcu_type and 0x0000..0x1FFFF range, but here
        // they are written out one call at a time rather than generated by a loop.
        AddProduct("", "BRANELOR-NXE-12-A0 Primary Bootloader", ProductCode2.BRANELOR_NXE_12_A0_PRIBOOT, mcu_type.STM32H723ZE, 0x0000, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NXE-12-A1 Primary Bootloader", ProductCode2.BRANELOR_NXE_12_A1_PRIBOOT, mcu_type.STM32H723ZE, 0x0000, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NXE-20M-A0 Primary Bootloader", ProductCode2.BRANELOR_NXE_20M_A0_PRIBOOT, mcu_type.STM32H723ZE, 0x0000, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NXE-20M-A1 Primary Bootloader", ProductCode2.BRANELOR_NXE_20M_A1_PRIBOOT, mcu_type.STM32H723ZE, 0x0000, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NXE-20H-A0 Primary Bootloader", ProductCode2.BRANELOR_NXE_20H_A0_PRIBOOT, mcu_type.STM32H723ZE, 0x0000, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NXE-20H-A1 Primary Bootloader", ProductCode2.BRANELOR_NXE_20H_A1_PRIBOOT, mcu_type.STM32H723ZE, 0x0000, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NXE-28-A0 Primary Bootloader", ProductCode2.BRANELOR_NXE_28_A0_PRIBOOT, mcu_type.STM32H723ZE, 0x0000, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NXE-28-A1 Primary Bootloader", ProductCode2.BRANELOR_NXE_28_A1_PRIBOOT, mcu_type.STM32H723ZE, 0x0000, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        // One row is added per NXE primary, so the single BRANELOR_NXE_APP image can be found
        // under any of the eight loaders listed above.
        AddProduct("", "BRANELOR-NXE_APP", ProductCode2.BRANELOR_NXE_APP, mcu_type.STM32H723ZE, 0x20000, 0x7FFFF, ProductCode2.BRANELOR_NXE_12_A0_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        // Each NXE application row uses the NX application range 0x20000..0x7FFFF, again starting
        // at the primary's END + 1 with no secondary between them.
        AddProduct("", "BRANELOR-NXE_APP", ProductCode2.BRANELOR_NXE_APP, mcu_type.STM32H723ZE, 0x20000, 0x7FFFF, ProductCode2.BRANELOR_NXE_12_A1_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NXE_APP", ProductCode2.BRANELOR_NXE_APP, mcu_type.STM32H723ZE, 0x20000, 0x7FFFF, ProductCode2.BRANELOR_NXE_20M_A0_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NXE_APP", ProductCode2.BRANELOR_NXE_APP, mcu_type.STM32H723ZE, 0x20000, 0x7FFFF, ProductCode2.BRANELOR_NXE_20M_A1_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NXE_APP", ProductCode2.BRANELOR_NXE_APP, mcu_type.STM32H723ZE, 0x20000, 0x7FFFF, ProductCode2.BRANELOR_NXE_20H_A0_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NXE_APP", ProductCode2.BRANELOR_NXE_APP, mcu_type.STM32H723ZE, 0x20000, 0x7FFFF, ProductCode2.BRANELOR_NXE_20H_A1_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NXE_APP", ProductCode2.BRANELOR_NXE_APP, mcu_type.STM32H723ZE, 0x20000, 0x7FFFF, ProductCode2.BRANELOR_NXE_28_A0_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NXE_APP", ProductCode2.BRANELOR_NXE_APP, mcu_type.STM32H723ZE, 0x20000, 0x7FFFF, ProductCode2.BRANELOR_NXE_28_A1_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // NX_080 uses a small layout: the primary is 0..0x2FFF (12288 addresses) and the
        // application 0x3000..0x7FFF (0x5000, 20480). The LF primary on the next line has the
        // identical range.
        AddProduct("", "BRANELOR-NX_080 Primary Bootloader", ProductCode2.BRANELOR_NX_080_PRIBOOT, mcu_type.STM32G030C6, 0, 0x2FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NX_080_LF Primary Bootloader", ProductCode2.BRANELOR_NX_080_LF_PRIBOOT, mcu_type.STM32G030C6, 0, 0x2FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NX_080_APP", ProductCode2.BRANELOR_NX_080_APP, mcu_type.STM32G030C6, 0x3000, 0x7FFF, ProductCode2.BRANELOR_NX_080_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        // The same application is added a second time, under the LF primary, with every other
        // argument unchanged.
        AddProduct("", "BRANELOR-NX_080_APP", ProductCode2.BRANELOR_NX_080_APP, mcu_type.STM32G030C6, 0x3000, 0x7FFF, ProductCode2.BRANELOR_NX_080_LF_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // NX_440 uses the NX_080 layout and mcu_type with a single primary and one application on
        // it.
        AddProduct("", "BRANELOR-NX_440 Primary Bootloader", ProductCode2.BRANELOR_NX_440_PRIBOOT, mcu_type.STM32G030C6, 0, 0x2FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NX_440_APP", ProductCode2.BRANELOR_NX_440_APP, mcu_type.STM32G030C6, 0x3000, 0x7FFF, ProductCode2.BRANELOR_NX_440_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // INT_SLAVE ranges: the primary is 0x00000..0x4FFF (20480 addresses) and the application
        // 0x5000..0x3EFFF (0x3A000, 237568).
        AddProduct("", "BRANELOR-NX_INT_SLAVE Primary Bootloader", ProductCode2.BRANELOR_NX_INT_SLAVE_PRIBOOT, mcu_type.STM32L433CC, 0x00000, 0x4FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NX_INT_SLAVE_APP", ProductCode2.BRANELOR_NX_INT_SLAVE_APP, mcu_type.STM32L433CC, 0x5000, 0x3EFFF, ProductCode2.BRANELOR_NX_INT_SLAVE_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        // This second primary has the same name and range as the one above. The application row
        // after it repeats the earlier one with only the host changed.
        AddProduct("", "BRANELOR-NX_INT_SLAVE Primary Bootloader", ProductCode2.BRANELOR_NX_INT_SLAVE_PCB00552_PRIBOOT, mcu_type.STM32L433CC, 0x00000, 0x4FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NX_INT_SLAVE_APP", ProductCode2.BRANELOR_NX_INT_SLAVE_APP, mcu_type.STM32L433CC, 0x5000, 0x3EFFF, ProductCode2.BRANELOR_NX_INT_SLAVE_PCB00552_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // These three calls repeat the earlier T18 calls argument for argument.
        AddProduct("", "BRANELOR-T18 Primary Bootloader", ProductCode2.BRANELOR_T18_PRIBOOT, mcu_type.STM32L433CC, 0, 0xffff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-T18 Secondary Bootloader", ProductCode2.BRANELOR_T18_SECBOOT, mcu_type.STM32L433CC, 0x10000, 0x12FFF, ProductCode2.BRANELOR_T18_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-T18_APP", ProductCode2.BRANELOR_T18_APP, mcu_type.STM32L433CC, 0x13000, 0x3EFFF, ProductCode2.BRANELOR_T18_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // G2 ranges: the primary is 0..0x1FFFF (131072 addresses) and the secondary
        // 0x20000..0x2FFFF (65536). The application runs 0x30000..0xFBFFF, which is 0xCC000 or
        // 835584 addresses.
        AddProduct("", "BRANELOR-G2 Primary Bootloader", ProductCode2.BRANELOR_G2_PRIBOOT, mcu_type.STM32H562RG, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-G2 Secondary Bootloader", ProductCode2.BRANELOR_G2_SECBOOT, mcu_type.STM32H562RG, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_G2_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-G2_APP", ProductCode2.BRANELOR_G2_APP, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_G2_SECBOOT, 115200, ProgramInterfaceFlags.None);
        // A second application on the same G2 secondary with the same range, so the two
        // application rows describe one region.
        AddProduct("", "BRANELOR-G2-MATRIX-APP", ProductCode2.BRANELOR_G2_MATRIX_APP, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_G2_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // G6 copies the G2 mcu_type and all three G2 ranges, with one application on its
        // secondary.
        AddProduct("", "BRANELOR-G6 Primary Bootloader", ProductCode2.BRANELOR_G6_PRIBOOT, mcu_type.STM32H562RG, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-G6 Secondary Bootloader", ProductCode2.BRANELOR_G6_SECBOOT, mcu_type.STM32H562RG, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_G6_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-G6_APP", ProductCode2.BRANELOR_G6_APP, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_G6_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // GX10 copies the G2 layout as well. Its secondary hosts two applications, one of them
        // GX10_COM.
        AddProduct("", "BRANELOR-GX10 Primary Bootloader", ProductCode2.BRANELOR_GX10_PRIBOOT, mcu_type.STM32H562RG, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GX10 Secondary Bootloader", ProductCode2.BRANELOR_GX10_SECBOOT, mcu_type.STM32H562RG, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_GX10_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GX10_APP", ProductCode2.BRANELOR_GX10_APP, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_GX10_SECBOOT, 115200, ProgramInterfaceFlags.None);
        // GX10_COM is a further application on the GX10 secondary and shares 0x30000..0xFBFFF with
        // BRANELOR-GX10_APP.
        AddProduct("", "GX10_COM", ProductCode2.GX10_COM, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_GX10_SECBOOT, 115200, ProgramInterfaceFlags.None);
        // GX16 is another copy of the G2 layout, with one application.
        AddProduct("", "BRANELOR-GX16 Primary Bootloader", ProductCode2.BRANELOR_GX16_PRIBOOT, mcu_type.STM32H562RG, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GX16 Secondary Bootloader", ProductCode2.BRANELOR_GX16_SECBOOT, mcu_type.STM32H562RG, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_GX16_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GX16_APP", ProductCode2.BRANELOR_GX16_APP, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_GX16_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // Each of the six PTS24 groups below adds a different primary (15, 12, 9, 6, 3 and 0) but
        // the same secondary code, BRANELOR_PTS24_SECBOOT, hosted by that primary. The secondary
        // therefore ends up with one row per primary.
        AddProduct("", "BRANELOR-PTS24-15 Primary Bootloader", ProductCode2.BRANELOR_PTS24_15_PRIBOOT, mcu_type.STM32H562RG, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS24 Secondary Bootloader", ProductCode2.BRANELOR_PTS24_SECBOOT, mcu_type.STM32H562RG, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_PTS24_15_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        // The application's host is the shared secondary, not the primary. This row and the
        // application rows of the next five groups are therefore identical in every argument.
        AddProduct("", "BRANELOR-PTS24_APP", ProductCode2.BRANELOR_PTS24_APP, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_PTS24_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-PTS24-12 Primary Bootloader", ProductCode2.BRANELOR_PTS24_12_PRIBOOT, mcu_type.STM32H562RG, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS24 Secondary Bootloader", ProductCode2.BRANELOR_PTS24_SECBOOT, mcu_type.STM32H562RG, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_PTS24_12_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS24_APP", ProductCode2.BRANELOR_PTS24_APP, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_PTS24_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-PTS24-9 Primary Bootloader", ProductCode2.BRANELOR_PTS24_9_PRIBOOT, mcu_type.STM32H562RG, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS24 Secondary Bootloader", ProductCode2.BRANELOR_PTS24_SECBOOT, mcu_type.STM32H562RG, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_PTS24_9_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS24_APP", ProductCode2.BRANELOR_PTS24_APP, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_PTS24_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-PTS24-6 Primary Bootloader", ProductCode2.BRANELOR_PTS24_6_PRIBOOT, mcu_type.STM32H562RG, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS24 Secondary Bootloader", ProductCode2.BRANELOR_PTS24_SECBOOT, mcu_type.STM32H562RG, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_PTS24_6_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS24_APP", ProductCode2.BRANELOR_PTS24_APP, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_PTS24_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-PTS24-3 Primary Bootloader", ProductCode2.BRANELOR_PTS24_3_PRIBOOT, mcu_type.STM32H562RG, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS24 Secondary Bootloader", ProductCode2.BRANELOR_PTS24_SECBOOT, mcu_type.STM32H562RG, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_PTS24_3_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS24_APP", ProductCode2.BRANELOR_PTS24_APP, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_PTS24_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-PTS24-0 Primary Bootloader", ProductCode2.BRANELOR_PTS24_0_PRIBOOT, mcu_type.STM32H562RG, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS24 Secondary Bootloader", ProductCode2.BRANELOR_PTS24_SECBOOT, mcu_type.STM32H562RG, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_PTS24_0_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS24_APP", ProductCode2.BRANELOR_PTS24_APP, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_PTS24_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // The MEGA MATRIX primaries are among the few rows with ProgramInterfaceFlags.USB. Their
        // secondary rows pass None.
        AddProduct("", "BRANELOR-MEGA MATRIX Primary Bootloader", ProductCode2.BRANELOR_MEGA_MATRIX_PRIBOOT, mcu_type.STM32H562RG, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.USB);
        AddProduct("", "BRANELOR-MEGA MATRIX Secondary Bootloader", ProductCode2.BRANELOR_MEGA_MATRIX_SECBOOT, mcu_type.STM32H562RG, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_MEGA_MATRIX_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // The EXT primary shares its range and flag with the primary above, and the same secondary
        // code is added once more under it.
        AddProduct("", "BRANELOR-MEGA MATRIX Primary EXT Bootloader", ProductCode2.BRANELOR_MEGA_MATRIX_EXT_PRIBOOT, mcu_type.STM32H562RG, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.USB);
        AddProduct("", "BRANELOR-MEGA MATRIX Secondary Bootloader", ProductCode2.BRANELOR_MEGA_MATRIX_SECBOOT, mcu_type.STM32H562RG, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_MEGA_MATRIX_EXT_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // Both MEGA MATRIX applications are added only once, under the secondary, because the
        // secondary code is the same whichever primary it sits on.
        AddProduct("", "BRANELOR-MEGA MATRIX_APP", ProductCode2.BRANELOR_MEGA_MATRIX_APP, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_MEGA_MATRIX_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-MEGA MATRIX_FIX", ProductCode2.BRANELOR_MEGA_MATRIX_FIX_APP, mcu_type.STM32H562RG, 0x30000, 0xFBFFF, ProductCode2.BRANELOR_MEGA_MATRIX_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // THERMOBOX ranges: the primary is 0..0xffff (65536) and the secondary 0x10000..0x12FFF
        // (12288). The application runs 0x13000..0x3BFFF (0x29000, 167936). FDCAN below uses the
        // same layout and mcu_type.
        AddProduct("", "THERMOBOX Primary Bootloader", ProductCode2.THERMOBOX_PRIBOOT, mcu_type.STM32H523CC, 0, 0xffff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "THERMOBOX Secondary Bootloader", ProductCode2.THERMOBOX_SECBOOT, mcu_type.STM32H523CC, 0x10000, 0x12FFF, ProductCode2.THERMOBOX_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "THERMOBOX_APP", ProductCode2.THERMOBOX_APP, mcu_type.STM32H523CC, 0x13000, 0x3BFFF, ProductCode2.THERMOBOX_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-FDCAN Primary Bootloader", ProductCode2.BRANELOR_FDCAN_PRIBOOT, mcu_type.STM32H523CC, 0, 0xffff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-FDCAN Secondary Bootloader", ProductCode2.BRANELOR_FDCAN_SECBOOT, mcu_type.STM32H523CC, 0x10000, 0x12FFF, ProductCode2.BRANELOR_FDCAN_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-FDCAN_APP", ProductCode2.BRANELOR_FDCAN_APP, mcu_type.STM32H523CC, 0x13000, 0x3BFFF, ProductCode2.BRANELOR_FDCAN_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // NX-INT uses the T18 boundaries and T18's mcu_type, including an application that ends at
        // 0x3EFFF.
        AddProduct("", "BRANELOR-NX-INT Primary Bootloader", ProductCode2.BRANELOR_NX_INT_PRIBOOT, mcu_type.STM32L433CC, 0, 0xffff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NX-INT  Secondary Bootloader", ProductCode2.BRANELOR_NX_INT_SECBOOT, mcu_type.STM32L433CC, 0x10000, 0x12FFF, ProductCode2.BRANELOR_NX_INT_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-NX-INT_APP", ProductCode2.BRANELOR_NX_INT_APP, mcu_type.STM32L433CC, 0x13000, 0x3EFFF, ProductCode2.BRANELOR_NX_INT_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // MSP15 uses the three-stage 0x4fff/0x7fff/0x1EFFF layout. G4 and several later groups
        // with this mcu_type repeat it.
        AddProduct("", "MSP15 Primary Bootloader", ProductCode2.MSP15_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "MSP15 Secondary Bootloader", ProductCode2.MSP15_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.MSP15_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "MSP15_APP", ProductCode2.MSP15_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.MSP15_SECBOOT, 115200, ProgramInterfaceFlags.None);        
      
        AddProduct("", "BRANELOR-G4 Primary Bootloader", ProductCode2.BRANELOR_G4_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-G4 Secondary Bootloader", ProductCode2.BRANELOR_G4_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_G4_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-G4", ProductCode2.BRANELOR_G4_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_G4_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // F10 moves both bootloader boundaries up. The primary is 0..0x7fff (32768) and the
        // secondary 0x8000..0xBFFF (16384). The application runs 0xC000..0x1EFFF (0x13000, 77824).
        AddProduct("", "BRANELOR-F10 Primary Bootloader", ProductCode2.BRANELOR_F10_PRIBOOT, mcu_type.STM32F303CB, 0, 0x7fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-F10 Secondary Bootloader", ProductCode2.BRANELOR_F10_SECBOOT, mcu_type.STM32F303CB, 0x8000, 0xBFFF, ProductCode2.BRANELOR_F10_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-F10_APP", ProductCode2.BRANELOR_F10_APP, mcu_type.STM32F303CB, 0xC000, 0x1EFFF, ProductCode2.BRANELOR_F10_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // GATEWAY ranges: the primary is 0..0x6fff (28672) and the secondary 0x7000..0x9FFF
        // (12288). The application runs 0xA000..0x3EFFF (0x35000, 217088).
        AddProduct("", "BRANELOR-GATEWAY Primary Bootloader", ProductCode2.BRANELOR_GATEWAY_PRIBOOT, mcu_type.STM32G473CC, 0, 0x6fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GATEWAY Secondary Bootloader", ProductCode2.BRANELOR_GATEWAY_SECBOOT, mcu_type.STM32G473CC, 0x7000, 0x9FFF, ProductCode2.BRANELOR_GATEWAY_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GATEWAY", ProductCode2.BRANELOR_GATEWAY_APP, mcu_type.STM32G473CC, 0xA000, 0x3EFFF, ProductCode2.BRANELOR_GATEWAY_SECBOOT, 115200, ProgramInterfaceFlags.None);      

        // IFUT ranges: the primary is 0..0xBFFF (49152) and the secondary 0xC000..0xffff (16384).
        // The application runs 0x10000..0x7eFFF (0x6F000, 454656).
        AddProduct("", "IFUT Primary Bootloader", ProductCode2.IFUT_PRIBOOT, mcu_type.STM32L496VG, 0, 0xBFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IFUT Secondary Bootloader", ProductCode2.IFUT_SECBOOT, mcu_type.STM32L496VG, 0xC000,0xffff, ProductCode2.IFUT_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IFUT", ProductCode2.IFUT_APP, mcu_type.STM32L496VG, 0x10000, 0x7eFFF, ProductCode2.IFUT_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-LPF10 Primary Bootloader", ProductCode2.BRANELOR_LPF10_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF10 Secondary Bootloader", ProductCode2.BRANELOR_LPF10_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_LPF10_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        // Five LPF10 applications, APP0 to APP4, share one host and one range, so each row
        // describes the same 0x8000..0x1EFFF region under the LPF10 secondary.
        AddProduct("", "BRANELOR-LPF10-APP_0", ProductCode2.BRANELOR_LPF10_APP0, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_LPF10_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF10-APP_1", ProductCode2.BRANELOR_LPF10_APP1, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_LPF10_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF10-APP_2", ProductCode2.BRANELOR_LPF10_APP2, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_LPF10_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF10-APP_3", ProductCode2.BRANELOR_LPF10_APP3, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_LPF10_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF10-APP_4", ProductCode2.BRANELOR_LPF10_APP4, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_LPF10_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // The PCB481 primary has its own code and mcu_type, and no secondary. It spans 0x3800
        // (14336) addresses, and its five applications sit directly on it at 0x3800..0xEFFF
        // (0xB800, 47104). Their codes differ from the LPF10 applications above, unlike the LPF8
        // PCB481 group further down, which reuses LPF8's codes.
        AddProduct("", "BRANELOR-LPF10 PCB481 Bootloader", ProductCode2.BRANELOR_LPF10_PCB481_PRIBOOT, mcu_type.STM32F071C8, 0, 0x37FF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF10-PCB481-APP_0", ProductCode2.BRANELOR_LPF10_PCB481_APP0, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF10_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF10-PCB481-APP_1", ProductCode2.BRANELOR_LPF10_PCB481_APP1, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF10_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF10-PCB481-APP_2", ProductCode2.BRANELOR_LPF10_PCB481_APP2, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF10_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF10-PCB481-APP_3", ProductCode2.BRANELOR_LPF10_PCB481_APP3, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF10_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF10-PCB481-APP_4", ProductCode2.BRANELOR_LPF10_PCB481_APP4, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF10_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // LPF12, MBC, S4, LBC20, VOC and CIM each repeat the three-stage 0x4fff/0x7fff/0x1EFFF
        // layout with a single application.
        AddProduct("", "BRANELOR-LPF12 Primary Bootloader", ProductCode2.BRANELOR_LPF12_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF12 Secondary Bootloader", ProductCode2.BRANELOR_LPF12_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_LPF12_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF12", ProductCode2.BRANELOR_LPF12_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_LPF12_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-MBC Primary Bootloader", ProductCode2.BRANELOR_MBC_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-MBC Secondary Bootloader", ProductCode2.BRANELOR_MBC_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_MBC_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-MBC", ProductCode2.BRANELOR_MBC_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_MBC_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-S4 Primary Bootloader", ProductCode2.BRANELOR_S4_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-S4 Secondary Bootloader", ProductCode2.BRANELOR_S4_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_S4_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-S4", ProductCode2.BRANELOR_S4_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_S4_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-LBC20 Primary Bootloader", ProductCode2.BRANELOR_LBC20_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LBC20 Secondary Bootloader", ProductCode2.BRANELOR_LBC20_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_LBC20_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LBC20", ProductCode2.BRANELOR_LBC20_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_LBC20_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-VOC Primary Bootloader", ProductCode2.BRANELOR_VOC_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-VOC Secondary Bootloader", ProductCode2.BRANELOR_VOC_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_VOC_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-VOC", ProductCode2.BRANELOR_VOC_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_VOC_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-CIM Primary Bootloader", ProductCode2.BRANELOR_CIM_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-CIM Secondary Bootloader", ProductCode2.BRANELOR_CIM_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_CIM_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-CIM", ProductCode2.BRANELOR_CIM_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_CIM_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // Both MATRIX primaries carry ProgramInterfaceFlags.USB and share the range 0..0x4fff.
        AddProduct("", "BRANELOR-MATRIX_26 Primary Bootloader", ProductCode2.BRANELOR_MATRIX_26_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.USB);
        AddProduct("", "BRANELOR-MATRIX_48 Primary Bootloader", ProductCode2.BRANELOR_MATRIX_48_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.USB);
        // BRANELOR_MATRIX_SECBOOT is added once per MATRIX primary here. It is later also added
        // under both MINI-MATRIX primaries, giving it four host rows in all.
        AddProduct("", "BRANELOR-MATRIX Secondary Bootloader", ProductCode2.BRANELOR_MATRIX_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_MATRIX_26_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-MATRIX Secondary Bootloader", ProductCode2.BRANELOR_MATRIX_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_MATRIX_48_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        // The MATRIX applications hang off the secondary, so each is added once no matter how many
        // primaries the secondary sits on.
        AddProduct("", "BRANELOR-MATRIX-FLIP", ProductCode2.BRANELOR_MATRIX_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_MATRIX_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-MATRIX-FIX", ProductCode2.BRANELOR_MATRIX_FIX_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_MATRIX_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // The MINI-MATRIX primaries also carry the USB flag and use the same range as the MATRIX
        // primaries.
        AddProduct("", "BRANELOR-MINI-MATRIX-8 Primary Bootloader", ProductCode2.BRANELOR_MINIMATRIX_8_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.USB);
        AddProduct("", "BRANELOR-MINI-MATRIX-9 Primary Bootloader", ProductCode2.BRANELOR_MINIMATRIX_9_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.USB);

        // Two secondary codes are attached to each MINI-MATRIX primary: MINIMATRIX_SECBOOT here
        // and MATRIX_SECBOOT in the next two rows. All four rows use 0x5000..0x7fff.
        AddProduct("", "BRANELOR-MINI-MATRIX Secondary Bootloader", ProductCode2.BRANELOR_MINIMATRIX_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_MINIMATRIX_8_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-MINI-MATRIX Secondary Bootloader", ProductCode2.BRANELOR_MINIMATRIX_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_MINIMATRIX_9_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-MATRIX Secondary Bootloader", ProductCode2.BRANELOR_MATRIX_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_MINIMATRIX_8_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-MATRIX Secondary Bootloader", ProductCode2.BRANELOR_MATRIX_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_MINIMATRIX_9_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // Each MINI-MATRIX application is added twice: once under MATRIX_SECBOOT here, and once
        // under MINIMATRIX_SECBOOT just below, with the same range both times.
        AddProduct("", "BRANELOR-MINI-MATRIX-8", ProductCode2.BRANELOR_MINIMATRIX_8_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_MATRIX_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-MINI-MATRIX-9", ProductCode2.BRANELOR_MINIMATRIX_9_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_MATRIX_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-MINI-MATRIX-8", ProductCode2.BRANELOR_MINIMATRIX_8_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_MINIMATRIX_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-MINI-MATRIX-9", ProductCode2.BRANELOR_MINIMATRIX_9_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_MINIMATRIX_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // MATRIX-FIX gets a second row here, under MINIMATRIX_SECBOOT, while MATRIX-FLIP keeps
        // only its single row under MATRIX_SECBOOT.
        AddProduct("", "BRANELOR-MATRIX-FIX", ProductCode2.BRANELOR_MATRIX_FIX_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_MINIMATRIX_SECBOOT, 115200, ProgramInterfaceFlags.None);
        // DSA60 uses the three-stage 0x4fff/0x7fff/0x1EFFF layout. Its secondary hosts the ten
        // application variants below, all in 0x8000..0x1EFFF.
        AddProduct("", "BRANELOR-DSA60 Primary Bootloader", ProductCode2.BRANELOR_DSA60_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA60 Secondary Bootloader", ProductCode2.BRANELOR_DSA60_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_DSA60_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA60_CAN", ProductCode2.BRANELOR_DSA60_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA60_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA60_UK2_W-Y", ProductCode2.BRANELOR_DSA60_APP_UK2, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA60_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA60_UK3_W-Y-2T", ProductCode2.BRANELOR_DSA60_APP_UK3, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA60_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA60_UK4_W-Y-2T-P", ProductCode2.BRANELOR_DSA60_APP_UK4, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA60_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA60_ZA_METPOS_W-Y-P", ProductCode2.BRANELOR_DSA60_APP_METROPOS, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA60_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA60_ZA_METNEG_W-Y-P", ProductCode2.BRANELOR_DSA60_APP_METRONEG, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA60_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA60_ZA_PA", ProductCode2.BRANELOR_DSA60_APP_PA, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA60_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA60_ZA_PA2", ProductCode2.BRANELOR_DSA60_APP_PA2, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA60_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA60_ZA_LOUDCRUISER", ProductCode2.BRANELOR_DSA_APP_ZA_LOUDCRUISER, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA60_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA60_APP_GTV1", ProductCode2.BRANELOR_DSA60_APP_GTV1, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA60_SECBOOT, 115200, ProgramInterfaceFlags.None);
     
        // DSA80 mirrors DSA60: the same layout and mcu_type, with nine application variants on one
        // secondary.
        AddProduct("", "BRANELOR-DSA80 Primary Bootloader", ProductCode2.BRANELOR_DSA80_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA80 Secondary Bootloader", ProductCode2.BRANELOR_DSA80_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_DSA80_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA80_CAN", ProductCode2.BRANELOR_DSA80_APP_CAN, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA80_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA80_UK2_W-Y", ProductCode2.BRANELOR_DSA80_APP_UK2, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA80_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA80_UK3_W-Y-2T", ProductCode2.BRANELOR_DSA80_APP_UK3, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA80_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA80_UK4_W-Y-2T-P", ProductCode2.BRANELOR_DSA80_APP_UK4, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA80_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA80_ZA_METPOS_W-Y-P", ProductCode2.BRANELOR_DSA80_APP_METROPOS, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA80_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA80_ZA_METNEG_W-Y-P", ProductCode2.BRANELOR_DSA80_APP_METRONEG, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA80_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA80_AU", ProductCode2.BRANELOR_DSA80_APP_AU, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA80_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA80_DE", ProductCode2.BRANELOR_DSA80_APP_DE, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA80_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DSA80_MPIR", ProductCode2.BRANELOR_DSA80_APP_MPIR, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_DSA80_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // IMS-PBS has no secondary. The primary is 0..0x3fff, and the application runs
        // 0x4000..0xffff (0xC000, 49152 addresses).
        AddProduct("", "IMS-PBS Bootloader", ProductCode2.IMS_PBS_PRIBOOT, mcu_type.STM32L010K8, 0, 0x3fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-PBS", ProductCode2.IMS_PBS_APP, mcu_type.STM32L010K8, 0x4000, 0xffff, ProductCode2.IMS_PBS_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // LSA, and ARC after it, repeat the three-stage 0x4fff/0x7fff/0x1EFFF layout with one
        // application each.
        AddProduct("", "BRANELOR-LSA Primary Bootloader", ProductCode2.BRANELOR_LSA_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LSA Secondary Bootloader", ProductCode2.BRANELOR_LSA_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_LSA_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LSA", ProductCode2.BRANELOR_LSA_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_LSA_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-ARC Primary Bootloader", ProductCode2.BRANELOR_ARC_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-ARC Secondary Bootloader", ProductCode2.BRANELOR_ARC_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_ARC_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-ARC", ProductCode2.BRANELOR_ARC_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_ARC_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // SE applications end at 0x1F7FF rather than the 0x1EFFF used by LBC and other two-stage
        // groups here. So 0x4000..0x1F7FF holds 0x1B800 (112640) addresses against 0x1B000
        // (110592), 2048 more. Four variants share the one primary.
        AddProduct("", "BRANELOR-SE_SIREN_BOOT", ProductCode2.BRANELOR_SE_BL, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SE_SIREN_UK", ProductCode2.BRANELOR_SE, mcu_type.STM32F103CB, 0x4000, 0x1F7FF, ProductCode2.BRANELOR_SE_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SE_SIREN_RSA", ProductCode2.BRANELOR_SE_RSA, mcu_type.STM32F103CB, 0x4000, 0x1F7FF, ProductCode2.BRANELOR_SE_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SE_SIREN_ZA", ProductCode2.BRANELOR_SE_ZA, mcu_type.STM32F103CB, 0x4000, 0x1F7FF, ProductCode2.BRANELOR_SE_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SE_SIREN_EU", ProductCode2.BRANELOR_SE_EU, mcu_type.STM32F103CB, 0x4000, 0x1F7FF, ProductCode2.BRANELOR_SE_BL, 115200, ProgramInterfaceFlags.None);

        // 5E uses the same 0x3FFF primary and the same 0x1F7FF application end as SE.
        AddProduct("", "BRANELOR-5E_ULS_BOOT", ProductCode2.BRANELOR_5E_BL, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-5E_ULS", ProductCode2.BRANELOR_5E, mcu_type.STM32F103CB, 0x4000, 0x1F7FF, ProductCode2.BRANELOR_5E_BL, 115200, ProgramInterfaceFlags.None);

        // LBC has a primary at 0..0x3FFF and seven applications directly on it at 0x4000..0x1EFFF.
        // The same primary later also hosts the CANIO secondary.
        AddProduct("", "BRANELOR-LBC Bootloader", ProductCode2.BRANELOR_LBC_BL, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LBC", ProductCode2.BRANELOR_LBC, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_LBC_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LBC-DIR", ProductCode2.BRANELOR_LBC_DIR, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_LBC_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LBC-24VDIM", ProductCode2.BRANELOR_LBC_24VDIM, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_LBC_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LBC-DQC", ProductCode2.BRANELOR_LBC_DQ, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_LBC_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LBC-250K", ProductCode2.BRANELOR_LBC_250K, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_LBC_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LBC-FORDTRN16", ProductCode2.BRANELOR_LBC_FRD_TRNST16, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_LBC_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LBC-WAKE", ProductCode2.BRANELOR_LBC_WAKE, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_LBC_BL, 115200, ProgramInterfaceFlags.None);

        // TSC-EXP ranges: the primary is 0..0x3FFF and the application 0x4000..0x7BFF (0x3C00,
        // 15360 addresses).
        AddProduct("", "BDY-TSC-EXP Primary Bootloader", ProductCode2.BDY_TSCEXP_PRIBOOT, mcu_type.STM32F051K6, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BDY-TSC-EXP_CLEANSE", ProductCode2.BDY_TSCEXP_CLEANSE, mcu_type.STM32F051K6, 0x4000, 0x7BFF, ProductCode2.BDY_TSCEXP_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // BDY-TSC ranges: the primary is 0..0x7FFF (32768) and the secondary 0x8000..0xFFFF
        // (32768). The application runs 0x10000..0xFFFFF (0xF0000, 983040).
        AddProduct("", "BDY-TSC Primary Bootloader", ProductCode2.BDY_TSC_PRIBOOT, mcu_type.STM32F767BG, 0, 0x7FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BDY-TSC Secondary Bootloader", ProductCode2.BDY_TSC_SECBOOT, mcu_type.STM32F767BG, 0x8000, 0xFFFF, ProductCode2.BDY_TSC_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BDY-TSC", ProductCode2.BDY_TSC_CLEANSE, mcu_type.STM32F767BG, 0x10000, 0xFFFFF, ProductCode2.BDY_TSC_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "IMS-CCU Primary Bootloader", ProductCode2.IMS_CCU_PRIBOOT, mcu_type.STM32F767BG, 0, 0x7FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        // IMS-CCU's secondary starts at 0x18000, not at the primary's END + 1, so 0x8000..0x17FFF
        // (65536 addresses) belongs to no row of this chain. The secondary spans 0x18000..0x1ffff
        // (32768) and the application 0x20000..0xFFFFF (917504).
        AddProduct("", "IMS-CCU Secondary Bootloader", ProductCode2.IMS_CCU_SECBOOT, mcu_type.STM32F767BG, 0x18000, 0x1ffff, ProductCode2.IMS_CCU_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-CCU", ProductCode2.IMS_CCU_APP, mcu_type.STM32F767BG, 0x20000, 0xFFFFF, ProductCode2.IMS_CCU_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "IMS-TVDU Primary Bootloader", ProductCode2.IMS_TVDU_PRIBOOT, mcu_type.STM32F767BG, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        // Here the secondary starts at 0xC000 after a primary that ends at 0x3FFF, leaving
        // 0x4000..0xBFFF (32768 addresses) outside every row of the chain. The TVDUTEST group
        // below repeats this layout.
        AddProduct("", "IMS-TVDU Secondary Bootloader", ProductCode2.IMS_TVDU_SECBOOT, mcu_type.STM32F767BG, 0xC000, 0xffff, ProductCode2.IMS_TVDU_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-TVDU", ProductCode2.IMS_TVDU_APP, mcu_type.STM32F767BG, 0x10000, 0xFFFFF, ProductCode2.IMS_TVDU_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "IMS-TVDUTEST Primary Bootloader", ProductCode2.IMS_TSCT_PRIBOOT, mcu_type.STM32F767BG, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-TVDUTEST Secondary Bootloader", ProductCode2.IMS_TSCT_SECBOOT, mcu_type.STM32F767BG, 0xC000, 0xffff, ProductCode2.IMS_TSCT_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-TVDUTEST", ProductCode2.IMS_TSCT_APP, mcu_type.STM32F767BG, 0x10000, 0xFFFFF, ProductCode2.IMS_TSCT_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // Two TSC primaries with the same name, range and mcu_type, told apart only by product
        // code.
        AddProduct("", "BRANELOR-TSC Primary Bootloader", ProductCode2.BRANELOR_TSC_PRIBOOT_767, mcu_type.STM32F767BG, 0, 0x7FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-TSC Primary Bootloader", ProductCode2.BRANELOR_TSC_PRIBOOT_777, mcu_type.STM32F767BG, 0, 0x7FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        // The shared secondary is added once per primary. The application below is added once,
        // under the secondary, so it reaches both primaries through it.
        AddProduct("", "BRANELOR-TSC Secondary Bootloader", ProductCode2.BRANELOR_TSC_SECBOOT, mcu_type.STM32F767BG, 0x18000, 0x1ffff, ProductCode2.BRANELOR_TSC_PRIBOOT_767, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-TSC Secondary Bootloader", ProductCode2.BRANELOR_TSC_SECBOOT, mcu_type.STM32F767BG, 0x18000, 0x1ffff, ProductCode2.BRANELOR_TSC_PRIBOOT_777, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-TSC", ProductCode2.BRANELOR_TSC_APP, mcu_type.STM32F767BG, 0x20000, 0xFFFFF, ProductCode2.BRANELOR_TSC_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // GDU ranges: the primary is 0..0x1FFFF (131072) and the secondary 0x20000..0x3ffff
        // (131072). The applications run 0x40000..0x1FFFFF (0x1C0000, 1835008), and six of them
        // follow on the same secondary.
        AddProduct("", "BRANELOR-GDU Primary Bootloader", ProductCode2.BRANELOR_GDU_PRIBOOT, mcu_type.STM32H743BI, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GDU Secondary Bootloader", ProductCode2.BRANELOR_GDU_SECBOOT, mcu_type.STM32H743BI, 0x20000, 0x3ffff, ProductCode2.BRANELOR_GDU_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GDU", ProductCode2.BRANELOR_GDU_APP, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.BRANELOR_GDU_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GDU43-PTEST", ProductCode2.BRANELOR_GDU43_PTEST, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.BRANELOR_GDU_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GDU43-NX-APP", ProductCode2.BRANELOR_GDU43_NX_APP, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.BRANELOR_GDU_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GDU43-NX-TST", ProductCode2.BRANELOR_GDU43_TSTNX_APP, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.BRANELOR_GDU_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GDU43-NX-BURN", ProductCode2.BRANELOR_GDU43_BURN, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.BRANELOR_GDU_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GDU43-TIME-MAN", ProductCode2.BRANELOR_GDU43_TM, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.BRANELOR_GDU_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // PTS70 repeats the GDU layout and mcu_type, with five applications on its secondary.
        AddProduct("", "BRANELOR-PTS70 Primary Bootloader", ProductCode2.BRANELOR_PTS70_PRIBOOT, mcu_type.STM32H743BI, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS70 Secondary Bootloader", ProductCode2.BRANELOR_PTS70_SECBOOT, mcu_type.STM32H743BI, 0x20000, 0x3ffff, ProductCode2.BRANELOR_PTS70_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS70-PTEST", ProductCode2.BRANELOR_PTS70_PTEST, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.BRANELOR_PTS70_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS70-NX-APP", ProductCode2.BRANELOR_PTS70_APP, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.BRANELOR_PTS70_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS70-NX-TST", ProductCode2.BRANELOR_NX_PTS70_TSTNX_APP, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.BRANELOR_PTS70_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS70-NX-BURN", ProductCode2.BRANELOR_PTS70_BURN, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.BRANELOR_PTS70_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-PTS70-TIME-MAN", ProductCode2.BRANELOR_PTS70_TM, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.BRANELOR_PTS70_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // The CANIO secondary sits on BRANELOR_LBC_BL, the same primary that hosts the LBC
        // applications. Its range, 0x4000..0x7fff, lies inside theirs (0x4000..0x1EFFF), so this
        // primary has both applications and a secondary starting at 0x4000.
        AddProduct("", "BRANELOR-LBC CANIO Secondary Bootloader", ProductCode2.BRANELOR_LBC_CANIO_SECBOOT, mcu_type.STM32F103CB, 0x4000, 0x7fff, ProductCode2.BRANELOR_LBC_BL, 115200, ProgramInterfaceFlags.None);
        // The CANIO application runs 0x8000..0x137FF, which is 0xB800 or 47104 addresses. The
        // SPEC1 variant below shares this host and range.
        AddProduct("", "BRANELOR-LBC CANIO", ProductCode2.BRANELOR_LBC_CANIO, mcu_type.STM32F103CB, 0x8000, 0x137FF, ProductCode2.BRANELOR_LBC_CANIO_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-LBC_CANIO_SPEC1", ProductCode2.BRANELOR_LBC_CANIO_SPEC1, mcu_type.STM32F103CB, 0x8000, 0x137FF, ProductCode2.BRANELOR_LBC_CANIO_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // LBC-CAN is a separate primary, with two applications directly on it in 0x4000..0x1EFFF.
        AddProduct("", "BRANELOR-LBC-CAN Bootloader", ProductCode2.BRANELOR_LBC_CAN_BOOT, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LBC-CAN", ProductCode2.BRANELOR_LBC_CAN, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_LBC_CAN_BOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR_LBC_CAN_PBD1", ProductCode2.BRANELOR_LBC_CAN_PGT_BOX_DSH1, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_LBC_CAN_BOOT, 115200, ProgramInterfaceFlags.None);

        // F5, F14 and F16 each use the two-stage 0x3FFF/0x1EFFF layout. F5 hosts two applications;
        // the others host one each.
        AddProduct("", "BRANELOR-F5 Bootloader", ProductCode2.BRANELOR_F5_BL, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-F5", ProductCode2.BRANELOR_F5, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_F5_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-F5-LSA", ProductCode2.BRANELOR_F5_LSA, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_F5_BL, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-F14 Bootloader", ProductCode2.BRANELOR_F14_BL, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);    
        AddProduct("", "BRANELOR-F14", ProductCode2.BRANELOR_F14, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_F14_BL, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-F16 Bootloader", ProductCode2.BRANELOR_F16_BL, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-F16", ProductCode2.BRANELOR_F16, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_F16_BL, 115200, ProgramInterfaceFlags.None);

        // The T8 bootloader carries ProgramInterfaceFlags.RS485, while its four application
        // variants pass None.
        AddProduct("", "BRANELOR-T8 Bootloader", ProductCode2.BRANELOR_T8_BL, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.RS485);
        AddProduct("", "BRANELOR-T8_UK", ProductCode2.BRANELOR_T8_UK, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_T8_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-T8_RSA", ProductCode2.BRANELOR_T8_RSA, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_T8_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-T8_LSA", ProductCode2.BRANELOR_T8_LSA, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_T8_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-T8_EU", ProductCode2.BRANELOR_T8_EU, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_T8_BL, 115200, ProgramInterfaceFlags.None);

        // T6 and FAL-T6 use the two-stage 0x3FFF/0x1EFFF layout with one application each.
        AddProduct("", "BRANELOR-T6_BOOT", ProductCode2.BRANELOR_T6_PRIBOOT, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);    
        AddProduct("", "BRANELOR-T6_EU", ProductCode2.BRANELOR_T6_APP, mcu_type.STM32F103CB, 0x4000,  0x1EFFF, ProductCode2.BRANELOR_T6_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "FAL-T6 Bootloader", ProductCode2.FAL_T6_PRIBOOT, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "FAL-T6", ProductCode2.FAL_T6_APP, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.FAL_T6_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // E6 uses the two-stage 0x3FFF layout on the same mcu_type that MSP15 and several other
        // groups here pair with a 0x4fff primary.
        AddProduct("", "BRANELOR-E6_BOOT", ProductCode2.BRANELOR_E6_PRIBOOT, mcu_type.STM32F303CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-E6", ProductCode2.BRANELOR_E6_APP, mcu_type.STM32F303CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_E6_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // The T10 and T16 bootloaders also carry RS485. The T16 primary hosts five applications.
        AddProduct("", "BRANELOR-T10 Bootloader", ProductCode2.BRANELOR_T10_BL, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.RS485);
        AddProduct("", "BRANELOR-T10", ProductCode2.BRANELOR_T10, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_T10_BL, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-T16 Bootloader", ProductCode2.BRANELOR_T16_BL, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.RS485);    
        AddProduct("", "BRANELOR-T16", ProductCode2.BRANELOR_T16, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_T16_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-T16_VCI_SIM", ProductCode2.BRANELOR_T16_VCI_SIM, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_T16_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-T16_AIC_RMT", ProductCode2.BRANELOR_T16_AIC_RMT, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_T16_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-T16_GYROCAL", ProductCode2.BRANELOR_T16_GYROCAL, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_T16_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-T16_MHETEST", ProductCode2.BRANELOR_T16_TEST, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_T16_BL, 115200, ProgramInterfaceFlags.None);

        // T17 has a 0x4FFF primary, with its application starting at 0x5000.
        AddProduct("", "BRANELOR-T17_BOOT", ProductCode2.BRANELOR_T17_BL, mcu_type.STM32F103CB, 0, 0x4FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-T17", ProductCode2.BRANELOR_T17, mcu_type.STM32F103CB, 0x5000, 0x1EFFF, ProductCode2.BRANELOR_T17_BL, 115200, ProgramInterfaceFlags.None);

        // TST-DGL has a primary at 0..0x7fff and three applications at 0x8000..0x3dfff (0x36000,
        // 221184 addresses).
        AddProduct("", "BRANELOR-TST-DGL_BOOT", ProductCode2.BRANELOR_TSTDGL_BL, mcu_type.STM32F105VC, 0, 0x7fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-TST-DGL_CAN", ProductCode2.BRANELOR_TSTDGL_CAN, mcu_type.STM32F105VC, 0x8000, 0x3dfff, ProductCode2.BRANELOR_TSTDGL_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-TST-DGL", ProductCode2.BRANELOR_TSTDGL, mcu_type.STM32F105VC, 0x8000, 0x3dfff, ProductCode2.BRANELOR_TSTDGL_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-TST-DGL_RF", ProductCode2.BRANELOR_TSTDGL_RF, mcu_type.STM32F105VC, 0x8000, 0x3dfff, ProductCode2.BRANELOR_TSTDGL_BL, 115200, ProgramInterfaceFlags.None);

        // The 6E bootloader is one of two rows with ProgramInterfaceFlags.TTLUSART; the other is
        // the N6 primary below.
        AddProduct("", "BRANELOR-6E_BOOT", ProductCode2.BRANELOR_6E_BL, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.TTLUSART);
        AddProduct("", "BRANELOR-6E", ProductCode2.BRANELOR_6E_CAN, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-6E_MCC", ProductCode2.BRANELOR_6E_MCC, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-6E_REL", ProductCode2.BRANELOR_6E_REL, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-6E_WMP", ProductCode2.BRANELOR_6E_WMP, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-6E_999AR", ProductCode2.BRANELOR_6E_999AR, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-6E_ADV999AR", ProductCode2.BRANELOR_6E_ADV999AR, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-6E_QUATTRO", ProductCode2.BRANELOR_6E_QUATTRO, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-6E_CAN_10DV7", ProductCode2.BRANELOR_6E_CAN_10V7, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-6E_CAN_20DV0", ProductCode2.BRANELOR_6E_CAN_20V0, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_BL, 115200, ProgramInterfaceFlags.None);
        // The N6 primary repeats the 6E bootloader's range and flag. The next row adds
        // BRANELOR_6E_CAN a second time, under this primary. The other 6E applications are listed
        // only under BRANELOR_6E_BL.
        AddProduct("", "BRANELOR-6E_BOOT_N6", ProductCode2.BRANELOR_6E_BL_N6, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.TTLUSART);
        AddProduct("", "BRANELOR-6E", ProductCode2.BRANELOR_6E_CAN, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_BL_N6, 115200, ProgramInterfaceFlags.None);

        // 6E_CFG has its own primary with no flag, and two applications on it.
        AddProduct("", "BRANELOR-6E_CFG_BOOT", ProductCode2.BRANELOR_6E_CFG_BL, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-6E_CFG_100K_A0", ProductCode2.BRANELOR_6E_CFG_100K_A0, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_CFG_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-6E_CFG_250K_A1", ProductCode2.BRANELOR_6E_CFG_250K_A1, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_CFG_BL, 115200, ProgramInterfaceFlags.None);

        // SSA has a primary at 0..0x7fff (32768) and no secondary. Every application variant sits
        // directly on it at 0x8000..0x1EFFF (94208).
        AddProduct("", "BRANELOR-SSA-BOOT", ProductCode2.BRANELOR_SSA_BL, mcu_type.STM32F103CB, 0, 0x7fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-UK2_W-Y", ProductCode2.BRANELOR_SSA_UK_2TONE, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-UK2_W-Y_IAH", ProductCode2.BRANELOR_SSA_UK_2TONE_IAH, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-UK3_W-Y-2T", ProductCode2.BRANELOR_SSA_UK_3TONE, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-UK3_W-Y-2T_IAH", ProductCode2.BRANELOR_SSA_UK_3TONE_IAH, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-UK4_W-Y-2T-P", ProductCode2.BRANELOR_SSA_UK_4TONE, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-UK4_W-Y-2T-P_IAH", ProductCode2.BRANELOR_SSA_UK_4TONE_IAH, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-UK_W-Y-STDBY", ProductCode2.BRANELOR_SSA_UK_W_Y_STDBY, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);        
        AddProduct("", "BRANELOR-SSA-BOT_W-Y-P", ProductCode2.BRANELOR_SSA_BOT_WYP, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        // This name is used again for BRANELOR_SSA_NL further down the group, so two different
        // product codes share the LONGNAME BRANELOR-SSA-NL.
        AddProduct("", "BRANELOR-SSA-NL", ProductCode2.BRANELOR_SSA_DUTCH, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-ZA_STD", ProductCode2.BRANELOR_SSA_RSA_STD, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-CAN", ProductCode2.BRANELOR_SSA_CAN, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-AT", ProductCode2.BRANELOR_SSA_AUSTRIA, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-BLASTING", ProductCode2.BRANELOR_SSA_BLAST, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-SLAVE", ProductCode2.BRANELOR_SSA_SLAVE, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-FR", ProductCode2.BRANELOR_SSA_FR, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-DE", ProductCode2.BRANELOR_SSA_DE, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-IT", ProductCode2.BRANELOR_SSA_IT, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-BE", ProductCode2.BRANELOR_SSA_BE, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-TONEDEMO", ProductCode2.BRANELOR_SSA_TONEDEMO, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-NL", ProductCode2.BRANELOR_SSA_NL, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-SSA-UK-3TONE-COVERT", ProductCode2.BRANELOR_SSA_UK_3TONE_COVERT, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_SSA_BL, 115200, ProgramInterfaceFlags.None);

        // GDS uses the same split as TST-DGL: a primary at 0..0x7fff and an application at
        // 0x8000..0x3dfff.
        AddProduct("", "BRANELOR-GDS_BOOT", ProductCode2.BRANELOR_GDS_BL, mcu_type.STM32F103VC, 0, 0x7fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-GDS", ProductCode2.BRANELOR_GDS, mcu_type.STM32F103VC, 0x8000, 0x3dfff, ProductCode2.BRANELOR_GDS_BL, 115200, ProgramInterfaceFlags.None);

        // AIC ranges: the primary is 0..0x8fff (0x9000, 36864 addresses) and the application
        // 0x9000..0x3dfff (0x35000, 217088).
        AddProduct("", "BRANELOR-AIC_BOOT", ProductCode2.BRANELOR_AIC_BL, mcu_type.STM32F105VC, 0, 0x8fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-AIC", ProductCode2.BRANELOR_AIC, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.BRANELOR_AIC_BL, 115200, ProgramInterfaceFlags.None);

        // GSM-GM keeps the 0x8fff primary but ends its application at 0x1EFFF.
        AddProduct("", "GSM-GM_Bootloader", ProductCode2.GSM_GM_BL, mcu_type.STM32F103CB, 0, 0x8fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "GSM-GM", ProductCode2.GSM_GM, mcu_type.STM32F103CB, 0x9000, 0x1EFFF, ProductCode2.GSM_GM_BL, 115200, ProgramInterfaceFlags.None);

        // IMS-RCM uses the AIC boundaries and hosts five applications on one primary.
        AddProduct("", "IMS-RCM_BOOT", ProductCode2.IMS_RCM_BOOT, mcu_type.STM32F105VC, 0, 0x8fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RCM", ProductCode2.IMS_RCM, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RCM_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RCM_DEV_TEST", ProductCode2.IMS_RCM_GPS_TEST, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RCM_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RCM_TS", ProductCode2.IMS_RCM_TS, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RCM_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RCM_RF_UG_GW", ProductCode2.IMS_RCM_RF_UG_GW, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RCM_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RCM_PPSTS", ProductCode2.IMS_RCM_PPSTS, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RCM_BOOT, 115200, ProgramInterfaceFlags.None);
        // Although listed with the RCM applications, this row is hosted by IMS_RCM_UDR_BOOT, whose
        // own row is added only further down. The calls are therefore not ordered with every host
        // before its dependants.
        AddProduct("", "IMS-RCM_UDR_PPSTS", ProductCode2.IMS_RCM_UDR_PPSTS, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RCM_UDR_BOOT, 115200, ProgramInterfaceFlags.None);

        // IMS-PPS ranges: the primary is 0..0x7fff and the secondary 0x8000..0xEFFF (28672). The
        // application runs 0xF000..0x3dfff (0x2F000, 192512).
        AddProduct("", "IMS-PPS_BOOT", ProductCode2.IMS_PPS_PRIBOOT, mcu_type.STM32F103VC, 0, 0x7fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        // This secondary passes a different mcu_type from the primary above and the application
        // below, so mcu_type can differ between links of one chain.
        AddProduct("", "IMS-PPS_BOOT_SEC", ProductCode2.IMS_PPS_SECBOOT, mcu_type.STM32F103VE, 0x8000, 0xEFFF, ProductCode2.IMS_PPS_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-PPS", ProductCode2.IMS_PPS, mcu_type.STM32F103VC, 0xF000, 0x3dfff, ProductCode2.IMS_PPS_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // IMS-VIS, and IMS-VIS2 after it, use the two-stage 0x7fff / 0x8000..0x3dfff split with
        // one application each.
        AddProduct("", "IMS-VIS_BOOT", ProductCode2.IMS_VIS_BOOT, mcu_type.STM32F103VC, 0, 0x7fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-VIS", ProductCode2.IMS_VIS, mcu_type.STM32F103VC, 0x8000, 0x3dfff, ProductCode2.IMS_VIS_BOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "IMS-VIS2_BOOT", ProductCode2.IMS_VIS2_BOOT, mcu_type.STM32F103VC, 0, 0x7fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-VIS2", ProductCode2.IMS_VIS2, mcu_type.STM32F103VC, 0x8000, 0x3dfff, ProductCode2.IMS_VIS2_BOOT, 115200, ProgramInterfaceFlags.None);

        // IMS-VDU ranges: the primary is 0..0xBFFF (49152) and the secondary 0xC000..0xEFFF
        // (12288). Four applications follow at 0xF000..0x7dfff (0x6F000, 454656).
        AddProduct("", "IMS-VDU_BOOT", ProductCode2.IMS_VDU_BOOT, mcu_type.STM32F103VE, 0, 0xBFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-VDU_BOOT_SEC", ProductCode2.IMS_VDU_BOOT_SEC, mcu_type.STM32F103VE, 0xC000, 0xEFFF, ProductCode2.IMS_VDU_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-VDU", ProductCode2.IMS_VDU, mcu_type.STM32F103VE, 0xF000, 0x7dfff, ProductCode2.IMS_VDU_BOOT_SEC, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-VDU-TS", ProductCode2.IMS_VDU_TS, mcu_type.STM32F103VE, 0xF000, 0x7dfff, ProductCode2.IMS_VDU_BOOT_SEC, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-VDU-MobileTS", ProductCode2.IMS_VDU_MobileTS, mcu_type.STM32F103VE, 0xF000, 0x7dfff, ProductCode2.IMS_VDU_BOOT_SEC, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-VDU-RTLS", ProductCode2.IMS_VDU_RTLS, mcu_type.STM32F103VE, 0xF000, 0x7dfff, ProductCode2.IMS_VDU_BOOT_SEC, 115200, ProgramInterfaceFlags.None);

        // IMS-VTI uses the two-stage 0x3FFF/0x1EFFF layout.
        AddProduct("", "IMS-VTI_BOOT", ProductCode2.IMS_VTI_BOOT, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-VTI", ProductCode2.IMS_VTI, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.IMS_VTI_BOOT, 115200, ProgramInterfaceFlags.None);

        // IMS-RTD uses the AIC boundaries, with two applications on its primary.
        AddProduct("", "IMS-RTD_BOOT", ProductCode2.IMS_RTD_BOOT, mcu_type.STM32F105VC, 0, 0x8fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RTD", ProductCode2.IMS_RTD, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RTD_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RTD_CRANE", ProductCode2.IMS_RTD_CRANE, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RTD_BOOT, 115200, ProgramInterfaceFlags.None);

        // RTLS-PPS2, PPS2 and RTLS follow the two-stage 0x7fff / 0x8000..0x3dfff split, each with
        // its own primary.
        AddProduct("", "IMS-RTLS-PPS2_BOOT", ProductCode2.IMS_RTLS_PPS2_BOOT, mcu_type.STM32F103VE, 0, 0x7fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RTLS-PPS2_RP", ProductCode2.IMS_RTLS_PPS2_RP, mcu_type.STM32F103VE, 0x8000, 0x3dfff, ProductCode2.IMS_RTLS_PPS2_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RTLS-PPS2_R", ProductCode2.IMS_RTLS_PPS2_R, mcu_type.STM32F103VE, 0x8000, 0x3dfff, ProductCode2.IMS_RTLS_PPS2_BOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "IMS-PPS2_BOOT", ProductCode2.IMS_PPS2_BOOT, mcu_type.STM32F103VE, 0, 0x7fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-PPS2_P", ProductCode2.IMS_PPS2_P, mcu_type.STM32F103VE, 0x8000, 0x3dfff, ProductCode2.IMS_PPS2_BOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "IMS-RTLS_BOOT", ProductCode2.IMS_RTLS_BOOT, mcu_type.STM32F103VE, 0, 0x7fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RTLS_R", ProductCode2.IMS_RTLS_R, mcu_type.STM32F103VE, 0x8000, 0x3dfff, ProductCode2.IMS_RTLS_BOOT, 115200, ProgramInterfaceFlags.None);

        // RCM_SYNC uses the AIC boundaries, with a single application.
        AddProduct("", "IMS-RCM_SYNC_BOOT", ProductCode2.IMS_RCM_SYNC_BOOT, mcu_type.STM32F105VC, 0, 0x8fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RCM_SYNC", ProductCode2.IMS_RCM_SYNC, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RCM_SYNC_BOOT, 115200, ProgramInterfaceFlags.None);

        // IMS-LDV uses the two-stage 0x3FFF/0x1EFFF layout.
        AddProduct("", "IMS-LDV_BOOT", ProductCode2.IMS_LDV_BOOT, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-LDV", ProductCode2.IMS_LDV, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.IMS_LDV_BOOT, 115200, ProgramInterfaceFlags.None);

        // This is where IMS_RCM_UDR_BOOT, already named as a host in the RCM group, is added. It
        // hosts the two UDR applications here and the two sync applications below.
        AddProduct("", "IMS-RCM_UDR_BOOT", ProductCode2.IMS_RCM_UDR_BOOT, mcu_type.STM32F105VC, 0, 0x8fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RCM_UDR", ProductCode2.IMS_RCM_UDR, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RCM_UDR_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RCM_UDR_TS", ProductCode2.IMS_RCM_UDR_TS, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RCM_UDR_BOOT, 115200, ProgramInterfaceFlags.None);

        // The sync applications also sit on IMS_RCM_UDR_BOOT, which gives that primary five
        // dependent rows in all.
        AddProduct("", "BRANELOR_RCM_SYNC_TX", ProductCode2.BRANELOR_RCM_SYNC_TX, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RCM_UDR_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR_RCM_SYNC_RX", ProductCode2.BRANELOR_RCM_SYNC_RX, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RCM_UDR_BOOT, 115200, ProgramInterfaceFlags.None);

        // Two more 6E applications, hosted by BRANELOR_6E_BL like the others in that group. The
        // host is passed explicitly, so where a call sits in the sequence does not change which
        // primary its row names.
        AddProduct("", "BRANELOR-6E_ADV999AR2", ProductCode2.BRANELOR_6E_ADV999AR2, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_BL, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-6E_MB1", ProductCode2.BRANELOR_6E_MB1, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.BRANELOR_6E_BL, 115200, ProgramInterfaceFlags.None);

        // RCM_UDR_RTLS uses the AIC boundaries, with a single application.
        AddProduct("", "IMS-RCM_UDR_RTLS_BOOT", ProductCode2.IMS_RCM_UDR_RTLS_BOOT, mcu_type.STM32F105VC, 0, 0x8fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RCM_UDR_RTLS", ProductCode2.IMS_RCM_UDR_RTLS, mcu_type.STM32F105VC, 0x9000, 0x3dfff, ProductCode2.IMS_RCM_UDR_RTLS_BOOT, 115200, ProgramInterfaceFlags.None);

        // DMF ranges: the primary is 0..0x2fff (12288) and the applications 0x3000..0x77ff
        // (0x4800, 18432). Six applications share this primary.
        AddProduct("", "BRANELOR-DMF_BOOT", ProductCode2.BRANELOR_DMF_BOOT, mcu_type.STM32F050F6, 0, 0x2fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None); 
        AddProduct("", "BRANELOR-DMF", ProductCode2.BRANELOR_DMF, mcu_type.STM32F050F6, 0x3000, 0x77ff, ProductCode2.BRANELOR_DMF_BOOT, 115200, ProgramInterfaceFlags.None); 
        AddProduct("", "BRANELOR-DMF_IND-INH", ProductCode2.BRANELOR_DMF_IND_INH, mcu_type.STM32F050F6, 0x3000, 0x77ff, ProductCode2.BRANELOR_DMF_BOOT, 115200, ProgramInterfaceFlags.None); 
        AddProduct("", "BRANELOR-DMF_VS", ProductCode2.BRANELOR_DMF_DIM_FL, mcu_type.STM32F050F6, 0x3000, 0x77ff, ProductCode2.BRANELOR_DMF_BOOT, 115200, ProgramInterfaceFlags.None);       
        AddProduct("", "BRANELOR-DMF_PWM-DIM1", ProductCode2.BRANELOR_DMF_PMW_DIM1, mcu_type.STM32F050F6, 0x3000, 0x77ff, ProductCode2.BRANELOR_DMF_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DMF_PWM-DIM2", ProductCode2.BRANELOR_DMF_PMW_DIM2, mcu_type.STM32F050F6, 0x3000, 0x77ff, ProductCode2.BRANELOR_DMF_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DMF_MAN-DIM1", ProductCode2.BRANELOR_DMF_PMW_MAN_DIM1, mcu_type.STM32F050F6, 0x3000, 0x77ff, ProductCode2.BRANELOR_DMF_BOOT, 115200, ProgramInterfaceFlags.None);
        // DMF_RUN has its own primary with the same range, and a single application on it.
        AddProduct("", "BRANELOR-DMF_RUNBOOT", ProductCode2.BRANELOR_DMF_RUN_BOOT, mcu_type.STM32F050F6, 0, 0x2fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-DMF_RUN", ProductCode2.BRANELOR_DMF_RUN, mcu_type.STM32F050F6, 0x3000, 0x77ff, ProductCode2.BRANELOR_DMF_RUN_BOOT, 115200, ProgramInterfaceFlags.None);

        // BRIDGE reuses the BRANELOR32 boundaries 0x3fff/0x6fff/0x3dfff, and its secondary hosts
        // seven applications.
        AddProduct("", "BRANELOR-BRIDGE Primary Bootloader", ProductCode2.MCSBR_PRIBOOT, mcu_type.STM32F105VC, 0, 0x3fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-BRIDGE Secondary Bootloader", ProductCode2.MCSBR_SECBOOT, mcu_type.STM32F105VC, 0x4000, 0x6fff, ProductCode2.MCSBR_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-BRIDGE_REPEAT", ProductCode2.MCSBR_REPEAT, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.MCSBR_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-BRIDGE_ELBC", ProductCode2.MCSBR_ELBC, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.MCSBR_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-BRIDGE_TELECAN", ProductCode2.MCSBR_TELECAN100, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.MCSBR_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-BRIDGE_TELECAN125", ProductCode2.MCSBR_TELECAN125, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.MCSBR_SECBOOT, 115200, ProgramInterfaceFlags.None);
        // IMSBR_RADAR sits in the bridge list with the same host and range as the other bridge
        // applications.
        AddProduct("", "IMS-BRIDGE_RADAR", ProductCode2.IMSBR_RADAR, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.MCSBR_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-BRIDGE_TELE_CANUSB", ProductCode2.MCSBR_TELECANUSB_APP, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.MCSBR_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-BRIDGE_USB2CAN", ProductCode2.MCSBR_USB_CAN_APP, mcu_type.STM32F105VC, 0x7000, 0x3dfff, ProductCode2.MCSBR_SECBOOT, 115200, ProgramInterfaceFlags.None);


        // IMS-CDM's primary ends at 0x3fff but its secondary starts at 0xC000, so 0x4000..0xBFFF
        // lies outside every row of the chain. The secondary spans 0xC000..0xffff (16384) and the
        // application 0x10000..0xFFFFF (983040).
        AddProduct("", "IMS-CDM Primary Bootloader", ProductCode2.IMS_CDM_PRIBOOT, mcu_type.STM32F405VG, 0, 0x3fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-CDM Secondary Bootloader", ProductCode2.IMS_CDM_SECBOOT, mcu_type.STM32F405VG, 0xC000, 0xffff, ProductCode2.IMS_CDM_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-CDM", ProductCode2.IMS_CDM_APP, mcu_type.STM32F405VG, 0x10000, 0xFFFFF, ProductCode2.IMS_CDM_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // WDC-EG2 has the same split and the same unassigned 0x4000..0xBFFF as IMS-CDM, on a
        // different mcu_type.
        AddProduct("", "WDC-EG2 Primary Bootloader", ProductCode2.EG2_PRIBOOT, mcu_type.STM32F429BG, 0, 0x3fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "WDC-EG2 Secondary Bootloader", ProductCode2.EG2_SECBOOT, mcu_type.STM32F429BG, 0xC000, 0xffff, ProductCode2.EG2_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "WDC-EG2", ProductCode2.EG2_APP, mcu_type.STM32F429BG, 0x10000, 0xFFFFF, ProductCode2.EG2_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // NX_1_2 uses the same mcu_type and the same secondary and application ranges as EG2. Its
        // primary, though, runs up to 0xBFFF, so here the secondary begins at the primary's END +
        // 1.
        AddProduct("", "WDC-NX_1_2 Primary Bootloader", ProductCode2.NX_1_2_PRIBOOT, mcu_type.STM32F429BG, 0, 0xBfFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "WDC-NX_1_2 Secondary Bootloader", ProductCode2.NX_1_2_SECBOOT, mcu_type.STM32F429BG, 0xC000, 0xffff, ProductCode2.NX_1_2_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "WDC-NX_1_2", ProductCode2.NX_1_2_APP, mcu_type.STM32F429BG, 0x10000, 0xFFFFF, ProductCode2.NX_1_2_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "WEX300-CTRL Primary Bootloader", ProductCode2.WEX300_CTRL_PRIBOOT, mcu_type.STM32F303CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "WEX300-CTRL Secondary Bootloader", ProductCode2.WEX300_CTRL_SECBOOT, mcu_type.STM32F303CB, 0x5000, 0x7fff, ProductCode2.WEX300_CTRL_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "WEX300-CTRL", ProductCode2.WEX300_CTRL_APP, mcu_type.STM32F303CB, 0x8000, 0x1EFFF, ProductCode2.WEX300_CTRL_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // WEX300-REL ranges: the primary is 0..0x2fff and the application 0x3000..0x7fff (20480).
        AddProduct("", "WEX300-REL Bootloader", ProductCode2.WEX300_REL_PRIBOOT, mcu_type.STM32F042K6, 0, 0x2fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "WEX300-REL", ProductCode2.WEX300_REL_APP, mcu_type.STM32F042K6, 0x3000, 0x7fff, ProductCode2.WEX300_REL_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        // This PCB00546 primary has the same name and range as the one above, and the same
        // application is added again under it.
        AddProduct("", "WEX300-REL Bootloader", ProductCode2.WEX300_REL_PRIBOOT_PCB00546, mcu_type.STM32F042K6, 0, 0x2fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "WEX300-REL", ProductCode2.WEX300_REL_APP, mcu_type.STM32F042K6, 0x3000, 0x7fff, ProductCode2.WEX300_REL_PRIBOOT_PCB00546, 115200, ProgramInterfaceFlags.None);

        // These two bootloader rows pass 38400 as baud, while their application rows pass 115200,
        // so BAUD can differ within one chain. The layout is a primary at 0..0x2fff and an
        // application at 0x3000..0xBfff (0x9000, 36864).
        AddProduct("", "WEX300-MTR Bootloader", ProductCode2.WEX300_MTR_PRIBOOT, mcu_type.STM32L010K8, 0, 0x2fff, ProductCode2.NONE, 38400, ProgramInterfaceFlags.None);
        AddProduct("", "WEX300-MTR", ProductCode2.WEX300_MTR_APP, mcu_type.STM32L010K8, 0x3000, 0xBfff, ProductCode2.WEX300_MTR_PRIBOOT, 115200, ProgramInterfaceFlags.None);        
        AddProduct("", "WEX300-MTR Bootloader", ProductCode2.WEX300_MTR_PRIBOOT_PCB00546, mcu_type.STM32L010K8, 0, 0x2fff, ProductCode2.NONE, 38400, ProgramInterfaceFlags.None);
        AddProduct("", "WEX300-MTR", ProductCode2.WEX300_MTR_APP, mcu_type.STM32L010K8, 0x3000, 0xBfff, ProductCode2.WEX300_MTR_PRIBOOT_PCB00546, 115200, ProgramInterfaceFlags.None);

        // TCU-NX ranges: the primary is 0..0x1FFFF and the secondary 0x20000..0x2FFFF (65536). The
        // application runs 0x30000..0x3FBFFF, 0x3CC000 or 3981312 addresses, the largest range in
        // the table. G50, PTS70U5 and GDU43U5 below copy this layout.
        AddProduct("", "TCU-NX Primary Bootloader", ProductCode2.TCU_NX_PRIBOOT, mcu_type.STM32U5G9ZJ, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "TCU-NX Secondary Bootloader", ProductCode2.TCU_NX_SECBOOT, mcu_type.STM32U5G9ZJ, 0x20000, 0x2FFFF, ProductCode2.TCU_NX_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "TCU-NX", ProductCode2.TCU_NX_APP, mcu_type.STM32U5G9ZJ, 0x30000, 0x3FBFFF, ProductCode2.TCU_NX_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR_G50 Primary Bootloader", ProductCode2.BRANELOR_G50_PRIBOOT, mcu_type.STM32U5G9ZJ, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR_G50 Secondary Bootloader", ProductCode2.BRANELOR_G50_SECBOOT, mcu_type.STM32U5G9ZJ, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_G50_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-G50-APP", ProductCode2.BRANELOR_G50_APP, mcu_type.STM32U5G9ZJ, 0x30000, 0x3FBFFF, ProductCode2.BRANELOR_G50_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "PTS70U5 Primary Bootloader", ProductCode2.BRANELOR_PTS70U5_PRIBOOT, mcu_type.STM32U5G9ZJ, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "PTS70U5 Secondary Bootloader", ProductCode2.BRANELOR_PTS70U5_SECBOOT, mcu_type.STM32U5G9ZJ, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_PTS70U5_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "PTS70U5_APP", ProductCode2.BRANELOR_PTS70U5_APP, mcu_type.STM32U5G9ZJ, 0x30000, 0x3FBFFF, ProductCode2.BRANELOR_PTS70U5_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "GDU43U5 Primary Bootloader", ProductCode2.BRANELOR_GDU43U5_PRIBOOT, mcu_type.STM32U5G9ZJ, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "GDU43U5 Secondary Bootloader", ProductCode2.BRANELOR_GDU43U5_SECBOOT, mcu_type.STM32U5G9ZJ, 0x20000, 0x2FFFF, ProductCode2.BRANELOR_GDU43U5_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "GDU43U5_APP", ProductCode2.BRANELOR_GDU43U5_APP, mcu_type.STM32U5G9ZJ, 0x30000, 0x3FBFFF, ProductCode2.BRANELOR_GDU43U5_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // WG-ET2 ranges: the primary is 0..0x3fff and the application 0x4000..0x7BFF (15360).
        AddProduct("", "WG-ET2 Primary Bootloader", ProductCode2.ETAP2_PRIBOOT, mcu_type.STM32F042K6, 0, 0x3fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "WG_ET2", ProductCode2.ETAP2_APP, mcu_type.STM32F042K6, 0x4000, 0x7BFF, ProductCode2.ETAP2_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // P16, and P12 after it, use the three-stage 0x4fff/0x7fff/0x1EFFF layout on this
        // mcu_type.
        AddProduct("", "BRANELOR-P16 Primary Bootloader", ProductCode2.BRANELOR_P16_PRIBOOT, mcu_type.STM32F103CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-P16 Secondary Bootloader", ProductCode2.BRANELOR_P16_SECBOOT, mcu_type.STM32F103CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_P16_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-P16", ProductCode2.BRANELOR_P16_APP, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_P16_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-P12 Primary Bootloader", ProductCode2.BRANELOR_P12_PRIBOOT, mcu_type.STM32F103CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-P12 Secondary Bootloader", ProductCode2.BRANELOR_P12_SECBOOT, mcu_type.STM32F103CB, 0x5000, 0x7fff, ProductCode2.BRANELOR_P12_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-P12", ProductCode2.BRANELOR_P12, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.BRANELOR_P12_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // BR-MDT uses the three-stage layout. Its secondary also hosts TELE232 and USB232 below,
        // three applications in all on 0x8000..0x1EFFF.
        AddProduct("", "BRANELOR-BR-MDT Primary Bootloader", ProductCode2.MCSBR_MDT_PRIBOOT, mcu_type.STM32F103CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-BR-MDT Secondary Bootloader", ProductCode2.MCSBR_MDT_SECBOOT, mcu_type.STM32F103CB, 0x5000, 0x7fff, ProductCode2.MCSBR_MDT_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-BR-MDT", ProductCode2.MCSBR_MDT_APP, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.MCSBR_MDT_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "BRANELOR-BR-TELE232", ProductCode2.MCSBR_TELE232, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.MCSBR_MDT_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-BR-USB232", ProductCode2.MCSBR_USB232_APP, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.MCSBR_MDT_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // CRANE-CTRL uses the two-stage 0x3FFF/0x1EFFF layout on its own mcu_type.
        AddProduct("", "CRANE-CTRL_BOOT", ProductCode2.CRANE_CTRL_BOOT, mcu_type.STM32F103RB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "CRANE-CTRL", ProductCode2.CRANE_CTRL, mcu_type.STM32F103RB, 0x4000, 0x1EFFF, ProductCode2.CRANE_CTRL_BOOT, 115200, ProgramInterfaceFlags.None);

        // GAS1 has a 0x7fff primary, with its application at 0x8000..0x1EFFF.
        AddProduct("", "GAS1_BL", ProductCode2.GAS1_BL, mcu_type.STM32F103CB, 0, 0x7fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "GAS1", ProductCode2.GAS1, mcu_type.STM32F103CB, 0x8000, 0x1EFFF, ProductCode2.GAS1_BL, 115200, ProgramInterfaceFlags.None);

        // TCU101 uses the two-stage 0x3FFF/0x1EFFF layout.
        AddProduct("", "TCU101 BL", ProductCode2.TCU101_BL, mcu_type.STM32F103CB, 0, 0x3FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "TCU101", ProductCode2.TCU101, mcu_type.STM32F103CB, 0x4000, 0x1EFFF, ProductCode2.TCU101_BL, 115200, ProgramInterfaceFlags.None);

        // PHC-LAC, ETAP and ETAP-VALVE reuse the DMF split (0x2fff / 0x3000..0x77ff) on the DMF
        // mcu_type.
        AddProduct("", "PHC-LAC-BOOT", ProductCode2.PHC_LAC_BOOT, mcu_type.STM32F050F6, 0, 0x2fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "PHC-LAC", ProductCode2.PHC_LAC, mcu_type.STM32F050F6, 0x3000, 0x77ff, ProductCode2.PHC_LAC_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "PHC-LAC-WALKAWAY", ProductCode2.PHC_LAC_WALKAWAY, mcu_type.STM32F050F6, 0x3000, 0x77ff, ProductCode2.PHC_LAC_BOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "ETAP-BOOT", ProductCode2.ETAP_BOOT, mcu_type.STM32F050F6, 0, 0x2fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "ETAP", ProductCode2.ETAP, mcu_type.STM32F050F6, 0x3000, 0x77ff, ProductCode2.ETAP_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "ETAP-VALVE-BOOT", ProductCode2.ETAP_VALVE_BOOT, mcu_type.STM32F050F6, 0, 0x2fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "ETAP-VALVE", ProductCode2.ETAP_VALVE, mcu_type.STM32F050F6, 0x3000, 0x77ff, ProductCode2.ETAP_VALVE_BOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "ETAP-VALVE-ETAP-PGM", ProductCode2.ETAP_VALVE_ETAP_PGM, mcu_type.STM32F050F6, 0x3000, 0x77ff, ProductCode2.ETAP_VALVE_BOOT, 115200, ProgramInterfaceFlags.None);

        // KLEERCTRL ranges: the primary is 0..0x8fff and the application 0x9000..0x1EFFF (0x16000,
        // 90112).
        AddProduct("", "KLEERCTRL-BOOT", ProductCode2.KLEERCONTROL_BOOT, mcu_type.STM32F103CB, 0, 0x8fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);     
        AddProduct("", "KLEERCTRL", ProductCode2.KLEERCONTROL_APP, mcu_type.STM32F103CB, 0x9000, 0x1EFFF, ProductCode2.KLEERCONTROL_BOOT, 115200, ProgramInterfaceFlags.None);

        // IMS-GSM uses the IMS-PPS ranges, but all three rows pass the same mcu_type.
        AddProduct("", "IMS-GSM_PRIBOOT", ProductCode2.IMS_GSM_PRIBOOT, mcu_type.STM32F103VC, 0, 0x7fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-GSM_SECBOOT", ProductCode2.IMS_GSM_SECBOOT, mcu_type.STM32F103VC, 0x8000, 0xEFFF, ProductCode2.IMS_GSM_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-GSM", ProductCode2.IMS_GSM, mcu_type.STM32F103VC, 0xF000, 0x3dfff, ProductCode2.IMS_GSM_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // IMS-VAM uses the two-stage 0x4fff layout, with its application at 0x5000..0x1EFFF.
        AddProduct("", "IMS-VAM Bootloader", ProductCode2.IMS_VAM_PRIBOOT, mcu_type.STM32F103CB, 0, 0x4fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-VAM", ProductCode2.IMS_VAM_APP, mcu_type.STM32F103CB, 0x5000, 0x1EFFF, ProductCode2.IMS_VAM_PRIBOOT, 115200, ProgramInterfaceFlags.None);   
        
        // IMS-VUBB uses the IMS-PBS mcu_type and ranges.
        AddProduct("", "IMS-VUBB Bootloader", ProductCode2.IMS_VUBB_PRIBOOT, mcu_type.STM32L010K8, 0, 0x3fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-VUBB", ProductCode2.IMS_VUBB_APP, mcu_type.STM32L010K8, 0x4000, 0xffff, ProductCode2.IMS_VUBB_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // IMS-LDU ranges: the primary is 0..0x7FFF and the secondary 0x8000..0xffff. Two
        // applications follow at 0x10000..0x3dfff (0x2E000, 188416).
        AddProduct("", "IMS-LDU Primary Bootloader", ProductCode2.IMS_LDU_PRIBOOT, mcu_type.STM32L475RC, 0, 0x7FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-LDU Secondary Bootloader", ProductCode2.IMS_LDU_SECBOOT, mcu_type.STM32L475RC, 0x8000, 0xffff, ProductCode2.IMS_LDU_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-LDU", ProductCode2.IMS_LDU_APP, mcu_type.STM32L475RC, 0x10000, 0x3dfff, ProductCode2.IMS_LDU_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-LDU-AP", ProductCode2.IMS_LDU_AP_APP, mcu_type.STM32L475RC, 0x10000, 0x3dfff, ProductCode2.IMS_LDU_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // LPF8 has a primary at 0..0x37FF (14336) and ten applications, APP0 to APP9, directly on
        // it at 0x3800..0xEFFF (47104).
        AddProduct("", "BRANELOR-LPF8 Bootloader", ProductCode2.BRANELOR_LPF8_PRIBOOT, mcu_type.STM32F071C8, 0, 0x37FF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_0", ProductCode2.BRANELOR_LPF8_APP0, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_1", ProductCode2.BRANELOR_LPF8_APP1, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_2", ProductCode2.BRANELOR_LPF8_APP2, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_3", ProductCode2.BRANELOR_LPF8_APP3, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_4", ProductCode2.BRANELOR_LPF8_APP4, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_5", ProductCode2.BRANELOR_LPF8_APP5, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_6", ProductCode2.BRANELOR_LPF8_APP6, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_7", ProductCode2.BRANELOR_LPF8_APP7, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_8", ProductCode2.BRANELOR_LPF8_APP8, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_9", ProductCode2.BRANELOR_LPF8_APP9, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // The PCB481 primary reuses the LPF8 application codes, so each of the ten applications
        // appears twice, once per primary, with only the host changed.
        AddProduct("", "BRANELOR-LPF8 PCB481 Bootloader", ProductCode2.BRANELOR_LPF8_PCB481_PRIBOOT, mcu_type.STM32F071C8, 0, 0x37FF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_0", ProductCode2.BRANELOR_LPF8_APP0, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_1", ProductCode2.BRANELOR_LPF8_APP1, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_2", ProductCode2.BRANELOR_LPF8_APP2, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_3", ProductCode2.BRANELOR_LPF8_APP3, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_4", ProductCode2.BRANELOR_LPF8_APP4, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_5", ProductCode2.BRANELOR_LPF8_APP5, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_6", ProductCode2.BRANELOR_LPF8_APP6, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_7", ProductCode2.BRANELOR_LPF8_APP7, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_8", ProductCode2.BRANELOR_LPF8_APP8, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-LPF8-APP_9", ProductCode2.BRANELOR_LPF8_APP9, mcu_type.STM32F071C8, 0x3800, 0xEFFF, ProductCode2.BRANELOR_LPF8_PCB481_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // B5 has a primary at 0..0x2fff and eight applications at 0x3000..0xEFFF (0xC000, 49152).
        AddProduct("", "BRANELOR-B5 Bootloader", ProductCode2.BRANELOR_B5_PRIBOOT, mcu_type.STM32F072C8, 0, 0x2fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-B5-SEC", ProductCode2.BRANELOR_B5_APP0, mcu_type.STM32F072C8, 0x3000, 0xEFFF, ProductCode2.BRANELOR_B5_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-B5-APP_1", ProductCode2.BRANELOR_B5_APP1, mcu_type.STM32F072C8, 0x3000, 0xEFFF, ProductCode2.BRANELOR_B5_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-B5-APP_2", ProductCode2.BRANELOR_B5_APP2, mcu_type.STM32F072C8, 0x3000, 0xEFFF, ProductCode2.BRANELOR_B5_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-B5-APP_3", ProductCode2.BRANELOR_B5_APP3, mcu_type.STM32F072C8, 0x3000, 0xEFFF, ProductCode2.BRANELOR_B5_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-B5-APP_4", ProductCode2.BRANELOR_B5_APP4, mcu_type.STM32F072C8, 0x3000, 0xEFFF, ProductCode2.BRANELOR_B5_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-B5-APP_5", ProductCode2.BRANELOR_B5_APP5, mcu_type.STM32F072C8, 0x3000, 0xEFFF, ProductCode2.BRANELOR_B5_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-B5-APP_6", ProductCode2.BRANELOR_B5_APP6, mcu_type.STM32F072C8, 0x3000, 0xEFFF, ProductCode2.BRANELOR_B5_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "BRANELOR-B5-APP_7", ProductCode2.BRANELOR_B5_APP7, mcu_type.STM32F072C8, 0x3000, 0xEFFF, ProductCode2.BRANELOR_B5_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // PPS3-PRWG ranges: the primary is 0..0x6fff (28672) and the secondary 0x7000..0xDFFF
        // (28672). The application runs 0xE000..0x3EFFF (0x31000, 200704).
        AddProduct("", "IMS-PPS3-PRWG Primary Bootloader", ProductCode2.IMS_PPS3_PRWG_PRIBOOT, mcu_type.STM32L475VC, 0, 0x6fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        // The PRWG chain's secondary code is IMS_PPS3_SECBOOT. The PRWL chain below uses its own
        // IMS_PPS3_PRWL_SECBOOT, with the same range.
        AddProduct("", "IMS-PPS3 Secondary Bootloader", ProductCode2.IMS_PPS3_SECBOOT, mcu_type.STM32L475VC, 0x7000, 0xDFFF, ProductCode2.IMS_PPS3_PRWG_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-PPS3-PRWG", ProductCode2.IMS_PPS3_PRWG_APP, mcu_type.STM32L475VC, 0xE000, 0x3EFFF, ProductCode2.IMS_PPS3_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "IMS-PPS3-PRWL Primary Bootloader", ProductCode2.IMS_PPS3_PRWL_PRIBOOT, mcu_type.STM32L496VG, 0, 0x6fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-PPS3-PRWL Secondary Bootloader", ProductCode2.IMS_PPS3_PRWL_SECBOOT, mcu_type.STM32L496VG, 0x7000, 0xDFFF, ProductCode2.IMS_PPS3_PRWL_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-PPS3-PRWL", ProductCode2.IMS_PPS3_PRWL_APP, mcu_type.STM32L496VG, 0xE000, 0x3EFFF, ProductCode2.IMS_PPS3_PRWL_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // IMS-GDU_SPEED, and IMS-GDU after it, repeat the GDU layout and mcu_type.
        AddProduct("", "IMS-GDU_SPEED Primary Bootloader", ProductCode2.IMS_GDU_SPEED_PRIBOOT, mcu_type.STM32H743BI, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-GDU_SPEED Secondary Bootloader", ProductCode2.IMS_GDU_SPEED_SECBOOT, mcu_type.STM32H743BI, 0x20000, 0x3FFFF, ProductCode2.IMS_GDU_SPEED_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-GDU_SPEED", ProductCode2.IMS_GDU_SPEED_APP, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.IMS_GDU_SPEED_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "IMS-GDU Primary Bootloader", ProductCode2.IMS_GDU_PRIBOOT, mcu_type.STM32H743BI, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-GDU Secondary Bootloader", ProductCode2.IMS_GDU_SECBOOT, mcu_type.STM32H743BI, 0x20000, 0x3FFFF, ProductCode2.IMS_GDU_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-GDU", ProductCode2.IMS_GDU_APP, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.IMS_GDU_SECBOOT, 115200, ProgramInterfaceFlags.None);
        // A second application on the IMS-GDU secondary, in the same range as IMS-GDU.
        AddProduct("", "IMS-GDU-TEST", ProductCode2.IMS_GDUTEST_APP, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.IMS_GDU_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // RCM2 ranges: the primary is 0..0x7FFF and the secondary 0x8000..0xFFFF. The application
        // runs 0x10000..0xFDFFF (0xEE000, 974848).
        AddProduct("", "IMS-RCM2 Primary Bootloader", ProductCode2.IMS_RCM2_PRIBOOT, mcu_type.STM32L496VG, 0, 0x7FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RCM2 Secondary Bootloader", ProductCode2.IMS_RCM2_SECBOOT, mcu_type.STM32L496VG, 0x8000, 0xFFFF, ProductCode2.IMS_RCM2_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RCM2", ProductCode2.IMS_RCM2_APP, mcu_type.STM32L496VG, 0x10000, 0xFDFFF, ProductCode2.IMS_RCM2_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // LDU2 repeats the IMS-LDU layout exactly, including two applications on its secondary.
        AddProduct("", "IMS-LDU2 Primary Bootloader", ProductCode2.IMS_LDU2_PRIBOOT, mcu_type.STM32L475RC, 0, 0x7FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-LDU2 Secondary Bootloader", ProductCode2.IMS_LDU2_SECBOOT, mcu_type.STM32L475RC, 0x8000, 0xffff, ProductCode2.IMS_LDU2_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-LDU2", ProductCode2.IMS_LDU2_APP, mcu_type.STM32L475RC, 0x10000, 0x3dfff, ProductCode2.IMS_LDU2_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-LDU2-AP", ProductCode2.IMS_LDU2_AP_APP, mcu_type.STM32L475RC, 0x10000, 0x3dfff, ProductCode2.IMS_LDU2_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // UPPS uses the first two LDU ranges, but its application ends at 0x3EFFF rather than
        // 0x3dfff: 0x2F000 (192512) addresses.
        AddProduct("", "IMS-UPPS Primary Bootloader", ProductCode2.IMS_UPPS_PRIBOOT, mcu_type.STM32L475RC, 0, 0x7FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-UPPS Secondary Bootloader", ProductCode2.IMS_UPPS_SECBOOT, mcu_type.STM32L475RC, 0x8000, 0xffff, ProductCode2.IMS_UPPS_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-UPPS", ProductCode2.IMS_UPPS_APP, mcu_type.STM32L475RC, 0x10000, 0x3EFFF, ProductCode2.IMS_UPPS_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // PAH-GDU uses the GDU layout and mcu_type, with one application.
        AddProduct("", "PAH-GDU-PRIBOOT_PCB00454", ProductCode2.PAH_GDU_PRIBOOT_00454, mcu_type.STM32H743BI, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "PAH-GDU-SECBOOT", ProductCode2.PAH_GDU_SECBOOT, mcu_type.STM32H743BI, 0x20000, 0x3FFFF, ProductCode2.PAH_GDU_PRIBOOT_00454, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "PAH-GDU", ProductCode2.PAH_GDU_APP, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.PAH_GDU_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // RTD2 ranges: the primary is 0..0x7fff and the secondary 0x8000..0xffff. Two applications
        // follow at 0x10000..0xFFFFF (983040).
        AddProduct("", "IMS-RTD2 Primary Bootloader", ProductCode2.IMS_RTD2_PRIBOOT, mcu_type.STM32F205RG, 0, 0x7fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RTD2 Secondary Bootloader", ProductCode2.IMS_RTD2_SECBOOT, mcu_type.STM32F205RG, 0x8000, 0xffff, ProductCode2.IMS_RTD2_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-RTD2", ProductCode2.IMS_RTD2_APP, mcu_type.STM32F205RG, 0x10000, 0xFFFFF, ProductCode2.IMS_RTD2_SECBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "RTD2-SYNC", ProductCode2.IMS_RTD2_SYNCAPP, mcu_type.STM32F205RG, 0x10000, 0xFFFFF, ProductCode2.IMS_RTD2_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // GDU7 repeats the GDU layout and mcu_type.
        AddProduct("", "IMS-GDU7 Primary Bootloader", ProductCode2.IMS_GDU7_PRIBOOT, mcu_type.STM32H743BI, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-GDU7 Secondary Bootloader", ProductCode2.IMS_GDU7_SECBOOT, mcu_type.STM32H743BI, 0x20000, 0x3FFFF, ProductCode2.IMS_GDU7_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-GDU7", ProductCode2.IMS_GDU7_APP, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.IMS_GDU7_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // PHC-OPC ranges: the primary is 0..0x5fff (24576) and the application 0x6000..0xefff
        // (36864).
        AddProduct("", "PHC-OPC Bootloader", ProductCode2.PHC_OPC_PRIBOOT, mcu_type.STM32F072C8, 0, 0x5fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "PHC-OPC-APP", ProductCode2.PHC_OPC_APP, mcu_type.STM32F072C8, 0x6000, 0xefff, ProductCode2.PHC_OPC_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // The PCB00545 primary has the same range but hosts a different application code,
        // PHC_OPC2_APP, rather than a copy of PHC_OPC_APP.
        AddProduct("", "PHC-OPC_PCB00545 Bootloader", ProductCode2.PHC_OPC_PCB00545_PRIBOOT, mcu_type.STM32F072C8, 0, 0x5fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "PHC-OPC2-APP", ProductCode2.PHC_OPC2_APP, mcu_type.STM32F072C8, 0x6000, 0xefff, ProductCode2.PHC_OPC_PCB00545_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // WEX-CBP ranges: the primary is 0..0x6fff (28672) and the application 0x7000..0x1DFFF
        // (0x17000, 94208).
        AddProduct("", "WEX-CBP Bootloader", ProductCode2.WEX_CBP_PRIBOOT, mcu_type.STM32F303CB, 0, 0x6fff, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "WEX-CBP-APP", ProductCode2.WEX_CBP_APP, mcu_type.STM32F303CB, 0x7000, 0x1DFFF, ProductCode2.WEX_CBP_PRIBOOT, 115200, ProgramInterfaceFlags.None);

        // PPSTS3 repeats the RCM2 ranges and mcu_type.
        AddProduct("", "IMS-PPSTS3 Primary Bootloader", ProductCode2.IMS_PPSTS3_PRIBOOT, mcu_type.STM32L496VG, 0, 0x7FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-PPSTS3 Secondary Bootloader", ProductCode2.IMS_PPSTS3_SECBOOT, mcu_type.STM32L496VG, 0x8000, 0xffff, ProductCode2.IMS_PPSTS3_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-PPSTS3", ProductCode2.IMS_PPSTS3_APP, mcu_type.STM32L496VG, 0x10000, 0xFDFFF, ProductCode2.IMS_PPSTS3_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // PRWLO ranges: the primary is 0..0xFFFF and the secondary 0x10000..0x1FFFF, 65536
        // addresses each. The application runs 0x20000..0xFCFFF (0xDD000, 905216).
        AddProduct("", "IMS-PPS3-PRWLO Primary Bootloader", ProductCode2.IMS_PPS3_PRWLO_PRIBOOT, mcu_type.STM32L496VG, 0, 0xFFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-PPS3-PRWLO Secondary Bootloader", ProductCode2.IMS_PPS3_PRWLO_SECBOOT, mcu_type.STM32L496VG, 0x10000, 0x1FFFF, ProductCode2.IMS_PPS3_PRWLO_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-PPS3-PRWLO", ProductCode2.IMS_PPS3_PRWLO_APP, mcu_type.STM32L496VG, 0x20000, 0xFCFFF, ProductCode2.IMS_PPS3_PRWLO_SECBOOT, 115200, ProgramInterfaceFlags.None);

        // IMS-PVU repeats the GDU layout and mcu_type.
        AddProduct("", "IMS-PVU Primary Bootloader", ProductCode2.IMS_PVU_PRIBOOT, mcu_type.STM32H743BI, 0, 0x1FFFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-PVU Secondary Bootloader", ProductCode2.IMS_PVU_SECBOOT, mcu_type.STM32H743BI, 0x20000, 0x3FFFF, ProductCode2.IMS_PVU_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-PVU", ProductCode2.IMS_PVU_APP, mcu_type.STM32H743BI, 0x40000, 0x1FFFFF, ProductCode2.IMS_PVU_SECBOOT, 115200, ProgramInterfaceFlags.None);

        AddProduct("", "IMS-FTSCCU Primary Bootloader", ProductCode2.IMS_FTSCCU_PRIBOOT, mcu_type.STM32F767BG, 0, 0x7FFF, ProductCode2.NONE, 115200, ProgramInterfaceFlags.None);
        // FTSCCU repeats IMS-CCU exactly, including the secondary at 0x18000 that leaves
        // 0x8000..0x17FFF outside the chain.
        AddProduct("", "IMS-FTSCCU Secondary Bootloader", ProductCode2.IMS_FTSCCU_SECBOOT, mcu_type.STM32F767BG, 0x18000, 0x1ffff, ProductCode2.IMS_FTSCCU_PRIBOOT, 115200, ProgramInterfaceFlags.None);
        AddProduct("", "IMS-FTSCCU", ProductCode2.IMS_FTSCCU_APP, mcu_type.STM32F767BG, 0x20000, 0xFFFFF, ProductCode2.IMS_FTSCCU_SECBOOT, 115200, ProgramInterfaceFlags.None);
    }
}
