namespace cyrenix
{
    partial class kaikei_sub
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.seisan_rbt6 = new System.Windows.Forms.RadioButton();
            this.seisan_rbt3 = new System.Windows.Forms.RadioButton();
            this.seisan_rbt5 = new System.Windows.Forms.RadioButton();
            this.seisan_rbt1 = new System.Windows.Forms.RadioButton();
            this.seisan_rbt2 = new System.Windows.Forms.RadioButton();
            this.oturi_lab = new System.Windows.Forms.Label();
            this.seisan_rbt4 = new System.Windows.Forms.RadioButton();
            this.seisan_memo = new System.Windows.Forms.Button();
            this.goukei_kin_lab = new System.Windows.Forms.Label();
            this.seisan_del = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.seisan_memo_lab = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.seisan_kingaku = new System.Windows.Forms.TextBox();
            this.seisan_new = new System.Windows.Forms.Button();
            this.seisan_upd = new System.Windows.Forms.Button();
            this.seisan1_listbox = new System.Windows.Forms.ListBox();
            this.seisan2_memo = new System.Windows.Forms.Button();
            this.seisan2_del = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.seisan2_memo_lab = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.seisan2_kingaku = new System.Windows.Forms.TextBox();
            this.seisan2_new = new System.Windows.Forms.Button();
            this.seisan2_upd = new System.Windows.Forms.Button();
            this.seisan2_listbox = new System.Windows.Forms.ListBox();
            this.cancel = new System.Windows.Forms.Button();
            this.kanryou_btn = new System.Windows.Forms.Button();
            this.fusoku_lab = new System.Windows.Forms.Label();
            this.fusoku_groupbox = new System.Windows.Forms.GroupBox();
            this.seisan2_rbt6 = new System.Windows.Forms.RadioButton();
            this.seisan2_rbt3 = new System.Windows.Forms.RadioButton();
            this.seisan2_rbt5 = new System.Windows.Forms.RadioButton();
            this.seisan2_rbt1 = new System.Windows.Forms.RadioButton();
            this.seisan2_rbt2 = new System.Windows.Forms.RadioButton();
            this.seisan2_rbt4 = new System.Windows.Forms.RadioButton();
            this.groupBox2.SuspendLayout();
            this.fusoku_groupbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.seisan_rbt6);
            this.groupBox2.Controls.Add(this.seisan_rbt3);
            this.groupBox2.Controls.Add(this.seisan_rbt5);
            this.groupBox2.Controls.Add(this.seisan_rbt1);
            this.groupBox2.Controls.Add(this.seisan_rbt2);
            this.groupBox2.Controls.Add(this.oturi_lab);
            this.groupBox2.Controls.Add(this.seisan_rbt4);
            this.groupBox2.Controls.Add(this.seisan_memo);
            this.groupBox2.Controls.Add(this.goukei_kin_lab);
            this.groupBox2.Controls.Add(this.seisan_del);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.seisan_memo_lab);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.seisan_kingaku);
            this.groupBox2.Controls.Add(this.seisan_new);
            this.groupBox2.Controls.Add(this.seisan_upd);
            this.groupBox2.Controls.Add(this.seisan1_listbox);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(704, 259);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // seisan_rbt6
            // 
            this.seisan_rbt6.AutoSize = true;
            this.seisan_rbt6.Location = new System.Drawing.Point(425, 139);
            this.seisan_rbt6.Name = "seisan_rbt6";
            this.seisan_rbt6.Size = new System.Drawing.Size(59, 19);
            this.seisan_rbt6.TabIndex = 34;
            this.seisan_rbt6.TabStop = true;
            this.seisan_rbt6.Text = "カード";
            this.seisan_rbt6.UseVisualStyleBackColor = true;
            // 
            // seisan_rbt3
            // 
            this.seisan_rbt3.AutoSize = true;
            this.seisan_rbt3.Location = new System.Drawing.Point(312, 139);
            this.seisan_rbt3.Name = "seisan_rbt3";
            this.seisan_rbt3.Size = new System.Drawing.Size(59, 19);
            this.seisan_rbt3.TabIndex = 33;
            this.seisan_rbt3.TabStop = true;
            this.seisan_rbt3.Text = "カード";
            this.seisan_rbt3.UseVisualStyleBackColor = true;
            // 
            // seisan_rbt5
            // 
            this.seisan_rbt5.AutoSize = true;
            this.seisan_rbt5.Location = new System.Drawing.Point(425, 114);
            this.seisan_rbt5.Name = "seisan_rbt5";
            this.seisan_rbt5.Size = new System.Drawing.Size(59, 19);
            this.seisan_rbt5.TabIndex = 32;
            this.seisan_rbt5.TabStop = true;
            this.seisan_rbt5.Text = "カード";
            this.seisan_rbt5.UseVisualStyleBackColor = true;
            // 
            // seisan_rbt1
            // 
            this.seisan_rbt1.AutoSize = true;
            this.seisan_rbt1.Location = new System.Drawing.Point(312, 89);
            this.seisan_rbt1.Name = "seisan_rbt1";
            this.seisan_rbt1.Size = new System.Drawing.Size(55, 19);
            this.seisan_rbt1.TabIndex = 13;
            this.seisan_rbt1.TabStop = true;
            this.seisan_rbt1.Text = "現金";
            this.seisan_rbt1.UseVisualStyleBackColor = true;
            // 
            // seisan_rbt2
            // 
            this.seisan_rbt2.AutoSize = true;
            this.seisan_rbt2.Location = new System.Drawing.Point(312, 114);
            this.seisan_rbt2.Name = "seisan_rbt2";
            this.seisan_rbt2.Size = new System.Drawing.Size(59, 19);
            this.seisan_rbt2.TabIndex = 14;
            this.seisan_rbt2.TabStop = true;
            this.seisan_rbt2.Text = "カード";
            this.seisan_rbt2.UseVisualStyleBackColor = true;
            // 
            // oturi_lab
            // 
            this.oturi_lab.AutoSize = true;
            this.oturi_lab.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.oturi_lab.Location = new System.Drawing.Point(15, 214);
            this.oturi_lab.Name = "oturi_lab";
            this.oturi_lab.Size = new System.Drawing.Size(111, 15);
            this.oturi_lab.TabIndex = 31;
            this.oturi_lab.Text = "お釣り 　〇〇円";
            // 
            // seisan_rbt4
            // 
            this.seisan_rbt4.AutoSize = true;
            this.seisan_rbt4.Location = new System.Drawing.Point(425, 89);
            this.seisan_rbt4.Name = "seisan_rbt4";
            this.seisan_rbt4.Size = new System.Drawing.Size(70, 19);
            this.seisan_rbt4.TabIndex = 17;
            this.seisan_rbt4.TabStop = true;
            this.seisan_rbt4.Text = "商品券";
            this.seisan_rbt4.UseVisualStyleBackColor = true;
            // 
            // seisan_memo
            // 
            this.seisan_memo.Location = new System.Drawing.Point(473, 198);
            this.seisan_memo.Name = "seisan_memo";
            this.seisan_memo.Size = new System.Drawing.Size(34, 27);
            this.seisan_memo.TabIndex = 30;
            this.seisan_memo.Text = "...";
            this.seisan_memo.UseVisualStyleBackColor = true;
            // 
            // goukei_kin_lab
            // 
            this.goukei_kin_lab.AutoSize = true;
            this.goukei_kin_lab.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.goukei_kin_lab.Location = new System.Drawing.Point(15, 18);
            this.goukei_kin_lab.Name = "goukei_kin_lab";
            this.goukei_kin_lab.Size = new System.Drawing.Size(136, 15);
            this.goukei_kin_lab.TabIndex = 29;
            this.goukei_kin_lab.Text = "請求金額 　〇〇円";
            // 
            // seisan_del
            // 
            this.seisan_del.Location = new System.Drawing.Point(535, 123);
            this.seisan_del.Name = "seisan_del";
            this.seisan_del.Size = new System.Drawing.Size(149, 27);
            this.seisan_del.TabIndex = 27;
            this.seisan_del.Text = "削除";
            this.seisan_del.UseVisualStyleBackColor = true;
            this.seisan_del.Click += new System.EventHandler(this.seisan_del_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(309, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(121, 15);
            this.label8.TabIndex = 26;
            this.label8.Text = "お支払い方法選択";
            // 
            // seisan_memo_lab
            // 
            this.seisan_memo_lab.AutoSize = true;
            this.seisan_memo_lab.Location = new System.Drawing.Point(352, 199);
            this.seisan_memo_lab.Name = "seisan_memo_lab";
            this.seisan_memo_lab.Size = new System.Drawing.Size(78, 30);
            this.seisan_memo_lab.TabIndex = 25;
            this.seisan_memo_lab.Text = "説明の\r\n内容を表示";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(309, 199);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 15);
            this.label6.TabIndex = 24;
            this.label6.Text = "説明";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(309, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 15);
            this.label5.TabIndex = 22;
            this.label5.Text = "金額";
            // 
            // seisan_kingaku
            // 
            this.seisan_kingaku.Location = new System.Drawing.Point(352, 168);
            this.seisan_kingaku.Name = "seisan_kingaku";
            this.seisan_kingaku.Size = new System.Drawing.Size(115, 22);
            this.seisan_kingaku.TabIndex = 21;
            this.seisan_kingaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.seisan_kingaku.MouseClick += new System.Windows.Forms.MouseEventHandler(this.seisan_kingaku_MouseClick);
            // 
            // seisan_new
            // 
            this.seisan_new.Location = new System.Drawing.Point(535, 156);
            this.seisan_new.Name = "seisan_new";
            this.seisan_new.Size = new System.Drawing.Size(149, 27);
            this.seisan_new.TabIndex = 12;
            this.seisan_new.Text = "追加";
            this.seisan_new.UseVisualStyleBackColor = true;
            this.seisan_new.Click += new System.EventHandler(this.seisan_new_Click);
            // 
            // seisan_upd
            // 
            this.seisan_upd.Location = new System.Drawing.Point(535, 90);
            this.seisan_upd.Name = "seisan_upd";
            this.seisan_upd.Size = new System.Drawing.Size(149, 27);
            this.seisan_upd.TabIndex = 11;
            this.seisan_upd.Text = "変更";
            this.seisan_upd.UseVisualStyleBackColor = true;
            this.seisan_upd.Click += new System.EventHandler(this.seisan_upd_Click);
            // 
            // seisan1_listbox
            // 
            this.seisan1_listbox.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.seisan1_listbox.FormattingEnabled = true;
            this.seisan1_listbox.ItemHeight = 12;
            this.seisan1_listbox.Items.AddRange(new object[] {
            "現金　　1000",
            "カード　6000",
            "商品券　10000",
            "(追加)"});
            this.seisan1_listbox.Location = new System.Drawing.Point(18, 61);
            this.seisan1_listbox.Name = "seisan1_listbox";
            this.seisan1_listbox.Size = new System.Drawing.Size(272, 136);
            this.seisan1_listbox.TabIndex = 10;
            this.seisan1_listbox.SelectedIndexChanged += new System.EventHandler(this.seisan1_listbox_SelectedIndexChanged);
            // 
            // seisan2_memo
            // 
            this.seisan2_memo.Location = new System.Drawing.Point(473, 165);
            this.seisan2_memo.Name = "seisan2_memo";
            this.seisan2_memo.Size = new System.Drawing.Size(34, 27);
            this.seisan2_memo.TabIndex = 63;
            this.seisan2_memo.Text = "...";
            this.seisan2_memo.UseVisualStyleBackColor = true;
            // 
            // seisan2_del
            // 
            this.seisan2_del.Location = new System.Drawing.Point(535, 83);
            this.seisan2_del.Name = "seisan2_del";
            this.seisan2_del.Size = new System.Drawing.Size(149, 27);
            this.seisan2_del.TabIndex = 61;
            this.seisan2_del.Text = "削除";
            this.seisan2_del.UseVisualStyleBackColor = true;
            this.seisan2_del.Click += new System.EventHandler(this.seisan2_del_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(309, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 15);
            this.label4.TabIndex = 60;
            this.label4.Text = "不足額補填方法選択";
            // 
            // seisan2_memo_lab
            // 
            this.seisan2_memo_lab.AutoSize = true;
            this.seisan2_memo_lab.Location = new System.Drawing.Point(352, 166);
            this.seisan2_memo_lab.Name = "seisan2_memo_lab";
            this.seisan2_memo_lab.Size = new System.Drawing.Size(78, 30);
            this.seisan2_memo_lab.TabIndex = 59;
            this.seisan2_memo_lab.Text = "説明の\r\n内容を表示";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(309, 166);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 15);
            this.label10.TabIndex = 58;
            this.label10.Text = "説明";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(309, 138);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 15);
            this.label11.TabIndex = 57;
            this.label11.Text = "金額";
            // 
            // seisan2_kingaku
            // 
            this.seisan2_kingaku.Location = new System.Drawing.Point(352, 135);
            this.seisan2_kingaku.Name = "seisan2_kingaku";
            this.seisan2_kingaku.Size = new System.Drawing.Size(115, 22);
            this.seisan2_kingaku.TabIndex = 56;
            this.seisan2_kingaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.seisan2_kingaku.MouseClick += new System.Windows.Forms.MouseEventHandler(this.seisan2_kingaku_MouseClick);
            // 
            // seisan2_new
            // 
            this.seisan2_new.Location = new System.Drawing.Point(535, 115);
            this.seisan2_new.Name = "seisan2_new";
            this.seisan2_new.Size = new System.Drawing.Size(149, 27);
            this.seisan2_new.TabIndex = 51;
            this.seisan2_new.Text = "追加";
            this.seisan2_new.UseVisualStyleBackColor = true;
            this.seisan2_new.Click += new System.EventHandler(this.seisan2_new_Click);
            // 
            // seisan2_upd
            // 
            this.seisan2_upd.Location = new System.Drawing.Point(535, 50);
            this.seisan2_upd.Name = "seisan2_upd";
            this.seisan2_upd.Size = new System.Drawing.Size(149, 27);
            this.seisan2_upd.TabIndex = 50;
            this.seisan2_upd.Text = "変更";
            this.seisan2_upd.UseVisualStyleBackColor = true;
            this.seisan2_upd.Click += new System.EventHandler(this.seisan2_upd_Click);
            // 
            // seisan2_listbox
            // 
            this.seisan2_listbox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.seisan2_listbox.FormattingEnabled = true;
            this.seisan2_listbox.ItemHeight = 15;
            this.seisan2_listbox.Items.AddRange(new object[] {
            "掛　　　1000",
            "その他　0",
            "（追加）"});
            this.seisan2_listbox.Location = new System.Drawing.Point(18, 23);
            this.seisan2_listbox.Name = "seisan2_listbox";
            this.seisan2_listbox.Size = new System.Drawing.Size(272, 139);
            this.seisan2_listbox.TabIndex = 49;
            this.seisan2_listbox.SelectedIndexChanged += new System.EventHandler(this.seisan2_listbox_SelectedIndexChanged);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(15, 544);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(166, 40);
            this.cancel.TabIndex = 34;
            this.cancel.Text = "閉じる";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // kanryou_btn
            // 
            this.kanryou_btn.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanryou_btn.Location = new System.Drawing.Point(550, 544);
            this.kanryou_btn.Name = "kanryou_btn";
            this.kanryou_btn.Size = new System.Drawing.Size(166, 40);
            this.kanryou_btn.TabIndex = 33;
            this.kanryou_btn.Text = "会計完了";
            this.kanryou_btn.UseVisualStyleBackColor = true;
            this.kanryou_btn.Click += new System.EventHandler(this.kanryou_btn_Click);
            // 
            // fusoku_lab
            // 
            this.fusoku_lab.AutoSize = true;
            this.fusoku_lab.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fusoku_lab.Location = new System.Drawing.Point(27, 288);
            this.fusoku_lab.Name = "fusoku_lab";
            this.fusoku_lab.Size = new System.Drawing.Size(120, 15);
            this.fusoku_lab.TabIndex = 32;
            this.fusoku_lab.Text = "不足額 　〇〇円";
            // 
            // fusoku_groupbox
            // 
            this.fusoku_groupbox.Controls.Add(this.seisan2_rbt6);
            this.fusoku_groupbox.Controls.Add(this.seisan2_rbt3);
            this.fusoku_groupbox.Controls.Add(this.seisan2_rbt5);
            this.fusoku_groupbox.Controls.Add(this.seisan2_rbt1);
            this.fusoku_groupbox.Controls.Add(this.seisan2_rbt2);
            this.fusoku_groupbox.Controls.Add(this.seisan2_rbt4);
            this.fusoku_groupbox.Controls.Add(this.seisan2_listbox);
            this.fusoku_groupbox.Controls.Add(this.seisan2_new);
            this.fusoku_groupbox.Controls.Add(this.seisan2_del);
            this.fusoku_groupbox.Controls.Add(this.seisan2_memo);
            this.fusoku_groupbox.Controls.Add(this.seisan2_upd);
            this.fusoku_groupbox.Controls.Add(this.seisan2_kingaku);
            this.fusoku_groupbox.Controls.Add(this.label11);
            this.fusoku_groupbox.Controls.Add(this.label10);
            this.fusoku_groupbox.Controls.Add(this.seisan2_memo_lab);
            this.fusoku_groupbox.Controls.Add(this.label4);
            this.fusoku_groupbox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fusoku_groupbox.Location = new System.Drawing.Point(12, 319);
            this.fusoku_groupbox.Name = "fusoku_groupbox";
            this.fusoku_groupbox.Size = new System.Drawing.Size(704, 208);
            this.fusoku_groupbox.TabIndex = 64;
            this.fusoku_groupbox.TabStop = false;
            // 
            // seisan2_rbt6
            // 
            this.seisan2_rbt6.AutoSize = true;
            this.seisan2_rbt6.Location = new System.Drawing.Point(425, 100);
            this.seisan2_rbt6.Name = "seisan2_rbt6";
            this.seisan2_rbt6.Size = new System.Drawing.Size(59, 19);
            this.seisan2_rbt6.TabIndex = 69;
            this.seisan2_rbt6.TabStop = true;
            this.seisan2_rbt6.Text = "カード";
            this.seisan2_rbt6.UseVisualStyleBackColor = true;
            // 
            // seisan2_rbt3
            // 
            this.seisan2_rbt3.AutoSize = true;
            this.seisan2_rbt3.Location = new System.Drawing.Point(312, 100);
            this.seisan2_rbt3.Name = "seisan2_rbt3";
            this.seisan2_rbt3.Size = new System.Drawing.Size(59, 19);
            this.seisan2_rbt3.TabIndex = 68;
            this.seisan2_rbt3.TabStop = true;
            this.seisan2_rbt3.Text = "カード";
            this.seisan2_rbt3.UseVisualStyleBackColor = true;
            // 
            // seisan2_rbt5
            // 
            this.seisan2_rbt5.AutoSize = true;
            this.seisan2_rbt5.Location = new System.Drawing.Point(425, 75);
            this.seisan2_rbt5.Name = "seisan2_rbt5";
            this.seisan2_rbt5.Size = new System.Drawing.Size(59, 19);
            this.seisan2_rbt5.TabIndex = 67;
            this.seisan2_rbt5.TabStop = true;
            this.seisan2_rbt5.Text = "カード";
            this.seisan2_rbt5.UseVisualStyleBackColor = true;
            // 
            // seisan2_rbt1
            // 
            this.seisan2_rbt1.AutoSize = true;
            this.seisan2_rbt1.Location = new System.Drawing.Point(312, 50);
            this.seisan2_rbt1.Name = "seisan2_rbt1";
            this.seisan2_rbt1.Size = new System.Drawing.Size(55, 19);
            this.seisan2_rbt1.TabIndex = 64;
            this.seisan2_rbt1.TabStop = true;
            this.seisan2_rbt1.Text = "現金";
            this.seisan2_rbt1.UseVisualStyleBackColor = true;
            // 
            // seisan2_rbt2
            // 
            this.seisan2_rbt2.AutoSize = true;
            this.seisan2_rbt2.Location = new System.Drawing.Point(312, 75);
            this.seisan2_rbt2.Name = "seisan2_rbt2";
            this.seisan2_rbt2.Size = new System.Drawing.Size(59, 19);
            this.seisan2_rbt2.TabIndex = 65;
            this.seisan2_rbt2.TabStop = true;
            this.seisan2_rbt2.Text = "カード";
            this.seisan2_rbt2.UseVisualStyleBackColor = true;
            // 
            // seisan2_rbt4
            // 
            this.seisan2_rbt4.AutoSize = true;
            this.seisan2_rbt4.Location = new System.Drawing.Point(425, 50);
            this.seisan2_rbt4.Name = "seisan2_rbt4";
            this.seisan2_rbt4.Size = new System.Drawing.Size(70, 19);
            this.seisan2_rbt4.TabIndex = 66;
            this.seisan2_rbt4.TabStop = true;
            this.seisan2_rbt4.Text = "商品券";
            this.seisan2_rbt4.UseVisualStyleBackColor = true;
            // 
            // kaikei_sub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 597);
            this.Controls.Add(this.fusoku_groupbox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.kanryou_btn);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.fusoku_lab);
            this.Name = "kaikei_sub";
            this.Text = "kaikei_sub";
            this.Load += new System.EventHandler(this.kaikei_sub_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.fusoku_groupbox.ResumeLayout(false);
            this.fusoku_groupbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button seisan_memo;
        private System.Windows.Forms.Label goukei_kin_lab;
        private System.Windows.Forms.Button seisan_del;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label seisan_memo_lab;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox seisan_kingaku;
        private System.Windows.Forms.RadioButton seisan_rbt4;
        private System.Windows.Forms.RadioButton seisan_rbt2;
        private System.Windows.Forms.RadioButton seisan_rbt1;
        private System.Windows.Forms.Button seisan_new;
        private System.Windows.Forms.Button seisan_upd;
        private System.Windows.Forms.ListBox seisan1_listbox;
        private System.Windows.Forms.ListBox seisan2_listbox;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Button kanryou_btn;
        private System.Windows.Forms.Label fusoku_lab;
        private System.Windows.Forms.Label oturi_lab;
        private System.Windows.Forms.Button seisan2_memo;
        private System.Windows.Forms.Button seisan2_del;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label seisan2_memo_lab;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox seisan2_kingaku;
        private System.Windows.Forms.Button seisan2_new;
        private System.Windows.Forms.Button seisan2_upd;
        private System.Windows.Forms.GroupBox fusoku_groupbox;
        private System.Windows.Forms.RadioButton seisan_rbt6;
        private System.Windows.Forms.RadioButton seisan_rbt3;
        private System.Windows.Forms.RadioButton seisan_rbt5;
        private System.Windows.Forms.RadioButton seisan2_rbt6;
        private System.Windows.Forms.RadioButton seisan2_rbt3;
        private System.Windows.Forms.RadioButton seisan2_rbt5;
        private System.Windows.Forms.RadioButton seisan2_rbt1;
        private System.Windows.Forms.RadioButton seisan2_rbt2;
        private System.Windows.Forms.RadioButton seisan2_rbt4;
    }
}
