/*
 * Runs the store-opening screen's cash-in and cash-out entry. Two mode buttons set
 * kaiten_nyukin_syukin_flg (1 for deposits, 2 for withdrawals), caption up to eight method buttons
 * from a method master table, and fill listView1 with the entries for today_date and the current
 * round kaiten_kaisu. Register, new and delete build a statement and pass it to dbUsingNyukin,
 * which commits it in a transaction and then reloads the list and totals for the active mode. The
 * nyukin_index array maps list rows to stored keys for both modes. The confirm button writes
 * carried-over cash plus deposits minus withdrawals into the shop record as opening cash.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using log4net;
using Microsoft.PointOfService;
using System.Data.SQLite;
using System.Configuration;
using System.Diagnostics;

namespace cyrenix
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// 開店処理-入金間連ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kaiten_nyukin_btn_Click(object sender, EventArgs e)
        {
            initKaitenRbt();

            // Cleared first because dbSelectAndSetNyukinList only appends rows; without this, each
            // press would stack a second copy of the list under the first.
            listView1.Items.Clear();

            // Mode 1 means deposits. kaiten_nyushukin_new, kaiten_nyushukin_chg,
            // kaiten_nyushukin_del and dbUsingNyukin all branch on this value to pick
            // TRN_NYUKIN_INFO or TRN_SHUKIN_INFO, so it must be set before any of them runs.
            kaiten_nyukin_syukin_flg = 1;

            //ラウンド回数の入出金情報と入金マスタを取得して設定する。
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand cmd = cn.CreateCommand())
            {
                cn.Open();

                //入金方法に入金マスタを取得。
                cmd.CommandText = "select * from M_NYUKIN_HOUHOU ";

                try
                {
                    // Each master row supplies a caption from column 3 and a method id from column
                    // 0. The id is stored at the same 1-based position as the button, so position
                    // N in kaiten_nyukin_houhou_id_list is the id behind kaiten_btnN; slot 0 is
                    // never written.
                    SQLiteDataReader sqldr = cmd.ExecuteReader();
                    int idx = 1;
                    while (sqldr.Read())
                    {
                        string str = sqldr.GetString(3);
                        // Only the first eight master rows get an id and a button. Later rows
                        // still advance idx but fall through to the default case, so they are read
                        // and ignored.
                        if(idx <= 8)
                            kaiten_nyukin_houhou_id_list[idx] = sqldr.GetInt32(0).ToString();
                        // This switch only makes buttons visible and sets their text. It never
                        // hides a button, so any hiding of unused buttons has to happen before
                        // this loop runs.
                        switch (idx)
                        {
                            case 1 :
                                this.kaiten_btn1.Visible = true;
                                this.kaiten_btn1.Text = str;
                                break;
                            case 2:
                                this.kaiten_btn2.Visible = true;
                                this.kaiten_btn2.Text = str;
                                break;
                            case 3:
                                this.kaiten_btn3.Visible = true;
                                this.kaiten_btn3.Text = str;
                                break;
                            case 4:
                                this.kaiten_btn4.Visible = true;
                                this.kaiten_btn4.Text = str;
                                break;
                            case 5:
                                this.kaiten_btn5.Visible = true;
                                this.kaiten_btn5.Text = str;
                                break;
                            case 6:
                                this.kaiten_btn6.Visible = true;
                                this.kaiten_btn6.Text = str;
                                break;
                            case 7:
                                this.kaiten_btn7.Visible = true;
                                this.kaiten_btn7.Text = str;
                                break;
                            case 8:
                                this.kaiten_btn8.Visible = true;
                                this.kaiten_btn8.Text = str;
                                break;
                            default:
                                break;
                        }
                        idx++;
                    }
                    sqldr.Close();

                    // Deposit total for today_date and the current round. It is computed after the
                    // master read but before the list is loaded, and it is shown with thousands
                    // separators, e.g. 12345 becomes "12,345".
                    nyukinkei = dbGetNyukinRoundKaiten(today_date, kaiten_kaisu);

                    //売上合計額を画面に設定
                    this.kaiten_nyushyu_goukei_txt.Text = String.Format("{0:#,0}", nyukinkei);
                }
                catch (Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }

                // Runs in its own try block after the master buttons are set up. If this load
                // fails, the buttons keep their new captions but the list stays empty.
                try
                {
                    //全入金情報のリストを設定する
                    dbSelectAndSetNyukinList();
                }
                catch (Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }
            }

            this.kaiten_nyukin_disp_grp.Visible = true;
            this.kaiten_nyukin_naiyou_dsp.Visible = true;
            // Deposit mode hides the payee controls, since only withdrawal rows carry a
            // kokyaku_jyouhou value.
            this.kaiten_aitesaki_lab.Visible = false;
            this.kaiten_aitesaki_textbox.Visible = false;

            // Change and delete start disabled after a fresh load, and nyushyu_init disables them
            // again after every save.
            kaiten_nyukin_chg_btn.Enabled = false;
            kaiten_nyukin_del_btn.Enabled = false;

            // The active mode button is drawn dark blue with white text and the other one light
            // grey, so the user can see which table the edits will go to.
            this.kaiten_nyukin_btn.BackColor = Color.FromArgb(59, 89, 152);
            this.kaiten_nyukin_btn.ForeColor = Color.White;

            this.kaiten_shukin_btn.BackColor = Color.LightGray;
            this.kaiten_shukin_btn.ForeColor = Color.Black;
        }

        /// <summary>
        /// 開店処理-出金間連ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kaiten_shukin_btn_Click(object sender, EventArgs e)
        {
            initKaitenRbt();

            listView1.Items.Clear();

            // Mode 2 means withdrawals. From here on the register path requires a payee, and saves
            // go to TRN_SHUKIN_INFO.
            kaiten_nyukin_syukin_flg = 2;

            //ラウンド回数の入出金情報と入金マスタを取得して設定する。
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand cmd = cn.CreateCommand())
            {
                cn.Open();

                //出金方法に出金マスタを取得。
                cmd.CommandText = "select * from M_SHUKIN_HOUHOU";

                try
                {
                    // Same row-to-button mapping as the deposit path, but the ids go into
                    // kaiten_shukin_houhou_id_list. dbSelectShukinInfo later searches that list to
                    // turn a stored id back into a button position.
                    SQLiteDataReader sqldr = cmd.ExecuteReader();
                    int idx = 1;
                    while (sqldr.Read())
                    {
                        string str = sqldr.GetString(3);
                        if (idx <= 8)
                            kaiten_shukin_houhou_id_list[idx] = sqldr.GetInt32(0).ToString();
                        switch (idx)
                        {
                            case 1:
                                this.kaiten_btn1.Visible = true;
                                this.kaiten_btn1.Text = str;
                                break;
                            case 2:
                                this.kaiten_btn2.Visible = true;
                                this.kaiten_btn2.Text = str;
                                break;
                            case 3:
                                this.kaiten_btn3.Visible = true;
                                this.kaiten_btn3.Text = str;
                                break;
                            case 4:
                                this.kaiten_btn4.Visible = true;
                                this.kaiten_btn4.Text = str;
                                break;
                            case 5:
                                this.kaiten_btn5.Visible = true;
                                this.kaiten_btn5.Text = str;
                                break;
                            case 6:
                                this.kaiten_btn6.Visible = true;
                                this.kaiten_btn6.Text = str;
                                break;
                            case 7:
                                this.kaiten_btn7.Visible = true;
                                this.kaiten_btn7.Text = str;
                                break;
                            case 8:
                                this.kaiten_btn8.Visible = true;
                                this.kaiten_btn8.Text = str;
                                break;
                            default:
                                break;
                        }
                        idx++;
                    }
                    sqldr.Close();
                }
                catch (Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }

                try
                {
                    //全出金情報のリストを設定する
                    dbSelectAndSetShukinList();

                    // Unlike the deposit path, the list is loaded before the total is computed,
                    // and both run in one try block, so a failed list load also leaves the total
                    // text unchanged.
                    shukinkei = dbGetShukinRoundKaiten(today_date, kaiten_kaisu);

                    //売上合計額を画面に設定
                    this.kaiten_nyushyu_goukei_txt.Text = String.Format("{0:#,0}", shukinkei);

                }
                catch (Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }

            }

            this.kaiten_nyukin_disp_grp.Visible = true;
            this.kaiten_nyukin_naiyou_dsp.Visible = true;
            // Payee controls are shown because both register buttons reject an empty payee while
            // the flag is 2.
            this.kaiten_aitesaki_lab.Visible = true;
            this.kaiten_aitesaki_textbox.Visible = true;

            this.kaiten_nyukin_chg_btn.Enabled = false;
            this.kaiten_nyukin_del_btn.Enabled = false;

            this.kaiten_shukin_btn.BackColor = Color.FromArgb(59, 89, 152);
            this.kaiten_shukin_btn.ForeColor = Color.White;

            this.kaiten_nyukin_btn.BackColor = Color.LightGray;
            this.kaiten_nyukin_btn.ForeColor = Color.Black;
        }

        /// <summary>
        /// 日付が変わったら入金情報に反映させる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // The picker's format is switched to an eight-digit yyyyMMdd form just long enough to
            // read Text as the key stored in today_date. That key is then used as active_date in
            // every query, insert, update and delete below.
            this.dateTimePicker1.CustomFormat = "yyyyMMdd";
            today_date = this.dateTimePicker1.Text;

            // The picker is then set back to the long display format, and that text is copied to
            // the kaiten_today label. The picker is always left showing the display format.
            this.dateTimePicker1.CustomFormat = "yyyy年 MM月 dd日 (ddd)";
            this.kaiten_today.Text = this.dateTimePicker1.Text;
        }

        private void kaiten_tenki_btn_Click(object sender, EventArgs e)
        {
            // The weather dialog is modal. Its result goes both to the label and to the weather
            // field, and the weather field is the value kaiten_enter_btn_Click saves through
            // @weather.
            weather win_today_weather = new weather();
            win_today_weather.ShowDialog();
            this.kaiten_weather_info.Text = win_today_weather.getWeatherString();
            this.weather = win_today_weather.getWeatherString();
        }
        private void kaiten_nyukin_kingaku_MouseClick(object sender, MouseEventArgs e)
        {
            int kingaku = 0;
            // Commas are stripped so a displayed "12,345" parses as 12345. An empty box starts the
            // number pad at 0.
            string kingaku_JReplace = kaiten_nyukin_kingaku.Text.Replace(",", "");
            if (!kingaku_JReplace.Length.Equals(0))
            {
                kingaku = int.Parse(kingaku_JReplace);
            }

            numberInput_sub input_win = new numberInput_sub(kingaku, 8);
            input_win.ShowDialog(this);
            // The pad's result is parsed back as a decimal and reformatted with separators, so the
            // box always holds the formatted form that kaiten_nyushukin_new strips again.
            kaiten_nyukin_kingaku.Text = String.Format("{0:#,0}", decimal.Parse(input_win.getString()));
        }

        private void kaiten_myukin_imput_memo_btn_Click(object sender, EventArgs e)
        {
            // The result replaces the memo even when it is empty, so this button can clear the
            // deposit/withdrawal memo.
            text_input_sub input_win = new text_input_sub(kaiten_nyukin_memo.Text, 50);
            input_win.ShowDialog(this);
            kaiten_nyukin_memo.Text = input_win.getEditString();
        }
        private void kaiten_memo_btn_Click(object sender, EventArgs e)
        {
            text_input_sub input_win = new text_input_sub(kaiten_memo.Text, 50);
            input_win.ShowDialog(this);
            String memo = input_win.getEditString();
            // Unlike the entry memo, an empty result leaves the opening memo unchanged, so this
            // button cannot clear it.
            if (memo.Length == 0) { return; }
            kaiten_memo.Text = memo;
        }
        private void kaiten_aitesaki_textbox_MouseClick(object sender, MouseEventArgs e)
        {
            kokyaku kokyaku_win = new kokyaku();
            kokyaku_win.ShowDialog(this);

            // An empty result from the customer dialog leaves both the name and the id untouched.
            if (kokyaku_win.getKokyakuString().Length == 0) { return; }

            this.kaiten_aitesaki_textbox.Text = kokyaku_win.getKokyakuString();
            // The id, not the displayed name, is what the insert and update bind as @kokyaku.
            this.kaiten_aitesaki_id.Text = kokyaku_win.getKokyakuIndex(); // 取得結果idを設定
        }

        /// <summary>
        /// 全入金情報のリストを設定する
        /// </summary>
        private void dbSelectAndSetNyukinList()
        {
            using(SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using(SQLiteCommand cmd = cn.CreateCommand())
            {
                //開いて
                cn.Open();

                int listcnt = 0;

                try 
                {

                    //1行目は新規扱いとする。
                    cmd.CommandText = dbSelectNyukinCountKaiten.Replace("###OLDDATE###", today_date).Replace("###COMPANYCD###", company_code).Replace("###SHOPCD###", shop_code).Replace("###KAISU###",kaiten_kaisu.ToString());
                    SQLiteDataReader sqldr = cmd.ExecuteReader();
                    sqldr.Read();
                    // The array is sized count+1 because row 0 of the list is the "（新規）"
                    // placeholder. For example, 3 stored rows give a length of 4, with slots 1 to
                    // 3 filled below.
                    nyukin_index = new string[sqldr.GetInt32(0) + 1];
                    sqldr.Close();

                    // The placeholder row uses "-1" in its first and last columns. Register treats
                    // a selection index of -1 as a request for a new row instead of an update.
                    string[] str = { "-1", "（新規）", "", "-1" };
                    this.listView1.Items.Add(new ListViewItem(str));
                    listcnt++;

                    //情報取得。
                    cmd.CommandText = dbSelectNyukinMasteStringrKaiten.Replace("###OLDDATE###", today_date).Replace("###COMPANYCD###", company_code).Replace("###SHOPCD###", shop_code).Replace("###KAISU###", kaiten_kaisu.ToString());

                    // Each list row shows a running row number, column 1 text, the column 3 amount
                    // with separators, and column 5. Column 5 is also stored in nyukin_index at
                    // the same row number, and the update and delete statements match it against
                    // date_index.
                    sqldr = cmd.ExecuteReader();
                    while (sqldr.Read())
                    {
                        str = new string[] { listcnt.ToString(), sqldr.GetString(1), String.Format("{0:#,0}", sqldr.GetDecimal(3)), sqldr.GetInt32(5).ToString() };

                        this.listView1.Items.Add(new ListViewItem(str));
                        nyukin_index[listcnt] = sqldr.GetInt32(5).ToString();
                        listcnt++;
                    }
                    sqldr.Close();

                    cn.Close();

                }
                catch (Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }
                cn.Close();
            }
        }

        /// <summary>
        /// Looks up one stored entry by list row number, mapped through nyukin_index, and returns
        /// its method id, amount and memo through the ref parameters.
        /// </summary>
        private void dbSelectNyukinInfo(string data_index, ref string naiyou, ref string kingaku, ref string memo)
        {
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand cmd = cn.CreateCommand())
            {
                //開いて
                cn.Open();

                //情報取得。
                cmd.CommandText = dbSelectNyukinInfoString.Replace("###HEN1###", nyukin_index[int.Parse(data_index)]).Replace("###OLDDATE###", today_date).Replace("###COMPANYCD###", company_code).Replace("###SHOPCD###", shop_code).Replace("###KAISU###", kaiten_kaisu.ToString());

                try
                {
                    SQLiteDataReader sqldr = cmd.ExecuteReader();
                    sqldr.Read();
                    // Column 2 holds the stored method id. The loop below may still replace it
                    // with a button position.
                    naiyou = sqldr.GetString(2);
                    kingaku = sqldr.GetDecimal(3).ToString();
                    memo = sqldr.GetString(4);

                    sqldr.Close();

                    cn.Close();

                }
                catch (Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }
                cn.Close();
            }

            // Converts the method id into the 1-based button position that shows it. For example,
            // if positions 1 and 2 hold ids "5" and "7", a stored "7" becomes "2". If nothing
            // matches, naiyou keeps the raw id.
            for (int i = 1; i < 9; i++)
            {
                if (kaiten_nyukin_houhou_id_list[i].Equals(naiyou)) 
                {
                    naiyou = i.ToString(); 
                    return;
                }
            }
            
        }


        /// <summary>
        /// Same shape as the deposit list loader, run against the withdrawal count and list
        /// templates.
        /// </summary>
        private void dbSelectAndSetShukinList()
        {
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand cmd = cn.CreateCommand())
            {
                //開いて
                cn.Open();

                int listcnt = 0;

                try
                {

                    //1行目は新規扱いとする。
                    cmd.CommandText = dbSelectShukinCountKaiten.Replace("###OLDDATE###", today_date).Replace("###COMPANYCD###", company_code).Replace("###SHOPCD###", shop_code).Replace("###KAISU###", kaiten_kaisu.ToString());
                    SQLiteDataReader sqldr = cmd.ExecuteReader();
                    sqldr.Read();
                    // This also fills nyukin_index, so the one array always reflects whichever
                    // mode was loaded last. Update and delete read it in both modes.
                    nyukin_index = new string[sqldr.GetInt32(0) + 1];
                    sqldr.Close();

                    string[] str = { "-1", "（新規）", "", "-1" };
                    this.listView1.Items.Add(new ListViewItem(str));
                    listcnt++;

                    //情報取得。
                    cmd.CommandText = dbSelectShukinMasteStringrKaiten.Replace("###OLDDATE###", today_date).Replace("###COMPANYCD###", company_code).Replace("###SHOPCD###", shop_code).Replace("###KAISU###", kaiten_kaisu.ToString());

                    sqldr = cmd.ExecuteReader();
                    while (sqldr.Read())
                    {
                        str = new string[] { listcnt.ToString(), sqldr.GetString(1), String.Format("{0:#,0}", sqldr.GetDecimal(3)), sqldr.GetInt32(5).ToString() };

                        this.listView1.Items.Add(new ListViewItem(str));
                        nyukin_index[listcnt] = sqldr.GetInt32(5).ToString();
                        listcnt++;
                    }
                    sqldr.Close();

                    cn.Close();

                }
                catch (Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }
                cn.Close();
            }
        }

        /// <summary>
        /// 出金情報を取得する
        /// </summary>
        /// <param name="data_index"></param>
        /// <param name="naiyou"></param>
        /// <param name="kingaku"></param>
        /// <param name="memo"></param>
        private void dbSelectShukinInfo(string data_index, ref string naiyou, ref string kingaku, ref string memo, ref string kokyaku, ref String kokyaku_id)
        {
            // Withdrawal counterpart of dbSelectNyukinInfo. It also returns the payee text from
            // column 5 and the payee id from column 6.
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand cmd = cn.CreateCommand())
            {
                //開いて
                cn.Open();

                //情報取得。
                cmd.CommandText = dbSelectShukinInfoString.Replace("###HEN1###", nyukin_index[int.Parse(data_index)]).Replace("###OLDDATE###", today_date).Replace("###COMPANYCD###", company_code).Replace("###SHOPCD###", shop_code).Replace("###KAISU###", kaiten_kaisu.ToString());

                try
                {
                    SQLiteDataReader sqldr = cmd.ExecuteReader();
                    sqldr.Read();
                    naiyou = sqldr.GetString(2);
                    kingaku = sqldr.GetDecimal(3).ToString();
                    memo = sqldr.GetString(4);
                    kokyaku = sqldr.GetString(5);
                    kokyaku_id = sqldr.GetInt32(6).ToString();

                    sqldr.Close();

                    cn.Close();

                }
                catch (Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }
                cn.Close();
            }

            // Same id-to-position conversion as the deposit lookup, searched in the withdrawal id
            // list; an unmatched id is returned unchanged.
            for (int i = 1; i < 9; i++)
            {
                if (kaiten_shukin_houhou_id_list[i].Equals(naiyou))
                {
                    naiyou = i.ToString();
                    return;
                }
            }

        }

        /// <summary>
        /// O開店処理-入金内容登録ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kaiten_nyukin_chg_btn_Click(object sender, EventArgs e)
        {
            // The amount is checked before anything else, so neither the payee check nor the
            // confirmation dialog appears while the amount is invalid.
            if (util.chek_nyu_shutu(kaiten_nyukin_kingaku.Text) == false )
            {
                MessageBox.Show("金額が未入力か不正な値です", "エラー", MessageBoxButtons.OK);
                return;
            }

            if (kaiten_nyukin_syukin_flg == 2)
            {
                if (kaiten_aitesaki_textbox.Text.Trim().Length == 0)
                {
                    MessageBox.Show("出金先が未入力か不正な値です", "エラー", MessageBoxButtons.OK);
                    return;
                }
            }

            if (MessageBox.Show("データを登録します。よろしいですか？", "データ更新", MessageBoxButtons.YesNo)
                == DialogResult.No) { return; }

            // Selection -1 means the placeholder row or no existing entry, so the data is
            // inserted; any other row updates the entry stored at that row's nyukin_index slot.
            if (getKaitenListViewSelectIndex() == -1)
            {
                kaiten_nyushukin_new();
            }
            else
            {
                kaiten_nyushukin_chg();
            }
            // The input boxes are reset only after a save that did not throw, since an exception
            // from the save leaves this line unreached.
            nyushyu_init();
        }


        /// <summary>
        /// 開店処理-入金内容削除ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kaiten_nyukin_del_btn_Click(object sender, EventArgs e)
        {
            // The confirmation is asked inside kaiten_nyushukin_del. The inputs are reset here
            // even when the user answers No there.
            kaiten_nyushukin_del();
            nyushyu_init();
        }

        /// <summary>
        /// 開店処理-新規登録ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kaiten_nyukin_new_btn_Click(object sender, EventArgs e)
        {
            if (util.chek_nyu_shutu(kaiten_nyukin_kingaku.Text) == false)
            {
                MessageBox.Show("金額が未入力か不正な値です", "エラー", MessageBoxButtons.OK);
                return;
            }

            if (kaiten_nyukin_syukin_flg == 2)
            {
                if (kaiten_aitesaki_textbox.Text.Trim().Length == 0)
                {
                    MessageBox.Show("出金先が未入力か不正な値です", "エラー", MessageBoxButtons.OK);
                    return;
                }
            }

            if (MessageBox.Show("データを追加します。よろしいですか？", "データ更新", MessageBoxButtons.YesNo)
                == DialogResult.No) { return; }

            // Unlike the register button, this always inserts, whatever row is selected in the
            // list.
            kaiten_nyushukin_new();

            nyushyu_init();
        }


        private void nyushyu_init()
        {
            kaiten_nyukin_kingaku.Text = "";
            kaiten_nyukin_memo.Text = "";
            // The hidden payee id is cleared along with the visible name, so a later withdrawal
            // cannot reuse the previous payee's id.
            kaiten_aitesaki_id.Text = "";
            kaiten_aitesaki_textbox.Text = "";

            kaisi_nyushyukin_btn_init();

            kaiten_nyukin_chg_btn.Enabled = false;
            kaiten_nyukin_del_btn.Enabled = false;
        }

        private void kaiten_nyushukin_new()
        {
            string sql = "";
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            // Only the memo, the amount and the payee are bound as parameters; the other values
            // are joined into the SQL text.
            parameters.Add(new SQLiteParameter("@memo", kaiten_nyukin_memo.Text));
            // Commas are removed so the bound amount is a plain number string, e.g. "12,345"
            // becomes "12345".
            parameters.Add(new SQLiteParameter("@kingaku", kaiten_nyukin_kingaku.Text.Replace(",", "")));
            if (kaiten_nyukin_syukin_flg == 1) 
            {
                // The new row gets a table-wide next id and a per-date next date_index, the method
                // id of the selected button, the current time as yyyyMMddHHmmss, the round number,
                // and kaiten_flg '1'.
                sql = "INSERT INTO TRN_NYUKIN_INFO " +
                        " ( id, company_code, shop_code, active_date, date_index, nyukin_naiyou, kingaku, memo, time, kaisu,  kaiten_flg)" +
                        " VALUES " +
                        " ( '" + dbGetNyukinNextIDnum() + "', '" + company_code + "', '" + shop_code + "', '" + today_date + "', '" + dbGetNyukinDateNextIDnum(today_date) + "', '" +
                        getSelectNyukinBtn() + "', @kingaku, @memo, '" +
                        System.DateTime.Now.ToString("yyyyMMddHHmmss") + "', '" + kaiten_kaisu.ToString() + "', '1'); ";
            }
            else if (kaiten_nyukin_syukin_flg == 2)
            {
                sql = "INSERT INTO TRN_SHUKIN_INFO " +
                " ( id, company_code, shop_code, active_date, date_index, shukin_naiyou, kingaku, memo, kokyaku_jyouhou, time, kaisu,  kaiten_flg)" +
                " VALUES" +
                " ( '" + dbGetShukinNextIDnum() + "', '" + company_code + "', '" + shop_code + "', '" + today_date + "', '" + dbGetShukinDateNextIDnum(today_date) + "', '" +
                getSelectShukinBtn() + "', @kingaku, @memo, @kokyaku, '" +
                System.DateTime.Now.ToString("yyyyMMddHHmmss") + "', '" + kaiten_kaisu.ToString() + "', '1' ); ";
                // Withdrawal rows also bind @kokyaku from the hidden id box. If the flag is
                // neither 1 nor 2, sql stays empty and is still passed on.
                parameters.Add(new SQLiteParameter("@kokyaku", kaiten_aitesaki_id.Text));
            }


            try
            {
                dbUsingNyukin(sql, parameters.ToArray());
            }
            catch (Exception ex)
            {
                System.Console.Write(ex.ToString());
                throw ex;
            }
        }

        private void kaiten_nyushukin_chg()
        {
            string sql = "";
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@memo", kaiten_nyukin_memo.Text));
            parameters.Add(new SQLiteParameter("@kingaku", kaiten_nyukin_kingaku.Text.Replace(",", "")));
            if (kaiten_nyukin_syukin_flg == 1)
            {
                // The row to change is found by today's date and by the date_index held in
                // nyukin_index for the selected list row.
                sql = "UPDATE TRN_NYUKIN_INFO SET " +
                    " kingaku = @kingaku, " +
                    " memo = @memo, " +
                    " nyukin_naiyou = '" + getSelectNyukinBtn() + "'" +
                    " WHERE " +
                    " active_date = '" + today_date + "' AND " +
                    " date_index = '" + nyukin_index[getKaitenListViewSelectIndex()] + "' ";
            }
            else if (kaiten_nyukin_syukin_flg == 2)
            {
                sql = "UPDATE TRN_SHUKIN_INFO SET " +
                    " kingaku = @kingaku, " +
                    " memo = @memo, " +
                    " shukin_naiyou = '" + getSelectShukinBtn() + "'," +
                    " kokyaku_jyouhou = @kokyaku" +
                    " WHERE " +
                    " active_date = '" + today_date + "' AND " +
                    " date_index = '" + nyukin_index[getKaitenListViewSelectIndex()] + "' ";
                // The payee is updated only for withdrawals; deposit rows have no kokyaku_jyouhou
                // column in these statements.
                parameters.Add(new SQLiteParameter("@kokyaku", kaiten_aitesaki_id.Text));
            }


            try
            {
                dbUsingNyukin(sql, parameters.ToArray());
            }
            catch (Exception ex)
            {
                System.Console.Write(ex.ToString());
                throw ex;
            }

        }

        private void kaiten_nyushukin_del()
        {
            
            // Answering No returns before any SQL is built, so nothing is deleted and the list is
            // not reloaded.
            if (MessageBox.Show("データを削除します。削除したデータは復帰出来ません。よろしいですか？", "データ更新", MessageBoxButtons.YesNo)
                == DialogResult.No) { return; }

            string sql = "";
            if (kaiten_nyukin_syukin_flg == 1) 
            {
                // The row is chosen the same way as in the update, by active_date and the
                // nyukin_index value for the selected row.
                sql = "delete from TRN_NYUKIN_INFO "+
                    " WHERE " +
                    " active_date = '" + today_date + "' AND " +
                    " date_index = '" + nyukin_index[getKaitenListViewSelectIndex()] + "' ";
            }
            else if (kaiten_nyukin_syukin_flg == 2)
            {
                sql = "delete from TRN_SHUKIN_INFO " +
                    " WHERE " +
                    " active_date = '" + today_date + "' AND " +
                    " date_index = '" + nyukin_index[getKaitenListViewSelectIndex()] + "' ";
            }


            try
            {
                // Called with no parameters, since every value is already in the SQL text.
                dbUsingNyukin(sql);
            }
            catch (Exception ex)
            {
                System.Console.Write(ex.ToString());
                throw ex;
            }

        }

        /// <summary>
        /// Runs one write inside an explicit begin/commit on its own connection and then refreshes
        /// the screen. Every insert, update and delete in this screen ends up here.
        /// </summary>
        private void dbUsingNyukin(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                //開いて
                cn.Open();

                //トランザクション開始。
                SQLiteCommand com = new SQLiteCommand("begin", cn);
                com.ExecuteNonQuery();

                try
                {
                    logger.Debug("実行SQL[" + sql + "]");
                    com = new SQLiteCommand(sql, cn);
                    com.Parameters.AddRange(parameters);
                    com.ExecuteNonQuery();

                    com = new SQLiteCommand("commit", cn);
                    com.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    //エラーの場合戻す。
                    System.Console.Write(ex.ToString());

                    // On failure the write is rolled back and the exception is rethrown, so the
                    // refresh below does not run and the list keeps showing the data from before
                    // the attempt.
                    com = new SQLiteCommand("rollback", cn);
                    com.ExecuteNonQuery();
                    throw ex;
                }
                finally { cn.Close(); }


                //表示してリセットして再取得。
                listView1.Items.Clear();

                try
                {
                    // The list is reloaded for the active mode only. Both totals are recomputed
                    // afterwards, because the opening-cash figure depends on both.
                    if (kaiten_nyukin_syukin_flg == 1)
                    {
                        dbSelectAndSetNyukinList();
                    }
                    else if (kaiten_nyukin_syukin_flg == 2)
                    {
                        dbSelectAndSetShukinList();
                    }

                    nyukinkei = dbGetNyukinRoundKaiten(today_date, kaiten_kaisu);
                    shukinkei = dbGetShukinRoundKaiten(today_date, kaiten_kaisu);

                    //入出金常態画面を更新
                    this.kaiten_nyukinkei_txt.Text = String.Format("{0:#,0}", nyukinkei);
                    this.kaiten_shukinkei_txt.Text = String.Format("{0:#,0}", shukinkei);

                    //売上合計額を画面に設定
                    this.kaiten_kaisi_genkin_txt.Text = String.Format("{0:#,0}", (kurikoshi + nyukinkei - shukinkei));
                    if (kaiten_nyukin_syukin_flg == 1)
                    {
                        this.kaiten_nyushyu_goukei_txt.Text = String.Format("{0:#,0}", nyukinkei);
                    }
                    else if (kaiten_nyukin_syukin_flg == 2)
                    {
                        this.kaiten_nyushyu_goukei_txt.Text = String.Format("{0:#,0}", shukinkei);
                    }

                }
                catch (Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }

            }
        }

        private void kaiten_enter_btn_Click(object sender, EventArgs e)
        {

            //入金額と出金額を取得しておく。
            nyukinkei = dbGetNyukinRoundKaiten(today_date, kaiten_kaisu);
            shukinkei = dbGetShukinRoundKaiten(today_date, kaiten_kaisu);

            //開始現金を出す。
            decimal start_realy_money = kurikoshi + nyukinkei - shukinkei;

            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                //開いて
                cn.Open();

                //トランザクション開始。
                SQLiteCommand com = new SQLiteCommand("begin", cn);
                com.ExecuteNonQuery();


                try
                {
                    //店舗情報を更新する。
                    string sql = " UPDATE M_BASE_SHOP_INFO " +
                        " SET " +
                        "kurikoshi_genkin = '" + this.kurikoshi +
                        "'," + "nyukin = '" + nyukinkei +
                        "'," + "shyukin = '" + shukinkei +
                        "'," + "kaishi_genkin = '" + start_realy_money +
                        "'," + "kaiten_flg = '1'" +
                        "," + "kaiten_num = '" + kaiten_kaisu.ToString() +
                        "'," + "shime_flg = '0'" +
                        "," + "weather = @weather" +
                        ", " + "memo = @memo" +
                        ", " + "updatetime = '" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + "'" +
                        ", " + "kaiten_day = '" + today_date + "'" +
                        " WHERE " +
                        " company_code = '" + company_code +
                        "' AND " +
                        " shop_code = '" + shop_code + "'; ";

                    logger.Debug("実行SQL[" + sql + "]");
                    com = new SQLiteCommand(sql, cn);
                    com.Parameters.AddWithValue("@memo", kaiten_memo.Text);
                    com.Parameters.AddWithValue("@weather", weather);
                    com.ExecuteNonQuery();

                    //immit
                    com = new SQLiteCommand("commit", cn);
                    com.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    //エラーの場合戻す。
                    System.Console.Write(ex.ToString());

                    // On failure the update is rolled back and rethrown, so the in-memory flags
                    // below stay unchanged and the tab does not switch.
                    com = new SQLiteCommand("rollback", cn);
                    com.ExecuteNonQuery();
                    throw ex;
                }
                finally { cn.Close(); }

                // These fields are set only after a successful commit, so memory matches what was
                // just stored. The screen then moves to tab index 1.
                kaitensyori_flg = 1;
                shime_flg = 0;       // 指示により閉めは0にしておく
                shime_time = "";
                this.tabControl1.SelectedIndex = 1;
            }
        }

        private void kaiten_btn1_Click(object sender, EventArgs e)
        {
            // Each method button passes itself as sender, so kaisi_nyushyukin_btn_select can tell
            // which of the shared buttons was pressed.
            kaisi_nyushyukin_btn_select(sender);
        }

        private void kaiten_btn2_Click(object sender, EventArgs e)
        {
            kaisi_nyushyukin_btn_select(sender);
        }

        private void kaiten_btn3_Click(object sender, EventArgs e)
        {
            kaisi_nyushyukin_btn_select(sender);
        }

        private void kaiten_btn4_Click(object sender, EventArgs e)
        {
            kaisi_nyushyukin_btn_select(sender);
        }

        private void kaiten_btn5_Click(object sender, EventArgs e)
        {
            kaisi_nyushyukin_btn_select(sender);
        }

        private void kaiten_btn6_Click(object sender, EventArgs e)
        {
            kaisi_nyushyukin_btn_select(sender);
        }
    }
}
