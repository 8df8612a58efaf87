using System;

namespace SerialPortTools
{
    /// <summary>
    /// One line of a device operation's log, parsed from the text of a progress report:
    /// "Type:Description", such as "Comms:TX pktDeviceInfoReq". Text with no known type before its
    /// first colon is an Info line.
    /// </summary>
    public class StateInfo
    {
        public enum StateTypeEnum { Info, Comms, Error }
        public StateTypeEnum Type { get; }
        public String Description { get; }

        public StateInfo(String text)
        {
            int Colon = text.IndexOf(':');
            StateTypeEnum ParsedType;
            if ((Colon > 0) && Enum.TryParse(text.Substring(0, Colon), out ParsedType))
            {
                Type = ParsedType;
                Description = text.Substring(Colon + 1);
            }
            else
            {
                Type = StateTypeEnum.Info;
                Description = text;
            }
        }
    }
}
