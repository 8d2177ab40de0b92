/*
 * Reads and writes work_schedule rows for one employee's week. Each method formats its values
 * straight into an SQL string and runs it through App.ConnectDB, returning what ConnectDB returns.
 * A shift row is picked out by EmployeeID, DayOfWeek and Shift. OpenTime and CloseTime are stored
 * as minute counts (hours * 60 + minutes), and IsExist can check for a row before inserting.
 */
using System;
using System.Data;
using WPF.Model;

namespace WPF.InteractiveDb
{
    class WorkScheduleQuery
    {
        /// <summary>
        /// Returns all of the employee's rows, sorted by day of week and then by shift.
        /// </summary>
        public DataTable GetData(int _employeeID)
        {
            string _sql = string.Format("select * from work_schedule as ws where ws.EmployeeID = {0} order by ws.DayOfWeek, ws.Shift asc;", _employeeID);
            return App.ConnectDB.GetData(_sql);
        }

        /// <summary>
        /// Turns the shift's times into minutes, so 8:30 to 17:00 is stored as 510 and 1020;
        /// string.Format writes the bool as the text True or False.
        /// </summary>
        public int Insert(WorkSchedule _wsc, WorkingShift _wsh)
        {
            string _sql = string.Format("insert into work_schedule(EmployeeID, DayOfWeek, Shift, OpenTime, CloseTime, IsWorking) " +
                                        "values({0}, {1}, {2}, {3}, {4}, {5});",
                                        _wsc.EmployeeID,
                                        _wsc.DayOfWeek,
                                        _wsh.Shift,
                                        _wsh.OpenHours * 60 + _wsh.OpenMinutes,
                                        _wsh.CloseHours * 60 + _wsh.CloseMinutes,
                                        _wsc.IsWorking);
            return App.ConnectDB.ExecuteNonQuery(_sql);
        }

        /// <summary>
        /// The same insert, with open and close times already given in minutes.
        /// </summary>
        public int Insert(int _employeeID, int _dayOfWeek, int _shift, double _openTime, double _closeTime, bool _isWorking)
        {
            string _sql = string.Format("insert into work_schedule(EmployeeID, DayOfWeek, Shift, OpenTime, CloseTime, IsWorking) " +
                                        "values({0}, {1}, {2}, {3}, {4}, {5});",
                                        _employeeID,
                                        _dayOfWeek,
                                        _shift,
                                        _openTime,
                                        _closeTime,
                                        _isWorking);
            return App.ConnectDB.ExecuteNonQuery(_sql);
        }

        /// <summary>
        /// Changes only the two times of the single shift matched by employee, day and shift;
        /// IsWorking is left as it was.
        /// </summary>
        public int Update(WorkSchedule _wsc, WorkingShift _wsh)
        {
            string _sql = string.Format("update work_schedule set OpenTime = {0}, CloseTime = {1} " +
                                        "where EmployeeID = {2} and DayOfWeek = {3} and Shift = {4};",
                                        _wsh.OpenHours * 60 + _wsh.OpenMinutes,
                                        _wsh.CloseHours * 60 + _wsh.CloseMinutes,
                                        _wsc.EmployeeID,
                                        _wsc.DayOfWeek,
                                        _wsh.Shift);
            return App.ConnectDB.ExecuteNonQuery(_sql);
        }

        /// <summary>
        /// Sets IsWorking on every shift row of that employee's day at once.
        /// </summary>
        public int Update(int _employeeID, bool _isWorking, int _dayOfWeek)
        {
            string _sql = string.Format("update work_schedule set IsWorking = {0} where EmployeeID = {1} and DayOfWeek = {2};",
                                        _isWorking, _employeeID, _dayOfWeek);
            return App.ConnectDB.ExecuteNonQuery(_sql);
        }

        public int Delete(int _employeeID, int _dayOfWeek, int _shift)
        {
            string _sql = string.Format("delete from work_schedule where EmployeeID = {0} and DayOfWeek = {1} and Shift = {2};",
                                        _employeeID, _dayOfWeek, _shift);
            return App.ConnectDB.ExecuteNonQuery(_sql);
        }

        /// <summary>
        /// Removes the employee's whole schedule, every day and shift.
        /// </summary>
        public int Delete(int _employeeID)
        {
            string _sql = string.Format("delete from work_schedule as ws where ws.EmployeeID = {0};", _employeeID);
            return App.ConnectDB.ExecuteNonQuery(_sql);
        }

        public bool IsExist(int _employeeID, int _dayOfWeek, int _shift)
        {
            string _sql = string.Format("select count(EmployeeID) from work_schedule where EmployeeID = {0} and DayOfWeek = {1} and Shift = {2};",
                                        _employeeID, _dayOfWeek, _shift);
            // Convert.ToInt32 turns a null result into 0, which reads as not existing; text that
            // is not a number throws.
            string _count = App.ConnectDB.GetOnlyOne(_sql);
            if (Convert.ToInt32(_count) > 0)
                return true;
            else
                return false;
        }
    }
}
