using System.Windows;
using System.Windows.Controls;

namespace WPF.Assets.Icons
{
    /// <summary>
    /// Interaction logic for SignInIcon.xaml
    /// </summary>
    public partial class SignInIcon : UserControl
    {
        public SignInIcon()
        {
            // InitializeComponent loads the icon's XAML; without it nothing is drawn.
            this.InitializeComponent();
        }
    }
}
