/*
 * Lists the shop's outflow records for an inclusive date range, with the outflow-type and payee
 * names taken from master tables. On load, the form first reads the company and shop codes into
 * two fields and then runs the query. The search button reruns only the query, so the codes are
 * read once per form. Each run clears the grid, adds one row per record, and shades opening-time
 * records silver.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace cyrenix
{
    /// <summary>
    /// 支払明細。出金（TRN_SHUKIN_INFO）を出金内容・支払先の名前つきで一覧にする。
    /// </summary>
    public partial class shumeisai : Form
    {
        /// <summary>
        /// Set by dbShopBaseReadt on Load; until then they are empty strings, so an earlier query
        /// would match only rows with empty codes.
        /// </summary>
        private string company_code = "";
        private string shop_code = "";

        public shumeisai(string today)
        {
            InitializeComponent();
            // today は yyyyMMdd。両方の日付を当日にするので、最初の検索は当日分のみ
            dateTimePickerfrom.Value = DateTime.ParseExact(today, "yyyyMMdd", CultureInfo.InvariantCulture);
            dateTimePickerto.Value = dateTimePickerfrom.Value;
        }

        /// <summary>
        /// The shop codes must be read first, because selectMeisai binds both fields as query
        /// parameters.
        /// </summary>
        private void shumeisai_Load(object sender, EventArgs e)
        {
            //店舗情報取得
            dbShopBaseReadt();

            //明細取得
            selectMeisai();
        }

        /// <summary>
        /// Uses only the first row the reader returns and reads the codes by position (column 1 is
        /// the company code, column 2 the shop code), so the column order of M_BASE_SHOP_INFO
        /// matters.
        /// </summary>
        private void dbShopBaseReadt()
        {
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand cm = cn.CreateCommand())
            {
                cn.Open();
                cm.CommandText = "SELECT * FROM M_BASE_SHOP_INFO; ";
                using (SQLiteDataReader dReader = cm.ExecuteReader())
                {
                    dReader.Read();
                    company_code = dReader.GetString(1);
                    shop_code = dReader.GetString(2);
                }
            }
        }

        private void dataselect_Click(object sender, EventArgs e)
        {
            selectMeisai();
        }

        /// <summary>
        /// 日付範囲（両端を含む）の出金をグリッドに表示する。開店時の出金は銀色
        /// </summary>
        private void selectMeisai()
        {
            // Clearing first makes each search replace the rows rather than append to the last
            // result.
            dataGridView1.Rows.Clear();
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand cm = cn.CreateCommand())
            {
                cn.Open();
                // The LEFT OUTER JOINs keep an outflow even when no master row matches; the payee
                // join matches on id alone, while the outflow-type join also matches company and
                // shop codes.
                cm.CommandText = "SELECT " +
                                    "TRN_SHUKIN_INFO.active_date, " +
                                    "TRN_SHUKIN_INFO.time, " +
                                    "M_SHUKIN_HOUHOU.name, " +
                                    "M_KOKYAKU.name, " +
                                    "TRN_SHUKIN_INFO.kingaku, " +
                                    "TRN_SHUKIN_INFO.memo, " +
                                    "TRN_SHUKIN_INFO.kaiten_flg " +
                                "FROM " +
                                    "TRN_SHUKIN_INFO " +
                                    "LEFT OUTER JOIN M_SHUKIN_HOUHOU ON " +
                                        " TRN_SHUKIN_INFO.shukin_naiyou = M_SHUKIN_HOUHOU.id AND " +
                                        " TRN_SHUKIN_INFO.company_code = M_SHUKIN_HOUHOU.company_code AND " +
                                        " TRN_SHUKIN_INFO.shop_code = M_SHUKIN_HOUHOU.shop_code " +
                                    "LEFT OUTER JOIN M_KOKYAKU ON " +
                                        " TRN_SHUKIN_INFO.kokyaku_jyouhou = M_KOKYAKU.id " +
                                "WHERE " +
                                    "TRN_SHUKIN_INFO.company_code = @company_code AND " +
                                    "TRN_SHUKIN_INFO.shop_code = @shop_code AND " +
                                    "TRN_SHUKIN_INFO.active_date >= @date_from AND " +
                                    "TRN_SHUKIN_INFO.active_date <= @date_to " +
                                "ORDER BY TRN_SHUKIN_INFO.id; ";
                cm.Parameters.AddWithValue("@company_code", company_code);
                cm.Parameters.AddWithValue("@shop_code", shop_code);
                // Dates are bound as 8-digit yyyyMMdd strings with the time of day dropped, and
                // fixed-width digit strings sort in date order, so the filters cover whole days; a
                // from date after the to date matches nothing.
                cm.Parameters.AddWithValue("@date_from", dateTimePickerfrom.Value.ToString("yyyyMMdd"));
                cm.Parameters.AddWithValue("@date_to", dateTimePickerto.Value.ToString("yyyyMMdd"));

                using (SQLiteDataReader dReader = cm.ExecuteReader())
                {
                    // A missing master row yields DBNull, whose ToString() is an empty string. The
                    // values go in the order date, outflow type, payee, amount, memo, timestamp,
                    // which must match the grid's columns, and ParseExact throws on any stored
                    // date or time not in exactly the expected format.
                    while (dReader.Read())
                    {
                        // 消された出金内容・支払先、支払先なし（開店時）は空で表示する
                        int i = dataGridView1.Rows.Add(
                            DateTime.ParseExact(dReader.GetString(0), "yyyyMMdd", CultureInfo.InvariantCulture).ToString("yyyy年MM月dd日"),
                            dReader.GetValue(2).ToString(),
                            dReader.GetValue(3).ToString(),
                            Convert.ToDecimal(dReader.GetValue(4)),
                            dReader.GetValue(5).ToString(),
                            DateTime.ParseExact(dReader.GetString(1), "yyyyMMddHHmmss", CultureInfo.InvariantCulture).ToString("yyyy年MM月dd日HH時mm分ss秒"));
                        // The flag is compared as text, so an integer 1 and a string "1" both
                        // match, while a null flag leaves the row uncoloured; i is the row index
                        // returned by Rows.Add.
                        if (dReader.GetValue(6).ToString() == "1")
                        {
                            dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                        }
                    }
                }
            }
            // 列幅を全行に合わせ直す（Mono は最初の行だけで幅を決めるため）
            dataGridView1.AutoResizeColumns();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
