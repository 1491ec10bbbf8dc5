namespace cyrenix
{
	partial class user
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
        private void InitializeComponent()
        {
            this.user10 = new System.Windows.Forms.Button();
            this.user9 = new System.Windows.Forms.Button();
            this.user8 = new System.Windows.Forms.Button();
            this.user7 = new System.Windows.Forms.Button();
            this.user6 = new System.Windows.Forms.Button();
            this.user5 = new System.Windows.Forms.Button();
            this.user4 = new System.Windows.Forms.Button();
            this.user3 = new System.Windows.Forms.Button();
            this.user2 = new System.Windows.Forms.Button();
            this.user1 = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // user10
            // 
            this.user10.Location = new System.Drawing.Point(18, 460);
            this.user10.Margin = new System.Windows.Forms.Padding(4);
            this.user10.Name = "user10";
            this.user10.Size = new System.Drawing.Size(315, 41);
            this.user10.TabIndex = 19;
            this.user10.Text = "button1";
            this.user10.UseVisualStyleBackColor = true;
            this.user10.Click += new System.EventHandler(this.user10_Click);
            // 
            // user9
            // 
            this.user9.Location = new System.Drawing.Point(18, 411);
            this.user9.Margin = new System.Windows.Forms.Padding(4);
            this.user9.Name = "user9";
            this.user9.Size = new System.Drawing.Size(315, 41);
            this.user9.TabIndex = 18;
            this.user9.Text = "button1";
            this.user9.UseVisualStyleBackColor = true;
            this.user9.Click += new System.EventHandler(this.user9_Click);
            // 
            // user8
            // 
            this.user8.Location = new System.Drawing.Point(18, 361);
            this.user8.Margin = new System.Windows.Forms.Padding(4);
            this.user8.Name = "user8";
            this.user8.Size = new System.Drawing.Size(315, 41);
            this.user8.TabIndex = 17;
            this.user8.Text = "button1";
            this.user8.UseVisualStyleBackColor = true;
            this.user8.Click += new System.EventHandler(this.user8_Click);
            // 
            // user7
            // 
            this.user7.Location = new System.Drawing.Point(18, 312);
            this.user7.Margin = new System.Windows.Forms.Padding(4);
            this.user7.Name = "user7";
            this.user7.Size = new System.Drawing.Size(315, 41);
            this.user7.TabIndex = 16;
            this.user7.Text = "button1";
            this.user7.UseVisualStyleBackColor = true;
            this.user7.Click += new System.EventHandler(this.user7_Click);
            // 
            // user6
            // 
            this.user6.Location = new System.Drawing.Point(18, 263);
            this.user6.Margin = new System.Windows.Forms.Padding(4);
            this.user6.Name = "user6";
            this.user6.Size = new System.Drawing.Size(315, 41);
            this.user6.TabIndex = 15;
            this.user6.Text = "button1";
            this.user6.UseVisualStyleBackColor = true;
            this.user6.Click += new System.EventHandler(this.user6_Click);
            // 
            // user5
            // 
            this.user5.Location = new System.Drawing.Point(18, 213);
            this.user5.Margin = new System.Windows.Forms.Padding(4);
            this.user5.Name = "user5";
            this.user5.Size = new System.Drawing.Size(315, 41);
            this.user5.TabIndex = 14;
            this.user5.Text = "button1";
            this.user5.UseVisualStyleBackColor = true;
            this.user5.Click += new System.EventHandler(this.user5_Click);
            // 
            // user4
            // 
            this.user4.Location = new System.Drawing.Point(18, 164);
            this.user4.Margin = new System.Windows.Forms.Padding(4);
            this.user4.Name = "user4";
            this.user4.Size = new System.Drawing.Size(315, 41);
            this.user4.TabIndex = 13;
            this.user4.Text = "button1";
            this.user4.UseVisualStyleBackColor = true;
            this.user4.Click += new System.EventHandler(this.user4_Click);
            // 
            // user3
            // 
            this.user3.Location = new System.Drawing.Point(18, 115);
            this.user3.Margin = new System.Windows.Forms.Padding(4);
            this.user3.Name = "user3";
            this.user3.Size = new System.Drawing.Size(315, 41);
            this.user3.TabIndex = 12;
            this.user3.Text = "button1";
            this.user3.UseVisualStyleBackColor = true;
            this.user3.Click += new System.EventHandler(this.user3_Click);
            // 
            // user2
            // 
            this.user2.Location = new System.Drawing.Point(18, 65);
            this.user2.Margin = new System.Windows.Forms.Padding(4);
            this.user2.Name = "user2";
            this.user2.Size = new System.Drawing.Size(315, 41);
            this.user2.TabIndex = 11;
            this.user2.Text = "button1";
            this.user2.UseVisualStyleBackColor = true;
            this.user2.Click += new System.EventHandler(this.user2_Click);
            // 
            // user1
            // 
            this.user1.Location = new System.Drawing.Point(18, 16);
            this.user1.Margin = new System.Windows.Forms.Padding(4);
            this.user1.Name = "user1";
            this.user1.Size = new System.Drawing.Size(315, 41);
            this.user1.TabIndex = 10;
            this.user1.Text = "button1";
            this.user1.UseVisualStyleBackColor = true;
            this.user1.Click += new System.EventHandler(this.user1_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.Location = new System.Drawing.Point(15, 533);
            this.cancel_btn.Margin = new System.Windows.Forms.Padding(4);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(315, 41);
            this.cancel_btn.TabIndex = 20;
            this.cancel_btn.Text = "閉じる";
            this.cancel_btn.UseVisualStyleBackColor = true;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // user
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 591);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.user10);
            this.Controls.Add(this.user9);
            this.Controls.Add(this.user8);
            this.Controls.Add(this.user7);
            this.Controls.Add(this.user6);
            this.Controls.Add(this.user5);
            this.Controls.Add(this.user4);
            this.Controls.Add(this.user3);
            this.Controls.Add(this.user2);
            this.Controls.Add(this.user1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "user";
            this.Text = "従業員選択";
            this.Load += new System.EventHandler(this.user_Load);
            this.ResumeLayout(false);

        }
		#endregion
        private System.Windows.Forms.Button user10;
        private System.Windows.Forms.Button user9;
        private System.Windows.Forms.Button user8;
        private System.Windows.Forms.Button user7;
        private System.Windows.Forms.Button user6;
        private System.Windows.Forms.Button user5;
        private System.Windows.Forms.Button user4;
        private System.Windows.Forms.Button user3;
        private System.Windows.Forms.Button user2;
        private System.Windows.Forms.Button user1;
        private System.Windows.Forms.Button cancel_btn;
	}
}
