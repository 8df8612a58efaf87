namespace Scroll_Msg_Editor.GALLATRO_Devices
{
    /// <summary>
    /// An application firmware: the one a device runs, or one that the program knows of.
    /// </summary>
    public class Application
    {
        /// <summary>
        /// The catalogue's code (sysinfo.ProductCode2): customer in the high byte, product in the
        /// low byte.
        /// </summary>
        public ushort? ProductCode { get; set; }
    }
}
