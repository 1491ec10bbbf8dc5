/*
 * A payment dialog for a checkout. The constructor receives the bill and its sales breakdown. Load
 * reads the shop codes and shows one button for each active payment method, up to twelve. The
 * highlighted button is the only record of which method is chosen. Amounts typed on the keypad or
 * keyboard are registered into numbered slots, and after each change the code recomputes the total
 * tendered and the change; completion is enabled once the tendered total covers the bill.
 * Completion writes the sale and its payments in one SQLite transaction, then closes. The caller
 * reads getdenpyo_num, getoturi and getCancel afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using log4net;
using System.Configuration;
using System.Drawing.Drawing2D;
using System.Data.SQLite;

namespace cyrenix
{
    public partial class kaikei_sub2 : Form
    {
        /// <summary>
        /// Helper whose DispSet receives the fixed-width text built here for the bill, the running
        /// total and the final change.
        /// </summary>
        CM_util util = new CM_util();

        private static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Bill total and sales breakdown from the constructor, written unchanged to the sales row;
        /// utigenkin_ and utita_ stay 0 until completion sums them from the slots.
        /// </summary>
        private decimal seikyu_ = 0, uriage_ = 0, waribiki_ = 0, nebiki_ = 0, utigenkin_ = 0, utita_ = 0;
        private int ninzu_ = 0;
        /// <summary>
        /// oturi_ holds the change last computed by seisanCalculation; getoturi returns it, and the
        /// sales row stores it.
        /// </summary>
        private decimal oturi_ = 0, tax_=0;
        /// <summary>
        /// Index of the last slot filled in seisan1data; it is incremented before use, so the first
        /// payment lands in slot 1 and slot 0 stays empty.
        /// </summary>
        private int select_num1 = 0;
        /// <summary>
        /// Set to 1 only by the cancel button and read by the caller through getCancel.
        /// </summary>
        private int cancel_flg = 0;

        /// <summary>
        /// Payment slots indexed from 1; a slot whose num is 0 is treated as empty by every loop. A
        /// repeated method overwrites its own slot, so between clears at most one slot per method
        /// button is used, well under the 40 available.
        /// </summary>
        seisan_list[] seisan1data = new seisan_list[40];
        /// <summary>
        /// Maps a button number (1 to 12) to the id read from M_SEISAN_HOUHOU for that button,
        /// stored as a string; index 0 and indexes past 12 are never filled.
        /// </summary>
        string[] seisan_houhou1_num = new string[40];
        /// <summary>
        /// Cash marker per button number, taken trimmed from the eighth column of the method row;
        /// "1" marks cash, the only kind of payment that can carry change.
        /// </summary>
        string[] seisan_genkin_flg = new string[40];

        /// <summary>
        /// Read from the first row of M_BASE_SHOP_INFO at load; they filter the method query and
        /// are written into every inserted row.
        /// </summary>
        string company_code = "";
        string shop_code = "";

        // 会計完了フラグ
        string kaikei_end_flg;

        /// <summary>
        /// Constructor values (the kaisu count and the business date that keys the per-date
        /// counters), plus denpyo_num, the sales id assigned at completion and returned by
        /// getdenpyo_num.
        /// </summary>
        int kaiten_kaisu_;
        string today_;
        string denpyo_num;

        /// <summary>
        /// Cash payments gathered at completion to pick the one slot that records the change.
        /// </summary>
        List<Seisan_class> Items;


        /// <summary>
        /// Only stores the bill values; no control is filled until Load runs. The completion flag
        /// starts at "0", so getdenpyo_num returns an empty string if the dialog closes without
        /// finishing.
        /// </summary>
        public kaikei_sub2(decimal goukei,decimal uriage,decimal waribiki,decimal nebiki,int ninzu, decimal tax, string today,int kaisu)
        {
            InitializeComponent();
            this.seikyu_ = goukei;
            this.uriage_ = uriage;
            this.nebiki_ = nebiki;
            this.waribiki_ = waribiki;
            this.today_ = today;
            this.ninzu_ = ninzu;
            this.tax_ = tax;
            this.kaiten_kaisu_ = kaisu;
            this.kaikei_end_flg = "0"; // 初期化しておく
        }

        /// <summary>
        /// Order matters here. The shop codes must be read before the method query that filters by
        /// them, and the buttons are hidden and greyed before that query shows one per row. Button
        /// 1 is highlighted last, so the first method is preselected and addlist finds a selected
        /// method.
        /// </summary>
        private void kaikei_sub2_Load(object sender, EventArgs e)
        {
            this.seikyu_text.Text = String.Format("{0:#,0}", seikyu_);
            this.azukari_text.Text = "0";
            this.azukari_kei_text.Text = "0";
            this.oturi_text.Text = "0";
            // A bill of 0 formats to "0", so completion is allowed at once; otherwise it stays
            // disabled until registered payments cover the bill.
            if (this.seikyu_text.Text == "0")
            {
                // 商品が０件の場合
                kanryou_btn.Enabled = true;
            }
            else
            {
                kanryou_btn.Enabled = false;
            }

            this.dbShopBaseReadt();
            this.btn_init();
            this.dbSetSeisanHouhou();
            // The display text is a fixed label followed by the unformatted bill right-aligned in
            // 13 characters; for example, 3280 becomes nine spaces followed by 3280.
            string sendtext = "ｾｲｷｭｳｹｲ" + seikyu_.ToString().PadLeft(13);
            util.DispSet(sendtext);

            listView1.View = View.Details;

            // 訳の分からないlistviewの行幅調整コードです
            ImageList il = new ImageList();
            il.ImageSize = new Size(1, 31); //行の高さだけを変える
            // Assigning the image list is what applies the 31-pixel row height; no images are ever
            // added to it.
            listView1.SmallImageList = il;

            //+一行選択
            listView1.FullRowSelect = true;

            // This colour is the selection marker that getSeisanBtn compares against, so painting
            // button 1 here preselects the first method.
            seisan_btn1.BackColor = Color.FromArgb(59, 89, 152);
            seisan_btn1.ForeColor = Color.White;
        }

        /// <summary>
        /// Takes company_code and shop_code from the second and third columns of the first row
        /// returned; any further rows are ignored. Errors are written to the console and rethrown,
        /// which aborts Load.
        /// </summary>
        private void dbShopBaseReadt()
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "SELECT * FROM M_BASE_SHOP_INFO; ";
                    try
                    {
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        reader.Read();
                        company_code = reader.GetString(1);
                        shop_code = reader.GetString(2);
                        reader.Close();
                        conn.Close();
                    }
                    catch (Exception err)
                    {
                        Console.Write(err.ToString());
                        throw err;
                    }
                    conn.Close();
                }
            }
        }


        /// <summary>
        /// Hides and greys all twelve method buttons, so that dbSetSeisanHouhou shows only those
        /// backed by a database row.
        /// </summary>
        private void btn_init()
        {
            seisan_btn1.Visible = false;
            seisan_btn2.Visible = false;
            seisan_btn3.Visible = false;
            seisan_btn4.Visible = false;
            seisan_btn5.Visible = false;
            seisan_btn6.Visible = false;
            seisan_btn7.Visible = false;
            seisan_btn8.Visible = false;
            seisan_btn9.Visible = false;
            seisan_btn10.Visible = false;
            seisan_btn11.Visible = false;
            seisan_btn12.Visible = false;
            this.btnColoerInit();
        }

        /// <summary>
        /// 支払い方法ボタンの色と文字を初期化する
        /// </summary>
        private void btnColoerInit()
        {
            // Returning every button to LightGray makes the selection exclusive: no button carries
            // the marker colour until one is painted again.
            seisan_btn1.BackColor = Color.LightGray;
            seisan_btn1.ForeColor = Color.Black;
            seisan_btn2.BackColor = Color.LightGray;
            seisan_btn2.ForeColor = Color.Black;
            seisan_btn3.BackColor = Color.LightGray;
            seisan_btn3.ForeColor = Color.Black;
            seisan_btn4.BackColor = Color.LightGray;
            seisan_btn4.ForeColor = Color.Black;
            seisan_btn5.BackColor = Color.LightGray;
            seisan_btn5.ForeColor = Color.Black;
            seisan_btn6.BackColor = Color.LightGray;
            seisan_btn6.ForeColor = Color.Black;
            seisan_btn7.BackColor = Color.LightGray;
            seisan_btn7.ForeColor = Color.Black;
            seisan_btn8.BackColor = Color.LightGray;
            seisan_btn8.ForeColor = Color.Black;
            seisan_btn9.BackColor = Color.LightGray;
            seisan_btn9.ForeColor = Color.Black;
            seisan_btn10.BackColor = Color.LightGray;
            seisan_btn10.ForeColor = Color.Black;
            seisan_btn11.BackColor = Color.LightGray;
            seisan_btn11.ForeColor = Color.Black;
            seisan_btn12.BackColor = Color.LightGray;
            seisan_btn12.ForeColor = Color.Black;
        }

        /// <summary>
        /// Rows arrive in id order and fill buttons 1 to 12 in turn. The nth row sets button n's
        /// caption from the fourth column, and its id and cash flag go into index n of the lookup
        /// arrays. Rows after the twelfth match no case and are skipped, though i keeps counting.
        /// </summary>
        private void dbSetSeisanHouhou()
        {
            this.listView1.Items.Clear();
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    try
                    {
                        cmd.CommandText = "select * from M_SEISAN_HOUHOU WHERE " +
                                         " company_code = @company_code" +
                                         " AND shop_code = @shop_code AND del_flg = '0' ORDER by id ; ";
                        cmd.Parameters.AddWithValue("@company_code", this.company_code);
                        cmd.Parameters.AddWithValue("@shop_code", this.shop_code);
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        int i = 1;
                        while (reader.Read())
                        {
                            string name = reader.GetString(3);
                            switch (i)
                            {
                                case 1:
                                    this.seisan_btn1.Visible = true;
                                    this.seisan_btn1.Text = name;
                                    this.seisan_houhou1_num[1] = reader.GetInt32(0).ToString();
                                    this.seisan_genkin_flg[1] = reader.GetString(7).Trim();
                                    break;
                                case 2:
                                    this.seisan_btn2.Visible = true;
                                    this.seisan_btn2.Text = name;
                                    this.seisan_houhou1_num[2] = reader.GetInt32(0).ToString();
                                    this.seisan_genkin_flg[2] = reader.GetString(7).Trim();
                                    break;
                                case 3:
                                    this.seisan_btn3.Visible = true;
                                    this.seisan_btn3.Text = name;
                                    this.seisan_houhou1_num[3] = reader.GetInt32(0).ToString();
                                    this.seisan_genkin_flg[3] = reader.GetString(7).Trim();
                                    break;
                                case 4:
                                    this.seisan_btn4.Visible = true;
                                    this.seisan_btn4.Text = name;
                                    this.seisan_houhou1_num[4] = reader.GetInt32(0).ToString();
                                    this.seisan_genkin_flg[4] = reader.GetString(7).Trim();
                                    break;
                                case 5:
                                    this.seisan_btn5.Visible = true;
                                    this.seisan_btn5.Text = name;
                                    this.seisan_houhou1_num[5] = reader.GetInt32(0).ToString();
                                    this.seisan_genkin_flg[5] = reader.GetString(7).Trim();
                                    break;
                                case 6:
                                    this.seisan_btn6.Visible = true;
                                    this.seisan_btn6.Text = name;
                                    this.seisan_houhou1_num[6] = reader.GetInt32(0).ToString();
                                    this.seisan_genkin_flg[6] = reader.GetString(7).Trim();
                                    break;
                                case 7:
                                    this.seisan_btn7.Visible = true;
                                    this.seisan_btn7.Text = name;
                                    this.seisan_houhou1_num[7] = reader.GetInt32(0).ToString();
                                    this.seisan_genkin_flg[7] = reader.GetString(7).Trim();
                                    break;
                                case 8:
                                    this.seisan_btn8.Visible = true;
                                    this.seisan_btn8.Text = name;
                                    this.seisan_houhou1_num[8] = reader.GetInt32(0).ToString();
                                    this.seisan_genkin_flg[8] = reader.GetString(7).Trim();
                                    break;
                                case 9:
                                    this.seisan_btn9.Visible = true;
                                    this.seisan_btn9.Text = name;
                                    this.seisan_houhou1_num[9] = reader.GetInt32(0).ToString();
                                    this.seisan_genkin_flg[9] = reader.GetString(7).Trim();
                                    break;
                                case 10:
                                    this.seisan_btn10.Visible = true;
                                    this.seisan_btn10.Text = name;
                                    this.seisan_houhou1_num[10] = reader.GetInt32(0).ToString();
                                    this.seisan_genkin_flg[10] = reader.GetString(7).Trim();
                                    break;
                                case 11:
                                    this.seisan_btn11.Visible = true;
                                    this.seisan_btn11.Text = name;
                                    this.seisan_houhou1_num[11] = reader.GetInt32(0).ToString();
                                    this.seisan_genkin_flg[11] = reader.GetString(7).Trim();
                                    break;
                                case 12:
                                    this.seisan_btn12.Visible = true;
                                    this.seisan_btn12.Text = name;
                                    this.seisan_houhou1_num[12] = reader.GetInt32(0).ToString();
                                    this.seisan_genkin_flg[12] = reader.GetString(7).Trim();
                                    break;
                            }
                            i++;
                        }
                        reader.Close();
                    }
                    catch (Exception err)
                    {
                        Console.Write(err.ToString());
                        throw err;
                    }
                }
            }
        }



        /// <summary>
        /// Appends a digit, or "00" for 'A', by string concatenation and reparsing, so leading
        /// zeros vanish: "0" plus '5' gives 5. A result of 8 or more characters is dropped with the
        /// box unchanged, capping input at seven digits; for example, 1234567 plus '8' leaves
        /// 1234567.
        /// </summary>
        private void btn_number_click(char c1)
        {
            decimal a;
            if (c1 == 'A')
            {
                a = decimal.Parse(azukari_text.Text + "00");
            }
            else
            {
                a = decimal.Parse(azukari_text.Text + c1.ToString());
            }
            if (a.ToString().Length >= 8)
            {
            }
            else
            {
                azukari_text.Text = a.ToString();
                azukari_text.Focus();
            }
        }

        /// <summary>
        /// With KeyPreview on, the form sees keys first. Every character except backspace is marked
        /// handled so it never reaches the text box directly, and digits go through
        /// btn_number_click so the same length cap applies.
        /// </summary>
        private void kaikei_sub2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }

            if ((e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                this.btn_number_click(e.KeyChar);
            }
        }

        /// <summary>
        /// Backspace drops the last digit, and a single remaining digit becomes "0" rather than an
        /// empty box, which keeps the text parseable. Return registers the amount the same way the
        /// add_list button does.
        /// </summary>
        private void kaikei_sub2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                if (azukari_text.Text.Length > 1)
                {
                    azukari_text.Text = azukari_text.Text.Remove(azukari_text.Text.Length - 1, 1);
                }
                else if (azukari_text.Text.Length == 1)
                {
                    azukari_text.Text = "0";
                }
                azukari_text.Focus();
            }

            if (e.KeyCode == Keys.Return)
            {
                this.addlist();
            }
        }

        /// <summary>
        /// Unlike the other digit buttons, this one refocuses the entry box even when
        /// btn_number_click rejected the digit, since that method focuses only on success.
        /// </summary>
        private void num0_Click(object sender, EventArgs e)
        {
            this.btn_number_click('0');
            azukari_text.Focus();
        }

        /// <summary>
        /// Sets the entry back to 0 without touching registered payments.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            azukari_text.Text = "0";
        }

        private void num1_Click(object sender, EventArgs e)
        {
            this.btn_number_click('1');
        }

        private void num2_Click(object sender, EventArgs e)
        {
            this.btn_number_click('2');
        }

        private void num3_Click(object sender, EventArgs e)
        {
            this.btn_number_click('3');
        }

        private void num4_Click(object sender, EventArgs e)
        {
            this.btn_number_click('4');
        }

        private void num5_Click(object sender, EventArgs e)
        {
            this.btn_number_click('5');
        }

        private void num6_Click(object sender, EventArgs e)
        {
            this.btn_number_click('6');
        }

        private void num7_Click(object sender, EventArgs e)
        {
            this.btn_number_click('7');
        }

        private void num8_Click(object sender, EventArgs e)
        {
            this.btn_number_click('8');
        }

        private void num9_Click(object sender, EventArgs e)
        {
            this.btn_number_click('9');
        }

        /// <summary>
        /// 'A' is the code that btn_number_click treats as the "00" key.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.btn_number_click('A');
        }

        /// <summary>
        /// This empties every slot, and the next payment goes to slot 1 again. The list and the
        /// totals are then recalculated from the cleared data.
        /// </summary>
        private void seisan_del_Click(object sender, EventArgs e)
        {
            this.listView1.Items.Clear();
            select_num1 = 0;
            // Only num, kingaku and oturi are reset. The text fields stay, but num 0 makes every
            // reader skip the slot, and addlist overwrites them all when the slot is reused.
            for (int i = 0; i < seisan1data.Length; i++)
            {
                seisan1data[i].num = 0;
                seisan1data[i].kingaku = 0;
                seisan1data[i].oturi = 0;
            }
            this.seisanCalculation();
        }

        /// <summary>
        /// The button and the Return key share addlist.
        /// </summary>
        private void add_list_Click(object sender, EventArgs e)
        {
            this.addlist();
        }

        /// <summary>
        /// Registers the entered amount under the highlighted method. If that method already has a
        /// slot, its amount is replaced, not added: 5,000 and then 3,000 in the same method leaves
        /// 3,000. Otherwise the next slot is taken. The list and totals are then redrawn, and the
        /// entry box returns to 0.
        /// </summary>
        private void addlist()
        {
            // 支払い方法選択チェック
            if (this.checkSeisan() == -1)
            {
                return;
            }

            string num = "";
            string text = "";
            // 配列の一番最後の番号配列
            int maxNum = seisan1data.Length;

            // ★ここから、支払い方法が保存されていない場合
            int flg = 0;

            // num becomes the button number as a string ("1" to "12") and text becomes its
            // caption; both stay empty if no button carries the marker colour.
            this.getSeisanBtn(ref num,ref text);
            //番号 seisan_list.num = 0 項目が存在するか確認
            for (int i = 0; i < maxNum; i++)
            {
                if (seisan1data[i].num == 0)
                {

                }
                else
                {
                    if (seisan1data[i].seisan_houhou.Equals(num))
                    {
                        // 同じ支払い方法が存在する場合、金額を置き換える
                        seisan1data[i].kingaku = decimal.Parse(azukari_text.Text.Replace(",", ""));
                        flg = 1;
                    }
                }
            }
            if (flg == 0)
            {
                // Pre-increment keeps num equal to the slot index and never 0, so that 0 can mean
                // an empty slot.
                select_num1++;
                seisan1data[select_num1].num = select_num1;
                seisan1data[select_num1].seisan_text = text;
                seisan1data[select_num1].seisan_houhou = num;
                // Commas are stripped before parsing, though the entry box is normally written
                // without them.
                seisan1data[select_num1].kingaku = decimal.Parse(azukari_text.Text.Replace(",", ""));
                seisan1data[select_num1].seisan_memo = "";
                // The cash flag is copied into the slot now, so completion reads it from the slot
                // instead of from the button arrays.
                seisan1data[select_num1].genkin_flg = this.seisan_genkin_flg[int.Parse(num)];
            }
            this.displaySeisa1Listbox();

            // Resetting to 0 lets the next amount be keyed fresh, for example for another method.
            azukari_text.Text = "0";
        }

        /// <summary>
        /// Returns -1 after a message when the entry is empty or not above 0, and 0 otherwise. Text
        /// that is not a number makes decimal.Parse throw instead of returning -1.
        /// </summary>
        private int checkSeisan()
        {
            if (azukari_text.Text == null || azukari_text.Text.Length == 0 || decimal.Parse(azukari_text.Text) <= 0)
            {
                MessageBox.Show("金額が入力されていないか、値が不正です");
                return -1;
            }
            return 0;
        }

        private void azukari_text_Enter(object sender, EventArgs e)
        {
            // Puts the caret after the last digit when the box gains focus, with nothing selected.
            azukari_text.Select(azukari_text.Text.Length, 0);
        }

        /// <summary>
        /// 支払い方法選択ボタンの色で押下されているボタンを判断する
        /// 該当がない場合は空文字を返す
        /// </summary>
        private void getSeisanBtn(ref string num, ref string text)
        {
            // The first button, checked from 1 to 12, whose background equals the marker colour
            // wins; btnColoerInit ensures that at most one does.
            if (seisan_btn1.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                num = "1";
                text = seisan_btn1.Text;
            }
            else if (seisan_btn2.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                num = "2";
                text = seisan_btn2.Text;
            }
            else if (seisan_btn3.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                num = "3";
                text = seisan_btn3.Text;
            }
            else if (seisan_btn4.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                num = "4";
                text = seisan_btn4.Text;
            }
            else if (seisan_btn5.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                num = "5";
                text = seisan_btn5.Text;
            }
            else if (seisan_btn6.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                num = "6";
                text = seisan_btn6.Text;
            }
            else if (seisan_btn7.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                num = "7";
                text = seisan_btn7.Text;
            }
            else if (seisan_btn8.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                num = "8";
                text = seisan_btn8.Text;
            }
            else if (seisan_btn9.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                num = "9";
                text = seisan_btn9.Text;
            }
            else if (seisan_btn10.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                num = "10";
                text = seisan_btn10.Text;
            }
            else if (seisan_btn11.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                num = "11";
                text = seisan_btn11.Text;
            }
            else if (seisan_btn12.BackColor.Equals(Color.FromArgb(59, 89, 152)))
            {
                num = "12";
                text = seisan_btn12.Text;
            }
            else
            {
            }
            return;
        }

        /// <summary>
        /// 支払い方法をlistboxに表示する
        /// </summary>
        private void displaySeisa1Listbox()
        {
            // listboxに表示しているのを一度全消去する
            this.listView1.Items.Clear();

            // listboxに1件ずつ項目を追加する
            for (int i = 0; i < seisan1data.Length; i++)
            {
                // 支払い方法の番号でなければ飛ばす
                if (seisan1data[i].num == 0)
                {
                    continue;
                }
                else
                {
                    // Column 0 holds the slot index and column 3 is empty; both have zero width in
                    // the designer, so only the method name and the formatted amount show.
                    string[] row1 = {i.ToString(), seisan1data[i].seisan_text, String.Format("{0:#,0}", seisan1data[i].kingaku), ""};
                    this.listView1.Items.Add(new ListViewItem(row1));
                }
            }
            // Totals are refreshed on every redraw, so the list and the totals always match.
            this.seisanCalculation();
        }

        /// <summary>
        /// 金額処理を計算する
        /// </summary>
        private void seisanCalculation()
        {
            // Sums the amounts of every used slot as the total tendered. Example: a bill of 3,280
            // with cash 5,000 gives tendered 5,000 and change 1,720, and completion is enabled;
            // with only 2,000 registered, the change is 0 and completion stays disabled.
            decimal azukari = 0;
            decimal seikyu = seikyu_;
            for (int i = 0; i < seisan1data.Length; i++)
            {
                if (seisan1data[i].num == 0)
                {
                    continue;
                }
                azukari += seisan1data[i].kingaku;
            }
            this.azukari_kei_text.Text = String.Format("{0:#,0}", azukari);

            // Change is never negative: a shortfall shows as 0, not as an amount still owed.
            if (seikyu < azukari)
            {
                oturi_ = azukari - seikyu;
            }
            else
            {
                oturi_ = 0;
            }
            this.oturi_text.Text = String.Format("{0:#,0}", oturi_);

            // Equal amounts also enable completion, with a change of 0.
            if (azukari >= seikyu)
            {
                kanryou_btn.Enabled = true;
            }
            else
            {
                kanryou_btn.Enabled = false;
            }
            string sendtext = "ｾｲｷｭｳｹｲ" + seikyu_.ToString().PadLeft(13);
            // The display text gains a second label and the tendered total, each amount
            // right-aligned in 13 characters.
            sendtext = sendtext + "ｱｽﾞｶﾘｹｲ" + azukari.ToString().PadLeft(13);
            util.DispSet(sendtext);
        }

        /// <summary>
        /// Decides which slot records the change, then saves. Only cash slots are candidates; they
        /// are sorted by houhou through SorterById, and the first one gets the whole displayed
        /// change while every other slot keeps oturi 0. With no cash payment, no slot records
        /// change, though oturi_ still holds it for the sales row.
        /// </summary>
        private void kanryou_btn_Click(object sender, EventArgs e)
        {
            decimal oturi;
            oturi = decimal.Parse(oturi_text.Text);
            Items = new List<Seisan_class>();
            //番号 seisan_list.num = 0 項目が存在するか確認
            int maxNum = seisan1data.Length;
            for (int i = 0; i < maxNum; i++)
            {
                if (seisan1data[i].num == 0)
                {

                }
                else
                {
                    if (seisan1data[i].genkin_flg.Equals("1"))
                    {
                        // The second argument is the method's database id, looked up from the
                        // button number stored in the slot.
                        Items.Add(new Seisan_class(i, seisan_houhou1_num[(int.Parse(seisan1data[i].seisan_houhou))]));

                    }

                }
            }
            //順番に並び替える
            this.SortById();
            int cnt = 0;
            Items.ForEach(sc =>
            {
                // cnt becomes 1 after the first entry, so later entries are passed over.
                if (cnt == 0)
                {
                    seisan1data[sc.num].oturi = decimal.Parse(oturi_text.Text.Replace(",", ""));
                }
                cnt = 1;
            });

            this.kaikei_kanryou();
        }

        /// <summary>
        /// IDの小さい順にArrayListを並び替える
        /// </summary>
        public void SortById()
        {
            var sorter = new SorterById();
            // Sortメソッドの引数にIComparerを継承したクラスのインスタンスを渡す
            Items.Sort(sorter);
        }


        /// <summary>
        /// 会計完了後のデータベース登録等を行う
        /// </summary>
        private void kaikei_kanryou()
        {
            // Writes one TRN_URIAGE_INFO row and one TRN_SEISAN_INFO row per used slot inside a
            // single transaction opened with a plain begin command. Any exception rolls back, is
            // rethrown and leaves the dialog open with the flag at "0". Only after the commit does
            // it show the tendered total and change, set the flag to "1" and close.
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand("begin", conn);
                cmd.ExecuteNonQuery();
                try
                {
                    // Summed again from zero on every attempt, so a save that was rolled back is not
                    // counted twice.
                    this.utigenkin_ = 0;
                    this.utita_ = 0;
                    int maxNum = seisan1data.Length;
                    for (int i = 0; i < maxNum; i++)
                    {
                        if (seisan1data[i].num == 0)
                        {

                        }
                        else
                        {
                            // 現金か否か
                            if (seisan1data[i].genkin_flg.Equals("1"))
                            {
                                // Cash counts net of its change: 5,000 tendered with 1,720 change
                                // adds 3,280. Non-cash amounts are added in full.
                                this.utigenkin_ = utigenkin_ + seisan1data[i].kingaku - seisan1data[i].oturi;
                            }
                            else
                            {
                                this.utita_ = utita_ + seisan1data[i].kingaku;
                            }
                        }
                    }

                    // 取引情報登録
                    string time = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                    // Each next-number helper opens its own connection and returns max + 1. Each
                    // table is queried before this transaction inserts into it.
                    denpyo_num = this.dbGetUriageNextIDnum();
                    string sqlstr = " INSERT INTO [TRN_URIAGE_INFO] " +
                                    "([id],[company_code],[shop_code],[active_date],[date_index],[time],[kaisu]," +
                                    "[uriage],[waribiki],[nebiki],[utigenkin],[utita],[oturi],[tax],[ninzu],[memo] ) " +
                                    "VALUES " + "(@id,@company_code,@shop_code,@active_date,@date_index,@time,@kaisu," +
                                    "@uriage,@waribiki,@nebiki,@utigenkin,@utita,@oturi,@tax,@ninzu,''); ";

                    cmd = new SQLiteCommand(sqlstr, conn);
                    cmd.Parameters.AddWithValue("@id", this.denpyo_num);
                    cmd.Parameters.AddWithValue("@company_code", this.company_code);
                    cmd.Parameters.AddWithValue("@shop_code", this.shop_code);
                    cmd.Parameters.AddWithValue("@active_date", this.today_);
                    // date_index counts sales within the business date given to the constructor
                    // and starts at 1 for a new date.
                    cmd.Parameters.AddWithValue("@date_index", this.dbGetUriageDateNextIDnum(this.today_));
                    cmd.Parameters.AddWithValue("@time", time);
                    cmd.Parameters.AddWithValue("@kaisu", this.kaiten_kaisu_.ToString());
                    cmd.Parameters.AddWithValue("@uriage", this.uriage_.ToString());
                    cmd.Parameters.AddWithValue("@waribiki", this.waribiki_.ToString());
                    cmd.Parameters.AddWithValue("@nebiki", this.nebiki_.ToString());
                    cmd.Parameters.AddWithValue("@utigenkin", this.utigenkin_.ToString());
                    cmd.Parameters.AddWithValue("@utita", this.utita_.ToString());
                    // oturi_ is the change from the last seisanCalculation, not re-derived from
                    // the slots.
                    cmd.Parameters.AddWithValue("@oturi", this.oturi_.ToString());
                    cmd.Parameters.AddWithValue("@tax", this.tax_.ToString());
                    cmd.Parameters.AddWithValue("@ninzu", this.ninzu_.ToString());
                    int ct = cmd.ExecuteNonQuery();

                    // 支払い情報登録
                    int seisan_id = int.Parse(this.dbGetSeisanNextIDnum());
                    int idate = int.Parse(this.dbGetSeisanDateNextIDnum(this.today_));
                    for (int i = 0; i < maxNum; i++)
                    {
                        if (seisan1data[i].num == 0)
                        {

                        }
                        else
                        {
                            sqlstr = " INSERT INTO [TRN_SEISAN_INFO]  ([id],[company_code],[shop_code],[uriage_id],[active_date],[date_index],[seisan_houhou],[kingaku],[memo]" +
                            ",[kaisu],[oturi],[time] ) " +
                            " VALUES " + "(@id,@company_code,@shop_code,@uriage_id,@active_date,@date_index,@seisan_houhou,@kingaku,@memo," +
                            "@kaisu,@oturi,@time); ";
                            cmd = new SQLiteCommand(sqlstr, conn);
                            cmd.Parameters.AddWithValue("@id", seisan_id.ToString());
                            cmd.Parameters.AddWithValue("@company_code", this.company_code);
                            cmd.Parameters.AddWithValue("@shop_code", this.shop_code);
                            cmd.Parameters.AddWithValue("@uriage_id", this.denpyo_num);
                            cmd.Parameters.AddWithValue("@active_date", this.today_);
                            cmd.Parameters.AddWithValue("@date_index", idate.ToString());
                            // The stored method is the database id, not the button number kept in
                            // the slot.
                            cmd.Parameters.AddWithValue("@seisan_houhou", this.seisan_houhou1_num[(int.Parse(seisan1data[i].seisan_houhou))]);
                            cmd.Parameters.AddWithValue("@kingaku", seisan1data[i].kingaku.ToString());
                            cmd.Parameters.AddWithValue("@memo", seisan1data[i].seisan_memo);
                            cmd.Parameters.AddWithValue("@kaisu", this.kaiten_kaisu_.ToString());
                            cmd.Parameters.AddWithValue("@oturi", seisan1data[i].oturi.ToString());
                            cmd.Parameters.AddWithValue("@time", time);
                            seisan_id = seisan_id + 1;
                            idate = idate + 1;
                            ct = cmd.ExecuteNonQuery();
                        }
                    }
                    cmd = new SQLiteCommand("commit", conn);
                    ct = cmd.ExecuteNonQuery();

                    // The final display text shows the tendered total and the change with commas
                    // removed, padded to 14 and 17 characters after their labels.
                    string sendtext = "ｵｱｽﾞｶﾘ" + azukari_kei_text.Text.Replace(",", "").PadLeft(14);
                    sendtext = sendtext + "ｵﾂﾘ" + oturi_text.Text.Replace(",", "").PadLeft(17);
                    util.DispSet(sendtext);
                    // The flag is set only after the commit, so getdenpyo_num returns an id only
                    // for a saved sale.
                    kaikei_end_flg = "1";
                    Close();
                }
                catch (Exception err)
                {
                    Console.Write(err.ToString());
                    // cmd is reused for the rollback, and the rethrow hands the error on to the
                    // code that raised the click.
                    cmd = new SQLiteCommand("rollback", conn);
                    cmd.ExecuteNonQuery();
                    throw err;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns max(id) + 1 of TRN_URIAGE_INFO as a string, or "1" for an empty table, since max
        /// over no rows is NULL.
        /// </summary>
        private string dbGetUriageNextIDnum()
        {
            int idnum = 0;
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "select max(id) from TRN_URIAGE_INFO ";
                    try
                    {
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        reader.Read();
                        if (reader.IsDBNull(0))
                        {
                            idnum = 0;
                        }
                        else
                        {
                            idnum = reader.GetInt32(0);
                        }
                        reader.Close();
                        conn.Close();
                    }
                    catch (Exception err)
                    {
                        Console.Write(err.ToString());
                        throw err;
                    }
                    conn.Close();
                }
            }
            return ((idnum + 1).ToString());
        }

        /// <summary>
        /// Same as the id lookup but limited to rows of the given active_date, so each new date
        /// restarts at "1".
        /// </summary>
        private string dbGetUriageDateNextIDnum(string date)
        {
            int idnum = 0;
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "select max(date_index) from TRN_URIAGE_INFO where active_date = @date;";
                    cmd.Parameters.AddWithValue("@date", date);
                    try
                    {
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        reader.Read();
                        if (reader.IsDBNull(0))
                        {
                            idnum = 0;
                        }
                        else
                        {
                            idnum = reader.GetInt32(0);
                        }
                        reader.Close();
                        conn.Close();
                    }
                    catch (Exception err)
                    {
                        Console.Write(err.ToString());
                        throw err;
                    }
                    conn.Close();
                }
            }
            return ((idnum + 1).ToString());
        }
        /// <summary>
        /// max(id) + 1 over TRN_SEISAN_INFO, or "1" when the table is empty.
        /// </summary>
        private string dbGetSeisanNextIDnum()
        {
            int idnum = 0;
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "select max(id) from TRN_SEISAN_INFO ";
                    try
                    {
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        reader.Read();
                        if (reader.IsDBNull(0))
                        {
                            idnum = 0;
                        }
                        else
                        {
                            idnum = reader.GetInt32(0);
                        }
                        reader.Close();
                        conn.Close();
                    }
                    catch (Exception err)
                    {
                        Console.Write(err.ToString());
                        throw err;
                    }
                    conn.Close();
                }
            }
            return ((idnum + 1).ToString());
        }

        /// <summary>
        /// Per-date counter for TRN_SEISAN_INFO, giving "1" for the first row of a date.
        /// </summary>
        private string dbGetSeisanDateNextIDnum(string date)
        {
            int idnum = 0;
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "select max(date_index) from TRN_SEISAN_INFO where active_date = @date;";
                    cmd.Parameters.AddWithValue("@date", date);
                    try
                    {
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        reader.Read();
                        if (reader.IsDBNull(0))
                        {
                            idnum = 0;
                        }
                        else
                        {
                            idnum = reader.GetInt32(0);
                        }
                        reader.Close();
                        conn.Close();
                    }
                    catch (Exception err)
                    {
                        Console.Write(err.ToString());
                        throw err;
                    }
                    conn.Close();
                }
            }
            return ((idnum + 1).ToString());
        }

        /// <summary>
        /// 預かり、賄いのClearボタン
        /// </summary>
        private void button11_Click_1(object sender, EventArgs e)
        {
            // Only the entry box is reset; registered payments and totals stay as they are.
            azukari_text.Text = "0";
        }

        /// <summary>
        /// ここでは会計をキャンセルする
        /// </summary>
        private void cancel_Click(object sender, EventArgs e)
        {
            // kaikei_end_flg stays "0", so getdenpyo_num returns an empty string and no sale has
            // been saved by this dialog.
            cancel_flg = 1;
            Close();
        }

        /// <summary>
        /// All twelve handlers pass their own button to the same selection routine.
        /// </summary>
        private void seisan_btn1_Click(object sender, EventArgs e)
        {
            this.seisanhouhou_btn_select(sender);
        }

        private void seisan_btn2_Click(object sender, EventArgs e)
        {
            this.seisanhouhou_btn_select(sender);
        }

        private void seisan_btn3_Click(object sender, EventArgs e)
        {
            this.seisanhouhou_btn_select(sender);
        }

        private void seisan_btn4_Click(object sender, EventArgs e)
        {
            this.seisanhouhou_btn_select(sender);
        }

        private void seisan_btn5_Click(object sender, EventArgs e)
        {
            this.seisanhouhou_btn_select(sender);
        }

        private void seisan_btn6_Click(object sender, EventArgs e)
        {
            this.seisanhouhou_btn_select(sender);
        }

        private void seisan_btn7_Click(object sender, EventArgs e)
        {
            this.seisanhouhou_btn_select(sender);
        }

        private void seisan_btn8_Click(object sender, EventArgs e)
        {
            this.seisanhouhou_btn_select(sender);
        }

        private void seisan_btn9_Click(object sender, EventArgs e)
        {
            this.seisanhouhou_btn_select(sender);
        }

        private void seisan_btn10_Click(object sender, EventArgs e)
        {
            this.seisanhouhou_btn_select(sender);
        }

        private void seisan_btn11_Click(object sender, EventArgs e)
        {
            this.seisanhouhou_btn_select(sender);
        }

        private void seisan_btn12_Click(object sender, EventArgs e)
        {
            this.seisanhouhou_btn_select(sender);
        }

        /// <summary>
        /// 選択した支払い方法ボタンの色を変える
        /// </summary>
        private void seisanhouhou_btn_select(Object o)
        {
            // Greying all buttons first leaves exactly one highlighted. The colour is the only
            // record of the selection, so it must stay equal to the value getSeisanBtn compares
            // with.
            this.btnColoerInit();
            Button b = (Button)o;
            b.BackColor = Color.FromArgb(59, 89, 152);
            b.ForeColor = Color.White;
        }

        /// <summary>
        /// 取引データのリストのIDを比較して並び替えを実行する
        /// </summary>
        private class SorterById : IComparer<Seisan_class>
        {
            /// <summary>
            /// Orders entries by houhou ascending, using that value's own CompareTo.
            /// </summary>
            int IComparer<Seisan_class>.Compare(Seisan_class x, Seisan_class y)
            {
                return x.houhou.CompareTo(y.houhou);
            }
        }

        /// <summary>
        /// Returns "" until a sale is committed, then the id of the TRN_URIAGE_INFO row that was
        /// written.
        /// </summary>
        public string getdenpyo_num()
        {
            if (kaikei_end_flg == "0")
            {
                return "";
            }
            else if (kaikei_end_flg == "1")
            {
                return this.denpyo_num;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Change from the latest recalculation; 0 if no payment was registered.
        /// </summary>
        public decimal getoturi()
        {
            return oturi_;
        }
        /// <summary>
        /// 1 if the dialog was closed with the cancel button, otherwise 0.
        /// </summary>
        public int getCancel()
        {
            return cancel_flg;
        }

        /// <summary>
        /// One registered payment. num is its slot index, or 0 when empty; seisan_houhou is the
        /// button number as a string; kingaku is the amount entered; oturi is the change, set only
        /// at completion and for only one cash slot; genkin_flg is "1" for cash.
        /// </summary>
        public struct seisan_list
        {
            public int num;
            public string seisan_houhou;
            public string seisan_text;
            public string seisan_memo;
            public string genkin_flg;
            public decimal kingaku;
            public decimal oturi;
        }
    }
}
