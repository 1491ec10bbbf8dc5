/*
 * Drives the payments (shiharai), closing (shime) and management (kanri) tabs of Form1. Payment
 * rows for the current day, company, shop and round are read from the database into
 * shiharai_ListView1, always with a "（新規）" placeholder row first. The shared nyukin_index array
 * maps each list position to the date_index value that the select, update and delete statements
 * use to target a row, so dbSelectAndSetShiharaiList must have run before any selected row is
 * looked up. Every insert, update or delete reloads the list and the payment total. The closing
 * tab loads opening figures and summed sales, shime_sagakukeisan derives the cash totals,
 * difference and next carry-over, and the closing confirmation writes one TRN_SHIME row and marks
 * the shop closed in a single transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Configuration;
using Setup;

namespace cyrenix
{
    using log4net;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the payment input controls from the clicked row. The placeholder row, whose first
        /// sub-item is "-1", prepares an empty new entry; any other row is re-read from the
        /// database through dbSelectShiharaiInfo and its payment type, amount, memo and customer
        /// are shown.
        /// </summary>
        private void shiharai_ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            EmbeddedCreations.myListView listView = (EmbeddedCreations.myListView)sender;

            // Rows built by dbSelectAndSetShiharaiList have 6 sub-items for the placeholder and 7
            // for data rows, so 8 slots hold either kind; a row with more than 8 sub-items would
            // throw IndexOutOfRangeException here.
            string[] items = new string[8];
            int i = 0;

            // The event also fires when the selection is cleared; with nothing selected the
            // controls are left as they are.
            if (listView.SelectedItems.Count > 0)
            {
                // All eight payment type buttons go back to their normal colours before one of
                // them is highlighted below.
                shiharai_btn_init();
                // 選択された行をitemsに格納する。
                foreach (ListViewItem lvi in shiharai_ListView1.SelectedItems)
                {
                    // i restarts for each selected row, so after the loop it holds the sub-item
                    // count of the last selected row.
                    i = 0;
                    foreach (ListViewItem.ListViewSubItem lvsi in lvi.SubItems)
                    {
                        items[i] = lvsi.Text;
                        i++;
                    }
                }
                String naiyou = "";
                String kingaku = "";
                String memo = "";
                String kokyaku = "";
                String kokyaku_id = "";
                /** 1行目が新規登録項目か？ */
                if (items[0] == "-1")
                {
                    // The placeholder has no stored record, so the first payment type is
                    // highlighted as the default, registering is allowed and delete is disabled.
                    shiharai_btn_select(shiharai_btn1);
                    kingaku = "0";
                    shiharai_new.Enabled = true;
                    shiharai_del.Enabled = false;
                }
                else
                {
                    // The record is found inside dbSelectShiharaiInfo through the selected row's
                    // position in nyukin_index; the five values come back through the ref strings,
                    // with naiyou already converted to a button position 1 to 8.
                    dbSelectShiharaiInfo(i.ToString(),
                        ref naiyou,
                        ref kingaku,
                        ref memo,
                        ref kokyaku,
                        ref kokyaku_id);

                    // Maps the position to its button; if the stored code matched no entry, naiyou
                    // holds the raw code, no case applies and every button stays unhighlighted
                    // after shiharai_btn_init.
                    switch (naiyou)
                    {
                        case "1":
                            shiharai_btn_select(shiharai_btn1);
                            break;
                        case "2":
                            shiharai_btn_select(shiharai_btn2);
                            break;
                        case "3":
                            shiharai_btn_select(shiharai_btn3);
                            break;
                        case "4":
                            shiharai_btn_select(shiharai_btn4);
                            break;
                        case "5":
                            shiharai_btn_select(shiharai_btn5);
                            break;
                        case "6":
                            shiharai_btn_select(shiharai_btn6);
                            break;
                        case "7":
                            shiharai_btn_select(shiharai_btn7);
                            break;
                        case "8":
                            shiharai_btn_select(shiharai_btn8);
                            break;
                    }
                    // kingaku comes from GetInt32, so int.Parse always receives digits; 12500
                    // shows as "12,500".
                    shiharai_kingaku.Text = String.Format("{0:#,0}", int.Parse(kingaku));
                    shiharai_memo_txt.Text = memo;
                    shiharai_aitesaki.Text = kokyaku;
                    shiharai_aitesaki_id.Text = kokyaku_id;
                    // Both buttons are enabled so the selected record can be deleted, or
                    // overwritten through shiharai_new_Click, which updates rather than inserts
                    // when the selected index is not -1.
                    shiharai_del.Enabled = true;
                    shiharai_new.Enabled = true;
                }
            }
        }

        //-----------------------------------------------------------------------
        // 機　能 支払履歴リストのDB取得
        //-----------------------------------------------------------------------
        private void dbSelectAndSetShiharaiList()
        {
            // The database file path comes from the DBFILE app setting; each call opens its own
            // connection and disposes it through the using blocks.
            String dbfile = ConfigurationManager.AppSettings.Get("DBFILE");

            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + dbfile))
            {
                using (SQLiteCommand cmd = cn.CreateCommand())
                {
                    cn.Open();
                    int cnt = 0;


                    try
                    {
                        /*---------------------------------------
                         * 件数格納用の入金配列を作る
                         *---------------------------------------*/
                        cmd.CommandText = dbSelectShukinCountGyoumu.
                                        Replace("###OLDDATE###", today_date).
                                        Replace("###COMPANYCD###", company_code).
                                        Replace("###SHOPCD###", shop_code).
                                        Replace("###KAISU###", kaiten_kaisu.ToString());
                        // The count query is a text template whose ###...### markers are replaced
                        // with the day, company, shop and round; its single row carries the count
                        // in column 0.
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        reader.Read();
                        // The array gets one slot more than the count so slot 0 lines up with the
                        // placeholder row and data rows fill 1..n; with 3 payments it has length
                        // 4.
                        nyukin_index = new string[reader.GetInt32(0) + 1];
                        reader.Close();
                        /*---------------------------------------
                         * 画面明細を作る
                         *---------------------------------------*/
                        //今までのリストを削除する
                        shiharai_ListView1.Items.Clear();

                        // 先頭に新規項目を登録しておく
                        string[] arr_item;
                        // "-1" in the first sub-item marks the placeholder;
                        // getShiharaiListView1SelectIndex parses it to -1, which makes
                        // shiharai_new_Click insert rather than update.
                        arr_item = new string[6] { "-1", "（新規）", "", "", "", "-1" };
                        shiharai_ListView1.Items.Add(new ListViewItem(arr_item));
                        // Starting cnt at 1 gives the first data row position 1, the same number
                        // as its nyukin_index slot.
                        cnt++;

                        // The row query takes the same four substitutions, so it covers the same
                        // day, company, shop and round as the count above.
                        cmd.CommandText = dbSelectShukinMasteStringrGyoumu.
                                        Replace("###OLDDATE###", today_date).
                                        Replace("###COMPANYCD###", company_code).
                                        Replace("###SHOPCD###", shop_code).
                                        Replace("###KAISU###", kaiten_kaisu.ToString());
                        reader = cmd.ExecuteReader();

                        while (reader.Read())
                        {
                            // A data row holds its list position, column 1, the amount from column
                            // 3 with separators, columns 4 and 6, column 5 and column 7; the
                            // position in sub-item 0 is what getShiharaiListView1SelectIndex later
                            // returns.
                            arr_item = new string[7];
                            arr_item[0] = cnt.ToString();
                            arr_item[1] = reader.GetString(1);
                            arr_item[2] = String.Format("{0:#,0}", reader.GetDecimal(3));
                            arr_item[3] = reader.GetString(4);
                            arr_item[4] = reader.GetString(6);
                            arr_item[5] = reader.GetInt32(5).ToString();
                            arr_item[6] = reader.GetInt32(7).ToString();

                            shiharai_ListView1.Items.Add(new ListViewItem(arr_item));
                            // Column 5 is kept per position and later used as date_index in the
                            // select, update and delete statements; the row query must return no
                            // more rows than the count query counted, or this store runs past the
                            // array.
                            nyukin_index[cnt] = reader.GetInt32(5).ToString();
                            cnt++;
                        }
                        reader.Close();
                        cn.Close();
                    }
                    catch (Exception e)
                    {
                        // The error is written to the console and rethrown, so the caller's
                        // refresh stops and the list may be left cleared.
                        Console.Write(e.ToString());
                        throw e;
                    }
                    cn.Close();
                }
            }
        }

        //-----------------------------------------------------------------------
        // 機　能 支払情報DB取得
        //-----------------------------------------------------------------------
        private void dbSelectShiharaiInfo(string data_index, ref string naiyou, ref string kingaku,
            ref string memo, ref string kokyaku, ref string kokyaku_id)
        {
            // Reads the payment for the selected row: nyukin_index[selected position] goes into
            // the ###HEN1### marker together with the day, company, shop and round, so a data row
            // (position 1 or higher) must be selected when this runs.
            String dbfile = ConfigurationManager.AppSettings.Get("DBFILE");
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + dbfile))
            {
                using (SQLiteCommand cmd = cn.CreateCommand())
                {
                    cn.Open();
                    cmd.CommandText = dbSelectShukinInfoString.
                        Replace("###HEN1###", nyukin_index[getShiharaiListView1SelectIndex()]).
                        Replace("###OLDDATE###", today_date).
                        Replace("###COMPANYCD###", company_code).
                        Replace("###SHOPCD###", shop_code).
                        Replace("###KAISU###", kaiten_kaisu.ToString());

                    try
                    {
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        // The result of Read is not checked; if no row matches, the Get calls
                        // below throw, and the exception is logged and rethrown.
                        reader.Read();
                        // A SQL NULL arrives as DBNull, whose ToString is empty, so a missing
                        // content code becomes "" and matches no entry in the conversion loop
                        // below.
                        naiyou = (reader.GetValue(2) ?? "").ToString();
                        kingaku = reader.GetInt32(3).ToString();
                        memo = reader.GetString(4);
                        kokyaku = reader.GetString(5);
                        kokyaku_id = reader.GetInt32(6).ToString();
                        reader.Close();
                        cn.Close();

                    }
                    catch (Exception e)
                    {
                        Console.Write(e.ToString());
                        throw e;
                    }
                    cn.Close();
                }
            }

            /* 内容名称ではなくニオイコードで保存しているので、ニオイコードを入れ替えをする。 */
            for (int i = 1; i < 9; i++)
            {
                // The record stores the content as an id code; the loop finds the first of entries
                // 1 to 8 in sonota_shukin_houhou_id_list equal to it and replaces naiyou with that
                // position, so a code matching entry 5 becomes "5". The list therefore needs at
                // least 9 entries.
                if (sonota_shukin_houhou_id_list[i].Equals(naiyou))
                {
                    naiyou = i.ToString();
                    break;
                }
            }
        }

        /// <summary>
        /// Deletes the selected payment after a Yes/No confirmation. The row is matched by today's
        /// active_date and the date_index kept in nyukin_index for the selected position; the
        /// delete button is enabled only once a data row has been shown.
        /// </summary>
        private void shiharai_del_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(
                   "データを削除します。削除したデータは復帰出来ません。よろしいですか？",
                    "データ更新",
                    System.Windows.Forms.MessageBoxButtons.YesNo) ==
                        System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            String SQL = "";
            // Single quotes in the values are doubled because they are placed inside SQL string
            // literals.
            SQL = "delete from TRN_SHUKIN_INFO " +
                "WHERE " +
                " active_date = '" + today_date.Replace("'", "''") + "' " +
                "AND " +
                " date_index = '" + nyukin_index[getShiharaiListView1SelectIndex()].Replace("'", "''") + "' ";

            try
            {
                // dbUsingNyukin runs the statement; the list is then rebuilt, which also rebuilds
                // nyukin_index, and the payment total for the day and round is recalculated and
                // shown.
                dbUsingNyukin(SQL);
                dbSelectAndSetShiharaiList();
                shukinkei = dbGetShukinRoundGyoumu(today_date, kaiten_kaisu);
                shigarai_goukei_txt.Text = String.Format("{0:#,0}", shukinkei);
            }
            catch (Exception f)
            {
                Console.Write(f.ToString());
                throw f;
            }
            // Reached only when every step succeeded; clears the inputs and disables both buttons
            // until another row is selected.
            shiharai_g_init();
        }

        /// <summary>
        /// Adds a payment for the current day, company, shop and round. The id and the per-day
        /// date_index come from helper queries, the type from getSelectShiharaiRadioBtn, and the
        /// amount has its separators removed, so "12,500" is stored as '12500'.
        /// </summary>
        private void shiharai_insert()
        {
            string SQL = "";
            // The customer column receives shiharai_aitesaki_id (the index from the customer
            // search) rather than the displayed name, time is the current moment as
            // yyyyMMddHHmmss, and kaiten_flg is always '0'.
            SQL = "INSERT INTO TRN_SHUKIN_INFO " +
             " ( " +
             " id, " +
             " company_code,shop_code," +
             " active_date," +
             " date_index," +
             " shukin_naiyou," +
             " kingaku," +
             " kaisu," +
             " memo," +
             " kokyaku_jyouhou," +
             " time," +
             " kaiten_flg)" +
             " VALUES " +
             " ( " +
             " '" + dbGetShukinNextIDnum() + "', " +
             " '" + company_code.Replace("'", "''") + "',  " +
             " '" + shop_code.Replace("'", "''") + "',  " +
             " '" + today_date.Replace("'", "''") + "',  " +
             " '" + dbGetShukinDateNextIDnum(today_date) + "',  " +
             " '" + getSelectShiharaiRadioBtn() + "',  " +
             " '" + shiharai_kingaku.Text.Replace(",", "").Replace("'", "''") + "',  " +
             " '" + kaiten_kaisu + "',  " +
             " '" + shiharai_memo_txt.Text.Replace("'", "''") + "',  " +
             " '" + shiharai_aitesaki_id.Text.Replace("'", "''") + "',  " +
             " '" + DateTime.Now.ToString("yyyyMMddHHmmss") + "',  " +
             " '0' " +
             " ); ";

            try
            {
                // Same refresh as after a delete: run the statement, rebuild the list and
                // nyukin_index, then recompute the payment total.
                dbUsingNyukin(SQL);
                dbSelectAndSetShiharaiList();
                shukinkei = dbGetShukinRoundGyoumu(today_date, kaiten_kaisu);
                shigarai_goukei_txt.Text = String.Format("{0:#,0}", shukinkei);
            }
            catch (Exception f)
            {
                Console.Write(f.ToString());
                throw f;
            }
        }

        /// <summary>
        /// Overwrites amount, memo, payment type and customer id of the selected payment, matched
        /// like the delete by today's active_date and the date_index held in nyukin_index for the
        /// selected position.
        /// </summary>
        private void shiharai_update()
        {
            String SQL = "";
            SQL = "UPDATE TRN_SHUKIN_INFO " +
                " SET " +
                " kingaku = '" + shiharai_kingaku.Text.Replace(",", "").Replace("'", "''") + "', " +
                " memo = '" + shiharai_memo_txt.Text.Replace("'", "''") + "', " +
                " shukin_naiyou = '" + getSelectShiharaiRadioBtn() + "', " +
                " kokyaku_jyouhou = '" + shiharai_aitesaki_id.Text.Replace("'", "''") + "' " +
                " WHERE " +
                " active_date = '" + today_date.Replace("'", "''") + "' " +
                "AND " +
                " date_index = '" + nyukin_index[getShiharaiListView1SelectIndex()].Replace("'", "''") + "' ";

            try
            {
                // Reloading after the update keeps the list, nyukin_index and the total in step
                // with the stored rows.
                dbUsingNyukin(SQL);
                dbSelectAndSetShiharaiList();
                shukinkei = dbGetShukinRoundGyoumu(today_date, kaiten_kaisu);
                shigarai_goukei_txt.Text = String.Format("{0:#,0}", shukinkei);
            }
            catch (Exception f)
            {
                Console.Write(f.ToString());
                throw f;
            }
        }

        //-----------------------------------------------------------------------
        // 機　能 新規ボタン押下イベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_new_Click(object sender, EventArgs e)
        {
            // The amount text must pass util.chek_nyu_shutu and the payee name must not be blank
            // before the Yes/No confirmation appears.
            if (!util.chek_nyu_shutu(shiharai_kingaku.Text))
            {
                System.Windows.Forms.MessageBox.Show(
                    "金額が入力されてないか値が不正です",
                    "データ更新",
                    System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            if (shiharai_aitesaki.Text.Trim().Length == 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    "支払先が設定されてないか値が不正です",
                    "データ更新",
                    System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            if (System.Windows.Forms.MessageBox.Show(
                "データを登録します。よろしいですか？",
                 "データ更新",
                 System.Windows.Forms.MessageBoxButtons.YesNo) ==
                     System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // getShiharaiListView1SelectIndex returns -1 both for the placeholder row and when
            // nothing is selected, so both cases insert; any data row position updates that row.
            if (getShiharaiListView1SelectIndex() == -1)
            {
                shiharai_insert();
            }
            else
            {
                shiharai_update();
            }
            // Clears the inputs after saving, so the next entry starts from an empty form.
            shiharai_g_init();
        }

        //-----------------------------------------------------------------------
        // 機　能 顧客名押下押下イベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_aitesaki_MouseClick(object sender, MouseEventArgs e)
        {
            // 顧客検索画面を呼び出す
            kokyaku k = new kokyaku();
            // Opens the customer search modally; an empty customer string means nothing was chosen
            // and the current payee is kept.
            k.ShowDialog(this);
            if (k.getKokyakuString().Length == 0)
            {
                return;
            }
            // The name is shown to the user, while the index goes into shiharai_aitesaki_id, the
            // field the insert and update statements store.
            shiharai_aitesaki.Text = k.getKokyakuString();
            shiharai_aitesaki_id.Text = k.getKokyakuIndex();
        }

        //-----------------------------------------------------------------------
        // 機　能 支払入力金額テキストボックスクリックイベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_kingaku_MouseClick(object sender, MouseEventArgs e)
        {
            //入力を促す金額
            int kingaku = 0;
            // Separators are stripped so the shown value parses, e.g. "3,000" to 3000; an empty
            // box starts the number pad at 0.
            string s_kingaku = shiharai_kingaku.Text.Replace(",", "");
            if (s_kingaku.Length != 0)
            {
                kingaku = int.Parse(s_kingaku);
            }
            numberInput_sub num = new numberInput_sub(kingaku, 8);
            num.ShowDialog(this);
            // Whatever string the number pad returns is parsed as an int and shown with
            // separators, so "3000" becomes "3,000".
            shiharai_kingaku.Text = String.Format("{0:#,0}",
                int.Parse(num.getString()));
        }

        //-----------------------------------------------------------------------
        // 機　能 メモボタンクリックイベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_memo_btn_Click(object sender, EventArgs e)
        {
            // The memo editor starts with the current memo; 50 is passed to the dialog as it
            // stands.
            text_input_sub t_i = new text_input_sub(shiharai_memo_txt.Text, 50);
            t_i.ShowDialog(this);
            // An empty result keeps the existing memo, so this dialog cannot set the memo to
            // empty.
            if (t_i.getEditString().Length == 0)
            {
                return;
            }
            shiharai_memo_txt.Text = t_i.getEditString();
        }

        //-----------------------------------------------------------------------
        // 機　能 支払情報の更新を行い支払一覧を更新する
        // 引　数 sql 実行するSQL
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void dbUsingShiharai(String sql)
        {
            // Runs one statement inside a begin/commit pair on its own connection; on failure it
            // rolls back and rethrows. Only after a successful commit does it reload the payment
            // list and show the total of both round sums, dbGetShukinRoundKaiten plus
            // dbGetShukinRoundGyoumu.
            String dbfile = ConfigurationManager.AppSettings.Get("DBFILE");
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + dbfile))
            {
                cn.Open();
                // begin SQLite用のトランザクションはこれ
                SQLiteCommand cmd = new SQLiteCommand("begin", cn);
                cmd.ExecuteNonQuery();
                try
                {
                    // The statement text is logged at debug level before it runs.
                    logger.Debug("実行SQL[" + sql + "]");
                    cmd = new SQLiteCommand(sql, cn);
                    cmd.ExecuteNonQuery();
                    cmd = new SQLiteCommand("commit", cn);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    Console.Write(e.ToString());
                    // The rollback is issued on the same connection before rethrowing, so a failed
                    // statement leaves nothing applied.
                    cmd = new SQLiteCommand("rollback", cn);
                    cmd.ExecuteNonQuery();
                    throw e;
                }
                finally
                {
                    cn.Close();
                }
                // The reload below runs inside the using block but after the finally has closed
                // the connection; it opens its own connections.
                shiharai_ListView1.Items.Clear();
                try
                {
                    dbSelectAndSetShiharaiList();
                    shukinkei = dbGetShukinRoundKaiten(today_date, kaiten_kaisu) + dbGetShukinRoundGyoumu(today_date, kaiten_kaisu);
                    shigarai_goukei_txt.Text = String.Format("{0:#,0}", shukinkei);
                }
                catch (Exception e)
                {
                    Console.Write(e.ToString());
                    throw e;
                }
            }
        }

        //-----------------------------------------------------------------------
        // 機　能 支払一覧で選択されたレコードのインデックスを取得する
        // 引　数 なし
        // 戻り値 入金列のインデックス
        //-----------------------------------------------------------------------
        private int getShiharaiListView1SelectIndex()
        {
            // Returns sub-item 0 of the first selected row as an int: -1 for the placeholder,
            // otherwise a position 1..n into nyukin_index; the third data row yields 3 and so
            // nyukin_index[3].
            foreach (ListViewItem lvi in shiharai_ListView1.SelectedItems)
            {
                ListViewItem.ListViewSubItemCollection items = lvi.SubItems;
                ListViewItem.ListViewSubItem index = items[0];
                return int.Parse(index.Text);
            }
            // Nothing selected gives -1, the same value as the placeholder row.
            return -1;
        }

        //-----------------------------------------------------------------------
        // 機　能 画面初期化
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_g_init()
        {
            // Clears all payment inputs and disables register and delete, so nothing can be saved
            // until a row is selected again.
            shiharai_kingaku.Text = "";
            shiharai_memo_txt.Text = "";
            shiharai_aitesaki.Text = "";
            shiharai_aitesaki_id.Text = "";
            shiharai_del.Enabled = false;
            shiharai_new.Enabled = false;
            shiharai_btn_init();
        }

        //-----------------------------------------------------------------------
        // 機　能 選択中の支払ボタンの背景色と文字色を変更する
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_btn_select(object o)
        {
            // Resets all eight buttons first so exactly one is highlighted; o must be a Button or
            // the cast throws InvalidCastException.
            shiharai_btn_init();
            Button b = (Button)o;
            b.BackColor = Color.FromArgb(59, 89, 152);
            b.ForeColor = Color.White;
        }

        //-----------------------------------------------------------------------
        // 機　能 支払ボタンを通常の色に退避させる
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_btn_init()
        {
            // Normal look for all eight payment type buttons: light gray background and black
            // text.
            shiharai_btn1.BackColor = Color.LightGray;
            shiharai_btn2.BackColor = Color.LightGray;
            shiharai_btn3.BackColor = Color.LightGray;
            shiharai_btn4.BackColor = Color.LightGray;
            shiharai_btn5.BackColor = Color.LightGray;
            shiharai_btn6.BackColor = Color.LightGray;
            shiharai_btn7.BackColor = Color.LightGray;
            shiharai_btn8.BackColor = Color.LightGray;
            shiharai_btn1.ForeColor = Color.Black;
            shiharai_btn2.ForeColor = Color.Black;
            shiharai_btn3.ForeColor = Color.Black;
            shiharai_btn4.ForeColor = Color.Black;
            shiharai_btn5.ForeColor = Color.Black;
            shiharai_btn6.ForeColor = Color.Black;
            shiharai_btn7.ForeColor = Color.Black;
            shiharai_btn8.ForeColor = Color.Black;
        }

        //-----------------------------------------------------------------------
        // 機　能 支払ボタンをクリックされたときのイベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_btn1_Click(object sender, EventArgs e)
        {
            // Each of the eight payment type handlers passes its own button as sender, so the
            // clicked type becomes the single highlighted one.
            shiharai_btn_select(sender);
        }

        //-----------------------------------------------------------------------
        // 機　能 支払ボタンをクリックされたときのイベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_btn2_Click(object sender, EventArgs e)
        {
            shiharai_btn_select(sender);
        }

        //-----------------------------------------------------------------------
        // 機　能 支払ボタンをクリックされたときのイベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_btn3_Click(object sender, EventArgs e)
        {
            shiharai_btn_select(sender);
        }

        //-----------------------------------------------------------------------
        // 機　能 支払ボタンをクリックされたときのイベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_btn4_Click(object sender, EventArgs e)
        {
            shiharai_btn_select(sender);
        }

        //-----------------------------------------------------------------------
        // 機　能 支払ボタンをクリックされたときのイベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_btn5_Click(object sender, EventArgs e)
        {
            shiharai_btn_select(sender);
        }

        //-----------------------------------------------------------------------
        // 機　能 支払ボタンをクリックされたときのイベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_btn6_Click(object sender, EventArgs e)
        {
            shiharai_btn_select(sender);
        }

        //-----------------------------------------------------------------------
        // 機　能 支払ボタンをクリックされたときのイベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_btn7_Click(object sender, EventArgs e)
        {
            shiharai_btn_select(sender);
        }

        //-----------------------------------------------------------------------
        // 機　能 支払ボタンをクリックされたときのイベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shiharai_btn8_Click(object sender, EventArgs e)
        {
            shiharai_btn_select(sender);
        }

        //-----------------------------------------------------------------------
        // 機　能 管理情報初期化
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void kanri_init()
        {
            // util.DispSet receives the given string as it stands.
            util.DispSet("ｶﾝﾘ");

            /* 前回締め同期日（SYS_REJI id=1、未同期なら空） */
            String lastdate = dbGetLastUpdateDate();
            // Only an 8-character value is parsed as yyyyMMdd and shown with year, month, day and
            // weekday ("ddd" follows the current culture); any other length, including empty,
            // shows "－".
            label60.Text = lastdate.Length == 8 ?
                DateTime.ParseExact(lastdate, "yyyyMMdd", null).ToString("yyyy年 MM月 dd日 (ddd)") : "－";
        }

        //-----------------------------------------------------------------------
        // 機　能 締情報初期化
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shime_init()
        {
            // Loads the closing tab. When ShopNowPosision returns 2, the opening figures come from
            // the latest TRN_SHIME row; otherwise they come from M_BASE_SHOP_INFO and the deposit
            // and counted-cash fields are zeroed. Sales sums, other income and payments are then
            // shown and the derived cash fields recomputed.
            String kurikoshi = "";
            String nyu = "";
            String shu = "";
            String kaishi = "";

            /* 開店調整中ならDBから昨日締のデータを取得（開店数は-1しておこう） */
            if (ShopNowPosision() == 2)
            {
                // The round decrement comes after dbShopBaseReadt and before every query below, so
                // the sales, other income and payment figures, and a later print, all use the
                // lowered round number.
                dbShopBaseReadt();
                kaiten_kaisu--;
                shime_dbShimeReadt(
                    ref kurikoshi,
                    ref nyu,
                    ref shu,
                    ref kaishi);
            }
            /* 開店調整中でないならDBから本部登録の開店時のデータを取得 */
            else
            {
                shime_dbShopBaseReadt(
                    ref kurikoshi,
                    ref nyu,
                    ref shu,
                    ref kaishi);

                // Only in this branch are deposit, other income and counted cash reset to "0"; in
                // the other branch they keep their current text.
                shime_yokin.Text = "0";
                shime_yokin2.Text = "0";
                shime_genzan.Text = "0";
            }


            // The four opening values arrive as strings from GetString and must parse as decimals,
            // or decimal.Parse throws.
            shime_kurikoshi.Text = String.Format("{0:#,0}", decimal.Parse(kurikoshi));
            shime_nyu.Text = String.Format("{0:#,0}", decimal.Parse(nyu));
            shime_shu.Text = String.Format("{0:#,0}", decimal.Parse(shu));
            shime_kaishi.Text = String.Format("{0:#,0}", decimal.Parse(kaishi));

            String uriage = "";
            String tax = "";
            String wari = "";
            String nebi = "";
            String utigen = "";
            String utita = "";
            String ninzu = "";

            // Sums for today's date, company, shop and the current round come back as strings,
            // with "0" in place of empty sums.
            shime_dbUriage(
                ref uriage,
                ref tax,
                ref wari,
                ref nebi,
                ref utigen,
                ref utita,
                ref ninzu);

            shime_uriage.Text = String.Format("{0:#,0}", decimal.Parse(uriage));
            shime_tax.Text = String.Format("{0:#,0}", decimal.Parse(tax));
            shime_nebiki.Text = String.Format("{0:#,0}", decimal.Parse(nebi));
            shime_waribiki.Text = String.Format("{0:#,0}", decimal.Parse(wari));
            // Net sales subtract markdowns and discounts but not tax: 100,000 - 2,000 - 3,000
            // shows "95,000".
            shime_syoumi.Text = String.Format("{0:#,0}",
                decimal.Parse(uriage) -
                decimal.Parse(nebi) -
                decimal.Parse(wari));
            shime_utigen.Text = String.Format("{0:#,0}", decimal.Parse(utigen));
            shime_utita.Text = String.Format("{0:#,0}", decimal.Parse(utita));
            shime_ninzu.Text = String.Format("{0:#,0}", decimal.Parse(ninzu));
            // A count of "0" would divide by zero, so the average per customer is shown as "0"
            // instead.
            if (ninzu == "0")
            {
                shime_kyakutan.Text = "0";
            }
            else
            {
                // The average uses gross sales, not net: 100,000 over 40 customers shows
                // "2,500.00".
                shime_kyakutan.Text = String.Format("{0:#,0.00}",
                    decimal.Parse(uriage) / decimal.Parse(ninzu));
            }

            // Other income and other payments for the same day and round fill the two fields
            // shime_sagakukeisan reads.
            shime_sonotanyu.Text = String.Format("{0:#,0}",
                dbGetNyukinRoundGyoumu(today_date, kaiten_kaisu));

            shime_sonotashi.Text = String.Format("{0:#,0}",
                dbGetShukinRoundGyoumu(today_date, kaiten_kaisu));

            // Runs last because it reads the cash sales, other income, payments and opening cash
            // set above.
            shime_sagakukeisan();
        }

        //-----------------------------------------------------------------------
        // 機　能 締情報DB取得
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shime_dbShimeReadt(ref String kurikoshi,
            ref String nyu,
            ref String shu,
            ref String kaishi)
        {
            // Reads the four opening figures from the TRN_SHIME row with the largest id, the
            // newest closing row, since the closing confirmation inserts a new row each time. If
            // the table is empty, Read returns false and GetString throws.
            String dbfile = ConfigurationManager.AppSettings.Get("DBFILE");
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + dbfile))
            {
                using (SQLiteCommand cmd = cn.CreateCommand())
                {
                    cn.Open();
                    // The values are read with GetString, so these columns must hold text; a
                    // numeric-typed value would make GetString throw.
                    cmd.CommandText =
                        "SELECT " +
                        " [zenkai_kurikoshi]" +
                        ",[kaiten_nyukin]" +
                        ",[kaiten_shukin]" +
                        ",[kaishi_genkin] " +
                        " FROM TRN_SHIME " +
                        " WHERE " +
                        " id = (select max(id) from TRN_SHIME); ";
                    try
                    {
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        reader.Read();
                        kurikoshi = reader.GetString(0);
                        nyu = reader.GetString(1);
                        shu = reader.GetString(2);
                        kaishi = reader.GetString(3);
                        reader.Close();
                        cn.Close();
                    }
                    catch (Exception e)
                    {
                        Console.Write(e.ToString());
                        throw e;
                    }
                    cn.Close();
                }
            }
        }

        //-----------------------------------------------------------------------
        // 機　能 締情報DB取得
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shime_dbShopBaseReadt(ref String kurikoshi,
            ref String nyu,
            ref String shu,
            ref String kaishi)
        {
            // Reads the opening figures from the first row M_BASE_SHOP_INFO returns; the statement
            // has no WHERE clause.
            String dbfile = ConfigurationManager.AppSettings.Get("DBFILE");
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + dbfile))
            {
                using (SQLiteCommand cmd = cn.CreateCommand())
                {
                    cn.Open();
                    cmd.CommandText =
                        "SELECT " +
                        " [kurikoshi_genkin]" +
                        ",[nyukin]" +
                        ",[shyukin]" +
                        ",[kaishi_genkin] " +
                        " FROM M_BASE_SHOP_INFO; ";
                    try
                    {
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        reader.Read();
                        kurikoshi = reader.GetString(0);
                        nyu = reader.GetString(1);
                        shu = reader.GetString(2);
                        kaishi = reader.GetString(3);
                        reader.Close();
                        cn.Close();
                    }
                    catch (Exception e)
                    {
                        Console.Write(e.ToString());
                        throw e;
                    }
                    cn.Close();
                }
            }
        }

        //-----------------------------------------------------------------------
        // 機　能 売上情報取得DB取得
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shime_dbUriage(ref String uriage,
            ref String tax,
            ref String wari,
            ref String nebi,
            ref String utigen,
            ref String utita,
            ref String ninzu)
        {
            // Sums the sales columns of TRN_URIAGE_INFO for today, the company, the shop and the
            // current round, using bound parameters; the round number is bound as a string.
            String dbfile = ConfigurationManager.AppSettings.Get("DBFILE");
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + dbfile))
            {
                using (SQLiteCommand cmd = cn.CreateCommand())
                {
                    cn.Open();
                    cmd.CommandText =
                        "SELECT " +
                        " sum(uriage), " +
                        " sum(tax), " +
                        " sum(waribiki), " +
                        " sum(nebiki), " +
                        " sum(utigenkin), " +
                        " sum(utita), " +
                        " sum(ninzu) " +
                        " FROM TRN_URIAGE_INFO " +
                        " WHERE " +
                        "    active_date = @active_date AND " +
                        "    company_code = @company_code AND " +
                        "    kaisu = @kaisu AND " +
                        "    shop_code = @shop_code; ";
                    cmd.Parameters.AddWithValue("@active_date", today_date);
                    cmd.Parameters.AddWithValue("@company_code", company_code);
                    cmd.Parameters.AddWithValue("@kaisu", kaiten_kaisu.ToString());
                    cmd.Parameters.AddWithValue("@shop_code", shop_code);
                    try
                    {
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        reader.Read();
                        // SUM over no matching rows yields NULL, which arrives as DBNull rather
                        // than null, so the ?? fallback does not apply and ToString gives "".
                        uriage = (reader.GetValue(0) ?? "0").ToString();
                        tax = (reader.GetValue(1) ?? "0").ToString();
                        wari = (reader.GetValue(2) ?? "0").ToString();
                        nebi = (reader.GetValue(3) ?? "0").ToString();
                        utigen = (reader.GetValue(4) ?? "0").ToString();
                        utita = (reader.GetValue(5) ?? "0").ToString();
                        ninzu = (reader.GetValue(6) ?? "0").ToString();
                        reader.Close();
                        cn.Close();
                    }
                    catch (Exception e)
                    {
                        Console.Write(e.ToString());
                        throw e;
                    }
                    cn.Close();
                }
            }
            // Turns the empty strings from NULL sums into "0", so shime_init can pass every value
            // to decimal.Parse.
            if (uriage == "")
            {
                uriage = "0";
            }
            if (tax == "")
            {
                tax = "0";
            }
            if (wari == "")
            {
                wari = "0";
            }
            if (nebi == "")
            {
                nebi = "0";
            }
            if (utigen == "")
            {
                utigen = "0";
            }
            if (uriage == "")
            {
                uriage = "0";
            }
            if (utita == "")
            {
                utita = "0";
            }
            if (ninzu == "")
            {
                ninzu = "0";
            }
        }

        //-----------------------------------------------------------------------
        // 機　能 売上明細ボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shime_urimeisai_btn_Click(object sender, EventArgs e)
        {
            // The sales detail dialog is opened modally for today_date.
            urimeisai urimeisai = new urimeisai(today_date);
            urimeisai.ShowDialog(this);
        }

        //-----------------------------------------------------------------------
        // 機　能 入金明細ボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shime_nyumeisai_btn_Click(object sender, EventArgs e)
        {
            // The income detail dialog is opened modally for today_date.
            nyumeisai nyumeisai = new nyumeisai(today_date);
            nyumeisai.ShowDialog(this);
        }

        //-----------------------------------------------------------------------
        // 機　能 支払明細ボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shime_shumeisai_btn_Click(object sender, EventArgs e)
        {
            // The payment detail dialog is opened modally for today_date.
            shumeisai shumeisai = new shumeisai(today_date);
            shumeisai.ShowDialog(this);
        }

        //-----------------------------------------------------------------------
        // 機　能 締め印刷ボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shime_print_btn_Click(object sender, EventArgs e)
        {
            // The report is for the day and round the closing tab shows (in state 2 shime_init has
            // already stepped kaiten_kaisu back to the closed round), headed by the tab's figures.
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            // Shift_JIS byte counts give the print width of each heading: a full-width character
            // counts 2 bytes, so "売上" counts 4 and its amount is padded to 36 characters, ending
            // the amount at column 40 before "円".
            Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");
            string[] midashi = { "前回繰越", "開店入金", "開店出金", "開始現金", "売上", "消費税", "値引", "割引",
                "純売上", "現金売上", "現金外売上", "客単価", "その他入金", "支払", "現金計", "レジ現金計",
                "現金残高", "差額", "預金", "他入金（預り金）", "次回繰越" };
            // The two arrays are paired by position and both hold 21 entries; the loop runs over
            // midashi.Length, so adding a heading needs a matching text box at the same place.
            TextBox[] kingaku = { shime_kurikoshi, shime_nyu, shime_shu, shime_kaishi, shime_uriage, shime_tax, shime_nebiki, shime_waribiki,
                shime_syoumi, shime_utigen, shime_utita, shime_kyakutan, shime_sonotanyu, shime_sonotashi, shime_genkei, shime_rejigen_kei,
                shime_genzan, shime_reji_sagaku, shime_yokin, shime_yokin2, shime_new_kurikoshi };

            // The heading cuts today_date as yyyyMMdd, so it needs at least 8 characters, and
            // shows the round kaiten_kaisu currently holds.
            list.Add("締め処理  " + today_date.Substring(0, 4) + "/" + today_date.Substring(4, 2) + "/" +
                today_date.Substring(6, 2) + "  " + kaiten_kaisu + "回目");
            list.Add("------------------------------------------");
            for (int i = 0; i < midashi.Length; i++)
            {
                list.Add(midashi[i] + kingaku[i].Text.PadLeft(40 - sjisEnc.GetByteCount(midashi[i])) + "円");
            }
            // The customer count is printed apart from the amounts because its unit is 名 rather
            // than 円.
            list.Add("客数" + shime_ninzu.Text.PadLeft(40 - sjisEnc.GetByteCount("客数")) + "名");
            list.Add("------------------------------------------");

            try
            {
                // The report sections are appended to the same list in a fixed order: sales,
                // products, income, payments, then cash denominations. Printing happens only after
                // all of them succeeded.
                CM_shimesyori_print shime_print = new CM_shimesyori_print(today_date, kaiten_kaisu);
                shime_print.selectUriageList(ref list);
                shime_print.selectShouhinList(ref list);
                shime_print.selectNyukinList(ref list);
                shime_print.selectShukinList(ref list);
                shime_print.selectKinsyuList(ref list);
                shime_print.execPrint(list);
            }
            catch (Exception ex)
            {
                // selectKinsyuList throws when the cash has not been counted for this round,
                // execPrint when the printer fails.
                logger.Debug(ex.ToString());
                // The error is logged and shown but not rethrown, so the closing tab stays usable
                // after a failed print.
                MessageBox.Show("締め処理の印刷ができませんでした（金種の入力を確認してください）", "印刷", MessageBoxButtons.OK);
            }
        }

        //-----------------------------------------------------------------------
        // 機　能 締め確定押下時イベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shime_fix_Click(object sender, EventArgs e)
        {
            // Anything other than Yes leaves the database and the in-memory state unchanged.
            if (MessageBox.Show("締め処理を確定します。よろしいですか？", "締め確定", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The round's opening figures go with the closing figures into a new TRN_SHIME row (a
            // re-close adds another; readers take the highest id), because the opening figures in
            // M_BASE_SHOP_INFO are overwritten by the next opening.
            string[] cols = { "zenkai_kurikoshi", "kaiten_nyukin", "kaiten_shukin", "kaishi_genkin", "uriage", "tax",
                "nebiki", "waribiki", "syoumi", "utigenkin", "utita", "ninzu", "kyakutan", "sonota_nyukin", "sonota_shukin",
                "genkin_kei", "reji_genkin_kei", "genzan", "reji_sagaku", "yokin", "yokin2", "new_kurikoshi" };
            // vals pairs with cols by position, 22 entries each, and every column name is also
            // used as a parameter name; unlike the print, the customer count is among them.
            TextBox[] vals = { shime_kurikoshi, shime_nyu, shime_shu, shime_kaishi, shime_uriage, shime_tax,
                shime_nebiki, shime_waribiki, shime_syoumi, shime_utigen, shime_utita, shime_ninzu, shime_kyakutan, shime_sonotanyu, shime_sonotashi,
                shime_genkei, shime_rejigen_kei, shime_genzan, shime_reji_sagaku, shime_yokin, shime_yokin2, shime_new_kurikoshi };
            // The new carry-over is parsed before the transaction opens, so a non-numeric value
            // throws before anything is written.
            decimal new_kurikoshi = decimal.Parse(shime_new_kurikoshi.Text.Replace(",", ""));
            // One timestamp serves both the TRN_SHIME row and the shop update, so the two rows
            // carry the same time.
            string time = System.DateTime.Now.ToString("yyyyMMddHHmmss");

            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                cn.Open();

                //トランザクション開始。
                SQLiteCommand com = new SQLiteCommand("begin", cn);
                com.ExecuteNonQuery();
                try
                {
                    // The column list expands to "zenkai_kurikoshi, kaiten_nyukin, ..." and the
                    // values to "@zenkai_kurikoshi, @kaiten_nyukin, ...": the literal supplies the
                    // first "@" and the ", @" separator supplies the rest.
                    string sql = "INSERT INTO TRN_SHIME (id, company_code, shop_code, active_date, kaisu, time, " + String.Join(", ", cols) +
                        ") VALUES (@id, @company_code, @shop_code, @active_date, @kaisu, @time, @" + String.Join(", @", cols) + "); ";
                    logger.Debug("実行SQL[" + sql + "]");
                    com = new SQLiteCommand(sql, cn);
                    // The new row's id comes from dbGetShimeNextIDnum.
                    com.Parameters.AddWithValue("@id", dbGetShimeNextIDnum());
                    com.Parameters.AddWithValue("@company_code", company_code);
                    com.Parameters.AddWithValue("@shop_code", shop_code);
                    com.Parameters.AddWithValue("@active_date", today_date);
                    com.Parameters.AddWithValue("@kaisu", kaiten_kaisu.ToString());
                    com.Parameters.AddWithValue("@time", time);
                    for (int i = 0; i < cols.Length; i++)
                    {
                        // Separators are stripped before storing, so "2,500.00" is stored as
                        // "2500.00".
                        com.Parameters.AddWithValue("@" + cols[i], vals[i].Text.Replace(",", ""));
                    }
                    com.ExecuteNonQuery();

                    //店舗情報を締め済みにする。開店回数はそのまま残し、再開店は次の回になる。
                    sql = "UPDATE M_BASE_SHOP_INFO SET before_closed_day = @active_date, kurikoshi_genkin = @kurikoshi, " +
                        "kaiten_flg = '0', shime_flg = '1', updatetime = @time WHERE company_code = @company_code AND shop_code = @shop_code; ";
                    // The shop row records the closing day and the new carry-over and sets
                    // kaiten_flg to '0' and shime_flg to '1' for this company and shop.
                    logger.Debug("実行SQL[" + sql + "]");
                    com = new SQLiteCommand(sql, cn);
                    com.Parameters.AddWithValue("@active_date", today_date);
                    // The carry-over is stored as text from the decimal parsed above, without
                    // separators.
                    com.Parameters.AddWithValue("@kurikoshi", new_kurikoshi.ToString());
                    com.Parameters.AddWithValue("@time", time);
                    com.Parameters.AddWithValue("@company_code", company_code);
                    com.Parameters.AddWithValue("@shop_code", shop_code);
                    com.ExecuteNonQuery();

                    // Commit follows both statements, so a failure in either one rolls back both.
                    com = new SQLiteCommand("commit", cn);
                    com.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    //エラーの場合戻す。
                    System.Console.Write(ex.ToString());

                    // The rollback runs on the same connection before rethrowing, so a failed
                    // closing leaves neither row changed and skips the in-memory updates below.
                    com = new SQLiteCommand("rollback", cn);
                    com.ExecuteNonQuery();
                    throw ex;
                }
                finally { cn.Close(); }
            }

            // The in-memory shop state is updated only after the commit, to match the shop row
            // just written.
            before_close_date = today_date;
            kurikoshi = new_kurikoshi;
            kaitensyori_flg = 0;
            shime_flg = 1;
            shime_time = time;

            //本部へ当日分を送る。
            if (new IniHelper().getValueString("SERVER", "ENABLE") == "1")
            {
                // The day's data is uploaded only when the INI value SERVER/ENABLE is exactly "1";
                // this runs after the local commit.
                Synchronize.sync(SYNC_DIRECTION.UPLOAD_DATA, today_date);
            }
            // Moves the window to the tab at index 5.
            this.tabControl1.SelectedIndex = 5;
        }

        //-----------------------------------------------------------------------
        // 機　能 後札入力押下時イベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shime_genzan_MouseClick(object sender, MouseEventArgs e)
        {
            // The cash-count dialog works on today's date and the current round; getCancel
            // returning "1" leaves the counted cash unchanged.
            kinsyu_sub ksub = new kinsyu_sub(today_date,kaiten_kaisu);
            ksub.ShowDialog(this);
            if(ksub.getCancel()=="1"){
                return;
            }
            // The counted total is shown with separators, and the difference and carry-over are
            // recomputed from it.
            shime_genzan.Text = String.Format("{0:#,0}", decimal.Parse(ksub.getsoukei()));
            shime_sagakukeisan();
        }

        //-----------------------------------------------------------------------
        // 機　能 預金入力押下時イベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shime_yokin_MouseClick(object sender, MouseEventArgs e)
        {
            // The number pad always starts at 0. Entering a deposit zeroes the other-income field,
            // so at most one of the two is non-zero at a time.
            numberInput_sub num = new numberInput_sub(0);
            num.ShowDialog(this);
            shime_yokin.Text = String.Format("{0:#,0}", decimal.Parse(num.getString()));
            shime_yokin2.Text = "0";
            shime_sagakukeisan();
        }

        //-----------------------------------------------------------------------
        // 機　能 他入金（預り金）入力押下時イベントハンドラ
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shime_yokin2_MouseClick(object sender, MouseEventArgs e)
        {
            // Mirror of the deposit handler: entering other income zeroes the deposit before the
            // totals are recomputed.
            numberInput_sub num = new numberInput_sub(0);
            num.ShowDialog(this);
            shime_yokin.Text = "0";
            shime_yokin2.Text = String.Format("{0:#,0}", decimal.Parse(num.getString()));
            shime_sagakukeisan();
        }


        //-----------------------------------------------------------------------
        // 機　能 差額の計算
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void shime_sagakukeisan()
        {
            // Derives four fields. Cash total is cash sales plus other income minus payments,
            // register cash adds the opening cash, difference is counted cash minus register cash,
            // and next carry-over is counted cash minus deposit plus other income. Example: 80,000
            // + 5,000 - 3,000 = 82,000; plus 30,000 opening gives 112,000; counted 111,500 gives
            // -500; with a 50,000 deposit the carry-over is 61,500.
            decimal genkei = 0;
            decimal kaitengenkei = 0;
            decimal genzan = 0;
            decimal yokin = 0;
            decimal yokin2 = 0;


            // These three fields are filled by shime_init and must parse; only the counted cash,
            // deposit and other-income fields may be empty.
            genkei = decimal.Parse(shime_utigen.Text.Replace(",", "")) +
                     decimal.Parse(shime_sonotanyu.Text.Replace(",", "")) -
                     decimal.Parse(shime_sonotashi.Text.Replace(",", ""));

            kaitengenkei = genkei + decimal.Parse(shime_kaishi.Text.Replace(",", ""));

            // An empty counted-cash field counts as 0, so before counting the difference equals
            // minus the register cash.
            if (shime_genzan.Text == null || shime_genzan.Text.Length == 0)
            {
                genzan = 0;
            }
            else
            {
                genzan = decimal.Parse(shime_genzan.Text.Replace(",", ""));
            }
            if (shime_yokin.Text == null || shime_yokin.Text.Length == 0)
            {
                yokin = 0;
            }
            else
            {
                yokin = decimal.Parse(shime_yokin.Text.Replace(",", ""));
            }

            if (shime_yokin2.Text == null || shime_yokin2.Text.Length == 0)
            {
                yokin2 = 0;

            }
            else
            {
                yokin2 = decimal.Parse(shime_yokin2.Text.Replace(",", ""));
            }

            shime_genkei.Text = String.Format("{0:#,0}", genkei);
            shime_rejigen_kei.Text = String.Format("{0:#,0}", kaitengenkei);
            shime_reji_sagaku.Text = String.Format("{0:#,0}", genzan - kaitengenkei);
            // Other income (yokin2) is added, not subtracted, so it raises the carry-over while a
            // deposit lowers it.
            shime_new_kurikoshi.Text = String.Format("{0:#,0}", genzan - yokin + yokin2);


        }

        //-----------------------------------------------------------------------
        // 機　能 入金内容ボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void kanri_nyukin_naiyou_btn_Click(object sender, EventArgs e)
        {
            // The income content master dialog is opened modally and needs no arguments.
            nyukin_master_kanri nyukin_master_kanri = new nyukin_master_kanri();
            nyukin_master_kanri.ShowDialog(this);
        }

        //-----------------------------------------------------------------------
        // 機　能 出金項目ボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void kanri_shukin_naiyou_btn_Click(object sender, EventArgs e)
        {
            // The payment item master dialog is opened modally and needs no arguments.
            shukin_master_kanri shukin_master_kanri = new shukin_master_kanri();
            shukin_master_kanri.ShowDialog(this);
        }

        //-----------------------------------------------------------------------
        // 機　能 天気ボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void kanri_tenki_Click(object sender, EventArgs e)
        {
            // The weather master dialog is opened modally and needs no arguments.
            weather_master_mente weather_master_mente = new weather_master_mente();
            weather_master_mente.ShowDialog(this);
        }

        //-----------------------------------------------------------------------
        // 機　能 人数管理ボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void kanri_ninzu_btn_Click(object sender, EventArgs e)
        {
            // The head-count dialog is opened for today_date.
            ninzu_kanri ninzu_kanri = new ninzu_kanri(today_date);
            ninzu_kanri.ShowDialog(this);
        }

        //-----------------------------------------------------------------------
        // 機　能 精算項目ボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void kanri_seikyu_btn_Click(object sender, EventArgs e)
        {
            // The settlement item dialog is opened modally and needs no arguments.
            seisan_kanri seisan_kanri = new seisan_kanri();
            seisan_kanri.ShowDialog(this);
        }

        //-----------------------------------------------------------------------
        // 機　能 科目マスタボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void button2_Click(object sender, EventArgs e)
        {
            // The account master dialog is opened modally and needs no arguments.
            kamoku_master kamoku_master = new kamoku_master();
            kamoku_master.ShowDialog(this);
        }

        //-----------------------------------------------------------------------
        // 機　能 科目紐付けボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void kanri_kamoku_cross_btn_Click(object sender, EventArgs e)
        {
            // The account link dialog is opened modally and needs no arguments.
            kamoku_cross kamoku_cross = new kamoku_cross();
            kamoku_cross.ShowDialog(this);
        }

        //-----------------------------------------------------------------------
        // 機　能 入金修正ボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void kanri_nyukin_shyusei_Click(object sender, EventArgs e)
        {
            // The income correction dialog works on today_date.
            nyukin_syusei nyukin_syusei = new nyukin_syusei(today_date);
            nyukin_syusei.ShowDialog(this);
        }

        //-----------------------------------------------------------------------
        // 機　能 アップデートボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void button4_Click(object sender, EventArgs e)
        {
            // The update dialog is opened modally and needs no arguments.
            UpdateForm update = new UpdateForm();
            update.ShowDialog(this);
        }

        //-----------------------------------------------------------------------
        // 機　能 ポート設定ボタン押下時イベント
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void port_setting_btn_Click(object sender, EventArgs e)
        {
            // The port settings dialog is opened modally and needs no arguments.
            PortSetting port = new PortSetting();
            port.ShowDialog(this);
        }
    }
}
