using System.Windows;
using System.Windows.Controls;

namespace WPF.Views;

/// <summary>
/// Interaction logic for OpenPortSettingView.xaml
/// </summary>
public partial class OpenPortSettingView : UserControl
{
    /// <summary>
    /// InitializeComponent loads the XAML layout; named elements are null before it runs.
    /// </summary>
    public OpenPortSettingView()
    {
        InitializeComponent();
    }
}
