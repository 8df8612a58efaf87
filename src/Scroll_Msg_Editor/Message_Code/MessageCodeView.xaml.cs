using System.Windows;

namespace Scroll_Msg_Editor.Message_Code
{
    /// <summary>
    /// Interaction logic for MessageCodeView.xaml
    /// </summary>
    public partial class MessageCodeView : Window
    {
        public MessageCodeView()
        {
            InitializeComponent();
        }
    }
}
