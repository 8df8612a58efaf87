/*
 * Holds the program's release history as a fixed array of entries, each pairing a Version with a
 * stamp, an author label and the lines describing what that release added. The array is built
 * once, when the class is first used.
 */
using System;

namespace CANIO_Setup.GUI.About
{
    /// <summary>
    /// The program's versions, oldest first. The last is the assembly's version, which the build
    /// file sets.
    /// </summary>
    internal static class AssemblyVersionHistory
    {
        public static readonly VersionHistoryEntry[] VersionHistory =
        {
            new VersionHistoryEntry(new Version(2, 0, 0, 0), new DateTime(2026, 12, 13), "Editor developers",
                "Messages edited in the main window", ".mdc files: new, open, save and save as", "Message Code window"),
            new VersionHistoryEntry(new Version(2, 1, 0, 0), new DateTime(2026, 12, 13), "Editor developers",
                "Serial ports listed as they come and go", "Messages read from, erased on and written to the devices"),
            new VersionHistoryEntry(new Version(2, 2, 0, 0), new DateTime(2026, 12, 13), "Editor developers",
                "Device settings", "Preferences: Verbose", "Recent files"),
            new VersionHistoryEntry(new Version(2, 3, 0, 0), new DateTime(2026, 12, 13), "Editor developers",
                "About box with the available firmware files", "Check for updates"),
        };
    }

    internal class VersionHistoryEntry
    {
        public Version Version { get; }
        public DateTime Stamp { get; }
        public String User { get; }
        public String[] Details { get; }

        /// <summary>
        /// The params array lets each entry list its details inline, one string per added feature.
        /// </summary>
        public VersionHistoryEntry(Version version, DateTime stamp, String user, params String[] details)
        {
            Version = version;
            Stamp = stamp;
            User = user;
            Details = details;
        }

        public String GetVersionString()
        {
            return "V" + Version.ToString();
        }
    }
}
