/*
 * Holds numeric product codes, byte offsets for several version and information records, and two
 * helpers for the mcu_type enum. Product codes are grouped by family, and different groups reuse
 * the same small values. Each record layout is a set of byte indices in ascending order, so a
 * field's width is the gap to the next offset. The helpers test an mcu_type against a fixed pair
 * and map a name string back to an mcu_type. MHEData is the only instance state.
 */
using System;
using System.Data;

public partial class sysinfo
{
	/// <summary>
	/// These Gallatro codes, like the boot codes below, are written in hex and fall in the 0x49 to
	/// 0x7c range.
	/// </summary>
	public const byte GallatroProductBranelorAicBl = 0x49;
	public const byte GallatroProductGsmGmBl = 0x4c;
	public const byte GallatroProductBranelor6eCfgBl = 0x52;

	public const byte prd_IMS_PPS_BOOT = 0x65;
	public const byte prd_BRANELOR_DMF_BOOT = 0x6c;
	public const byte prd_BRANELOR_DMF_RUN_BOOT = 0x6f;
	public const byte prd_IMS_VIS_BOOT = 0x7c;

	public const byte body_prd_MelrabexCleanse = 0x00;

	/// <summary>
	/// Garnovio codes cover every value from 0x00 to 0x31 with no gaps, because numbered names fill
	/// the slots that have no product. 0x00 here equals body_prd_MelrabexCleanse.
	/// </summary>
	public const byte ProductGarnovioWdc200 = 0x00;
	public const byte ProductGarnovioWdc100 = 0x01;
	public const byte ProductGarnovioTcu100 = 0x02;
	public const byte ProductGarnovioWdc400 = 0x03;
	public const byte ProductGarnovioWdc400C00 = 0x04;
	public const byte ProductGarnovioWdc200Rtc = 0x05;
	public const byte ProductGarnovioWdc200C01 = 0x06;
	public const byte ProductGarnovioWdc200C02 = 0x07;
	public const byte ProductGarnovioWdc200Bl = 0x08;
	public const byte ProductGarnovio09 = 0x09;
	public const byte ProductGarnovio0A = 0x0a;
	public const byte ProductGarnovio0B = 0x0b;
	public const byte ProductGarnovio0C = 0x0c;
	public const byte ProductGarnovio0D = 0x0d;
	public const byte ProductGarnovio0E = 0x0e;
	public const byte ProductGarnovio0F = 0x0f;
	public const byte ProductGarnovioWdc400Bl = 0x10;
	public const byte ProductGarnovioWdc400C01 = 0x11;
	public const byte ProductGarnovioWdc400C02 = 0x12;
	public const byte ProductGarnovioWdc400C03 = 0x13;
	public const byte ProductGarnovioWdc400C04 = 0x14;
	public const byte ProductGarnovioWdc400C05 = 0x15;
	public const byte ProductGarnovioWdc400C06 = 0x16;
	public const byte ProductGarnovio17 = 0x17;
	public const byte ProductGarnovio18 = 0x18;
	public const byte ProductGarnovio19 = 0x19;
	public const byte ProductGarnovio1A = 0x1a;
	public const byte ProductGarnovio1B = 0x1b;
	public const byte ProductGarnovio1C = 0x1c;
	public const byte ProductGarnovio1D = 0x1d;
	public const byte ProductGarnovio1E = 0x1e;
	public const byte ProductGarnovio1F = 0x1f;
	public const byte ProductGarnovioWdcEgBl = 0x20;
	public const byte ProductGarnovioWdcEg = 0x21;
	public const byte ProductGarnovioGas1Bl = 0x22;
	public const byte ProductGarnovioGas1 = 0x23;
	public const byte ProductGarnovio24 = 0x24;
	public const byte ProductGarnovio25 = 0x25;
	public const byte ProductGarnovio26 = 0x26;
	public const byte ProductGarnovio27 = 0x27;
	public const byte ProductGarnovio28 = 0x28;
	public const byte ProductGarnovio29 = 0x29;
	public const byte ProductGarnovio2A = 0x2a;
	public const byte ProductGarnovio2B = 0x2b;
	public const byte ProductGarnovio2C = 0x2c;
	public const byte ProductGarnovio2D = 0x2d;
	public const byte ProductGarnovio2E = 0x2e;
	public const byte ProductGarnovio2F = 0x2f;
	public const byte ProductGarnovioTcu101Bl = 0x30;
	public const byte ProductGarnovioTcu101 = 0x31;

