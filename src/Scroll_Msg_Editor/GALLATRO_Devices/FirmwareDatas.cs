using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using static sysinfo;

namespace Scroll_Msg_Editor.GALLATRO_Devices
{
    /// <summary>
    /// The firmware files that the program knows of: one for each product whose buttons the main
    /// window enables, named by the catalogue's description, beside the program.
    /// </summary>
    public static class FirmwareDatas
    {
        public static readonly List<FirmwareData> FirmwareUpgrades = new[]
        {
            ProductCode2.BRANELOR_G2_APP, ProductCode2.BRANELOR_G4_APP, ProductCode2.BRANELOR_G2_MATRIX_APP,
            ProductCode2.BRANELOR_MATRIX_APP, ProductCode2.BRANELOR_MATRIX_FIX_APP, ProductCode2.BRANELOR_MEGA_MATRIX_APP,
            ProductCode2.BRANELOR_MEGA_MATRIX_FIX_APP, ProductCode2.BRANELOR_TSC_APP, ProductCode2.BRANELOR_GDU_APP,
        }.Select(x => new FirmwareData(x)).ToList();
    }

    public class FirmwareData
    {
        public Application Firmware { get; }
        public String FileName { get; }

        public FirmwareData(ProductCode2 product)
        {
            Firmware = new Application() { ProductCode = (ushort)product };
            FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), new sysinfo().get_prod(product).Description + ".ehex");
        }
    }
}
