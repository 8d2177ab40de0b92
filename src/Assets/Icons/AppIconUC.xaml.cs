using System.Windows.Controls;

namespace WPF.Assets.Icons
{
  /// <summary>
  /// Interaction logic for AppIconUC.xaml
  /// </summary>
  public partial class AppIconUC : UserControl
  {
    /// <summary>
    /// Code-behind only loads the XAML; the icon lives entirely in markup.
    /// </summary>
    public AppIconUC()
    {
      InitializeComponent();
    }
  }
}
