/*
 * Backs the main editor window. It holds the open MessageFile, the list of serial devices, the
 * recent-files list, the progress and status display, and the enabled state of the device buttons.
 * Ports found at start-up or reported by PortsChanged become GALLATRODevice entries that all share
 * one configured GALLATROSerialPort. Choosing a device in SelectedPort hooks its events: progress
 * lines build the Status text, a finished read replaces MessageFile, and a change of the device's
 * Application decides which buttons are enabled. Device commands choose their call by the product
 * code. File commands ask about unsaved edits first and record saved or opened paths in the
 * recent-files manager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Deployment.Application;
using System.Linq;
using System.Management;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Scroll_Msg_Editor.Device_Settings;
using Scroll_Msg_Editor.Message_Code;
using Scroll_Msg_Editor.Message_Structures;
using Scroll_Msg_Editor.Preferences;
using SerialPortTools;
using Microsoft.Win32;
using System.IO;
using mru;
using Scroll_Msg_Editor.About;
using File = System.IO.File;
using static sysinfo;

namespace Scroll_Msg_Editor.Main_View
{
    internal class MainViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// One port object, set up in the constructor, that is handed to every GALLATRODevice built
        /// from a PortInfo.
        /// </summary>
        private GALLATROSerialPort SerialPort;
        private MRU RecentFilesManager;
        /// <summary>
        /// Accumulated progress messages for the current operation; ProgressChangedHandler joins
        /// them into Status, and each device command clears them first.
        /// </summary>
        private List<String> Lines;
        private ProgramUpdate UpdateSoftware;
        /// <summary>
        /// Read-only window title built on demand. For example, an unsaved file named
        /// C:\shows\Front.mdc gives "MCS-Matrix Editor V2  -  **Front". The MessageFile setter
        /// raises the change for this property whenever the file's FileName or UnSaved changes.
        /// </summary>
        public string Title
        {
            get 
            {
                String Ret = "MCS-Matrix Editor V2  -  ";
                if (MessageFile.UnSaved) { Ret += "**"; }
                Ret += Path.GetFileNameWithoutExtension(MessageFile.FileName);
                return Ret; 
            }
        }
        public ObservableCollection<String> RecentFiles { get; set; }
        public ObservableCollection<GALLATRODevice> AvailablePorts { get; set; }
        private GALLATRODevice _SelectedPort = null;
        /// <summary>
        /// Switching devices moves the three event subscriptions from the old device to the new
        /// one, so progress, read results and property changes from a deselected device no longer
        /// reach this view model.
        /// </summary>
        public GALLATRODevice SelectedPort
        {
            get { return _SelectedPort; }
            set
            {
                if (_SelectedPort != value)
                {
                    if (_SelectedPort != null)
                    {
                        _SelectedPort.ProgressChanged -= ProgressChangedHandler;
                        _SelectedPort.MessageFileRead -= MessageReceivedHandler;
                        _SelectedPort.PropertyChanged -= PropertyChangedHandler;
                    }
                    _SelectedPort = value;
                    if (_SelectedPort != null)
                    {
                        _SelectedPort.ProgressChanged += ProgressChangedHandler;
                        _SelectedPort.MessageFileRead += MessageReceivedHandler;
                        _SelectedPort.PropertyChanged += PropertyChangedHandler;
                        // A device whose info is not yet known is queried with GetInfo, with the
                        // log cleared for that query's messages. A device already queried gets
                        // UpdateAll instead.
                        if(!_SelectedPort.InfoSet)
                        {
                            Lines.Clear();
                            Status = "";
                            _SelectedPort.GetInfo();
                        }
                        else
                        {
                            _SelectedPort.UpdateAll();
                        }
                    }
                    OnPropertyChanged("SelectedPort");
                }
            }
        }
        /// <summary>
        /// Used by the device command handlers as a guard before they touch SelectedPort.
        /// </summary>
        public bool IsDeviceSelected 
        {
            get
            {
                return (SelectedPort != null);
            }
        }
        private int _Progress = 0;
        public int Progress 
        {
            get 
            { 
                return _Progress; 
            }
            set 
            {
                if(_Progress != value)
                {
                    _Progress = value; 
                    OnPropertyChanged("Progress");
                }
            } 
        }
        private bool _UnknownProgress = false;
        /// <summary>
        /// Raises PropertyChanged on every set, even when the value does not change, unlike the
        /// other properties here.
        /// </summary>
        public bool UnknownProgress
        {
            get
            {
                return _UnknownProgress;
            }
            set
            {
                _UnknownProgress = value;
                OnPropertyChanged("UnknownProgress");
            }
        }
        private String _Status = null;
        public String Status 
        {
            get 
            { 
                return _Status; 
            }
            set
            {
                if (_Status != value)
                {
                    _Status = value;
                    OnPropertyChanged("Status");
                }
            }
        }
        private int _UpdateProgress = 0;
        /// <summary>
        /// Any value above zero shows the update progress area; zero or a negative value hides it.
        /// </summary>
        public int UpdateProgress
        {
            get 
            { 
                return _UpdateProgress; 
            }
            set
            {
                if(_UpdateProgress != value)
                {
                    _UpdateProgress = value;
                    if (_UpdateProgress > 0)
                    {
                        UpdateVisibility = Visibility.Visible;
                    }
                    else
                    {
                        UpdateVisibility = Visibility.Hidden;
                    }
                    OnPropertyChanged("UpdateProgress");
                }
            }
        }
        private Visibility _UpdateVisibility;
        public Visibility UpdateVisibility
        {
            get { return _UpdateVisibility; }
            set
            {
                if (_UpdateVisibility != value)
                {
                    _UpdateVisibility = value;
                    OnPropertyChanged("UpdateVisibility");
                }
            }
        }

        /// <summary>
        /// Set from outside this class. It only changes what the About command does.
        /// </summary>
        public bool isCtrl { get; set; }
        public ICommand ReadDeviceCMD { get; set; }
        public ICommand EraseDeviceCMD { get; set; }
        public ICommand WriteDeviceCMD { get; set; }
        public ICommand DisplayCodeCMD { get; set; }
        public ICommand SettingsDeviceCMD { get; set; }
        private MessageFile _MessageFile = null;
        public MessageFile MessageFile 
        {
            get 
            {
                return _MessageFile; 
            }
            set
            {
                // Each new non-null file gets a handler that turns its FileName and UnSaved
                // changes into a Title change notification.
                if (_MessageFile != value)
                {
                    _MessageFile = value;
                    if(_MessageFile != null)
                    {
                        _MessageFile.PropertyChanged += (sender, e) =>
                        {
                            if ((e.PropertyName == "FileName") || (e.PropertyName == "UnSaved"))
                            {
                                OnPropertyChanged("Title");
                            }
                        };
                    }
                    OnPropertyChanged("MessageFile");
                }
            }
        }
        public ICommand NewFileCMD { get; set; }
        public ICommand OpenFileCMD { get; set; }
        public ICommand SaveFileCMD { get; set; }
        public ICommand SaveAsFileCMD { get; set; }
        public ICommand ExitCMD { get; set; }
        public ICommand AboutCMD { get; set; }
        public ICommand PreferencesCMD { get; set; }
        public ICommand UpdateCMD { get; set; }
        private bool _IsReadEnabled = false;
        public bool IsReadEnabled
        {
            get 
            {
                return _IsReadEnabled; 
            }
            set
            {
                if (_IsReadEnabled != value)
                {
                    _IsReadEnabled = value;
                    OnPropertyChanged("IsReadEnabled");
                }
            }
        }
        private bool _IsEraseEnabled = false;
        public bool IsEraseEnabled
        {
            get 
            {
                return _IsEraseEnabled; 
            }
            set
            {
                if (_IsEraseEnabled != value)
                {
                    _IsEraseEnabled = value;
                    OnPropertyChanged("IsEraseEnabled");
                }
            }
        }
        private bool _IsWriteEnabled = false;
        public bool IsWriteEnabled
        {
            get 
            {
                return _IsWriteEnabled; 
            }
            set
            {
                if (_IsWriteEnabled != value)
                {
                    _IsWriteEnabled = value;
                    OnPropertyChanged("IsWriteEnabled");
                }
            }
        }
        private bool _IsSettingsEnabled = false;
        public bool IsSettingsEnabled
        {
            get
            {
                return _IsSettingsEnabled;
            }
            set
            {
                if (_IsSettingsEnabled != value)
                {
                    _IsSettingsEnabled = value;
                    OnPropertyChanged("IsSettingsEnabled");
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler CloseRequest;
        /// <summary>
        /// The port is set to 115200 baud, 8 data bits, no parity and one stop bit before any
        /// device is created from it. PortsChanged is hooked before the first enumeration. Every
        /// command's can-execute returns true; whether a device button is usable is expressed
        /// through the Is*Enabled properties instead.
        /// </summary>
        public MainViewModel()
        {
            SerialPort = new GALLATROSerialPort();
            SerialPort.Parity = System.IO.Ports.Parity.None;
            SerialPort.BaudRate = 115200;
            SerialPort.DataBits = 8;
            SerialPort.StopBits = System.IO.Ports.StopBits.One;
            SerialPort.PortsChanged += PortsChanged;
            UpdateAvailableSerialPorts(ImprovedSerialPort.GetPortInfos());
            ReadDeviceCMD = new Tools.ExecuteCommand(p => ReadDeviceCMDHandler(p), p => { return (true); });
            EraseDeviceCMD = new Tools.ExecuteCommand(p => EraseDeviceCMDHandler(p), p => { return (true); });
            WriteDeviceCMD = new Tools.ExecuteCommand(p => WriteDeviceCMDHandler(p), p => { return (true); });
            SettingsDeviceCMD = new Tools.ExecuteCommand(p => SettingsDeviceCMDHandler(p), p => { return (true); });
            DisplayCodeCMD = new Tools.ExecuteCommand(p => DisplayCodeCMDHandler(p), p => { return (true); });
            // Assigning through the property, not the field, attaches the Title forwarding handler
            // to the initial empty file.
            MessageFile = new MessageFile();
            NewFileCMD = new Tools.ExecuteCommand(p => NewFileCMDHandler(p), p => { return (true); });
            OpenFileCMD = new Tools.ExecuteCommand(p => OpenFileCMDHandler(p), p => { return (true); });
            SaveFileCMD = new Tools.ExecuteCommand(p => SaveFileCMDHandler(p), p => { return (true); });
            SaveAsFileCMD = new Tools.ExecuteCommand(p => SaveAsFileCMDHandler(p), p => { return (true); });
            ExitCMD = new Tools.ExecuteCommand(p => ExitFileCMDHandler(p), p => { return (true); });
            RecentFilesSetup();
            IsReadEnabled = false;
            IsEraseEnabled = false;
            IsWriteEnabled = false;
            IsSettingsEnabled = false;
            // Created here, before any SelectedPort assignment can reach Lines.Clear(); the
            // constructor never selects a device.
            Lines = new List<String>();

            AboutCMD = new Tools.ExecuteCommand(p => AboutCMDHandler(p), p => { return (true); });
            UpdateCMD = new Tools.ExecuteCommand(p => UpdateCMDHandler(p), p => { return (true); });
            PreferencesCMD = new Tools.ExecuteCommand(p => PreferencesCMDHandler(p), p => { return (true); });
            UpdateVisibility = Visibility.Hidden;

            // Update progress drives UpdateProgress, and therefore UpdateVisibility. A close
            // request from the updater is passed on through this class's CloseRequest.
            UpdateSoftware = new ProgramUpdate();

            UpdateSoftware.ProgressChanged += (sender, e) =>
            {
                 UpdateProgress = e.ProgressPercentage;
            };

            UpdateSoftware.CloseRequest += (sender, e) =>
            {
                CloseRequest?.Invoke(sender, e);
            };
        }

        /// <summary>
        /// The recent-files store lives at LocalApplicationData\GALLATRO\MCS Matrix Editor\MRU.xml.
        /// RecentFiles is seeded with the stored paths, then kept in step through PathsListChanged.
        /// </summary>
        private void RecentFilesSetup()
        {
            RecentFiles = new ObservableCollection<string>();
            string RecentFilesFile = Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GALLATRO"), "MCS Matrix Editor"), "MRU.xml");

            RecentFilesManager = new MRU(RecentFilesFile, 5);
            RecentFilesManager.PathsListChanged += PathsChangedEventHandler;
            RecentFiles.AddRange(RecentFilesManager.Paths);
        }

        /// <summary>
        /// Replaces the whole list instead of merging, so RecentFiles always matches the order the
        /// manager reports.
        /// </summary>
        private void PathsChangedEventHandler(object sender, PathListChangedEventArgs e)
        {
            RecentFiles.Clear();
            RecentFiles.AddRange(e.Paths);
        }

        /// <summary>
        /// Called from the constructor and from PortsChanged. When called off the UI thread, it
        /// re-enters itself on the application dispatcher with a blocking Invoke, so AvailablePorts
        /// is only changed on that thread.
        /// </summary>
        private void UpdateAvailableSerialPorts(IEnumerable<PortInfo> Ports)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    UpdateAvailableSerialPorts(Ports);
                }));
                return;
            }
            // The first call comes from the constructor and builds the list. Later calls only add
            // and remove entries, so existing GALLATRODevice objects keep their state and their
            // event subscriptions.
            if (AvailablePorts == null)
            {
                AvailablePorts = new ObservableCollection<GALLATRODevice>();
                foreach (PortInfo port in Ports)
                {
                    AvailablePorts.Add(port.ToGALLATRODevice(SerialPort));
                }
            }
            else
            {
                //Add added ports
                foreach (PortInfo port in Ports)
                {
                    try
                    {
                        // Single throws unless exactly one listed device has this PortInfo; the
                        // catch treats that as a port not yet listed.
                        AvailablePorts.Single(x => (x.PortInfo == port));
                    }
                    catch
                    {
                        AvailablePorts.Add(port.ToGALLATRODevice(SerialPort));
                    }
                }
                //Remove removed ports

                for (int i = 0; i < AvailablePorts.Count; i++)
                {
                    try
                    {
                        // Same test the other way: a listed device whose PortInfo is not found
                        // exactly once in the new set is removed.
                        Ports.Single(x => x == AvailablePorts[i].PortInfo);
                    }
                    catch
                    {
                        AvailablePorts.RemoveAt(i);
                        // Steps back so the element that moved into slot i is checked next. For
                        // example, with 3 entries, removing index 1 sets i to 0, the loop raises
                        // it to 1, and the former index 2 is tested.
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// AllPorts carries the full current set, not a difference, so the add/remove comparison
        /// above can be applied to it directly.
        /// </summary>
        private void PortsChanged(object sender, PortsChangedArgs e)
        {
            UpdateAvailableSerialPorts(e.AllPorts);
        }

        private void OnPropertyChanged(String Property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(Property));
        }

        /// <summary>
        /// The unsaved-changes prompt comes first because a completed read replaces MessageFile
        /// through MessageReceivedHandler. Cancel, or closing the prompt, leaves DoRead false.
        /// </summary>
        private void ReadDeviceCMDHandler(object sender)
        {
            Boolean DoRead = false;
            if (MessageFile.UnSaved)
            {
                MessageBoxResult ret = MessageBox.Show("You have unsaved changes. Would you like to save?", "Unsaved Changes", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                if (ret == MessageBoxResult.Yes)
                {
                    Save();
                    // A cancelled Save As leaves the edits unsaved, and then nothing is read.
                    DoRead = !MessageFile.UnSaved;
                }
                else if (ret == MessageBoxResult.No)
                {
                    DoRead = true;
                }
            }
            else
            {
                DoRead = true;
            }
            if (DoRead && IsDeviceSelected)
            {
                // G2, G4 and G234 use the message-file read. The two matrix products with a file
                // area use ReadFile2, each with its own address, which matches the one its erase
                // and write branches use. The other matrix products only report that reading is
                // not possible.
                if ((SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_G2_APP) ||
                    (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_G4_APP) ||
                    (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_G234_APP))
                {
                    Lines.Clear();
                    Status = "";
                    SelectedPort.ReadMessageFile();
                }
                else if(SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_G2_MATRIX_APP)
                {
                    Lines.Clear();
                    Status = "";
                    SelectedPort.ReadFile2(0x4000);
                }
                else if(SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_MEGA_MATRIX_APP)
                {
                    Lines.Clear();
                    Status = "";
                    SelectedPort.ReadFile2(0x104000);
                }
                else if ((SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_MATRIX_APP) ||
                        (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_MATRIX_FIX_APP) ||
                        (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_MATRIX_G4_APP) ||
                        (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_MEGA_MATRIX_FIX_APP))
                {
                    MessageBox.Show("Messages cannot be read from the MCS-Matrix");
                }
                else
                {
                    MessageBox.Show("Unknown device");
                }
            }
        }
        /// <summary>
        /// No unsaved-changes prompt here: erasing acts only on the device and does not replace
        /// MessageFile. Product codes outside the three branches do nothing.
        /// </summary>
        private void EraseDeviceCMDHandler(object sender)
        {
            if (IsDeviceSelected)
            {
                if ((SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_G2_APP) ||
                    (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_G4_APP) ||
                    (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_G234_APP)) 
                { 
                    Lines.Clear();
                    Status = "";
                    SelectedPort.EraseMessageFile();
                }
                else if (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_G2_MATRIX_APP)
                {
                    Lines.Clear();
                    Status = "";
                    SelectedPort.EraseFile2(0x4000);
                }
                else if (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_MEGA_MATRIX_APP)
                {
                    Lines.Clear();
                    Status = "";
                    SelectedPort.EraseFile2(0x104000);
                }
            }
        }
        /// <summary>
        /// File-based products get the whole MessageFile. The matrix products without a file area
        /// get only the currently selected message and show a prompt when none is selected.
        /// </summary>
        private void WriteDeviceCMDHandler(object sender)
        {
            if (IsDeviceSelected)
            {
                if ((SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_G2_APP) ||
                    (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_G4_APP)||
                    (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_G234_APP))
                {
                    Lines.Clear();
                    Status = "";
                    SelectedPort.WriteMessageFile(MessageFile);
                }
                else if (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_G2_MATRIX_APP)

                {
                    Lines.Clear();
                    Status = "";
                    SelectedPort.WriteFile2(MessageFile, 0x4000);
                }
                else if (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_MEGA_MATRIX_APP)

                {
                    Lines.Clear();
                    Status = "";
                    SelectedPort.WriteFile2(MessageFile, 0x104000);
                }
                else if ((SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_MATRIX_APP) ||
                        (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_MATRIX_FIX_APP) ||
                        (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_MATRIX_G4_APP) ||
                        (SelectedPort.Application.ProductCode.Value == (ushort)ProductCode2.BRANELOR_MEGA_MATRIX_FIX_APP))
                {
                    if(MessageFile.SelectedMessage != null)
                    {
                        SelectedPort.WriteMessage(MessageFile.SelectedMessage);
                    }
                    else
                    {
                        MessageBox.Show("Please select a message to send to the MCS-Matrix");
                    }
                }
            }
        }
        /// <summary>
        /// Serializes the selected message with ToBytes and shows it in a non-modal window, so
        /// several can stay open. With no selection, nothing happens.
        /// </summary>
        private void DisplayCodeCMDHandler(object sender)
        {
            if(MessageFile.SelectedMessage != null)
            {
                MessageCodeViewModel VM = new MessageCodeViewModel(MessageFile.SelectedMessage.ToBytes());
                MessageCodeView view = new MessageCodeView();
                view.DataContext = VM;
                view.Show();
            }
        }
        /// <summary>
        /// The log is cleared even when no device is selected. The settings dialog is modal and
        /// works on the selected device.
        /// </summary>
        private void SettingsDeviceCMDHandler(object sender)
        {
            Lines.Clear();
            Status = "";
            if (SelectedPort != null)
            {
                SettingsView view = new SettingsView();
                SettingsViewModel VM = new SettingsViewModel(SelectedPort);
                view.DataContext = VM;
                view.ShowDialog();
            }
        }
        /// <summary>
        /// After choosing Yes, a new file replaces the current one only if Save really cleared
        /// UnSaved. A cancelled Save As keeps the current edits. Cancel keeps everything.
        /// </summary>
        private void NewFileCMDHandler(object sender)
        {
            if (MessageFile.UnSaved)
            {
                MessageBoxResult ret = MessageBox.Show("You have unsaved changes. Would you like to save?", "Unsaved Changes", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                if (ret == MessageBoxResult.Yes)
                {
                    Save();
                    if (!MessageFile.UnSaved)
                    {
                        MessageFile = new MessageFile();
                    }
                }
                else if (ret == MessageBoxResult.No)
                {
                    MessageFile = new MessageFile();
                }
            }
            else
            {
                MessageFile = new MessageFile();
            }
        }
        /// <summary>
        /// The command parameter, when given, is taken as the path to open; otherwise a dialog
        /// limited to .mdc files is shown. On No, the edits are dropped by replacing the file with
        /// an empty one before the open is attempted.
        /// </summary>
        private void OpenFileCMDHandler(object sender)
        {
            Boolean DoOpen = false;
            if (MessageFile.UnSaved)
            {
                MessageBoxResult ret = MessageBox.Show("You have unsaved changes. Would you like to save?", "Unsaved Changes", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                if (ret == MessageBoxResult.Yes)
                {
                    Save();
                    DoOpen = !MessageFile.UnSaved;
                }
                else if (ret == MessageBoxResult.No)
                {
                    MessageFile = new MessageFile();
                    DoOpen = true;
                }
            }
            else
            {
                DoOpen = true;
            }
            if(DoOpen)
            {
                if (sender != null)
                {
                    Open((String)sender);
                }
                else
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Filter = "MDC | *.mdc";
                    openFileDialog.CheckFileExists = true;
                    if (openFileDialog.ShowDialog() == true)
                    {
                        Open(openFileDialog.FileName);
                    }
                }
            }
        }
        private void SaveFileCMDHandler(object sender)
        {
            Save();
        }
        private void SaveAsFileCMDHandler(object sender)
        {
            SaveAs();
        }

        private void ExitFileCMDHandler(object sender)
        {
            CloseRequest?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// The file is written before FileName and UnSaved are updated, so an exception from the
        /// writer leaves the model still marked as unsaved under its old name.
        /// </summary>
        private void SaveAs()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = ".mdc";
            saveFileDialog.AddExtension = true;
            if (saveFileDialog.ShowDialog() == true)
            {
                MessageFileWriterReader.WriteMessageFile(saveFileDialog.FileName, MessageFile);
                MessageFile.FileName = saveFileDialog.FileName;
                MessageFile.UnSaved = false;
                RecentFilesManager.addPath(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// File.Exists is false for a new file with no name yet, as well as for a file deleted
        /// since it was opened; both go through Save As. Callers test MessageFile.UnSaved
        /// afterwards to learn whether the save happened.
        /// </summary>
        private void Save()
        {
            if (!File.Exists(MessageFile.FileName))
            {
                SaveAs();
            }
            else
            {
                MessageFileWriterReader.WriteMessageFile(MessageFile.FileName, MessageFile);
                MessageFile.UnSaved = false;
            }
        }
        /// <summary>
        /// Only an existing file is read. The loaded file is then marked as saved and its path
        /// added to the recent files.
        /// </summary>
        private void Open(String filename)
        {
            if (!File.Exists(filename))
            {
                MessageBox.Show("This file does not exist", "File Not Found");
            }
            else
            {
                MessageFile = MessageFileWriterReader.ReadMessageFile(filename);
                MessageFile.UnSaved = false;
                RecentFilesManager.addPath(filename);
            }
        }

        /// <summary>
        /// 255 switches the bar to the unknown-progress state. 0 to 100 sets a normal value. Values
        /// from 101 to 254 change neither.
        /// </summary>
        private void ProgressChangedHandler(object sender, ProgressChangedEventArgs e)
        {
            if( e.ProgressPercentage == 255)
            {
                UnknownProgress = true;
            }
            else if( e.ProgressPercentage <= 100)
            {
                UnknownProgress = false;
                Progress = e.ProgressPercentage;
            }

            // Comms-type lines are kept only when the Verbose preference is on. Status is rebuilt
            // from all stored lines each time, so Lines ["Erasing", "Done"] gives
            // "Erasing\nDone\n".
            if (e.UserState != null)
            {
                StateInfo Info = new StateInfo(e.UserState.ToString());
                Boolean Add = true;
                if((Info.Type == StateInfo.StateTypeEnum.Comms) && (!PreferencesNamespace.Preferences.GlobalPreferences.Verbose))
                {
                    Add = false;
                }
                if (Add)
                {
                    Lines.Add(Info.Description);
                }
                String StrBuilder = "";
                foreach (String StrLine in Lines)
                {
                    StrBuilder += StrLine + "\n";
                }
                Status = StrBuilder;
            }
        }

        /// <summary>
        /// The file produced by a device read replaces the open file outright; the prompt in
        /// ReadDeviceCMDHandler guarded the unsaved edits beforehand.
        /// </summary>
        private void MessageReceivedHandler(object sender, MessageReceivedEventArgs e)
        {
            MessageFile = e.File;
        }

        /// <summary>
        /// Reads the product code from SelectedPort, not from sender; events arrive only from the
        /// selected device, because the SelectedPort setter moves the subscription.
        /// </summary>
        private void PropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(GALLATRODevice.Application))
            {
                SetButtons((ProductCode2)SelectedPort.Application.ProductCode.Value);
            }
        }

        /// <summary>
        /// Maps the product code to the four button states. Matrix products without a file area
        /// allow only write and settings. TSC and GDU allow everything except settings. Any
        /// unlisted code disables all four.
        /// </summary>
        private void SetButtons(ProductCode2 device)
        {
            switch (device)
            {
                case ProductCode2.BRANELOR_G2_APP:
                case ProductCode2.BRANELOR_G4_APP:
                case ProductCode2.BRANELOR_G234_APP:
                case ProductCode2.BRANELOR_G2_MATRIX_APP:
                case ProductCode2.BRANELOR_MEGA_MATRIX_APP:
                    IsReadEnabled = true;
                    IsEraseEnabled = true;
                    IsWriteEnabled = true;
                    IsSettingsEnabled = true;
                    break;
                case ProductCode2.BRANELOR_MATRIX_APP:
                case ProductCode2.BRANELOR_MATRIX_FIX_APP:
                case ProductCode2.BRANELOR_MATRIX_G4_APP:
                case ProductCode2.BRANELOR_MEGA_MATRIX_FIX_APP:
                    IsReadEnabled = false;
                    IsEraseEnabled = false;
                    IsWriteEnabled = true;
                    IsSettingsEnabled = true;
                    break;
                case ProductCode2.BRANELOR_TSC_APP:
                case ProductCode2.BRANELOR_GDU_APP:
                    IsReadEnabled = true;
                    IsEraseEnabled = true;
                    IsWriteEnabled = true;
                    IsSettingsEnabled = false;
                    break;
                default:
                    IsReadEnabled = false;
                    IsEraseEnabled = false;
                    IsWriteEnabled = false;
                    IsSettingsEnabled = false;
                    break;
            }
        }

        /// <summary>
        /// With isCtrl set, it opens Explorer with /select on the running executable so its
        /// location is shown. Otherwise it shows the modal About dialog.
        /// </summary>
        private void AboutCMDHandler(object obj)
        {
            if (isCtrl)
            {
            string argument = @"/select, " + System.Reflection.Assembly.GetExecutingAssembly().Location;
            System.Diagnostics.Process.Start("explorer.exe", argument);

            }
            else
            {
                CANIO_Setup.GUI.About.AboutView view = new CANIO_Setup.GUI.About.AboutView();
                CANIO_Setup.GUI.About.AboutViewModel VM = new CANIO_Setup.GUI.About.AboutViewModel();
                view.DataContext = VM;
                view.ShowDialog();
            }
        }

        /// <summary>
        /// Progress of the check arrives through the ProgressChanged handler wired in the
        /// constructor, not through this call.
        /// </summary>
        private void UpdateCMDHandler(object obj)
        {
            UpdateSoftware.check_update_now();
        }

        /// <summary>
        /// The dialog edits the global preferences object, which also holds the Verbose flag that
        /// ProgressChangedHandler reads.
        /// </summary>
        private void PreferencesCMDHandler(object obj)
        {
            PreferencesView view = new PreferencesView();
            PreferencesViewModel VM = new PreferencesViewModel(PreferencesNamespace.Preferences.GlobalPreferences);
            view.DataContext = VM;
            view.ShowDialog();
        }

        /// <summary>
        /// Returns true when closing may go on. Returns false when the user picks Cancel in the
        /// unsaved-changes prompt, or picks Yes and then cancels the Save As dialog.
        /// </summary>
        public Boolean OnClosingHandler()
        {
            if (MessageFile.UnSaved)
            {
                MessageBoxResult ret = MessageBox.Show("You have unsaved changes. Would you like to save?", "Unsaved Changes", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                if (ret == MessageBoxResult.Yes)
                {
                    Save();
                    return (!MessageFile.UnSaved);
                }
                else if (ret == MessageBoxResult.No)
                {
                    return (true);
                }
            }
            else
            {
                return (true);
            }

            // Reached only when the prompt returns Cancel, which is also the result of closing the
            // box without choosing.
            return (false);
        }
    }
}
