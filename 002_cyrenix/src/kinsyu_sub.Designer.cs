namespace cyrenix
{
    partial class kinsyu_sub
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mny_10000;
        private System.Windows.Forms.TextBox mny_5000;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mny_1000;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox mny_500;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox mny_100;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox mny_10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox mny_50;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox mny_5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox mny_1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button enter_btn;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox goukei_kin;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button cancel_btn;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox mny_2000;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.mny_10000 = new System.Windows.Forms.TextBox();
            this.mny_5000 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mny_1000 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mny_500 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mny_100 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mny_10 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.mny_50 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mny_5 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mny_1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.enter_btn = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.goukei_kin = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.mny_2000 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "一万円札";
            // 
            // mny_10000
            // 
            this.mny_10000.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mny_10000.Location = new System.Drawing.Point(120, 13);
            this.mny_10000.Margin = new System.Windows.Forms.Padding(4);
            this.mny_10000.Name = "mny_10000";
            this.mny_10000.ReadOnly = true;
            this.mny_10000.Size = new System.Drawing.Size(205, 28);
            this.mny_10000.TabIndex = 2;
            this.mny_10000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mny_10000.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mny_10000_MouseClick);
            // 
            // mny_5000
            // 
            this.mny_5000.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mny_5000.Location = new System.Drawing.Point(120, 77);
            this.mny_5000.Margin = new System.Windows.Forms.Padding(4);
            this.mny_5000.Name = "mny_5000";
            this.mny_5000.ReadOnly = true;
            this.mny_5000.Size = new System.Drawing.Size(205, 28);
            this.mny_5000.TabIndex = 3;
            this.mny_5000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mny_5000.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mny_5000_MouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 80);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "五千円札";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(333, 16);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "枚";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(333, 80);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 21);
            this.label4.TabIndex = 5;
            this.label4.Text = "枚";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(333, 208);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 21);
            this.label5.TabIndex = 8;
            this.label5.Text = "枚";
            // 
            // mny_1000
            // 
            this.mny_1000.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mny_1000.Location = new System.Drawing.Point(120, 205);
            this.mny_1000.Margin = new System.Windows.Forms.Padding(4);
            this.mny_1000.Name = "mny_1000";
            this.mny_1000.ReadOnly = true;
            this.mny_1000.Size = new System.Drawing.Size(205, 28);
            this.mny_1000.TabIndex = 7;
            this.mny_1000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mny_1000.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mny_1000_MouseClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 208);
            this.label6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 21);
            this.label6.TabIndex = 6;
            this.label6.Text = "千円札";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(808, 16);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 21);
            this.label7.TabIndex = 11;
            this.label7.Text = "枚";
            // 
            // mny_500
            // 
            this.mny_500.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mny_500.Location = new System.Drawing.Point(583, 13);
            this.mny_500.Margin = new System.Windows.Forms.Padding(4);
            this.mny_500.Name = "mny_500";
            this.mny_500.ReadOnly = true;
            this.mny_500.Size = new System.Drawing.Size(205, 28);
            this.mny_500.TabIndex = 10;
            this.mny_500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mny_500.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mny_500_MouseClick);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(459, 16);
            this.label8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 21);
            this.label8.TabIndex = 9;
            this.label8.Text = "五百円硬貨";
            // 
            // mny_100
            // 
            this.mny_100.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mny_100.Location = new System.Drawing.Point(583, 77);
            this.mny_100.Margin = new System.Windows.Forms.Padding(4);
            this.mny_100.Name = "mny_100";
            this.mny_100.ReadOnly = true;
            this.mny_100.Size = new System.Drawing.Size(205, 28);
            this.mny_100.TabIndex = 13;
            this.mny_100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mny_100.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mny_100_MouseClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(459, 80);
            this.label10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 21);
            this.label10.TabIndex = 12;
            this.label10.Text = "百円硬貨";
            // 
            // mny_10
            // 
            this.mny_10.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mny_10.Location = new System.Drawing.Point(583, 205);
            this.mny_10.Margin = new System.Windows.Forms.Padding(4);
            this.mny_10.Name = "mny_10";
            this.mny_10.ReadOnly = true;
            this.mny_10.Size = new System.Drawing.Size(205, 28);
            this.mny_10.TabIndex = 19;
            this.mny_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mny_10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mny_10_MouseClick);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(459, 208);
            this.label12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 21);
            this.label12.TabIndex = 18;
            this.label12.Text = "十円硬貨";
            // 
            // mny_50
            // 
            this.mny_50.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mny_50.Location = new System.Drawing.Point(583, 141);
            this.mny_50.Margin = new System.Windows.Forms.Padding(4);
            this.mny_50.Name = "mny_50";
            this.mny_50.ReadOnly = true;
            this.mny_50.Size = new System.Drawing.Size(205, 28);
            this.mny_50.TabIndex = 16;
            this.mny_50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mny_50.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mny_50_MouseClick);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(459, 144);
            this.label14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(115, 21);
            this.label14.TabIndex = 15;
            this.label14.Text = "五十円硬貨";
            // 
            // mny_5
            // 
            this.mny_5.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mny_5.Location = new System.Drawing.Point(583, 269);
            this.mny_5.Margin = new System.Windows.Forms.Padding(4);
            this.mny_5.Name = "mny_5";
            this.mny_5.ReadOnly = true;
            this.mny_5.Size = new System.Drawing.Size(205, 28);
            this.mny_5.TabIndex = 22;
            this.mny_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mny_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mny_5_MouseClick);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(459, 272);
            this.label18.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 21);
            this.label18.TabIndex = 21;
            this.label18.Text = "五円硬貨";
            // 
            // mny_1
            // 
            this.mny_1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mny_1.Location = new System.Drawing.Point(583, 333);
            this.mny_1.Margin = new System.Windows.Forms.Padding(4);
            this.mny_1.Name = "mny_1";
            this.mny_1.ReadOnly = true;
            this.mny_1.Size = new System.Drawing.Size(205, 28);
            this.mny_1.TabIndex = 28;
            this.mny_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mny_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mny_1_MouseClick);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(459, 336);
            this.label20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(94, 21);
            this.label20.TabIndex = 27;
            this.label20.Text = "一円硬貨";
            // 
            // enter_btn
            // 
            this.enter_btn.Location = new System.Drawing.Point(26, 503);
            this.enter_btn.Margin = new System.Windows.Forms.Padding(4);
            this.enter_btn.Name = "enter_btn";
            this.enter_btn.Size = new System.Drawing.Size(185, 55);
            this.enter_btn.TabIndex = 1;
            this.enter_btn.Text = "確定";
            this.enter_btn.UseVisualStyleBackColor = true;
            this.enter_btn.Click += new System.EventHandler(this.enter_btn_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(334, 435);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(31, 21);
            this.label21.TabIndex = 33;
            this.label21.Text = "円";
            // 
            // goukei_kin
            // 
            this.goukei_kin.BackColor = System.Drawing.SystemColors.ControlLight;
            this.goukei_kin.Location = new System.Drawing.Point(115, 431);
            this.goukei_kin.Margin = new System.Windows.Forms.Padding(4);
            this.goukei_kin.Name = "goukei_kin";
            this.goukei_kin.ReadOnly = true;
            this.goukei_kin.Size = new System.Drawing.Size(210, 28);
            this.goukei_kin.TabIndex = 32;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(20, 435);
            this.label22.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(52, 21);
            this.label22.TabIndex = 31;
            this.label22.Text = "合計";
            // 
            // cancel_btn
            // 
            this.cancel_btn.Location = new System.Drawing.Point(654, 503);
            this.cancel_btn.Margin = new System.Windows.Forms.Padding(4);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(185, 55);
            this.cancel_btn.TabIndex = 34;
            this.cancel_btn.Text = "閉じる";
            this.cancel_btn.UseVisualStyleBackColor = true;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(333, 144);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 21);
            this.label15.TabIndex = 37;
            this.label15.Text = "枚";
            // 
            // mny_2000
            // 
            this.mny_2000.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mny_2000.Location = new System.Drawing.Point(120, 141);
            this.mny_2000.Margin = new System.Windows.Forms.Padding(4);
            this.mny_2000.Name = "mny_2000";
            this.mny_2000.ReadOnly = true;
            this.mny_2000.Size = new System.Drawing.Size(205, 28);
            this.mny_2000.TabIndex = 36;
            this.mny_2000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mny_2000.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mny_2000_MouseClick);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 144);
            this.label16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(94, 21);
            this.label16.TabIndex = 35;
            this.label16.Text = "二千円札";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(808, 336);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 21);
            this.label9.TabIndex = 38;
            this.label9.Text = "枚";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(808, 272);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 21);
            this.label11.TabIndex = 39;
            this.label11.Text = "枚";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(808, 208);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 21);
            this.label13.TabIndex = 40;
            this.label13.Text = "枚";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(808, 144);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 21);
            this.label17.TabIndex = 41;
            this.label17.Text = "枚";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(808, 80);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 21);
            this.label19.TabIndex = 42;
            this.label19.Text = "枚";
            // 
            // kinsyu_sub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(847, 565);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.mny_2000);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.goukei_kin);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.enter_btn);
            this.Controls.Add(this.mny_1);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.mny_5);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.mny_10);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.mny_50);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.mny_100);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mny_500);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mny_1000);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mny_5000);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mny_10000);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "kinsyu_sub";
            this.Text = "金種表";
            this.Load += new System.EventHandler(this.kinsyu_sub_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
