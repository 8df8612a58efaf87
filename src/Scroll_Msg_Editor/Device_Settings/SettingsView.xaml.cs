/*
 * Settings window that closes itself when its view model raises CloseRequest, subscribing whenever
 * the data context is set.
 */
using System;
using System.Windows;

namespace Scroll_Msg_Editor.Device_Settings
{
    /// <summary>
    /// Interaction logic for SettingsView.xaml
    /// </summary>
    public partial class SettingsView : Window
    {
        public SettingsView()
        {
            InitializeComponent();
            DataContextChanged += (s, e) =>
            {
                (DataContext as SettingsViewModel).CloseRequest += (sender, args1) =>
                {
                    // Dispatcher.Invoke runs Close on the window's UI thread, since CloseRequest
                    // may be raised from another thread.
                    Dispatcher.Invoke(new System.Action(() => Close()));
                };
            };
            
        }
    }
}
