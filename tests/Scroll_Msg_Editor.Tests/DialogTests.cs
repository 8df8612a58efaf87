/*
 * Tests the file, dialog and settings code above the device layer: eHex.load_si on .ehex files
 * built here, the About view model's firmware list and version history, and the settings view
 * model against a DeviceStandIn. It also checks MRU ordering and reload, and the preferences view
 * model's link to the global preferences. The Ehex and Image helpers build a firmware image whose
 * sysinfo record uses layout 7 and wrap it in Intel HEX lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CANIO_Setup.GUI.About;
using mru;
using PreferencesNamespace;
using Scroll_Msg_Editor.Device_Settings;
using Scroll_Msg_Editor.GALLATRO_Devices;
using Scroll_Msg_Editor.Preferences;
using SerialPortTools;
using Xunit;
using static sysinfo;

public class DialogTests
{
    /// <summary>
    /// An .ehex file's lines: 16 bytes a data record, after an address record and before the end.
    /// </summary>
    private static string[] Ehex(byte[] image)
    {
        // The first line is a type 04 record, which load_si skips because it keeps only type 00
        // data.
        List<string> lines = new List<string>() { ":020000040803EF" };
        for (int at = 0; at < image.Length; at += 16)
        {
            // Each data record starts with its byte count (16, except for the last), then its
            // 16-bit offset high byte first, then type 0. A 100-byte image gives six full records
            // and a last one of 4 bytes at offset 0x60.
            byte[] record = new byte[] { (byte)Math.Min(16, image.Length - at), (byte)(at >> 8), (byte)at, 0 }
                .Concat(image.Skip(at).Take(16)).ToArray();
            // The checksum is the two's complement of the byte sum, so all the record's bytes,
            // checksum included, add to 0 modulo 256.
            lines.Add(":" + BitConverter.ToString(record).Replace("-", "") + ((byte)-record.Sum(b => b)).ToString("X2"));
        }
        lines.Add(":00000001FF");
        return lines.ToArray();
    }

    /// <summary>
    /// A firmware image with the sysinfo record of the product given across two data records.
    /// </summary>
    private static byte[] Image(ProductCode2 product)
    {
        // The marker goes at 20 and layout 7 at 28. Layout 7 reads the customer and product codes
        // at 9 and 10 past the record start (see SysinfoTests), so the code's high byte goes at 29
        // and its low byte at 30.
        byte[] image = new byte[100];
        eHex.SysInfoMarker.CopyTo(image, 20);
        image[28] = 7;
        image[29] = (byte)((ushort)product >> 8);
        image[30] = (byte)product;
        return image;
    }

    [Fact]
    public void LoadSiFindsTheFirmwareInAnEhexFileOrGivesNull()
    {
        string file = Path.GetTempFileName();
        try
        {
            File.WriteAllLines(file, Ehex(Image(ProductCode2.BRANELOR_MEGA_MATRIX_APP)));
            Assert.Equal("BRANELOR-MEGA MATRIX_APP", eHex.load_si(file).Description);
            // An all-zero image holds no marker, so load_si gives null; after the file is deleted
            // it gives null again, from the existence check.
            File.WriteAllLines(file, Ehex(new byte[100]));
            Assert.Null(eHex.load_si(file));
        }
        finally
        {
            File.Delete(file);
        }
        Assert.Null(eHex.load_si(file));
    }

    [Fact]
    public void AboutListsTheFirmwareFilePresentAndNoneForTheOthers()
    {
        FirmwareData g4 = FirmwareDatas.FirmwareUpgrades.Single(f => f.Firmware.ProductCode == (ushort)ProductCode2.BRANELOR_G4_APP);
        // The file is written where the catalogue expects it and deleted afterwards, so every
        // other upgrade still reads None.
        File.WriteAllLines(g4.FileName, Ehex(Image(ProductCode2.BRANELOR_G4_APP)));
        try
        {
            string[] lines = new AboutViewModel().AvailableFirmwares.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(FirmwareDatas.FirmwareUpgrades.Count, lines.Length);
            Assert.Contains("BRANELOR-G4: \tBRANELOR-G4.ehex", lines);
            Assert.Equal(lines.Length - 1, lines.Count(x => x.EndsWith("\tNone")));
        }
        finally
        {
            File.Delete(g4.FileName);
        }
    }

    [Fact]
    public void AboutShowsTheNewestThreeVersionsNewestFirst()
    {
        // Entries are separated by blank lines, and each starts with its version before a tab. The
        // last three of the history must come first, newest first, and the first must match the
        // assembly's own version with a V in front.
        string[] entries = new AboutViewModel().Information.Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(AssemblyVersionHistory.VersionHistory.Reverse().Take(3).Select(x => x.GetVersionString()),
            entries.Select(x => x.Split('\t')[0]));
        Assert.Equal("V" + typeof(AboutViewModel).Assembly.GetName().Version, entries[0].Split('\t')[0]);
    }

    [Fact]
    public async Task SettingsAreReadOnOpeningAndTheWindowClosesOnceTheWriteIsDone()
    {
        using (DeviceStandIn standIn = new DeviceStandIn((ushort)ProductCode2.BRANELOR_G2_MATRIX_APP))
        {
            SettingsViewModel settings = new SettingsViewModel(standIn.Device(new GALLATROSerialPort()));
            // The view model reads settings on its own after construction, so the test polls up to
            // 100 times, 50 ms apart, for them to appear.
            for (int i = 0; (i < 100) && (settings.Settings == null); i++)
            {
                Thread.Sleep(50);
            }
            Assert.Equal(new byte[] { 128, 5 }, settings.Settings.ToArray());
            TaskCompletionSource<bool> closed = new TaskCompletionSource<bool>();
            settings.CloseRequest += (s, e) => closed.TrySetResult(true);
            // Brightness is the first settings byte: 128 before and 200 after, printed as c8 ahead
            // of the unchanged 05.
            settings.Settings.Brightness = 200;
            settings.SaveCMD.Execute(null);
            Assert.Same(closed.Task, await Task.WhenAny(closed.Task, Task.Delay(5000)));
            Assert.Equal("stored settings: c805", standIn.Line("stored settings"));
        }
    }

    [Fact]
    public void RecentFilesAreNewestFirstWithoutRepeatsWithinTheLimitAndReloaded()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        string file = Path.Combine(dir, "MRU.xml");
        try
        {
            MRU recent = new MRU(file, 3);
            List<string> shown = null;
            recent.PathsListChanged += (s, e) => shown = e.Paths;
            // With a limit of 3, a, b, c give c b a; a again moves to the front, giving a c b; d
            // gives d a c b, trimmed to d a c.
            foreach (string path in new[] { "a.mdc", "b.mdc", "c.mdc", "a.mdc", "d.mdc" })
            {
                recent.addPath(path);
            }
            Assert.Equal(new[] { "d.mdc", "a.mdc", "c.mdc" }, shown);
            // A new MRU on the same file loads the saved order.
            Assert.Equal(shown, new MRU(file, 3).Paths);
        }
        finally
        {
            // addPath created this unique folder; it is removed together with the XML in it.
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void PreferencesViewModelChangesTheGlobalVerbose()
    {
        PreferencesViewModel preferences = new PreferencesViewModel(Preferences.GlobalPreferences);
        // The view model writes through to the global preferences; the test leaves Verbose false.
        preferences.Verbose = true;
        Assert.True(Preferences.GlobalPreferences.Verbose);
        preferences.Verbose = false;
        Assert.False(Preferences.GlobalPreferences.Verbose);
    }
}
