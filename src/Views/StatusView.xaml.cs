using System.Windows.Controls;
using WPF.ViewModel;

namespace WPF.Views;

/// <summary>
/// Interaction logic for StatusView.xaml
/// </summary>
public partial class StatusView : UserControl
{
    /// <summary>
    /// Builds the XAML layout, then publishes this instance through StaticObj.StatusView.
    /// </summary>
    public StatusView()
    {
        InitializeComponent();
        // Assigned after InitializeComponent, so readers never see unbuilt child controls.
        StaticObj.StatusView = this;
    }
}
