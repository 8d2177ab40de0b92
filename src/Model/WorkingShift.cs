/*
 * Holds one shift's opening and closing time as separate hour and minute numbers, with a message.
 * Every setter goes through SetProperty from ObservableObject, so bindings can follow changes.
 */
using WPF.Class;

namespace WPF.Model
{
    public class WorkingShift : ObservableObject
    {
        private int _Shift;
        public int Shift { get { return _Shift; } set { SetProperty(ref _Shift, value); } }

        /// <summary>
        /// The setters check no range: any int, such as 25 hours or 75 minutes, is stored as given.
        /// </summary>
        private int _OpenHours;
        public int OpenHours { get { return _OpenHours; } set { SetProperty(ref _OpenHours, value); } }

        private int _OpenMinutes;
        public int OpenMinutes { get { return _OpenMinutes; } set { SetProperty(ref _OpenMinutes, value); } }

        private int _CloseHours;
        public int CloseHours { get { return _CloseHours; } set { SetProperty(ref _CloseHours, value); } }

        private int _CloseMinutes;
        public int CloseMinutes { get { return _CloseMinutes; } set { SetProperty(ref _CloseMinutes, value); } }

        private string _Msg;
        public string Msg { get { return _Msg; } set { SetProperty(ref _Msg, value); } }
    }
}
