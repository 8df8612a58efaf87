/*
 * Dialog window that closes itself with a true dialog result when its view model raises
 * CloseRequest, subscribing each time the data context changes.
 */
using System;
using System.Windows;

namespace CANIO_Setup.GUI.About
{
    /// <summary>
    /// Interaction logic for AboutView.xaml
    /// </summary>
    public partial class AboutView : Window
    {
        public AboutView()
        {
            InitializeComponent();
            DataContextChanged += (s, e) =>
            {
                (DataContext as AboutViewModel).CloseRequest += CloseHandler;
            };
        }

        private void CloseHandler(object sender, EventArgs e)
        {
            // A caller waiting on ShowDialog receives true.
            DialogResult = true;
            Close();
        }
        
    }
}
