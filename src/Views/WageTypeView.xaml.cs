using System.Windows.Controls;


namespace WPF.Views;

/// <summary>
/// Interaction logic for WageTypeView.xaml
/// </summary>
public partial class WageTypeView : UserControl
{
    /// <summary>
    /// Builds the XAML layout, then publishes this instance through StaticObj.WageTypeView.
    /// </summary>
    public WageTypeView()
    {
        InitializeComponent();
        // Assigned after InitializeComponent, so readers never see unbuilt child controls.
        StaticObj.WageTypeView = this;
    }
}
