namespace cyrenix
{
  partial class seisan_kanri
  {
    /// <summary>
    /// Designer variable used to keep track of non-visual components.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    
    /// <summary>
    /// Disposes resources used by the form.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the method contents inside the source code editor. The Forms designer might
    /// not be able to load this method if it was changed manually.
    /// </summary>
    private void InitializeComponent()
        {
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
this.dbsave = new System.Windows.Forms.Button();
this.close_btn = new System.Windows.Forms.Button();
this.dataGridView1 = new System.Windows.Forms.DataGridView();
this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.shop = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.seisan1_flg = new System.Windows.Forms.DataGridViewCheckBoxColumn();
this.seisan2_flg = new System.Windows.Forms.DataGridViewCheckBoxColumn();
this.genkin_flg = new System.Windows.Forms.DataGridViewCheckBoxColumn();
this.del = new System.Windows.Forms.DataGridViewCheckBoxColumn();
((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
this.SuspendLayout();

// 
// dbsave
// 
this.dbsave.Location = new System.Drawing.Point(428, 610);
this.dbsave.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
this.dbsave.Name = "dbsave";
this.dbsave.Size = new System.Drawing.Size(191, 52);
this.dbsave.TabIndex = 15;
this.dbsave.Text = "登録";
this.dbsave.UseVisualStyleBackColor = true;
this.dbsave.Click += new System.EventHandler(this.dbsave_Click);
// 
// close_btn
// 
this.close_btn.Location = new System.Drawing.Point(15, 610);
this.close_btn.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
this.close_btn.Name = "close_btn";
this.close_btn.Size = new System.Drawing.Size(191, 52);
this.close_btn.TabIndex = 14;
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
            this.name,
            this.memo,
            this.seisan1_flg,
            this.seisan2_flg,
            this.genkin_flg,
            this.del});
this.dataGridView1.Location = new System.Drawing.Point(15, 14);
this.dataGridView1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
this.dataGridView1.Name = "dataGridView1";
this.dataGridView1.RowHeadersVisible = false;
dataGridViewCellStyle1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
this.dataGridView1.RowTemplate.Height = 21;
this.dataGridView1.Size = new System.Drawing.Size(603, 569);
this.dataGridView1.TabIndex = 13;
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
// seisan1_flg
//
dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightGray;
dataGridViewCellStyle4.NullValue = false;
this.seisan1_flg.DefaultCellStyle = dataGridViewCellStyle4;
this.seisan1_flg.FalseValue = "0";
this.seisan1_flg.HeaderText = "精算時支払";
this.seisan1_flg.IndeterminateValue = "0";
this.seisan1_flg.Name = "seisan1_flg";
this.seisan1_flg.ReadOnly = true;
this.seisan1_flg.TrueValue = "1";
this.seisan1_flg.Visible = false;
// 
// seisan2_flg
//
dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightGray;
dataGridViewCellStyle5.NullValue = false;
this.seisan2_flg.DefaultCellStyle = dataGridViewCellStyle5;
this.seisan2_flg.FalseValue = "0";
this.seisan2_flg.HeaderText = "不足時使用";
this.seisan2_flg.Name = "seisan2_flg";
this.seisan2_flg.ReadOnly = true;
this.seisan2_flg.TrueValue = "1";
this.seisan2_flg.Visible = false;
// 
// genkin_flg
//
this.genkin_flg.FalseValue = "0";
this.genkin_flg.HeaderText = "現金";
this.genkin_flg.Name = "genkin_flg";
this.genkin_flg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.genkin_flg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
this.genkin_flg.TrueValue = "1";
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
// seisan_kanri
//
this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 19F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(635, 666);
this.Controls.Add(this.dbsave);
this.Controls.Add(this.close_btn);
this.Controls.Add(this.dataGridView1);
this.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
this.Name = "seisan_kanri";
this.Text = "精算項目";
this.Load += new System.EventHandler(this.seikyuu_kanri_Load);
((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
this.ResumeLayout(false);
}
    private System.Windows.Forms.Button dbsave;
    private System.Windows.Forms.Button close_btn;
    private System.Windows.Forms.DataGridView dataGridView1;
    private System.Windows.Forms.DataGridViewTextBoxColumn id;
    private System.Windows.Forms.DataGridViewTextBoxColumn code;
    private System.Windows.Forms.DataGridViewTextBoxColumn shop;
    private System.Windows.Forms.DataGridViewTextBoxColumn name;
    private System.Windows.Forms.DataGridViewTextBoxColumn memo;
    private System.Windows.Forms.DataGridViewCheckBoxColumn seisan1_flg;
    private System.Windows.Forms.DataGridViewCheckBoxColumn seisan2_flg;
    private System.Windows.Forms.DataGridViewCheckBoxColumn genkin_flg;
    private System.Windows.Forms.DataGridViewCheckBoxColumn del;
  }
}
