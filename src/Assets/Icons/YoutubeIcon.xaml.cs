using System.Windows;
using System.Windows.Controls;

namespace WPF.Assets.Icons
{
    /// <summary>
    /// Interaction logic for YoutubeIcon.xaml
    /// </summary>
    public partial class YoutubeIcon : UserControl
    {
        public YoutubeIcon()
        {
            // InitializeComponent loads the icon's XAML; without it nothing is drawn.
            this.InitializeComponent();
        }
    }
}
