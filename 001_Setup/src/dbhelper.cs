/*
 * Answers whether an SQLite database has a given table or column, and runs raw SQL text. Each call
 * opens its own connection to the file at dbpath, which the constructor sets. Errors are written
 * to the console and then thrown on to the caller.
 */
using System;
using System.Data;

namespace Setup
{
    class dbhelper
    {
        #region 対象データベースファイルのパス
        /// <summary>
        /// The full path of the database file, used as it stands for Data Source.
        /// </summary>
        public string dbpath = "";
        #endregion

        #region データベースAPI関数定義部
        private const string SEL_TABLE_NAME_01 = "select name from sqlite_master where type='table' and name = @name order by name;";
        /// <summary>
        /// Returns one row per column, with the column name at index 1. A table name can't be bound
        /// as a parameter, so it is put into the text.
        /// </summary>
        private const string SEL_COL_NAME_01 = "PRAGMA table_info({0});";

        public dbhelper(string path)
        {
            dbpath = path;
        }
        #endregion

        #region テーブル存在検索
        public bool dbChkTable(string table_name)
        {
            bool flg = false;

            using (System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection("Data Source=" + dbpath))
            using (System.Data.SQLite.SQLiteCommand cmd = con.CreateCommand())
            {
                con.Open();
                string sql = SEL_TABLE_NAME_01;

                cmd.CommandText = sql;   //SQL文を登録
                // A null name becomes an empty string, which matches no table.
                cmd.Parameters.AddWithValue("@name", table_name ?? string.Empty);
                try
                {
                    System.Data.SQLite.SQLiteDataReader dr = cmd.ExecuteReader();
                    // Any returned row means the table exists.
                    while (dr.Read())
                    {
                        flg = true;
                    }

                    dr.Close();

                    con.Close();
                }
                catch (System.Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }
                con.Close();
            }

            return flg;
        }
        #endregion

        #region テーブル項目存在検索
        public bool dbChkColumn(string table_name, string col_name)
        {
            bool flg = false;

            using (System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection("Data Source=" + dbpath))
            using (System.Data.SQLite.SQLiteCommand cmd = con.CreateCommand())
            {
                con.Open();
                // The name is wrapped in double quotes and inner quotes are doubled, so my"t
                // becomes "my""t".
                string quoted = "\"" + (table_name ?? string.Empty).Replace("\"", "\"\"") + "\"";
                string sql = string.Format(SEL_COL_NAME_01, quoted);

                cmd.CommandText = sql;   //SQL文を登録
                try
                {
                    System.Data.SQLite.SQLiteDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // The comparison is exact and case-sensitive. A missing table returns no
                        // rows, so the result is false.
                        if (dr.GetString(1) == col_name)
                            flg = true;
                    }

                    dr.Close();

                    con.Close();
                }
                catch (System.Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }
                con.Close();
            }

            return flg;
        }
        #endregion

        #region SQL文実行
        /// <summary>
        /// The text is run as given, with no parameters; the count of affected rows is not used.
        /// </summary>
        public void dbSQLExe(string sql)
        {
            using (System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection("Data Source=" + dbpath))
            {
                con.Open();
                try
                {
                    System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(sql, con);
                    int ret = cmd.ExecuteNonQuery();

                    con.Close();
                }
                catch (System.Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }

                con.Close();
            }
        }
        #endregion
    }
}
