/*
 * Records, for one EmployeeID and one int DayOfWeek, whether that day is worked; all three
 * properties set through SetProperty.
 */
using WPF.Class;

namespace WPF.Model
{
    public class WorkSchedule : ObservableObject
    {
        private int _EmployeeID;
        public int EmployeeID { get { return _EmployeeID; } set { SetProperty(ref _EmployeeID, value); } }

        private int _DayOfWeek;
        public int DayOfWeek { get { return _DayOfWeek; } set { SetProperty(ref _DayOfWeek, value); } }

        private bool _IsWorking;
        public bool IsWorking { get { return _IsWorking; } set { SetProperty(ref _IsWorking, value); } }
    }
}
