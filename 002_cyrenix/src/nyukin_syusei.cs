/*
 * Shows one business day's deposit records in a grid and lets the user change each record's
 * deposit method and amount or delete a record, writing to the SQLite file named by the DBFILE app
 * setting. On load it reads the company and shop codes first, because the method list and the
 * record query both filter by them. It then turns the method column into a combo box and fills the
 * grid. Selection changes keep the current row's hidden id in edit_id for the delete button, and
 * the update button rewrites every grid row in one transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Configuration;
using System.Data.SQLite;

namespace cyrenix
{
    public class nyukin_syusei : Form
    {
	/// <summary>
	/// Day passed in by the caller; selectMeisai matches it exactly against
	/// TRN_NYUKIN_INFO.active_date.
	/// </summary>
	private String today_ = "";
	/// <summary>
	/// Id of the selected record as text, set by dataGridView1_SelectionChanged; empty means the
	/// delete button does nothing.
	/// </summary>
	private String edit_id = "";
	// 1 until the first list is loaded: Mono selects the empty new row when the grid is created.
	private int used_flg = 1;
	/// <summary>
	/// Filled from the first row of M_BASE_SHOP_INFO; every query and update in this form filters
	/// by these two codes.
	/// </summary>
	private String company_code = "";
	private String shop_code = "";
	/// <summary>
	/// Display/Value pairs behind the method combo: the method name shown, and its id as a string
	/// stored in the cell.
	/// </summary>
	private DataTable houhoutable = new DataTable("houhoutable");

	public nyukin_syusei(String date_)
	{
	    InitializeComponent();

	    today_ = date_;
	}

	/// <summary>
	/// Order matters: the shop codes must be loaded before the method list and records are queried,
	/// and the combo column must be in place before selectMeisai writes cell 3.
	/// </summary>
	private void nyukin_syusei_Load(object sender, EventArgs e)
	{
	    // 画面ロード時の処理
	    dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

	    dbShopBaseReadt();
	    nyukinHouhouListGet();
	    // Set after the method column is swapped in: Mono cannot size the new column while adding it.
	    dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
	    selectMeisai();
	}

	/// <summary>
	/// Takes only the first row of M_BASE_SHOP_INFO, reading the company code from column 1 and the
	/// shop code from column 2.
	/// </summary>
	private void dbShopBaseReadt()
	{
	    using (var con = new SQLiteConnection("Data Source=" + System.Configuration.ConfigurationSettings.AppSettings["DBFILE"]))
	    using (SQLiteCommand cmd = con.CreateCommand())
	    {
		var sql = "";
		con.Open();

		sql =   "SELECT * " +
			"FROM M_BASE_SHOP_INFO; ";

		cmd.CommandText = sql;

		try
		{
		    SQLiteDataReader sdr = cmd.ExecuteReader();

		    sdr.Read();
		    company_code = sdr.GetString(1);
		    shop_code = sdr.GetString(2);
		    sdr.Close();

		    con.Close();
		}
		catch(Exception e)
		{
		    System.Console.Write(e.ToString());
		    throw e;
		}
		finally
		{
		    con.Close();
		}
	    }
	}

	/// <summary>
	/// Builds the method list for this shop, then puts a combo column bound to it in place of the
	/// text column "houhou".
	/// </summary>
	private void nyukinHouhouListGet()
	{
	    houhoutable.Columns.Add("Display" , typeof(string));
	    houhoutable.Columns.Add("Value"   , typeof(string));
	    using (var con = new SQLiteConnection("Data Source=" + System.Configuration.ConfigurationSettings.AppSettings["DBFILE"]))
	    using (SQLiteCommand cmd = con.CreateCommand())
	    {
		var sql = "";
		con.Open();

		sql =	"SELECT * " +
			"FROM M_NYUKIN_HOUHOU " +
			"WHERE company_code = @company_code " +
			"AND shop_code = @shop_code; ";

		cmd.CommandText = sql;
		cmd.Parameters.AddWithValue("@company_code", company_code);
		cmd.Parameters.AddWithValue("@shop_code", shop_code);

		try
		{
		    SQLiteDataReader sdr = cmd.ExecuteReader();

		    while(sdr.Read())
		    {
			// The id is turned into a string so that it matches the nyukin_naiyou text that
			// selectMeisai puts in cell 3.
			houhoutable.Rows.Add(
			    sdr.GetString(3),
			    sdr.GetInt32(0).ToString()
			);
		    }

		    sdr.Close();

		    con.Close();
		}
		catch(Exception e)
		{
		    System.Console.Write(e.ToString());
		    throw e;
		}
		finally
		{
		    con.Close();
		}
	    }

	    DataGridViewComboBoxColumn cmbCol = new DataGridViewComboBoxColumn();
	    cmbCol.DataPropertyName	    = "nyukin_houhou_id";
	    cmbCol.DataSource   = houhoutable;
	    cmbCol.ValueMember  = "Value";
	    cmbCol.DisplayMember= "Display";
	    // The combo replaces the text column "houhou" at the same index, keeping cell 3 as the
	    // deposit method that update_Click reads.
	    dataGridView1.Columns.Insert(dataGridView1.Columns["houhou"].Index, cmbCol);
	    dataGridView1.Columns.Remove("houhou");
	    cmbCol.Name = "集金方法";
	    CM_util.comboIdColumn(dataGridView1);
	    dataGridView1.Rows.Clear();
	}

	/// <summary>
	/// Rebuilds the grid from the records of today_, one grid row per record, with the cell indexes
	/// fixed by the column order in InitializeComponent.
	/// </summary>
	private void selectMeisai()
	{
	    // 表示したデータのＩＤを保持
	    used_flg = 1;
	    dataGridView1.Rows.Clear();
	    int row = 0;
	    using (var con = new SQLiteConnection("Data Source=" + System.Configuration.ConfigurationSettings.AppSettings["DBFILE"]))
	    using (SQLiteCommand cmd = con.CreateCommand())
	    {
		var sql = "";
		con.Open();

		sql = 	"SELECT " +
			"    TRN_NYUKIN_INFO.id, " +
			"    TRN_NYUKIN_INFO.active_date, " +
			"    TRN_NYUKIN_INFO.date_index, " +
			"    TRN_NYUKIN_INFO.time, " +
			"    TRN_NYUKIN_INFO.nyukin_naiyou, " +
			"    M_NYUKIN_HOUHOU.name, " +
			"    TRN_NYUKIN_INFO.kingaku, " +
			"    TRN_NYUKIN_INFO.kaiten_flg " +
			"FROM " +
			"    TRN_NYUKIN_INFO , " +
			"    M_NYUKIN_HOUHOU " +
			"WHERE " +
			"    TRN_NYUKIN_INFO.company_code = M_NYUKIN_HOUHOU.company_code AND " +
			"    TRN_NYUKIN_INFO.shop_code = M_NYUKIN_HOUHOU.shop_code AND " +
			"    TRN_NYUKIN_INFO.nyukin_naiyou = M_NYUKIN_HOUHOU.id AND " +
			"    TRN_NYUKIN_INFO.active_date = @active_date AND " +
			"    TRN_NYUKIN_INFO.company_code = @company_code AND " +
			"    TRN_NYUKIN_INFO.shop_code = @shop_code ; ";

		cmd.CommandText = sql;
		cmd.Parameters.AddWithValue("@active_date", today_);
		cmd.Parameters.AddWithValue("@company_code", company_code);
		cmd.Parameters.AddWithValue("@shop_code", shop_code);

		try
		{
		    SQLiteDataReader sdr = cmd.ExecuteReader();

		    while(sdr.Read())
		    {
			dataGridView1.Rows.Add();
			// Slip number: active date followed by the id padded to eight digits, so id 42 ends in
			// "00000042".
			dataGridView1.Rows[row].Cells[0].Value = sdr.GetString(1) + string.Format("{0:D8}", sdr.GetInt32(0));

			// A kaiten_flg of "1" marks a record entered at shop opening; any other value is shown
			// as entered from a deposit tag.
			String kaiten_flg = sdr.GetString(7);
			if ( kaiten_flg == "1" )
			    dataGridView1.Rows[row].Cells[1].Value = "開店時登録";
			else
			    dataGridView1.Rows[row].Cells[1].Value = "入金タグ登録";

			dataGridView1.Rows[row].Cells[2].Value = sdr.GetString(1);
			// nyukin_naiyou holds the method id, so the combo in cell 3 shows the matching method
			// name.
			dataGridView1.Rows[row].Cells[3].Value = sdr.GetString(4);
			dataGridView1.Rows[row].Cells[4].Value = sdr.GetDecimal(6); 
			dataGridView1.Rows[row].Cells[5].Value = sdr.GetString(3);

			// Hidden id column; the delete button and update_Click both find the record through
			// this cell.
			dataGridView1.Rows[row].Cells[6].Value = sdr.GetInt32(0);
			dataGridView1.Rows[row].Cells[7].Value = sdr.GetString(4);
			row++;
		    }

		    sdr.Close();

		    con.Close();
		}
		catch(Exception e)
		{
		    System.Console.Write(e.ToString());
		    throw e;
		}
		finally
		{
		    con.Close();
		}
	    }
	    // Turning off the new-row line keeps update_Click's loop to real records only.
	    dataGridView1.AllowUserToAddRows = false;
	    dataGridView1.MultiSelect = false;
	    dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
	    // 表示したデータのＩＤの保持終了：正常完了
	    used_flg = 0;
	}

	private void button1_Click(object sender, EventArgs e)
	{
	    Close();
	}

	/// <summary>
	/// Deletes the record in edit_id after a Yes/No prompt; if the delete throws, it is rolled back
	/// and rethrown before the grid is touched.
	/// </summary>
	private void button3_Click(object sender, EventArgs e)
	{
	    // 事前チェック
	    if ( edit_id == null || edit_id.Length == 0 )
	    {
		// 削除対象が存在しない
		return;
	    }

	    if (System.Windows.Forms.MessageBox.Show("データが削除されます。よろしいですか？", "行削除", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
	    {
		return;
	    }

	    using (SQLiteConnection conn = new SQLiteConnection("Data Source=" +
		    System.Configuration.ConfigurationSettings.AppSettings["DBFILE"]))
	    {
		conn.Open();

		// The transaction is driven by plain begin/commit/rollback statements on this one
		// connection.
		SQLiteCommand command = new SQLiteCommand("begin", conn);
		command.ExecuteNonQuery();

		try
		{
		    {
			// Deletes by id alone; once committed, the row is removed from the grid below.
			String      sql = "delete FROM TRN_NYUKIN_INFO WHERE id = @id; ";
			command = new SQLiteCommand(sql, conn);
			command.Parameters.AddWithValue("@id", edit_id);
			int deletecount = command.ExecuteNonQuery();
		    }

		    // コミット発行
		    command = new SQLiteCommand("commit", conn);
		    command.ExecuteNonQuery();
		}
		catch (Exception ex)
		{
		    System.Console.Write(ex.ToString());
		    // ロールバック発行
		    command = new SQLiteCommand("rollback", conn);
		    command.ExecuteNonQuery();

		    throw ex;
		}
		finally
		{
		    conn.Close();
		}
            }
	    // 削除した行を画面から除き、残った選択行を削除対象にする
	    dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCellAddress.Y);
	    dataGridView1_SelectionChanged(dataGridView1, EventArgs.Empty);
	}

	/// <summary>
	/// Ignored while selectMeisai is filling the grid; otherwise no current cell clears the
	/// selection and edit_id, and a current cell takes edit_id from hidden column 6.
	/// </summary>
	private void dataGridView1_SelectionChanged(object sender, EventArgs e)
	{
	    if ( used_flg == 1 )
	    {
		// 表示中の画面状態を取得中なので、要求を受け付けない
		return;
	    }

	    DataGridView dgv = (DataGridView)sender;
	    int col = dgv.CurrentCellAddress.X;
	    int row = dgv.CurrentCellAddress.Y;

	    // 現在の入力行を取得
	    if ( col < 0 | row < 0 )
	    {
		dataGridView1.ClearSelection();
		edit_id = "";
	    }
	    else
		edit_id = dgv[6, row].Value.ToString();
	}

	/// <summary>
	/// Writes cell 3 (method id) and cell 4 (amount) of every grid row back to its record, whether
	/// or not it changed.
	/// </summary>
	private void update_Click(object sender, EventArgs e)
	{
	    if (System.Windows.Forms.MessageBox.Show("修正された全データがDBに反映されます。よろしいですか？", "データ更新", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
	    {
		return;
	    }

	    using (SQLiteConnection conn = new SQLiteConnection("Data Source=" +
		    System.Configuration.ConfigurationSettings.AppSettings["DBFILE"]))
	    {
		conn.Open();

		SQLiteCommand command = new SQLiteCommand("begin", conn);
		command.ExecuteNonQuery();

		try
		{
		    // All rows go in one transaction, so a failure on any row rolls back the updates to
		    // earlier rows too.
		    int max_ = dataGridView1.RowCount;
		    for ( int i = 0; i < max_; i++ )
		    {
			String      sql = "UPDATE TRN_NYUKIN_INFO " +
					    "SET " +
					    " nyukin_naiyou = @nyukin_naiyou, " +
					    " kingaku = @kingaku " +
					    "WHERE " +
					    "id = @id AND " +
					    "company_code = @company_code AND " +
					    "shop_code = @shop_code; ";

			command = new SQLiteCommand(sql, conn);
			// Convert.ToString turns an empty cell into an empty string rather than null.
			command.Parameters.AddWithValue("@nyukin_naiyou", Convert.ToString(dataGridView1.Rows[i].Cells[3].Value));
			command.Parameters.AddWithValue("@kingaku", Convert.ToString(dataGridView1.Rows[i].Cells[4].Value));
			command.Parameters.AddWithValue("@id", Convert.ToString(dataGridView1.Rows[i].Cells[6].Value));
			command.Parameters.AddWithValue("@company_code", company_code);
			command.Parameters.AddWithValue("@shop_code", shop_code);
			int updatecount = command.ExecuteNonQuery();
		    }
		    // コミット発行
		    command = new SQLiteCommand("commit", conn);

		    command.ExecuteNonQuery();
		}
		catch (Exception ex)
		{
		    System.Console.Write(ex.ToString());
		    // ロールバック発行
		    command = new SQLiteCommand("rollback", conn);

		    command.ExecuteNonQuery();

		    throw ex;
		}
		finally
		{
		    conn.Close();
		}
	    }
	}

	private System.ComponentModel.IContainer components = null;

	protected override void Dispose(bool disposing)
	{
	    if (disposing && (components != null))
	    {
		components.Dispose();
	    }
	    base.Dispose(disposing);
	}

	/// <summary>
	/// Builds nine grid columns in the order 0 to 8; selectMeisai and update_Click address cells by
	/// these positions.
	/// </summary>
	private void InitializeComponent()
	{
	    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
	    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
	    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
	    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
	    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
	    this.button1 = new System.Windows.Forms.Button();
	    this.dataGridView1 = new System.Windows.Forms.DataGridView();
	    this.update = new System.Windows.Forms.Button();
	    this.button3 = new System.Windows.Forms.Button();
	    this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.houhou = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.nyukin_houhou_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.del_flg = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
	    this.SuspendLayout();
	    // 
	    // button1
	    // 
	    this.button1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	    this.button1.Location = new System.Drawing.Point(538, 585);
	    this.button1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
	    this.button1.Name = "button1";
	    this.button1.Size = new System.Drawing.Size(162, 41);
	    this.button1.TabIndex = 16;
	    this.button1.Text = "閉じる";
	    this.button1.UseVisualStyleBackColor = true;
	    this.button1.Click += new System.EventHandler(this.button1_Click);
	    // 
	    // dataGridView1
	    // 
	    this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
	    this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
	    this.Column1,
	    this.Column3,
	    this.Column4,
	    this.houhou,
	    this.Column2,
	    this.Column6,
	    this.id,
	    this.nyukin_houhou_id,
	    this.del_flg});
	    this.dataGridView1.Location = new System.Drawing.Point(18, 19);
	    this.dataGridView1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
	    this.dataGridView1.Name = "dataGridView1";
	    this.dataGridView1.RowTemplate.Height = 21;
	    this.dataGridView1.Size = new System.Drawing.Size(682, 505);
	    this.dataGridView1.TabIndex = 15;
	    this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
	    // 
	    // update
	    // 
	    this.update.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	    this.update.Location = new System.Drawing.Point(18, 534);
	    this.update.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
	    this.update.Name = "update";
	    this.update.Size = new System.Drawing.Size(162, 41);
	    this.update.TabIndex = 22;
	    this.update.Text = "更新";
	    this.update.UseVisualStyleBackColor = true;
	    this.update.Click += new System.EventHandler(this.update_Click);
	    // 
	    // button3
	    // 
	    this.button3.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	    this.button3.Location = new System.Drawing.Point(538, 534);
	    this.button3.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
	    this.button3.Name = "button3";
	    this.button3.Size = new System.Drawing.Size(162, 41);
	    this.button3.TabIndex = 23;
	    this.button3.Text = "行削除";
	    this.button3.UseVisualStyleBackColor = true;
	    this.button3.Click += new System.EventHandler(this.button3_Click);
	    // 
	    // Column1
	    // 
	    dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
	    this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
	    this.Column1.HeaderText = "伝票番号";
	    this.Column1.Name = "Column1";
	    this.Column1.ReadOnly = true;
	    this.Column1.Width = 120;
	    // 
	    // Column3
	    // 
	    this.Column3.HeaderText = "登録画面";
	    this.Column3.Name = "Column3";
	    // 
	    // Column4
	    // 
	    dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
	    this.Column4.DefaultCellStyle = dataGridViewCellStyle2;
	    this.Column4.HeaderText = "登録日";
	    this.Column4.Name = "Column4";
	    this.Column4.ReadOnly = true;
	    // 
	    // houhou
	    // 
	    dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	    this.houhou.DefaultCellStyle = dataGridViewCellStyle3;
	    this.houhou.HeaderText = "入金方法";
	    this.houhou.Name = "houhou";
	    // 
	    // Column2
	    // 
	    dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	    this.Column2.DefaultCellStyle = dataGridViewCellStyle4;
	    this.Column2.HeaderText = "金額";
	    this.Column2.Name = "Column2";
	    // 
	    // Column6
	    // 
	    dataGridViewCellStyle5.BackColor = System.Drawing.Color.Silver;
	    this.Column6.DefaultCellStyle = dataGridViewCellStyle5;
	    this.Column6.HeaderText = "登録時刻";
	    this.Column6.Name = "Column6";
	    // 
	    // id
	    // 
	    this.id.HeaderText = "id";
	    this.id.Name = "id";
	    this.id.Visible = false;
	    // 
	    // nyukin_houhou_id
	    // 
	    this.nyukin_houhou_id.HeaderText = "nyukin_houhou_id";
	    this.nyukin_houhou_id.Name = "nyukin_houhou_id";
	    this.nyukin_houhou_id.Visible = false;
	    // 
	    // del_flg
	    // 
	    this.del_flg.HeaderText = "del_flg";
	    this.del_flg.Name = "del_flg";
	    this.del_flg.Visible = false;
	    // 
	    // nyukin_syusei
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.ClientSize = new System.Drawing.Size(733, 638);
	    this.Controls.Add(this.button3);
	    this.Controls.Add(this.update);
	    this.Controls.Add(this.button1);
	    this.Controls.Add(this.dataGridView1);
	    this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	    this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
	    this.Name = "nyukin_syusei";
	    this.Text = "入金修正";
	    this.Load += new System.EventHandler(this.nyukin_syusei_Load);
	    ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
	    this.ResumeLayout(false);
	}

	private System.Windows.Forms.Button button1;
	private System.Windows.Forms.DataGridView dataGridView1;
	private System.Windows.Forms.Button update;
	private System.Windows.Forms.Button button3;
	private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
	private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
	private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
	private System.Windows.Forms.DataGridViewTextBoxColumn houhou;
	private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
	private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
	private System.Windows.Forms.DataGridViewTextBoxColumn id;
	private System.Windows.Forms.DataGridViewTextBoxColumn nyukin_houhou_id;
	private System.Windows.Forms.DataGridViewTextBoxColumn del_flg;
    }
}
