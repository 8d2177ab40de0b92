/*
 * Holds one position's ID and name beside a separate int No and a Msg text; every setter goes
 * through the SetProperty inherited from ObservableObject.
 */
using WPF.Class;

namespace WPF.Model
{
    public class Position : ObservableObject
    {
        private int _No;
        public int No { get { return _No; } set { SetProperty(ref _No, value); } }

        private int _PositionID;
        public int PositionID { get { return _PositionID; } set { SetProperty(ref _PositionID, value); } }

        private string _PositionName;
        public string PositionName { get { return _PositionName; } set { SetProperty(ref _PositionName, value); } }

        private string _Msg;
        public string Msg { get { return _Msg; } set { SetProperty(ref _Msg, value); } }
    }
}
