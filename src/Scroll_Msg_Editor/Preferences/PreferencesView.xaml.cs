/*
 * Closes the window on request. Whenever a PreferencesViewModel becomes the DataContext, its
 * CloseRequest is wired to this window's Close.
 */
using System.Windows;

namespace Scroll_Msg_Editor.Preferences
{
    /// <summary>
    /// Interaction logic for PreferencesView.xaml
    /// </summary>
    public partial class PreferencesView : Window
    {
        public PreferencesView()
        {
            InitializeComponent();
            DataContextChanged += (s, e) =>
            {
                (DataContext as PreferencesViewModel).CloseRequest += (sender, args) => Close();
            };
        }
    }
}