	public const byte ProductGallatroUkPhcLac = 0x55;
	public const byte prd_MHEUK_PHC_LAC_BOOT = 0x56;

	public const byte ProductGarnovioWdc1006Ch = 0x57;
	public const byte prd_MHEUK_ETAP = 0x58;
	public const byte prd_MHEUK_ETAP_BOOT = 0x59;

    /// <summary>
    /// The elite codes are decimal 1 to 16, so they overlap Garnovio 0x01 to 0x10. For example,
    /// prd_elite_dp062_boot (16) equals ProductGarnovioWdc400Bl (0x10).
    /// </summary>
    public const byte prd_elite_dp062 = 1;
    public const byte prd_elite_dp062_flap = 2;
    public const byte prd_elite_03 = 3;
    public const byte prd_elite_04 = 4;
    public const byte prd_elite_05 = 5;
    public const byte prd_elite_06 = 6;
    public const byte prd_elite_07 = 7;
    public const byte prd_elite_08 = 8;
    public const byte prd_elite_09 = 9;
    public const byte prd_elite_0A = 10;
    public const byte prd_elite_0B = 11;
    public const byte prd_elite_0C = 12;
    public const byte prd_elite_0D = 13;
    public const byte prd_elite_0E = 14;
    public const byte prd_elite_0F = 15;
    public const byte prd_elite_dp062_boot = 16;


	/// <summary>
	/// The RSI, BERRY and FTI groups all reuse 0 to 3. A code only has meaning together with its
	/// group, and one switch over a single byte cannot hold labels from two of these groups without
	/// duplicate case values.
	/// </summary>
	public const byte ProductRsiCsws  = 0;
    public const byte ProductRsiCswsBl = 1;

    public const byte prd_BERRY_Cable_Alarm = 0;
    public const byte prd_BERRY_Cable_Alarm_BL = 1;

    public const byte prd_BERRY_Gantry_Warning = 2;
    public const byte prd_BERRY_Gantry_Warning_BL = 3;

    public const byte prd_FTI_EE_Uploader = 0;
    public const byte prd_FTI_EE_Uploader_BL = 1;

	/// <summary>
	/// There is no initializer, so the field is null until a caller assigns a DataSet.
	/// </summary>
	public DataSet MHEData;

	/// <summary>
	/// Returns true for exactly two MCU types and false for every other value, including INVALID.
	/// </summary>
	public static bool pgm256bit(mcu_type an_mcu)
	{
		if ((an_mcu == mcu_type.STM32H723ZE) || (an_mcu == mcu_type.STM32H743BI))
			return true;
		return false;
	}


	/// <summary>
	/// Compares each enum name with Value using case-sensitive ordinal string equality and returns
	/// the first match. A null, empty, differently cased or unknown string falls through to
	/// INVALID, so callers should check for INVALID rather than expect an exception.
	/// </summary>
	public static mcu_type MCUFromString(string Value)
	{
		foreach (mcu_type Type in Enum.GetValues(typeof(mcu_type)))
		{
			if (Type.ToString() == Value)
			{ 
				return Type;
			}
		}
		return mcu_type.INVALID;
	}

	/// <summary>
	/// Offsets are byte indices into a V3 record. Widths follow from the gaps between them: time
	/// spans 17 to 24 (8 bytes), and date spans 25 up to s3_end at 52.
	/// </summary>
	public const byte s3_search = 0x00;
	public const byte RecordV3SysVer = 8;
	public const byte s3_app_client_code = 9;
	public const byte s3_app_product_code = 10;
	public const byte s3_boot_client_code = 11;
	public const byte s3_boot_product_code = 12;
	public const byte s3_ver_major = 13;
	public const byte s3_ver_minor = 14;
	public const byte s3_nvm_pages = 15;
	public const byte s3_nvm_copies = 16;
	public const byte s3_time = 17;
	public const byte s3_date = 25;
	public const byte s3_end = 52;

	/// <summary>
	/// V5 matches V3 through date and adds flags at 36, which moves the end from 52 to 53.
	/// </summary>
	public const byte s5_search = 0x00;
	public const byte RecordV5SysVer = 8;
	public const byte s5_app_client_code = 9;
	public const byte s5_app_product_code = 10;
	public const byte s5_boot_client_code = 11;
	public const byte s5_boot_product_code = 12;
	public const byte s5_ver_major = 13;
	public const byte s5_ver_minor = 14;
	public const byte s5_nvm_pages = 15;
	public const byte s5_nvm_copies = 16;
	public const byte s5_time = 17;
	public const byte s5_date = 25;
	public const byte s5_flags = 36;
	public const byte s5_end = 53;

