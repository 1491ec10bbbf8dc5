/*
 * Edits the payment-method rows in M_SHUKIN_HOUHOU for one company and shop, stored in the SQLite
 * file named by the DBFILE app setting. On load, the form reads the company and shop codes from
 * the first row of M_BASE_SHOP_INFO. It then fills the grid with a read-only "(新規)" row 0 followed
 * by the stored rows. Clicking row 0 appends a blank row, up to nine grid rows in total. Saving
 * deletes the company and shop's rows inside one transaction, reinserts the grid rows with new
 * ones numbered from the table-wide max id plus one, and reloads the grid.
 */
using System;
using System.Data;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite; // NuGet追加したら予測で出てきました。
using System.Text;
using System.Net.Mail;

namespace cyrenix
{
	public class shukin_master_kanri : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button dbsave;
		private System.Windows.Forms.Button close_btn;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn comany_code;
		private System.Windows.Forms.DataGridViewTextBoxColumn shop;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn memo;
		private System.Windows.Forms.DataGridViewCheckBoxColumn genkin;
		private System.Windows.Forms.DataGridViewCheckBoxColumn del_flg;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Filled by dbShopBaseReadt during Load and used as the filter and insert values in every
		/// M_SHUKIN_HOUHOU query; both stay empty until that read runs.
		/// </summary>
		String shop_code = "";
		String company_code = "";
		/// <summary>
		/// Set to 1 only at the end of Load, so dataGridView1_CellClick ignores clicks raised while
		/// the grid is still being built.
		/// </summary>
		int event_init = 0;

		public shukin_master_kanri()
		{
			//
			// 必要なコンストラクタ
			//
			InitializeComponent();
		}
		
		private void close_btn_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// Order matters here: the shop codes must be read before dbSelectdataGridSet, because its
		/// select filters on them.
		/// </summary>
		private void shukin_master_kanri_Load(object sender, EventArgs e)
		{
			dataGridView1.AllowUserToAddRows = false; //編集行削除
			dataGridView1.Rows.Clear();
			dataGridView1.RowTemplate.MinimumHeight = 40 ;

			try
			{
				dbShopBaseReadt();
				dbSelectdataGridSet();
			}
			catch (Exception ex)
			{
				Console.Write(ex.ToString());
				throw ex;
			}

			// ヘッダ
			this.dataGridView1.Columns[0].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns[1].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns[2].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns[3].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns[4].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns[5].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			
			//ソート不可 コードにて定義すると反映された
			foreach ( DataGridViewColumn column in dataGridView1.Columns )
				column.SortMode = DataGridViewColumnSortMode.NotSortable;
			
			this.event_init = 1;
		}
		
		private void dbShopBaseReadt()
		{
			// Each database method opens its own connection to the file named by DBFILE rather
			// than sharing one.
			using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"] ) )
			using (SQLiteCommand cmd = cn.CreateCommand())
			{

				cn.Open();
				cmd.CommandText = "SELECT * FROM M_BASE_SHOP_INFO; " ;
				try
				{
					SQLiteDataReader dr = cmd.ExecuteReader();
					// Only the first row is read, and the codes are taken by position: column 1 as
					// company code, column 2 as shop code.
					dr.Read();
					company_code = dr.GetString(1);
					shop_code = dr.GetString(2);
					// 後処理
					dr.Close();
					cn.Close();
				}
				catch (Exception ex)
				{
					Console.Write(ex.ToString());
					throw ex;
				}
				cn.Close();
			}
		}

