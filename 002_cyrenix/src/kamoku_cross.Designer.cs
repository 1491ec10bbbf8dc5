namespace cyrenix
{
    partial class kamoku_cross
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.dbsave = new System.Windows.Forms.Button();
            this.close_btn = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kinou_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kamoku_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.del = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.menu_id_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koumoku_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koumoku_kbn_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dbsave
            // 
            this.dbsave.Location = new System.Drawing.Point(569, 393);
            this.dbsave.Name = "dbsave";
            this.dbsave.Size = new System.Drawing.Size(88, 33);
            this.dbsave.TabIndex = 19;
            this.dbsave.Text = "DB更新";
            this.dbsave.UseVisualStyleBackColor = true;
            this.dbsave.Click += new System.EventHandler(this.dbsave_Click);
            // 
            // close_btn
            // 
            this.close_btn.Location = new System.Drawing.Point(12, 393);
            this.close_btn.Name = "close_btn";
            this.close_btn.Size = new System.Drawing.Size(88, 33);
            this.close_btn.TabIndex = 18;
            this.close_btn.Text = "閉じる";
            this.close_btn.UseVisualStyleBackColor = true;
            this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.code,
            this.shop,
            this.kinou_id,
            this.name,
            this.kamoku_id,
            this.memo,
            this.del,
            this.menu_id_data,
            this.koumoku_id,
            this.koumoku_kbn_id});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(644, 375);
            this.dataGridView1.TabIndex = 17;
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
            // kinou_id
            // 
            this.kinou_id.HeaderText = "対象機能";
            this.kinou_id.Name = "kinou_id";
            // 
            // name
            // 
            this.name.HeaderText = "項目名";
            this.name.Name = "name";
            // 
            // kamoku_id
            // 
            this.kamoku_id.HeaderText = "科目";
            this.kamoku_id.Name = "kamoku_id";
            this.kamoku_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.kamoku_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // memo
            // 
            this.memo.HeaderText = "備考";
            this.memo.Name = "memo";
            this.memo.Width = 200;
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
            // menu_id_data
            // 
            this.menu_id_data.HeaderText = "menu_id_data";
            this.menu_id_data.Name = "menu_id_data";
            this.menu_id_data.Visible = false;
            // 
            // koumoku_id
            // 
            this.koumoku_id.HeaderText = "項目id";
            this.koumoku_id.Name = "koumoku_id";
            this.koumoku_id.Visible = false;
            // 
            // koumoku_kbn_id
            // 
            this.koumoku_kbn_id.HeaderText = "項目区分ID";
            this.koumoku_kbn_id.Name = "koumoku_kbn_id";
            this.koumoku_kbn_id.Visible = false;
            // 
            // kamoku_cross
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 433);
            this.Controls.Add(this.dbsave);
            this.Controls.Add(this.close_btn);
            this.Controls.Add(this.dataGridView1);
            this.Name = "kamoku_cross";
            this.Text = "kamoku_cross";
            this.Load += new System.EventHandler(this.kamoku_cross_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button dbsave;
        private System.Windows.Forms.Button close_btn;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn shop;
        private System.Windows.Forms.DataGridViewTextBoxColumn kinou_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn kamoku_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn memo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn del;
        private System.Windows.Forms.DataGridViewTextBoxColumn menu_id_data;
        private System.Windows.Forms.DataGridViewTextBoxColumn koumoku_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn koumoku_kbn_id;
    }
}
