namespace PreferencesNamespace
{
    /// <summary>
    /// The user's preferences. They last for the run.
    /// </summary>
    public class Preferences
    {
        public static Preferences GlobalPreferences { get; } = new Preferences();

        /// <summary>
        /// Shows the Comms lines of the device operations in the status log.
        /// </summary>
        public bool Verbose { get; set; }
    }
}
