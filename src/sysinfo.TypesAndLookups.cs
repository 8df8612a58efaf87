/*
 * Keeps a catalogue of products and their keys in the INFO and KEYS tables of MHEData, and reads
 * build details out of raw firmware bytes. AddProduct and add_key fill the tables, and every row
 * is keyed by a customer byte and a product byte split from a 16-bit product code. get_prod,
 * isValidBoot and get_programmingInterfaces query those rows with the same "CUST=... AND PROD=..."
 * filter, and the last two follow HOSTCUST/HOSTPROD links from an entry to the entry it is hosted
 * on. The static helpers find an 8-byte marker in a flash array, and read a version byte at a
 * given offset to choose which layout to take ids, version, build time, date and compiler flags
 * from. product_info adds per-MCU tables of flash size and a 16-bit family code.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Data;

    public partial class sysinfo
    {
         /// <summary>
         /// Bit flags, so one product can list several interfaces. AddProduct stores the value as a
         /// uint in the INTERFACE column, and get_programmingInterfaces ORs these together; for
         /// example USB (1) with RS485 (4) gives 5.
         /// </summary>
         [Flags]
        public enum ProgramInterfaceFlags
        {
            None = 0,
            USB = 1,
            TTLUSART = 2,
            RS485 = 4
        }
        /// <summary>
        /// Filled by bi_from_sysinfo or sec_bi_from_sysinfo from a block of firmware bytes. Which
        /// fields are set depends on the block's version byte, and fields a version does not set
        /// keep their defaults.
        /// </summary>
        public class build_info
        {
            public byte VerMajor;
            public byte VerMinor;
            public string Time;
            public string Date;
            /// <summary>
            /// Set only for version 7 blocks, and there it is masked to its low 24 bits; every
            /// other version leaves it 0.
            /// </summary>
            public UInt32 End;
            /// <summary>
            /// bi_from_sysinfo copies the raw version byte here for every version, even one it does
            /// not know. sec_bi_from_sysinfo never sets it, so it stays 0.
            /// </summary>
            public byte InfoVer;
            /// <summary>
            /// Bit 0 of the flags byte. Only versions 6 and 7 set this, Debug and NxCan (bits 1 and
            /// 2); for versions 1 to 5 all three stay false.
            /// </summary>
            public bool Optimized;
            public bool Debug;
            public bool NxCan;

            /// <summary>
            /// Time and Date start empty, so timename and datename return "error" until a reader
            /// fills them.
            /// </summary>
            public build_info()
            {
                VerMajor = 0;
                VerMinor = 0;
                Time = "";
                Date = "";
            }

            public string Ver
            {
                // Joins the two bytes around a literal "V", so major 2 and minor 5 give "2V5".
                get { return VerMajor.ToString() + "V" + VerMinor.ToString(); }
            }

            public string timename
            {
                get
                {
                    // Drops the character at index 2, then the one at index 4 of the shortened
                    // string (index 5 of the original). "12:34:56" becomes "123456". A string too
                    // short for either Remove throws, and the catch turns that into "error", as it
                    // does for the empty default.
                    try
                    {
                        return Time.Remove(2, 1).Remove(4, 1);
                    }
                    catch
                    {
                        return "error";
                    }
                }
            }

            public string datename
            {
                get
                {
                    try
                    {
                        // Copies characters 4–5, then 0–2, then 7–10 of the upper-cased
                        // 11-character field, giving 9 characters. If the first copied character
                        // is a space it is dropped, which leaves 8. A shorter string makes
                        // Substring throw, which returns "error".
                        string Ndate = Date.ToUpper();
                        Ndate = Ndate.Substring(4, 2) + Ndate.Substring(0, 3) + Ndate.Substring(7, 4);
                        if (Ndate[0] == ' ') Ndate = Ndate.Remove(0, 1);
                        return Ndate;
                    }
                    catch
                    {
                        return "error";
                    }
                }
            }
        }

        /// <summary>
        /// Built by get_prod from one INFO row plus an optional KEYS row. The constructor's
        /// defaults remain wherever get_prod finds no data.
        /// </summary>
        public class product_info
        {
            public string Description;
            public string Name;
            public byte Prod;
            public byte Cust;
            /// <summary>
            /// Stays null when KEYS has no row for this customer and product. IV also stays null
            /// when the stored IV is DBNull.
            /// </summary>
            public byte[] Key;
            public byte[] IV;
            public mcu_type MCU;
            /// <summary>
            /// Start and End are copied from the START and END columns. isValidBoot and
            /// get_programmingInterfaces treat START == 0 as the end of a host chain.
            /// </summary>
            public UInt32 Start;
            public UInt32 End;
            public byte HostProd;
            public byte HostCust;
            public UInt32 baud;
            public product_info()
            {
                Description = "";
                Name = "";
                Prod = 0;Cust = 0;
                HostProd = 0; HostCust = 0;
                Key = null; IV = null;
                MCU = mcu_type.INVALID;
                Start = 0; End = 0;
                // The default baud rate matches AddProduct's default speed. get_prod always
                // overwrites it with the row's BAUD.
                baud = 115200;
            }
            /// <summary>
            /// Flash size in bytes for this instance's MCU; for example 1024 * 1024 is 1048576. MCU
            /// types missing from the switch, INVALID among them, give 0, so a freshly built
            /// product_info reports 0.
            /// </summary>
            public UInt32 FlashSize
            {
                get
                {
                    switch (MCU)
                    {
                        case mcu_type.STM32F405VG: return 1024 * 1024;
                        case mcu_type.STM32F429BG: return 1024 * 1024;
                        case mcu_type.STM32F767BG: return 1024 * 1024;
                        case mcu_type.STM32F105VC:return 256 * 1024;
                        case mcu_type.STM32F103CB: return 128 * 1024;
                        case mcu_type.STM32F303CB: return 128 * 1024;
                        case mcu_type.STM32F103VE: return 512 * 1024;
                        case mcu_type.STM32F103VC: return 256 * 1024;
                        case mcu_type.STM32F050F6: return 32 * 1024;
                        case mcu_type.STM32L010K8: return 64 * 1024;
                        case mcu_type.STM32L475RC: return 256 * 1024;
                        case mcu_type.STM32F071C8: return 64 * 1024;
                        case mcu_type.STM32L475VC: return 256 * 1024;
                        case mcu_type.STM32F496VG: return 1024 * 1024;
                        case mcu_type.STM32L496VG: return 1024 * 1024;
                        case mcu_type.STM32L433RB: return 128 * 1024;
                        case mcu_type.STM32H723ZE: return 512 * 1024;
                        case mcu_type.STM32G030C6: return 32 * 1024;
                        case mcu_type.STM32H743BI: return 2048 * 1024;
                        case mcu_type.STM32F072C8: return 64 * 1024;
                        case mcu_type.STM32F042K6: return 32 * 1024;
                        case mcu_type.STM32F205RG: return 1024 * 1024;
                        case mcu_type.STM32L433CC: return 256 * 1024;
                        case mcu_type.STM32H562RG: return 1024 * 1024;
                        case mcu_type.STM32G473CB: return 128 * 1024;
                        case mcu_type.STM32G473CC: return 256 * 1024;
                        case mcu_type.STM32H523CC: return 256 * 1024;
                        case mcu_type.STM32U5G9ZJ: return 4096 * 1024;
                        default: return 0;
                    }
                }
            }

            /// <summary>
            /// Holds the same table as FlashSize but for any MCU passed in, independent of this
            /// instance's MCU. The two switches are separate copies, so an edit to one must be made
            /// to the other to keep them in step.
            /// </summary>
            public UInt32 getFlashSize(mcu_type mc)
            {
                switch (mc)
                {
                    case mcu_type.STM32F405VG: return 1024 * 1024;
                    case mcu_type.STM32F429BG: return 1024 * 1024;
                    case mcu_type.STM32F767BG: return 1024 * 1024;
                    case mcu_type.STM32F105VC: return 256 * 1024;
                    case mcu_type.STM32F103CB: return 128 * 1024;
                    case mcu_type.STM32F303CB: return 128 * 1024;
                    case mcu_type.STM32F103VE: return 512 * 1024;
                    case mcu_type.STM32F103VC: return 256 * 1024;
                    case mcu_type.STM32F050F6: return 32 * 1024;
                    case mcu_type.STM32L010K8: return 64 * 1024;
                    case mcu_type.STM32L475RC: return 256 * 1024;
                    case mcu_type.STM32F071C8: return 64 * 1024;
                    case mcu_type.STM32L475VC: return 256 * 1024;
                    case mcu_type.STM32F496VG: return 1024 * 1024;
                    case mcu_type.STM32L496VG: return 1024 * 1024;
                    case mcu_type.STM32L433RB: return 128 * 1024;
                    case mcu_type.STM32H723ZE: return 512 * 1024;
                    case mcu_type.STM32G030C6: return 32 * 1024;
                    case mcu_type.STM32H743BI: return 2048 * 1024;
                    case mcu_type.STM32F072C8: return 64 * 1024;
                    case mcu_type.STM32F042K6: return 32 * 1024;
                    case mcu_type.STM32F205RG: return 1024 * 1024;
                    case mcu_type.STM32L433CC: return 256 * 1024;
                    case mcu_type.STM32H562RG: return 1024 * 1024;
                    case mcu_type.STM32G473CB: return 128 * 1024;
                    case mcu_type.STM32G473CC: return 256 * 1024;
                    case mcu_type.STM32H523CC: return 256 * 1024;
                    case mcu_type.STM32U5G9ZJ: return 4096 * 1024;
                    default: return 0;
                }
            }
            /// <summary>
            /// Returns a 16-bit code for this instance's MCU. Many types map explicitly to 0x0000,
            /// which is the same value the default gives for every type not listed. Callers
            /// therefore cannot tell "listed as zero" from "not listed".
            /// </summary>
            public ushort MCUFamily
            {
                get
                {
                    switch(MCU)
                    {
                        case mcu_type.STM32F405VG: return 0x0000;
                        case mcu_type.STM32F429BG: return 0x0419;
                        case mcu_type.STM32F767BG: return 0x0451;
                        case mcu_type.STM32F105VC: return 0x0418;
                        case mcu_type.STM32F103CB: return 0x0410;
                        case mcu_type.STM32F303CB: return 0x0422;
                        case mcu_type.STM32F103VE: return 0x0000;
                        case mcu_type.STM32F103VC: return 0x0000;
                        case mcu_type.STM32F050F6: return 0x0444;
                        case mcu_type.STM32L010K8: return 0x0000;
                        case mcu_type.STM32L475RC: return 0x0000;
                        case mcu_type.STM32F071C8: return 0x0000;
                        case mcu_type.STM32L475VC: return 0x0000;
                        case mcu_type.STM32F496VG: return 0x0000;
                        case mcu_type.STM32L496VG: return 0x0000;
                        case mcu_type.STM32H743BI: return 0x0450;
                        case mcu_type.STM32F072C8: return 0x0448;
                        case mcu_type.STM32F205RG: return 0x0411;
                        default: return 0;
                    }
                }
            }
            /// <summary>
            /// A copy of the MCUFamily table for a passed-in MCU. The parameter hides the field of
            /// the same name, so the instance's MCU plays no part here.
            /// </summary>
            public ushort getMCUFamily(mcu_type MCU)
            {
                switch (MCU)
                {
                    case mcu_type.STM32F405VG: return 0x0000;
                    case mcu_type.STM32F429BG: return 0x0419;
                    case mcu_type.STM32F767BG: return 0x0451;
                    case mcu_type.STM32F105VC: return 0x0418;
                    case mcu_type.STM32F103CB: return 0x0410;
                    case mcu_type.STM32F303CB: return 0x0422;
                    case mcu_type.STM32F103VE: return 0x0000;
                    case mcu_type.STM32F103VC: return 0x0000;
                    case mcu_type.STM32F050F6: return 0x0444;
                    case mcu_type.STM32L010K8: return 0x0000;
                    case mcu_type.STM32L475RC: return 0x0000;
                    case mcu_type.STM32F071C8: return 0x0000;
                    case mcu_type.STM32L475VC: return 0x0000;
                    case mcu_type.STM32F496VG: return 0x0000;
                    case mcu_type.STM32L496VG: return 0x0000;
                    case mcu_type.STM32H743BI: return 0x0450;
                    case mcu_type.STM32F072C8: return 0x0448;
                    case mcu_type.STM32F205RG: return 0x0411;
                    default: return 0;
                }
            }
        }
        /// <summary>
        /// The INFO table stores these as their names (MCU.ToString()), not as numbers. get_prod
        /// turns the name back into a value through MCUFromString.
        /// </summary>
        public enum mcu_type
        {
            STM32F050F6,
            STM32F105VC,
            STM32F103CB,
            STM32F103VE,
            STM32F103VC,
            STM32F103RB,
            STM32F303CB,
            STM32F405VG,
            STM32F429BG,
            STM32F042K6,
            STM32F051K6,
            STM32F767BG,
            STM32L010K8,
            STM32L475RC,
            STM32F071C8,
            STM32L475VC,
            STM32L496VG,
            STM32L433RB,
            STM32H723ZE,
            STM32G030C6,
            STM32F496VG,
            STM32H743BI,
            STM32F072C8,
            STM32F205RG,
            STM32L433CC,
            STM32H562RG,
            STM32G473CB,
            STM32G473CC,
            STM32H523CC,
            STM32U5G9ZJ,
            INVALID
        };
        /// <summary>
        /// The first five members have explicit values and the rest count on from 5. Customer
        /// values come from the high byte of a product code, so each one must stay below 256 to
        /// survive the byte casts in add_key.
        /// </summary>
        public enum Customer
        {
            GALLATRO = 0,
            ASE = 1,
            LANRAVIA = 2,
            SMITHS = 3,
            RALSATRO = 4,
            MHEUK,
            OBNEZA,
            ELITE,
            MPI,
            RSI,
            BERRY,
            FTI,
            VAA,
            GALLATRO2,
            CALNEDEX,
            IMS,
            PAH,
            GALLATRO3
        };
        /// <summary>
        /// Adds one INFO row and does not check whether a row for the same customer and product
        /// already exists. get_prod reads only the first match, while isValidBoot and
        /// get_programmingInterfaces look at every match.
        /// </summary>
        private void AddProduct(string Description, string Name, ProductCode2 Product, mcu_type MCU, UInt32 Start, UInt32 End, ProductCode2 HostBoot, UInt32 speed = 115200, ProgramInterfaceFlags programInterface = ProgramInterfaceFlags.None)
        {
            // The high byte of the 16-bit code is the customer and the low byte is the product:
            // 0x0312 gives Cust 3 and Prod 0x12. The host code is split the same way.
            byte Cust = (byte)((ushort)Product >> 8);
            byte Prod = (byte)Product;

            byte HostBootCust = (byte)((ushort)HostBoot >> 8);
            byte HostBootProd = (byte)HostBoot;

            DataTable table = MHEData.Tables["INFO"];
            DataRow NewRow = table.NewRow();
            // MHEID keeps the whole 16-bit code, while CUST and PROD hold its two halves, which
            // every lookup here filters on.
            NewRow["CUST"] = Cust; NewRow["PROD"] = Prod; NewRow["MHEID"] = (UInt16)Product;
            // An empty Description falls back to Name, so LONGNAME is never left blank by this
            // method.
            if (Description == "") NewRow["LONGNAME"] = Name; else NewRow["LONGNAME"] = Description;
            // get_prod and isValidBoot unbox START, END and BAUD as UInt32 and the CUST, PROD and
            // host columns as byte. Values stored in a different type would make those casts
            // throw.
            NewRow["FILENAME"] = Name; NewRow["MCU"] = MCU.ToString(); NewRow["START"] = Start; NewRow["END"] = End;
            NewRow["HOSTCUST"] = HostBootCust; NewRow["HOSTPROD"] = HostBootProd;
            NewRow["BAUD"] = speed;
            NewRow["INTERFACE"] = (uint)programInterface;
            // The row is left as an added change with no AcceptChanges call; Select still finds
            // it.
            table.Rows.Add(NewRow);
        }
        /// <summary>
        /// Replaces any existing key for this customer and product, so after the call KEYS holds
        /// exactly one row for the pair. The filter reads, for example, "CUST=3 AND PROD=18".
        /// </summary>
        public void add_key(Customer CustomerCode, byte prod, byte[] new_key, byte[] new_iv = null)
        {
            DataTable keytable = MHEData.Tables["KEYS"];
            string filter = "CUST=" + ((byte)CustomerCode) + " AND PROD=" + prod;
            foreach (DataRow dr in keytable.Select(filter)) dr.Delete();
            // Delete only marks the rows. AcceptChanges removes them for good before the new row
            // is added, so the later Select in get_prod cannot pick up a stale row.
            keytable.AcceptChanges();

            DataRow row = keytable.NewRow();
            row["CUST"] = (byte)CustomerCode; row["PROD"] = prod;row["KEY"] = new_key;
            // new_iv may be null. get_prod reads IV back only when the stored value is not DBNull,
            // and otherwise leaves product_info.IV null.
            row["IV"] = new_iv;
            keytable.Rows.Add(row);
            keytable.AcceptChanges();
        }
        public void add_key(ProductCode2 ProductCode, byte[] new_key)
        {
            UInt16 code = (UInt16)ProductCode;
            // Uses the same high/low byte split as AddProduct. A high byte with no matching
            // Customer member still casts and still reaches the table as that byte.
            Customer cuscode = (Customer)(code >> 8);
            add_key(cuscode, (byte)code, new_key, null);
        }
        public void add_key_iv(ProductCode2 ProductCode, byte[] new_key,byte[] new_iv)
        {
            UInt16 code = (UInt16)ProductCode;
            Customer cuscode = (Customer)(code >> 8);
            add_key(cuscode, (byte)code, new_key, new_iv);
        }
        /// <summary>
        /// Enum.ToString returns the member name, or the number as text when no member has that
        /// value; for example 3 gives the fourth name and 200 gives "200".
        /// </summary>
        public string get_cust_string(byte CustCode)
        {
            Customer customer = (Customer)CustCode;
            return customer.ToString();
        }
        /// <summary>
        /// Splits the product code the same way AddProduct does, then delegates to the byte
        /// overload.
        /// </summary>
        public product_info get_prod(ProductCode2 Product)
        {
            byte Cust = (byte)((ushort)Product >> 8);
            byte Prod = (byte)Product;
            return (get_prod(Cust, Prod));
        }
        /// <summary>
        /// Returns null when INFO has no row for the pair. Otherwise it copies the first matching
        /// row, and then the first matching KEYS row if there is one; INTERFACE is not read here.
        /// </summary>
        public product_info get_prod(byte cust_value,byte prod_value)
        {
            product_info result = new product_info();
            DataTable Table = MHEData.Tables["INFO"];
            string filter = "CUST=" + cust_value.ToString() + " AND PROD=" + prod_value.ToString();
            DataRow[] rows = Table.Select(filter);
            // Callers must check for null before using the result.
            if (rows.Length == 0) return null;
            result.Description = rows[0]["LONGNAME"].ToString();result.Name = rows[0]["FILENAME"].ToString();
            result.MCU = MCUFromString(rows[0]["MCU"].ToString());
            result.Prod = (byte)rows[0]["PROD"]; result.Cust = (byte)rows[0]["CUST"];
            result.HostProd = (byte)rows[0]["HOSTPROD"]; result.HostCust = (byte)rows[0]["HOSTCUST"];
            result.Start = (UInt32)rows[0]["START"];result.End = (UInt32)rows[0]["END"];
            result.baud = (UInt32)rows[0]["BAUD"];
            DataTable Ktable = MHEData.Tables["KEYS"];
            DataRow[] krows = Ktable.Select(filter);
            if (krows.Length != 0)
            {
                result.Key = (byte[])krows[0]["KEY"];
                // The IV column is tested for DBNull by type name, so the byte[] cast only runs
                // when a value is present.
                if(krows[0]["IV"].GetType().Name != "DBNull") result.IV = (byte[])krows[0]["IV"];
            }
            return result;
        }
        /// <summary>
        /// Checks whether the application's host chain reaches the target within two steps. Every
        /// INFO row for the application is tried, and the first hit returns true. Only host entries
        /// whose START is 0 can match the target.
        /// </summary>
        public bool isValidBoot(byte AppCust, byte AppProd, byte targetBootCust, byte targetBootProd)
        {
            DataTable Table = MHEData.Tables["INFO"];
            string filter = "CUST=" + AppCust.ToString() + " AND PROD=" + AppProd.ToString();
            DataRow[] rows = Table.Select(filter);
            // An application that has no INFO row is never valid.
            if (rows.Length == 0) return false;
            foreach (DataRow drow in rows)
            {
                byte hostProd = (byte)drow["HOSTPROD"];
                byte hostCust = (byte)drow["HOSTCUST"];
                string boot_filter = "CUST=" + hostCust.ToString() + " AND PROD=" + hostProd.ToString();
                foreach (DataRow dbRow in Table.Select(boot_filter))
                {
                    // A host with START 0 is compared directly with the target. Example: app A is
                    // hosted on B, and B has START 0; the target B matches here.
                    if ((UInt32)dbRow["START"] == 0)
                    {
                        if ((byte)dbRow["PROD"] == targetBootProd && (byte)dbRow["CUST"] == targetBootCust) return true;
                    }
                    else
                    {
                        // A host with a non-zero START leads one step further, to its own host.
                        // Example: A is hosted on B (START 0x4000) and B on C (START 0); the
                        // target C matches in the inner loop. Chains any longer than this are not
                        // followed.
                        byte hostProd2 = (byte)dbRow["HOSTPROD"];
                        byte hostCust2 = (byte)dbRow["HOSTCUST"];
                        string boot_filter2 = "CUST=" + hostCust2.ToString() + " AND PROD=" + hostProd2.ToString();
                        foreach (DataRow dbRow2 in Table.Select(boot_filter2))
                        {
                            if ((UInt32)dbRow2["START"] == 0)
                            {
                                if ((byte)dbRow2["PROD"] == targetBootProd && (byte)dbRow2["CUST"] == targetBootCust) return true;
                            }
                        }
                    }
                }
            }
            // Reached when no host within two steps has START 0 and matches the target.
            return false;
        }
        public void export_configs(string FileName)
        {
            try
            {
                // Only the INFO table is written; keys are not part of the export. Write errors
                // go on to the caller.
                MHEData.Tables["INFO"].WriteXml(FileName);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the layout version at Offset + RecordV3SysVer, then takes the customer and product
        /// bytes from that version's positions. Versions 3 and 4 share one layout. For 0, 2 or
        /// anything above 7 both outputs keep 0xFF. An offset too near the end of the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static void get_id_from_sysinfo(byte[] data, int Offset, out byte ver, out byte app_cust_code, out byte app_prod_code)
        {
            app_cust_code = 0xFF; app_prod_code = 0xFF;
            ver = data[Offset + RecordV3SysVer];
            switch (ver)
            {
                case 1:
                    {
                        app_cust_code = data[Offset + aib_gallatro_client_code];
                        app_prod_code = data[Offset + aib_gallatro_product_code];
                        break;
                    }
                case 3:
                case 4:
                    {
                        app_cust_code = data[Offset + s3_app_client_code];
                        app_prod_code = data[Offset + s3_app_product_code];
                        break;
                    }
                case 5:
                    app_cust_code = data[Offset + s5_app_client_code];
                    app_prod_code = data[Offset + s5_app_product_code];
                    break;
                case 6:
                    app_cust_code = data[Offset + s6_app_client_code];
                    app_prod_code = data[Offset + s6_app_product_code];
                    break;
                case 7:
                    app_cust_code = data[Offset + s7_app_client_code];
                    app_prod_code = data[Offset + s7_app_product_code];
                    break;
            }
        }
        /// <summary>
        /// Same version dispatch as get_id_from_sysinfo. Time is read as 8 bytes and Date as 11,
        /// which is what timename and datename expect. An unknown version returns the default
        /// build_info with InfoVer set, so Ver is "0V0" and both name properties return "error".
        /// </summary>
        public static build_info bi_from_sysinfo(byte[] data, int Offset)
        {
            build_info info = new build_info();
            byte infover = data[Offset + RecordV3SysVer];
            info.InfoVer = infover;
            switch (infover)
            {
                case 1:
                    info.VerMajor = data[Offset + aib_firmware_version_major];
                    info.VerMinor = data[Offset + aib_firmware_version_minor];
                    info.Time = get_sysinfo_string(Offset + aib_time, 8, data);
                    info.Date = get_sysinfo_string(Offset + aib_date, 11, data);
                    break;
                case 3:
                case 4:
                    info.VerMajor = data[Offset + s3_ver_major];
                    info.VerMinor = data[Offset + s3_ver_minor];
                    info.Time = get_sysinfo_string(Offset + s3_time, 8, data);
                    info.Date = get_sysinfo_string(Offset + s3_date, 11, data);
                    break;
                case 5:
                    info.VerMajor = data[Offset + s5_ver_major];
                    info.VerMinor = data[Offset + s5_ver_minor];
                    info.Time = get_sysinfo_string(Offset + s5_time, 8, data);
                    info.Date = get_sysinfo_string(Offset + s5_date, 11, data);
                    // Version 5 tests the flags byte only to show warnings. It leaves Optimized,
                    // Debug and NxCan false. MessageBox.Show is modal, so the read stops until the
                    // user closes each box.
                    byte compilerFlags1 = data[Offset + s5_flags];
                    if ((compilerFlags1 & 1) == 0) MessageBox.Show("Warning: Compiler Optmization Not Enabled", "Compilation Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                    if ((compilerFlags1 & 2) > 0) MessageBox.Show("DEBUG WARNING", "Compilation Warning", MessageBoxButton.OK, MessageBoxImage.Error);
                    break;


                case 6:
                    info.VerMajor = data[Offset + s6_ver_major];
                    info.VerMinor = data[Offset + s6_ver_minor];
                    info.Time = get_sysinfo_string(Offset + s6_time, 8, data);
                    info.Date = get_sysinfo_string(Offset + s6_date, 11, data);
                    // Bit 0 set means optimized, bit 1 means debug and bit 2 sets NxCan. The
                    // warnings are raised from the stored fields once all three are set.
                    byte compilerFlags = data[Offset + s6_flags];
                    info.Optimized = (compilerFlags & 1) > 0;
                    info.Debug = (compilerFlags & 2) > 0;
                    info.NxCan = (compilerFlags & 4) > 0;
                    if (!info.Optimized) MessageBox.Show("Warning: Compiler Optmization Not Enabled", "Compilation Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                    if (info.Debug) MessageBox.Show("DEBUG WARNING", "Compilation Warning", MessageBoxButton.OK, MessageBoxImage.Error);
                    break;

                case 7:
                    info.VerMajor = data[Offset + s7_ver_major];
                    info.VerMinor = data[Offset + s7_ver_minor];
                    info.Time = get_sysinfo_string(Offset + s7_time, 8, data);
                    info.Date = get_sysinfo_string(Offset + s7_date, 11, data);
                    // Four bytes are joined least-significant first. For example, bytes 0x00,
                    // 0x40, 0x02, 0x08 give 0x08024000.
                    info.End = (uint)data[Offset + s7_app_end_0] | ((uint)data[Offset + s7_app_end_1] <<8) 
                        | ((uint)data[Offset + s7_app_end_2] <<16) | ((uint)data[Offset + s7_app_end_3])<<24;
                    // Keeps the low 24 bits, so 0x08024000 becomes 0x024000.
                    info.End &= 0xFFFFFF;
                    byte compilerFlags2 = data[Offset + s7_flags];
                    info.Optimized = (compilerFlags2 & 1) > 0;
                    info.Debug = (compilerFlags2 & 2) > 0;
                    info.NxCan = (compilerFlags2 & 4) > 0;
                    if (!info.Optimized) MessageBox.Show("Warning: Compiler Optmization Not Enabled", "Compilation Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                    if (info.Debug) MessageBox.Show("DEBUG WARNING", "Compilation Warning", MessageBoxButton.OK, MessageBoxImage.Error);
                    break;
            }
            return info;
        }
        /// <summary>
        /// Reads a block whose version byte sits at RecordB1SysVer. Only version 1 is decoded; any
        /// other value returns the default build_info. InfoVer and the flag fields are never set
        /// here, and the flags byte only raises warnings.
        /// </summary>
        public static build_info sec_bi_from_sysinfo(byte[] data, int Offset)
        {
            build_info info = new build_info();
            byte infover = data[Offset + RecordB1SysVer];
            switch (infover)
            {
                case 1:
                    info.VerMajor = data[Offset + b1_ver_major];
                    info.VerMinor = data[Offset + b1_ver_minor];
                    info.Time = get_sysinfo_string(Offset + b1_time, 8, data);
                    info.Date = get_sysinfo_string(Offset + b1_date, 11, data);
                    byte compilerFlags = data[Offset + b1_flags];
                    if ((compilerFlags & 1) == 0) MessageBox.Show("Warning: Compiler Optmization Not Enabled", "Compilation Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                    if ((compilerFlags & 2) > 0) MessageBox.Show("DEBUG WARNING", "Compilation Warning",MessageBoxButton.OK,MessageBoxImage.Error);
                    break;
            }
            return info;
        }
        /// <summary>
        /// Returns the start offset of every match of the first 8 bytes of MagicNumber, in
        /// ascending order. Matches may overlap. MagicNumber must hold at least 8 bytes.
        /// </summary>
        public static List<UInt32> LocateMagicNums(byte[] flashdata, byte[] MagicNumber)
        {
            List<UInt32> Locations = new List<uint>();
            // i runs from 0 to Length - 9, so every i + 7 stays in bounds. An array of 8 bytes or
            // fewer yields an empty list.
            for (uint i = 0; i < flashdata.Length - 8; i++)
            {
                if (flashdata[i] == MagicNumber[0])
                {
                    // The first byte was tested on its own just above, so these seven compares run
                    // only on a likely hit.
                    if (flashdata[i + 1] == MagicNumber[1] && flashdata[i + 2] == MagicNumber[2] &&
                        flashdata[i + 3] == MagicNumber[3] && flashdata[i + 4] == MagicNumber[4] &&
                        flashdata[i + 5] == MagicNumber[5] && flashdata[i + 6] == MagicNumber[6] &&
                        flashdata[i + 7] == MagicNumber[7]) Locations.Add(i);
                }
            }
            return Locations;
        }
        /// <summary>
        /// Turns each byte into the char with the same code (0–255), so the result is always
        /// exactly length characters long. Zero bytes and padding are kept and do not end the
        /// string.
        /// </summary>
        public static string get_sysinfo_string(int pos, byte length, byte[] flashdata)
        {
            string result = "";
            for (byte i = 0; i < length; i++)
            {
                result = result + ((char)flashdata[pos + i]).ToString();
            }
            return result;
        }
        /// <summary>
        /// Reads four bytes most-significant first: 0x12, 0x34, 0x56, 0x78 give 0x12345678. This is
        /// the opposite byte order from the End field built in bi_from_sysinfo.
        /// </summary>
        public static UInt32 get_u32(int pos, byte[] flashdata)
        {
            UInt32 result = 0;
            for (byte i = 0; i < 4; i++)
            {
                // Shifting before each add moves earlier bytes up, so after four steps the first
                // byte fills the top 8 bits.
                result = result << 8;
                result = result + flashdata[pos + i];
            }
            return result;
        }
        /// <summary>
        /// ORs the INTERFACE flags of every INFO row for the pair. For rows with a non-zero START
        /// it also adds, by recursion, everything the host entry offers. With no matching row the
        /// result is None.
        /// </summary>
        public ProgramInterfaceFlags get_programmingInterfaces(byte AppCust, byte AppProd)
        {
            DataTable Table = MHEData.Tables["INFO"];
            string filter = "CUST=" + AppCust.ToString() + " AND PROD=" + AppProd.ToString();
            DataRow[] rows = Table.Select(filter);
            ProgramInterfaceFlags return_flags = ProgramInterfaceFlags.None;
            foreach(DataRow row in rows)
            {
                // The stored uint is unboxed and then cast to the flags type. Example: the app row
                // holds 1 (USB) and its host holds 4 (RS485), so the result is 5.
                return_flags |= (ProgramInterfaceFlags)(uint)row["INTERFACE"];
                // Rows with START 0 end the recursion; only non-zero START rows pull in their
                // host's flags.
                if (((uint)row["START"]) != 0)
                {
                    byte thisHostCust = (byte)row["HOSTCUST"];
                    byte thisHostProd = (byte)row["HOSTPROD"];
                    return_flags |= get_programmingInterfaces(thisHostCust, thisHostProd);
                }
            }
            return return_flags;
        }
    }
