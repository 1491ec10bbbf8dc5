namespace cyrenix
{
    partial class nyukin_master_kanri
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dbsave = new System.Windows.Forms.Button();
            this.close_btn = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.genkin_flg = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.del = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dbsave
            // 
            this.dbsave.Location = new System.Drawing.Point(15, 334);
            this.dbsave.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.dbsave.Name = "dbsave";
            this.dbsave.Size = new System.Drawing.Size(118, 57);
            this.dbsave.TabIndex = 19;
            this.dbsave.Text = "登録";
            this.dbsave.UseVisualStyleBackColor = true;
            this.dbsave.Click += new System.EventHandler(this.dbsave_Click);
            // 
            // close_btn
            // 
            this.close_btn.Location = new System.Drawing.Point(421, 334);
            this.close_btn.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.close_btn.Name = "close_btn";
            this.close_btn.Size = new System.Drawing.Size(118, 57);
            this.close_btn.TabIndex = 18;
            this.close_btn.Text = "閉じる";
            this.close_btn.UseVisualStyleBackColor = true;
            this.close_btn.Click += new System.EventHandler(this.close_btn_Click_1);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.code,
            this.shop,
            this.name,
            this.memo,
            this.genkin_flg,
            this.del});
            this.dataGridView1.Location = new System.Drawing.Point(15, 14);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(524, 310);
            this.dataGridView1.TabIndex = 17;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.name.DefaultCellStyle = dataGridViewCellStyle2;
            this.name.HeaderText = "名称";
            this.name.Name = "name";
            this.name.Width = 200;
            // 
            // memo
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memo.DefaultCellStyle = dataGridViewCellStyle3;
            this.memo.HeaderText = "備考";
            this.memo.Name = "memo";
            this.memo.Width = 220;
            // 
            // genkin_flg
            // 
            this.genkin_flg.FalseValue = "0";
            this.genkin_flg.HeaderText = "現金";
            this.genkin_flg.Name = "genkin_flg";
            this.genkin_flg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.genkin_flg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.genkin_flg.TrueValue = "1";
            this.genkin_flg.Visible = false;
            // 
            // del
            // 
            this.del.FalseValue = "0";
            this.del.HeaderText = "未使用";
            this.del.Name = "del";
            this.del.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.del.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.del.TrueValue = "1";
            // 
            // nyukin_master_kanri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 402);
            this.ControlBox = false;
            this.Controls.Add(this.dbsave);
            this.Controls.Add(this.close_btn);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "nyukin_master_kanri";
            this.Text = "入金内容";
            this.Load += new System.EventHandler(this.nyukin_master_kanri_Load);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn memo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn genkin_flg;
        private System.Windows.Forms.DataGridViewCheckBoxColumn del;
    }
}
