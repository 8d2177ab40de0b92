using System.Windows;
using System.Windows.Controls;

namespace WPF.Assets.Icons
{
    /// <summary>
    /// Interaction logic for TwitterIcon.xaml
    /// </summary>
    public partial class TwitterIcon : UserControl
    {
        public TwitterIcon()
        {
            // InitializeComponent loads the icon's XAML; without it nothing is drawn.
            this.InitializeComponent();
        }
    }
}
