/*
 * Report view that stores itself in StaticObj and, when loaded, hooks the grid's resizing to its
 * ReportViewModel.
 */
using WPF.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace WPF.Views;

/// <summary>
/// Interaction logic for ReportView.xaml
/// </summary>
public partial class ReportView : UserControl
{
    public ReportView()
    {
        InitializeComponent();
        StaticObj.ReportView = this;
    }

    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
        ReportViewModel viewModel = this.DataContext as ReportViewModel;
        grdReport.SizeChanged += viewModel.Payroll_SizeChanged;
        // Run once now, with null args, to handle the initial size.
        viewModel.Payroll_SizeChanged(grdReport, null);
    }
}
