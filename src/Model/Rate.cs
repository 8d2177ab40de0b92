/*
 * Holds one rate entry for an employee: hourly and overtime figures, a Timeline value, the int
 * NoDot and a brush for showing it. HrsRate and Overtime match Employee's doubles of the same
 * names.
 */
using System.Windows.Media;
using WPF.Class;

namespace WPF.Model
{
    public class Rate : ObservableObject
    {
        private int _RateID;
        public int RateID { get { return _RateID; } set { SetProperty(ref _RateID, value); } }

        private int _EmployeeID;
        public int EmployeeID { get { return _EmployeeID; } set { SetProperty(ref _EmployeeID, value); } }

        private int _NoDot;
        public int NoDot { get { return _NoDot; } set { SetProperty(ref _NoDot, value); } }

        private double _Timeline;
        public double Timeline { get { return _Timeline; } set { SetProperty(ref _Timeline, value); } }

        private double _HrsRate;
        public double HrsRate { get { return _HrsRate; } set { SetProperty(ref _HrsRate, value); } }

        private double _Overtime;
        public double Overtime { get { return _Overtime; } set { SetProperty(ref _Overtime, value); } }

        private SolidColorBrush _Foreground;
        /// <summary>
        /// As a WPF brush it belongs to the thread that made it unless frozen.
        /// </summary>
        public SolidColorBrush Foreground { get { return _Foreground; } set { SetProperty(ref _Foreground, value); } }
    }
}
