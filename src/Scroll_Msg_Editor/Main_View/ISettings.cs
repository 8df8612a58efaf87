/*
 * Contract for a settings block that serializes to bytes of known length.
 */
namespace Scroll_Msg_Editor.Main_View
{
    internal interface ISettings
    {
        byte[] ToArray();
        int Length { get; }
    }
}
