using System.Windows;
using System.Windows.Controls;

namespace WPF.Views;

/// <summary>
/// Interaction logic for UserHelp.xaml
/// </summary>
public partial class UserHelp : UserControl
{
    /// <summary>
    /// InitializeComponent loads the XAML layout; named elements are null before it runs.
    /// </summary>
    public UserHelp()
    {
        InitializeComponent();
    }
}
