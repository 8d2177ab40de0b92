using System.Windows;
using WPF.Class;

namespace WPF.ViewModel
{
    class ReportViewModel : ObservableObject
    {
        #region Fields
        private double _ReportWidth;
        #endregion

        #region Properties
        /// <summary>
        /// The width of the report's grid, for the report's layout.
        /// </summary>
        public double ReportWidth
        {
            get { return _ReportWidth; }
            set { SetProperty(ref _ReportWidth, value); }
        }
        #endregion

        #region Event Methods
        /// <summary>
        /// The first call comes from ReportView's Loaded with a null e, so the width is read from
        /// the sender.
        /// </summary>
        public void Payroll_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            ReportWidth = ((FrameworkElement)sender).ActualWidth;
        }
        #endregion
    }
}
