using System.Windows.Controls;

namespace WPF.Assets.Icons
{
  /// <summary>
  /// Interaction logic for CalendarIcon.xaml
  /// </summary>
  public partial class CalendarIcon : UserControl
  {
    /// <summary>
    /// Code-behind only loads the XAML; the icon lives entirely in markup.
    /// </summary>
    public CalendarIcon()
    {
      InitializeComponent();
    }
  }
}
