using System.Windows.Controls;

namespace WPF.Views;

/// <summary>
/// Interaction logic for WorkScheduleView.xaml
/// </summary>
public partial class WorkScheduleView : UserControl
{
    /// <summary>
    /// Builds the XAML layout, then publishes this instance through StaticObj.WorkScheduleView.
    /// </summary>
    public WorkScheduleView()
    {
        InitializeComponent();
        // Assigned after InitializeComponent, so readers never see unbuilt child controls.
        StaticObj.WorkScheduleView = this;
    }
}
