/*
 * Holds the SQL for the SYS_REJI table, an integer id key with a text sys_val, whose seeded row
 * has id 1. Static wrappers hand each statement to SQLiteHelper and return its success flag with
 * any error text in strErr. CreateData builds the table and its index, InsertData adds row 1, and
 * UpdateData writes sys_val for an id.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data.Common;

namespace Setup
{
	public class DB_SYS_REJI
	{
		#region SQL

        private const string SQL_SELECT =
            "SELECT "+
            " id "+
            ",sys_val "+
            "FROM SYS_REJI";

        private const string SQL_INSERT_01 =
            "INSERT INTO SYS_REJI (id) "+
            " VALUES ("+
            " 1 "+
            ")";


        private const string SQL_UPDATE_01 =
            "UPDATE SYS_REJI SET "+
            " sys_val = :sys_val "+
            "WHERE id = :id";

        private const string ADD_COL_01 =
        "ALTER TABLE {0} ADD COLUMN {1}[{2}];";
       
        /// <summary>
        /// Holds two statements, the table and an index on id, which one ExecuteDB call runs
        /// together.
        /// </summary>
        private const string CRE_TABLE_01 =
            "CREATE TABLE SYS_REJI("+    
                "[id] integer not null,"+  
                "[sys_val] text, "+
              "primary key([id])"+        
            ");"+
            "CREATE INDEX Index_SYS_REJI_0 ON [SYS_REJI]([id]);";
          

		#endregion
        /// <summary>
        /// Passes the result straight through: -1 on error, 0 if the name is not found in the
        /// table's CREATE text, 1 if it is.
        /// </summary>
        public static int isExistCol(string colname)
        {
            return SQLiteHelper.isExistCol("SYS_REJI", colname);
        }
		/// <summary>
		/// テーブル作成
		/// </summary>
		public static bool CreateData(out String strErr)
		{
            return SQLiteHelper.ExecuteDB(CRE_TABLE_01, out strErr);
		}

        /// <summary>
        /// With no command given, the update runs on its own connection; otherwise it runs on the
        /// caller's command, inside its transaction.
        /// </summary>
        public static bool UpdateData(int id, String sys_val, out String strErr, DbCommand cmd = null)
        {
            // Parameter names match the :id and :sys_val placeholders in SQL_UPDATE_01; an id with
            // no row updates nothing and still counts as success.
            SQLiteParameter[] prm = { new SQLiteParameter(":id",id),
                                      new SQLiteParameter(":sys_val",sys_val)};
            if (null==cmd)
                return SQLiteHelper.ExecuteDB(SQL_UPDATE_01, prm, out strErr);
            else
                return SQLiteHelper.ExecuteDBTx(SQL_UPDATE_01, prm, out strErr,cmd);

        }
        /// <summary>
        /// Because id is the primary key, a second call fails on the constraint and returns false
        /// with the message in strErr.
        /// </summary>
        public static bool InsertData(out String strErr){
            return SQLiteHelper.ExecuteDB(SQL_INSERT_01, out strErr);
        }
    }
}
