/*
 * Edits, in a grid, the M_SEISAN_HOUHOU rows for the single company and shop read from
 * M_BASE_SHOP_INFO. Loading reads those codes first, then fills the grid: index 0 is a fixed,
 * read-only "(新規)" row, followed by the shop's rows. Clicking that first row appends a blank row.
 * Saving deletes every row for the shop and re-inserts each grid row that has a name, inside one
 * transaction, then reloads the grid. Grid columns 0–8 must match the column order of SELECT * and
 * of the INSERT. Each database method opens its own connection from the DBFILE setting.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using log4net;

namespace cyrenix
{
  /// <summary>
  /// 精算項目の管理画面
  /// </summary>
  public partial class seisan_kanri : Form
  {
    public seisan_kanri() {
      InitializeComponent();
    }

    /// <summary>
    /// This stays 0 until Load finishes, so dataGridView1_CellClick ignores clicks raised while the
    /// grid is still being filled.
    /// </summary>
    int  event_init = 0;
    /// <summary>
    /// The company and shop codes are filled by dbShopBaseReadt and filter the select, the delete
    /// and the insert, so they must be read before any of those run.
    /// </summary>
    String   company_code = "";
    String   shop_code = "";

    void seikyuu_kanri_Load(object sender, EventArgs e) {
      this.dataGridView1.AllowUserToAddRows = false;
      this.dataGridView1.Rows.Clear();
      this.dataGridView1.RowTemplate.MinimumHeight = 40;
      try {
        // The order matters: the select in dbSelectdataGridSet uses the codes this call reads.
        dbShopBaseReadt();
        dbSelectdataGridSet(); // ここで表示する！
      } catch (Exception ex) {
        Console.Write(ex.ToString());
        throw ex;
      }
      dataGridView1.Columns[0].HeaderCell.Style.Alignment =  DataGridViewContentAlignment.MiddleCenter;
      dataGridView1.Columns[1].HeaderCell.Style.Alignment =  DataGridViewContentAlignment.MiddleCenter;
      dataGridView1.Columns[2].HeaderCell.Style.Alignment =  DataGridViewContentAlignment.MiddleCenter;
      dataGridView1.Columns[3].HeaderCell.Style.Alignment =  DataGridViewContentAlignment.MiddleCenter;
      dataGridView1.Columns[4].HeaderCell.Style.Alignment =  DataGridViewContentAlignment.MiddleCenter;
      dataGridView1.Columns[5].HeaderCell.Style.Alignment =  DataGridViewContentAlignment.MiddleCenter;
      dataGridView1.Columns[6].HeaderCell.Style.Alignment =  DataGridViewContentAlignment.MiddleCenter;
      dataGridView1.Columns[7].HeaderCell.Style.Alignment =  DataGridViewContentAlignment.MiddleCenter;
      dataGridView1.Columns[8].HeaderCell.Style.Alignment =  DataGridViewContentAlignment.MiddleCenter;

      foreach (DataGridViewColumn col in this.dataGridView1.Columns)
      {
        // Sorting is turned off because both the click handler and the save loop treat index 0 as
        // the "(新規)" row. A sort could move it.
        col.SortMode = DataGridViewColumnSortMode.NotSortable;
      }
      event_init = 1;
    }
    
    /// <summary>
    /// データベースよりショップ情報取得;
    /// </summary>
    void dbShopBaseReadt()
    {
      using (SQLiteConnection con = new SQLiteConnection(
        "Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
      using (SQLiteCommand cmd = con.CreateCommand()) {
        con.Open();
        cmd.CommandText = "SELECT * FROM M_BASE_SHOP_INFO; ";
        try {
          SQLiteDataReader reader1 = cmd.ExecuteReader();
          // Only the first row of M_BASE_SHOP_INFO is used, reading columns 1 and 2. If the table
          // is empty, Read returns false and GetString throws.
          reader1.Read();
          company_code = reader1.GetString(1);
          shop_code = reader1.GetString(2);
          reader1.Close();
          con.Close();
        } catch (Exception ex) {
          Console.Write(ex.ToString());
          throw ex;
        } finally {
          con.Close();
        }
      }
    }

    /// <summary>
    /// データベースより精算項目取得;
    /// </summary>
    void dbSelectdataGridSet()
    {
      int p = 0;
      this.dataGridView1.Rows.Clear();         // 全行削除してから表示
      dataGridView1.Rows.Add();
      // Row 0 is a marker row with id "-1". It is made read-only below and is skipped by the save
      // loop, which starts at index 1.
      dataGridView1.Rows[p].Cells[0].Value = "-1";
      dataGridView1.Rows[p].Cells[3].Value = "(新規)";
      p++;

      using (SQLiteConnection con = new SQLiteConnection(
        "Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
      using (SQLiteCommand cmd = con.CreateCommand()) {
        con.Open();
        cmd.CommandText = "SELECT * FROM M_SEISAN_HOUHOU WHERE company_code = @company_code"
          + " AND shop_code = @shop_code; ";
        cmd.Parameters.AddWithValue("@company_code", company_code);
        cmd.Parameters.AddWithValue("@shop_code", shop_code);
        try {
          SQLiteDataReader reader1 = cmd.ExecuteReader();
          while (reader1.Read()) {
            dataGridView1.Rows.Add();
            // The id column is read as an integer. Every other column is read as text, so a NULL
            // or non-text value throws.
            dataGridView1.Rows[p].Cells[0].Value = reader1.GetInt32(0).ToString();
            dataGridView1.Rows[p].Cells[1].Value = reader1.GetString(1); // 会社コード
            dataGridView1.Rows[p].Cells[2].Value = reader1.GetString(2); // 店舗コード
            dataGridView1.Rows[p].Cells[3].Value = reader1.GetString(3); // 名称
            dataGridView1.Rows[p].Cells[4].Value = reader1.GetString(4); // 備考
            // The flags are stored as text. Only "1" becomes true; any other value shows as
            // unchecked.
            dataGridView1.Rows[p].Cells[5].Value = reader1.GetString(5) == "1";
            dataGridView1.Rows[p].Cells[6].Value = reader1.GetString(6) == "1";
            dataGridView1.Rows[p].Cells[7].Value = reader1.GetString(7) == "1";
            dataGridView1.Rows[p].Cells[8].Value = reader1.GetString(8) == "1";
            p++;
          }
          reader1.Close();
          con.Close();
        } catch (Exception ex) {
          Console.Write(ex.ToString());
          throw ex;
        } finally {
          con.Close();
        }
      }
      // With no user-added placeholder row, RowCount equals the number of real rows plus the
      // marker. The row-limit checks and new-row indexes depend on that count.
      dataGridView1.AllowUserToAddRows = false;
      dataGridView1.MultiSelect = false;
      dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dataGridView1.Rows[0].ReadOnly = true;
    }

    /// <summary>
    /// 登録;
    /// </summary>
    void dbsave_Click(object sender, EventArgs e)  {
      // Answering No leaves both the grid and the database unchanged.
      if (MessageBox.Show("マスターデータの更新を実行しますか？", "データ更新",
          MessageBoxButtons.YesNo) == DialogResult.No)
      {}
      else
      {
        using (SQLiteConnection con = new SQLiteConnection(
          "Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
        {
          con.Open();
          //　初期化
          SQLiteCommand cmd = new SQLiteCommand("begin", con);
          cmd.ExecuteNonQuery();
          Int32 id_num;
          String command;
          int result ;
          // 操作開始。
          try {
            // この店の分を削除してから一覧の内容を登録し直す
            id_num = int.Parse(dbGetSeisanNextIDnum());

            command = "delete FROM M_SEISAN_HOUHOU WHERE company_code = @company_code AND shop_code = @shop_code; ";
            cmd = new SQLiteCommand(command, con);
            cmd.Parameters.AddWithValue("@company_code", company_code);
            cmd.Parameters.AddWithValue("@shop_code", shop_code);
            result = cmd.ExecuteNonQuery();
            
            int rows = this.dataGridView1.RowCount;
            int j;
            // Starting at 1 skips the "(新規)" marker row.
            for (j = 1; j < rows; j++) {
              String  tid;
              // Rows added through the marker have no id and take consecutive numbers. With a max
              // of 7, two new rows become 8 and 9. Loaded rows keep their ids.
              if (Object.Equals(dataGridView1.Rows[j].Cells[0].Value, null)) {
                  tid = id_num.ToString(); id_num++;//id 項目なしの場合IDを追加
              }   else  {
                  tid = dataGridView1.Rows[j].Cells[0].Value.ToString();//変更の場合
              }
              // A row whose name cell is null is not inserted. Because the delete has already run,
              // such a row is gone after saving.
              if (Object.Equals(dataGridView1.Rows[j].Cells[3].Value, null)) {
                // 項目なしの場合は登録しない
              } else {       // リストに項目ありの場合
                command = " INSERT INTO " +
                  "[M_SEISAN_HOUHOU] ([id],[company_code],[shop_code],[name],"
                  + "[memo],[seisan1_flg],[seisan2_flg],[genkin_flg],[del_flg] ) "
                  + "VALUES (@id,@company_code,@shop_code,@name,"
                  + "@memo,@seisan1_flg,@seisan2_flg,@genkin_flg,@del_flg); ";
                cmd = new SQLiteCommand(command, con);
                cmd.Parameters.AddWithValue("@id", tid);
                cmd.Parameters.AddWithValue("@company_code", company_code);
                cmd.Parameters.AddWithValue("@shop_code", shop_code);
                cmd.Parameters.AddWithValue("@name", Convert.ToString(dataGridView1.Rows[j].Cells[3].Value));
                cmd.Parameters.AddWithValue("@memo", Convert.ToString(dataGridView1.Rows[j].Cells[4].Value));
                // Convert.ToInt32 turns true into 1, false into 0 and null into 0. Each flag is
                // therefore stored as the text "1" or "0".
                cmd.Parameters.AddWithValue("@seisan1_flg", Convert.ToString(Convert.ToInt32(dataGridView1.Rows[j].Cells[5].Value)));
                cmd.Parameters.AddWithValue("@seisan2_flg", Convert.ToString(Convert.ToInt32(dataGridView1.Rows[j].Cells[6].Value)));
                cmd.Parameters.AddWithValue("@genkin_flg", Convert.ToString(Convert.ToInt32(dataGridView1.Rows[j].Cells[7].Value)));
                cmd.Parameters.AddWithValue("@del_flg", Convert.ToString(Convert.ToInt32(dataGridView1.Rows[j].Cells[8].Value)));
                result = cmd.ExecuteNonQuery();
              }
            }
            // The commit runs only after every insert succeeds. Any exception rolls back, which
            // also undoes the delete.
            cmd = new SQLiteCommand("commit", con);
            cmd.ExecuteNonQuery();
          } catch (Exception ex) {
            Console.Write(ex.ToString());
            cmd = new SQLiteCommand("rollback", con);
            cmd.ExecuteNonQuery();
            throw ex;
          } finally {
            con.Close();
          }
          try {
            // The reload shows the rows as stored, including the ids just assigned to new rows.
            dbSelectdataGridSet();
          } catch (Exception ex) {
            Console.Write(ex.ToString());
            throw ex;
          }
        }
      }
    }

    /// <summary>
    /// 精算方法１行追加;
    /// </summary>
    void line_add_Click(object sender, EventArgs e)
    {
      int rows = this.dataGridView1.RowCount;
      // RowCount includes the marker row, so this allows adding only while there are at most 11
      // rows in total.
      if (rows > 11)  {//　12行以上空白行追加不可
      } else {
        int mrows = 0;
        for (int i=0;i<rows;i++) {
          // This counts the rows whose column 5 flag is set. The marker row's null cell counts as
          // 0.
          if (Convert.ToInt32(dataGridView1.Rows[i].Cells[5].Value) == 1) {
            mrows += 1;
          }
        }
        //　精算１列は、6行まで
        if (mrows == 6) {
          return;
        }
        dataGridView1.Rows.Add();
        // The new row sits at the old RowCount index, with only the column 5 flag set.
        dataGridView1.Rows[rows].Cells[5].Value = 1;
        dataGridView1.Rows[rows].Cells[6].Value = 0;
        dataGridView1.Rows[rows].Cells[7].Value = 0;
        dataGridView1.Rows[rows].Cells[8].Value = 0;
      }
    }

    /// <summary>
    /// キャンセルボタン;
    /// </summary>
    void close_btn_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// 支給方法１行追加;
    /// </summary>
    void line_add2_Click(object sender, EventArgs e)
    {
      int rows = this.dataGridView1.RowCount;
      if (rows > 11)  {//　12行以上空白行追加不可
      } else {
        int mrows = 0;
        for (int i=0;i<rows;i++) {
          // This is the same count as in line_add_Click, but over the column 6 flag.
          if (Convert.ToInt32(dataGridView1.Rows[i].Cells[6].Value) == 1) {
            mrows += 1;
          }
        }
        //　支給方法は、6行まで
        if (mrows == 6) {
          return;
        }
        dataGridView1.Rows.Add();
        dataGridView1.Rows[rows].Cells[5].Value = 0;
        // The new row has only the column 6 flag set.
        dataGridView1.Rows[rows].Cells[6].Value = 1;
        dataGridView1.Rows[rows].Cells[7].Value = 0;
        dataGridView1.Rows[rows].Cells[8].Value = 0;
      }
    }

    /// <summary>
    /// 新規登録のIDを取得する;
    /// </summary>
    /// <returns></returns>
    String dbGetSeisanNextIDnum()
    {
      Int32 i_num = 0;
      using (SQLiteConnection con = new SQLiteConnection(
        "Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
      using (SQLiteCommand cmd = con.CreateCommand()) {
        con.Open();
        cmd.CommandText = "select max(id) from M_SEISAN_HOUHOU ";
        try {
          SQLiteDataReader reader1 = cmd.ExecuteReader();
          reader1.Read();
          // An empty table gives max(id) as NULL, so i_num is 0 and the first id returned is "1".
          if (reader1.IsDBNull(0)) {
            i_num = 0;
          } else {
            i_num = int.Parse(((reader1.GetValue(0) ?? "0").ToString()));
          }
          reader1.Close();
          con.Close();
        } catch (Exception ex) {
          Console.Write(ex.ToString());
          throw ex;
        } finally {
          con.Close();
        }
      }
      // The id is returned as text, and dbsave_Click parses it back into an integer.
      return( Convert.ToString(i_num + 1));
    }

    void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)    {
      DataGridView grid = (DataGridView)sender;
      if (event_init == 0) {
        return;
      }	
            
      // The current cell address is used rather than the event arguments. Header clicks leave a
      // negative index and are ignored.
      int c = grid.CurrentCellAddress.X;
      int r = grid.CurrentCellAddress.Y;
      if ((c < 0) || (r < 0)) {
        return;
      }
      int rows;
      // Only a click on the marker row adds a row. Clicks elsewhere just select a cell.
      if (r == 0) {    //　新規行クリック
        rows = grid.RowCount;
        // Because the marker is included in the count, 13 rows means 12 real ones have already
        // been entered.
        if (rows >= 13)   {  // 精算方法１２種類登録済
          MessageBox.Show("精算方法は１２種類以上は登録できません", "データ更新", 
            MessageBoxButtons.OK);
        } else {
          grid.Rows.Add();
          // Focus moves to the name column of the new row so that it can be typed straight away. A
          // row left without a name is dropped on save.
          grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells[3];
          // The new row's index equals the earlier RowCount. The column 5 flag defaults to set,
          // and the others to clear.
          dataGridView1.Rows[rows].Cells[5].Value = 1;//　1を精算行に
          dataGridView1.Rows[rows].Cells[6].Value = 0;
          dataGridView1.Rows[rows].Cells[7].Value = 0;
          dataGridView1.Rows[rows].Cells[8].Value = 0;
        }
      }	
    }
  }
}
