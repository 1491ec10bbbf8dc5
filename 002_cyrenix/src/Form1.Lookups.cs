/*
 * Reads running counts, totals and next sequence numbers for the register screen from the SQLite
 * database named by the DBFILE app setting, and maps the form's method buttons to stored method
 * IDs. Each database helper opens its own connection inside using blocks, runs its SELECTs, closes
 * the reader and the connection, and on an exception writes it to the console and rethrows;
 * kaikei_setmenu only writes it out. The next-number helpers all return MAX plus one as a string
 * without inserting anything, so two calls made before an insert get the same number. The round
 * helpers total kingaku for one date and round number, limited to the form's company_code and
 * shop_code fields. The button helpers read nine-slot ID arrays that the init methods allocate, in
 * which slot n pairs with button n.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Mail;
using System.Configuration;
using log4net;
using Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.PointOfService;


namespace cyrenix
{
    public partial class Form1 : Form
    {
        private String dbkaitenMeisaiCountCheck(String today)
        {
            // Running total. Each of the three counts is added to it in turn.
            int count = 0;

            // Each call builds a fresh connection string from the DBFILE setting, so every call
            // opens and disposes its own connection.
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cmd = cn.CreateCommand())
                {
                    cn.Open();
                    try
                    {
                        cmd.CommandText = "select count(*) from TRN_URIAGE_INFO WHERE active_date = @today_date ";
                        // The parameter is added only once. Later queries change only CommandText,
                        // so this binding stays on the command and serves all three queries.
                        cmd.Parameters.AddWithValue("@today_date", today_date);

                        // count(*) returns exactly one row, so a single Read is enough. The NULL
                        // branch adds zero instead of calling GetInt32.
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        dr.Read();
                        if (dr.IsDBNull(0))
                        {
                            count = count + 0;
                        }
                        else
                        {
                            count = count + dr.GetInt32(0);
                        }
                        // Each reader is closed before CommandText is replaced and the command is
                        // executed again.
                        dr.Close();

                        // Only the text changes here. @today_date still carries the value bound
                        // before the first query.
                        cmd.CommandText = "select count(*) from TRN_NYUKIN_INFO WHERE active_date = @today_date AND kaiten_flg = '0' ";

                        dr = cmd.ExecuteReader();
                        dr.Read();
                        if (dr.IsDBNull(0))
                        {
                            count = count + 0;
                        }
                        else
                        {
                            count = count + dr.GetInt32(0);
                        }
                        dr.Close();

                        // Third and last count, filtered the same way as the deposit count but on
                        // TRN_SHUKIN_INFO.
                        cmd.CommandText = "select count(*) from TRN_SHUKIN_INFO WHERE active_date = @today_date AND kaiten_flg = '0' ";

                        dr = cmd.ExecuteReader();
                        dr.Read();
                        if (dr.IsDBNull(0))
                        {
                            count = count + 0;
                        }
                        else
                        {
                            count = count + dr.GetInt32(0);
                        }
                        dr.Close();

                        cn.Close();
                    }
                    catch (Exception eee)
                    {
                        // The exception is printed and then rethrown, so a database error reaches
                        // the caller and no count is returned. The using blocks still dispose the
                        // command and the connection.
                        System.Console.Write(eee.ToString());
                        throw eee;

                    }

                    cn.Close();

                }

            }
            // The integer total is returned in string form, e.g. 7 becomes "7".
            return count.ToString();
        }

        //試算表の締め処理を行うたびにIDのnextの値を取得
        private string dbGetShimeNextIDnum()
        {
            // Starts at zero so that an empty TRN_SHIME, where max(id) comes back as NULL, gives 1
            // as the next ID.
            int lastnum = 0;
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    // max(id) covers the whole table, not a single date, so these IDs keep rising
                    // across days. Example: a stored maximum of 41 returns "42".
                    cmd.CommandText = "select max(id) from TRN_SHIME";

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        dr.Read();

                        // MAX over no rows still returns one row, holding NULL. That case is
                        // caught here so GetInt32 is never called on it.
                        if (dr.IsDBNull(0))
                        {
                            lastnum = 0;
                        }
                        else
                        {
                            lastnum = dr.GetInt32(0);
                        }

                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        // Prints the exception and rethrows it; the caller gets the failure
                        // instead of a number.
                        throw e;

                    }

                    cn.Close();

                }

            }

            // The number is only computed, not reserved. Nothing is inserted here, so a second
            // call made before the caller inserts returns the same ID.
            return (lastnum + 1).ToString();

        }
        /// <summary>
        /// Returns one more than the highest id in TRN_NINZU as a string, or "1" when the table is
        /// empty. It uses the same read-max-then-add-one steps as the TRN_SHIME helper, and
        /// repeated calls before an insert give the same value.
        /// </summary>
        private string dbGetNinzuNextIDnum()
        {
            int lastnum = 0;
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    cmd.CommandText = "select max(id) from TRN_NINZU";

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        dr.Read();

                        if (dr.IsDBNull(0))
                        {
                            lastnum = 0;
                        }
                        else
                        {
                            lastnum = dr.GetInt32(0);
                        }

                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        throw e;

                    }

                    cn.Close();

                }

            }

            return (lastnum + 1).ToString();

        }

        /// <summary>
        /// Numbers TRN_NINZU rows within one active_date. It takes max(date_index) among the rows
        /// for that date and adds one, so each date's sequence starts again at 1. Example: with
        /// date_index 1, 2 and 3 stored for the date it returns "4", and for a date with no rows it
        /// returns "1". The date text is compared with =, so it must match the stored active_date
        /// exactly.
        /// </summary>
        private string dbGetNinzuDateNextIDnum(string date)
        {
            int lastnum = 0;
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    // The filter is what makes the numbering per date. Rows for other dates never
                    // raise this maximum.
                    cmd.CommandText = "select max(date_index) from TRN_NINZU where active_date = @date;";
                    cmd.Parameters.AddWithValue("@date", date);

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        dr.Read();

                        if (dr.IsDBNull(0))
                        {
                            lastnum = 0;
                        }
                        else
                        {
                            lastnum = dr.GetInt32(0);
                        }

                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        throw e;

                    }

                    cn.Close();

                }

            }

            return (lastnum + 1).ToString();

        }

        //入金処理を行うたびにIDのnextの値を取得
        private string dbGetNyukinNextIDnum()
        {
            // Applies the same max(id)-plus-one step to the whole of TRN_NYUKIN_INFO, whatever the
            // date. An empty table gives "1" and a stored maximum of 9 gives "10".
            int lastnum = 0;
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    cmd.CommandText = "select max(id) from TRN_NYUKIN_INFO";

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        dr.Read();

                        if (dr.IsDBNull(0))
                        {
                            lastnum = 0;
                        }
                        else
                        {
                            lastnum = dr.GetInt32(0);
                        }

                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        throw e;

                    }

                    cn.Close();

                }

            }

            return (lastnum + 1).ToString();

        }

        //日付ごとの入金処理を行うたびにIDのnextの値を取得
        private string dbGetNyukinDateNextIDnum(string date)
        {
            // Per-date counterpart for TRN_NYUKIN_INFO: max(date_index) among rows with the given
            // active_date, plus one. A date with no deposit rows starts at "1" even when other
            // dates already have many rows.
            int lastnum = 0;
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    cmd.CommandText = "select max(date_index) from TRN_NYUKIN_INFO where active_date = @date;";
                    cmd.Parameters.AddWithValue("@date", date);

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        dr.Read();

                        if (dr.IsDBNull(0))
                        {
                            lastnum = 0;
                        }
                        else
                        {
                            lastnum = dr.GetInt32(0);
                        }

                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        throw e;

                    }

                    cn.Close();

                }

            }

            return (lastnum + 1).ToString();

        }

        //出金処理を行うたびにIDのnextの値を取得
        private string dbGetShukinNextIDnum()
        {
            // Applies the same max(id)-plus-one step to the whole of TRN_SHUKIN_INFO. An empty
            // table yields "1".
            int lastnum = 0;
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    cmd.CommandText = "select max(id) from TRN_SHUKIN_INFO";

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        dr.Read();

                        if (dr.IsDBNull(0))
                        {
                            lastnum = 0;
                        }
                        else
                        {
                            lastnum = dr.GetInt32(0);
                        }

                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        throw e;

                    }

                    cn.Close();

                }

            }

            return (lastnum + 1).ToString();

        }

        //日付ごとの出金処理を行うたびにIDのnextの値を取得
        private string dbGetShukinDateNextIDnum(string date)
        {
            // Per-date counterpart for TRN_SHUKIN_INFO. The date_index sequence restarts at "1"
            // for each active_date that has no rows yet.
            int lastnum = 0;
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    cmd.CommandText = "select max(date_index) from TRN_SHUKIN_INFO where active_date = @date;";
                    cmd.Parameters.AddWithValue("@date", date);

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        dr.Read();

                        if (dr.IsDBNull(0))
                        {
                            lastnum = 0;
                        }
                        else
                        {
                            lastnum = dr.GetInt32(0);
                        }

                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        throw e;

                    }

                    cn.Close();

                }

            }

            return (lastnum + 1).ToString();

        }

        //回転の入金合計を取得
        private decimal dbGetNyukinRoundKaiten(string date, int kai)
        {
            // Sums kingaku over the TRN_NYUKIN_INFO rows with kaiten_flg 1 for the given date and
            // round number kai, limited to the form's company_code and shop_code fields. NULL
            // amounts add nothing, and no matching rows give 0. Example: amounts 1000, NULL and
            // 500 give 1500.
            decimal nyukinround = 0;

            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    cmd.CommandText = "SELECT TNI.kingaku" +
                        " FROM TRN_NYUKIN_INFO TNI" +
                        " WHERE TNI.kaiten_flg = 1" +
                        " AND TNI.company_code = @company_code" +
                        " AND TNI.shop_code = @shop_code" +
                        " AND TNI.kaisu = @kaisu" +
                        " AND TNI.active_date = @date; ";
                    cmd.Parameters.AddWithValue("@company_code", company_code);
                    cmd.Parameters.AddWithValue("@shop_code", shop_code);
                    // kai is bound as its string form, e.g. 3 becomes "3", so it is compared with
                    // kaisu as text.
                    cmd.Parameters.AddWithValue("@kaisu", kai.ToString());
                    cmd.Parameters.AddWithValue("@date", date);

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();

                        // The rows are totalled in C# one at a time rather than with SQL SUM. Each
                        // amount is read with GetInt32 and widened to decimal as it is added.
                        while (dr.Read())
                        {
                            if(dr.IsDBNull(0))
                            {
                                nyukinround = nyukinround + 0;
                            }
                            else
                            {
                                nyukinround = nyukinround + dr.GetInt32(0);
                            }
                           
                        }
                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        throw e;

                    }

                    cn.Close();

                }

            }

            return (nyukinround);

        }

        //回転の出金合計を取得
        private decimal dbGetShukinRoundKaiten(string date, int kai)
        {
            // Sums kingaku over the TRN_SHUKIN_INFO rows with kaiten_flg 1 for one date and round
            // number, limited to the form's company and shop. It uses the same row-by-row loop as
            // the deposit version, so NULL amounts count as zero and an empty result is 0.
            decimal shukinround = 0;

            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    // The alias TNI only names the table inside this query; here it stands for
                    // TRN_SHUKIN_INFO.
                    cmd.CommandText = "SELECT TNI.kingaku" +
                        " FROM TRN_SHUKIN_INFO TNI" +
                        " WHERE TNI.kaiten_flg = 1" +
                        " AND TNI.company_code = @company_code" +
                        " AND TNI.shop_code = @shop_code" +
                        " AND TNI.kaisu = @kaisu" +
                        " AND TNI.active_date = @date; ";
                    cmd.Parameters.AddWithValue("@company_code", company_code);
                    cmd.Parameters.AddWithValue("@shop_code", shop_code);
                    cmd.Parameters.AddWithValue("@kaisu", kai.ToString());
                    cmd.Parameters.AddWithValue("@date", date);

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            if (dr.IsDBNull(0))
                            {
                                shukinround = shukinround + 0;
                            }
                            else
                            {
                                shukinround = shukinround + dr.GetInt32(0);
                            }

                            
                        }
                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        throw e;

                    }

                    cn.Close();

                }

            }

            return (shukinround);

        }

        //業務の入金合計を取得
        private decimal dbGetNyukinRoundGyoumu(string date, int kai)
        {
            // Same per-round deposit total as dbGetNyukinRoundKaiten, but over rows whose
            // kaiten_flg is '0'. Rows flagged 1 and rows flagged '0' are therefore totalled by
            // separate helpers. Example: '0' rows of 300 and 200 for round 2 give 500.
            decimal nyukinround = 0;

            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    cmd.CommandText = "SELECT TNI.kingaku" +
                        " FROM TRN_NYUKIN_INFO TNI" +
                        " WHERE TNI.kaiten_flg = '0'" +
                        " AND TNI.company_code = @company_code" +
                        " AND TNI.shop_code = @shop_code" +
                        " AND TNI.kaisu = @kaisu" +
                        " AND TNI.active_date = @date; ";
                    cmd.Parameters.AddWithValue("@company_code", company_code);
                    cmd.Parameters.AddWithValue("@shop_code", shop_code);
                    cmd.Parameters.AddWithValue("@kaisu", kai.ToString());
                    cmd.Parameters.AddWithValue("@date", date);

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        // Every matching row is read, so the total covers all '0' rows for that
                        // date, round, company and shop.
                        while (dr.Read())
                        {
                            if (dr.IsDBNull(0))
                            {
                                nyukinround = nyukinround + 0;
                            }
                            else
                            {
                                nyukinround = nyukinround + dr.GetInt32(0);
                            }


                        }
                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        throw e;

                    }

                    cn.Close();

                }

            }

            return (nyukinround);

        }

        //業務の出金合計を取得
        private decimal dbGetShukinRoundGyoumu(string date, int kai)
        {
            // Per-round withdrawal total over the TRN_SHUKIN_INFO rows whose kaiten_flg is '0',
            // with the same filters and the same NULL-as-zero summing as the other round helpers.
            decimal shukinround = 0;

            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    cmd.CommandText = "SELECT TNI.kingaku" +
                        " FROM TRN_SHUKIN_INFO TNI" +
                        " WHERE TNI.kaiten_flg = '0'" +
                        " AND TNI.company_code = @company_code" +
                        " AND TNI.shop_code = @shop_code" +
                        " AND TNI.kaisu = @kaisu" +
                        " AND TNI.active_date = @date; ";
                    cmd.Parameters.AddWithValue("@company_code", company_code);
                    cmd.Parameters.AddWithValue("@shop_code", shop_code);
                    cmd.Parameters.AddWithValue("@kaisu", kai.ToString());
                    cmd.Parameters.AddWithValue("@date", date);

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            if (dr.IsDBNull(0))
                            {
                                shukinround = shukinround + 0;
                            }
                            else
                            {
                                shukinround = shukinround + dr.GetInt32(0);
                            }


                        }
                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        throw e;

                    }

                    cn.Close();

                }

            }

            return (shukinround);

        }

        //前回最終締め処理実施日の取得
        private string dbGetLastUpdateDate()
        {
            // Returns sys_val from the SYS_REJI row whose id is 1. It returns "" when that row is
            // missing or when its value is NULL or empty.
            string sys_val = "";

            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    cmd.CommandText = "SELECT sys_val FROM SYS_REJI WHERE id = 1;";

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        // A while loop is used, so if several rows came back, each pass would
                        // overwrite sys_val and the last row read would win.
                        while (dr.Read())
                        {
                            // The NULL test comes first, so GetString is only reached for a
                            // non-NULL value.
                            if (dr.IsDBNull(0) || dr.GetString(0) == "")
                            {
                                sys_val = "";
                            }
                            else
                            {

                                sys_val = dr.GetString(0);
                            }

                        }
                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        throw e;

                    }

                    cn.Close();

                }

            }

            return (sys_val);

        }

        //選択された入金ボタンをGetします。
        private String getSelectNyukinBtn()
        {
            // Checks kaiten_btn1 to kaiten_btn8 in order. It returns the slot of
            // kaiten_nyukin_houhou_id_list with the same number as the first button whose
            // BackColor equals FromArgb(59, 89, 152); slot 0 is never read. If two buttons match,
            // the lower number wins, and if none match the result is "". Example: when only
            // kaiten_btn3 matches, slot 3 is returned.
            if(kaiten_btn1.BackColor.Equals(Color.FromArgb(59,89,152)) )
            {
                return kaiten_nyukin_houhou_id_list[1];
            }
            else if (kaiten_btn2.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_nyukin_houhou_id_list[2];
            }
            else if (kaiten_btn3.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_nyukin_houhou_id_list[3];
            }
            else if (kaiten_btn4.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_nyukin_houhou_id_list[4];
            }
            else if (kaiten_btn5.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_nyukin_houhou_id_list[5];
            }
            else if (kaiten_btn6.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_nyukin_houhou_id_list[6];
            }
            else if (kaiten_btn7.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_nyukin_houhou_id_list[7];
            }
            else if (kaiten_btn8.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_nyukin_houhou_id_list[8];
            }
            else
            {
                return "";
            }
        }

        //選択された出金ボタンをGetします。
        private String getSelectShukinBtn()
        {
            // Tests the same kaiten_btn1 to kaiten_btn8 as getSelectNyukinBtn but reads
            // kaiten_shukin_houhou_id_list. One set of buttons serves both directions, and the
            // list the caller picks decides which ID comes back. Returns "" when no button
            // matches.
            if (kaiten_btn1.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_shukin_houhou_id_list[1];
            }
            else if (kaiten_btn2.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_shukin_houhou_id_list[2];
            }
            else if (kaiten_btn3.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_shukin_houhou_id_list[3];
            }
            else if (kaiten_btn4.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_shukin_houhou_id_list[4];
            }
            else if (kaiten_btn5.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_shukin_houhou_id_list[5];
            }
            else if (kaiten_btn6.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_shukin_houhou_id_list[6];
            }
            else if (kaiten_btn7.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_shukin_houhou_id_list[7];
            }
            else if (kaiten_btn8.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return kaiten_shukin_houhou_id_list[8];
            }
            else
            {
                return "";
            }
        }
        //選択された入金ボタンをGetします。
        private String getSelectSonotaNyukinBtn()
        {
            // Tests sonota_btn1 to sonota_btn8 in order and returns the matching slot of
            // sonota_nyukin_houhou_id_list. The first match wins, and "" is returned when none
            // matches.
            if (sonota_btn1.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_nyukin_houhou_id_list[1];
            }
            else if (sonota_btn2.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_nyukin_houhou_id_list[2];
            }
            else if (sonota_btn3.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_nyukin_houhou_id_list[3];
            }
            else if (sonota_btn4.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_nyukin_houhou_id_list[4];
            }
            else if (sonota_btn5.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_nyukin_houhou_id_list[5];
            }
            else if (sonota_btn6.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_nyukin_houhou_id_list[6];
            }
            else if (sonota_btn7.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_nyukin_houhou_id_list[7];
            }
            else if (sonota_btn8.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_nyukin_houhou_id_list[8];
            }
            else
            {
                return "";
            }
        }
        //選択された出金ボタンをGetします。
        private String getSelectShiharaiRadioBtn()
        {

            // Tests shiharai_btn1 to shiharai_btn8, not the sonota buttons, and returns the
            // matching slot of sonota_shukin_houhou_id_list. Returns "" when no button's BackColor
            // matches.
            if (shiharai_btn1.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_shukin_houhou_id_list[1];
            }
            else if (shiharai_btn2.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_shukin_houhou_id_list[2];
            }
            else if (shiharai_btn3.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_shukin_houhou_id_list[3];
            }
            else if (shiharai_btn4.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_shukin_houhou_id_list[4];
            }
            else if (shiharai_btn5.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_shukin_houhou_id_list[5];
            }
            else if (shiharai_btn6.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_shukin_houhou_id_list[6];
            }
            else if (shiharai_btn7.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_shukin_houhou_id_list[7];
            }
            else if (shiharai_btn8.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                return sonota_shukin_houhou_id_list[8];
            }
            else
            {
                return "";
            }
        }

        //入金方法の部品-ボタン表示を初期化
        private void initKaitenRbt()
        {
            // Replaces both kaiten ID arrays with new nine-slot arrays whose slots are all null,
            // and hides kaiten_btn1 to kaiten_btn8. Length 9 is needed because the button helpers
            // read slots 1 to 8. A slot that is never assigned yields null, not "", when its
            // button matches.
            kaiten_nyukin_houhou_id_list = new string[9];
            kaiten_shukin_houhou_id_list = new string[9];

            kaiten_btn1.Visible = false;
            kaiten_btn2.Visible = false;
            kaiten_btn3.Visible = false;
            kaiten_btn4.Visible = false;
            kaiten_btn5.Visible = false;
            kaiten_btn6.Visible = false;
            kaiten_btn7.Visible = false;
            kaiten_btn8.Visible = false;
        }
        //その他用のプロセス
        private void initSonotaBtn()
        {
            // Allocates only sonota_nyukin_houhou_id_list. The withdrawal list read through the
            // shiharai buttons is allocated by initShiharaiBtn.
            sonota_nyukin_houhou_id_list = new string[9];

            sonota_btn1.Visible = false;
            sonota_btn2.Visible = false;
            sonota_btn3.Visible = false;
            sonota_btn4.Visible = false;
            sonota_btn5.Visible = false;
            sonota_btn6.Visible = false;
            sonota_btn7.Visible = false;
            sonota_btn8.Visible = false;
        }
        //支払方法の部品-ボタン表示を初期化
        private void initShiharaiBtn()
        {
            // Allocates sonota_shukin_houhou_id_list, which getSelectShiharaiRadioBtn reads
            // through shiharai_btn1 to shiharai_btn8, and hides those eight buttons.
            sonota_shukin_houhou_id_list = new string[9];

            shiharai_btn1.Visible = false;
            shiharai_btn2.Visible = false;
            shiharai_btn3.Visible = false;
            shiharai_btn4.Visible = false;
            shiharai_btn5.Visible = false;
            shiharai_btn6.Visible = false;
            shiharai_btn7.Visible = false;
            shiharai_btn8.Visible = false;
        }
        //商品購入処理を行うたびにIDのnextの値を取得
        private string dbGetUriageMeisaiNextIDnum()
        {
            // Applies the max(id)-plus-one step to TRN_URIAGE_MEISAI across all dates. An empty
            // table yields "1".
            int lastnum = 0;
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    cmd.CommandText = "select max(id) from TRN_URIAGE_MEISAI";

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        dr.Read();

                        if (dr.IsDBNull(0))
                        {
                            lastnum = 0;
                        }
                        else
                        {
                            lastnum = dr.GetInt32(0);
                        }

                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        throw e;

                    }

                    cn.Close();

                }

            }

            return (lastnum + 1).ToString();

        }

        //日付ごとの商品購入処理を行うたびにIDのnextの値を取得
        private string dbGetUriageMeisaiDateNextIDnum(string date)
        {
            int lastnum = 0;
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    cmd.CommandText = "select max(date_index) from TRN_URIAGE_MEISAI where active_date = @date;";
                    cmd.Parameters.AddWithValue("@date", date);

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        dr.Read();

                        if (dr.IsDBNull(0))
                        {
                            lastnum = 0;
                        }
                        else
                        {
                            lastnum = dr.GetInt32(0);
                        }

                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {

                        System.Console.Write(e.ToString());
                        throw e;

                    }

                    cn.Close();

                }

            }

            return (lastnum + 1).ToString();

        }

        /// <summary>
        /// Fills up to eight menu buttons from the M_MENU rows for the form's company_code and
        /// shop_code whose del_flg is 0. Menuinit and MenuItemInit run first, before the database
        /// is opened. The k-th row read makes menubtnk visible, sets its text from column 3 and
        /// puts column 0 into menu_labk. The query has no ORDER BY, so which row lands on which
        /// button follows the order SQLite returns.
        /// </summary>
        private void kaikei_setmenu()
        {
            Menuinit();

            MenuItemInit();

            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    cmd.CommandText =
                            "SELECT * FROM M_MENU " +
                            "WHERE company_code = @company_code AND shop_code = @shop_code " +
                            "AND del_flg = 0; ";
                    cmd.Parameters.AddWithValue("@company_code", company_code);
                    cmd.Parameters.AddWithValue("@shop_code", shop_code);


                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();

                        // One-based position counter. It rises for every row, so any row after the
                        // eighth matches no case and is skipped.
                        int menu_num = 1;

                        while (dr.Read())
                        {

                            // Columns are read by position from SELECT *, so this depends on
                            // M_MENU's column order. Column 0 is read as an integer and stored as
                            // text in the label; column 3 is read as a string.
                            string menu_id = dr.GetInt32(0).ToString();

                            string menu_item_name = dr.GetString(3);

                            switch (menu_num)
                            {
                                case 1:

                                    menubtn1.Visible = true;
                                    menubtn1.Text = menu_item_name;
                                    menu_lab1.Text = menu_id;

                                    break;

                                case 2:

                                    menubtn2.Visible = true;
                                    menubtn2.Text = menu_item_name;
                                    menu_lab2.Text = menu_id;

                                    break;

                                case 3:

                                    menubtn3.Visible = true;
                                    menubtn3.Text = menu_item_name;
                                    menu_lab3.Text = menu_id;
                                    break;

                                case 4:

                                    menubtn4.Visible = true;
                                    menubtn4.Text = menu_item_name;
                                    menu_lab4.Text = menu_id;
                                    break;

                                case 5:

                                    menubtn5.Visible = true;
                                    menubtn5.Text = menu_item_name;
                                    menu_lab5.Text = menu_id;
                                    break;

                                case 6:

                                    menubtn6.Visible = true;
                                    menubtn6.Text = menu_item_name;
                                    menu_lab6.Text = menu_id;
                                    break;

                                case 7:

                                    menubtn7.Visible = true;
                                    menubtn7.Text = menu_item_name;
                                    menu_lab7.Text = menu_id;
                                    break;

                                case 8:

                                    menubtn8.Visible = true;
                                    menubtn8.Text = menu_item_name;
                                    menu_lab8.Text = menu_id;
                                    break;

                            }


                            menu_num++;
                        }
                        dr.Close();

                        cn.Close();

                    }
                    catch (Exception e)
                    {
                        // This catch only prints the exception and does not rethrow. On an error,
                        // the buttons filled before the failing row stay as set and the method
                        // returns normally.
                        System.Console.Write(e.ToString());
                    }

                    cn.Close();

                }

            }
        }



    }
}
