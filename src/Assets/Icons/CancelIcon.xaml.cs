using System.Windows.Controls;

namespace WPF.Assets.Icons
{
  /// <summary>
  /// Interaction logic for CancelIcon.xaml
  /// </summary>
  public partial class CancelIcon : UserControl
  {
    /// <summary>
    /// Code-behind only loads the XAML; the icon lives entirely in markup.
    /// </summary>
    public CancelIcon()
    {
      InitializeComponent();
    }
  }
}
