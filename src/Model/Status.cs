/*
 * Holds one status's ID and name beside a separate int No and a Msg text; every setter goes
 * through the SetProperty inherited from ObservableObject.
 */
using WPF.Class;

namespace WPF.Model
{
    public class Status : ObservableObject
    {
        private int _No;
        public int No { get { return _No; } set { SetProperty(ref _No, value); } }

        private int _StatusID;
        public int StatusID { get { return _StatusID; } set { SetProperty(ref _StatusID, value); } }

        private string _StatusName;
        public string StatusName { get { return _StatusName; } set { SetProperty(ref _StatusName, value); } }

        private string _Msg;
        public string Msg { get { return _Msg; } set { SetProperty(ref _Msg, value); } }
    }
}
