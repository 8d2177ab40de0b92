/*
 * Runs the wage-type screen's database work through the shared App.ConnectDB: a filtered select of
 * whole rows, an insert that hands back its new key, a rename and a delete by WageTypeID. Only the
 * select takes raw SQL text.
 */
using System;
using System.Data;
using Microsoft.Data.Sqlite;
using WPF.Model;

namespace WPF.InteractiveDb
{
    class WageTypeQuery
    {
        /// <summary>
        /// The condition is SQL that WageTypeViewModel builds, quotes already doubled.
        /// </summary>
        public DataTable GetData(string _condition)
        {
            // The alias wt lets the condition name columns as wt.X; an empty condition selects
            // every row, and GetData gives null rather than an empty table when none match.
            string _sql = "select * from wage_type as wt " + _condition;
            return App.ConnectDB.GetData(_sql);
        }

        /// <summary>
        /// Gives the new WageTypeID.
        /// </summary>
        public int Insert(WageType _wt)
        {
            string _sql = "insert into wage_type(WageTypeName) values(@wageTypeName) returning WageTypeID;";
            // The returning clause makes GetOnlyOne's first cell the new key.
            return Convert.ToInt32(App.ConnectDB.GetOnlyOne(_sql, new SqliteParameter("@wageTypeName", _wt.WageTypeName)));
        }

        public int Update(WageType _wt)
        {
            string _sql = "update wage_type set WageTypeName = @wageTypeName where WageTypeID = @wageTypeID;";
            return App.ConnectDB.ExecuteNonQuery(_sql,
                                                 new SqliteParameter("@wageTypeName", _wt.WageTypeName),
                                                 new SqliteParameter("@wageTypeID", _wt.WageTypeID));
        }

        public int Delete(int _wageTypeID)
        {
            string _sql = "delete from wage_type where WageTypeID = @wageTypeID;";
            return App.ConnectDB.ExecuteNonQuery(_sql, new SqliteParameter("@wageTypeID", _wageTypeID));
        }
    }
}
