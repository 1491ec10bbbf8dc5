/*
 * Shows the shop's deposit, withdrawal and settlement methods in one grid, lets the user pick an
 * M_KAMOKU entry, memo and unused flag for each, and saves those links to M_KAMOKU_CROSS. Load
 * runs three steps in a fixed order. It reads company and shop codes from M_BASE_SHOP_INFO, then
 * builds a combo column from that shop's M_KAMOKU rows, then fills the grid from three left-join
 * queries. Both later steps filter by the codes read first. Saving replaces all of the shop's
 * M_KAMOKU_CROSS rows in one transaction, one row per grid row, then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;

namespace cyrenix
{
    public partial class kamoku_cross : Form
    {
        //データベースからとってくる店舗情報会社コード情報を代入する変数
        private string company_code = "";
        /// <summary>
        /// Both codes stay empty until dbShopBaseReadt runs; every later query and the save filter
        /// or write by them.
        /// </summary>
        private string shop_code = "";

        //メニューの情報(入金とか出金とか雑費・・・etc.)
        private System.Data.DataTable menuTable = new System.Data.DataTable("WeekTable");
        private DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();

        /// <summary>
        /// InitializeComponent also wires Load to kamoku_cross_Load, which does all data loading.
        /// </summary>
        public kamoku_cross()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the codes from columns 1 and 2 of only the first row of M_BASE_SHOP_INFO; further
        /// rows are ignored.
        /// </summary>
        private void dbShopBaseReadt()
        {
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand command = con.CreateCommand())
                {
                    con.Open();

                    command.CommandText = "SELECT * FROM M_BASE_SHOP_INFO; ";

                    try
                    {
                        SQLiteDataReader reader = command.ExecuteReader();

                        // The result of Read is not checked, so with an empty table the GetString
                        // calls throw and the exception propagates out of Load.
                        reader.Read();
                        company_code = reader.GetString(1);
                        shop_code = reader.GetString(2);
                        reader.Close();
                        con.Close();

                    }
                    catch (Exception e)
                    {
                        Console.Write(e.ToString());
                        throw e;
                    }
                    con.Close();
                }
            }
        }



        /// <summary>
        /// The three calls must stay in this order: the codes feed both queries, and the combo
        /// column must replace kamoku_id before rows are added so cell 5 is a combo cell.
        /// </summary>
        private void kamoku_cross_Load(object sender, EventArgs e)
        {
            try
            {
                //データベースの店舗情報に登録されているのショップコードと会社コードを取得する
                dbShopBaseReadt();

                //科目一覧を取得するメソッド(コンボボックスで使用)
                menuListGet();


                //グリッドビューにデータベースから取ってきた項目を挿入する
                dbSelectdataGridSet();

            }
            catch (Exception ex)
            {
                Console.Write(ex.ToString());
                // Any load failure is written to the console and rethrown from the Load handler.
                throw ex;
            }
        }

        //コンボボックスに科目の情報を入れるメソッド
        private void menuListGet()
        {
            //メニュー用の、表示する値と、実際の値をもった列を２つ追加する。
            menuTable.Columns.Add("Display", typeof(string));
            // Adding these columns again on the same DataTable would throw on the duplicate name,
            // so this method is meant to run once per form.
            menuTable.Columns.Add("Value", typeof(long));

            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand command = con.CreateCommand())
                {
                    con.Open();

                    command.CommandText = "SELECT * FROM M_KAMOKU WHERE company_code = @company_code"
                                        + " AND shop_code = @shop_code; ";
                    command.Parameters.AddWithValue("@company_code", company_code);
                    command.Parameters.AddWithValue("@shop_code", shop_code);

                    try
                    {
                        SQLiteDataReader reader = command.ExecuteReader();

                        while (reader.Read())
                        {
                            // Column 3 is the text shown in the combo and column 0 the id stored
                            // as its value, read as Int64 to match the long "Value" column.
                            menuTable.Rows.Add(reader.GetString(3),reader.GetInt64(0));
                        }

                        reader.Close();
                        con.Close();

                    }
                    catch (Exception e)
                    {
                        Console.Write(e.ToString());
                        throw e;
                    }
                    con.Close();
                }
            }
            DataGridViewComboBoxColumn tableColumn = new DataGridViewComboBoxColumn();
            tableColumn.DataPropertyName = "menu_id_data";
            tableColumn.DataSource = menuTable;
            tableColumn.ValueMember = "Value";
            tableColumn.DisplayMember = "Display";

            // Inserting at kamoku_id's index and then removing kamoku_id leaves the combo at index
            // 5 and every later column at its old index. The numeric Cells[...] indices used when
            // loading and saving depend on that.
            this.dataGridView1.Columns.Insert(dataGridView1.Columns["kamoku_id"].Index, tableColumn);
            dataGridView1.Columns.Remove("kamoku_id");
            // Later code reaches this column by index 5, not by this name.
            tableColumn.Name = "科目";
            CM_util.comboIdColumn(dataGridView1);
        }

        //グリッドビューにデータベースから取ってきた項目を挿入する
        private void dbSelectdataGridSet()
        {
            // count is the grid index of the next row to fill and keeps running across all three
            // queries, so the rows from each query follow the rows from the previous one.
            int count = 0;
            // Clearing first means a reload after saving replaces the grid rather than appending
            // to it.
            dataGridView1.Rows.Clear();

            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {

                using (SQLiteCommand command = con.CreateCommand())
                {
                    con.Open();

                    try
                    {
                        // The parameters are added once and reused by all three queries, which use
                        // the same parameter names.
                        command.Parameters.AddWithValue("@company_code", company_code);
                        command.Parameters.AddWithValue("@shop_code", shop_code);

                        //入金方法をグリッドビューにバインドさせる
                        command.CommandText = "SELECT "
                                        + "  M_NYUKIN_HOUHOU.id, "
                                        + "  M_NYUKIN_HOUHOU.name, "
                                        + "  M_KAMOKU_CROSS.koumoku_kbn, "
                                        + "  M_KAMOKU_CROSS.memo,"
                                        + "  M_KAMOKU_CROSS.del_flg, "
                                        + "  M_KAMOKU.id, "
                                        + "  M_KAMOKU.name "
                                        + "FROM "
                                        + "  M_NYUKIN_HOUHOU "
                                        + "  left outer join M_KAMOKU_CROSS on "
                                        + "          M_NYUKIN_HOUHOU.company_code = M_KAMOKU_CROSS.company_code AND"
                                        + "         M_NYUKIN_HOUHOU.shop_code = M_KAMOKU_CROSS.shop_code AND"
                                        + "         M_NYUKIN_HOUHOU.id = M_KAMOKU_CROSS.id AND"
                                        + "         M_KAMOKU_CROSS.koumoku_kbn = 1"
                                        + "  left outer join M_KAMOKU on "
                                        + "                  M_NYUKIN_HOUHOU.company_code = M_KAMOKU_CROSS.company_code AND"
                                        + "                 M_NYUKIN_HOUHOU.shop_code = M_KAMOKU_CROSS.shop_code AND"
                                        + "                 M_KAMOKU_CROSS.kamoku_id = M_KAMOKU.id "
                                        + "WHERE "
                                        + "  M_NYUKIN_HOUHOU.company_code = @company_code"
                                        + "  AND M_NYUKIN_HOUHOU.shop_code = @shop_code "
                                        + "   AND M_NYUKIN_HOUHOU.del_flg != 1; ";

                        SQLiteDataReader reader = command.ExecuteReader();

                        while (reader.Read())
                        {
                            //データグリッドビューに行を追加する
                            dataGridView1.Rows.Add();

                            //カラムに値をセットする
                            dataGridView1.Rows[count].Cells[0].Value = "";//ID
                            dataGridView1.Rows[count].Cells[1].Value = "";//会社コード
                            dataGridView1.Rows[count].Cells[2].Value = "";//ショップコード
                            dataGridView1.Rows[count].Cells[3].Value = "入金方法";//機能ID
                            // Cell 4 shows the method name from the method table itself, so it is
                            // filled even when no cross row exists.
                            dataGridView1.Rows[count].Cells[4].Value = reader.GetValue(1) ?? "";//項目名
                            // Cell 5 gets the linked M_KAMOKU id, which the combo matches against
                            // its Value column to show the item name.
                            dataGridView1.Rows[count].Cells[5].Value = reader.GetValue(5) ?? "";//科目
                            dataGridView1.Rows[count].Cells[6].Value = reader.GetValue(3) ?? "";//備考

                            // With no matching cross row the left join gives NULL, read as DBNull,
                            // whose ToString is empty, so the unused flag starts at 0. Otherwise
                            // only "1" checks the box.
                            if (reader.GetValue(4) == null || reader.GetValue(4).ToString() == "")//未使用
                            {
                                dataGridView1.Rows[count].Cells[7].Value = 0;//未使用フラグ
                            }
                            else
                            {
                                dataGridView1.Rows[count].Cells[7].Value = reader.GetValue(4).ToString() == "1";//未使用フラグ
                            }
                            // Hidden cell 8 repeats the kamoku id, but saving reads the id from
                            // cell 5, so only the combo selection is stored.
                            dataGridView1.Rows[count].Cells[8].Value = reader.GetValue(5) ?? "";//科目
                            // Hidden cell 9 keeps the method id, written back as the id of the
                            // cross row.
                            dataGridView1.Rows[count].Cells[9].Value = reader.GetInt32(0);//支払い方法ＩＤ
                            // Hidden cell 10 keeps the item class: 1 here, matching this query's
                            // koumoku_kbn = 1 join condition and saved back as koumoku_kbn.
                            dataGridView1.Rows[count].Cells[10].Value = 1;//項目区分ＩＤＩＤ

                            count++;
                        }
                        reader.Close();

                        //出金方法をグリッドビューにバインドさせる
                        command.CommandText = "SELECT "
                                        + "  M_SHUKIN_HOUHOU.id, "
                                        + "  M_SHUKIN_HOUHOU.name, "
                                        + "  M_KAMOKU_CROSS.koumoku_kbn, "
                                        + "  M_KAMOKU_CROSS.memo,"
                                        + "  M_KAMOKU_CROSS.del_flg, "
                                        + "  M_KAMOKU.id, "
                                        + "  M_KAMOKU.name "
                                        + "FROM "
                                        + "  M_SHUKIN_HOUHOU "
                                        + "  left outer join M_KAMOKU_CROSS on "
                                        + "          M_SHUKIN_HOUHOU.company_code = M_KAMOKU_CROSS.company_code AND"
                                        + "         M_SHUKIN_HOUHOU.shop_code = M_KAMOKU_CROSS.shop_code AND"
                                        + "         M_SHUKIN_HOUHOU.id = M_KAMOKU_CROSS.id AND"
                                        + "         M_KAMOKU_CROSS.koumoku_kbn = 2"
                                        + "  left outer join M_KAMOKU on "
                                        + "                  M_SHUKIN_HOUHOU.company_code = M_KAMOKU_CROSS.company_code AND"
                                        + "                 M_SHUKIN_HOUHOU.shop_code = M_KAMOKU_CROSS.shop_code AND"
                                        + "                 M_KAMOKU_CROSS.kamoku_id = M_KAMOKU.id "
                                        + "WHERE "
                                        + "  M_SHUKIN_HOUHOU.company_code = @company_code"
                                        + "  AND M_SHUKIN_HOUHOU.shop_code = @shop_code "
                                        + "   AND M_SHUKIN_HOUHOU.del_flg != 1; ";

                        // Same command and parameters with new text; withdrawal methods join cross
                        // rows with koumoku_kbn = 2.
                        reader = command.ExecuteReader();

                        while (reader.Read())
                        {
                            //データグリッドビューに行を追加する
                            dataGridView1.Rows.Add();

                            //カラムに値をセットする
                            dataGridView1.Rows[count].Cells[0].Value = "";//ID
                            dataGridView1.Rows[count].Cells[1].Value = "";//会社コード
                            dataGridView1.Rows[count].Cells[2].Value = "";//ショップコード
                            dataGridView1.Rows[count].Cells[3].Value = "出金方法";//機能ID
                            dataGridView1.Rows[count].Cells[4].Value = reader.GetValue(1) ?? "";//項目名
                            dataGridView1.Rows[count].Cells[5].Value = reader.GetValue(5) ?? "";//科目
                            dataGridView1.Rows[count].Cells[6].Value = reader.GetValue(3) ?? "";//備考

                            if (reader.GetValue(4) == null || reader.GetValue(4).ToString() == "")//未使用
                            {
                                dataGridView1.Rows[count].Cells[7].Value = 0;//未使用フラグ
                            }
                            else
                            {
                                dataGridView1.Rows[count].Cells[7].Value = reader.GetValue(4).ToString() == "1";//未使用フラグ
                            }
                            dataGridView1.Rows[count].Cells[8].Value = reader.GetValue(5) ?? "";//科目
                            dataGridView1.Rows[count].Cells[9].Value = reader.GetInt32(0);//支払い方法ＩＤ
                            // Class 2 marks withdrawal rows so they are saved back under
                            // koumoku_kbn 2.
                            dataGridView1.Rows[count].Cells[10].Value = 2;//項目区分ＩＤＩＤ

                            count++;
                        }
                        reader.Close();

                        //精算方法をグリッドビューにバインドさせる
                        command.CommandText = "SELECT "
                                        + "  M_SEISAN_HOUHOU.id, "
                                        + "  M_SEISAN_HOUHOU.name, "
                                        + "  M_KAMOKU_CROSS.koumoku_kbn, "
                                        + "  M_KAMOKU_CROSS.memo,"
                                        + "  M_KAMOKU_CROSS.del_flg, "
                                        + "  M_KAMOKU.id, "
                                        + "  M_KAMOKU.name "
                                        + "FROM "
                                        + "  M_SEISAN_HOUHOU "
                                        + "  left outer join M_KAMOKU_CROSS on "
                                        + "          M_SEISAN_HOUHOU.company_code = M_KAMOKU_CROSS.company_code AND"
                                        + "         M_SEISAN_HOUHOU.shop_code = M_KAMOKU_CROSS.shop_code AND"
                                        + "         M_SEISAN_HOUHOU.id = M_KAMOKU_CROSS.id AND"
                                        + "         M_KAMOKU_CROSS.koumoku_kbn = 3"
                                        + "  left outer join M_KAMOKU on "
                                        + "                  M_SEISAN_HOUHOU.company_code = M_KAMOKU_CROSS.company_code AND"
                                        + "                 M_SEISAN_HOUHOU.shop_code = M_KAMOKU_CROSS.shop_code AND"
                                        + "                 M_KAMOKU_CROSS.kamoku_id = M_KAMOKU.id "
                                        + "WHERE "
                                        + "  M_SEISAN_HOUHOU.company_code = @company_code"
                                        + "  AND M_SEISAN_HOUHOU.shop_code = @shop_code "
                                        + "   AND M_SEISAN_HOUHOU.del_flg != 1; ";

                        // Settlement methods join cross rows with koumoku_kbn = 3, using the same
                        // parameters again.
                        reader = command.ExecuteReader();

                        while (reader.Read())
                        {
                            //データグリッドビューに行を追加する
                            dataGridView1.Rows.Add();

                            //カラムに値をセットする
                            dataGridView1.Rows[count].Cells[0].Value = "";//ID
                            dataGridView1.Rows[count].Cells[1].Value = "";//会社コード
                            dataGridView1.Rows[count].Cells[2].Value = "";//ショップコード
                            dataGridView1.Rows[count].Cells[3].Value = "精算方法";//機能ID
                            dataGridView1.Rows[count].Cells[4].Value = reader.GetValue(1) ?? "";//項目名
                            dataGridView1.Rows[count].Cells[5].Value = reader.GetValue(5) ?? "";//科目
                            dataGridView1.Rows[count].Cells[6].Value = reader.GetValue(3) ?? "";//備考

                            if (reader.GetValue(4) == null || reader.GetValue(4).ToString() == "")//未使用
                            {
                                dataGridView1.Rows[count].Cells[7].Value = 0;//未使用フラグ
                            }
                            else
                            {
                                dataGridView1.Rows[count].Cells[7].Value = reader.GetValue(4).ToString() == "1";//未使用フラグ
                            }
                            dataGridView1.Rows[count].Cells[8].Value = reader.GetValue(5) ?? "";//科目
                            dataGridView1.Rows[count].Cells[9].Value = reader.GetInt32(0);//支払い方法ＩＤ
                            // Class 3 marks settlement rows so they are saved back under
                            // koumoku_kbn 3.
                            dataGridView1.Rows[count].Cells[10].Value = 3;//項目区分ＩＤＩＤ

                            count++;
                        }
                        reader.Close();

                        con.Close();

                    }
                    catch (Exception e)
                    {
                        Console.Write(e.ToString());
                        throw e;
                    }
                    con.Close();
                }
            }

            //追加するか否かのteruを非表示
            dataGridView1.AllowUserToAddRows = false;

            //複数選択
           dataGridView1.MultiSelect = false;  

            
            //行の選択
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }


        /// <summary>
        /// Only closes the form; unsaved grid edits are dropped without asking.
        /// </summary>
        private void close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dbsave_Click(object sender, EventArgs e)
        {
            // Answering No returns before any connection is opened.
            if (MessageBox.Show("マスターデータの更新を実行しますか？", "データ更新",
                   MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                con.Open();
                // An explicit begin makes the delete and all inserts commit or roll back together,
                // so a failed insert leaves the shop's earlier links in place.
                SQLiteCommand command = new SQLiteCommand("begin", con);
                command.ExecuteNonQuery();
                try
                {
                    //この店の紐付けを削除してから一覧の内容を登録し直す
                    command = new SQLiteCommand("delete FROM M_KAMOKU_CROSS WHERE company_code = @company_code AND shop_code = @shop_code; ", con);
                    command.Parameters.AddWithValue("@company_code", company_code);
                    command.Parameters.AddWithValue("@shop_code", shop_code);
                    // Every existing link of this shop is removed first, so the grid becomes the
                    // complete new set, including rows whose method had no link before.
                    command.ExecuteNonQuery();

                    // AllowUserToAddRows is turned off after loading, so RowCount covers only the
                    // loaded rows and no blank new-row placeholder is inserted.
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        command = new SQLiteCommand("INSERT INTO [M_KAMOKU_CROSS] ([id],[company_code],[shop_code],[koumoku_kbn],[kamoku_id],[memo],[del_flg]) "
                                                  + "VALUES (@id,@company_code,@shop_code,@koumoku_kbn,@kamoku_id,@memo,@del_flg); ", con);
                        // Each grid row maps back as cell 9 method id, cell 10 class, cell 5
                        // kamoku id, cell 6 memo and cell 7 unused flag.
                        command.Parameters.AddWithValue("@id", dataGridView1.Rows[i].Cells[9].Value);//支払い方法ＩＤ
                        command.Parameters.AddWithValue("@company_code", company_code);
                        command.Parameters.AddWithValue("@shop_code", shop_code);
                        command.Parameters.AddWithValue("@koumoku_kbn", Convert.ToString(dataGridView1.Rows[i].Cells[10].Value));//項目区分ＩＤ
                        command.Parameters.AddWithValue("@kamoku_id", dataGridView1.Rows[i].Cells[5].Value);//科目
                        command.Parameters.AddWithValue("@memo", Convert.ToString(dataGridView1.Rows[i].Cells[6].Value));//備考
                        // The flag cell holds 0 from loading or a bool after editing or loading;
                        // Convert.ToInt32 maps true to 1 and false or 0 to 0, so "1" or "0" is
                        // stored.
                        command.Parameters.AddWithValue("@del_flg", Convert.ToString(Convert.ToInt32(dataGridView1.Rows[i].Cells[7].Value)));//未使用フラグ
                        command.ExecuteNonQuery();
                    }
                    command = new SQLiteCommand("commit", con);
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    command = new SQLiteCommand("rollback", con);
                    // The failed change is rolled back before the exception is rethrown, and the
                    // finally block still closes the connection.
                    command.ExecuteNonQuery();
                    throw ex;
                }
                finally
                {
                    con.Close();
                }
            }
            // Runs only after a successful commit, since a failure rethrows first; the grid then
            // shows what was actually stored.
            dbSelectdataGridSet();
        }

    }
}
