using System;
using System.ComponentModel;
using System.Windows.Input;
using SerialPortTools;

namespace Scroll_Msg_Editor.Device_Settings
{
    /// <summary>
    /// Reads the device's settings on opening, and writes them back on Save; the window closes
    /// once the device has taken them.
    /// </summary>
    internal class SettingsViewModel : INotifyPropertyChanged
    {
        private readonly GALLATRODevice Device;
        private G2MatrixSettings _Settings = null;
        public G2MatrixSettings Settings
        {
            get
            {
                return _Settings;
            }
            set
            {
                _Settings = value;
                OnPropertyChanged("Settings");
            }
        }
        public ICommand SaveCMD { get; set; }
        public ICommand CloseCMD { get; set; }
        public event EventHandler CloseRequest;
        public event PropertyChangedEventHandler PropertyChanged;

        public SettingsViewModel(GALLATRODevice device)
        {
            Device = device;
            SaveCMD = new Tools.ExecuteCommand(p => SaveCMDHandler(p), p => { return (true); });
            CloseCMD = new Tools.ExecuteCommand(p => CloseRequest?.Invoke(this, new EventArgs()), p => { return (true); });
            // The fields show once the device has answered; a failed read leaves them empty.
            Device.ReadSettings().ContinueWith(t =>
            {
                if (t.Result != null)
                {
                    Settings = new G2MatrixSettings(t.Result);
                }
            });
        }

        private void SaveCMDHandler(object obj)
        {
            if (Settings != null)
            {
                // The write ends on the device's thread; SettingsView closes through its Dispatcher.
                Device.WriteSettings(Settings).ContinueWith(t =>
                {
                    if (t.Result)
                    {
                        CloseRequest?.Invoke(this, new EventArgs());
                    }
                });
            }
        }

        private void OnPropertyChanged(String Property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(Property));
        }
    }
}
