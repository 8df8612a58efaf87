/*
 * Tests MessageFile: a save and load round trip through MessageFileWriterReader, UnSaved tracking,
 * and a message's byte form as MessageCodeViewModel shows it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Scroll_Msg_Editor.Message_Code;
using Scroll_Msg_Editor.Message_Structures;
using Xunit;

public class MessageFileTests
{
    [Theory]
    [InlineData(new object[] { new[] { "Hello", "Caf\u00e9 open" } })]
    [InlineData(new object[] { new string[0] })]
    public void SavedFileReadsBackWithTheSameMessages(string[] texts)
    {
        MessageFile file = new MessageFile();
        foreach (string text in texts)
        {
            file.Messages.Add(new Message() { Text = text });
        }
        string path = Path.GetTempFileName();
        try
        {
            MessageFileWriterReader.WriteMessageFile(path, file);
            MessageFile read = MessageFileWriterReader.ReadMessageFile(path);
            Assert.Equal(texts, read.Messages.Select(m => m.Text));
            // The loaded file keeps the path it came from and starts saved.
            Assert.Equal(path, read.FileName);
            Assert.False(read.UnSaved);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void EditingAMessageLeavesTheFileUnsaved()
    {
        // These bytes hold a file of one message, Hi. A file made from bytes or a new file starts
        // saved, and one edit raises a single UnSaved notification.
        MessageFile file = MessageFile.FromBytes(new byte[] { 1, 0, 2, 0, 0x48, 0x69 });
        Assert.False(file.UnSaved);
        Assert.False(new MessageFile().UnSaved);
        List<string> changed = new List<string>();
        file.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
        file.Messages[0].Text = "Ho";
        Assert.True(file.UnSaved);
        Assert.Equal(new[] { "UnSaved" }, changed);
    }

    [Fact]
    public void MessageCodeShowsTheMessagesBytes()
    {
        Message message = new Message() { Text = "Hi" };
        // The bytes 2 and 0 come before the two text bytes of Hi; Code shows each byte as two hex
        // digits, with spaces between them.
        Assert.Equal(new byte[] { 2, 0, 0x48, 0x69 }, message.ToBytes());
        Assert.Equal("02 00 48 69", new MessageCodeViewModel(message.ToBytes()).Code);
    }
}
