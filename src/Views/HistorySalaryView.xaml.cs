using System.Windows.Controls;

namespace WPF.Views;

/// <summary>
/// Interaction logic for HistorySalaryView.xaml
/// </summary>
public partial class HistorySalaryView : UserControl
{
    /// <summary>
    /// InitializeComponent loads the XAML layout; named elements are null before it runs.
    /// </summary>
    public HistorySalaryView()
    {
        InitializeComponent();
    }
}