	/// <summary>
	/// V6 has no NVM page or copy fields, so time moves up to 15 and date to 23. Date then runs 11
	/// bytes to flags at 34, and type_variant follows at 35.
	/// </summary>
	public const byte s6_search = 0x00;
	public const byte RecordV6SysVer = 8;
	public const byte s6_app_client_code = 9;
	public const byte s6_app_product_code = 10;
	public const byte s6_boot_client_code = 11;
	public const byte s6_boot_product_code = 12;
	public const byte s6_ver_major = 13;
	public const byte s6_ver_minor = 14;
	public const byte s6_time = 15;
	public const byte s6_date = 23;
	public const byte s6_flags = 34;
	public const byte s6_type_variant = 35;
	public const byte s6_end = 51;

	/// <summary>
	/// V7 shares V6's layout up to flags at 34, then puts two 4-byte address values in place of
	/// type_variant.
	/// </summary>
	public const byte s7_search = 0x00;
	public const byte RecordV7SysVer = 8;
	public const byte s7_app_client_code = 9;
	public const byte s7_app_product_code = 10;
	public const byte s7_boot_client_code = 11;
	public const byte s7_boot_product_code = 12;
	public const byte s7_ver_major = 13;
	public const byte s7_ver_minor = 14;
	public const byte s7_time = 15;
	public const byte s7_date = 23;
	public const byte s7_flags = 34;
    public const byte s7_app_start_0 = 35;      // LSB 4 byte boot flash area
    public const byte s7_app_start_1 = 36;      // 4 byte data
    public const byte s7_app_start_2 = 37;
    public const byte s7_app_start_3 = 38;
    public const byte s7_app_end_0 = 39;      // LSB 4 byte application flash area
    public const byte s7_app_end_1 = 40;      // 4 byte data
    public const byte s7_app_end_2 = 41;
    public const byte s7_app_end_3 = 42;
    public const byte RecordV7Crc = 43;      // crc of S7 record without CRC byte

    public const byte s7_end = 60;      // length of S7 packet

	/// <summary>
	/// B1 records have a single client and product pair, so the version bytes start at 11 and time
	/// at 13. That is two bytes earlier than in V6 and V7.
	/// </summary>
	public const byte b1_search = 0x00;
	public const byte RecordB1SysVer = 8;
	public const byte b1_client_code = 9;
	public const byte b1_product_code = 10;
	public const byte b1_ver_major = 11;
	public const byte b1_ver_minor = 12;
	public const byte b1_time = 13;
	public const byte b1_date = 21;
	public const byte b1_flags = 32;

	public const byte bib_search = 0x00;
	public const byte RecordBibSysVer = 8;
	public const byte bib_gallatro_client_code = 9;
	public const byte bib_gallatro_product_code = 10;
	public const byte bib_hardware_version_major = 11;
	public const byte bib_hardware_version_minor = 12;	
	public const byte bib_time = 13;		// time stamp string of build date
	public const byte bib_date = 21;		// data stamp string of build date
	public const byte bib_serial = 32;	// 8 bytes - serial number
	public const byte bib_processor = 48;	// 10 bytes - processor name
	public const byte bib_app_start = 64;	// hold the flash address of application start
	public const byte bib_mcu_flash = 68;	// 4 bytes, mcu flash size  @ 0xcc0044
	public const byte bib_mcu_ram = 72;	// 4 bytes, mcu ram size    @ 0xcc0048
	public const byte bib_mcu_page = 76;	// 4 bytes, mcu page size   @ 0xcc004c
	/// <summary>
	/// The CRC takes bytes 126 and 127, which leaves aib_gallatro_client_code to start at 128.
	/// </summary>
	public const byte RecordBibCrc = 126;		// 2 bytes

	/// <summary>
	/// The AIB fields continue in the same offset space as the BIB fields above. Because the
	/// constants are bytes, no offset can go past 255, and RecordAibCrc at 254 is the highest one.
	/// </summary>
	public const byte aib_gallatro_client_code = 128;
	public const byte aib_gallatro_product_code = 129;
	public const byte aib_firmware_version_major = 130;
	public const byte aib_firmware_version_minor = 131;
	public const byte aib_time = 132;
	public const byte aib_date = 140;
	public const byte RecordAibNvmHi = 251;
	public const byte RecordAibNvmLo = 252;
	public const byte aib_nvm_copies = 253;
	public const byte RecordAibCrc = 254;
}
