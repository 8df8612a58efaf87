using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using SerialPortTools;

/// <summary>
/// Test helper: runs stubs/device.py, the device stand-in, on a pseudo-terminal linked at Link,
/// and collects what it prints.
/// </summary>
public sealed class DeviceStandIn : IDisposable
{
    public readonly string Link;
    public readonly List<string> Printed = new List<string>();
    private readonly Process StandIn;

    public DeviceStandIn(ushort productCode, string link = null)
    {
        Link = link ?? Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "stubs", "device.py")))
        {
            dir = Path.GetDirectoryName(dir);
        }
        StandIn = Process.Start(new ProcessStartInfo("python3",
            $"\"{Path.Combine(dir, "stubs", "device.py")}\" --link \"{Link}\" --product 0x{productCode:X4}")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        });
        new Thread(() =>
        {
            string line;
            while ((line = StandIn.StandardOutput.ReadLine()) != null)
            {
                lock (Printed)
                {
                    Printed.Add(line);
                }
            }
        }) { IsBackground = true }.Start();
        if (Line("ready") == null)
        {
            Dispose();
            throw new InvalidOperationException("the device stand-in did not start");
        }
    }

    /// <summary>
    /// Stops the stand-in, so that it answers nothing.
    /// </summary>
    public void Pause()
    {
        Process.Start("kill", "-STOP " + StandIn.Id).WaitForExit();
    }

    public GALLATRODevice Device(GALLATROSerialPort port)
    {
        return new PortInfo(Link).ToGALLATRODevice(port);
    }

    /// <summary>
    /// The stand-in's line that starts with the text given, waiting a little for it.
    /// </summary>
    public string Line(string start)
    {
        for (int i = 0; i < 50; i++)
        {
            lock (Printed)
            {
                string found = Printed.Find(x => x.StartsWith(start));
                if (found != null)
                {
                    return found;
                }
            }
            Thread.Sleep(20);
        }
        return null;
    }

    public void Dispose()
    {
        // Kill gives the stand-in no time to remove its link.
        StandIn.Kill();
        StandIn.WaitForExit();
        File.Delete(Link);
    }
}
