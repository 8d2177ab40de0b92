/*
 * Holds one worked-hours entry: an employee, a date, open and close times kept as hour and minute
 * strings, an overtime flag, and the employee's identifier and names. HoursEarnedQuery.Insert
 * stores only EmployeeID, Date and the open time, turned into minutes from midnight.
 */
using System;
using WPF.Class;

namespace WPF.Model
{
    public class HoursEarned : ObservableObject
    {
        private int _HEID;
        public int HEID { get { return _HEID; } set { SetProperty(ref _HEID, value); } }

        private int _EmployeeID;
        public int EmployeeID { get { return _EmployeeID; } set { SetProperty(ref _EmployeeID, value); } }

        private int _RateID;
        public int RateID { get { return _RateID; } set { SetProperty(ref _RateID, value); } }

        private DateTime _Date;
        public DateTime Date { get { return _Date; } set { SetProperty(ref _Date, value); } }

        private string _OpenHours;
        /// <summary>
        /// Insert reads OpenHours and OpenMinutes with Convert.ToInt32: "8" and "30" give 8 * 60 +
        /// 30 = 510; a null string gives 0, and text that is not a whole number throws.
        /// </summary>
        public string OpenHours { get { return _OpenHours; } set { SetProperty(ref _OpenHours, value); } }

        private string _OpenMinutes;
        public string OpenMinutes { get { return _OpenMinutes; } set { SetProperty(ref _OpenMinutes, value); } }

        private string _CloseHours;
        /// <summary>
        /// HoursEarnedQuery.CheckOut does not read the close strings; it takes the minutes as an
        /// int.
        /// </summary>
        public string CloseHours { get { return _CloseHours; } set { SetProperty(ref _CloseHours, value); } }

        private string _CloseMinutes;
        public string CloseMinutes { get { return _CloseMinutes; } set { SetProperty(ref _CloseMinutes, value); } }

        private bool _IsOvertime;
        public bool IsOvertime { get { return _IsOvertime; } set { SetProperty(ref _IsOvertime, value); } }

        private string _Identifier;
        public string Identifier { get { return _Identifier; } set { SetProperty(ref _Identifier, value); } }

        private string _FirstName;
        public string FirstName { get { return _FirstName; } set { SetProperty(ref _FirstName, value); } }

        private string _LastName;
        public string LastName { get { return _LastName; } set { SetProperty(ref _LastName, value); } }

        private string _Msg;
        public string Msg { get { return _Msg; } set { SetProperty(ref _Msg, value); } }
    }
}
