using System.Windows;
using System.Windows.Controls;

namespace WPF.Views;

/// <summary>
/// Interaction logic for OpenPortView.xaml
/// </summary>
public partial class OpenPortView : UserControl
{
    /// <summary>
    /// InitializeComponent loads the XAML layout; named elements are null before it runs.
    /// </summary>
    public OpenPortView()
    {
        InitializeComponent();
    }
}
