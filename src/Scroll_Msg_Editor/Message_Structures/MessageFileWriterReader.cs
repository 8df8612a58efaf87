/*
 * Saves a MessageFile to a path as its encoded bytes, and loads one back. A loaded file records
 * its path and, through FromBytes, starts with no unsaved changes.
 */
using System;
using System.IO;

namespace Scroll_Msg_Editor.Message_Structures
{
    /// <summary>
    /// Writes and reads .mdc files: the bytes of MessageFile.ToBytes.
    /// </summary>
    public static class MessageFileWriterReader
    {
        public static void WriteMessageFile(String path, MessageFile file)
        {
            File.WriteAllBytes(path, file.ToBytes());
        }

        public static MessageFile ReadMessageFile(String path)
        {
            MessageFile file = MessageFile.FromBytes(File.ReadAllBytes(path));
            file.FileName = path;
            return file;
        }
    }
}
