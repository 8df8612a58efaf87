/*
 * Code-behind for the G2 matrix settings view; it only loads the XAML-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;


namespace Scroll_Msg_Editor.Device_Settings
{
    /// <summary>
    /// Interaction logic for G2MatrixSettingsView.xaml
    /// </summary>
    public partial class G2MatrixSettingsView : UserControl
    {
        public G2MatrixSettingsView()
        {
            this.InitializeComponent();
        }
    }
}
