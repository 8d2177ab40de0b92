using System.Windows;
using System.Windows.Controls;

namespace WPF.Assets.Icons
{
    /// <summary>
    /// Interaction logic for SignOutIcon.xaml
    /// </summary>
    public partial class SignOutIcon : UserControl
    {
        public SignOutIcon()
        {
            // InitializeComponent loads the icon's XAML; without it nothing is drawn.
            this.InitializeComponent();
        }
    }
}
