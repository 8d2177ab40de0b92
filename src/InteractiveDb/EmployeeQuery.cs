using System.Data;
using Microsoft.Data.Sqlite;

namespace WPF.InteractiveDb
{
    /// <summary>
    /// Usernames compare without case (the column is collate nocase).
    /// </summary>
    class EmployeeQuery
    {
        /// <summary>
        /// A table with the EmployeeID, or null when no account has the username.
        /// </summary>
        public DataTable FindEmployeeID(string _username)
        {
            string _sql = "select EmployeeID from employee where Username = @username;";
            return App.ConnectDB.GetData(_sql, new SqliteParameter("@username", _username));
        }

        /// <summary>
        /// The matching account's EmployeeID and IsManager, or null for a wrong username or password.
        /// </summary>
        public DataTable SignIn(string _username, string _passwordHash)
        {
            string _sql = "select EmployeeID, IsManager from employee where Username = @username and Password = @password;";
            return App.ConnectDB.GetData(_sql,
                                         new SqliteParameter("@username", _username),
                                         new SqliteParameter("@password", _passwordHash));
        }

        public int UpdatePassword(int _employeeID, string _passwordHash)
        {
            string _sql = "update employee set Password = @password where EmployeeID = @employeeID;";
            return App.ConnectDB.ExecuteNonQuery(_sql,
                                                 new SqliteParameter("@password", _passwordHash),
                                                 new SqliteParameter("@employeeID", _employeeID));
        }
    }
}
