using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Scroll_Msg_Editor.Message_Structures;
using SerialPortTools;
using Xunit;
using static sysinfo;

public class DeviceTests
{
    /// <summary>
    /// Gives one Message per text, in the order given; no texts give a file with no messages.
    /// </summary>
    private static MessageFile File(params string[] texts)
    {
        MessageFile file = new MessageFile();
        foreach (string text in texts)
        {
            file.Messages.Add(new Message() { Text = text });
        }
        return file;
    }

    [Fact]
    public async Task GetInfoGivesTheDevicesProductCode()
    {
        using (DeviceStandIn standIn = new DeviceStandIn((ushort)ProductCode2.BRANELOR_G2_APP))
        {
            GALLATRODevice device = standIn.Device(new GALLATROSerialPort());
            List<string> changed = new List<string>();
            device.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            Assert.True(await device.GetInfo());
            Assert.True(device.InfoSet);
            Assert.Equal((ushort)ProductCode2.BRANELOR_G2_APP, device.Application.ProductCode);
            // Exactly one property notification, for Application, is expected during GetInfo; no
            // other property, InfoSet included, may be announced.
            Assert.Equal(new[] { "Application" }, changed);
        }
    }

    [Fact]
    public async Task MessageFileWrittenThenReadGivesTheSameMessagesAndEraseEmptiesIt()
    {
        using (DeviceStandIn standIn = new DeviceStandIn((ushort)ProductCode2.BRANELOR_G2_APP))
        {
            GALLATRODevice device = standIn.Device(new GALLATROSerialPort());
            List<ProgressChangedEventArgs> progress = new List<ProgressChangedEventArgs>();
            device.ProgressChanged += (s, e) => progress.Add(e);
            List<MessageFile> read = new List<MessageFile>();
            device.MessageFileRead += (s, e) => read.Add(e.File);

            // The 600-character second message checks that long text survives both the write and
            // the read back.
            Assert.True(await device.WriteMessageFile(File("One", new string('x', 600))));
            // Progress must end at 100 and a report of 255 must appear among the reports; at least
            // one report's UserState must parse, by StateInfo's Type:Description rule, as a Comms
            // line.
            Assert.Equal(100, progress.Last().ProgressPercentage);
            Assert.Contains(progress, p => p.ProgressPercentage == 255);
            Assert.Contains(progress, p => new StateInfo((string)p.UserState).Type == StateInfo.StateTypeEnum.Comms);
            // Each read raises MessageFileRead once, so read[0] holds this read and read[1] the
            // read after the erase.
            Assert.True(await device.ReadMessageFile());
            Assert.Equal(new[] { "One", new string('x', 600) }, read[0].Messages.Select(m => m.Text));

            Assert.True(await device.EraseMessageFile());
            Assert.True(await device.ReadMessageFile());
            Assert.Empty(read[1].Messages);
        }
    }

    [Fact]
    public async Task FileAtAnAddressIsWrittenReadAndErased()
    {
        using (DeviceStandIn standIn = new DeviceStandIn((ushort)ProductCode2.BRANELOR_G2_MATRIX_APP))
        {
            GALLATRODevice device = standIn.Device(new GALLATROSerialPort());
            List<MessageFile> read = new List<MessageFile>();
            device.MessageFileRead += (s, e) => read.Add(e.File);

            Assert.True(await device.WriteFile2(File("Matrix"), 0x4000));
            // Line waits up to about one second, 50 checks 20 ms apart, for the first printed line
            // starting with the text. The expected bytes put two bytes ahead of the message's own
            // bytes, the same shape MessageFileTests gives FromBytes.
            Assert.Equal("stored file at 0x4000: " + "010006004d6174726978", standIn.Line("stored file"));
            Assert.True(await device.ReadFile2(0x4000));
            Assert.Equal("Matrix", read[0].Messages.Single().Text);
            Assert.True(await device.EraseFile2(0x4000));
            Assert.True(await device.ReadFile2(0x4000));
            Assert.Empty(read[1].Messages);
        }
    }