		/// <summary>
		/// Rebuilds the grid from scratch: row 0 is the placeholder with id "-1", and stored rows
		/// follow from index 1, which is why add_pos is 1 before the loop and dbsave_Click starts
		/// at 1.
		/// </summary>
		private void dbSelectdataGridSet()
		{
			int add_pos = 0;
			//dataGridViewの内容を全部削除する
			dataGridView1.Rows.Clear();
			
			//新規行追加
			dataGridView1.Rows.Add();
			dataGridView1.Rows[add_pos].Cells[0].Value = "-1";
			dataGridView1.Rows[add_pos].Cells[3].Value = "(新規)";
			add_pos++;
			

			using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"] ) )
			using (SQLiteCommand cmd = cn.CreateCommand())
			{

				cn.Open();
// データベースより現金決済区分の内容を表示する。
				cmd.CommandText = "SELECT * FROM M_SHUKIN_HOUHOU WHERE company_code = @company_code AND shop_code = @shop_code; " ;
				cmd.Parameters.AddWithValue("@company_code", this.company_code);
				cmd.Parameters.AddWithValue("@shop_code", this.shop_code);

				try
				{
					// 一覧表示
					SQLiteDataReader dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						dataGridView1.Rows.Add();
						// Grid cells follow the table's column positions 0 to 6: id, company_code,
						// shop_code, name, memo, then the two flags; the integer id is kept as
						// text.
						dataGridView1.Rows[add_pos].Cells[0].Value = dr.GetInt32(0).ToString();
						// The ?? does not catch DBNull, but DBNull.Value.ToString() is an empty
						// string, so NULL columns still show as blank.
						dataGridView1.Rows[add_pos].Cells[1].Value = (dr.GetValue(1)??"").ToString();
						dataGridView1.Rows[add_pos].Cells[2].Value = (dr.GetValue(2)??"").ToString();
						dataGridView1.Rows[add_pos].Cells[3].Value = (dr.GetValue(3)??"").ToString();
						dataGridView1.Rows[add_pos].Cells[4].Value = (dr.GetValue(4)??"").ToString();
						// Flags are stored as "1"/"0" text and shown as ticked for "1".
						dataGridView1.Rows[add_pos].Cells[5].Value = dr.GetString(5) == "1";
						dataGridView1.Rows[add_pos].Cells[6].Value = dr.GetString(6) == "1";
						add_pos++;
					}
					// 後処理
					dr.Close();
					cn.Close();
				}
				catch (Exception ex)
				{
					Console.Write(ex.ToString());
					throw ex;
				}
				cn.Close();
			}
		
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.MultiSelect = false;
			dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			// 先頭行の終了処理新規ボタンは入力禁止
			dataGridView1.Rows[0].ReadOnly = true ;
		}
		
		private void line_add_Click(object sender, EventArgs e)
		{
			//表示されているデータの最終行引き算して-1の数値を取る
			int setnum = dataGridView1.RowCount ;
			// RowCount includes the placeholder, so rows are added only while at most eight are
			// shown, and the new row's flags start at 0.
			if(setnum > 8)	{
			}else{
				//行を追加・既に追加済み?なもので行を増やさず修正のみ
				dataGridView1.Rows.Add();
				//レイアウトの初期化
				dataGridView1.Rows[setnum].Cells[5].Value = 0 ;
				dataGridView1.Rows[setnum].Cells[6].Value = 0 ;
			}
		}
		
		private void dbsave_Click(object sender, EventArgs e)
		{
			if(MessageBox.Show("マスターデータの更新を実行しますか？","データ更新",System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No ){
				//何もしない
			}else{
				using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"] ) ) {
					cn.Open();
					// トランザクション処理を開始する。--------------------------------
					SQLiteCommand cmd = new SQLiteCommand("begin", cn);
					cmd.ExecuteNonQuery();
					// ----------------------------------------------------
					try {
							// 採番予定番号を取得
							int next_num = int.Parse( dbGetShukinNextIDnum() );

							//消しておく
							String sql="delete FROM M_SHUKIN_HOUHOU WHERE company_code = @company_code AND shop_code = @shop_code; " ;
							cmd = new SQLiteCommand(sql, cn);
							cmd.Parameters.AddWithValue("@company_code", this.company_code);
							cmd.Parameters.AddWithValue("@shop_code", this.shop_code);
							int rs = cmd.ExecuteNonQuery();
							// 編集データの挿入を行う。
							//DBINSERT
							int max = dataGridView1.RowCount;
							// Starts at 1 to skip the placeholder. Example: stored ids 3 and 5
							// plus one added row with no id, and a table max of 5, gives the added
							// row id 6.
							for (int i=1; i<max; ++i) {

								String set_id = "";
								// Rows added by clicking row 0 have a null id cell and get the
								// next number; loaded rows keep their existing id.
								if(object.Equals(dataGridView1.Rows[i].Cells[0].Value, null)){
									set_id = next_num.ToString() ;
									next_num ++;
								}else{
									set_id = dataGridView1.Rows[i].Cells[0].Value.ToString() ;
								}

								// A row whose name cell is null is not reinserted, so after the
								// delete above it disappears from the table.
								if(object.Equals(dataGridView1.Rows[i].Cells[3].Value, null)){
									//システム上からも削除される
								}else{
									sql = " INSERT INTO [M_SHUKIN_HOUHOU] "
										+ "([id],[company_code],[shop_code],[name],[memo],[genkin_flg],[del_flg] ) "
										+ "VALUES (@id,@company_code,@shop_code,@name,@memo,@genkin_flg,@del_flg); ";

									cmd = new SQLiteCommand(sql, cn);
									cmd.Parameters.AddWithValue("@id", set_id);
									cmd.Parameters.AddWithValue("@company_code", this.company_code);
									cmd.Parameters.AddWithValue("@shop_code", this.shop_code);
									cmd.Parameters.AddWithValue("@name", Convert.ToString(dataGridView1.Rows[i].Cells[3].Value));
									cmd.Parameters.AddWithValue("@memo", Convert.ToString(dataGridView1.Rows[i].Cells[4].Value));
									// Convert.ToInt32 accepts the bool set on load, the 0 set on
									// new rows, or "1"/"0" from the column's TrueValue/FalseValue,
									// and stores 1 or 0 as text.
									cmd.Parameters.AddWithValue("@genkin_flg", Convert.ToString(Convert.ToInt32(dataGridView1.Rows[i].Cells[5].Value)));
									cmd.Parameters.AddWithValue("@del_flg", Convert.ToString(Convert.ToInt32(dataGridView1.Rows[i].Cells[6].Value)));
									rs = cmd.ExecuteNonQuery();
								}
							}
							
							// exceptionにならなかったので、commit処理を行う。 ------------------
							cmd = new SQLiteCommand("commit", cn);
							cmd.ExecuteNonQuery();
							//----------------------
							
						} catch(Exception ex) {
							Console.Write(ex.ToString());
							// ROLLBACK
							cmd = new SQLiteCommand("rollback", cn);
							cmd.ExecuteNonQuery();

							throw ex;
						} finally {
					cn.Close();
				}
					
			
				try
				{
					//一覧表を再表示
					dbSelectdataGridSet();
				}
				catch (Exception ex)
				{
					Console.Write(ex.ToString());
					throw ex;
				}
				}
			}
		}
		/// <summary>
		/// Returns max(id) + 1 as a string; an empty table gives "1", and a max of 7 gives "8".
		/// </summary>
		private string dbGetShukinNextIDnum()
		{
			int now_num = 0;
			// データベースに対して処理を行う場所（マクロみたいなやつ）。
			using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"] ) )
			using (SQLiteCommand cmd = cn.CreateCommand())
			{
				cn.Open();
				
				cmd.CommandText = "select max(id) from M_SHUKIN_HOUHOU " ;
				try {
					// 取得後、読み込み開始する。
					SQLiteDataReader dr = cmd.ExecuteReader();

					dr.Read();
					// DBNullはnullとは別の処理
					if ( dr.IsDBNull(0) ){
						now_num = 0 ;
					}else{
						now_num = int.Parse((dr.GetValue(0)??"0").ToString());
					}

					// 後処理
					dr.Close();
					cn.Close();
				} catch (Exception ex) {
					Console.Write(ex.ToString());
					throw ex;
				}
				cn.Close();
			}
			// 次の採番予定番号を取得する
			int next_num = now_num + 1 ;
			return(next_num.ToString());
		}



		private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView dgv = (DataGridView)sender;

			if ( this.event_init == 0 ){
				return;
			}

			//どこの行がクリックされたか？
			int clm = dgv.CurrentCellAddress.X;
			int row = dgv.CurrentCellAddress.Y;
			if ( clm < 0 || row < 0 ){
				return;
			}
			// Only a click on the placeholder row adds a line; clicks on other rows do nothing
			// here.
			if(row == 0) {
				//全行数と入力行数が取れる
				int setnum = dgv.RowCount ;

				// RowCount counts the placeholder, so eight real entries is the limit: 8 rows grow
				// to 9, and at 9 the message is shown instead.
				if(setnum < 9) {
					dgv.Rows.Add();
					// setnum is the row count before Add, so it equals the new row's index; focus
					// moves to its name cell.
					dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[3];
					//初期化する
					dgv.Rows[setnum].Cells[5].Value = 0 ;
					dgv.Rows[setnum].Cells[6].Value = 0 ;

				}else{
					MessageBox.Show("出金内容は８種類以上は登録できません","データ更新",System.Windows.Forms.MessageBoxButtons.OK);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The column order added below fixes the indexes 0 to 6 used throughout; id, company, shop
		/// and genkin are hidden, leaving name, memo and the del_flg checkbox visible.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle nameCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle memoCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.dbsave = new System.Windows.Forms.Button();
			this.close_btn = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.comany_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.shop = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.genkin = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.del_flg = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dbsave
			// 
			this.dbsave.Location = new System.Drawing.Point(421, 334);
			this.dbsave.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.dbsave.Name = "dbsave";
			this.dbsave.Size = new System.Drawing.Size(118, 57);
			this.dbsave.TabIndex = 15;
			this.dbsave.Text = "登録";
			this.dbsave.UseVisualStyleBackColor = true;
			this.dbsave.Click += new System.EventHandler(this.dbsave_Click);
			// 
			// close_btn
			// 
			this.close_btn.Location = new System.Drawing.Point(15, 332);
			this.close_btn.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.close_btn.Name = "close_btn";
			this.close_btn.Size = new System.Drawing.Size(118, 57);
			this.close_btn.TabIndex = 14;
			this.close_btn.Text = "閉じる";
			this.close_btn.UseVisualStyleBackColor = true;
			this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.Column3,
				this.comany_code,
				this.shop,
				this.Column1,
				this.memo,
				this.genkin,
				this.del_flg});
			this.dataGridView1.Location = new System.Drawing.Point(15, 14);
			this.dataGridView1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersVisible = false;
			rowsCellStyle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.dataGridView1.RowsDefaultCellStyle = rowsCellStyle;
			this.dataGridView1.RowTemplate.Height = 21;
			this.dataGridView1.Size = new System.Drawing.Size(524, 310);
			this.dataGridView1.TabIndex = 13;
			this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
			// 
			// Column3
			// 
			this.Column3.HeaderText = "id";
			this.Column3.Name = "Column3";
			this.Column3.Visible = false;
			// 
			// comany_code
			// 
			this.comany_code.HeaderText = "company_code";
			this.comany_code.Name = "comany_code";
			this.comany_code.Visible = false;
			// 
			// shop
			// 
			this.shop.HeaderText = "shop_code";
			this.shop.Name = "shop";
			this.shop.Visible = false;
			// 
			// Column1
			// 
			nameCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Column1.DefaultCellStyle = nameCellStyle;
			this.Column1.HeaderText = "名称";
			this.Column1.Name = "Column1";
			this.Column1.Width = 200;
			// 
			// memo
			// 
			memoCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			memoCellStyle.Padding = new System.Windows.Forms.Padding(5);
			this.memo.DefaultCellStyle = memoCellStyle;
			this.memo.HeaderText = "備考";
			this.memo.Name = "memo";
			this.memo.Width = 220;
			// 
			// genkin
			// 
			this.genkin.FalseValue = "0";
			this.genkin.HeaderText = "現金";
			this.genkin.Name = "genkin";
			this.genkin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.genkin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.genkin.TrueValue = "1";
			this.genkin.Visible = false;
			// 
			// del_flg
			// 
			this.del_flg.FalseValue = "0";
			this.del_flg.HeaderText = "未使用";
			this.del_flg.Name = "del_flg";
			this.del_flg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.del_flg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.del_flg.TrueValue = "1";
			// 
			// shukin_master_kanri
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(555, 403);
			this.Controls.Add(this.dbsave);
			this.Controls.Add(this.close_btn);
			this.Controls.Add(this.dataGridView1);
			this.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.Name = "shukin_master_kanri";
			this.Text = "出金項目";
			this.Load += new System.EventHandler(this.shukin_master_kanri_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
	}

}
