/*
 * Lists each line item of the shop's sales slips whose business date is in an inclusive range, one
 * grid row per line, with the item name taken from the menu master. Load reads the company and
 * shop codes once and then runs the query; the search button reruns only the query. Each run
 * clears the grid and refills it, ordered by slip and then by line, so the lines of one slip stay
 * together.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;

namespace cyrenix
{
    /// <summary>
    /// 売上明細。売上（TRN_URIAGE_INFO）ごとの商品行（TRN_URIAGE_MEISAI）を一覧にする。
    /// </summary>
    public partial class urimeisai : Form
    {
        /// <summary>
        /// Empty until dbShopBaseReadt runs on Load; a query with these values would match only
        /// rows whose codes are empty.
        /// </summary>
        private string company_code = "";
        private string shop_code = "";

        public urimeisai(string today)
        {
            InitializeComponent();
            // today は yyyyMMdd。両方の日付を当日にするので、最初の検索は当日分のみ
            dateTimePickerfrom.Value = DateTime.ParseExact(today, "yyyyMMdd", CultureInfo.InvariantCulture);
            dateTimePickerto.Value = dateTimePickerfrom.Value;
        }

        /// <summary>
        /// The codes must be loaded before selectMeisai, which binds them as parameters.
        /// </summary>
        private void urimeisai_Load(object sender, EventArgs e)
        {
            //店舗情報取得
            dbShopBaseReadt();

            //明細取得
            selectMeisai();
        }

        /// <summary>
        /// Reads only the first row, by column position: index 1 becomes the company code and index
        /// 2 the shop code.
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
        /// 日付範囲（両端を含む）の売上明細をグリッドに表示する
        /// </summary>
        private void selectMeisai()
        {
            // Without this, each search would add its rows after the previous ones.
            dataGridView1.Rows.Clear();
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand cm = cn.CreateCommand())
            {
                cn.Open();
                // The INNER JOIN drops slips with no line rows and repeats the slip's id, date and
                // time on every line; the LEFT OUTER JOIN to M_MENU_ITEM keeps a line whose item
                // id, company or shop code has no master match.
                cm.CommandText = "SELECT " +
                                    "TRN_URIAGE_INFO.id, " +
                                    "TRN_URIAGE_INFO.active_date, " +
                                    "TRN_URIAGE_INFO.time, " +
                                    "M_MENU_ITEM.name, " +
                                    "TRN_URIAGE_MEISAI.item_tanka, " +
                                    "TRN_URIAGE_MEISAI.item_cnt, " +
                                    "TRN_URIAGE_MEISAI.item_nebiki, " +
                                    "TRN_URIAGE_MEISAI.kingaku " +
                                "FROM " +
                                    "TRN_URIAGE_INFO " +
                                    "INNER JOIN TRN_URIAGE_MEISAI ON " +
                                        " TRN_URIAGE_MEISAI.uriage_id = TRN_URIAGE_INFO.id AND " +
                                        " TRN_URIAGE_MEISAI.company_code = TRN_URIAGE_INFO.company_code AND " +
                                        " TRN_URIAGE_MEISAI.shop_code = TRN_URIAGE_INFO.shop_code " +
                                    "LEFT OUTER JOIN M_MENU_ITEM ON " +
                                        " TRN_URIAGE_MEISAI.item_id = M_MENU_ITEM.id AND " +
                                        " TRN_URIAGE_MEISAI.company_code = M_MENU_ITEM.company_code AND " +
                                        " TRN_URIAGE_MEISAI.shop_code = M_MENU_ITEM.shop_code " +
                                "WHERE " +
                                    "TRN_URIAGE_INFO.company_code = @company_code AND " +
                                    "TRN_URIAGE_INFO.shop_code = @shop_code AND " +
                                    "TRN_URIAGE_INFO.active_date >= @date_from AND " +
                                    "TRN_URIAGE_INFO.active_date <= @date_to " +
                                "ORDER BY TRN_URIAGE_INFO.id, TRN_URIAGE_MEISAI.id; ";
                cm.Parameters.AddWithValue("@company_code", company_code);
                cm.Parameters.AddWithValue("@shop_code", shop_code);
                // Both bounds are 8-digit yyyyMMdd strings with the picker's time dropped;
                // equal-width digit strings compare in date order, so the range covers whole days,
                // and a from date after the to date returns no rows.
                cm.Parameters.AddWithValue("@date_from", dateTimePickerfrom.Value.ToString("yyyyMMdd"));
                cm.Parameters.AddWithValue("@date_to", dateTimePickerto.Value.ToString("yyyyMMdd"));

                // Columns read: 0 slip id, 1 business date, 2 timestamp, 3 item name, 4 unit
                // price, 5 quantity, 6 discount, 7 amount.
                using (SQLiteDataReader dReader = cm.ExecuteReader())
                {
                    // The slip number is the 8-digit date followed by the id zero-padded to 8
                    // digits: id 123 gives 00000123, for 16 characters in all, and a longer id
                    // just adds digits. The four numbers become decimals so the columns' "#,0"
                    // format applies (1234 shows as 1,234). A missing item name arrives as DBNull,
                    // whose ToString() is empty. ParseExact throws if a stored date or time is not
                    // in the exact format.
                    while (dReader.Read())
                    {
                        // 伝票番号は active_date + id（8桁）。商品マスタから消えた商品は名前が空になる
                        dataGridView1.Rows.Add(
                            dReader.GetString(1) + string.Format("{0:D8}", dReader.GetInt32(0)),
                            DateTime.ParseExact(dReader.GetString(1), "yyyyMMdd", CultureInfo.InvariantCulture).ToString("yyyy年MM月dd日"),
                            dReader.GetValue(3).ToString(),
                            Convert.ToDecimal(dReader.GetValue(4)),
                            Convert.ToDecimal(dReader.GetValue(5)),
                            Convert.ToDecimal(dReader.GetValue(6)),
                            Convert.ToDecimal(dReader.GetValue(7)),
                            DateTime.ParseExact(dReader.GetString(2), "yyyyMMddHHmmss", CultureInfo.InvariantCulture).ToString("yyyy年MM月dd日HH時mm分ss秒"));
                    }
                }
            }
            // 列幅を全行に合わせ直す（Mono は最初の行だけで幅を決めるため）
            dataGridView1.AutoResizeColumns();
        }

        /// <summary>
        /// Closes the form; there is no result to return to the caller.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