    [Fact]
    public async Task WriteMessageReachesTheDevice()
    {
        using (DeviceStandIn standIn = new DeviceStandIn((ushort)ProductCode2.BRANELOR_MATRIX_APP))
        {
            GALLATRODevice device = standIn.Device(new GALLATROSerialPort());
            Assert.True(await device.WriteMessage(new Message() { Text = "Hi" }));
            // The printed bytes are the message's ToBytes form, the same 02 00 48 69 that
            // MessageCodeShowsTheMessagesBytes expects for Hi.
            Assert.Equal("stored message: 02004869", standIn.Line("stored message:"));
        }
    }

    /// <summary>
    /// Subscribes before GetInfo so every progress line is kept. It checks that a failed read
    /// leaves ProductCode at NONE and InfoSet false, and that the log ends with an Error line. It
    /// then returns that line so the caller can check its text.
    /// </summary>
    private static async Task<StateInfo> LastLineOfAFailedGetInfo(GALLATRODevice device)
    {
        List<StateInfo> lines = new List<StateInfo>();
        device.ProgressChanged += (s, e) => lines.Add(new StateInfo((string)e.UserState));
        Assert.False(await device.GetInfo());
        Assert.Equal((ushort)ProductCode2.NONE, device.Application.ProductCode);
        Assert.False(device.InfoSet);
        Assert.Equal(StateInfo.StateTypeEnum.Error, lines.Last().Type);
        return lines.Last();
    }

    [Fact]
    public async Task AMissingPortOrASilentDeviceEndsInAnErrorLine()
    {
        // Nothing exists at this path; only the start of the error text is checked.
        StateInfo line = await LastLineOfAFailedGetInfo(new PortInfo("/nonexistent/ttyUSB7").ToGALLATRODevice(new GALLATROSerialPort()));
        Assert.StartsWith("Read device info failed", line.Description);
        using (DeviceStandIn standIn = new DeviceStandIn((ushort)ProductCode2.BRANELOR_G2_APP))
        {
            // Pause sends SIGSTOP, so the process and its link stay but nothing answers; Kill in
            // Dispose still ends a stopped process.
            standIn.Pause();
            line = await LastLineOfAFailedGetInfo(standIn.Device(new GALLATROSerialPort()));
            Assert.Equal("Read device info failed: no answer from the device", line.Description);
        }
    }

    [Fact]
    public async Task PortInfosAreEqualByNameAndTheStandInsLinkIsListedAndReported()
    {
        // Equality goes by Name only, and a PortInfo compared with null is unequal.
        Assert.True(new PortInfo("/dev/ttyUSB0") == new PortInfo("/dev/ttyUSB0"));
        Assert.True(new PortInfo("/dev/ttyUSB0") != new PortInfo("/dev/ttyUSB1"));
        Assert.False(new PortInfo("/dev/ttyUSB0") == null);
        GALLATROSerialPort port = new GALLATROSerialPort();
        // TrySetResult keeps the first report and ignores any later one instead of throwing.
        TaskCompletionSource<List<PortInfo>> changed = new TaskCompletionSource<List<PortInfo>>();
        port.PortsChanged += (s, e) => changed.TrySetResult(e.AllPorts);
        // The port is made before the link exists, and the link gets a /dev/ttyUSB name so the
        // system's port list includes it.
        using (new DeviceStandIn((ushort)ProductCode2.BRANELOR_G2_APP, "/dev/ttyUSB9"))
        {
            Assert.Contains(new PortInfo("/dev/ttyUSB9"), ImprovedSerialPort.GetPortInfos());
            // Fails if five seconds pass before PortsChanged brings a list.
            Assert.Same(changed.Task, await Task.WhenAny(changed.Task, Task.Delay(5000)));
            Assert.Contains(new PortInfo("/dev/ttyUSB9"), await changed.Task);
        }
    }
}
