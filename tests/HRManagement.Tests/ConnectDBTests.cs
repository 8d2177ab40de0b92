/*
 * Tests ConnectDB on a fresh database: the constructor runs anew for each test and deletes
 * HRManagement.db from the program folder, so ConnectDB creates the file again.
 */
using System.IO;
using Microsoft.Data.Sqlite;
using WPF;
using WPF.InteractiveDb;
using Xunit;

namespace HRManagement.Tests
{
    public class ConnectDBTests
    {
        private readonly ConnectDB _db;

        public ConnectDBTests()
        {
            // Pooled connections can hold the file open, and Windows won't delete an open file.
            SqliteConnection.ClearAllPools();
            File.Delete(Path.Combine(StaticObj.CurrentPath, "HRManagement.db"));
            _db = new ConnectDB();
        }

        [Fact]
        public void NewFileGetsTheSchemaAndTheAdminAccount()
        {
            var admin = _db.GetData("select Password, IsManager from employee where Username = @username;",
                                    new SqliteParameter("@username", "ADMIN"));

            Assert.Equal(StaticObj.MD5Hash("admin"), admin.Rows[0]["Password"]);
            Assert.Equal(1L, admin.Rows[0]["IsManager"]);
        }

        [Fact]
        public void GetDataGivesNullWhenNoRowMatches()
        {
            // A query with no rows gives null, not an empty table; a new database holds no wage
            // types, so even this catch-all filter matches nothing.
            Assert.Null(_db.GetData("select * from wage_type as wt where wt.WageTypeID > -1"));
        }

        [Fact]
        public void ParametersBindAValueHoldingAQuote()
        {
            var name = new SqliteParameter("@name", "Worker's 'day' rate");

            // The quotes pass through binding untouched: one row is inserted, and GetOnlyOne
            // returns the count as the string "1".
            Assert.Equal(1, _db.ExecuteNonQuery("insert into wage_type(WageTypeName) values(@name);", name));
            Assert.Equal("1", _db.GetOnlyOne("select count(*) from wage_type where WageTypeName = @name;",
                                             new SqliteParameter("@name", name.Value)));
        }
    }
}
