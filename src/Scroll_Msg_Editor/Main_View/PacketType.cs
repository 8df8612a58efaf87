/*
 * One-byte packet type codes for messages exchanged with a device: acknowledgements, device info
 * and reset, settings, message-file transfer with erase and verify stages, and a second file
 * transfer set. Values are explicit, so declaration order differs from numeric order.
 */
namespace Scroll_Msg_Editor.Main_View
{
    enum PacketType
    {
        /// <summary>
        /// 0x06 and 0x15 are the ASCII ACK and NAK control codes.
        /// </summary>
        Ack = 0x06, 
        pktNACK = 0x15,
        pktDeviceInfoReq = 0x20,
        pktDeviceInfoRet = 0x21,
        pktDeviceReset = 0x22,
        pktSettingsReq = 0x23,
        pktSettings = 0x24,

        pktMessageFileHdr = 0x30,
        pktMessageFileData = 0x31,
        pktMessageFileReq = 0x32,
        pktMessageFileCmplt = 0x3D,

        pktMessageFileEraseReq = 0x33,
        pktMessageFileEraseBsy = 0x34,
        pktMessageFileEraseDone = 0x35,

        pktMessageHdr = 0x36,
        pktMessageData = 0x37,
        pktMessageFileVerifyReq = 0x3A,
        pktMessageFileVerifyBsy = 0x3B,
        pktMessageFileVerifyDone = 0x3C,

        pktFileReq2 = 0x42,
        pktFileHdr2 = 0x40,
        pktFileData2 = 0x41,
        pktFileEraseReq = 0x43,
        pktFileEraseBsy = 0x44,
        pktFileEraseDone = 0x45,
    }
}
