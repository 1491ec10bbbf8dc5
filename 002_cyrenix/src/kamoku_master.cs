using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Security.Cryptography;
using System.IO.Pipes;
using System.Text;
using System.Data.SqlClient;
using System.Data.Odbc;
using log4net;



namespace cyrenix
{
	/// <summary>
	/// Edits this shop's M_KAMOKU rows in a grid. Saving deletes the shop's rows and rebuilds them
	/// from the grid inside one transaction.
	/// </summary>
	public class kamoku_master : Form
	{

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.line_add = new System.Windows.Forms.Button();
			this.dbsave = new System.Windows.Forms.Button();
			this.close_btn = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.shop = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.zip = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.zei_flg = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.del = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// line_add
			// 
			this.line_add.Location = new System.Drawing.Point(688, 440);
			this.line_add.Margin = new System.Windows.Forms.Padding(4);
			this.line_add.Name = "line_add";
			this.line_add.Size = new System.Drawing.Size(132, 44);
			this.line_add.TabIndex = 28;
			this.line_add.Text = "行追加";
			this.line_add.UseVisualStyleBackColor = true;
			this.line_add.UseWaitCursor = true;
			this.line_add.Click += new System.EventHandler(this.line_add_Click);
			// 
			// dbsave
			// 
			this.dbsave.Location = new System.Drawing.Point(18, 440);
			this.dbsave.Margin = new System.Windows.Forms.Padding(4);
			this.dbsave.Name = "dbsave";
			this.dbsave.Size = new System.Drawing.Size(132, 44);
			this.dbsave.TabIndex = 27;
			this.dbsave.Text = "登録";
			this.dbsave.UseVisualStyleBackColor = true;
			this.dbsave.UseWaitCursor = true;
			this.dbsave.Click += new System.EventHandler(this.dbsave_Click);
			// 
			// close_btn
			// 
			this.close_btn.Location = new System.Drawing.Point(688, 503);
			this.close_btn.Margin = new System.Windows.Forms.Padding(4);
			this.close_btn.Name = "close_btn";
			this.close_btn.Size = new System.Drawing.Size(132, 44);
			this.close_btn.TabIndex = 26;
			this.close_btn.Text = "閉じる";
			this.close_btn.UseVisualStyleBackColor = true;
			this.close_btn.UseWaitCursor = true;
			this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.code,
            this.shop,
            this.name,
            this.zip,
            this.zei_flg,
            this.memo,
            this.del});
			this.dataGridView1.Location = new System.Drawing.Point(18, 16);
			this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowTemplate.Height = 21;
			this.dataGridView1.Size = new System.Drawing.Size(802, 416);
			this.dataGridView1.TabIndex = 25;
			this.dataGridView1.UseWaitCursor = true;
			// 
			// id
			// 
			this.id.HeaderText = "id";
			this.id.Name = "id";
			this.id.Visible = false;
			// 
			// code
			// 
			this.code.HeaderText = "code";
			this.code.Name = "code";
			this.code.Visible = false;
			// 
			// shop
			// 
			this.shop.HeaderText = "shop";
			this.shop.Name = "shop";
			this.shop.Visible = false;
			// 
			// name
			// 
			this.name.HeaderText = "科目名";
			this.name.Name = "name";
			// 
			// zip
			// 
			this.zip.HeaderText = "科目コード";
			this.zip.Name = "zip";
			// 
			// zei_flg
			// 
			this.zei_flg.HeaderText = "消費税対応";
			this.zei_flg.Name = "zei_flg";
			this.zei_flg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.zei_flg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// memo
			// 
			this.memo.HeaderText = "備考";
			this.memo.Name = "memo";
			// 
			// del
			// 
			this.del.FalseValue = "0";
			this.del.HeaderText = "未使用";
			this.del.Name = "del";
			this.del.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.del.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.del.TrueValue = "1";
			this.del.Width = 80;
			// 
			// kamoku_master
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(848, 560);
			this.ControlBox = false;
			this.Controls.Add(this.line_add);
			this.Controls.Add(this.dbsave);
			this.Controls.Add(this.close_btn);
			this.Controls.Add(this.dataGridView1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "kamoku_master";
			this.Text = "科目紐付け";
			this.UseWaitCursor = true;
			this.Load += new System.EventHandler(this.kamoku_master_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kamoku_master_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}
		
		#endregion

		private System.Windows.Forms.Button line_add;
		private System.Windows.Forms.Button dbsave;
		private System.Windows.Forms.Button close_btn;
		private System.Windows.Forms.DataGridView dataGridView1;
		/// <summary>
		/// Grid cell indexes 0 to 7 follow these columns in this order and match M_KAMOKU's column
		/// order on load. The zip column holds kamoku_code.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn id;
		private System.Windows.Forms.DataGridViewTextBoxColumn code;
		private System.Windows.Forms.DataGridViewTextBoxColumn shop;
		private System.Windows.Forms.DataGridViewTextBoxColumn name;
		private System.Windows.Forms.DataGridViewTextBoxColumn zip;
		private System.Windows.Forms.DataGridViewCheckBoxColumn zei_flg;
		private System.Windows.Forms.DataGridViewTextBoxColumn memo;
		private System.Windows.Forms.DataGridViewCheckBoxColumn del;

		private System.ComponentModel.IContainer components = null;
		private string company_code = "";
		private string shop_code = "";
		#region 登録画面
		public kamoku_master()
		{
			InitializeComponent();
		}
		
		private void kamoku_master_Load(object sender, System.EventArgs e)
		{
			try {
				dbShopBaseReadt();
				dbSelectdataGridSet();
			} catch (Exception ex) {
				Console.Write(ex.ToString());
				throw ex;
			}
		}
		
		/// <summary>
		/// Takes the company and shop codes from the first M_BASE_SHOP_INFO row only. If the table
		/// is empty, Read returns false, GetString throws and Load fails.
		/// </summary>
		private void dbShopBaseReadt(){
			//--------------------データーベースのオープン-含む
			using (SQLiteConnection db = new SQLiteConnection("Data Source=" + System.Configuration.ConfigurationManager.AppSettings["DBFILE"])) {
				using (SQLiteCommand cmd = db.CreateCommand()) {
				db.Open();
				cmd.CommandText = "SELECT * FROM M_BASE_SHOP_INFO; ";
				
					try{
						SQLiteDataReader reader = cmd.ExecuteReader();
						reader.Read();
						
						company_code = reader.GetString(1);
						shop_code = reader.GetString(2);
						
						reader.Close();
						db.Close();
						
					} catch (Exception ex) {
						Console.Write(ex.ToString());
						throw ex;
					}
				db.Close();
				}
			}
		}
		
		private void dbSelectdataGridSet(){
			//テーブルデータロード
			int count = 0;
			dataGridView1.Rows.Clear();
			using (SQLiteConnection db = new SQLiteConnection("Data Source=" + System.Configuration.ConfigurationManager.AppSettings["DBFILE"])) {
				using (SQLiteCommand cmd = db.CreateCommand()) {
					db.Open();
					cmd.CommandText = "SELECT * FROM M_KAMOKU WHERE company_code = @company_code AND shop_code = @shop_code; ";
					cmd.Parameters.AddWithValue("@company_code", company_code);
					cmd.Parameters.AddWithValue("@shop_code", shop_code);
					
					try{
						SQLiteDataReader reader = cmd.ExecuteReader();
						while (reader.Read()) {

							// count matches the new row's index only because Rows was cleared
							// before the loop.
							dataGridView1.Rows.Add();
							
							dataGridView1.Rows[count].Cells[0].Value = reader.GetInt32(0).ToString();
							dataGridView1.Rows[count].Cells[1].Value = reader.GetString(1);
							dataGridView1.Rows[count].Cells[2].Value = reader.GetString(2);
							dataGridView1.Rows[count].Cells[3].Value = reader.GetString(3);
							dataGridView1.Rows[count].Cells[4].Value = reader.GetString(4);
							// Flags are stored as the text "1" or "0", but the grid holds them as
							// booleans.
							dataGridView1.Rows[count].Cells[5].Value = reader.GetString(5) == "1";
							dataGridView1.Rows[count].Cells[6].Value = reader.GetString(6);
							dataGridView1.Rows[count].Cells[7].Value = reader.GetString(7) == "1";
							
							count += 1;
						}

						reader.Close();
						db.Close();
						
					} catch (Exception ex) {
						Console.Write(ex.ToString());
						throw ex;
					}
					db.Close();
				}
			}
			// With the placeholder row off, RowCount counts only real rows, which line_add and
			// dbsave use as indexes.
			dataGridView1.AllowUserToAddRows=false;
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		}
		
		private void line_add_Click(object sender, System.EventArgs e)
		{
			int index = dataGridView1.RowCount;
			dataGridView1.Rows.Add();

			// New rows start with both flags off, so they are saved as "0".
			dataGridView1.Rows[index].Cells[5].Value = 0;
			dataGridView1.Rows[index].Cells[7].Value = 0;
		}
		
		private void close_btn_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		
		private void dbsave_Click(object sender, System.EventArgs e)
		{
			//登録確認
			if(MessageBox.Show("マスターデータの更新を実行しますか？", "データ更新" ,MessageBoxButtons.YesNo) == DialogResult.No){
			   return;
			}
            //--------------------データーベースのオープン
            using (var db = new SQLiteConnection("Data Source=" + System.Configuration.ConfigurationManager.AppSettings["DBFILE"]))
            {
                db.Open();
                //マスタデータベーストランザクション開始
                SQLiteCommand command = new SQLiteCommand("begin", db);
                command.ExecuteNonQuery();

                try
                {
                    //新規行のidは全店舗の最大id + 1から採番
                    command = new SQLiteCommand("select max(id) from M_KAMOKU; ", db);
                    // The max covers every shop and is read before the delete, so new ids do not
                    // collide with existing rows. An empty table gives DBNull, so ids start at 1.
                    // For example, a max of 12 gives 13, then 14.
                    object maxId = command.ExecuteScalar();
                    int nextId = (maxId is DBNull ? 0 : Convert.ToInt32(maxId)) + 1;

                    //削除
                    string sql = "delete FROM M_KAMOKU WHERE company_code = @company_code AND shop_code = @shop_code; ";
                    // The open transaction lets rollback restore the deleted rows if any insert
                    // fails.
                    command = new SQLiteCommand(sql, db);
                    command.Parameters.AddWithValue("@company_code", company_code);
                    command.Parameters.AddWithValue("@shop_code", shop_code);
                    int result = command.ExecuteNonQuery();

                    //科目情報更新
                    //データテーブルのカウント
                    int rowCount =dataGridView1.RowCount;
                    
					//1件ずつに更新かける
					for (int i = 0; i < rowCount; i ++){
						
						string idcnt = "";
						if(object.Equals(dataGridView1.Rows[i].Cells[0].Value, null)){
							// An id is drawn before the name check below, so a row skipped there
							// still uses up a number.
							idcnt= (nextId++).ToString();
						}else{
							idcnt = dataGridView1.Rows[i].Cells[0].Value.ToString();
						}
						
						//科目名がNullの時更新しない
						if(object.Equals(dataGridView1.Rows[i].Cells[3].Value, null)){
							// The delete has already run, so a skipped row is not in the table
							// after commit.
							continue;
						}
						
						sql = " INSERT INTO [M_KAMOKU] ([id],[company_code],[shop_code],[name],[kamoku_code],[zei_flg],[memo],[del_flg] ) VALUES ("
							+ "@id,@company_code,@shop_code,@name,@kamoku_code,@zei_flg,@memo,@del_flg); ";
						command = new SQLiteCommand(sql, db);
						command.Parameters.AddWithValue("@id", idcnt);//id
						command.Parameters.AddWithValue("@company_code", company_code);//company_code
						command.Parameters.AddWithValue("@shop_code", shop_code);//shop_code
						command.Parameters.AddWithValue("@name", Convert.ToString(dataGridView1.Rows[i].Cells[3].Value));//name
						command.Parameters.AddWithValue("@kamoku_code", Convert.ToString(dataGridView1.Rows[i].Cells[4].Value));//科目
						// true and false convert to 1 and 0 and are stored as "1" and "0",
						// matching the comparison made on load.
						command.Parameters.AddWithValue("@zei_flg", Convert.ToString(Convert.ToInt32(dataGridView1.Rows[i].Cells[5].Value)));//zei_flg
						command.Parameters.AddWithValue("@memo", Convert.ToString(dataGridView1.Rows[i].Cells[6].Value));//コメント
						command.Parameters.AddWithValue("@del_flg", Convert.ToString(Convert.ToInt32(dataGridView1.Rows[i].Cells[7].Value)));//削除
						result = command.ExecuteNonQuery();
						
					}
                    //マスタデータベーストランザクション終了
                    command = new SQLiteCommand("commit", db);
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    //更新に失敗した場合
                    Console.Write(ex.ToString());
                    // Rollback runs before the rethrow so the shop's old rows come back. The
                    // connection is closed in finally on both paths.
                    command = new SQLiteCommand("rollback", db);
                    command.ExecuteNonQuery();

                    throw ex;
                }
                finally
                {
                    db.Close();
                }
				try {
						// Reloading puts the assigned ids into column 0, so a later save reuses
						// them instead of numbering the rows again.
						dbSelectdataGridSet();
				} catch (Exception ex) {
					Console.Write(ex.ToString());
					throw ex;
				}
			}
		}

		
		void kamoku_master_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets the form see Delete before the grid does. Marking the key handled
			// stops the grid from removing rows by key.
			if (e.KeyCode == Keys.Delete) 
			{
				e.Handled = true; 
				return;
			}
		}
		
		#endregion
	}
}
