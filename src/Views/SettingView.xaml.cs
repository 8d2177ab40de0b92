using System.Windows.Controls;

namespace WPF.Views
{
    /// <summary>
    /// Interaction logic for SettingView.xaml
    /// </summary>
    public partial class SettingView : UserControl
    {
        /// <summary>
        /// Builds the XAML layout, then publishes this instance through StaticObj.SettingView.
        /// </summary>
        public SettingView()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so readers never see unbuilt child controls.
            StaticObj.SettingView = this;
        }
    }
}
