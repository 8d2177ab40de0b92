/*
 * Holds one tag's ID and name beside an int No and a Msg text; Employee keeps a collection of
 * these in Tags.
 */
using WPF.Class;

namespace WPF.Model
{
    public class Tag : ObservableObject
    {
        private int _No;
        public int No { get { return _No; } set { SetProperty(ref _No, value); } }

        private int _TagID;
        public int TagID { get { return _TagID; } set { SetProperty(ref _TagID, value); } }

        private string _TagName;
        public string TagName { get { return _TagName; } set { SetProperty(ref _TagName, value); } }

        private string _Msg;
        public string Msg { get { return _Msg; } set { SetProperty(ref _Msg, value); } }
    }
}
