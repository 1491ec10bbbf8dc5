namespace Setup
{
    partial class Install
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Install));
            this.addUser_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.login_btn = new System.Windows.Forms.Button();
            this.dbpath_btn = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.install_btn = new System.Windows.Forms.Button();
            this.client_code_textbox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dbpath_textbox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.server_textbox = new System.Windows.Forms.TextBox();
            this.disbleServer_radio = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.enableServer_radio = new System.Windows.Forms.RadioButton();
            this.inspath_btn = new System.Windows.Forms.Button();
            this.inspath_textbox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.selectFolder_dialog = new System.Windows.Forms.FolderBrowserDialog();
            this.label6 = new System.Windows.Forms.Label();
            this.version_lab = new System.Windows.Forms.Label();
            this.inspro_pb = new System.Windows.Forms.ProgressBar();
            this.ins_bw = new System.ComponentModel.BackgroundWorker();
            this.label7 = new System.Windows.Forms.Label();
            this.drawerport_select = new System.Windows.Forms.ComboBox();
            this.err_nocomport_label = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dispport_select = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addUser_btn
            // 
            this.addUser_btn.Location = new System.Drawing.Point(23, 147);
            this.addUser_btn.Name = "addUser_btn";
            this.addUser_btn.Size = new System.Drawing.Size(91, 22);
            this.addUser_btn.TabIndex = 11;
            this.addUser_btn.Text = "ユーザー登録";
            this.addUser_btn.UseVisualStyleBackColor = true;
            this.addUser_btn.Click += new System.EventHandler(this.addUser_btn_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cancel_btn.Location = new System.Drawing.Point(203, 394);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(117, 38);
            this.cancel_btn.TabIndex = 18;
            this.cancel_btn.Text = "キャンセル";
            this.cancel_btn.UseVisualStyleBackColor = true;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // login_btn
            // 
            this.login_btn.Location = new System.Drawing.Point(128, 147);
            this.login_btn.Name = "login_btn";
            this.login_btn.Size = new System.Drawing.Size(87, 22);
            this.login_btn.TabIndex = 11;
            this.login_btn.Text = "ログイン";
            this.login_btn.UseVisualStyleBackColor = true;
            this.login_btn.Click += new System.EventHandler(this.login_btn_Click);
            // 
            // dbpath_btn
            // 
            this.dbpath_btn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dbpath_btn.Location = new System.Drawing.Point(352, 101);
            this.dbpath_btn.Name = "dbpath_btn";
            this.dbpath_btn.Size = new System.Drawing.Size(46, 22);
            this.dbpath_btn.TabIndex = 17;
            this.dbpath_btn.Text = "選択";
            this.dbpath_btn.UseVisualStyleBackColor = true;
            this.dbpath_btn.Click += new System.EventHandler(this.dbpath_btn_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(22, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(261, 36);
            this.label4.TabIndex = 10;
            this.label4.Text = "端末コードの登録ができます。まだユーザー\r\n登録がまだであれば登録サイトにて登録できます。\r\nサーバ機能の使用（有料）も選択できます";
            // 
            // install_btn
            // 
            this.install_btn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.install_btn.Location = new System.Drawing.Point(75, 394);
            this.install_btn.Name = "install_btn";
            this.install_btn.Size = new System.Drawing.Size(122, 38);
            this.install_btn.TabIndex = 19;
            this.install_btn.Text = "インストール";
            this.install_btn.UseVisualStyleBackColor = true;
            this.install_btn.Click += new System.EventHandler(this.install_btn_Click);
            // 
            // client_code_textbox
            // 
            this.client_code_textbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.client_code_textbox.Location = new System.Drawing.Point(128, 74);
            this.client_code_textbox.Name = "client_code_textbox";
            this.client_code_textbox.Size = new System.Drawing.Size(250, 19);
            this.client_code_textbox.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "端末コード";
            // 
            // dbpath_textbox
            // 
            this.dbpath_textbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dbpath_textbox.Location = new System.Drawing.Point(14, 104);
            this.dbpath_textbox.Name = "dbpath_textbox";
            this.dbpath_textbox.ReadOnly = true;
            this.dbpath_textbox.Size = new System.Drawing.Size(332, 19);
            this.dbpath_textbox.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "ローカルデータの保存場所：";
            // 
            // server_textbox
            // 
            this.server_textbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.server_textbox.Location = new System.Drawing.Point(128, 47);
            this.server_textbox.Name = "server_textbox";
            this.server_textbox.ReadOnly = true;
            this.server_textbox.Size = new System.Drawing.Size(250, 19);
            this.server_textbox.TabIndex = 6;
            this.server_textbox.Text = "http://reji-server.example:8080/ireji/";
            // 
            // disbleServer_radio
            // 
            this.disbleServer_radio.AutoSize = true;
            this.disbleServer_radio.Location = new System.Drawing.Point(98, 20);
            this.disbleServer_radio.Name = "disbleServer_radio";
            this.disbleServer_radio.Size = new System.Drawing.Size(83, 16);
            this.disbleServer_radio.TabIndex = 2;
            this.disbleServer_radio.Text = "使用しない";
            this.disbleServer_radio.UseVisualStyleBackColor = true;
            this.disbleServer_radio.CheckedChanged += new System.EventHandler(this.enableServer_radio_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.login_btn);
            this.groupBox1.Controls.Add(this.addUser_btn);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.client_code_textbox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.server_textbox);
            this.groupBox1.Controls.Add(this.enableServer_radio);
            this.groupBox1.Controls.Add(this.disbleServer_radio);
            this.groupBox1.Location = new System.Drawing.Point(14, 197);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 176);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "サーバー機能（有料）";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "サーバーアドレス";
            // 
            // enableServer_radio
            // 
            this.enableServer_radio.AutoSize = true;
            this.enableServer_radio.Checked = true;
            this.enableServer_radio.Location = new System.Drawing.Point(23, 20);
            this.enableServer_radio.Name = "enableServer_radio";
            this.enableServer_radio.Size = new System.Drawing.Size(71, 16);
            this.enableServer_radio.TabIndex = 1;
            this.enableServer_radio.TabStop = true;
            this.enableServer_radio.Text = "使用する";
            this.enableServer_radio.UseVisualStyleBackColor = true;
            this.enableServer_radio.CheckedChanged += new System.EventHandler(this.enableServer_radio_CheckedChanged);
            // 
            // inspath_btn
            // 
            this.inspath_btn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.inspath_btn.Location = new System.Drawing.Point(353, 56);
            this.inspath_btn.Name = "inspath_btn";
            this.inspath_btn.Size = new System.Drawing.Size(46, 22);
            this.inspath_btn.TabIndex = 23;
            this.inspath_btn.Text = "選択";
            this.inspath_btn.UseVisualStyleBackColor = true;
            this.inspath_btn.Click += new System.EventHandler(this.inspath_btn_Click);
            // 
            // inspath_textbox
            // 
            this.inspath_textbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.inspath_textbox.Location = new System.Drawing.Point(15, 59);
            this.inspath_textbox.Name = "inspath_textbox";
            this.inspath_textbox.ReadOnly = true;
            this.inspath_textbox.Size = new System.Drawing.Size(332, 19);
            this.inspath_textbox.TabIndex = 22;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(149, 12);
            this.label5.TabIndex = 21;
            this.label5.Text = "インストールフォルダー：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("ＭＳ ゴシック", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(9, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(230, 20);
            this.label6.TabIndex = 24;
            this.label6.Text = "braberio-れじすた。";
            // 
            // version_lab
            // 
            this.version_lab.AutoSize = true;
            this.version_lab.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.version_lab.Location = new System.Drawing.Point(244, 16);
            this.version_lab.Name = "version_lab";
            this.version_lab.Size = new System.Drawing.Size(54, 12);
            this.version_lab.TabIndex = 25;
            this.version_lab.Text = "2.0.0.0";
            // 
            // inspro_pb
            // 
            this.inspro_pb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.inspro_pb.Location = new System.Drawing.Point(15, 379);
            this.inspro_pb.Name = "inspro_pb";
            this.inspro_pb.Size = new System.Drawing.Size(382, 10);
            this.inspro_pb.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.inspro_pb.TabIndex = 26;
            // 
            // ins_bw
            // 
            this.ins_bw.WorkerReportsProgress = true;
            this.ins_bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ins_bw_DoWork);
            this.ins_bw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ins_bw_ProgressChanged);
            this.ins_bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ins_bw_RunWorkerCompleted);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "ドロワー";
            // 
            // drawerport_select
            // 
            this.drawerport_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drawerport_select.FormattingEnabled = true;
            this.drawerport_select.Location = new System.Drawing.Point(74, 167);
            this.drawerport_select.Name = "drawerport_select";
            this.drawerport_select.Size = new System.Drawing.Size(72, 20);
            this.drawerport_select.TabIndex = 27;
            // 
            // err_nocomport_label
            // 
            this.err_nocomport_label.AutoSize = true;
            this.err_nocomport_label.ForeColor = System.Drawing.Color.Red;
            this.err_nocomport_label.Location = new System.Drawing.Point(152, 170);
            this.err_nocomport_label.Name = "err_nocomport_label";
            this.err_nocomport_label.Size = new System.Drawing.Size(185, 12);
            this.err_nocomport_label.TabIndex = 8;
            this.err_nocomport_label.Text = "*当機がCOMポート付いていません";
            this.err_nocomport_label.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 137);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "モニター";
            // 
            // dispport_select
            // 
            this.dispport_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dispport_select.DropDownWidth = 72;
            this.dispport_select.FormattingEnabled = true;
            this.dispport_select.Location = new System.Drawing.Point(74, 134);
            this.dispport_select.Name = "dispport_select";
            this.dispport_select.Size = new System.Drawing.Size(72, 20);
            this.dispport_select.TabIndex = 27;
            // 
            // Install
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 438);
            this.Controls.Add(this.dispport_select);
            this.Controls.Add(this.drawerport_select);
            this.Controls.Add(this.inspro_pb);
            this.Controls.Add(this.version_lab);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.err_nocomport_label);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.inspath_btn);
            this.Controls.Add(this.inspath_textbox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.dbpath_btn);
            this.Controls.Add(this.install_btn);
            this.Controls.Add(this.dbpath_textbox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Install";
            this.Text = "れじすた。　インストール";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Install_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button addUser_btn;
        private System.Windows.Forms.Button cancel_btn;
        private System.Windows.Forms.Button login_btn;
        private System.Windows.Forms.Button dbpath_btn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button install_btn;
        public System.Windows.Forms.TextBox client_code_textbox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox dbpath_textbox;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox server_textbox;
        private System.Windows.Forms.RadioButton disbleServer_radio;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton enableServer_radio;
        private System.Windows.Forms.Button inspath_btn;
        private System.Windows.Forms.TextBox inspath_textbox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.FolderBrowserDialog selectFolder_dialog;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label version_lab;
        private System.Windows.Forms.ProgressBar inspro_pb;
        private System.ComponentModel.BackgroundWorker ins_bw;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox drawerport_select;
        private System.Windows.Forms.Label err_nocomport_label;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox dispport_select;
    }
}
