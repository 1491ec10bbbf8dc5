/*
 * Maintains the M_WEATHER table of an SQLite database, whose file path comes from the DBFILE app
 * setting, through a grid of weather names. Loading and every save call dbSelectdataGridSet, which
 * rebuilds the grid as a read-only placeholder row 0 followed by the table rows in the order the
 * reader returns them. Clicking row 0 appends an editable row, up to ten data rows, and the delete
 * button removes the current row after confirmation. Saving replaces the whole table inside one
 * transaction, gives new rows ids above the stored maximum, renumbers display order by grid
 * position, then reloads the grid from the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Configuration;



namespace cyrenix
{
    public class weather_master_mente : Form
    {
        /// <summary>
        /// Stays 0 until Form2_Load has filled the grid, so dataGridView1_CellClick ignores any
        /// cell click that arrives before that point; Form2_Load sets it to 1 as its last step.
        /// </summary>
        int event_init = 0;

        public weather_master_mente()
        {

            InitializeComponent();
        }


        private void Form2_Load(object sender, EventArgs e)
        {
            // グリッドの初期化
            // 行追加機能オフ
            dataGridView1.AllowUserToAddRows = false;
            // グリッド初期化
            this.dataGridView1.Rows.Clear();

            // Makes every row at least 40 pixels high, overriding the designer's
            // RowTemplate.Height of 21; it has to be set before dbSelectdataGridSet creates the
            // rows.
            dataGridView1.RowTemplate.MinimumHeight = 40;
            try
            {
                dbSelectdataGridSet();

            }
            catch (Exception ex)
            {
                // Load errors are only written to the console; the form still opens with whatever
                // rows were filled before the failure.
                Console.Write(ex.ToString());

            }

            // ヘッダ中央寄せ
            this.dataGridView1.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // グリッドヘッダソートオフ
            foreach (DataGridViewColumn column in dataGridView1.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;

            // 初期化終了
            event_init = 1;
        }

        private void close_btn_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void line_add_Click(object sender, EventArgs e)
        {
            int i = this.dataGridView1.RowCount;

            if (i > 9)
            {
                return;
            }



            this.dataGridView1.Rows.Add();



        }

        private void line_delite_Click(object sender, EventArgs e)
        {
            // The current row is the one deleted; the prompt shows its index 1-based, so index 3
            // is asked about as row 4. Removal changes only the grid; M_WEATHER changes when
            // dbsave_Click runs.
            int row = this.dataGridView1.CurrentCell.RowIndex;

            if (MessageBox.Show((row + 1) + "行目の削除実行しますか？", "行の削除",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.dataGridView1.Rows.RemoveAt(row);
            }
        }

        private void dbsave_Click(object sender, EventArgs e)
        {
            // 更新処理
            if (MessageBox.Show("マスターデータの更新を実行しますか？", "データ更新",
                   MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // Each save opens its own connection, and the transaction is driven by plain begin,
            // commit and rollback statements run on it.
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {


                cn.Open();
                SQLiteCommand cmd = new SQLiteCommand("begin", cn); ;
                cmd.ExecuteNonQuery();

                try
                {
                    // dbGetWeatherNextIDnum opens its own connection and runs before the delete,
                    // so it sees the stored maximum; if it throws, the catch below rolls back.
                    // Example: stored ids 1 to 5 give 6.
                    int weatherid = int.Parse(this.dbGetWeatherNextIDnum());
                    // The table is cleared and rebuilt from the grid, so a row removed from the
                    // grid disappears from M_WEATHER once this commits.
                    string sql = "delete FROM M_WEATHER; ";
                    cmd = new SQLiteCommand(sql, cn);
                    int result = cmd.ExecuteNonQuery();

                    int rows = dataGridView1.RowCount;
                    // Starts at 1 to skip the placeholder row 0 with id -1.
                    for (int i = 1; i < rows; i++)
                    {

                        // A null id marks a row added through a click on row 0; it takes the next
                        // id, which is also written back into the grid. Example: with a stored
                        // maximum of 5, two new rows receive 6 and 7.
                        if (dataGridView1.Rows[i].Cells[0].Value == null)
                        {
                            dataGridView1.Rows[i].Cells[0].Value = weatherid.ToString();
                            weatherid++;
                        }

                        sql = " INSERT INTO [M_WEATHER] ([id],[DISP_NUM],[NAME]) VALUES (@id, @disp_num, @name); ";
                        cmd = new SQLiteCommand(sql, cn);
                        cmd.Parameters.AddWithValue("@id", Convert.ToString(dataGridView1.Rows[i].Cells[0].Value));
                        // Display order is the grid position, so rows are renumbered 1, 2, 3 and
                        // onward on every save, closing gaps left by deletions.
                        cmd.Parameters.AddWithValue("@disp_num", i.ToString());
                        cmd.Parameters.AddWithValue("@name", Convert.ToString(dataGridView1.Rows[i].Cells[2].Value));
                        result = cmd.ExecuteNonQuery();
                    }

                    cmd = new SQLiteCommand("commit", cn); ;
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    // Rollback undoes the delete and any inserts already run, leaving the table as
                    // it was before the save.
                    cmd = new SQLiteCommand("rollback", cn); ;
                    cmd.ExecuteNonQuery();
                    MessageBox.Show("マスターデータの更新に失敗しました", "データ更新",
                           MessageBoxButtons.OK);
                }
                finally
                {
                    // データベースを切断する
                    cn.Close();
                }
                try
                {
                    // The grid is reloaded whether or not the save committed, so after a failure
                    // the user's unsaved edits are replaced by the stored rows.
                    dbSelectdataGridSet();

                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());

                }

            }

        }


        private void dbSelectdataGridSet()
        {
            // Index of the next grid row to fill; it starts at the placeholder row and advances
            // once per row read.
            int i = 0;


            // グリッドビューのリセット
            this.dataGridView1.Rows.Clear();

            // 1行目は未定義
            this.dataGridView1.Rows.Add();

            // The placeholder row's id of -1 keeps it apart from real ids, and its name text
            // invites the click that adds a new row.
            this.dataGridView1.Rows[i].Cells[0].Value = "-1";
            this.dataGridView1.Rows[i].Cells[2].Value = "(新規)";

            i++;


            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    // There is no ORDER BY, so rows appear in the order SQLite returns them;
                    // columns are read by position as id, DISP_NUM, NAME.
                    cmd.CommandText = "SELECT * FROM M_WEATHER; ";

                    try
                    {

                        SQLiteDataReader dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            this.dataGridView1.Rows.Add();
                            // GetInt32 needs an integer id; a null or non-integer value throws,
                            // and the catch below ends loading with the rows read so far kept.
                            this.dataGridView1.Rows[i].Cells[0].Value = dr.GetInt32(0).ToString();
                            this.dataGridView1.Rows[i].Cells[1].Value = Convert.ToString(dr.GetValue(1));
                            this.dataGridView1.Rows[i].Cells[2].Value = Convert.ToString(dr.GetValue(2));
                            i++;
                        }
                        dr.Close();
                        cn.Close();

                    }
                    catch (Exception ex)
                    {
                        // Read errors are logged and swallowed here; the grid keeps the rows
                        // filled before the failure.
                        Console.Write(ex.ToString());
                    }
                    cn.Close();
                }
            }
            // 行の追加を画面から出来ないようにする
            dataGridView1.AllowUserToAddRows = false;

            // 同時に複数行、列を選択不可にする
            dataGridView1.MultiSelect = false;
            // 行単位で選択する
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // 1行目のフィールドで編集不可に設定する
            this.dataGridView1.Rows[0].ReadOnly = true;


        }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {


        }

        /// <summary>
        /// Returns max(id) + 1 as a string, or "1" when the table is empty, because max over no
        /// rows is NULL. Errors are logged and rethrown so that dbsave_Click rolls back.
        /// </summary>
        private string dbGetWeatherNextIDnum()
        {
            int weatherid = 0;
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cmd = cn.CreateCommand())
                {

                    cn.Open();

                    cmd.CommandText = "select max(id) from M_WEATHER ";

                    try
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        dr.Read();

                        if (dr.IsDBNull(0))
                        {
                            weatherid = 0;

                        }
                        else
                        {
                            weatherid = int.Parse((dr.GetValue(0) ?? "0").ToString());

                        }
                        dr.Close();
                        cn.Close();

                    }
                    catch (Exception ex)
                    {
                        Console.Write(ex.ToString());
                        throw (ex);

                    }
                    cn.Close();
                }
            }
            return (weatherid + 1).ToString();
        }

        /// <summary>
        /// Acts only on a click that leaves row 0 as the current row: it appends a blank row, moves
        /// the cursor to its name column and stores 0 in hidden column 3. Clicks on other rows do
        /// nothing here.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (event_init == 0)
            {
                return;
            }
            DataGridView dgv = (DataGridView)sender;
            int myCol = dgv.CurrentCellAddress.X;
            int myRow = dgv.CurrentCellAddress.Y;
            // CurrentCellAddress holds -1 coordinates when there is no current cell.
            if ((myCol < 0) || (myRow < 0))
            {
                return;
            }

            if (myRow == 0)
            {
                int datarows = grid.RowCount;
                // RowCount includes placeholder row 0, so 11 rows means ten weather entries
                // already exist and an eleventh is refused.
                if (datarows >= (10 + 1))
                {
                    MessageBox.Show("天気は１０種類以上は登録できません", "データ更新",
                           MessageBoxButtons.OK);
                    return;
                }
                grid.Rows.Add();
                // Moving CurrentCell to column 2 of the new row puts the cursor on its weather
                // name, ready for typing.
                grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells[2];
                // datarows was read before Rows.Add, so it is the index of the row just added.
                grid.Rows[datarows].Cells[3].Value = 0;
            }

        }









        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, if one was created, before the base form releases
            // its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.close_btn = new System.Windows.Forms.Button();
            this.dbsave = new System.Windows.Forms.Button();
            this.line_delite = new System.Windows.Forms.Button();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeight = 46;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.dataGridView1.Location = new System.Drawing.Point(15, 14);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(204, 490);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // close_btn
            // 
            this.close_btn.Location = new System.Drawing.Point(15, 514);
            this.close_btn.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.close_btn.Name = "close_btn";
            this.close_btn.Size = new System.Drawing.Size(100, 52);
            this.close_btn.TabIndex = 4;
            this.close_btn.Text = "閉じる";
            this.close_btn.UseVisualStyleBackColor = true;
            this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
            // 
            // dbsave
            // 
            this.dbsave.Location = new System.Drawing.Point(119, 514);
            this.dbsave.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.dbsave.Name = "dbsave";
            this.dbsave.Size = new System.Drawing.Size(100, 52);
            this.dbsave.TabIndex = 5;
            this.dbsave.Text = "登録";
            this.dbsave.UseVisualStyleBackColor = true;
            this.dbsave.Click += new System.EventHandler(this.dbsave_Click);
            // 
            // line_delite
            // 
            this.line_delite.Location = new System.Drawing.Point(15, 576);
            this.line_delite.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.line_delite.Name = "line_delite";
            this.line_delite.Size = new System.Drawing.Size(100, 52);
            this.line_delite.TabIndex = 6;
            this.line_delite.Text = "行削除";
            this.line_delite.UseVisualStyleBackColor = true;
            this.line_delite.Click += new System.EventHandler(this.line_delite_Click);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "id";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "表示順";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "天気";
            this.Column3.Name = "Column3";
            this.Column3.Width = 200;
            // 
            // Column4
            // 
            this.Column4.FalseValue = "0";
            this.Column4.HeaderText = "未使用";
            this.Column4.Name = "Column4";
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column4.TrueValue = "1";
            this.Column4.Visible = false;
            // 
            // weather_master_mente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(241, 638);
            this.Controls.Add(this.line_delite);
            this.Controls.Add(this.dbsave);
            this.Controls.Add(this.close_btn);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "weather_master_mente";
            this.Text = "天気情報登録・変更";
            this.Load += new System.EventHandler(this.Form2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button close_btn;
        private System.Windows.Forms.Button dbsave;
        private System.Windows.Forms.Button line_delite;
        /// <summary>
        /// Column1 holds the hidden id and Column2 the hidden display order, which dbsave_Click
        /// reads and writes by index 0 and 1.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        /// <summary>
        /// Hidden checkbox column that stores "1" when checked and "0" when not.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column4;
    }
    #endregion
}
