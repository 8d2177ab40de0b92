/*
 * Holds one department's ID and name beside a separate int No and a Msg text; every setter goes
 * through the SetProperty inherited from ObservableObject.
 */
using WPF.Class;

namespace WPF.Model
{
    public class Department : ObservableObject
    {
        private int _No;
        public int No { get { return _No; } set { SetProperty(ref _No, value); } }

        private int _DepartmentID;
        public int DepartmentID { get { return _DepartmentID; } set { SetProperty(ref _DepartmentID, value); } }

        private string _DepartmentName;
        public string DepartmentName { get { return _DepartmentName; } set { SetProperty(ref _DepartmentName, value); } }

        private string _Msg;
        public string Msg { get { return _Msg; } set { SetProperty(ref _Msg, value); } }
    }
}
