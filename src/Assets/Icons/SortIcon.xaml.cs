using System.Windows;
using System.Windows.Controls;

namespace WPF.Assets.Icons
{
    /// <summary>
    /// Interaction logic for SortIcon.xaml
    /// </summary>
    public partial class SortIcon : UserControl
    {
        public SortIcon()
        {
            // InitializeComponent loads the icon's XAML; without it nothing is drawn.
            this.InitializeComponent();
        }
    }
}
