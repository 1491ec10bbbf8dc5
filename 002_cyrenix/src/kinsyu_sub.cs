/*
 * Lets the user count the cash on hand note by note and coin by coin for one date and round
 * (kaisu), then saves the counts to the TRN_KINSYU table in SQLite. On load, every count box is
 * reset to "0", the shop codes and any saved row for that date and round are read from the
 * database, and the total is computed. Clicking a count box opens numberInput_sub to edit that
 * count, after which syukei recomputes the total. The confirm button inserts or updates the row,
 * depending on whether an existing row's id was loaded. After the dialog closes, the caller reads
 * getsoukei and getCancel.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Configuration;

namespace cyrenix
{
    public partial class kinsyu_sub : Form
    {

        /// <summary>
        /// Running yen total, rebuilt from scratch by syukei on every call, so it always reflects
        /// the current box texts, even after cancel.
        /// </summary>
        decimal goukei_ = 0;
        int kaisu = 0;
        /// <summary>
        /// Stays 0 unless cancel_btn_Click runs, so closing the window by any other means still
        /// reports "0" through getCancel.
        /// </summary>
        int cancel_flg = 0;
        /// <summary>
        /// Passed as the second constructor argument to every numberInput_sub this form opens.
        /// </summary>
        int num_max = 8;
        string kaisu_ = "";
        string date_ = "";
        /// <summary>
        /// Stays empty until a saved row is loaded; enter_btn_Click treats empty as "insert a new
        /// row" and non-empty as "update this id".
        /// </summary>
        string id_ = "";
        /// <summary>
        /// Filled from the first row of M_BASE_SHOP_INFO; only the INSERT uses this and shop_code.
        /// </summary>
        string company_code = "";
        string shop_code = "";


        /// <summary>
        /// Both keys are kept as strings because they are only ever bound as SQL parameters.
        /// </summary>
        public kinsyu_sub(string date, int kaisu)
        {
            InitializeComponent();
            date_ = date;
            kaisu_ = kaisu.ToString();
        }

        /// <summary>
        /// Returns the ungrouped decimal text, e.g. 20300 gives "20300", while the on-screen
        /// goukei_kin shows "20,300".
        /// </summary>
        public string getsoukei()
        {
            return goukei_.ToString();
        }

        /// <summary>
        /// Returns "1" only after the close button was pressed, otherwise "0".
        /// </summary>
        public string getCancel()
        {
            return cancel_flg.ToString();
        }




        private void kinsyu_sub_Load(object sender, EventArgs e)
        {
            // Every box gets "0" before the database read, so syukei has parseable text when no
            // saved row exists.
            mny_10000.Text = "0";
            mny_5000.Text = "0";
            mny_2000.Text = "0";
            mny_1000.Text = "0";
            mny_500.Text = "0";
            mny_100.Text = "0";
            mny_50.Text = "0";
            mny_10.Text = "0";
            mny_5.Text = "0";
            mny_1.Text = "0";

            //ここでSQLiteからデータを引き込む
            this.dbShopBaseReadt();
            // Runs after the read so the total reflects any counts loaded from the saved row.
            this.syukei();





            enter_btn.Focus();
        }

        //ショップ情報を取得
        private void dbShopBaseReadt()
        {
            //DBに接続する
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand com = con.CreateCommand())
            {
                // Both queries below share this connection and command; the connection is closed
                // after each reader and reopened for the next query.
                con.Open();
                com.CommandText = "SELECT * FROM M_BASE_SHOP_INFO; ";

                try
                {
                    //SQLを実行
                    SQLiteDataReader sdr = com.ExecuteReader();


                    //1行目のデータを読み込み
                    sdr.Read();
                    // Columns are taken by position, 1 and 2, from whatever row the reader returns
                    // first.
                    company_code = sdr.GetString(1);
                    shop_code = sdr.GetString(2);



                    //リーダー、DB接続を閉じる
                    sdr.Close();
                    con.Close();
                }
                catch (System.Exception e)
                {
                    //エラーが発生した場合はコンソールに出力
                    System.Console.Write(e.ToString());
                    // Rethrowing makes the exception propagate out of kinsyu_sub_Load, so the form
                    // does not continue with empty shop codes.
                    throw e;
                }

                //続いてKinsyuテーブルのデータ取得
                con.Open();
                // The same command is reused; the @date and @kaisu parameters added next are the
                // first entries in its parameter collection.
                com.CommandText = "SELECT * FROM TRN_KINSYU WHERE date = @date AND kaisu = @kaisu ";
                com.Parameters.AddWithValue("@date", date_);
                com.Parameters.AddWithValue("@kaisu", kaisu_);

                try
                {
                    //SQLを実行
                    SQLiteDataReader sdr = com.ExecuteReader();


                    //1行目のデータを読み込み
                    bool found = sdr.Read();

                    // Column 3 decides whether a saved row counts as found: with no row, or with
                    // an empty value there, the boxes keep "0" and id_ stays empty.
                    string value = found ? (sdr.GetValue(3) ?? "").ToString() : "";
                    if (value != "" && value.Length > 0)
                    {
                        // Setting id_ here is what makes a later confirm run an UPDATE instead of
                        // an INSERT.
                        id_ = sdr.GetInt32(0).ToString().Trim();
                        date_ = sdr.GetString(3).Trim();
                        // Positions follow the column order named in the INSERT in
                        // enter_btn_Click: id 0, company_code 1, shop_code 2, date 3, the ten
                        // counts 4–13, memo 14 and kaisu 15.
                        kaisu_ = sdr.GetString(15).Trim();

                        // Saved counts may already contain grouping commas such as "1,234",
                        // because they were stored straight from the formatted box text.
                        mny_10000.Text = sdr.GetString(4).Trim();
                        mny_5000.Text = sdr.GetString(5).Trim();
                        mny_2000.Text = sdr.GetString(6).Trim();
                        mny_1000.Text = sdr.GetString(7).Trim();
                        mny_500.Text = sdr.GetString(8).Trim();
                        mny_100.Text = sdr.GetString(9).Trim();
                        mny_50.Text = sdr.GetString(10).Trim();
                        mny_10.Text = sdr.GetString(11).Trim();
                        mny_5.Text = sdr.GetString(12).Trim();
                        mny_1.Text = sdr.GetString(13).Trim();
                    }



                    //リーダー、DB接続を閉じる
                    sdr.Close();
                    con.Close();
                }
                catch (System.Exception e)
                {
                    //エラーが発生した場合はコンソールに出力
                    System.Console.Write(e.ToString());
                    throw e;
                }

                //最後にもデータベースの接続を閉じておく
                con.Close();

            }

        }


        private void syukei()
        {
            // Reset first so repeated calls never add to a previous total.
            goukei_ = 0;
            // A box showing exactly "0" is skipped; other text goes through decimal.Parse, whose
            // default number style accepts thousands separators such as "1,500". Example: 2
            // ten-thousand notes and 3 hundred-yen coins give 20000 + 300 = 20300.
            if (mny_10000.Text != "0") { goukei_ += 10000 * (decimal.Parse(mny_10000.Text)); }
            if (mny_5000.Text != "0") { goukei_ += 5000 * (decimal.Parse(mny_5000.Text)); }
            if (mny_2000.Text != "0") { goukei_ += 2000 * (decimal.Parse(mny_2000.Text)); }
            if (mny_1000.Text != "0") { goukei_ += 1000 * (decimal.Parse(mny_1000.Text)); }
            if (mny_500.Text != "0") { goukei_ += 500 * (decimal.Parse(mny_500.Text)); }
            if (mny_100.Text != "0") { goukei_ += 100 * (decimal.Parse(mny_100.Text)); }
            if (mny_50.Text != "0") { goukei_ += 50 * (decimal.Parse(mny_50.Text)); }
            if (mny_10.Text != "0") { goukei_ += 10 * (decimal.Parse(mny_10.Text)); }
            if (mny_5.Text != "0") { goukei_ += 5 * (decimal.Parse(mny_5.Text)); }
            if (mny_1.Text != "0") { goukei_ += 1 * (decimal.Parse(mny_1.Text)); }

            // Grouped display, e.g. 20300 becomes "20,300"; goukei_ itself keeps the raw value.
            goukei_kin.Text = string.Format("{0:#,0}", goukei_);
        }

        private void mny_10000_MouseClick(object sender, MouseEventArgs e)
        {
            int beforeNum = 0;
            // The commas are removed because the box shows grouped text, and int.Parse with its
            // default style rejects "1,500".
            string before = mny_10000.Text.Replace(",", "");
            if (before.Length > 0)
            {
                beforeNum = int.Parse(before);
            }

            // ShowDialog blocks until numberInput_sub closes, so its result is ready on the next
            // line.
            numberInput_sub ni = new numberInput_sub(beforeNum, num_max);
            ni.ShowDialog(this);

            // The returned text is parsed and regrouped, e.g. "1500" is shown as "1,500".
            mny_10000.Text = string.Format("{0:#,0}", int.Parse(ni.getString()));
            // Recomputed after every edit so goukei_ and goukei_kin track the boxes.
            syukei();
        }

        /// <summary>
        /// Same flow as mny_10000_MouseClick, for the five-thousand-yen count.
        /// </summary>
        private void mny_5000_MouseClick(object sender, MouseEventArgs e)
        {
            int beforeNum = 0;
            string before = mny_5000.Text.Replace(",", "");
            if (before.Length > 0)
            {
                beforeNum = int.Parse(before);
            }

            numberInput_sub ni = new numberInput_sub(beforeNum, num_max);
            ni.ShowDialog(this);

            mny_5000.Text = string.Format("{0:#,0}", int.Parse(ni.getString()));
            syukei();
        }

        /// <summary>
        /// Same flow, for the two-thousand-yen count.
        /// </summary>
        private void mny_2000_MouseClick(object sender, MouseEventArgs e)
        {
            int beforeNum = 0;
            string before = mny_2000.Text.Replace(",", "");
            if (before.Length > 0)
            {
                beforeNum = int.Parse(before);
            }

            numberInput_sub ni = new numberInput_sub(beforeNum, num_max);
            ni.ShowDialog(this);

            mny_2000.Text = string.Format("{0:#,0}", int.Parse(ni.getString()));
            syukei();
        }

        private void mny_1000_MouseClick(object sender, MouseEventArgs e)
        {
            int beforeNum = 0;
            string before = mny_1000.Text.Replace(",", "");
            if (before.Length > 0)
            {
                beforeNum = int.Parse(before);
            }

            numberInput_sub ni = new numberInput_sub(beforeNum, num_max);
            ni.ShowDialog(this);

            mny_1000.Text = string.Format("{0:#,0}", int.Parse(ni.getString()));
            syukei();
        }

        /// <summary>
        /// Same flow, for the five-hundred-yen coin count.
        /// </summary>
        private void mny_500_MouseClick(object sender, MouseEventArgs e)
        {
            int beforeNum = 0;
            string before = mny_500.Text.Replace(",", "");
            if (before.Length > 0)
            {
                beforeNum = int.Parse(before);
            }

            numberInput_sub ni = new numberInput_sub(beforeNum, num_max);
            ni.ShowDialog(this);

            mny_500.Text = string.Format("{0:#,0}", int.Parse(ni.getString()));
            syukei();
        }

        private void mny_100_MouseClick(object sender, MouseEventArgs e)
        {
            int beforeNum = 0;
            string before = mny_100.Text.Replace(",", "");
            if (before.Length > 0)
            {
                beforeNum = int.Parse(before);
            }

            numberInput_sub ni = new numberInput_sub(beforeNum, num_max);
            ni.ShowDialog(this);

            mny_100.Text = string.Format("{0:#,0}", int.Parse(ni.getString()));
            syukei();
        }

        private void mny_50_MouseClick(object sender, MouseEventArgs e)
        {
            int beforeNum = 0;
            string before = mny_50.Text.Replace(",", "");
            if (before.Length > 0)
            {
                beforeNum = int.Parse(before);
            }

            numberInput_sub ni = new numberInput_sub(beforeNum, num_max);
            ni.ShowDialog(this);

            mny_50.Text = string.Format("{0:#,0}", int.Parse(ni.getString()));
            syukei();
        }

        private void mny_10_MouseClick(object sender, MouseEventArgs e)
        {
            int beforeNum = 0;
            string before = mny_10.Text.Replace(",", "");
            if (before.Length > 0)
            {
                beforeNum = int.Parse(before);
            }

            numberInput_sub ni = new numberInput_sub(beforeNum, num_max);
            ni.ShowDialog(this);

            mny_10.Text = string.Format("{0:#,0}", int.Parse(ni.getString()));
            syukei();
        }

        /// <summary>
        /// Same flow, for the one-yen coin count.
        /// </summary>
        private void mny_1_MouseClick(object sender, MouseEventArgs e)
        {
            int beforeNum = 0;
            string before = mny_1.Text.Replace(",", "");
            if (before.Length > 0)
            {
                beforeNum = int.Parse(before);
            }

            numberInput_sub ni = new numberInput_sub(beforeNum, num_max);
            ni.ShowDialog(this);

            mny_1.Text = string.Format("{0:#,0}", int.Parse(ni.getString()));
            syukei();
        }

        /// <summary>
        /// Same flow, for the five-yen coin count.
        /// </summary>
        private void mny_5_MouseClick(object sender, MouseEventArgs e)
        {
            int beforeNum = 0;
            string before = mny_5.Text.Replace(",", "");
            if (before.Length > 0)
            {
                beforeNum = int.Parse(before);
            }

            numberInput_sub ni = new numberInput_sub(beforeNum, num_max);
            ni.ShowDialog(this);

            mny_5.Text = string.Format("{0:#,0}", int.Parse(ni.getString()));
            syukei();
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            // Set before Close so the caller sees "1" as soon as ShowDialog returns.
            cancel_flg = 1;
            this.Close();
        }

        private void enter_btn_Click(object sender, EventArgs e)
        {

            //金種登録処理
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand com = con.CreateCommand())
            {
                con.Open();

                try
                {
                    SQLiteDataReader sdr;
                    //データがあるか確認する
                    com.CommandText = "SELECT count(*) FROM TRN_KINSYU WHERE date = @date AND kaisu = @kaisu ";
                    // These two parameters stay in the command's collection and are reused by the
                    // INSERT below.
                    com.Parameters.AddWithValue("@date", date_);
                    com.Parameters.AddWithValue("@kaisu", kaisu_);
                    sdr = com.ExecuteReader();
                    sdr.Read();
                    int count = sdr.GetInt32(0);
                    sdr.Close();

                    // An INSERT runs when no matching row exists or when no id was loaded, so a
                    // row whose column 3 was empty on load gets a second row rather than an
                    // update.
                    if (count == 0 || id_.Trim().Length == 0)
                    {
                        com.CommandText = "INSERT INTO TRN_KINSYU "
                                        + "( " 
                                        + "      id "
                                        + "    ,company_code "
                                        + "    ,shop_code "
                                        + "    ,date "
                                        + "    ,mny_10000 "
                                        + "    ,mny_5000 "
                                        + "    ,mny_2000 "
                                        + "    ,mny_1000 "
                                        + "    ,mny_500 "
                                        + "    ,mny_100 "
                                        + "    ,mny_50 "
                                        + "    ,mny_10 "
                                        + "    ,mny_5 "
                                        + "    ,mny_1 "
                                        + "    ,memo "
                                        + "    ,kaisu "
                                        + ") VALUES ( ";
                        com.CommandText = com.CommandText + "@id  , ";
                        com.CommandText = com.CommandText + "@company_code, ";
                        com.CommandText = com.CommandText + "@shop_code, ";
                        com.CommandText = com.CommandText + "@date, ";
                        com.CommandText = com.CommandText + "@mny_10000, ";
                        com.CommandText = com.CommandText + "@mny_5000, ";
                        com.CommandText = com.CommandText + "@mny_2000, ";
                        com.CommandText = com.CommandText + "@mny_1000, ";
                        com.CommandText = com.CommandText + "@mny_500, ";
                        com.CommandText = com.CommandText + "@mny_100, ";
                        com.CommandText = com.CommandText + "@mny_50, ";
                        com.CommandText = com.CommandText + "@mny_10, ";
                        com.CommandText = com.CommandText + "@mny_5, ";
                        com.CommandText = com.CommandText + "@mny_1, ";
                        com.CommandText = com.CommandText + "'', ";
                        com.CommandText = com.CommandText + "@kaisu) ";
                        // The id comes from dbGetKinsyuNextIDnum, which opens its own connection
                        // and returns max(id) + 1 as text.
                        com.Parameters.AddWithValue("@id", dbGetKinsyuNextIDnum());
                        com.Parameters.AddWithValue("@company_code", company_code);
                        com.Parameters.AddWithValue("@shop_code", shop_code);


                    }
                    else
                    {
                        // This UPDATE targets the row by id_ only; the leftover @date and @kaisu
                        // parameters are not referenced by its text.
                        com.CommandText = "UPDATE TRN_KINSYU SET ";
                        com.CommandText = com.CommandText + "     mny_10000 =  @mny_10000 ";
                        com.CommandText = com.CommandText + "    ,mny_5000 =  @mny_5000 ";
                        com.CommandText = com.CommandText + "    ,mny_2000 =  @mny_2000 ";
                        com.CommandText = com.CommandText + "    ,mny_1000 =  @mny_1000 ";
                        com.CommandText = com.CommandText + "    ,mny_500 =  @mny_500 ";
                        com.CommandText = com.CommandText + "    ,mny_100 =  @mny_100 ";
                        com.CommandText = com.CommandText + "    ,mny_50 =  @mny_50 ";
                        com.CommandText = com.CommandText + "    ,mny_10 =  @mny_10 ";
                        com.CommandText = com.CommandText + "    ,mny_5 =  @mny_5 ";
                        com.CommandText = com.CommandText + "    ,mny_1 =  @mny_1 ";
                        com.CommandText = com.CommandText + "    ,memo =  '' ";
                        com.CommandText = com.CommandText + " WHERE id = @id ";
                        com.Parameters.AddWithValue("@id", id_);
                    }
                    // Counts are stored as the displayed text, commas included, which is why
                    // dbShopBaseReadt and syukei must cope with grouped values.
                    com.Parameters.AddWithValue("@mny_10000", mny_10000.Text);
                    com.Parameters.AddWithValue("@mny_5000", mny_5000.Text);
                    com.Parameters.AddWithValue("@mny_2000", mny_2000.Text);
                    com.Parameters.AddWithValue("@mny_1000", mny_1000.Text);
                    com.Parameters.AddWithValue("@mny_500", mny_500.Text);
                    com.Parameters.AddWithValue("@mny_100", mny_100.Text);
                    com.Parameters.AddWithValue("@mny_50", mny_50.Text);
                    com.Parameters.AddWithValue("@mny_10", mny_10.Text);
                    com.Parameters.AddWithValue("@mny_5", mny_5.Text);
                    com.Parameters.AddWithValue("@mny_1", mny_1.Text);
                    com.ExecuteNonQuery();


                    //リーダー、DB接続を閉じる
                    con.Close();
                    con.Dispose();
                }
                catch (System.Exception e1)
                {
                    //エラーが発生した場合はコンソールに出力
                    System.Console.Write(e1.ToString());
                    throw e1;
                }
                // Reached only after a successful write; on an exception the rethrow leaves the
                // form open.
                this.Close();
            }
        }



        private string dbGetKinsyuNextIDnum()
        {
            // If the table is empty, max(id) is NULL and id stays 0, so the first id handed out is
            // "1".
            int id =0;
            //DBに接続する
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand com = con.CreateCommand())
            {
                con.Open();
                com.CommandText = "select max(id) from TRN_KINSYU";

                try
                {
                    //SQLを実行
                    SQLiteDataReader sdr = com.ExecuteReader();


                    //1行目のデータを読み込み
                    sdr.Read();
                    // Example: with ids 1 to 41 present, this reads 41 and the method returns
                    // "42".
                    if (sdr.IsDBNull(0)) { id = 0; } else { id = sdr.GetInt32(0); }



                    //リーダー、DB接続を閉じる
                    sdr.Close();
                    con.Close();
                }
                catch (System.Exception e)
                {
                    //エラーが発生した場合はコンソールに出力
                    System.Console.Write(e.ToString());
                    throw e;
                }

                //最後にもデータベースの接続を閉じておく
                con.Close();

            }
            // Returned as text and bound to @id as a string parameter.
            return (id + 1).ToString();
        }








    }
}
