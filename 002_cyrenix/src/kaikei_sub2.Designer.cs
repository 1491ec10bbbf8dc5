namespace cyrenix
{
    partial class kaikei_sub2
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
            this.button11 = new System.Windows.Forms.Button();
            this.num0 = new System.Windows.Forms.Button();
            this.num3 = new System.Windows.Forms.Button();
            this.num2 = new System.Windows.Forms.Button();
            this.num1 = new System.Windows.Forms.Button();
            this.num6 = new System.Windows.Forms.Button();
            this.num5 = new System.Windows.Forms.Button();
            this.num4 = new System.Windows.Forms.Button();
            this.num9 = new System.Windows.Forms.Button();
            this.num8 = new System.Windows.Forms.Button();
            this.num7 = new System.Windows.Forms.Button();
            this.azukari_text = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.seikyu_text = new System.Windows.Forms.TextBox();
            this.oturi_text = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listView1 = new EmbeddedCreations.myListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.seisan_btn12 = new System.Windows.Forms.Button();
            this.seisan_btn11 = new System.Windows.Forms.Button();
            this.seisan_btn10 = new System.Windows.Forms.Button();
            this.seisan_btn9 = new System.Windows.Forms.Button();
            this.seisan_btn8 = new System.Windows.Forms.Button();
            this.seisan_btn7 = new System.Windows.Forms.Button();
            this.seisan_btn6 = new System.Windows.Forms.Button();
            this.seisan_btn5 = new System.Windows.Forms.Button();
            this.seisan_btn4 = new System.Windows.Forms.Button();
            this.seisan_btn3 = new System.Windows.Forms.Button();
            this.seisan_btn2 = new System.Windows.Forms.Button();
            this.seisan_btn1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.kanryou_btn = new System.Windows.Forms.Button();
            this.add_list = new System.Windows.Forms.Button();
            this.seisan_del = new System.Windows.Forms.Button();
            this.azukari_kei_text = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button11
            // 
            this.button11.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button11.Location = new System.Drawing.Point(1087, 375);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(150, 80);
            this.button11.TabIndex = 25;
            this.button11.Text = "Clear";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click_1);
            // 
            // num0
            // 
            this.num0.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num0.Location = new System.Drawing.Point(773, 375);
            this.num0.Name = "num0";
            this.num0.Size = new System.Drawing.Size(150, 80);
            this.num0.TabIndex = 24;
            this.num0.Text = "0";
            this.num0.UseVisualStyleBackColor = true;
            this.num0.Click += new System.EventHandler(this.num0_Click);
            // 
            // num3
            // 
            this.num3.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num3.Location = new System.Drawing.Point(1087, 289);
            this.num3.Name = "num3";
            this.num3.Size = new System.Drawing.Size(150, 80);
            this.num3.TabIndex = 23;
            this.num3.Text = "3";
            this.num3.UseVisualStyleBackColor = true;
            this.num3.Click += new System.EventHandler(this.num3_Click);
            // 
            // num2
            // 
            this.num2.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num2.Location = new System.Drawing.Point(931, 289);
            this.num2.Name = "num2";
            this.num2.Size = new System.Drawing.Size(150, 80);
            this.num2.TabIndex = 22;
            this.num2.Text = "2";
            this.num2.UseVisualStyleBackColor = true;
            this.num2.Click += new System.EventHandler(this.num2_Click);
            // 
            // num1
            // 
            this.num1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num1.Location = new System.Drawing.Point(773, 289);
            this.num1.Name = "num1";
            this.num1.Size = new System.Drawing.Size(150, 80);
            this.num1.TabIndex = 21;
            this.num1.Text = "1";
            this.num1.UseVisualStyleBackColor = true;
            this.num1.Click += new System.EventHandler(this.num1_Click);
            // 
            // num6
            // 
            this.num6.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num6.Location = new System.Drawing.Point(1087, 200);
            this.num6.Name = "num6";
            this.num6.Size = new System.Drawing.Size(150, 80);
            this.num6.TabIndex = 20;
            this.num6.Text = "6";
            this.num6.UseVisualStyleBackColor = true;
            this.num6.Click += new System.EventHandler(this.num6_Click);
            // 
            // num5
            // 
            this.num5.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num5.Location = new System.Drawing.Point(931, 200);
            this.num5.Name = "num5";
            this.num5.Size = new System.Drawing.Size(150, 80);
            this.num5.TabIndex = 19;
            this.num5.Text = "5";
            this.num5.UseVisualStyleBackColor = true;
            this.num5.Click += new System.EventHandler(this.num5_Click);
            // 
            // num4
            // 
            this.num4.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num4.Location = new System.Drawing.Point(773, 200);
            this.num4.Name = "num4";
            this.num4.Size = new System.Drawing.Size(150, 80);
            this.num4.TabIndex = 18;
            this.num4.Text = "4";
            this.num4.UseVisualStyleBackColor = true;
            this.num4.Click += new System.EventHandler(this.num4_Click);
            // 
            // num9
            // 
            this.num9.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num9.Location = new System.Drawing.Point(1087, 114);
            this.num9.Name = "num9";
            this.num9.Size = new System.Drawing.Size(150, 80);
            this.num9.TabIndex = 17;
            this.num9.Text = "9";
            this.num9.UseVisualStyleBackColor = true;
            this.num9.Click += new System.EventHandler(this.num9_Click);
            // 
            // num8
            // 
            this.num8.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num8.Location = new System.Drawing.Point(931, 114);
            this.num8.Name = "num8";
            this.num8.Size = new System.Drawing.Size(150, 80);
            this.num8.TabIndex = 16;
            this.num8.Text = "8";
            this.num8.UseVisualStyleBackColor = true;
            this.num8.Click += new System.EventHandler(this.num8_Click);
            // 
            // num7
            // 
            this.num7.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.num7.Location = new System.Drawing.Point(773, 114);
            this.num7.Name = "num7";
            this.num7.Size = new System.Drawing.Size(150, 80);
            this.num7.TabIndex = 15;
            this.num7.Text = "7";
            this.num7.UseVisualStyleBackColor = true;
            this.num7.Click += new System.EventHandler(this.num7_Click);
            // 
            // azukari_text
            // 
            this.azukari_text.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.azukari_text.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.azukari_text.Location = new System.Drawing.Point(773, 69);
            this.azukari_text.Name = "azukari_text";
            this.azukari_text.Size = new System.Drawing.Size(462, 36);
            this.azukari_text.TabIndex = 14;
            this.azukari_text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.azukari_text.Enter += new System.EventHandler(this.azukari_text_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(15, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 19);
            this.label2.TabIndex = 27;
            this.label2.Text = "ご請求";
            // 
            // seikyu_text
            // 
            this.seikyu_text.BackColor = System.Drawing.SystemColors.ControlLight;
            this.seikyu_text.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.seikyu_text.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.seikyu_text.Location = new System.Drawing.Point(85, 25);
            this.seikyu_text.Name = "seikyu_text";
            this.seikyu_text.ReadOnly = true;
            this.seikyu_text.Size = new System.Drawing.Size(300, 36);
            this.seikyu_text.TabIndex = 28;
            this.seikyu_text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // oturi_text
            // 
            this.oturi_text.BackColor = System.Drawing.SystemColors.ControlLight;
            this.oturi_text.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.oturi_text.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.oturi_text.Location = new System.Drawing.Point(85, 418);
            this.oturi_text.Name = "oturi_text";
            this.oturi_text.ReadOnly = true;
            this.oturi_text.Size = new System.Drawing.Size(300, 36);
            this.oturi_text.TabIndex = 30;
            this.oturi_text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(15, 430);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 19);
            this.label3.TabIndex = 29;
            this.label3.Text = "お釣り";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.seisan_btn12);
            this.groupBox1.Controls.Add(this.seisan_btn11);
            this.groupBox1.Controls.Add(this.seisan_btn10);
            this.groupBox1.Controls.Add(this.seisan_btn9);
            this.groupBox1.Controls.Add(this.seisan_btn8);
            this.groupBox1.Controls.Add(this.seisan_btn7);
            this.groupBox1.Controls.Add(this.seisan_btn6);
            this.groupBox1.Controls.Add(this.seisan_btn5);
            this.groupBox1.Controls.Add(this.seisan_btn4);
            this.groupBox1.Controls.Add(this.seisan_btn3);
            this.groupBox1.Controls.Add(this.seisan_btn2);
            this.groupBox1.Controls.Add(this.seisan_btn1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.kanryou_btn);
            this.groupBox1.Controls.Add(this.add_list);
            this.groupBox1.Controls.Add(this.seisan_del);
            this.groupBox1.Controls.Add(this.azukari_kei_text);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.seikyu_text);
            this.groupBox1.Controls.Add(this.oturi_text);
            this.groupBox1.Controls.Add(this.azukari_text);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.num7);
            this.groupBox1.Controls.Add(this.num8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.num9);
            this.groupBox1.Controls.Add(this.num4);
            this.groupBox1.Controls.Add(this.button11);
            this.groupBox1.Controls.Add(this.num5);
            this.groupBox1.Controls.Add(this.num0);
            this.groupBox1.Controls.Add(this.num6);
            this.groupBox1.Controls.Add(this.num3);
            this.groupBox1.Controls.Add(this.num1);
            this.groupBox1.Controls.Add(this.num2);
            this.groupBox1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1260, 570);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(85, 114);
            this.listView1.LockColumnSize = true;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(300, 223);
            this.listView1.TabIndex = 145;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "番号";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "\u3000\u3000\u3000内容";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "金額 \u3000\u3000";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 146;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "相手先";
            this.columnHeader4.Width = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(769, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 19);
            this.label1.TabIndex = 144;
            this.label1.Text = "支払い金額";
            // 
            // seisan_btn12
            // 
            this.seisan_btn12.Location = new System.Drawing.Point(602, 397);
            this.seisan_btn12.Name = "seisan_btn12";
            this.seisan_btn12.Size = new System.Drawing.Size(143, 57);
            this.seisan_btn12.TabIndex = 143;
            this.seisan_btn12.Text = "button12";
            this.seisan_btn12.UseVisualStyleBackColor = true;
            this.seisan_btn12.Click += new System.EventHandler(this.seisan_btn12_Click);
            // 
            // seisan_btn11
            // 
            this.seisan_btn11.Location = new System.Drawing.Point(601, 330);
            this.seisan_btn11.Name = "seisan_btn11";
            this.seisan_btn11.Size = new System.Drawing.Size(143, 57);
            this.seisan_btn11.TabIndex = 142;
            this.seisan_btn11.Text = "button11";
            this.seisan_btn11.UseVisualStyleBackColor = true;
            this.seisan_btn11.Click += new System.EventHandler(this.seisan_btn11_Click);
            // 
            // seisan_btn10
            // 
            this.seisan_btn10.Location = new System.Drawing.Point(601, 265);
            this.seisan_btn10.Name = "seisan_btn10";
            this.seisan_btn10.Size = new System.Drawing.Size(143, 57);
            this.seisan_btn10.TabIndex = 141;
            this.seisan_btn10.Text = "button10";
            this.seisan_btn10.UseVisualStyleBackColor = true;
            this.seisan_btn10.Click += new System.EventHandler(this.seisan_btn10_Click);
            // 
            // seisan_btn9
            // 
            this.seisan_btn9.Location = new System.Drawing.Point(602, 199);
            this.seisan_btn9.Name = "seisan_btn9";
            this.seisan_btn9.Size = new System.Drawing.Size(143, 57);
            this.seisan_btn9.TabIndex = 140;
            this.seisan_btn9.Text = "button9";
            this.seisan_btn9.UseVisualStyleBackColor = true;
            this.seisan_btn9.Click += new System.EventHandler(this.seisan_btn9_Click);
            // 
            // seisan_btn8
            // 
            this.seisan_btn8.Location = new System.Drawing.Point(602, 133);
            this.seisan_btn8.Name = "seisan_btn8";
            this.seisan_btn8.Size = new System.Drawing.Size(143, 57);
            this.seisan_btn8.TabIndex = 138;
            this.seisan_btn8.Text = "button8";
            this.seisan_btn8.UseVisualStyleBackColor = true;
            this.seisan_btn8.Click += new System.EventHandler(this.seisan_btn8_Click);
            // 
            // seisan_btn7
            // 
            this.seisan_btn7.Location = new System.Drawing.Point(601, 67);
            this.seisan_btn7.Name = "seisan_btn7";
            this.seisan_btn7.Size = new System.Drawing.Size(143, 57);
            this.seisan_btn7.TabIndex = 137;
            this.seisan_btn7.Text = "button7";
            this.seisan_btn7.UseVisualStyleBackColor = true;
            this.seisan_btn7.Click += new System.EventHandler(this.seisan_btn7_Click);
            // 
            // seisan_btn6
            // 
            this.seisan_btn6.Location = new System.Drawing.Point(452, 397);
            this.seisan_btn6.Name = "seisan_btn6";
            this.seisan_btn6.Size = new System.Drawing.Size(143, 57);
            this.seisan_btn6.TabIndex = 136;
            this.seisan_btn6.Text = "button6";
            this.seisan_btn6.UseVisualStyleBackColor = true;
            this.seisan_btn6.Click += new System.EventHandler(this.seisan_btn6_Click);
            // 
            // seisan_btn5
            // 
            this.seisan_btn5.Location = new System.Drawing.Point(453, 331);
            this.seisan_btn5.Name = "seisan_btn5";
            this.seisan_btn5.Size = new System.Drawing.Size(143, 57);
            this.seisan_btn5.TabIndex = 135;
            this.seisan_btn5.Text = "button5";
            this.seisan_btn5.UseVisualStyleBackColor = true;
            this.seisan_btn5.Click += new System.EventHandler(this.seisan_btn5_Click);
            // 
            // seisan_btn4
            // 
            this.seisan_btn4.Location = new System.Drawing.Point(453, 265);
            this.seisan_btn4.Name = "seisan_btn4";
            this.seisan_btn4.Size = new System.Drawing.Size(143, 57);
            this.seisan_btn4.TabIndex = 134;
            this.seisan_btn4.Text = "button4";
            this.seisan_btn4.UseVisualStyleBackColor = true;
            this.seisan_btn4.Click += new System.EventHandler(this.seisan_btn4_Click);
            // 
            // seisan_btn3
            // 
            this.seisan_btn3.Location = new System.Drawing.Point(453, 199);
            this.seisan_btn3.Name = "seisan_btn3";
            this.seisan_btn3.Size = new System.Drawing.Size(143, 57);
            this.seisan_btn3.TabIndex = 133;
            this.seisan_btn3.Text = "button3";
            this.seisan_btn3.UseVisualStyleBackColor = true;
            this.seisan_btn3.Click += new System.EventHandler(this.seisan_btn3_Click);
            // 
            // seisan_btn2
            // 
            this.seisan_btn2.Location = new System.Drawing.Point(453, 133);
            this.seisan_btn2.Name = "seisan_btn2";
            this.seisan_btn2.Size = new System.Drawing.Size(143, 57);
            this.seisan_btn2.TabIndex = 132;
            this.seisan_btn2.Text = "button2";
            this.seisan_btn2.UseVisualStyleBackColor = true;
            this.seisan_btn2.Click += new System.EventHandler(this.seisan_btn2_Click);
            // 
            // seisan_btn1
            // 
            this.seisan_btn1.Location = new System.Drawing.Point(452, 67);
            this.seisan_btn1.Name = "seisan_btn1";
            this.seisan_btn1.Size = new System.Drawing.Size(143, 57);
            this.seisan_btn1.TabIndex = 131;
            this.seisan_btn1.Text = "button1";
            this.seisan_btn1.UseVisualStyleBackColor = true;
            this.seisan_btn1.Click += new System.EventHandler(this.seisan_btn1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(15, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(142, 19);
            this.label6.TabIndex = 90;
            this.label6.Text = "支払い方法一覧";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(448, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 19);
            this.label5.TabIndex = 88;
            this.label5.Text = "支払い方法";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.Location = new System.Drawing.Point(931, 375);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 80);
            this.button1.TabIndex = 42;
            this.button1.Text = "00";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new System.Drawing.Point(391, 387);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(28, 19);
            this.label19.TabIndex = 40;
            this.label19.Text = "円";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.Location = new System.Drawing.Point(391, 430);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 19);
            this.label18.TabIndex = 39;
            this.label18.Text = "円";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new System.Drawing.Point(391, 37);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 19);
            this.label17.TabIndex = 38;
            this.label17.Text = "円";
            // 
            // kanryou_btn
            // 
            this.kanryou_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanryou_btn.Location = new System.Drawing.Point(85, 469);
            this.kanryou_btn.Name = "kanryou_btn";
            this.kanryou_btn.Size = new System.Drawing.Size(300, 80);
            this.kanryou_btn.TabIndex = 37;
            this.kanryou_btn.Text = "会計完了";
            this.kanryou_btn.UseVisualStyleBackColor = true;
            this.kanryou_btn.Click += new System.EventHandler(this.kanryou_btn_Click);
            // 
            // add_list
            // 
            this.add_list.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.add_list.Location = new System.Drawing.Point(931, 469);
            this.add_list.Name = "add_list";
            this.add_list.Size = new System.Drawing.Size(306, 80);
            this.add_list.TabIndex = 35;
            this.add_list.Text = "登録";
            this.add_list.UseVisualStyleBackColor = true;
            this.add_list.Click += new System.EventHandler(this.add_list_Click);
            // 
            // seisan_del
            // 
            this.seisan_del.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.seisan_del.Location = new System.Drawing.Point(204, 341);
            this.seisan_del.Name = "seisan_del";
            this.seisan_del.Size = new System.Drawing.Size(181, 28);
            this.seisan_del.TabIndex = 34;
            this.seisan_del.Text = "一覧消去";
            this.seisan_del.UseVisualStyleBackColor = true;
            this.seisan_del.Click += new System.EventHandler(this.seisan_del_Click);
            // 
            // azukari_kei_text
            // 
            this.azukari_kei_text.BackColor = System.Drawing.SystemColors.ControlLight;
            this.azukari_kei_text.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.azukari_kei_text.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.azukari_kei_text.Location = new System.Drawing.Point(85, 375);
            this.azukari_kei_text.Name = "azukari_kei_text";
            this.azukari_kei_text.ReadOnly = true;
            this.azukari_kei_text.Size = new System.Drawing.Size(300, 36);
            this.azukari_kei_text.TabIndex = 32;
            this.azukari_kei_text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(15, 387);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 19);
            this.label4.TabIndex = 33;
            this.label4.Text = "合計";
            // 
            // cancel
            // 
            this.cancel.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cancel.Location = new System.Drawing.Point(21, 601);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(125, 46);
            this.cancel.TabIndex = 35;
            this.cancel.Text = "キャンセル";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // kaikei_sub2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1284, 654);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancel);
            this.KeyPreview = true;
            this.Name = "kaikei_sub2";
            this.Text = " ";
            this.Load += new System.EventHandler(this.kaikei_sub2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kaikei_sub2_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kaikei_sub2_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button num0;
        private System.Windows.Forms.Button num3;
        private System.Windows.Forms.Button num2;
        private System.Windows.Forms.Button num1;
        private System.Windows.Forms.Button num6;
        private System.Windows.Forms.Button num5;
        private System.Windows.Forms.Button num4;
        private System.Windows.Forms.Button num9;
        private System.Windows.Forms.Button num8;
        private System.Windows.Forms.Button num7;
        private System.Windows.Forms.TextBox azukari_text;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox seikyu_text;
        private System.Windows.Forms.TextBox oturi_text;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox azukari_kei_text;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button add_list;
        private System.Windows.Forms.Button seisan_del;
        private System.Windows.Forms.Button kanryou_btn;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button seisan_btn8;
        private System.Windows.Forms.Button seisan_btn7;
        private System.Windows.Forms.Button seisan_btn6;
        private System.Windows.Forms.Button seisan_btn5;
        private System.Windows.Forms.Button seisan_btn4;
        private System.Windows.Forms.Button seisan_btn3;
        private System.Windows.Forms.Button seisan_btn2;
        private System.Windows.Forms.Button seisan_btn1;
        private System.Windows.Forms.Button seisan_btn12;
        private System.Windows.Forms.Button seisan_btn11;
        private System.Windows.Forms.Button seisan_btn10;
        private System.Windows.Forms.Button seisan_btn9;
        private System.Windows.Forms.Label label1;
        private EmbeddedCreations.myListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
