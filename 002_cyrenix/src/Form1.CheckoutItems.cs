/*
 * Runs two panels of the same form. The first is the kaiten panel: picking a row in listView1
 * loads the entry through the flag-selected database lookup into the type buttons, amount, memo
 * and counterpart fields. The second is the kaikei checkout panel: menu buttons fill fifteen item
 * buttons per page, and item clicks add or merge rows in ksikei_dataGridView1. Grid clicks change
 * a row's count or open an item dialog, and ksikei_dataGridView1Round then rebuilds every total
 * and tax label from the grid. Dialogs hand results back through shared fields (itemname_,
 * itemcount_, Itemprice_ and related), which callers read right after the dialog returns. The
 * event_init flag stops CellClick from reacting while itemBtnClic is changing the grid.
 */
using System;
using EmbeddedCreations;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Media;


namespace cyrenix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Buttons 7 and 8 share the single-choice highlight logic; the other type buttons are set
        /// through kaisi_nyushyukin_btn_select from the list view handler.
        /// </summary>
        private void kaiten_btn7_Click(object sender, EventArgs e)
        {
            kaisi_nyushyukin_btn_select(sender);
        }

        private void kaiten_btn8_Click(object sender, EventArgs e)
        {
            kaisi_nyushyukin_btn_select(sender);
        }

        /// <summary>
        /// Keeps exactly one type button highlighted. All eight are reset first, so the previously
        /// chosen one loses its colour before the new one gets it.
        /// </summary>
        private void kaisi_nyushyukin_btn_select(object o)
        {
            kaisi_nyushyukin_btn_init();

            // The sender must be a Button; any other control makes this cast throw
            // InvalidCastException.
            Button b = (Button)o;
            b.BackColor = Color.FromArgb(59, 89, 152);
            b.ForeColor = Color.White;
        }

        /// <summary>
        /// Restores all eight kaiten type buttons to the unselected gray and black look.
        /// </summary>
        private void kaisi_nyushyukin_btn_init()
        {
            kaiten_btn1.BackColor = Color.LightGray;
            kaiten_btn2.BackColor = Color.LightGray;
            kaiten_btn3.BackColor = Color.LightGray;
            kaiten_btn4.BackColor = Color.LightGray;
            kaiten_btn5.BackColor = Color.LightGray;
            kaiten_btn6.BackColor = Color.LightGray;
            kaiten_btn7.BackColor = Color.LightGray;
            kaiten_btn8.BackColor = Color.LightGray;
            kaiten_btn1.ForeColor = Color.Black;
            kaiten_btn2.ForeColor = Color.Black;
            kaiten_btn3.ForeColor = Color.Black;
            kaiten_btn4.ForeColor = Color.Black;
            kaiten_btn5.ForeColor = Color.Black;
            kaiten_btn6.ForeColor = Color.Black;
            kaiten_btn7.ForeColor = Color.Black;
            kaiten_btn8.ForeColor = Color.Black;
        }

        /// <summary>
        /// Loads the chosen list row into the edit fields. Depending on the row's first column, it
        /// sets the panel up for a new entry or for changing an existing one.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            myListView l = (myListView)sender;
            // t holds the subitem texts by column position, so a row may have at most five
            // subitems; a sixth would index past the array.
            String[] t = new String[5];
            int i = 0;
            if (l.SelectedItems.Count > 0)
            {
                // With several rows selected, t is overwritten per item, so only the last selected
                // row's values are used below.
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    i = 0;
                    foreach (ListViewItem.ListViewSubItem subitem in item.SubItems)
                    {
                        t[i] = subitem.Text;
                        i++;
                    }
                }
                String syubetu = "";
                String kingaku = "";
                String memo = "";
                String aitesaki = "";
                String aitesaki_id = "";

                // A first column of "-1" marks the blank row for a new entry. Type button 1
                // becomes the default, and delete stays disabled because nothing exists yet to
                // delete.
                if (t[0] == "-1")
                {
                    //insert mode
                    kaisi_nyushyukin_btn_select(kaiten_btn1);
                    kingaku = "0";
                    kaiten_nyukin_chg_btn.Enabled = true;
                    kaiten_nyukin_del_btn.Enabled = false;

                }
                else
                {
                    // kaiten_nyukin_syukin_flg picks the lookup. Flag 1 fills type, amount and
                    // memo; flag 2 also fills the counterpart name and id. The lookups write
                    // straight into the locals passed by ref.
                    if (kaiten_nyukin_syukin_flg == 1)
                    {
                        //入金
                        dbSelectNyukinInfo(t[0].ToString(), ref syubetu, ref kingaku, ref memo);
                    }
                    else if (kaiten_nyukin_syukin_flg == 2)
                    {
                        //出金
                        dbSelectShukinInfo(t[0].ToString(), ref syubetu, ref kingaku, ref memo, ref aitesaki, ref aitesaki_id);
                    }

                    // Type codes "1" to "8" map to buttons 1 to 8. Any other code leaves whatever
                    // highlight was already showing.
                    switch (syubetu)
                    {
                        case "1":
                            kaisi_nyushyukin_btn_select(kaiten_btn1);
                            break;
                        case "2":
                            kaisi_nyushyukin_btn_select(kaiten_btn2);
                            break;
                        case "3":
                            kaisi_nyushyukin_btn_select(kaiten_btn3);
                            break;
                        case "4":
                            kaisi_nyushyukin_btn_select(kaiten_btn4);
                            break;
                        case "5":
                            kaisi_nyushyukin_btn_select(kaiten_btn5);
                            break;
                        case "6":
                            kaisi_nyushyukin_btn_select(kaiten_btn6);
                            break;
                        case "7":
                            kaisi_nyushyukin_btn_select(kaiten_btn7);
                            break;
                        case "8":
                            kaisi_nyushyukin_btn_select(kaiten_btn8);
                            break;

                    }
                    // The stored amount is shown with thousands separators, for example 12345
                    // becomes "12,345".
                    kaiten_nyukin_kingaku.Text = String.Format("{0:#,0}",decimal.Parse(kingaku));
                    kaiten_nyukin_memo.Text = memo;

                    // Counterpart fields are filled only for flag 2, so they keep their earlier
                    // text under flag 1.
                    if(kaiten_nyukin_syukin_flg == 2)
                    {
                        kaiten_aitesaki_textbox.Text = aitesaki;
                        kaiten_aitesaki_id.Text = aitesaki_id;
                    }

                    kaiten_nyukin_chg_btn.Enabled = true;
                    kaiten_nyukin_del_btn.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns the number in the first column of the first selected row, for example 7 for a
        /// row whose first cell is "7". It returns -1 when nothing is selected, and the new-entry
        /// row also yields -1. The loop always returns on its first pass.
        /// </summary>
        private int getKaitenListViewSelectIndex()
        {
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                ListViewItem.ListViewSubItemCollection subitems =
            item.SubItems;
                ListViewItem.ListViewSubItem subitem =
                subitems[0];
                return int.Parse(subitem.Text);
            }

            return -1;

        }

        /// <summary>
        /// Resets the checkout panel to its start state. It shows the opening text on the util
        /// display, loads page 1 of all items, clears the grid and zeroes every total label.
        /// </summary>
        private void kaikei_init()
        {
            util.DispSet("ｵｶｲｹｲ");
            kaikei_before.Enabled = true;
            kaikei_next.Enabled = true;
            kaikei_setmenu();
            page = 1;
            max = 0;
            lbl_menu_id.Text = "";
            // Loading all items with no menu filter sets max to the item count, which drives the
            // paging buttons below.
            kaikei_set_item_all(ref page, ref max, ref item_tanka, ref item_id);
            kaikei_before.Enabled = false;
            // A page holds 15 items. Next stays enabled only when items remain past page 1: max 16
            // gives 16 - 15 = 1, which keeps it on, while max 15 gives 0, which turns it off.
            if ((max - page * 15) < 1)
            {
                kaikei_next.Enabled = false;
            }
            viewpage.Text = page.ToString();

            // The "all items" menu button starts highlighted, matching the unfiltered load above
            // and the empty lbl_menu_id.
            kaikei_menuselect_set(menubtn16);

            ksikei_dataGridView1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14f);
            ksikei_dataGridView1.AllowUserToAddRows = false;
            ksikei_dataGridView1.Rows.Clear();
            // Rows are at least 50 pixels tall, which matches the 14-point font set above.
            ksikei_dataGridView1.RowTemplate.MinimumHeight = 50;

            kaikei_goukei_kingaku.Text = "0";
            kaikei_nebiki.Text = "0";
            kaikei_seikyu.Text = "0";
            kaikei_nebiki.Text = "0";
            kaikei_warigaku.Text = "0";
            kaikei_waribiki.Text = "0";
            kaikei_tax.Text = "0";
            kaikei_itemwarikei.Text = "0";
            kaikei_seikyu_tax.Text = "0";
            ksikei_dataGridView1.Columns["name"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ksikei_dataGridView1.Columns["count"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ksikei_dataGridView1.Columns["price"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ksikei_dataGridView1.Columns["discount"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ksikei_dataGridView1.Columns["total"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            ksikei_dataGridView1.Columns["name"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ksikei_dataGridView1.Columns["count"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ksikei_dataGridView1.Columns["price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ksikei_dataGridView1.Columns["discount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ksikei_dataGridView1.Columns["total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Sorting is turned off for every column, so row order stays the order in which items
            // were added.
            foreach (DataGridViewColumn column in ksikei_dataGridView1.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;

            // ninzu needs at least 21 slots. Slot 0 starts at one person and slots 1 to 20 at
            // zero, and only slot 0 is shown on the label.
            ninzu[0] = "1";
            for (int i = 1; i < 21; i++)
            {
                ninzu[i] = "0";
            }
            kaikei_ninzu_lab.Text = ninzu[0];


        }

        /// <summary>
        /// Opens the itemOrder dialog for an existing grid row. The result is left in the shared
        /// item fields and disp, which ksikei_dataGridView1_CellClick reads right after this
        /// returns.
        /// </summary>
        private void openItemOrder(String name, decimal price, int id, int cnt, decimal nebiki, decimal waribiki)
        {
            // The "その他売上" row has no fixed price. When its price is still 0, the user must key in
            // a unit price first, and that number replaces price for the rest of the method.
            if (name.Trim().Equals("その他売上") && price == 0)
            {
                MessageBox.Show("単価を入力してください");
                numberInput_sub f3 = new numberInput_sub(0);
                f3.ShowDialog();

                String kingaku = f3.getString();
                price = decimal.Parse(kingaku);
            }

            // The dialog opens with the row's current count and its discount inputs, and it blocks
            // until closed.
            itemOrder send = new itemOrder(name, price, cnt, nebiki, waribiki);
            send.ShowDialog(this);
            String itemNum = send.getItemNum();
            String itemPrice = send.getItemPrice();
            // A null count or price from the dialog falls back to count "1" and the incoming unit
            // price.
            if (itemNum == null)
            {
                itemNum = "1";
            }
            if (itemPrice == null)
            {
                itemPrice = price.ToString();
            }


            // These fields are the hand-off to the caller. Besides the new count and price, the
            // flat discount, the percent rate and the dialog's discount total are returned as
            // strings.
            itemname_ = name;
            itemcount_ = itemNum;
            Itemprice_ = itemPrice;
            Itempid_ = id.ToString();
            Itemnebi_ = send.getNebikigaku().ToString();
            Itemwari_ = send.getWariritu().ToString();
            Itemwarikei_ = send.getWarigakukei().ToString();
            // Builds the purchase line for the display from the incoming unit price. For example,
            // price 500 and count 3 give "500 x 3", left-padded with spaces to 15 characters after
            // "ｺｳﾆｭｳ".
            String price2 = price.ToString() + " x " + itemNum.ToString();
            disp = "ｺｳﾆｭｳ" + price2.PadLeft(15);
        }

        /// <summary>
        /// Rebuilds every checkout total from the grid. It sums the row totals, applies the flat
        /// discount from kaikei_nebiki and the percent discount from kaikei_waribiki, takes out the
        /// tax share, and writes the labels and the display text.
        /// </summary>
        private void ksikei_dataGridView1Round()
        {

            decimal returnGokei = 0;
            decimal intnebiki = 0;
            decimal intwaribiki = 0;

            decimal intnebikigaku = 0;
            decimal intwarigaku = 0;

            decimal seikyugaku = 0;
            decimal goukei_tax = 0;
            decimal waribikigaku = 0;

            decimal nebi_tax = 0;
            decimal wari_tax = 0;
            decimal seikyu_tax = 0;

            decimal discount = 0;

            // With no rows, the totals, the tax labels and the item discount total are reset to
            // zero.
            if (ksikei_dataGridView1.RowCount == 0)
            {
                kaikei_goukei_kingaku.Text = "0";
                kaikei_nebiki.Text = "0";
                kaikei_seikyu.Text = "0";

                kaikei_warigaku.Text = "0";
                kaikei_seikyu_tax.Text = "0";
                kaikei_tax.Text = "0";
                kaikei_nebiki_tax.Text = "0";
                kaikei_waribiki_tax.Text = "0";
                kaikei_itemwarikei.Text = "0";

            }
            else
            {
                for (int j = 0; j < ksikei_dataGridView1.RowCount; j++)
                {
                    // Row totals already have the per-row discounts taken off. The discount column
                    // is summed separately only to show the item discount total.
                    returnGokei += decimal.Parse(ksikei_dataGridView1["total", j].Value.ToString());
                    discount += decimal.Parse(ksikei_dataGridView1["discount", j].Value.ToString());

                    decimal price_wk = decimal.Parse(ksikei_dataGridView1["price", j].Value.ToString());
                    decimal count_wk = decimal.Parse(ksikei_dataGridView1["count", j].Value.ToString());

                }

                // Prices include tax, so the tax share is taken out with total × tax / (100 +
                // tax), rounded down. With tax 10, a total of 1100 gives 100 and a total of 1000
                // gives 90.
                goukei_tax = Math.Floor((returnGokei * tax) / (100 + tax));


                // kaikei_nebiki is both read here and rewritten below with "#,0" formatting.
                // AllowThousands lets a value like "1,000" parse on the next pass.
                intnebiki = decimal.Parse(kaikei_nebiki.Text, System.Globalization.NumberStyles.AllowThousands);
                if (intnebiki != 0)
                {
                    // The flat discount is capped at the total, so a discount of 2000 against a
                    // total of 1500 is cut to 1500.
                    if (intnebiki > returnGokei)
                    {
                        intnebiki = returnGokei;
                    }
                    nebi_tax = Math.Floor((intnebiki * tax) / (100 + tax));
                }

                seikyugaku = returnGokei - intnebiki;

                // The percent discount is skipped when its label is empty or "0", which leaves the
                // discount amount and its tax at zero.
                if (kaikei_waribiki.Text.Length != 0 && kaikei_waribiki.Text != "0")
                {
                    intwaribiki = int.Parse(kaikei_waribiki.Text);

                    // Rates above 100 are held at 100, so the discount amount never exceeds the
                    // total.
                    if (intwaribiki > 100) intwaribiki = 100;

                    // The percent is applied to the total before the flat discount. For example,
                    // total 1100, flat 100 and 10% give a discount of 110 and a bill of 1100 - 100
                    // - 110 = 890.
                    double w = ((double)returnGokei) * (double)intwaribiki / 100;
                    intwarigaku = (decimal)Math.Floor(w);

                    seikyugaku -= intwarigaku;

                    wari_tax = Math.Floor((intwarigaku * tax) / (100 + tax));
                }



                // The tax share of the final bill uses the same formula. For a bill of 890 with
                // tax 10 it is floor(8900 / 110) = 80.
                seikyu_tax = Math.Floor((seikyugaku * tax) / (100 + tax));       //値引後の請求金額の消費税分（税込み）の計算

                // Every label is written with thousands separators, which is why values read back
                // from these labels must allow commas.
                kaikei_goukei_kingaku.Text = String.Format("{0:#,0}", returnGokei);
                kaikei_itemwarikei.Text = String.Format("{0:#,0}", discount);
                kaikei_nebiki.Text = String.Format("{0:#,0}", intnebiki);
                kaikei_seikyu.Text = String.Format("{0:#,0}", seikyugaku);

                kaikei_warigaku.Text = String.Format("{0:#,0}", intwarigaku);
                kaikei_tax.Text = String.Format("{0:#,0}", goukei_tax);
                kaikei_nebiki_tax.Text = String.Format("{0:#,0}", nebi_tax);
                kaikei_waribiki_tax.Text = String.Format("{0:#,0}", wari_tax);

                kaikei_seikyu_tax.Text = String.Format("{0:#,0}", seikyu_tax);
                // The bill total is sent after the purchase line held in disp, which stays as it is.
                util.DispSet(disp + "ｾｲｷｭｳｹｲ" + seikyugaku.ToString().PadLeft(13));
            }
        }

        /// <summary>
        /// Adds one unit of the item on button slot no. If a grid row with the same item id exists,
        /// its count goes up by one; otherwise a new row is added. Totals are then recomputed.
        /// </summary>
        private void itemBtnClic(object sender, int no)
        {
            Button label = (Button)sender;
            itemname_ = label.Text;
            itemcount_ = "1";
            // item_tanka and item_id are indexed by slot number 1 to 15, so both arrays must be
            // filled up to index 15 for the current page.
            Itemprice_ = item_tanka[no].ToString();
            Itempid_ = item_id[no].ToString();

            // The "その他売上" item takes its unit price from the number dialog instead of the item
            // table. The entered text is kept as given.
            if (label.Text.Trim().Equals("その他売上"))
            {
                MessageBox.Show("単価を入力してください");
                numberInput_sub f3 = new numberInput_sub(0);
                f3.ShowDialog();

                String kingaku = f3.getString();
                Itemprice_ = kingaku;
            }

            String price2 = Itemprice_.ToString() + " x " + itemcount_.ToString();
            disp = "ｺｳﾆｭｳ" + price2.PadLeft(15);

            // Raising event_init makes ksikei_dataGridView1_CellClick return at once while this
            // method changes rows and cells. It is lowered again at the end.
            event_init = 1;
            int breakChk = -1;

            for (int i = 0; i < ksikei_dataGridView1.RowCount; i++)
            {
                // The "その他売上" item never merges with an existing row, because each entry may have
                // its own price. Each click therefore adds a new row.
                if (itemname_.Equals("その他売上"))
                {
                    break;
                }

                // Rows are matched on the item_index cell against this slot's item id. The loop
                // does not stop at a match, so every row with that id is updated.
                if (ksikei_dataGridView1["item_index", i].Value.ToString() == item_id[no].ToString())
                {
                    decimal wari = 0;

                    string count = ksikei_dataGridView1["count", i].Value.ToString();
                    int countint = int.Parse(count) + 1;
                    // Counts top out at 99: a row at 99 that would reach 100 stays at 99.
                    if (countint == 100) countint--;
                    // breakChk takes the new count, which is at least 1, so it marks that a
                    // matching row was found and no new row is needed.
                    breakChk = countint;
                    itemcount_ = countint.ToString();
                    ksikei_dataGridView1["count", i].Value = countint.ToString();

                    // A nonzero discount is recomputed for the new count as flat per-unit discount
                    // × count + floor(price × rate / 100) × count. For price 500, rate 10, flat 20
                    // and count 3, that is 60 + 150 = 210, and the total becomes 1500 - 210 =
                    // 1290.
                    if (ksikei_dataGridView1["discount", i].Value.ToString() != "0")
                    {
                        //現在処理している行を変更すると全部に影響するためコピーして使う
                        decimal nebikigaku_wk = decimal.Parse(ksikei_dataGridView1["nebikigaku", i].Value.ToString());
                        nebikigaku_wk = nebikigaku_wk * countint;

                        Double d = (double.Parse(Itemprice_) * double.Parse(ksikei_dataGridView1["wariritu", i].Value.ToString())) / 100;

                        wari = (decimal)Math.Floor(d);
                        wari = wari * countint;

                        ksikei_dataGridView1["discount", i].Value = (wari + nebikigaku_wk).ToString();

                    }
                    // The whole discount cell (flat and percent parts) is taken out of this total.
                    // long.Parse on the price throws for a hand-entered price with decimals.
                    ksikei_dataGridView1["total", i].Value = (long.Parse(itemcount_) * long.Parse(Itemprice_) - decimal.Parse(ksikei_dataGridView1["discount", i].Value.ToString()));
                }
            }

            if (breakChk == -1)
            {
                // A new row takes the current count and unit price with a zero discount. Its total
                // is count × price, and its last two cells are zero.
                ksikei_dataGridView1.Rows.Add(itemname_, itemcount_, "＋", "－", Itemprice_, 0, long.Parse(itemcount_) * long.Parse(Itemprice_), "変更", "削除", Itempid_, 0, 0);

                // The bold font is set on the grid's default cell style, so it affects every row,
                // not just the new one.
                ksikei_dataGridView1.DefaultCellStyle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14f, FontStyle.Bold);
            }

            // Clearing the current cell means the next click on any cell, even the same one, is
            // handled as a fresh click.
            ksikei_dataGridView1.CurrentCell = null;
            ksikei_dataGridView1Round();
            event_init = 0;

        }

        /// <summary>
        /// Each item button handler passes its fixed slot number, 1 to 15, to itemBtnClic. Slot
        /// numbers match the index into item_tanka and item_id.
        /// </summary>
        private void itembtn1_Click(object sender, EventArgs e)
        {
            int no = 1;
            itemBtnClic(sender, no);
        }
        private void itembtn02_Click(object sender, EventArgs e)
        {
            int no = 2;
            itemBtnClic(sender, no);
        }
        private void itembtn03_Click(object sender, EventArgs e)
        {
            int no = 3;
            itemBtnClic(sender, no);
        }
        private void itembtn04_Click(object sender, EventArgs e)
        {
            int no = 4;
            itemBtnClic(sender, no);
        }
        private void itembtn05_Click(object sender, EventArgs e)
        {
            int no = 5;
            itemBtnClic(sender, no);
        }
        private void itembtn06_Click(object sender, EventArgs e)
        {
            int no = 6;
            itemBtnClic(sender, no);
        }
        private void itembtn07_Click(object sender, EventArgs e)
        {
            int no = 7;
            itemBtnClic(sender, no);
        }
        private void itembtn08_Click(object sender, EventArgs e)
        {
            int no = 8;
            itemBtnClic(sender, no);
        }
        private void itembtn09_Click(object sender, EventArgs e)
        {
            int no = 9;
            itemBtnClic(sender, no);
        }
        private void itembtn10_Click(object sender, EventArgs e)
        {
            int no = 10;
            itemBtnClic(sender, no);
        }
        private void itembtn11_Click(object sender, EventArgs e)
        {
            int no = 11;
            itemBtnClic(sender, no);
        }
        private void itembtn12_Click(object sender, EventArgs e)
        {
            int no = 12;
            itemBtnClic(sender, no);
        }
        private void itembtn13_Click(object sender, EventArgs e)
        {
            int no = 13;
            itemBtnClic(sender, no);
        }
        private void itembtn14_Click(object sender, EventArgs e)
        {
            int no = 14;
            itemBtnClic(sender, no);
        }
        private void itembtn15_Click(object sender, EventArgs e)
        {
            int no = 15;
            itemBtnClic(sender, no);
        }

        /// <summary>
        /// Restores all nine menu buttons, including the "all items" button menubtn16, to the
        /// unselected look.
        /// </summary>
        private void kaikei_menu_btn_init()
        {
            menubtn1.BackColor = Color.LightGray;
            menubtn2.BackColor = Color.LightGray;
            menubtn3.BackColor = Color.LightGray;
            menubtn4.BackColor = Color.LightGray;
            menubtn5.BackColor = Color.LightGray;
            menubtn6.BackColor = Color.LightGray;
            menubtn7.BackColor = Color.LightGray;
            menubtn8.BackColor = Color.LightGray;
            menubtn16.BackColor = Color.LightGray;

            menubtn1.ForeColor = Color.Black;
            menubtn2.ForeColor = Color.Black;
            menubtn3.ForeColor = Color.Black;
            menubtn4.ForeColor = Color.Black;
            menubtn5.ForeColor = Color.Black;
            menubtn6.ForeColor = Color.Black;
            menubtn7.ForeColor = Color.Black;
            menubtn8.ForeColor = Color.Black;
            menubtn16.ForeColor = Color.Black;
        }

        /// <summary>
        /// Keeps one menu button highlighted at a time. The others are reset before the chosen one
        /// gets the selected colours.
        /// </summary>
        private void kaikei_menuselect_set(object obj)
        {
            kaikei_menu_btn_init();

            Button b = (Button)obj;
            b.BackColor = Color.FromArgb(59, 89, 152);
            b.ForeColor = Color.White;
        }

        /// <summary>
        /// Shows page 1 of the items in the category named by menu_lab1. kaikei_set_item refills
        /// the slot price and id arrays and max.
        /// </summary>
        private void menubtn1_Click(object sender, EventArgs e)
        {
            page = 1;
            kaikei_set_item(ref page, ref max, menu_lab1.Text, ref item_tanka, ref item_id);
            kaikei_before.Enabled = false;
            // Next is enabled only when the category has more than 15 items. Unlike kaikei_init,
            // this sets both states, because the previous category may have left it off.
            if ((max - page * 15) < 1)
            {
                kaikei_next.Enabled = false;
            }
            else
            {
                kaikei_next.Enabled = true;
            }


            // lbl_menu_id keeps the current category text, and an empty value means all items.
            lbl_menu_id.Text = menu_lab1.Text;
            kaikei_menuselect_set(sender);
        }

        /// <summary>
        /// Same as menubtn1_Click, but for the category in menu_lab2.
        /// </summary>
        private void menubtn2_Click(object sender, EventArgs e)
        {
            page = 1;
            kaikei_set_item(ref page, ref max, menu_lab2.Text, ref item_tanka, ref item_id);
            kaikei_before.Enabled = false;
            if ((max - page * 15) < 1)
            {
                kaikei_next.Enabled = false;
            }
            else
            {
                kaikei_next.Enabled = true;
            }
            lbl_menu_id.Text = menu_lab2.Text;
            kaikei_menuselect_set(sender);
        }

        /// <summary>
        /// Same as menubtn1_Click, but for the category in menu_lab3.
        /// </summary>
        private void menubtn3_Click(object sender, EventArgs e)
        {
            page = 1;
            kaikei_set_item(ref page, ref max, menu_lab3.Text, ref item_tanka, ref item_id);
            kaikei_before.Enabled = false;
            if ((max - page * 15) < 1)
            {
                kaikei_next.Enabled = false;
            }
            else
            {
                kaikei_next.Enabled = true;
            }
            lbl_menu_id.Text = menu_lab3.Text;
            kaikei_menuselect_set(sender);
        }

        private void menubtn4_Click(object sender, EventArgs e)
        {
            page = 1;
            kaikei_set_item(ref page, ref max, menu_lab4.Text, ref item_tanka, ref item_id);
            kaikei_before.Enabled = false;
            if ((max - page * 15) < 1)
            {
                kaikei_next.Enabled = false;
            }
            else
            {
                kaikei_next.Enabled = true;
            }
            lbl_menu_id.Text = menu_lab4.Text;
            kaikei_menuselect_set(sender);
        }

        private void menubtn5_Click(object sender, EventArgs e)
        {
            page = 1;
            kaikei_set_item(ref page, ref max, menu_lab5.Text, ref item_tanka, ref item_id);
            kaikei_before.Enabled = false;
            if ((max - page * 15) < 1)
            {
                kaikei_next.Enabled = false;
            }
            else
            {
                kaikei_next.Enabled = true;
            }
            lbl_menu_id.Text = menu_lab5.Text;
            kaikei_menuselect_set(sender);
        }

        private void menubtn6_Click(object sender, EventArgs e)
        {
            page = 1;
            kaikei_set_item(ref page, ref max, menu_lab6.Text, ref item_tanka, ref item_id);
            kaikei_before.Enabled = false;
            if ((max - page * 15) < 1)
            {
                kaikei_next.Enabled = false;
            }
            else
            {
                kaikei_next.Enabled = true;
            }
            lbl_menu_id.Text = menu_lab6.Text;
            kaikei_menuselect_set(sender);
        }

        private void menubtn7_Click(object sender, EventArgs e)
        {
            page = 1;
            kaikei_set_item(ref page, ref max, menu_lab7.Text, ref item_tanka, ref item_id);
            kaikei_before.Enabled = false;
            if ((max - page * 15) < 1)
            {
                kaikei_next.Enabled = false;
            }
            else
            {
                kaikei_next.Enabled = true;
            }
            lbl_menu_id.Text = menu_lab7.Text;
            kaikei_menuselect_set(sender);
        }

        private void menubtn8_Click(object sender, EventArgs e)
        {
            page = 1;
            kaikei_set_item(ref page, ref max, menu_lab8.Text, ref item_tanka, ref item_id);
            kaikei_before.Enabled = false;
            if ((max - page * 15) < 1)
            {
                kaikei_next.Enabled = false;
            }
            else
            {
                kaikei_next.Enabled = true;
            }
            lbl_menu_id.Text = menu_lab8.Text;
            kaikei_menuselect_set(sender);
        }

        /// <summary>
        /// Moves back to page 1 using the max already loaded. max &lt;= 15 is the same rule as max
        /// - 15 &lt; 1 in the menu handlers.
        /// </summary>
        private void page_init()
        {
            page = 1;
            kaikei_before.Enabled = false;
            if (max <= 15)
            {
                kaikei_next.Enabled = false;
            }
            else
            {
                kaikei_next.Enabled = true;
            }

        }

        /// <summary>
        /// Reloads page 1 of all items without a category filter. The empty lbl_menu_id marks this
        /// unfiltered state.
        /// </summary>
        private void menubtn16_Click(object sender, EventArgs e)
        {
            page = 1;
            kaikei_set_item_all(ref page, ref max, ref item_tanka, ref item_id);
            kaikei_before.Enabled = false;
            if ((max - page * 15) < 1)
            {
                kaikei_next.Enabled = false;
            }
            else
            {
                kaikei_next.Enabled = true;
            }
            lbl_menu_id.Text = "";
            kaikei_menuselect_set(sender);
        }

        /// <summary>
        /// The memo is edited in a text dialog that starts with the current memo. Whatever the
        /// dialog returns replaces the memo text.
        /// </summary>
        private void kaikei_memo_btn_Click(object sender, EventArgs e)
        {
            text_input_sub text__input_sub = new text_input_sub(kaikei_memo_txt.Text, 50);
            text__input_sub.ShowDialog(this);
            kaikei_memo_txt.Text = text__input_sub.getEditString();

        }


        /// <summary>
        /// Handles a click on a grid cell. The count_up and count_down columns change the count in
        /// place; any other column opens the item dialog for that row. Totals are rebuilt
        /// afterwards.
        /// </summary>
        private void ksikei_dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView c = (DataGridView)sender;
            // Returns during itemBtnClic's grid changes, so setting cell values there does not
            // start count changes or dialogs.
            if (event_init == 1)
            {
                return;
            }
            int x = c.CurrentCellAddress.X;
            int y = c.CurrentCellAddress.Y;
            // A negative address means no current cell, for example after itemBtnClic cleared it,
            // so the click is ignored.
            if (x < 0 || y < 0)
            {
                return;
            }

            object o = c.CurrentCell.Value;
            if (o == null)
            {
                return;
            }

            // The row comes from the current cell, but the action comes from the clicked column's
            // name.
            if (c.Columns[e.ColumnIndex].Name == "count_up")
            {
                int cnt = int.Parse(c["count", y].Value.ToString());
                // Clicking up stops at 99, the same cap itemBtnClic uses.
                if (cnt < 99) cnt++;
                c["count", y].Value = cnt.ToString();

                decimal tanka = decimal.Parse(ksikei_dataGridView1["price", y].Value.ToString());

                Decimal gokei = tanka * cnt;

                // The discount is recomputed from the row's per-unit flat discount and rate in the
                // same way as itemBtnClic. For price 300, rate 10, flat 0 and a new count of 2,
                // the discount is 60 and the total is 540.
                if (c["discount", y].Value.ToString() != "0")
                {
                    decimal n = decimal.Parse(ksikei_dataGridView1["nebikigaku", y].Value.ToString());
                    decimal newn = n * cnt;

                    Double d = (double)tanka * double.Parse(ksikei_dataGridView1["wariritu", y].Value.ToString()) / 100;

                    decimal ww = (decimal)Math.Floor(d);
                    ww = ww * cnt;

                    ksikei_dataGridView1["discount", y].Value = (newn + ww).ToString();
                    gokei = gokei - newn - ww;
                }

                ksikei_dataGridView1["total", y].Value = (gokei).ToString();


            }
            else if (c.Columns[e.ColumnIndex].Name == "count_down")
            {
                int cnt = int.Parse(c["count", y].Value.ToString());
                // Clicking down stops at 0, so the row stays with count 0 and total 0 rather than
                // being removed.
                if (cnt > 0) cnt--;
                c["count", y].Value = cnt.ToString();
                decimal tanka = decimal.Parse(ksikei_dataGridView1["price", y].Value.ToString());

                Decimal gokei = tanka * cnt;
                if (c["discount", y].Value.ToString() != "0")
                {
                    decimal n = decimal.Parse(ksikei_dataGridView1["nebikigaku", y].Value.ToString());
                    decimal newn = n * cnt;

                    Double d = (double)tanka * double.Parse(ksikei_dataGridView1["wariritu", y].Value.ToString()) / 100;

                    decimal ww = (decimal)Math.Floor(d);
                    ww = ww * cnt;

                    ksikei_dataGridView1["discount", y].Value = (newn + ww).ToString();
                    gokei = gokei - newn - ww;
                }

                ksikei_dataGridView1["total", y].Value = gokei.ToString();
            }
            else
            {
                // The dialog gets the row's name, price, item id, count, flat discount and rate.
                // It hands its results back through the shared item fields.
                openItemOrder(c["name", y].Value.ToString(), decimal.Parse(c["price", y].Value.ToString()), int.Parse(c["item_index", y].Value.ToString()), int.Parse(c["count", y].Value.ToString()), decimal.Parse(c["nebikigaku", y].Value.ToString()), decimal.Parse(c["wariritu", y].Value.ToString()));

                // A count of "-1" from the dialog means the row should be removed.
                if (itemcount_ == "-1")
                {
                    ksikei_dataGridView1.Rows.RemoveAt(y);
                }
                else
                {
                    c["nebikigaku", y].Value = Itemnebi_;
                    c["wariritu", y].Value = Itemwari_;
                    c["discount", y].Value = Itemwarikei_;

                    c["count", y].Value = itemcount_;
                    // The total is rebuilt as count × price − discount from the dialog results.
                    // For count 2, price 400 and discount 50 it is 750.
                    c["total", y].Value = (decimal.Parse(itemcount_) * decimal.Parse(Itemprice_) - decimal.Parse(Itemwarikei_));
                }
            }
            // Runs after every handled click, so the labels and the display always match the grid
            // after an edit.
            ksikei_dataGridView1Round();
        }

        /// <summary>
        /// Asks for the percent discount, starting from the current value, or 0 when the label is
        /// empty. Totals are recomputed with the new rate.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            String intwaribikiWK = kaikei_waribiki.Text;
            if (intwaribikiWK == null || intwaribikiWK == "")
            {
                intwaribikiWK = "0";
            }

            numberInput_sub f3 = new numberInput_sub(int.Parse(intwaribikiWK));
            f3.ShowDialog(this);

            kaikei_waribiki.Text = f3.getString();

            ksikei_dataGridView1Round();
        }

        /// <summary>
        /// Opens the payment dialog with the bill, total, percent discount amount, flat discount,
        /// head count and bill tax. The values are read from the labels, with any empty label taken
        /// as 0.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            String intseikyugakuWK = kaikei_seikyu.Text;
            if (intseikyugakuWK == null || intseikyugakuWK == "")
            {
                intseikyugakuWK = "0";
            }

            String intgoukeiWK = kaikei_goukei_kingaku.Text;
            if (intgoukeiWK == null || intgoukeiWK == "")
            {
                intgoukeiWK = "0";
            }

            String intwarigakuWK = kaikei_warigaku.Text;
            if (intwarigakuWK == null || intwarigakuWK == "")
            {
                intwarigakuWK = "0";
            }

            String intnebikiWK = kaikei_nebiki.Text;
            if (intnebikiWK == null || intnebikiWK == "")
            {
                intnebikiWK = "0";
            }

            String intninzuWK = kaikei_ninzu_lab.Text;
            if (intninzuWK == null || intninzuWK == "")
            {
                intninzuWK = "0";
            }

            String taxWK = kaikei_seikyu_tax.Text;
            if (taxWK == null || taxWK == "")
            {
                taxWK = "0";
            }

            // decimal.Parse uses NumberStyles.Number, which accepts the thousands separators
            // written by ksikei_dataGridView1Round, such as "1,234". The dialog also gets
            // today_date and kaiten_kaisu and is shown modally.
            kaikei_sub2 kaikei_Sub2 = new kaikei_sub2(decimal.Parse(intseikyugakuWK), decimal.Parse(intgoukeiWK), decimal.Parse(intwarigakuWK), decimal.Parse(intnebikiWK), int.Parse(intninzuWK), decimal.Parse(taxWK), today_date, kaiten_kaisu);
            kaikei_Sub2.ShowDialog(this);
        }
    }
}
