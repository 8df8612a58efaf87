using System;
using System.Windows.Input;

namespace Scroll_Msg_Editor.Preferences
{
    /// <summary>
    /// Edits the preferences given: a change takes effect at once, and OK closes the window.
    /// </summary>
    internal class PreferencesViewModel
    {
        private readonly PreferencesNamespace.Preferences Preferences;
        public bool Verbose
        {
            get
            {
                return Preferences.Verbose;
            }
            set
            {
                Preferences.Verbose = value;
            }
        }
        public ICommand OKCMD { get; set; }
        public event EventHandler CloseRequest;

        public PreferencesViewModel(PreferencesNamespace.Preferences preferences)
        {
            Preferences = preferences;
            OKCMD = new Tools.ExecuteCommand(p => CloseRequest?.Invoke(this, new EventArgs()), p => true);
        }
    }
}
