/*
 * Supplies the text an About dialog binds to: a title with the running assembly's version, one
 * line per firmware upgrade with the matching file description, and the newest entries of a
 * version history. Each property rebuilds its string on every read. The OK command only raises
 * CloseRequest and leaves the closing to whoever handles it.
 */
using System;
using System.Reflection;
using System.Security.AccessControl;
using System.Windows;
using System.Windows.Input;

namespace CANIO_Setup.GUI.About
{
    class AboutViewModel
    {
        public string Version
        {
            get
            {
                // GetExecutingAssembly gives the assembly holding this class, so the version shown
                // is that assembly's version.
                var ver = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                return "BRANELOR Matrix Editor V2" + "\n" +
                       "Version: " + ver;
            }
        }
        public string AvailableFirmwares
        {
            get
            {
                var str = "";
                foreach (var fw in Scroll_Msg_Editor.GALLATRO_Devices.FirmwareDatas.FirmwareUpgrades)
                {
                    // Each line is the product description looked up from the firmware's product
                    // code, a tab, then the loaded file's description with .ehex, or None when
                    // load_si returns null.
                    str += new sysinfo().get_prod((sysinfo.ProductCode2) fw.Firmware.ProductCode.Value).Description + ": \t";
                    var d = eHex.load_si(fw.FileName);
                    if (d != null)
                        str += d.Description + ".ehex";
                    else
                        str += "None";
                    str += "\n";
                }

                return str;
            }
        }
        public string Information
        {
            get
            {
                var str = "";
                // Walks the history backward from its last entry and stops after three, so with
                // five entries indexes 4, 3 and 2 are shown.
                for (int i= AssemblyVersionHistory.VersionHistory.Length-1, x=0; i>=0 && x<3; i--, x++)
                {
                    var h = AssemblyVersionHistory.VersionHistory[i];
                    str += h.GetVersionString() + "\t";
                    str += h.Stamp.ToShortDateString() + "\t";
                    str += "(" + h.User + ")";
                    foreach (var det in h.Details)
                    {
                        str += "\n " + "\t o " + det;
                    }

                    str += "\n\n";
                }
                return str;
            }
        }

        public event EventHandler CloseRequest;

        public ICommand OKCMD { get; set; }

        public AboutViewModel()
        {
            // The command can always execute.
            OKCMD = new Scroll_Msg_Editor.Tools.ExecuteCommand(OKCMDHandler, (obj) => true);
        }
        private void OKCMDHandler(object obj)
        {
            CloseRequest?.Invoke(this, new EventArgs());
        }

    }
}
