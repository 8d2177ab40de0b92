using System.Windows.Controls;

namespace WPF.Assets.Icons
{
  /// <summary>
  /// Interaction logic for BackwardIcon.xaml
  /// </summary>
  public partial class BackwardIcon : UserControl
  {
    /// <summary>
    /// Code-behind only loads the XAML; the icon lives entirely in markup.
    /// </summary>
    public BackwardIcon()
    {
      InitializeComponent();
    }
  }
}
