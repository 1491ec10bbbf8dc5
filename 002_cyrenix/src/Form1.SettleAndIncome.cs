/*
 * Runs the checkout of a sale and the screens for other cash income and for payments out, all
 * against one SQLite database named by the DBFILE setting. Settling shows the kaikei_sub2 dialog
 * and then writes every cart row plus one party-size row in a single transaction. After that it
 * starts a background purge of old rows, opens the cash drawer, shows the change and resets the
 * cart and the ninzu array. The income screen lists today's entries for today_date and
 * kaiten_kaisu. nyukin_index maps each list number to a stored date_index, and
 * sonota_nyukin_houhou_id_list maps button positions 1 to 8 to method ids. Every edit goes through
 * dbUsingSonotaNyukin, which commits one statement and reloads the list so nyukin_index stays in
 * step with it.
 */
using EmbeddedCreations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SQLite;
using System.Drawing;
using Microsoft.PointOfService;
using System.Threading.Tasks;
using System.Diagnostics;
using Excel = Microsoft.Office.Interop.Excel;


namespace cyrenix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region プライベートメソッド
        /// <summary>
        /// Settles the cart in ksikei_dataGridView1. The dialog decides whether the sale goes ahead
        /// and supplies the slip number and the change. Only a confirmed sale reaches the database,
        /// the drawer and the reset at the end.
        /// </summary>
        private void kaikei_kaikei_btn_Click(object sender, EventArgs e)
        {
            // An empty grid means there is nothing to sell, so no dialog opens and nothing is
            // written.
            if (ksikei_dataGridView1.RowCount == 0)
            {
                return;
            }
            // Each total label is read as text, and a blank one becomes "0" so that the parses
            // below do not fail on an empty string.
            string setseikyu = kaikei_seikyu.Text;
            if (setseikyu == null || setseikyu == "")
            {
                setseikyu = "0";
            }
            string setgoukei = kaikei_goukei_kingaku.Text;
            if (setgoukei == null || setgoukei == "")
            {
                setgoukei = "0";
            }
            string setwaribiki = kaikei_warigaku.Text;
            if (setwaribiki == null || setwaribiki == "")
            {
                setwaribiki = "0";
            }
            string setnebiki = kaikei_nebiki.Text;
            if (setnebiki == null || setnebiki == "")
            {
                setnebiki = "0";
            }
            // The party size goes through int.Parse below, so the label must hold a whole number
            // or be blank.
            string setninzu = kaikei_ninzu_lab.Text;
            if (setninzu == null || setninzu == "")
            {
                setninzu = "0";
            }
            string settax = kaikei_seikyu_tax.Text;
            if (settax == null || settax == "")
            {
                settax = "0";
            }

            // Adds the sum of the per-item discounts to both the gross total and the discount
            // total. For example, goukei 900, kaikei_itemwarikei 100 and nebiki 50 reach the
            // dialog as 1000 and 150. kaikei_itemwarikei.Text gets no blank check, so it must
            // already hold a number.
            setgoukei = (decimal.Parse(setgoukei) + decimal.Parse(kaikei_itemwarikei.Text)).ToString();
            setnebiki = (decimal.Parse(setnebiki) + decimal.Parse(kaikei_itemwarikei.Text)).ToString();
            // Besides the totals, the dialog gets today_date and kaiten_kaisu. Its getters are
            // read only after ShowDialog returns.
            kaikei_sub2 kaikei_Sub2 = new kaikei_sub2(decimal.Parse(setseikyu), decimal.Parse(setgoukei), decimal.Parse(setwaribiki), decimal.Parse(setnebiki), int.Parse(setninzu), decimal.Parse(settax), today_date, kaiten_kaisu);
            kaikei_Sub2.ShowDialog(this);

            // A cancel flag of 1 returns with the cart, the labels and the database unchanged.
            if (kaikei_Sub2.getCancel() == 1)
            {
                return;
            }

            // The slip number is written as uriage_id on every detail row and on the ninzu row,
            // which ties them to one sale.
            string denpyo_num = kaikei_Sub2.getdenpyo_num();
            decimal oturi = kaikei_Sub2.getoturi();

            // begin, commit and rollback are sent as plain commands on this one connection, so the
            // detail rows and the ninzu row are stored together or not at all.
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                conn.Open();
                SQLiteCommand command = new SQLiteCommand("begin", conn);
                command.ExecuteNonQuery();

                try
                {
                    // The next free id and the next date_index for today are read once, before the
                    // loop, and are raised by one per inserted row. With maxr 120 and three named
                    // rows, the ids are 120, 121 and 122.
                    int maxr = int.Parse(dbGetUriageMeisaiNextIDnum());
                    int imaxr = int.Parse(dbGetUriageMeisaiDateNextIDnum(today_date));
                    // One timestamp is shared by all rows of this sale.
                    string timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                    string insertsql = "";

                    int rowcnt;
                    rowcnt = ksikei_dataGridView1.RowCount;
                    for (int i = 0; i < rowcnt; i++)
                    {
                        // Rows with an empty name are skipped and use up no id. The name cell must
                        // not be null, because ToString is called on it directly.
                        if (ksikei_dataGridView1.Rows[i].Cells["name"].Value.ToString().Length == 0)
                        {
                            continue;
                        }

                        insertsql = " INSERT INTO [TRN_URIAGE_MEISAI] " +
            "([id],[company_code],[shop_code],[uriage_id],[active_date],[date_index],[time],[kaisu],[item_id],[item_tanka],[item_cnt],[item_nebiki]," +
            "[kingaku] " +
            ") VALUES (" +
            "@id,@company_code,@shop_code,@uriage_id,@active_date,@date_index,@time,@kaisu," +
            "@item_id,@item_tanka,@item_cnt," +
            "@item_nebiki,@kingaku" +
            "); ";
                        logger.Debug("実行SQL[" + insertsql + "]");
                        command = new SQLiteCommand(insertsql, conn);
                        // Every value, including the grid cells, is bound as a string through
                        // Convert.ToString.
                        command.Parameters.AddWithValue("@id", Convert.ToString(maxr));
                        command.Parameters.AddWithValue("@company_code", Convert.ToString(company_code));
                        command.Parameters.AddWithValue("@shop_code", Convert.ToString(shop_code));
                        command.Parameters.AddWithValue("@uriage_id", Convert.ToString(denpyo_num));
                        command.Parameters.AddWithValue("@active_date", Convert.ToString(today_date));
                        command.Parameters.AddWithValue("@date_index", Convert.ToString(imaxr));
                        command.Parameters.AddWithValue("@time", timestamp);
                        command.Parameters.AddWithValue("@kaisu", Convert.ToString(kaiten_kaisu));
                        command.Parameters.AddWithValue("@item_id", Convert.ToString(ksikei_dataGridView1.Rows[i].Cells["item_index"].Value));
                        command.Parameters.AddWithValue("@item_tanka", Convert.ToString(ksikei_dataGridView1.Rows[i].Cells["price"].Value));
                        command.Parameters.AddWithValue("@item_cnt", Convert.ToString(ksikei_dataGridView1.Rows[i].Cells["count"].Value));
                        command.Parameters.AddWithValue("@item_nebiki", Convert.ToString(ksikei_dataGridView1.Rows[i].Cells["discount"].Value));
                        command.Parameters.AddWithValue("@kingaku", Convert.ToString(ksikei_dataGridView1.Rows[i].Cells["total"].Value));
                        command.ExecuteNonQuery();
                        // The counters only advance after a row is inserted, so the ids stay
                        // consecutive even when rows are skipped.
                        maxr++;
                        imaxr++;
                    }

                    // One TRN_NINZU row per sale: soukei takes ninzu[0] and area01 to area20 take
                    // ninzu[1] to ninzu[20].
                    insertsql = " INSERT INTO [TRN_NINZU] " +
"([id],[company_code],[shop_code],[uriage_id],[active_date],[date_index],[time], " +
"[soukei],[area01],[area02],[area03],[area04],[area05],[area06],[area07],[area08],[area09],[area10],[area11],[area12],[area13],[area14],[area15],[area16],[area17],[area18],[area19],[area20]) " +
"VALUES (" +
"@id,@company_code,@shop_code,@uriage_id,@active_date,@date_index,@time," +
"@ninzu0,@ninzu1,@ninzu2,@ninzu3,@ninzu4,@ninzu5,@ninzu6,@ninzu7,@ninzu8,@ninzu9,@ninzu10,@ninzu11,@ninzu12,@ninzu13,@ninzu14,@ninzu15,@ninzu16,@ninzu17,@ninzu18,@ninzu19,@ninzu20" +
"); ";
                    logger.Debug("実行SQL[" + insertsql + "]");
                    command = new SQLiteCommand(insertsql, conn);
                    // The id and the date_index for this table come from their own lookups at the
                    // moment the statement is built.
                    command.Parameters.AddWithValue("@id", Convert.ToString(dbGetNinzuNextIDnum()));
                    command.Parameters.AddWithValue("@company_code", Convert.ToString(company_code));
                    command.Parameters.AddWithValue("@shop_code", Convert.ToString(shop_code));
                    command.Parameters.AddWithValue("@uriage_id", Convert.ToString(denpyo_num));
                    command.Parameters.AddWithValue("@active_date", Convert.ToString(today_date));
                    command.Parameters.AddWithValue("@date_index", Convert.ToString(dbGetNinzuDateNextIDnum(today_date)));
                    command.Parameters.AddWithValue("@time", timestamp);
                    // Binds @ninzu0 through @ninzu20, which is 21 parameters, so ninzu must hold
                    // at least 21 entries.
                    for (int n = 0; n <= 20; n++)
                    {
                        command.Parameters.AddWithValue("@ninzu" + n, Convert.ToString(ninzu[n]));
                    }
                    command.ExecuteNonQuery();

                    // The commit is reached only after every detail insert and the ninzu insert
                    // have succeeded.
                    command = new SQLiteCommand("commit", conn);
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    // The rollback removes every row of this sale, and the exception is thrown
                    // again. The drawer, the change message and the reset below therefore do not
                    // run.
                    command = new SQLiteCommand("rollback", conn);
                    command.ExecuteNonQuery();
                    throw ex;
                }
                finally
                {
                    // The connection is closed whether the transaction committed or rolled back.
                    conn.Close();
                }
            }

            // The purge of old rows runs on a pool thread after commit and is not awaited, so the
            // drawer opens without waiting for it.
            Task u_dbt = Task.Factory.StartNew(() => dbTableUpdate());

            // The drawer is opened only after the sale is committed.
            cmCasherOpen();

            // The change message, which reads "your change is N yen", is shown only when the
            // change is not zero.
            if (oturi != 0)
            {
                org_msg org_msg = new org_msg("お釣りは" + oturi + "円です", 1);
                org_msg.ShowDialog();
            }
            // Clears the totals and the cart for the next sale.
            kaikei_init();
            ksikei_dataGridView1.Rows.Clear();
            // The party count goes back to its default: a total of 1 in ninzu[0] and 0 in each of
            // the 20 area slots.
            ninzu[0] = "1";
            for (int i = 1; i < 21; i++)
            {
                ninzu[i] = "0";
            }
        }
        /// <summary>
        /// Opens the cash drawer on the DROWERCOMPORT serial port; an empty setting means no
        /// drawer. It runs after a sale is committed, so a fault is only logged.
        /// </summary>
        private void cmCasherOpen()
        {
            // The port name is read from configuration on every call, so changing the setting
            // takes effect at the next sale.
            string port = ConfigurationManager.AppSettings["DROWERCOMPORT"];
            if (port == null || port.Length == 0)
            {
                return;
            }
            // ESC p 0 25 250: drawer kick pulse on pin 2, 50 ms on, 500 ms off.
            byte[] kick = { 0x1B, 0x70, 0x00, 0x19, 0xFA };
            try
            {
                // serialPort1 is opened for this one write and closed in finally, so it is never
                // held open between sales.
                serialPort1.PortName = port;
                serialPort1.Open();
                serialPort1.Write(kick, 0, kick.Length);
            }
            catch (Exception ex)
            {
                logger.Debug(ex.ToString());
            }
            finally
            {
                // Runs after a successful write and also after Open or Write threw.
                serialPort1.Close();
            }
        }

        //-----------------------------------------------------------------------
        // 機　能 保持期間（HOJIKIKAN日）を過ぎたトランザクションデータの削除
        // 引　数 なし
        // 戻り値 なし
        //-----------------------------------------------------------------------
        private void dbTableUpdate()
        {
            // Runs on a worker thread after a sale, so it touches no control, uses its own
            // connection and only logs its errors.
            string cut = DateTime.Today.AddDays(-HOJIKIKAN).ToString("yyyyMMdd");
            // cut is in yyyyMMdd form, so comparing it as a string matches date order when the
            // date columns use the same fixed-width form. With HOJIKIKAN 30, rows older than 30
            // days before today are removed.
            try
            {
                using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
                {
                    // This connection is separate from the one used by the sale, which has already
                    // been closed when the task starts.
                    cn.Open();
                    using (SQLiteTransaction tx = cn.BeginTransaction())
                    {
                        // DEL_FROM and DEL_WHERE_DATE are parallel arrays indexed up to
                        // DEL_TABLE_NUM: a table name and its date column. All deletes share one
                        // transaction, so if any of them throws, the transaction is disposed
                        // without a commit and none of the deletes is kept.
                        for (int i = 0; i < DEL_TABLE_NUM; i++)
                        {
                            // Table and column names are concatenated into the SQL; only the cut
                            // date is bound as a parameter.
                            SQLiteCommand com = new SQLiteCommand("DELETE FROM " + DEL_FROM[i] + " WHERE " + DEL_WHERE_DATE[i] + " < @cut; ", cn, tx);
                            com.Parameters.AddWithValue("@cut", cut);
                            com.ExecuteNonQuery();
                        }
                        tx.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Debug(ex.ToString());
            }
        }
        /// <summary>
        /// Edits the amount discount on the numeric keypad, then recalculates the grid totals with
        /// ksikei_dataGridView1Round.
        /// </summary>
        private void kaikei_nebiki_MouseClick(object sender, MouseEventArgs e)
        {
            string setnebiki = kaikei_nebiki.Text;
            if (setnebiki == null || setnebiki == "")
            {
                setnebiki = "0";
            }
            numberInput_sub numberInput_Sub = new numberInput_sub(decimal.Parse(setnebiki), 8);
            numberInput_Sub.ShowDialog(this);
            // The dialog's text is written back even if the operator changed nothing.
            this.kaikei_nebiki.Text = numberInput_Sub.getString();
            // An amount discount and a rate discount are not kept together: entering one sets the
            // other to "0".
            this.kaikei_waribiki.Text = "0";
            ksikei_dataGridView1Round();
        }
        /// <summary>
        /// Edits the rate discount on the keypad. It mirrors kaikei_nebiki_MouseClick, clearing the
        /// amount discount before the recalculation.
        /// </summary>
        private void kaikei_waribiki_MouseClick(object sender, MouseEventArgs e)
        {
            string setwaribiki = kaikei_waribiki.Text;
            if (setwaribiki == null || setwaribiki == "")
            {
                setwaribiki = "0";
            }
            numberInput_sub numberInput_Sub = new numberInput_sub(decimal.Parse(setwaribiki), 2);
            numberInput_Sub.ShowDialog(this);
            this.kaikei_nebiki.Text = "0";
            this.kaikei_waribiki.Text = numberInput_Sub.getString();
            ksikei_dataGridView1Round();
        }
        /// <summary>
        /// Steps back one page of item buttons, 15 items per page, and updates the paging buttons
        /// and the page label.
        /// </summary>
        private void kaikei_before_Click(object sender, EventArgs e)
        {
            // Decrements first and then clamps, so pressing on page 1 goes to 0, is set back to 1
            // and reloads page 1.
            if (--page == 0)
            {
                page = 1;
            }
            // An empty lbl_menu_id loads items from all menus; otherwise only that menu's items
            // are loaded.
            if (lbl_menu_id.Text == "")
            {
                // page and max are passed by ref, so the checks below use max as it stands after
                // the page is loaded.
                kaikei_set_item_all(ref page, ref max, ref item_tanka, ref item_id);
            }
            else
            {
                kaikei_set_item(ref page, ref max, lbl_menu_id.Text, ref item_tanka, ref item_id);
            }
            // On page 1 the back button is disabled.
            if (page < 2)
            {
                if (max - (page * 15) < 1)
                {
                    kaikei_next.Enabled = false;
                }
                this.kaikei_before.Enabled = false;
            }
            else if (page < 2)
            {
                this.kaikei_before.Enabled = true;
            }
            // Next is enabled only if items remain beyond this page. With max 31, page 2 gives 31
            // − 30 = 1, so it stays enabled; page 3 gives −14, so it is disabled.
            if (max - (page * 15) < 1)
            {
                kaikei_next.Enabled = false;
            }
            else
            {
                kaikei_next.Enabled = true;
            }
            this.viewpage.Text = page.ToString();
        }
        /// <summary>
        /// Moves forward only when items remain past the current page. With max 20 on page 1, 20 −
        /// 15 = 5, so page 2 loads; then 20 − 30 is below 1 and next is disabled.
        /// </summary>
        private void kaikei_next_Click(object sender, EventArgs e)
        {
            if (!(max - (page * 15) < 1))
            {
                page++;
                if (lbl_menu_id.Text == "")
                {
                    kaikei_set_item_all(ref page, ref max, ref item_tanka, ref item_id);
                }
                else
                {
                    kaikei_set_item(ref page, ref max, lbl_menu_id.Text, ref item_tanka, ref item_id);
                }
                // After a forward step the page is at least 2, so the back button ends up enabled.
                if (page < 2)
                {
                    this.kaikei_before.Enabled = false;
                }
                else
                {
                    this.kaikei_before.Enabled = true;
                }
                if (max - (page * 15) < 1)
                {
                    kaikei_next.Enabled = false;
                }
            }
            // The label is refreshed even when no step was taken.
            this.viewpage.Text = page.ToString();

        }
        /// <summary>
        /// Edits the party count per area in ninzu_input_sub and copies the result back into ninzu.
        /// </summary>
        private void kaikei_nizu_btn_Click(object sender, EventArgs e)
        {
            string setninzu = kaikei_ninzu_lab.Text;
            ninzu_input_sub ninzu_input_sub = new ninzu_input_sub(ninzu);
            ninzu_input_sub.ShowDialog(this);
            // CopyTo writes into the existing ninzu array instead of replacing it, so the settle
            // handler uses the same array. The dialog's array must not be longer than ninzu.
            ninzu_input_sub.getNinzu().CopyTo(ninzu, 0);

            // A total of "0" is replaced by a default of one guest, counted in the first area.
            if (ninzu[0].Trim().Equals("0"))
            {
                ninzu[0] = "1";
                ninzu[1] = "1";
            }

            this.kaikei_ninzu_lab.Text = ninzu[0];
        }
        /// <summary>
        /// Builds the other-income screen: method buttons, today's income total, the entry list and
        /// an empty input form.
        /// </summary>
        private void sonota_nyukin_init()
        {
            initSonotaBtn();
            sonota_ListView1.Items.Clear();
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand comm = conn.CreateCommand())
            {
                conn.Open();
                // Reads the method rows in the order the reader returns them. Column 3 becomes the
                // label of the button at position idx, and column 0 is the id kept for that
                // position.
                comm.CommandText = "select * from M_NYUKIN_HOUHOU";

                SQLiteDataReader reader;
                int idx = 1;
                try
                {
                    reader = comm.ExecuteReader();
                    while (reader.Read())
                    {
                        string rlabel = reader.GetString(3);
                        // Only the first eight methods get a button and an id slot, so
                        // sonota_nyukin_houhou_id_list must have index 8 available. Any rows after
                        // the eighth are read but ignored.
                        if (idx <= 8)
                            sonota_nyukin_houhou_id_list[idx] = reader.GetInt32(0).ToString();
                        switch (idx)
                        {
                            case 1:
                                sonota_btn1.Visible = true;
                                sonota_btn1.Text = rlabel;
                                break;
                            case 2:
                                sonota_btn2.Visible = true;
                                sonota_btn2.Text = rlabel;
                                break;
                            case 3:
                                sonota_btn3.Visible = true;
                                sonota_btn3.Text = rlabel;
                                break;
                            case 4:
                                sonota_btn4.Visible = true;
                                sonota_btn4.Text = rlabel;
                                break;
                            case 5:
                                sonota_btn5.Visible = true;
                                sonota_btn5.Text = rlabel;
                                break;
                            case 6:
                                sonota_btn6.Visible = true;
                                sonota_btn6.Text = rlabel;
                                break;
                            case 7:
                                sonota_btn7.Visible = true;
                                sonota_btn7.Text = rlabel;
                                break;
                            case 8:
                                sonota_btn8.Visible = true;
                                sonota_btn8.Text = rlabel;
                                break;
                        }
                        idx++;
                    }
                    reader.Close();

                    // The income total for today_date and kaiten_kaisu is shown with thousands
                    // separators, so 12345 becomes "12,345".
                    nyukinkei = dbGetNyukinRoundGyoumu(today_date, kaiten_kaisu);
                    sonota_goukei_txt.Text = String.Format("{0:#,0}", nyukinkei);
                }
                catch (Exception ex)
                {
                    // The error is written to the console and thrown again to the caller.
                    Console.Write(ex.ToString());
                    throw ex;
                }

                try
                {
                    // Fills the list and rebuilds nyukin_index.
                    dbSelectAndSetSonotaNyukinList();
                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }
            }
            // Nothing is selected after loading, so delete and add stay disabled until a list row
            // is chosen.
            sonota_nyushyukin_btn_init();
            sonota_kingaku.Text = "";
            sonota_memo_txt.Text = "";
            sonota_del.Enabled = false;
            sonota_tuika.Enabled = false;
        }
        /// <summary>
        /// Refills sonota_ListView1 from two queries. Their ###...### placeholders are replaced
        /// with the current date, company code, shop code and turn count.
        /// </summary>
        private void dbSelectAndSetSonotaNyukinList()
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand comm = conn.CreateCommand())
            {
                conn.Open();

                int idx = 0;
                try
                {
                    comm.CommandText = dbSelectNyukinCountGyoumu
                     .Replace("###OLDDATE###", today_date)
                     .Replace("###COMPANYCD###", company_code)
                     .Replace("###SHOPCD###", shop_code)
                     .Replace("###KAISU###",kaiten_kaisu.ToString());
                    SQLiteDataReader reader = comm.ExecuteReader();
                    reader.Read();
                    // nyukin_index is sized to the count plus one, because slot 0 belongs to the
                    // "(new)" row. A count of 3 gives four slots, and rows 1 to 3 fill slots 1 to
                    // 3.
                    nyukin_index = new string[reader.GetInt32(0) + 1];
                    reader.Close();
                    // The first list row has "-1" as its first subitem.
                    // getSonotaListView1SelectIndex returns that value, and it marks the "(new)"
                    // entry.
                    string[] row0 = { "-1", "（新規）", "", "","-1" };
                    var listViewItem0 = new ListViewItem(row0);

                    sonota_ListView1.Items.Add(listViewItem0);
                    idx++;
                    comm.CommandText = dbSelectNyukinMasteStringrGyoumu
                     .Replace("###OLDDATE###", today_date)
                     .Replace("###COMPANYCD###", company_code)
                     .Replace("###SHOPCD###", shop_code)
                     .Replace("###KAISU###", kaiten_kaisu.ToString()); ;
                    reader = comm.ExecuteReader();

                    while (reader.Read())
                    {
                        // The first subitem is the list number idx, and the amount in column 3 is
                        // shown with thousands separators. Column 5, the stored date_index, is
                        // kept both as the last subitem and in nyukin_index[idx].
                        string[] row = { idx.ToString(), reader.GetString(1), String.Format("{0:#,0}", reader.GetDecimal(3)), reader.GetString(4).ToString(), reader.GetInt32(5).ToString() };
                        var listViewItem = new ListViewItem(row);

                        sonota_ListView1.Items.Add(listViewItem);
                        nyukin_index[idx] = reader.GetInt32(5).ToString();
                        idx++;
                    }

                    reader.Close();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }
                conn.Close();
            }
        }
        /// <summary>
        /// Loads one income entry, chosen by its list number, into the three ref strings. naiyou
        /// comes back as a button position where possible.
        /// </summary>
        private void dbSelectSonotaNyukinInfo(string data_index, ref string naiyou, ref string kingaku, ref string memo)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand comm = conn.CreateCommand())
            {
                conn.Open();
                // The list number is mapped through nyukin_index to the stored date_index, which
                // replaces ###HEN1### in the query text.
                comm.CommandText = dbSelectNyukinInfoString
                 .Replace("###HEN1###", nyukin_index[int.Parse(data_index)])
                 .Replace("###OLDDATE###", today_date)
                 .Replace("###COMPANYCD###", company_code)
                 .Replace("###SHOPCD###", shop_code)
                 .Replace("###KAISU###", kaiten_kaisu.ToString());
                try
                {
                    SQLiteDataReader reader = comm.ExecuteReader();
                    // The first row is read without checking Read's result. If there is no row,
                    // the Get calls throw and the error is passed on.
                    reader.Read();
                    naiyou = reader.GetString(2);
                    // The amount is read as an int and returned as text.
                    kingaku = reader.GetInt32(3).ToString();
                    memo = reader.GetString(4);
                    reader.Close();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }
                conn.Close();
            }
            // Turns the stored method id into its button position by searching slots 1 to 8. With
            // ids "5", "7" and "9" in slots 1 to 3, a naiyou of "7" becomes "2". If no slot
            // matches, the id is returned unchanged.
            for (int i = 1; i < 9; i++)
            {
                if (sonota_nyukin_houhou_id_list[i].Equals(naiyou))
                {
                    naiyou = i.ToString();
                    break;
                }
            }
        }
        /// <summary>
        /// Opens the keypad on the income amount. Commas are removed before parsing and added back
        /// after, so "1,200" is edited as 1200.
        /// </summary>
        private void sonota_kingaku_MouseClick(object sender, MouseEventArgs e)
        {
            int numstr = 0;
            string sstr = sonota_kingaku.Text.Replace(",", "");
            if (sstr.Length != 0)
            {
                // A blank field starts the keypad at 0.
                numstr = int.Parse(sstr);
            }
            numberInput_sub numberInput_Sub = new numberInput_sub(numstr, 8);
            numberInput_Sub.ShowDialog(this);
            // The keypad's result must parse as an int.
            this.sonota_kingaku.Text = String.Format("{0:#,0}", int.Parse(numberInput_Sub.getString()));
        }
        /// <summary>
        /// When a list row is selected, fills the form from it: the "(new)" row gives a blank
        /// entry, and any other row gives the stored entry.
        /// </summary>
        private void sonota_ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            myListView lnd = (myListView)sender;
            string[] index = new string[5];


            int i = 0;

            if (lnd.SelectedItems.Count > 0)
            {
                sonota_nyushyukin_btn_init();
                // Copies the subitems of the selected row into index. Rows have five subitems,
                // which matches the size of the array.
                foreach (ListViewItem itm in sonota_ListView1.SelectedItems)
                {
                    i = 0;
                    foreach (ListViewItem.ListViewSubItem s in itm.SubItems)
                    {
                        index[i] = s.Text;
                        i++;
                    }
                }
                string naiyou = "";
                string kingaku = "";
                string memo = "";
                // For the "(new)" row, the first method is highlighted and only add is enabled,
                // since there is nothing to delete yet.
                if (index[0] == "-1")
                {
                    sonota_nyushyukin_btn_select(sonota_btn1);
                    kingaku = "0";
                    sonota_tuika.Enabled = true;
                    sonota_del.Enabled = false;
                }
                else
                {
                    // For a stored row, the entry is loaded and naiyou comes back as a button
                    // position from 1 to 8, which picks the button passed to
                    // kaisi_nyushyukin_btn_select.
                    dbSelectSonotaNyukinInfo(index[0], ref naiyou, ref kingaku, ref memo);
                    switch (naiyou)
                    {
                        case "1":
                            kaisi_nyushyukin_btn_select(sonota_btn1);
                            break;
                        case "2":
                            kaisi_nyushyukin_btn_select(sonota_btn2);
                            break;
                        case "3":
                            kaisi_nyushyukin_btn_select(sonota_btn3);
                            break;
                        case "4":
                            kaisi_nyushyukin_btn_select(sonota_btn4);
                            break;
                        case "5":
                            kaisi_nyushyukin_btn_select(sonota_btn5);
                            break;
                        case "6":
                            kaisi_nyushyukin_btn_select(sonota_btn6);
                            break;
                        case "7":
                            kaisi_nyushyukin_btn_select(sonota_btn7);
                            break;
                        case "8":
                            kaisi_nyushyukin_btn_select(sonota_btn8);
                            break;
                    }
                    sonota_kingaku.Text = String.Format("{0:#,0}", int.Parse(kingaku));
                    sonota_memo_txt.Text = memo;
                    // Delete is enabled only here, for a stored row, so when sonota_del is clicked
                    // the selected list number is at least 1 and indexes a filled slot of
                    // nyukin_index.
                    sonota_del.Enabled = true;
                    sonota_tuika.Enabled = true;
                }
            }
        }
        /// <summary>
        /// After a Yes/No confirmation, deletes the selected income entry by today's date and its
        /// stored date_index. It then refreshes the total and resets the form.
        /// </summary>
        private void sonota_del_Click(object sender, EventArgs e)
        {
            DialogResult res_dialog = MessageBox.Show("データを削除します。削除したデータは復帰出来ません。よろしいですか？", "データ更新", MessageBoxButtons.YesNo);

            if (res_dialog == DialogResult.No)
            {
                return;
            }
            string sql_str = "";
            sql_str = "delete from TRN_NYUKIN_INFO " +
    "WHERE  active_date = '" + today_date + "' " +
    "AND  date_index = '" + nyukin_index[getSonotaListView1SelectIndex()] + "' ";
            try
            {
                // dbUsingSonotaNyukin commits the delete and rebuilds the list and nyukin_index.
                dbUsingSonotaNyukin(sql_str);
                nyukinkei = dbGetNyukinRoundGyoumu(today_date, kaiten_kaisu);
                sonota_goukei_txt.Text = String.Format("{0:#,0}", nyukinkei);
            }
            catch (Exception ex)
            {
                Console.Write(ex.ToString());
                throw ex;
            }
            sonota_g_init();
        }
        /// <summary>
        /// Inserts a new income entry with the next id and the next date_index for today. The
        /// method id comes from the highlighted button through getSelectSonotaNyukinBtn.
        /// </summary>
        private void sonota_nyukin_new()
        {
            string sql_str = "";
            sql_str = "INSERT INTO TRN_NYUKIN_INFO " +
" ( id, company_code, shop_code, active_date, date_index, nyukin_naiyou, kingaku, kaisu, memo, time) " +
" VALUES " +
" ( '" + dbGetNyukinNextIDnum() + "', '" + company_code + "', '" + shop_code + "', '" + today_date + "', '" + dbGetNyukinDateNextIDnum(today_date) + "', '" + getSelectSonotaNyukinBtn() + "', @kingaku, '" + kaiten_kaisu + "', @memo, '" + DateTime.Now.ToString("yyyyMMddHHmmss") + "' ); ";

            try
            {
                // The amount is bound without its commas, so "1,200" is stored as "1200". The memo
                // is also bound as a parameter; the other values are concatenated into the SQL.
                dbUsingSonotaNyukin(sql_str,
                    new SQLiteParameter("@kingaku", sonota_kingaku.Text.Replace(",", "")),
                    new SQLiteParameter("@memo", sonota_memo_txt.Text));
                nyukinkei = dbGetNyukinRoundGyoumu(today_date, kaiten_kaisu);
                sonota_goukei_txt.Text = String.Format("{0:#,0}", nyukinkei);
            }
            catch (Exception ex)
            {
                Console.Write(ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// Updates the selected entry's amount, memo and method. The row is found by today's date
        /// and the date_index that nyukin_index holds for the selected list number.
        /// </summary>
        private void sonota_nyukin_chg()
        {
            string sql_str = "";
            sql_str = "UPDATE TRN_NYUKIN_INFO SET " +
" kingaku = @kingaku, " +
" memo = @memo, " +
" nyukin_naiyou = '" + getSelectSonotaNyukinBtn() + "' " +
    "WHERE  active_date = '" + today_date + "' " +
    "AND  date_index = '" + nyukin_index[getSonotaListView1SelectIndex()] + "' ";

            try
            {
                dbUsingSonotaNyukin(sql_str,
                    new SQLiteParameter("@kingaku", sonota_kingaku.Text.Replace(",", "")),
                    new SQLiteParameter("@memo", sonota_memo_txt.Text));
                nyukinkei = dbGetNyukinRoundGyoumu(today_date, kaiten_kaisu);
                sonota_goukei_txt.Text = String.Format("{0:#,0}", nyukinkei);
            }
            catch (Exception ex)
            {
                Console.Write(ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// Saves the form: an empty or invalid amount is refused, and then the entry is inserted or
        /// updated after confirmation.
        /// </summary>
        private void sonota_tuika_Click(object sender, EventArgs e)
        {
            if (!util.chek_nyu_shutu(sonota_kingaku.Text))
            {
                System.Windows.Forms.MessageBox.Show("金額が入力されてないか値が不正です", "データ更新", MessageBoxButtons.OK);
                return;
            }
            DialogResult res_dialog = MessageBox.Show("データを追加します。よろしいですか？", "データ更新", MessageBoxButtons.YesNo);

            if (res_dialog == DialogResult.No)
            {
                return;
            }
            // -1 means either the "(new)" row or no selection, and both cases insert. Any other
            // list number updates that entry.
            if (getSonotaListView1SelectIndex() == -1)
            {
                sonota_nyukin_new();
            }
            else
            {
                sonota_nyukin_chg();
            }
            sonota_g_init();
        }
        /// <summary>
        /// Resets the input form after a save or a delete. The amount becomes "0", whereas
        /// sonota_nyukin_init leaves it blank.
        /// </summary>
        private void sonota_g_init()
        {
            sonota_nyushyukin_btn_init();
            sonota_kingaku.Text = "0";
            sonota_memo_txt.Text = "";
            sonota_del.Enabled = false;
            sonota_tuika.Enabled = false;
        }
        /// <summary>
        /// Runs one write statement in its own begin/commit transaction, then clears and reloads
        /// the income list. Every caller therefore sees rows and nyukin_index that match the
        /// database.
        /// </summary>
        private void dbUsingSonotaNyukin(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                conn.Open();
                SQLiteCommand command = new SQLiteCommand("begin", conn);
                command.ExecuteNonQuery();
                try
                {
                    logger.Debug("実行SQL[" + sql + "]");
                    command = new SQLiteCommand(sql, conn);
                    // With no parameters passed, params gives an empty array, so the null check
                    // matters only when a caller passes null explicitly.
                    if (parameters != null)
                    {
                        command.Parameters.AddRange(parameters);
                    }
                    command.ExecuteNonQuery();
                    command = new SQLiteCommand("commit", conn);
                    command.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    // On failure the statement is rolled back and the error is thrown again, so
                    // the list is not reloaded.
                    command = new SQLiteCommand("rollback", conn);
                    command.ExecuteNonQuery();
                    throw ex;
                }
                finally
                {
                    conn.Close();
                }
                // The list is cleared before the reload because dbSelectAndSetSonotaNyukinList
                // only adds rows.
                sonota_ListView1.Items.Clear();
                try
                {
                    dbSelectAndSetSonotaNyukinList();
                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }
            }
        }
        /// <summary>
        /// Edits the memo in text_input_sub. An empty result leaves the current memo unchanged, so
        /// the memo cannot be blanked through this dialog.
        /// </summary>
        private void sonota_memo_btn_Click(object sender, EventArgs e)
        {
            text_input_sub text_input_sub = new text_input_sub(sonota_memo_txt.Text, 50);
            text_input_sub.ShowDialog(this);
            if (text_input_sub.getEditString().Length == 0)
            {
                return;
            }
            sonota_memo_txt.Text = text_input_sub.getEditString();
        }
        /// <summary>
        /// Returns the number in the first subitem of the first selected row: 1 or more for a
        /// stored entry, -1 for the "(new)" row, and -1 when nothing is selected.
        /// </summary>
        private int getSonotaListView1SelectIndex()
        {
            foreach (ListViewItem itm in sonota_ListView1.SelectedItems)
            {

                return int.Parse(itm.SubItems[0].Text);
            }
            return -1;
        }
        private void sonota_nyushyukin_btn_select(object o)
        {
            sonota_nyushyukin_btn_init();
            // The sender must be a Button, since it is cast directly.
            Button sebtn = (Button)o;
            // The selected button is the only one shown in the highlight colour;
            // getSelectSonotaNyukinBtn reads this state.
            sebtn.BackColor = Color.FromArgb(59, 89, 152);
            sebtn.ForeColor = Color.White;
        }
        /// <summary>
        /// Puts all eight method buttons back in the normal colours. Callers do this before
        /// highlighting one, so at most one button is highlighted.
        /// </summary>
        private void sonota_nyushyukin_btn_init()
        {
            sonota_btn1.BackColor = Color.LightGray;
            sonota_btn2.BackColor = Color.LightGray;
            sonota_btn3.BackColor = Color.LightGray;
            sonota_btn4.BackColor = Color.LightGray;
            sonota_btn5.BackColor = Color.LightGray;
            sonota_btn6.BackColor = Color.LightGray;
            sonota_btn7.BackColor = Color.LightGray;
            sonota_btn8.BackColor = Color.LightGray;
            sonota_btn1.ForeColor = Color.Black;
            sonota_btn2.ForeColor = Color.Black;
            sonota_btn3.ForeColor = Color.Black;
            sonota_btn4.ForeColor = Color.Black;
            sonota_btn5.ForeColor = Color.Black;
            sonota_btn6.ForeColor = Color.Black;
            sonota_btn7.ForeColor = Color.Black;
            sonota_btn8.ForeColor = Color.Black;
        }
        /// <summary>
        /// All eight method button handlers pass their own button to sonota_nyushyukin_btn_select.
        /// </summary>
        private void sonota_btn1_Click(object sender, EventArgs e)
        {
            sonota_nyushyukin_btn_select(sender);
        }
        private void sonota_btn2_Click(object sender, EventArgs e)
        {
            sonota_nyushyukin_btn_select(sender);
        }
        private void sonota_btn3_Click(object sender, EventArgs e)
        {
            sonota_nyushyukin_btn_select(sender);
        }
        private void sonota_btn4_Click(object sender, EventArgs e)
        {
            sonota_nyushyukin_btn_select(sender);
        }
        private void sonota_btn5_Click(object sender, EventArgs e)
        {
            sonota_nyushyukin_btn_select(sender);
        }
        private void sonota_btn6_Click(object sender, EventArgs e)
        {
            sonota_nyushyukin_btn_select(sender);
        }
        private void sonota_btn7_Click(object sender, EventArgs e)
        {
            sonota_nyushyukin_btn_select(sender);
        }
        private void sonota_btn8_Click(object sender, EventArgs e)
        {
            sonota_nyushyukin_btn_select(sender);
        }
        /// <summary>
        /// Builds the payment screen the same way as the income screen: buttons from
        /// M_SHUKIN_HOUHOU, then the payment list, the payment total and a cleared form.
        /// </summary>
        private void shiharai_init()
        {
            initShiharaiBtn();
            shiharai_ListView1.Items.Clear();
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (SQLiteCommand comm = conn.CreateCommand())
            {
                conn.Open();
                comm.CommandText = "select * from M_SHUKIN_HOUHOU";

                SQLiteDataReader reader;
                int idx = 1;
                try
                {
                    reader = comm.ExecuteReader();
                    while (reader.Read())
                    {
                        string rlabel = reader.GetString(3);
                        // As on the income screen, only the first eight methods are used, and
                        // their ids go into slots 1 to 8 of sonota_shukin_houhou_id_list.
                        if (idx <= 8) sonota_shukin_houhou_id_list[idx] = reader.GetInt32(0).ToString();
                        switch (idx)
                        {
                            case 1:
                                shiharai_btn1.Visible = true;
                                shiharai_btn1.Text = rlabel;
                                break;
                            case 2:
                                shiharai_btn2.Visible = true;
                                shiharai_btn2.Text = rlabel;
                                break;
                            case 3:
                                shiharai_btn3.Visible = true;
                                shiharai_btn3.Text = rlabel;
                                break;
                            case 4:
                                shiharai_btn4.Visible = true;
                                shiharai_btn4.Text = rlabel;
                                break;
                            case 5:
                                shiharai_btn5.Visible = true;
                                shiharai_btn5.Text = rlabel;
                                break;
                            case 6:
                                shiharai_btn6.Visible = true;
                                shiharai_btn6.Text = rlabel;
                                break;
                            case 7:
                                shiharai_btn7.Visible = true;
                                shiharai_btn7.Text = rlabel;
                                break;
                            case 8:
                                shiharai_btn8.Visible = true;
                                shiharai_btn8.Text = rlabel;
                                break;
                        }
                        idx++;
                    }
                    reader.Close();
                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }

                try
                {
                    dbSelectAndSetShiharaiList();
                    // The payment total for today_date and kaiten_kaisu is shown with thousands
                    // separators.
                    shukinkei = dbGetShukinRoundGyoumu(today_date, kaiten_kaisu);
                    shigarai_goukei_txt.Text = String.Format("{0:#,0}", shukinkei);
                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }
            }
            // Resets the payment form after the buttons, the list and the total are loaded.
            shiharai_g_init();
        }
        #endregion
    }
}
