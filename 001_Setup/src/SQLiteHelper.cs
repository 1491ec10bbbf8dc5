/*
 * Each call opens a fresh connection to DB.db in a static folder path, loads
 * libsqlitefunctions.dll from the program folder, and runs one statement in a transaction.
 * setDBPath must be called first, since both methods build the data source from that path.
 * ExecuteDB reports errors through strErr, isExistCol through its return value and a message box.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Data.Common;

namespace Setup
{
	public partial class SQLiteHelper
	{
        #region SQLite基本操作
        /// <summary>
        /// The path is joined to "DB.db" by plain concatenation, so it must end with a separator:
        /// "D:\data\db\" gives "D:\data\db\DB.db".
        /// </summary>
        public static void setDBPath(string path)
        {
            dbPath = path;
        }
        /// <summary>
        /// Runs one statement in its own transaction and returns false with the message in strErr
        /// on failure; the connection is closed before returning.
        /// </summary>
        public static bool ExecuteDB(String sql, out String strErr)
        {
            bool ret = true;
            strErr = null;
            SQLiteConnection Conn = new SQLiteConnection();
            SQLiteCommand Cmd = new SQLiteCommand();
            SQLiteTransaction tx;
            //------------------SQLite用データベースに接続-----------------------
            Conn.ConnectionString = "Data Source=" + dbPath+ "DB.db";
            Conn.Open();
            tx = Conn.BeginTransaction();
            Cmd.Transaction = tx;
            // Open, BeginTransaction and LoadExtension sit outside the try, so their exceptions
            // reach the caller instead of being reported through strErr.
            Conn.EnableExtensions(true);
            Conn.LoadExtension(Program.AppPath + "libsqlitefunctions.dll", "sqlite3_extfunctions_init");
    
            //-------------------SQLを発行する準備-------------------
            Cmd.Connection = Conn;
            Cmd.CommandText = sql;
            //-------------------SQL実行-------------------
            try
            {
                Cmd.ExecuteNonQuery();
                // Commit follows only a successful statement; on failure the transaction is never
                // committed and the connection is closed.
                tx.Commit();
            }
            catch (Exception ex)
            {
                Conn.Close();
                strErr = ex.Message;
                ret = false;
            }
            Conn.Close();
            return ret;
        }
        /// <returns>-1=err,0=存在記録なし,1=存在記録有り</returns>
        public static int isExistCol(String tablename,String colname)
        {
            int ret = -1;
            // The column name is matched against the table's whole CREATE text, so it is found as
            // a substring anywhere, including inside other column names or types.
            String sql = "select count(*) from SQLITE_MASTER where type='table' and tbl_name=@tablename and sql like @colname";
            SQLiteConnection Conn = new SQLiteConnection();
            SQLiteCommand Cmd = new SQLiteCommand();
            SQLiteTransaction tx;
            //------------------SQLite用データベースに接続-----------------------
            Conn.ConnectionString = "Data Source=" + dbPath + "DB.db";
            Conn.Open();
            tx = Conn.BeginTransaction();
            Cmd.Transaction = tx;
            Conn.EnableExtensions(true);
            Conn.LoadExtension(Program.AppPath +  "libsqlitefunctions.dll", "sqlite3_extfunctions_init");

            //-------------------SQLを発行する準備-------------------
            Cmd.Connection = Conn;
            Cmd.CommandText = sql;
            Cmd.Parameters.Add(new SQLiteParameter("@tablename", tablename));
            // Example: "kaiten_day" becomes "%kaiten_day%"; with no ESCAPE clause, its _ matches
            // any single character.
            Cmd.Parameters.Add(new SQLiteParameter("@colname", "%" + colname + "%"));
            //-------------------SQL実行-------------------
            try
            {
                object count = Cmd.ExecuteScalar();
                tx.Commit();
                // tbl_name selects at most one table row, so the count is 0 or 1; a null or DBNull
                // scalar is treated as 0.
                if (DBNull.Value != count && null!=count)
                {
                    ret = int.Parse(count.ToString());
                }
                else ret=0;

            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and returned as -1, which callers must tell
                // apart from 0 (not found).
                Conn.Close();
                ret = -1;
                MessageBox.Show(ex.Message);
            }
            Conn.Close();
            return ret;
        }
        #endregion
    }
}
