using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;

namespace WPF.InteractiveDb
{
    /// <summary>
    /// One SQLite file in the program's folder, created from schema.sql when it is missing. Each
    /// call opens its own connection, so the web server's requests may query at the same time.
    /// </summary>
    public class ConnectDB
    {
        private readonly string _connectionString;

        public ConnectDB()
        {
            string dbPath = Path.Combine(StaticObj.CurrentPath, "HRManagement.db");
            _connectionString = new SqliteConnectionStringBuilder { DataSource = dbPath }.ToString();
            if (!File.Exists(dbPath))
                ExecuteNonQuery(File.ReadAllText(Path.Combine(StaticObj.CurrentPath, "InteractiveDb", "schema.sql")));
        }

        /// <summary>
        /// The rows of the query, or null when none comes back.
        /// </summary>
        public DataTable GetData(string _sql, params SqliteParameter[] _parameters)
        {
            using (var connection = new SqliteConnection(_connectionString))
            using (var reader = CreateCommand(connection, _sql, _parameters).ExecuteReader())
            {
                var table = new DataTable();
                table.Load(reader);
                return table.Rows.Count > 0 ? table : null;
            }
        }

        /// <summary>
        /// The number of rows affected.
        /// </summary>
        public int ExecuteNonQuery(string _sql, params SqliteParameter[] _parameters)
        {
            using (var connection = new SqliteConnection(_connectionString))
            {
                return CreateCommand(connection, _sql, _parameters).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The first cell as text, or null when there is none.
        /// </summary>
        public string GetOnlyOne(string _sql, params SqliteParameter[] _parameters)
        {
            using (var connection = new SqliteConnection(_connectionString))
            {
                return CreateCommand(connection, _sql, _parameters).ExecuteScalar()?.ToString();
            }
        }

        private static SqliteCommand CreateCommand(SqliteConnection _connection, string _sql, SqliteParameter[] _parameters)
        {
            _connection.Open();
            var command = _connection.CreateCommand();
            command.CommandText = _sql;
            command.Parameters.AddRange(_parameters);
            return command;
        }
    }
}
