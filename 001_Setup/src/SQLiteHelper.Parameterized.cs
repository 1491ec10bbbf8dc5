using System;
using System.Data.SQLite;
using System.Data.Common;

namespace Setup
{
	public partial class SQLiteHelper
	{
        /// <summary>
        /// Folder of DB.db, set through setDBPath.
        /// </summary>
        private static string dbPath = "";

        /// <summary>
        /// Runs one statement with parameters in its own transaction; false with the message in
        /// strErr on failure.
        /// </summary>
        public static bool ExecuteDB(String sql, SQLiteParameter[] prm, out String strErr)
        {
            strErr = null;
            using (SQLiteConnection Conn = new SQLiteConnection("Data Source=" + dbPath + "DB.db"))
            {
                Conn.Open();
                SQLiteTransaction tx = Conn.BeginTransaction();
                SQLiteCommand Cmd = Conn.CreateCommand();
                Cmd.Transaction = tx;
                bool ret = ExecuteDBTx(sql, prm, out strErr, Cmd);
                if (ret) tx.Commit();
                return ret;
            }
        }

        /// <summary>
        /// Runs one statement with parameters on the caller's command, inside its transaction.
        /// </summary>
        public static bool ExecuteDBTx(String sql, SQLiteParameter[] prm, out String strErr, DbCommand cmd)
        {
            strErr = null;
            try
            {
                cmd.CommandText = sql;
                cmd.Parameters.Clear();
                cmd.Parameters.AddRange(prm);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                return false;
            }
        }
    }
}
