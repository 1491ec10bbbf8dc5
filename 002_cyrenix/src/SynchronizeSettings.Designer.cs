namespace cyrenix
{
    partial class SynchronizeSettings
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.download_progbar = new System.Windows.Forms.ProgressBar();
            this.sync_btn = new System.Windows.Forms.Button();
            this.offline_btn = new System.Windows.Forms.Button();
            this.status_label = new System.Windows.Forms.Label();
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.log_textbox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // download_progbar
            // 
            this.download_progbar.Location = new System.Drawing.Point(18, 16);
            this.download_progbar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.download_progbar.Name = "download_progbar";
            this.download_progbar.Size = new System.Drawing.Size(414, 31);
            this.download_progbar.TabIndex = 6;
            this.download_progbar.Value = 1;
            // 
            // sync_btn
            // 
            this.sync_btn.Location = new System.Drawing.Point(441, 16);
            this.sync_btn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sync_btn.Name = "sync_btn";
            this.sync_btn.Size = new System.Drawing.Size(100, 31);
            this.sync_btn.TabIndex = 7;
            this.sync_btn.Text = "同期化";
            this.sync_btn.UseVisualStyleBackColor = true;
            this.sync_btn.Click += new System.EventHandler(this.sync_btn_Click);
            // 
            // offline_btn
            // 
            this.offline_btn.Location = new System.Drawing.Point(550, 16);
            this.offline_btn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.offline_btn.Name = "offline_btn";
            this.offline_btn.Size = new System.Drawing.Size(141, 31);
            this.offline_btn.TabIndex = 7;
            this.offline_btn.Text = "オフライン";
            this.offline_btn.UseVisualStyleBackColor = true;
            this.offline_btn.Click += new System.EventHandler(this.offline_btn_Click);
            // 
            // status_label
            // 
            this.status_label.AutoEllipsis = true;
            this.status_label.Location = new System.Drawing.Point(15, 59);
            this.status_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.status_label.Name = "status_label";
            this.status_label.Size = new System.Drawing.Size(675, 56);
            this.status_label.TabIndex = 8;
            // 
            // worker
            // 
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            // 
            // log_textbox
            // 
            this.log_textbox.Location = new System.Drawing.Point(18, 119);
            this.log_textbox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.log_textbox.Multiline = true;
            this.log_textbox.Name = "log_textbox";
            this.log_textbox.Size = new System.Drawing.Size(672, 128);
            this.log_textbox.TabIndex = 9;
            // 
            // SynchronizeSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 112);
            this.Controls.Add(this.log_textbox);
            this.Controls.Add(this.status_label);
            this.Controls.Add(this.offline_btn);
            this.Controls.Add(this.sync_btn);
            this.Controls.Add(this.download_progbar);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SynchronizeSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "同期化";
            this.Load += new System.EventHandler(this.SynchronizeSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ProgressBar download_progbar;
        private System.Windows.Forms.Button sync_btn;
        private System.Windows.Forms.Button offline_btn;
        private System.Windows.Forms.Label status_label;
        private System.ComponentModel.BackgroundWorker worker;
        private System.Windows.Forms.TextBox log_textbox;
    }
}
