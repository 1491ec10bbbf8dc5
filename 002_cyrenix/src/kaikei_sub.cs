/*
 * Runs the checkout dialog for one bill. The caller passes the amount due and the sales figures.
 * The user builds a list of regular payments and, if those fall short, a second list of extra
 * payments. Load reads the shop codes first, then the payment methods enabled for that shop, which
 * label up to six radio buttons per list. Each add, change or delete rewrites a slot array,
 * redraws its list box and reruns seisanCalculation, which sets the labels and enables or disables
 * completion. Completion writes one sales row and one row per payment in a single SQLite
 * transaction, then sets the flag that getdenpyo_num reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Configuration;

namespace cyrenix
{
    public partial class kaikei_sub : Form
    {
        /// <summary>
        /// 請求金額親画面から受け取り
        /// </summary>
        private decimal goukei_ = 0;
        /// <summary>
        /// 売上金額親画面から受け取り
        /// </summary>
        private decimal uriage_ = 0;
        /// <summary>
        /// 割引金額親画面から受け取り
        /// </summary>
        private decimal waribiki_ = 0;
        /// <summary>
        /// 値引金額親画面から受け取り
        /// </summary>
        private decimal nebiki_ = 0;
        /// <summary>
        /// 人数親画面から受け取り
        /// </summary>
        private int ninzu_ = 0;
        /// <summary>
        /// お釣りを確認する用の変数
        /// </summary>
        private decimal oturi_ = 0;
        /// <summary>
        /// 1-based slot of the row picked in the regular list. SelectedIndex 0 maps to slot 1, and
        /// a value equal to the item count means the trailing (新規) row, which is the next free
        /// slot. select_num2 does the same for the extra list.
        /// </summary>
        private int select_num1 = 0;
        private int select_num2 = 0;
        /// <summary>
        /// Twenty slots per list. Slot 0 is never written because selections start at 1, so 19
        /// payments fit. A slot with num 0 is empty, and the add and delete handlers keep the
        /// filled slots contiguous from 1, so list row k shows slot k+1.
        /// </summary>
        private seisan_list[] seisan1data = new seisan_list[20];
        private seisan_list[] seisan2data = new seisan_list[20];

        /// <summary>
        /// One payment entry. seisan_houhou holds the radio position "1" to "6", not the database
        /// id. seisan_text is that radio button's caption, used for display. seisan_memo is copied
        /// from the memo button's text, and kingaku is the amount parsed from the text box.
        /// </summary>
        public struct seisan_list
        {
            /// <summary>
            /// Set to the slot index when the entry is written. After a delete shifts entries down
            /// it no longer equals the index, but code here only tests whether it is non-zero.
            /// </summary>
            public int num;
            public string seisan_houhou;
            public string seisan_text;
            public string seisan_memo;
            public decimal kingaku;
        }
        /// <summary>
        /// Maps a radio position to the payment method id read from column 0 of M_SEISAN_HOUHOU.
        /// Only indexes 1 to 6 are filled, so seisan_houhou1_num[2] is the id of the second row the
        /// query returned. The second array does the same for the extra list.
        /// </summary>
        private string[] seisan_houhou1_num = new string[20];
        private string[] seisan_houhou2_num = new string[20];
        /// <summary>
        /// "0" until the transaction in kanryou_btn_Click commits, then "1"; getdenpyo_num uses it
        /// to decide whether to return the slip number.
        /// </summary>
        private string kaikei_end_flg;

        /// <summary>
        /// Both codes come from the first row of M_BASE_SHOP_INFO via dbShopBaseReadt. They filter
        /// the payment method query and are written into every inserted row.
        /// </summary>
        private string company_code = "";
        private string shop_code = "";
        /// <summary>
        /// Date string from the caller. It is written as active_date and also selects which rows
        /// count when the next per-day date_index values are computed.
        /// </summary>
        private string today_;
        /// <summary>
        /// Sales id assigned in kanryou_btn_Click, used as uriage_id on each payment row and
        /// returned by getdenpyo_num after completion.
        /// </summary>
        private string denpyo_num;



        /// <summary>
        /// Stores the bill figures. goukei is the amount the payments must cover; uriage, waribiki,
        /// nebiki and ninzu are only written to the sales row on completion.
        /// </summary>
        public kaikei_sub(decimal goukei, decimal uriage, decimal waribiki, decimal nebiki, int ninzu, string today)
        {
            InitializeComponent();
            goukei_ = goukei;
            uriage_ = uriage;
            nebiki_ = nebiki;
            waribiki_ = waribiki;
            today_ = today;
            ninzu_ = ninzu;

            kaikei_end_flg = "0";
        }


        /// <summary>
        /// Order matters here. radio_init hides all twelve buttons, so only those that
        /// dbSetSeisanHouhou labels become visible. The shop codes must be loaded before that query
        /// binds them. dbSetSeisanHouhou also clears both list boxes, removing the designer's
        /// sample rows, so the (新規) rows are added after it.
        /// </summary>
        private void kaikei_sub_Load(object sender, EventArgs e)
        {
            radio_init();
            dbShopBaseReadt();

            // The extra list and completion stay unavailable until seisanCalculation runs after
            // the first list change.
            fusoku_groupbox.Visible = false;
            kanryou_btn.Enabled = false;

            goukei_kin_lab.Text = "請求金額　" + string.Format("{0:#,0}", goukei_) + "　円";
            // Both texts are placeholders that seisanCalculation replaces. From then on oturi_lab
            // shows the paid total, and fusoku_lab shows the change or the shortfall.
            oturi_lab.Text = "0";
            fusoku_lab.Text = "お釣り　" + string.Format("{0:#,0}", oturi_) + "　円";

            dbSetSeisanHouhou();

            seisan1_listbox.Items.Add("(新規)");
            seisan2_listbox.Items.Add("(新規)");

            // Marks every slot empty; num 0 is the value every loop over the arrays tests for.
            for (int i = 0; i < seisan1data.Length; i++)
            {
                seisan1data[i].num = 0;
            }
            for (int i = 0; i < seisan2data.Length; i++)
            {
                seisan2data[i].num = 0;
            }

            // No row is selected yet, so all edit buttons start disabled; selecting the (新規) row
            // enables adding.
            seisan_upd.Enabled = false;
            seisan_del.Enabled = false;
            seisan_new.Enabled = false;

            seisan2_upd.Enabled = false;
            seisan2_del.Enabled = false;
            seisan2_new.Enabled = false;

        }
        /// <summary>
        /// Takes columns 1 and 2 of the first row returned, with no ordering, as the company and
        /// shop codes. If the table has no row, Read returns false and GetString throws. The
        /// exception is written to the console and rethrown, so Load fails.
        /// </summary>
        private void dbShopBaseReadt()
        {
            string str;  //実行するSQLを示す文字列
            //接続開始
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand command = conn.CreateCommand())
                {
                    conn.Open();

                    str = "SELECT * FROM M_BASE_SHOP_INFO; ";
                    command.CommandText = str;

                    try
                    {
                        SQLiteDataReader dr = command.ExecuteReader();    //実行
                        dr.Read();

                        company_code = dr.GetString(1);
                        shop_code = dr.GetString(2);

                        dr.Close();
                        conn.Close();
                    }

                    catch (Exception ex)
                    {
                        Console.Write(ex.ToString());
                        throw (ex);
                    }
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// ラジオボタンを見えないように
        /// </summary>
        private void radio_init()
        {
            seisan_rbt1.Visible = false;
            seisan_rbt2.Visible = false;
            seisan_rbt3.Visible = false;
            seisan_rbt4.Visible = false;
            seisan_rbt5.Visible = false;
            seisan_rbt6.Visible = false;
            seisan2_rbt1.Visible = false;
            seisan2_rbt2.Visible = false;
            seisan2_rbt3.Visible = false;
            seisan2_rbt4.Visible = false;
            seisan2_rbt5.Visible = false;
            seisan2_rbt6.Visible = false;
        }

        /// <summary>
        /// 精算方法のデフォルト（DB読込）
        /// </summary>
        private void dbSetSeisanHouhou()
        {
            // Clearing first drops the designer's sample entries; Load adds the (新規) rows
            // afterwards.
            seisan1_listbox.Items.Clear();
            seisan2_listbox.Items.Clear();

            string str;  //実行するSQLを示す文字列

            //接続開始
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand command = conn.CreateCommand())
                {
                    conn.Open();
                    try
                    {
                        // 精算用表示（お支払い方法選択）
                        str = "select * from M_SEISAN_HOUHOU WHERE seisan1_flg = '1' AND company_code = @company_code AND shop_code = @shop_code; ";
                        command.CommandText = str;
                        // These parameters stay attached to the command, and the second query
                        // below reuses them by changing only CommandText.
                        command.Parameters.AddWithValue("@company_code", company_code);
                        command.Parameters.AddWithValue("@shop_code", shop_code);
                        SQLiteDataReader dr = command.ExecuteReader();    //実行

                        // sort is the 1-based position of the current row. Rows 1 to 6 fill radio
                        // buttons 1 to 6 in the order they arrive, and any seventh or later row is
                        // read but ignored. Column 3 gives the caption and column 0 the id stored
                        // for that position.
                        int sort = 1;
                        while (dr.Read())
                        {
                            string houhou_name = dr.GetString(3);
                            switch (sort)
                            {
                                case 1:
                                    seisan_rbt1.Visible = true;
                                    seisan_rbt1.Text = houhou_name;
                                    seisan_houhou1_num[1] = dr.GetInt32(0).ToString();
                                    break;
                                case 2:
                                    seisan_rbt2.Visible = true;
                                    seisan_rbt2.Text = houhou_name;
                                    seisan_houhou1_num[2] = dr.GetInt32(0).ToString();
                                    break;
                                case 3:
                                    seisan_rbt3.Visible = true;
                                    seisan_rbt3.Text = houhou_name;
                                    seisan_houhou1_num[3] = dr.GetInt32(0).ToString();
                                    break;
                                case 4:
                                    seisan_rbt4.Visible = true;
                                    seisan_rbt4.Text = houhou_name;
                                    seisan_houhou1_num[4] = dr.GetInt32(0).ToString();
                                    break;
                                case 5:
                                    seisan_rbt5.Visible = true;
                                    seisan_rbt5.Text = houhou_name;
                                    seisan_houhou1_num[5] = dr.GetInt32(0).ToString();
                                    break;
                                case 6:
                                    seisan_rbt6.Visible = true;
                                    seisan_rbt6.Text = houhou_name;
                                    seisan_houhou1_num[6] = dr.GetInt32(0).ToString();
                                    break;

                            }
                            sort++;
                        }
                        // The reader is closed before the same command is executed again.
                        dr.Close();

                        // 不足額補完用（お支払い方法選択）
                        str = "select * from M_SEISAN_HOUHOU WHERE seisan2_flg = '1' AND company_code = @company_code AND shop_code = @shop_code; ";
                        command.CommandText = str;
                        dr = command.ExecuteReader();    //実行

                        // Same position mapping for the methods flagged for the extra list, so the
                        // same position can stand for different methods in the two lists.
                        sort = 1;
                        while (dr.Read())
                        {
                            string houhou_name = dr.GetString(3);
                            switch (sort)
                            {
                                case 1:
                                    seisan2_rbt1.Visible = true;
                                    seisan2_rbt1.Text = houhou_name;
                                    seisan_houhou2_num[1] = dr.GetInt32(0).ToString();
                                    break;
                                case 2:
                                    seisan2_rbt2.Visible = true;
                                    seisan2_rbt2.Text = houhou_name;
                                    seisan_houhou2_num[2] = dr.GetInt32(0).ToString();
                                    break;
                                case 3:
                                    seisan2_rbt3.Visible = true;
                                    seisan2_rbt3.Text = houhou_name;
                                    seisan_houhou2_num[3] = dr.GetInt32(0).ToString();
                                    break;
                                case 4:
                                    seisan2_rbt4.Visible = true;
                                    seisan2_rbt4.Text = houhou_name;
                                    seisan_houhou2_num[4] = dr.GetInt32(0).ToString();
                                    break;
                                case 5:
                                    seisan2_rbt5.Visible = true;
                                    seisan2_rbt5.Text = houhou_name;
                                    seisan_houhou2_num[5] = dr.GetInt32(0).ToString();
                                    break;
                                case 6:
                                    seisan2_rbt6.Visible = true;
                                    seisan2_rbt6.Text = houhou_name;
                                    seisan_houhou2_num[6] = dr.GetInt32(0).ToString();
                                    break;

                            }
                            sort++;
                        }
                        dr.Close();
                    }
                    catch (Exception ex)
                    {
                        // The error goes to the console and is rethrown to whoever opened the
                        // form.
                        Console.Write(ex.ToString());
                        throw (ex);
                    }

                }
            }
        }
        
        /// <summary>
        /// 精算方法１　リストボックスをクリックした際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seisan1_listbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectText = seisan1_listbox.Text;
            // Turns the 0-based row into a 1-based slot; when nothing is selected, SelectedIndex
            // is -1 and this gives 0.
            int selectNum = seisan1_listbox.SelectedIndex + 1;
            select_num1 = selectNum;

            // The redrawn list ends with (new), so a slot equal to the item count means a new
            // entry. For example, two payments give three rows, and picking the third gives slot
            // 3, the next free slot.
            if (seisan1_listbox.Items.Count == selectNum)
            {
                seisan_upd.Enabled = false;
                seisan_del.Enabled = false;
                // Slots 1 to 19 hold the payments, so a full list takes no new one.
                seisan_new.Enabled = selectNum < seisan1data.Length;
                seisan_kingaku.Text = "";
                seisan_memo.Text = "";
                // The first method is preselected as the default for a new entry.
                seisan_rbt1.Checked = true;
            }
            else
            {
                // Loads the stored entry back into the editors. seisan_houhou is a radio position,
                // so the switch checks the same button it was saved from; an empty slot matches no
                // case and leaves the buttons as they are.
                string seisan_houhou = seisan1data[selectNum].seisan_houhou;
                string seisan_kin = seisan1data[selectNum].kingaku.ToString();
                string memo = seisan1data[selectNum].seisan_memo;
 
                switch (seisan_houhou)
                {
                    case "1":
                        seisan_rbt1.Checked = true;
                        break;
                    case "2":
                        seisan_rbt2.Checked = true;
                        break;
                    case "3":
                        seisan_rbt3.Checked = true;
                        break;
                    case "4":
                        seisan_rbt4.Checked = true;
                        break;
                    case "5":
                        seisan_rbt5.Checked = true;
                        break;
                    case "6":
                        seisan_rbt6.Checked = true;
                        break;
                }

                // Round-trips through a string so the amount shows with thousands separators, e.g.
                // 12000 becomes 12,000.
                seisan_kingaku.Text = string.Format("{0:#,0}", decimal.Parse(seisan_kin));
                seisan_memo.Text = memo;

                // An existing row can be changed or deleted but not added again.
                seisan_upd.Enabled = true;
                seisan_del.Enabled = true;
                seisan_new.Enabled = false;
            }
        }

        /// <summary>
        /// 精算方法２　リストボックスをクリックした際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seisan2_listbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectText = seisan2_listbox.Text;
            // Mirrors the regular-list handler, using the extra list, its radio buttons and
            // seisan2data.
            int selectNum = seisan2_listbox.SelectedIndex + 1;
            select_num2 = selectNum;

            if (seisan2_listbox.Items.Count == selectNum)
            {
                seisan2_upd.Enabled = false;
                seisan2_del.Enabled = false;
                // Slot 0 is unused here too, so only slots 1 to 19 can take an entry.
                seisan2_new.Enabled = selectNum < seisan2data.Length;
                seisan2_kingaku.Text = "";
                seisan2_memo.Text = "";
                seisan2_rbt1.Checked = true;
            }
            else
            {
                string seisan_houhou = seisan2data[selectNum].seisan_houhou;
                string seisan_kin = seisan2data[selectNum].kingaku.ToString();
                string memo = seisan2data[selectNum].seisan_memo;

                switch (seisan_houhou)
                {
                    case "1":
                        seisan2_rbt1.Checked = true;
                        break;
                    case "2":
                        seisan2_rbt2.Checked = true;
                        break;
                    case "3":
                        seisan2_rbt3.Checked = true;
                        break;
                    case "4":
                        seisan2_rbt4.Checked = true;
                        break;
                    case "5":
                        seisan2_rbt5.Checked = true;
                        break;
                    case "6":
                        seisan2_rbt6.Checked = true;
                        break;
                }

                seisan2_kingaku.Text = string.Format("{0:#,0}", decimal.Parse(seisan_kin));
                seisan2_memo.Text = memo;

                seisan2_upd.Enabled = true;
                seisan2_del.Enabled = true;
                seisan2_new.Enabled = false;
            }
        }

        /// <summary>
        /// 精算１変更ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seisan_upd_Click(object sender, EventArgs e)
        {
            // An empty amount shows a message and leaves the slot untouched.
            if (checkSeisan1() == -1)
            {
                return;
            }

            string text = "";
            string num = "";

            // Sets num to the checked radio position and text to its caption. If no button is
            // checked, both keep their empty initial values.
            getSeisan1RadioBtn(ref num, ref text);

            // Overwrites the selected slot in place. The separators added for display are stripped
            // before parsing, so "1,500" is stored as 1500.
            seisan1data[select_num1].num = select_num1;
            seisan1data[select_num1].seisan_text = text;
            seisan1data[select_num1].seisan_houhou = num;
            seisan1data[select_num1].kingaku = decimal.Parse(seisan_kingaku.Text.Replace(",", ""));
            seisan1data[select_num1].seisan_memo = seisan_memo.Text;

            // Redrawing also reruns seisanCalculation, so the labels and the complete button
            // follow every change.
            displaySeisa1Listbox();
        }
        /// <summary>
        /// 精算２変更ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seisan2_upd_Click(object sender, EventArgs e)
        {
            if (checkSeisan2() == -1)
            {
                return;
            }

            string text = "";
            string num = "";

            getSeisan2RadioBtn(ref num, ref text);

            // Same in-place overwrite as seisan_upd_Click, applied to the extra list.
            seisan2data[select_num2].num = select_num2;
            seisan2data[select_num2].seisan_text = text;
            seisan2data[select_num2].seisan_houhou = num;
            seisan2data[select_num2].kingaku = decimal.Parse(seisan2_kingaku.Text.Replace(",", ""));
            seisan2data[select_num2].seisan_memo = seisan2_memo.Text;

            displaySeisa2Listbox();
        }

        /// <summary>
        /// 精算１削除ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seisan_del_Click(object sender, EventArgs e)
        {
            // Removes the selected slot by copying the array into a list. Later entries move down
            // one slot, which keeps the filled slots contiguous from 1. An empty slot is then
            // appended so the array stays at 20 entries. For example, deleting slot 2 of three
            // moves slot 3 into slot 2 and leaves slot 3 empty.
            List<seisan_list> original = new List<seisan_list>(seisan1data);
            original.RemoveAt(select_num1);
            seisan1data = original.ToArray();
            Array.Resize(ref seisan1data, seisan1data.Length + 1);
            seisan1data[seisan1data.Length - 1].num = 0;

            displaySeisa1Listbox();
        }
        /// <summary>
        /// 精算２削除ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seisan2_del_Click(object sender, EventArgs e)
        {
            // Same shift-down delete for the extra list; slot 0 is never removed because the
            // selected slot is at least 1.
            List<seisan_list> original = new List<seisan_list>(seisan2data);
            original.RemoveAt(select_num2);
            seisan2data = original.ToArray();
            Array.Resize(ref seisan2data, seisan2data.Length + 1);
            seisan2data[seisan2data.Length - 1].num = 0;

            displaySeisa2Listbox();
        }

        /// <summary>
        /// 精算１追加ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seisan_new_Click(object sender, EventArgs e)
        {
            // Writes into slot select_num1, which for the (新規) row is the next free slot, so the
            // new entry lands right after the last one.
            if (checkSeisan1() == -1)
            {
                return;
            }

            string text = "";
            string num = "";

            getSeisan1RadioBtn(ref num, ref text);

            seisan1data[select_num1].num = select_num1;
            seisan1data[select_num1].seisan_text = text;
            seisan1data[select_num1].seisan_houhou = num;
            seisan1data[select_num1].kingaku = decimal.Parse(seisan_kingaku.Text.Replace(",", ""));
            seisan1data[select_num1].seisan_memo = seisan_memo.Text;

            displaySeisa1Listbox();

            // All three buttons are disabled after the redraw, so the user has to pick a row again
            // before the next edit.
            seisan_upd.Enabled = false;
            seisan_del.Enabled = false;
            seisan_new.Enabled = false;
        }
        
        /// <summary>
        /// 精算２追加ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seisan2_new_Click(object sender, EventArgs e)
        {
            // Same add path for the extra list, writing into slot select_num2.
            if (checkSeisan2() == -1)
            {
                return;
            }

            string text = "";
            string num = "";

            getSeisan2RadioBtn(ref num, ref text);

            seisan2data[select_num2].num = select_num2;
            seisan2data[select_num2].seisan_text = text;
            seisan2data[select_num2].seisan_houhou = num;
            seisan2data[select_num2].kingaku = decimal.Parse(seisan2_kingaku.Text.Replace(",", ""));
            seisan2data[select_num2].seisan_memo = seisan2_memo.Text;

            displaySeisa2Listbox();

            seisan2_upd.Enabled = false;
            seisan2_del.Enabled = false;
            seisan2_new.Enabled = false;
        }

        /// <summary>
        /// 精算１リストボックス内を表示
        /// </summary>
        private void displaySeisa1Listbox()
        {
            // Rebuilds the list from the filled slots in slot order, then appends (新規) as the last
            // row, which the selection handler relies on.
            seisan1_listbox.Items.Clear();
            for (int i = 0; i < seisan1data.Length; i++)
            {
                if (seisan1data[i].num == 0)
                {
                    continue;
                }

                string text = seisan1data[i].seisan_text;
                string kin = seisan1data[i].kingaku.ToString();

                string space = " ";
                // The Shift_JIS byte count serves as the display width, so each full-width
                // character counts as two columns. The name is padded to 30 columns and the amount
                // right-aligned in 10. For "現金", which is 4 bytes, PadRight(26) on a single space
                // gives 26 spaces, and 1000 becomes six spaces followed by 1000. A caption over 30
                // bytes gives a negative width, which PadRight rejects with an exception.
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                int words = enc.GetByteCount(text);

                string dispdata = text + space.PadRight(30 - words) + kin.PadLeft(10);

                seisan1_listbox.Items.Add(dispdata);
            }
            seisan1_listbox.Items.Add("(新規)");

            // Totals change with every redraw, so the calculation runs here rather than in each
            // button handler.
            seisanCalculation();
        }
        /// <summary>
        /// 精算２リストボックス内を表示
        /// </summary>
        private void displaySeisa2Listbox()
        {
            // Same layout and padding rule for the extra list.
            seisan2_listbox.Items.Clear();
            for (int i = 0; i < seisan2data.Length; i++)
            {
                if (seisan2data[i].num == 0)
                {
                    continue;
                }

                string text = seisan2data[i].seisan_text;
                string kin = seisan2data[i].kingaku.ToString();

                string space = " ";
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                int words = enc.GetByteCount(text);

                string dispdata = text + space.PadRight(30 - words) + kin.PadLeft(10);

                seisan2_listbox.Items.Add(dispdata);
            }
            seisan2_listbox.Items.Add("(新規)");

            seisanCalculation();
        }

        /// <summary>
        /// 精算１のラジオボタンの値を取得
        /// </summary>
        /// <param name="num">※精算方法IDを入れる変数</param>
        /// <param name="text">※精算方法名を入れる変数</param>
        private void getSeisan1RadioBtn(ref string num, ref string text)
        {
            // The returned number is the radio position, not the method id; kanryou_btn_Click maps
            // it through seisan_houhou1_num. The buttons share one group box, so at most one of
            // them is checked.
            if (seisan_rbt1.Checked)
            {
                num = "1";
                text = seisan_rbt1.Text;
            }
            else if (seisan_rbt2.Checked)
            {
                num = "2";
                text = seisan_rbt2.Text;
            }
            else if (seisan_rbt3.Checked)
            {
                num = "3";
                text = seisan_rbt3.Text;
            }
            else if (seisan_rbt4.Checked)
            {
                num = "4";
                text = seisan_rbt4.Text;
            }
            else if (seisan_rbt5.Checked)
            {
                num = "5";
                text = seisan_rbt5.Text;
            }
            else if (seisan_rbt6.Checked)
            {
                num = "6";
                text = seisan_rbt6.Text;
            }
        }
        /// <summary>
        /// 精算２のラジオボタンの値を取得
        /// </summary>
        /// <param name="num">※精算方法IDを入れる変数</param>
        /// <param name="text">※精算方法名を入れる変数</param>
        private void getSeisan2RadioBtn(ref string num, ref string text)
        {
            if (seisan2_rbt1.Checked)
            {
                num = "1";
                text = seisan2_rbt1.Text;
            }
            else if (seisan2_rbt2.Checked)
            {
                num = "2";
                text = seisan2_rbt2.Text;
            }
            else if (seisan2_rbt3.Checked)
            {
                num = "3";
                text = seisan2_rbt3.Text;
            }
            else if (seisan2_rbt4.Checked)
            {
                num = "4";
                text = seisan2_rbt4.Text;
            }
            else if (seisan2_rbt5.Checked)
            {
                num = "5";
                text = seisan2_rbt5.Text;
            }
            else if (seisan2_rbt6.Checked)
            {
                num = "6";
                text = seisan2_rbt6.Text;
            }
        }

        /// <summary>
        /// 精算金額の合計を算出
        /// </summary>
        private void seisanCalculation()
        {
            // Sums the filled slots of each list: tmp_riyou totals the regular payments and
            // tmp_fusoku the extra payments.
            decimal tmp_riyou = 0;
            for (int i = 0; i < seisan1data.Length; i++)
            {
                if (seisan1data[i].num == 0)
                {
                    continue;
                }
                tmp_riyou = tmp_riyou + seisan1data[i].kingaku;
            }

            decimal tmp_fusoku = 0;
            for (int i = 0; i < seisan2data.Length; i++)
            {
                if (seisan2data[i].num == 0)
                {
                    continue;
                }
                tmp_fusoku = tmp_fusoku + seisan2data[i].kingaku;
            }

            decimal tmp_goukei = goukei_;

            // When the regular payments alone reach the amount due, the excess is shown as change
            // and the extra list is hidden; with 5000 due and 6000 paid, the change is 1,000.
            // Otherwise the shortfall left after the extra payments is shown; with 5000 due, 3000
            // paid and 1500 extra, it shows 500.
            if (tmp_riyou >= tmp_goukei)
            {
                oturi_lab.Text = "合計金額 " + string.Format("{0:#,0}", tmp_riyou) + "　円";
                fusoku_lab.Text = "お釣り　" + string.Format("{0:#,0}", tmp_riyou - tmp_goukei) + "　円";

                fusoku_groupbox.Visible = false;
            }
            else
            {
                oturi_lab.Text = "合計金額 " + string.Format("{0:#,0}", tmp_riyou) + "　円";
                // Extra payments larger than the gap give a negative figure; with 5000 due, 3000
                // paid and 2500 extra, it shows -500.
                fusoku_lab.Text = "不足額　" + string.Format("{0:#,0}", tmp_goukei - tmp_riyou - tmp_fusoku) + "　円";

                fusoku_groupbox.Visible = true;
            }

            // Completion needs either the regular payments to cover the amount or both lists
            // together to match it exactly, so the -500 case above leaves the button disabled.
            if (tmp_goukei - (tmp_riyou + tmp_fusoku) == 0 || tmp_riyou >= tmp_goukei)
            {
                kanryou_btn.Enabled = true;

            }
            else
            {
                kanryou_btn.Enabled = false;
            }
        }

        /// <summary>
        /// キャンセルボタンを押した際の挙動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, EventArgs e)
        {
            // Closing here leaves kaikei_end_flg at "0", so nothing has been written and
            // getdenpyo_num returns an empty string.
            this.Close();
        }

        /// <summary>
        /// 会計完了ボタンを押した際の挙動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kanryou_btn_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the user answers Yes.
            DialogResult result = MessageBox.Show("会計の確定を行いますか？", "会計確定", MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
            {
                return;
            }

            // 接続・コマンドの生成
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                conn.Open();

                // Starts an explicit transaction on this connection. Every insert below runs on
                // it, so the catch block can roll all of them back together.
                SQLiteCommand command = new SQLiteCommand("begin", conn);
                command.ExecuteNonQuery();

                try
                {

                    // A single yyyyMMddHHmmss timestamp is shared by the sales row and every
                    // payment row of this sale.
                    string dt = DateTime.Now.ToString("yyyyMMddHHmmss");
                    // Each id helper opens its own connection and returns the current maximum plus
                    // 1, or 1 on an empty table; a maximum of 41 gives 42.
                    denpyo_num = dbGetUriageNextIDnum();
                    string textquery = " INSERT INTO [TRN_URIAGE_INFO]" +
                                           " ([id]," +
                                           "[company_code]," +
                                           "[shop_code]," +
                                           "[active_date]," +
                                           "[date_index]," +
                                           "[time]," +
                                           "[uriage]," +
                                           "[waribiki]," +
                                           "[nebiki]," +
                                           "[ninzu]," +
                                           "[memo]" +
                                           " ) VALUES (" +
                                           "@id," +
                                           "@company_code," +
                                           "@shop_code," +
                                           "@active_date," +
                                           "@date_index," +
                                           "@time," +
                                           "@uriage," +
                                           "@waribiki," +
                                           "@nebiki," +
                                           "@ninzu," +
                                           "''); ";


                    // A fresh command object is built for each statement, so parameters from one
                    // insert never carry into the next.
                    command = new SQLiteCommand(textquery, conn);
                    command.Parameters.AddWithValue("@id", denpyo_num);
                    command.Parameters.AddWithValue("@company_code", company_code);
                    command.Parameters.AddWithValue("@shop_code", shop_code);
                    command.Parameters.AddWithValue("@active_date", today_);
                    // The per-day index is the highest date_index for today_ plus 1, so the first
                    // sale of a day gets 1.
                    command.Parameters.AddWithValue("@date_index", dbGetUriageDateNextIDnum(today_));
                    command.Parameters.AddWithValue("@time", dt);
                    command.Parameters.AddWithValue("@uriage", uriage_.ToString());
                    command.Parameters.AddWithValue("@waribiki", waribiki_.ToString());
                    command.Parameters.AddWithValue("@nebiki", nebiki_.ToString());
                    command.Parameters.AddWithValue("@ninzu", ninzu_.ToString());
                    int result1 = command.ExecuteNonQuery();


                    // Payment ids and per-day indexes are fetched once, then counted up by one per
                    // inserted row across both loops. With a maximum id of 40, two regular
                    // payments and one extra payment get ids 41, 42 and 43.
                    int maxnum = seisan1data.Length;
                    // 精算１データ書き込み                    
                    int insNum = int.Parse(dbGetSeisanNextIDnum());
                    int insdateNum = int.Parse(dbGetSeisanDateNextIDnum(today_));
                    for (int i = 0; i < maxnum; i++)
                    {
                        if (seisan1data[i].num == 0)
                        {
                            continue;
                        }
                        textquery = " INSERT INTO [TRN_SEISAN_INFO] " +
                                                    " ([id]," +
                                                   "[company_code]," +
                                                   "[shop_code]," +
                                                   "[uriage_id]," +
                                                   "[active_date]," +
                                                   "[date_index]," +
                                                   "[seisan_houhou]," +
                                                   "[kingaku]," +
                                                   "[memo]," +
                                                   "[time]" +
                                " ) VALUES (" +
                                "@id," +
                                "@company_code," +
                                "@shop_code," +
                                "@uriage_id," +
                                "@active_date," +
                                "@date_index," +
                                "@seisan_houhou," +
                                "@kingaku," +
                                "@memo," +
                                "@time); ";

                        command = new SQLiteCommand(textquery, conn);
                        command.Parameters.AddWithValue("@id", insNum.ToString());
                        command.Parameters.AddWithValue("@company_code", company_code);
                        command.Parameters.AddWithValue("@shop_code", shop_code);
                        command.Parameters.AddWithValue("@uriage_id", denpyo_num);
                        command.Parameters.AddWithValue("@active_date", today_);
                        command.Parameters.AddWithValue("@date_index", insdateNum.ToString());
                        // Turns the stored radio position back into the method id read at load;
                        // position "2" writes seisan_houhou1_num[2].
                        command.Parameters.AddWithValue("@seisan_houhou", seisan_houhou1_num[int.Parse(seisan1data[i].seisan_houhou)]);
                        command.Parameters.AddWithValue("@kingaku", seisan1data[i].kingaku.ToString());
                        command.Parameters.AddWithValue("@memo", seisan1data[i].seisan_memo);
                        command.Parameters.AddWithValue("@time", dt);
                        insNum = insNum + 1;
                        insdateNum = insdateNum + 1;

                        result1 = command.ExecuteNonQuery();
                    }
                    // Extra payments are hidden once the regular payments alone cover the total
                    // (seisanCalculation), and then they are not written either.
                    maxnum = seisan1data.Where(s => s.num != 0).Sum(s => s.kingaku) >= goukei_ ? 0 : seisan2data.Length;
                    // 精算2データ書き込み
                    for (int i = 0; i < maxnum; i++)
                    {
                        if (seisan2data[i].num == 0)
                        {
                            continue;
                        }
                        textquery = " INSERT INTO [TRN_SEISAN_INFO] " +
                                                    " ([id]," +
                                                   "[company_code]," +
                                                   "[shop_code]," +
                                                   "[uriage_id]," +
                                                   "[active_date]," +
                                                   "[date_index]," +
                                                   "[seisan_houhou]," +
                                                   "[kingaku]," +
                                                   "[memo]," +
                                                   "[time]" +
                                " ) VALUES (" +
                                "@id," +
                                "@company_code," +
                                "@shop_code," +
                                "@uriage_id," +
                                "@active_date," +
                                "@date_index," +
                                "@seisan_houhou," +
                                "@kingaku," +
                                "@memo," +
                                "@time); ";

                        command = new SQLiteCommand(textquery, conn);
                        command.Parameters.AddWithValue("@id", insNum.ToString());
                        command.Parameters.AddWithValue("@company_code", company_code);
                        command.Parameters.AddWithValue("@shop_code", shop_code);
                        command.Parameters.AddWithValue("@uriage_id", denpyo_num);
                        command.Parameters.AddWithValue("@active_date", today_);
                        command.Parameters.AddWithValue("@date_index", insdateNum.ToString());
                        // Extra payments map through the second table, because the same position
                        // can stand for a different method in each list.
                        command.Parameters.AddWithValue("@seisan_houhou", seisan_houhou2_num[int.Parse(seisan2data[i].seisan_houhou)]);
                        command.Parameters.AddWithValue("@kingaku", seisan2data[i].kingaku.ToString());
                        command.Parameters.AddWithValue("@memo", seisan2data[i].seisan_memo);
                        command.Parameters.AddWithValue("@time", dt);
                        insNum = insNum + 1;
                        insdateNum = insdateNum + 1;
                        result1 = command.ExecuteNonQuery();

                    }

                    // The commit comes before the flag and Close, so getdenpyo_num returns a slip
                    // number only for a committed sale.
                    command = new SQLiteCommand("commit", conn);
                    result1 = command.ExecuteNonQuery();

                    kaikei_end_flg = "1";

                    this.Close();
                }
                catch (Exception ex)
                {
                    // Any failure inside the try, including one in the id helpers, undoes every
                    // insert of this sale before the exception is rethrown, and the flag stays
                    // "0".
                    Console.Write(ex.ToString());
                    command = new SQLiteCommand("rollback", conn);
                    command.ExecuteNonQuery();
                    throw (ex);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns the sales id once the sale is committed and an empty string before that; any
        /// other flag value gives null.
        /// </summary>
        public string getdenpyo_num()
        {
            if (kaikei_end_flg == "0")
            {
                return "";
            }
            else if (kaikei_end_flg == "1")
            {
                return denpyo_num;
            }
            return null;
        }

        /// <summary>
        /// 売上全体設定テーブルから売上IDを取得し+1計算で渡す
        /// </summary>
        /// <returns></returns>
        private string dbGetUriageNextIDnum()
        {
            // max(id) is NULL on an empty table, which maps to 0, so the first id handed out is 1.
            int num = 0;

            string str;  //実行するSQLを示す文字列

            //接続開始
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand command = conn.CreateCommand())
                {
                    conn.Open();

                    str = "select max(id) from TRN_URIAGE_INFO ";
                    command.CommandText = str;

                    try
                    {
                        SQLiteDataReader dr = command.ExecuteReader();    //実行
                        dr.Read();

                        if (dr.IsDBNull(0))
                        {
                            num = 0;
                        }
                        else
                        {
                            num = dr.GetInt32(0);
                        }
                        dr.Close();
                        conn.Close();
                    }

                    catch (Exception ex)
                    {
                        Console.Write(ex.ToString());
                        throw (ex);
                    }
                    conn.Close();
                }
            }
            num += 1;
            return num.ToString();
        }
        /// <summary>
        /// Same max-plus-one rule, limited to rows whose active_date equals date, so each day
        /// counts from 1.
        /// </summary>
        private string dbGetUriageDateNextIDnum(string date)
        {
            int num = 0;

            string str;  //実行するSQLを示す文字列

            //接続開始
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand command = conn.CreateCommand())
                {
                    conn.Open();

                    str = "select max(date_index) from TRN_URIAGE_INFO where active_date = @date;";
                    command.CommandText = str;
                    command.Parameters.AddWithValue("@date", date);

                    try
                    {
                        SQLiteDataReader dr = command.ExecuteReader();    //実行
                        dr.Read();

                        if (dr.IsDBNull(0))
                        {
                            num = 0;
                        }
                        else
                        {
                            num = dr.GetInt32(0);
                        }
                        dr.Close();
                        conn.Close();
                    }

                    catch (Exception ex)
                    {
                        Console.Write(ex.ToString());
                        throw (ex);
                    }
                    conn.Close();
                }
            }
            num += 1;
            return num.ToString();
        }

        /// <summary>
        /// 精算全体設定テーブルから売上IDを取得し+1計算で渡す
        /// </summary>
        /// <returns></returns>
        private string dbGetSeisanNextIDnum()
        {
            // Same rule on the payment table. The caller parses the result back to int so it can
            // count up once per payment row.
            int num = 0;

            string str;  //実行するSQLを示す文字列

            //接続開始
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand command = conn.CreateCommand())
                {
                    conn.Open();

                    str = "select max(id) from TRN_SEISAN_INFO ";
                    command.CommandText = str;

                    try
                    {
                        SQLiteDataReader dr = command.ExecuteReader();    //実行
                        dr.Read();

                        if (dr.IsDBNull(0))
                        {
                            num = 0;
                        }
                        else
                        {
                            num = dr.GetInt32(0);
                        }
                        dr.Close();
                        conn.Close();
                    }

                    catch (Exception ex)
                    {
                        Console.Write(ex.ToString());
                        throw (ex);
                    }
                    conn.Close();
                }
            }
            num += 1;
            return num.ToString();
        }

        /// <summary>
        /// Per-day counterpart for the payment table, counted up per row by kanryou_btn_Click.
        /// </summary>
        private string dbGetSeisanDateNextIDnum(string date)
        {
            int num = 0;

            string str;  //実行するSQLを示す文字列

            //接続開始
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand command = conn.CreateCommand())
                {
                    conn.Open();

                    str = "select max(date_index) from TRN_SEISAN_INFO where active_date = @date;";
                    command.CommandText = str;
                    command.Parameters.AddWithValue("@date", date);

                    try
                    {
                        SQLiteDataReader dr = command.ExecuteReader();    //実行
                        dr.Read();

                        if (dr.IsDBNull(0))
                        {
                            num = 0;
                        }
                        else
                        {
                            num = dr.GetInt32(0);
                        }
                        dr.Close();
                        conn.Close();
                    }

                    catch (Exception ex)
                    {
                        Console.Write(ex.ToString());
                        throw (ex);
                    }
                    conn.Close();
                }
            }
            num += 1;
            return num.ToString();
        }

        /// <summary>
        /// 精算１の入力チェック
        /// </summary>
        /// <returns></returns>
        private int checkSeisan1()
        {
            // Only an empty amount is rejected. A return of -1 tells the caller to stop, and 0
            // tells it to proceed.
            if (seisan_kingaku.Text == null || seisan_kingaku.Text.Length == 0)
            {
                MessageBox.Show("金額が入力されていません");
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// 精算２の入力チェック
        /// </summary>
        /// <returns></returns>
        private int checkSeisan2()
        {
            if (seisan2_kingaku.Text == null || seisan2_kingaku.Text.Length == 0)
            {
                MessageBox.Show("金額が入力されていません");
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// 精算１金額の場所をクリックしたときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seisan_kingaku_MouseClick(object sender, MouseEventArgs e)
        {
            // An empty box seeds the dialog with 0; otherwise the current text, which may contain
            // separators like "1,000", is parsed as the starting value.
            string x = seisan_kingaku.Text;
            if (x == null || x.Length == 0)
            {
                x = "0";
            }
            // Opens numberInput_sub modally with the current amount. After it closes, its
            // getString result is parsed and shown again with thousands separators.
            numberInput_sub form = new numberInput_sub(decimal.Parse(x), 8);
            form.ShowDialog(this);

            x = form.getString();

            seisan_kingaku.Text = string.Format("{0:#,0}", decimal.Parse(x));
        }

        /// <summary>
        /// 精算２金額の場所をクリックしたときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seisan2_kingaku_MouseClick(object sender, MouseEventArgs e)
        {
            // Same input flow for the extra amount box, with the same empty-means-0 rule.
            string x = seisan2_kingaku.Text;
            if (x == null || x.Length == 0)
            {
                x = "0";
            }
            numberInput_sub form = new numberInput_sub(decimal.Parse(x), 8);
            form.ShowDialog(this);

            x = form.getString();

            seisan2_kingaku.Text = string.Format("{0:#,0}", decimal.Parse(x));
        }
    }
}
