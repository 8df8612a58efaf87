using Scroll_Msg_Editor.Main_View;

namespace Scroll_Msg_Editor.Device_Settings
{
    /// <summary>
    /// The device's settings block, as the Settings packet carries it: brightness, then scroll
    /// speed, a byte each.
    /// </summary>
    internal class G2MatrixSettings : ISettings
    {
        public byte Brightness { get; set; }
        public byte ScrollSpeed { get; set; }

        public G2MatrixSettings(byte[] block)
        {
            Brightness = block[0];
            ScrollSpeed = block[1];
        }

        public int Length
        {
            get { return 2; }
        }

        public byte[] ToArray()
        {
            return new byte[] { Brightness, ScrollSpeed };
        }
    }
}
