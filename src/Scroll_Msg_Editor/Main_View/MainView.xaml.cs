using System.Windows;
using System.Windows.Input;

namespace Scroll_Msg_Editor.Main_View
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    public partial class MainView : Window
    {
        private readonly MainViewModel VM;

        public MainView()
        {
            InitializeComponent();
            VM = new MainViewModel();
            DataContext = VM;
            // isCtrl follows the Ctrl key, so that Ctrl+About opens the program's folder.
            PreviewKeyDown += (s, e) => VM.isCtrl = (Keyboard.Modifiers & ModifierKeys.Control) != 0;
            PreviewKeyUp += (s, e) => VM.isCtrl = (Keyboard.Modifiers & ModifierKeys.Control) != 0;
            // Cancel in the unsaved-changes prompt keeps the window open.
            Closing += (s, e) => e.Cancel = !VM.OnClosingHandler();
            VM.CloseRequest += (s, e) => Dispatcher.Invoke(Close);
        }
    }
}
