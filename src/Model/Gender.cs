/*
 * Pairs a GenderID with its name; Employee and EmergencyContact store only the int GenderID.
 */
using WPF.Class;

namespace WPF.Model
{
    public class Gender : ObservableObject
    {
        private int _GenderID;
        public int GenderID { get { return _GenderID; } set { SetProperty(ref _GenderID, value); } }

        private string _GenderName;
        public string GenderName { get { return _GenderName; } set { SetProperty(ref _GenderName, value); } }
    }
}
