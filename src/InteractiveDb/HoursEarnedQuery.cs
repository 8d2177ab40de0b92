using System;
using Microsoft.Data.Sqlite;
using WPF.Class.Extensions;
using WPF.Model;

namespace WPF.InteractiveDb
{
    /// <summary>
    /// Public because WebServerViewModel exposes it.
    /// </summary>
    public class HoursEarnedQuery
    {
        /// <summary>
        /// The HEID of the employee's entry on that date that is not closed yet, else 0.
        /// </summary>
        public int CheckCheckOut(int _employeeID, double _dateTimestamp)
        {
            string _sql = "select HEID from hours_earned where EmployeeID = @employeeID and Date = @date and CloseTime is null;";
            return Convert.ToInt32(App.ConnectDB.GetOnlyOne(_sql,
                                                            new SqliteParameter("@employeeID", _employeeID),
                                                            new SqliteParameter("@date", _dateTimestamp)));
        }

        /// <summary>
        /// Stores the date and the open time in minutes from midnight.
        /// </summary>
        public int Insert(HoursEarned _he)
        {
            string _sql = "insert into hours_earned(EmployeeID, Date, OpenTime) values(@employeeID, @date, @openTime);";
            return App.ConnectDB.ExecuteNonQuery(_sql,
                                                 new SqliteParameter("@employeeID", _he.EmployeeID),
                                                 new SqliteParameter("@date", _he.Date.ToTimestamp1970()),
                                                 new SqliteParameter("@openTime", Convert.ToInt32(_he.OpenHours) * 60 + Convert.ToInt32(_he.OpenMinutes)));
        }

        public int CheckOut(int _heID, int _closeMinutes)
        {
            string _sql = "update hours_earned set CloseTime = @closeTime where HEID = @heID;";
            return App.ConnectDB.ExecuteNonQuery(_sql,
                                                 new SqliteParameter("@closeTime", _closeMinutes),
                                                 new SqliteParameter("@heID", _heID));
        }
    }
}
