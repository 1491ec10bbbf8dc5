namespace Setup
{
    partial class Uninstall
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

        private void InitializeComponent()
        {
            this.OK_btn = new System.Windows.Forms.Button();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.deletedb_cb = new System.Windows.Forms.CheckBox();
            this.deletereg_cb = new System.Windows.Forms.CheckBox();
            this.saveDB_dialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // OK_btn
            // 
            this.OK_btn.Location = new System.Drawing.Point(12, 56);
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.Size = new System.Drawing.Size(136, 39);
            this.OK_btn.TabIndex = 0;
            this.OK_btn.Text = "アンインストール";
            this.OK_btn.UseVisualStyleBackColor = true;
            this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.Location = new System.Drawing.Point(173, 56);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Size = new System.Drawing.Size(128, 39);
            this.Cancel_btn.TabIndex = 0;
            this.Cancel_btn.Text = "キャンセル";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // deletedb_cb
            // 
            this.deletedb_cb.AutoSize = true;
            this.deletedb_cb.Checked = true;
            this.deletedb_cb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.deletedb_cb.Location = new System.Drawing.Point(12, 12);
            this.deletedb_cb.Name = "deletedb_cb";
            this.deletedb_cb.Size = new System.Drawing.Size(300, 16);
            this.deletedb_cb.TabIndex = 2;
            this.deletedb_cb.Text = "ローカルデーターベース及び設定ファイルを別の場所にコピー";
            this.deletedb_cb.UseVisualStyleBackColor = true;
            // 
            // deletereg_cb
            // 
            this.deletereg_cb.AutoSize = true;
            this.deletereg_cb.Checked = true;
            this.deletereg_cb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.deletereg_cb.Location = new System.Drawing.Point(12, 34);
            this.deletereg_cb.Name = "deletereg_cb";
            this.deletereg_cb.Size = new System.Drawing.Size(168, 16);
            this.deletereg_cb.TabIndex = 2;
            this.deletereg_cb.Text = "設定と端末コードを保留します";
            this.deletereg_cb.UseVisualStyleBackColor = true;
            this.deletereg_cb.Visible = false;
            // 
            // saveDB_dialog
            // 
            this.saveDB_dialog.Description = "DBのコピー先を選択してください";
            // 
            // Uninstall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 106);
            this.Controls.Add(this.deletereg_cb);
            this.Controls.Add(this.deletedb_cb);
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.OK_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Uninstall";
            this.ShowIcon = false;
            this.Text = "れじすた。\u3000アンインストール";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OK_btn;
        private System.Windows.Forms.Button Cancel_btn;
        private System.Windows.Forms.CheckBox deletedb_cb;
        private System.Windows.Forms.CheckBox deletereg_cb;
        private System.Windows.Forms.FolderBrowserDialog saveDB_dialog;
    }
}
