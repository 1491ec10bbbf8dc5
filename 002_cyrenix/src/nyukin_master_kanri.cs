/*
 * Edits one shop's payment methods in the M_NYUKIN_HOUHOU table of the SQLite file named by the
 * DBFILE app setting. On load, the company and shop codes are read from the first row of
 * M_BASE_SHOP_INFO into fields, and every later select, delete and insert filters on them, so they
 * must be read first. The grid is then filled with a fixed "(新規)" row at index 0 followed by the
 * stored rows. Clicking that row appends a blank one, up to eight data rows. Saving deletes all of
 * the shop's rows and reinserts each named grid row in one transaction, giving new rows ids past
 * the previous maximum, then reloads the grid.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;

namespace cyrenix
{
    public partial class nyukin_master_kanri : Form
    {
        /// <summary>
        /// Stays 0 until the load handler finishes, so CellClick ignores clicks made before the
        /// grid and its columns are set up.
        /// </summary>
        int event_init = 0;
        /// <summary>
        /// Both codes are filled by dbShopBaseReadt and passed as parameters to every
        /// M_NYUKIN_HOUHOU query.
        /// </summary>
        string company_code = "";
        string shop_code = "";
        public nyukin_master_kanri()
        {
            InitializeComponent();
        }

        #region 閉じる
        private void close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void nyukin_master_kanri_Load(object sender, EventArgs e)
        {
            // Without the trailing placeholder row, RowCount counts only real rows, which the
            // eight-row limit and the save loop depend on.
            dataGridView1.AllowUserToAddRows = false;

            dataGridView1.Rows.Clear();
            dataGridView1.RowTemplate.MinimumHeight = 40;
            try
            {
                // The shop codes must be loaded before the grid query, which filters on them.
                dbShopBaseReadt();      // dbから店ごとのデータを持ってくる
                dbSelectdataGridSet();
            }
            catch (Exception ex)
            {
                System.Console.Write(ex.ToString());
                // The rethrow ends the load here, so the header and sort setup below is skipped
                // and event_init stays 0.
                throw ex;
            }
            //datagridviewのソートを禁止
            dataGridView1.Columns[0].HeaderCell.Style.Alignment =
                                      DataGridViewContentAlignment.MiddleCenter;
            // Headers of columns 0 through 5 are centred; column 6 keeps its default header style.
            dataGridView1.Columns[1].HeaderCell.Style.Alignment =
                                      DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.Columns[2].HeaderCell.Style.Alignment =
                                      DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.Columns[3].HeaderCell.Style.Alignment =
                                      DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.Columns[4].HeaderCell.Style.Alignment =
                                      DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.Columns[5].HeaderCell.Style.Alignment =
                                      DataGridViewContentAlignment.MiddleCenter;

            // Every column, including the check-box columns the designer set to Automatic, is made
            // not sortable so the "(新規)" row cannot leave index 0, where CellClick and the save
            // loop expect it.
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            event_init = 1;
        }

        /// <summary>
        /// Takes only the first row returned, reading column 1 as the company code and column 2 as
        /// the shop code.
        /// </summary>
        private void dbShopBaseReadt()
        {
            //会社コード　店コードを取得
           using (SQLiteConnection cn = new SQLiteConnection("Data Source=" +System.Configuration.ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cmd = cn.CreateCommand())
                {
                    cn.Open();
                    cmd.CommandText = "SELECT * FROM M_BASE_SHOP_INFO; ";
                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        dr.Read();
                        company_code = dr.GetString(1);
                        shop_code = dr.GetString(2);
                        dr.Close();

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
        }

        /// <summary>
        /// Rebuilds the grid from scratch after load and after each save. Row 0 is the read-only
        /// "(新規)" entry with id "-1", and each stored row follows in reader order, mapped by
        /// position: id, company, shop, name, memo, cash flag, unused flag.
        /// </summary>
        private void dbSelectdataGridSet()
        {
            int Index = 0;
            dataGridView1.Rows.Clear();
            // 新規追加      
            dataGridView1.Rows.Add();
            dataGridView1.Rows[Index].Cells[0].Value = "-1";     // id
            dataGridView1.Rows[Index].Cells[3].Value = "(新規)";     // name         
            Index++;

            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" +System.Configuration.ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cmd = cn.CreateCommand())
                {
                    cn.Open();
                    cmd.CommandText = "SELECT * FROM M_NYUKIN_HOUHOU WHERE company_code = @company_code AND shop_code = @shop_code; ";
                    cmd.Parameters.AddWithValue("@company_code", company_code);
                    cmd.Parameters.AddWithValue("@shop_code", shop_code);
                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            dataGridView1.Rows.Add();
                            // Keeping the id in the cell lets the save reinsert the row under the
                            // same id after the delete.
                            dataGridView1.Rows[Index].Cells[0].Value = dr.GetInt32(0).ToString();   // id
                            dataGridView1.Rows[Index].Cells[1].Value = dr.GetString(1);
                            dataGridView1.Rows[Index].Cells[2].Value = dr.GetString(2);
                            dataGridView1.Rows[Index].Cells[3].Value = dr.GetString(3);         // name
                            dataGridView1.Rows[Index].Cells[4].Value = dr.GetString(4);
                            // The flags are stored as "1"/"0" text and shown as ticked for "1".
                            dataGridView1.Rows[Index].Cells[5].Value =dr.GetString(5) == "1";
                            dataGridView1.Rows[Index].Cells[6].Value =dr.GetString(6) == "1";
                            Index++;
                        }
                        dr.Close(); 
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
            dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Row 0 is only a trigger for adding rows, so its caption cannot be edited.
            this.dataGridView1.Rows[0].ReadOnly = true;
               
        }
        /// <summary>
        /// Returns the shop's MAX(id) plus one as text, for example ids 1, 2 and 4 give "5". It
        /// uses its own connection, separate from any caller's.
        /// </summary>
        private string getNyukinHouhouNextIdNum()
        {
            int id_num;
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" +System.Configuration.ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cmd = cn.CreateCommand())
                {
                    cn.Open();
                    cmd.CommandText = "SELECT max(id) FROM M_NYUKIN_HOUHOU WHERE company_code = @company_code AND shop_code = @shop_code; ";
                    cmd.Parameters.AddWithValue("@company_code", company_code);
                    cmd.Parameters.AddWithValue("@shop_code", shop_code);
                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        dr.Read();
                        if (dr.IsDBNull(0))
                        {
                            // With no rows for this shop MAX gives NULL, so numbering starts at 0.
                            return "0";
                        }
                        
                        id_num = int.Parse(((dr.GetValue(0) ?? "0").ToString()));
                        id_num++;

                        dr.Close();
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
            return id_num.ToString();
        }
        #region 行追加ボタンクリック
        /// <summary>
        /// Adds a row only while RowCount is 8 or less. With 8 rows, the new one lands at index 8,
        /// making 9 rows: the caption plus eight.
        /// </summary>
        private void line_add_Click(object sender, EventArgs e)
        {
            int index = dataGridView1.RowCount;
            // 行追加チェック.
            if (index > 8 )//キャプションの1行分が入ってる
            {
                    //キャプションも１行必要
                return;
            }
            else
            {
                // ○行追加.
                dataGridView1.Rows.Add();
                // The id cell is left null, which the save loop reads as a row needing a new id.
                dataGridView1.Rows[index].Cells[5].Value = 0;
                dataGridView1.Rows[index].Cells[6].Value = 0;
            }
        }
        #endregion
        #region データベースの更新
        private void dbsave_Click(object sender, EventArgs e)
        {
	       // Answering No leaves both the database and the grid unchanged.
	       if (MessageBox.Show("マスターデータの更新を実行しますか？", "データ更新",
		        MessageBoxButtons.YesNo) == DialogResult.No)
		    {
		        return;
		    }

                int id_num;
                string sql;
                int result;
                int dataGridRow;
                string id_num_ch;
                string node_str;
                using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + 
                    System.Configuration.ConfigurationManager.AppSettings["DBFILE"]))
                {
                    cn.Open();
                    // A manual transaction covers the delete and all inserts, so they take effect
                    // together or not at all.
                    SQLiteCommand cmd = new SQLiteCommand("begin", cn);
                    cmd.ExecuteNonQuery();
                    try
                    {
                        // Reads the shop's max id before the shop's rows are deleted. Rows added in
                        // this session have no id and are numbered from here. With a max id of 4, two
                        // new rows get 5 and 6.
                        id_num = int.Parse(getNyukinHouhouNextIdNum());
                        // The shop's rows are removed and rebuilt from the grid, so a row whose
                        // name cell is empty is dropped from the table.
                        sql = "delete FROM M_NYUKIN_HOUHOU WHERE company_code = @company_code AND shop_code = @shop_code; ";
                        cmd = new SQLiteCommand(sql, cn);
                        cmd.Parameters.AddWithValue("@company_code", company_code);
                        cmd.Parameters.AddWithValue("@shop_code", shop_code);
                        result = cmd.ExecuteNonQuery();

                        dataGridRow = dataGridView1.RowCount;

                        // Starts at 1 to skip the "(新規)" row.
                        for(int i=1;i<dataGridRow;i++){
                            id_num_ch="";
                            // A new id is taken before the name check below, so a nameless new row
                            // still uses a number. With next id 5, a blank row followed by a named
                            // row gives the named row 6.
                            if (object.Equals(dataGridView1.Rows[i].Cells[0].Value, null)){
                                id_num_ch = id_num.ToString();
                                id_num = id_num + 1;
                            }
                            else
                            {
                                id_num_ch = dataGridView1.Rows[i].Cells[0].Value.ToString();
                            }
                            if (object.Equals(dataGridView1.Rows[i].Cells[3].Value, (null)))
                            {
                                continue;
                            }

                            node_str = " INSERT INTO [M_NYUKIN_HOUHOU] ([id],[company_code],[shop_code],[name],[memo],[genkin_flg],[del_flg] ) " +
                                        "VALUES (@id,@company_code,@shop_code,@name,@memo,@genkin_flg,@del_flg); ";

                            cmd = new SQLiteCommand(node_str, cn);
                            cmd.Parameters.AddWithValue("@id", id_num_ch);
                            cmd.Parameters.AddWithValue("@company_code", company_code);
                            cmd.Parameters.AddWithValue("@shop_code", shop_code);
                            cmd.Parameters.AddWithValue("@name", Convert.ToString(dataGridView1.Rows[i].Cells[3].Value));
                            cmd.Parameters.AddWithValue("@memo", Convert.ToString(dataGridView1.Rows[i].Cells[4].Value));
                            // Loaded rows hold bool flags and added rows hold 0, and
                            // Convert.ToInt32 maps these (and a null) to 0 or 1. They are stored
                            // as "0"/"1" text, the form the loader compares with "1".
                            cmd.Parameters.AddWithValue("@genkin_flg", Convert.ToString(Convert.ToInt32(dataGridView1.Rows[i].Cells[5].Value)));
                            cmd.Parameters.AddWithValue("@del_flg", Convert.ToString(Convert.ToInt32(dataGridView1.Rows[i].Cells[6].Value)));
                            result = cmd.ExecuteNonQuery();

                        }
                        cmd = new SQLiteCommand("commit", cn);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        System.Console.Write(ex.ToString());
                        cmd = new SQLiteCommand("rollback", cn);
                        cmd.ExecuteNonQuery();
                        throw ex;
                    }
                    finally
                    {
                        cn.Close();
                    }
                    try
                    {
                        // Reloading replaces the null ids of added rows with their assigned ids,
                        // so a later save keeps those ids instead of numbering the rows again.
                        dbSelectdataGridSet();
                    }
                    catch (Exception ex)
                    {
                        System.Console.Write(ex.ToString());
                        throw ex;
                    }
                }
        }
        #endregion
        #region 閉じるボタンクリック
        private void close_btn_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        #region 設定区分のクリック処理
        /// <summary>
        /// Works from the grid's current cell rather than the event arguments. A click on row 0
        /// appends a blank row and moves the current cell to its name column, unless the grid
        /// already holds 9 rows (caption plus eight), in which case a message is shown instead.
        /// </summary>
        private void dataGridView1_CellClick(System.Object sender, DataGridViewCellEventArgs e)
        {
            DataGridView datagridview = (DataGridView)sender;
            if (event_init == 0)
            {
                return;
            }
            int curColIndex = datagridview.CurrentCellAddress.X;
            int curRowIndex = datagridview.CurrentCellAddress.Y;
            // A click on a header, or having no current cell, gives a negative coordinate and is
            // ignored.
            if (curColIndex < 0 | curRowIndex < 0)
            {
                return;
            }
            int index;
            if (curRowIndex == 0)
            {

                index = datagridview.RowCount;
                // 行追加チェック.
                if (!(index < 9))//キャプションの1行分が入ってる
                {
                    //キャプションも１行必要
                    MessageBox.Show("入金内容は８種類以上は登録できません", "データ更新",
                        MessageBoxButtons.OK);
                }
                else
                {
                    // ○行追加.
                    datagridview.Rows.Add();
                    // Making the new row's name cell current puts the user straight into the field
                    // that decides whether the row is saved.
                    datagridview.CurrentCell = datagridview.Rows[datagridview.RowCount - 1].Cells[3];    // name
                    // The flags start at 0 so the save converts them to "0" rather than relying on
                    // a null.
                    datagridview.Rows[index].Cells[5].Value = 0;
                    datagridview.Rows[index].Cells[6].Value = 0;
                }
            }
        }
        #endregion
    }
}
