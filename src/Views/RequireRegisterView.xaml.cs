using System.Windows;
using System.Windows.Controls;

namespace WPF.Views;

/// <summary>
/// Interaction logic for RequireRegisterView.xaml
/// </summary>
public partial class RequireRegisterView : UserControl
{
    /// <summary>
    /// InitializeComponent loads the XAML layout; named elements are null before it runs.
    /// </summary>
    public RequireRegisterView()
    {
        InitializeComponent();
    }
}
