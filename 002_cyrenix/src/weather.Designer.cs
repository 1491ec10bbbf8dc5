namespace cyrenix
{
    partial class weather
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tenki1 = new System.Windows.Forms.Button();
            this.tenki2 = new System.Windows.Forms.Button();
            this.tenki3 = new System.Windows.Forms.Button();
            this.tenki4 = new System.Windows.Forms.Button();
            this.tenki5 = new System.Windows.Forms.Button();
            this.tenki6 = new System.Windows.Forms.Button();
            this.tenki7 = new System.Windows.Forms.Button();
            this.tenki8 = new System.Windows.Forms.Button();
            this.tenki9 = new System.Windows.Forms.Button();
            this.tenki10 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tenki1
            // 
            this.tenki1.Location = new System.Drawing.Point(15, 15);
            this.tenki1.Margin = new System.Windows.Forms.Padding(4);
            this.tenki1.Name = "tenki1";
            this.tenki1.Size = new System.Drawing.Size(262, 39);
            this.tenki1.TabIndex = 0;
            this.tenki1.Text = "button1";
            this.tenki1.UseVisualStyleBackColor = true;
            this.tenki1.Click += new System.EventHandler(this.tenki1_Click);
            // 
            // tenki2
            // 
            this.tenki2.Location = new System.Drawing.Point(15, 62);
            this.tenki2.Margin = new System.Windows.Forms.Padding(4);
            this.tenki2.Name = "tenki2";
            this.tenki2.Size = new System.Drawing.Size(262, 39);
            this.tenki2.TabIndex = 1;
            this.tenki2.Text = "button1";
            this.tenki2.UseVisualStyleBackColor = true;
            this.tenki2.Click += new System.EventHandler(this.tenki2_Click);
            // 
            // tenki3
            // 
            this.tenki3.Location = new System.Drawing.Point(15, 109);
            this.tenki3.Margin = new System.Windows.Forms.Padding(4);
            this.tenki3.Name = "tenki3";
            this.tenki3.Size = new System.Drawing.Size(262, 39);
            this.tenki3.TabIndex = 2;
            this.tenki3.Text = "button1";
            this.tenki3.UseVisualStyleBackColor = true;
            this.tenki3.Click += new System.EventHandler(this.tenki3_Click);
            // 
            // tenki4
            // 
            this.tenki4.Location = new System.Drawing.Point(15, 156);
            this.tenki4.Margin = new System.Windows.Forms.Padding(4);
            this.tenki4.Name = "tenki4";
            this.tenki4.Size = new System.Drawing.Size(262, 39);
            this.tenki4.TabIndex = 3;
            this.tenki4.Text = "button1";
            this.tenki4.UseVisualStyleBackColor = true;
            this.tenki4.Click += new System.EventHandler(this.tenki4_Click);
            // 
            // tenki5
            // 
            this.tenki5.Location = new System.Drawing.Point(15, 203);
            this.tenki5.Margin = new System.Windows.Forms.Padding(4);
            this.tenki5.Name = "tenki5";
            this.tenki5.Size = new System.Drawing.Size(262, 39);
            this.tenki5.TabIndex = 4;
            this.tenki5.Text = "button1";
            this.tenki5.UseVisualStyleBackColor = true;
            this.tenki5.Click += new System.EventHandler(this.tenki5_Click);
            // 
            // tenki6
            // 
            this.tenki6.Location = new System.Drawing.Point(15, 250);
            this.tenki6.Margin = new System.Windows.Forms.Padding(4);
            this.tenki6.Name = "tenki6";
            this.tenki6.Size = new System.Drawing.Size(262, 39);
            this.tenki6.TabIndex = 5;
            this.tenki6.Text = "button1";
            this.tenki6.UseVisualStyleBackColor = true;
            this.tenki6.Click += new System.EventHandler(this.tenki6_Click);
            // 
            // tenki7
            // 
            this.tenki7.Location = new System.Drawing.Point(15, 296);
            this.tenki7.Margin = new System.Windows.Forms.Padding(4);
            this.tenki7.Name = "tenki7";
            this.tenki7.Size = new System.Drawing.Size(262, 39);
            this.tenki7.TabIndex = 6;
            this.tenki7.Text = "button1";
            this.tenki7.UseVisualStyleBackColor = true;
            this.tenki7.Click += new System.EventHandler(this.tenki7_Click);
            // 
            // tenki8
            // 
            this.tenki8.Location = new System.Drawing.Point(15, 343);
            this.tenki8.Margin = new System.Windows.Forms.Padding(4);
            this.tenki8.Name = "tenki8";
            this.tenki8.Size = new System.Drawing.Size(262, 39);
            this.tenki8.TabIndex = 7;
            this.tenki8.Text = "button1";
            this.tenki8.UseVisualStyleBackColor = true;
            this.tenki8.Click += new System.EventHandler(this.tenki8_Click);
            // 
            // tenki9
            // 
            this.tenki9.Location = new System.Drawing.Point(15, 390);
            this.tenki9.Margin = new System.Windows.Forms.Padding(4);
            this.tenki9.Name = "tenki9";
            this.tenki9.Size = new System.Drawing.Size(262, 39);
            this.tenki9.TabIndex = 8;
            this.tenki9.Text = "button1";
            this.tenki9.UseVisualStyleBackColor = true;
            this.tenki9.Click += new System.EventHandler(this.tenki9_Click);
            // 
            // tenki10
            // 
            this.tenki10.Location = new System.Drawing.Point(15, 437);
            this.tenki10.Margin = new System.Windows.Forms.Padding(4);
            this.tenki10.Name = "tenki10";
            this.tenki10.Size = new System.Drawing.Size(262, 39);
            this.tenki10.TabIndex = 9;
            this.tenki10.Text = "button1";
            this.tenki10.UseVisualStyleBackColor = true;
            this.tenki10.Click += new System.EventHandler(this.tenki10_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(15, 500);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(262, 39);
            this.button1.TabIndex = 10;
            this.button1.Text = "閉じる";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // weather
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 552);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tenki10);
            this.Controls.Add(this.tenki9);
            this.Controls.Add(this.tenki8);
            this.Controls.Add(this.tenki7);
            this.Controls.Add(this.tenki6);
            this.Controls.Add(this.tenki5);
            this.Controls.Add(this.tenki4);
            this.Controls.Add(this.tenki3);
            this.Controls.Add(this.tenki2);
            this.Controls.Add(this.tenki1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "weather";
            this.Text = "天気";
            this.Load += new System.EventHandler(this.weather_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button tenki1;
        private System.Windows.Forms.Button tenki2;
        private System.Windows.Forms.Button tenki3;
        private System.Windows.Forms.Button tenki4;
        private System.Windows.Forms.Button tenki5;
        private System.Windows.Forms.Button tenki6;
        private System.Windows.Forms.Button tenki7;
        private System.Windows.Forms.Button tenki8;
        private System.Windows.Forms.Button tenki9;
        private System.Windows.Forms.Button tenki10;
        private System.Windows.Forms.Button button1;
    }
}
