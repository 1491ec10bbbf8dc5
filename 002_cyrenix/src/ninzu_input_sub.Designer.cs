namespace cyrenix
{
    partial class ninzu_input_sub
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
            this.sousu_input = new System.Windows.Forms.Button();
            this.fix_btn = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ninzu03 = new System.Windows.Forms.NumericUpDown();
            this.ninzu02 = new System.Windows.Forms.NumericUpDown();
            this.ninzu01 = new System.Windows.Forms.NumericUpDown();
            this.area03_label = new System.Windows.Forms.Label();
            this.area02_label = new System.Windows.Forms.Label();
            this.area01_label = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ninzu20 = new System.Windows.Forms.NumericUpDown();
            this.area20_label = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ninzu19 = new System.Windows.Forms.NumericUpDown();
            this.ninzu18 = new System.Windows.Forms.NumericUpDown();
            this.area19_label = new System.Windows.Forms.Label();
            this.area18_label = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.ninzu17 = new System.Windows.Forms.NumericUpDown();
            this.area17_label = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.ninzu16 = new System.Windows.Forms.NumericUpDown();
            this.ninzu15 = new System.Windows.Forms.NumericUpDown();
            this.ninzu14 = new System.Windows.Forms.NumericUpDown();
            this.area16_label = new System.Windows.Forms.Label();
            this.area15_label = new System.Windows.Forms.Label();
            this.area14_label = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.ninzu13 = new System.Windows.Forms.NumericUpDown();
            this.ninzu12 = new System.Windows.Forms.NumericUpDown();
            this.ninzu11 = new System.Windows.Forms.NumericUpDown();
            this.area13_label = new System.Windows.Forms.Label();
            this.area12_label = new System.Windows.Forms.Label();
            this.area11_label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ninzu10 = new System.Windows.Forms.NumericUpDown();
            this.area10_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ninzu09 = new System.Windows.Forms.NumericUpDown();
            this.ninzu08 = new System.Windows.Forms.NumericUpDown();
            this.area09_label = new System.Windows.Forms.Label();
            this.area08_label = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.ninzu07 = new System.Windows.Forms.NumericUpDown();
            this.area07_label = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ninzu06 = new System.Windows.Forms.NumericUpDown();
            this.ninzu05 = new System.Windows.Forms.NumericUpDown();
            this.ninzu04 = new System.Windows.Forms.NumericUpDown();
            this.area06_label = new System.Windows.Forms.Label();
            this.area05_label = new System.Windows.Forms.Label();
            this.area04_label = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ninzu_kei = new System.Windows.Forms.Label();
            this.cancel_btn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu01)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu04)).BeginInit();
            this.SuspendLayout();
            // 
            // sousu_input
            // 
            this.sousu_input.Location = new System.Drawing.Point(20, 30);
            this.sousu_input.Margin = new System.Windows.Forms.Padding(5);
            this.sousu_input.Name = "sousu_input";
            this.sousu_input.Size = new System.Drawing.Size(159, 34);
            this.sousu_input.TabIndex = 0;
            this.sousu_input.Text = "お客様人数";
            this.sousu_input.UseVisualStyleBackColor = true;
            this.sousu_input.Click += new System.EventHandler(this.button1_Click);
            // 
            // fix_btn
            // 
            this.fix_btn.Location = new System.Drawing.Point(341, 30);
            this.fix_btn.Margin = new System.Windows.Forms.Padding(5);
            this.fix_btn.Name = "fix_btn";
            this.fix_btn.Size = new System.Drawing.Size(151, 34);
            this.fix_btn.TabIndex = 3;
            this.fix_btn.Text = "確定";
            this.fix_btn.UseVisualStyleBackColor = true;
            this.fix_btn.Click += new System.EventHandler(this.button2_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(260, 130);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 19);
            this.label9.TabIndex = 36;
            this.label9.Text = "人";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(260, 90);
            this.label8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 19);
            this.label8.TabIndex = 35;
            this.label8.Text = "人";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(260, 52);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 19);
            this.label1.TabIndex = 34;
            this.label1.Text = "人";
            // 
            // ninzu03
            // 
            this.ninzu03.Location = new System.Drawing.Point(170, 128);
            this.ninzu03.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu03.Name = "ninzu03";
            this.ninzu03.Size = new System.Drawing.Size(80, 26);
            this.ninzu03.TabIndex = 30;
            this.ninzu03.ValueChanged += new System.EventHandler(this.ninzu03_ValueChanged);
            this.ninzu03.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu03_MouseClick);
            // 
            // ninzu02
            // 
            this.ninzu02.Location = new System.Drawing.Point(170, 89);
            this.ninzu02.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu02.Name = "ninzu02";
            this.ninzu02.Size = new System.Drawing.Size(80, 26);
            this.ninzu02.TabIndex = 29;
            this.ninzu02.ValueChanged += new System.EventHandler(this.ninzu02_ValueChanged);
            this.ninzu02.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu02_MouseClick);
            // 
            // ninzu01
            // 
            this.ninzu01.Location = new System.Drawing.Point(170, 48);
            this.ninzu01.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu01.Name = "ninzu01";
            this.ninzu01.Size = new System.Drawing.Size(80, 26);
            this.ninzu01.TabIndex = 28;
            this.ninzu01.ValueChanged += new System.EventHandler(this.ninzu01_ValueChanged);
            this.ninzu01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu01_MouseClick);
            // 
            // area03_label
            // 
            this.area03_label.AutoSize = true;
            this.area03_label.Location = new System.Drawing.Point(14, 130);
            this.area03_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area03_label.Name = "area03_label";
            this.area03_label.Size = new System.Drawing.Size(87, 19);
            this.area03_label.TabIndex = 24;
            this.area03_label.Text = "20～30歳";
            // 
            // area02_label
            // 
            this.area02_label.AutoSize = true;
            this.area02_label.Location = new System.Drawing.Point(14, 90);
            this.area02_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area02_label.Name = "area02_label";
            this.area02_label.Size = new System.Drawing.Size(87, 19);
            this.area02_label.TabIndex = 23;
            this.area02_label.Text = "10～20歳";
            // 
            // area01_label
            // 
            this.area01_label.AutoSize = true;
            this.area01_label.Location = new System.Drawing.Point(14, 51);
            this.area01_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area01_label.Name = "area01_label";
            this.area01_label.Size = new System.Drawing.Size(152, 19);
            this.area01_label.TabIndex = 22;
            this.area01_label.Text = "あいうえおかきくけこ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ninzu20);
            this.groupBox1.Controls.Add(this.area20_label);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.ninzu19);
            this.groupBox1.Controls.Add(this.ninzu18);
            this.groupBox1.Controls.Add(this.area19_label);
            this.groupBox1.Controls.Add(this.area18_label);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.ninzu17);
            this.groupBox1.Controls.Add(this.area17_label);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.ninzu16);
            this.groupBox1.Controls.Add(this.ninzu15);
            this.groupBox1.Controls.Add(this.ninzu14);
            this.groupBox1.Controls.Add(this.area16_label);
            this.groupBox1.Controls.Add(this.area15_label);
            this.groupBox1.Controls.Add(this.area14_label);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.ninzu13);
            this.groupBox1.Controls.Add(this.ninzu12);
            this.groupBox1.Controls.Add(this.ninzu11);
            this.groupBox1.Controls.Add(this.area13_label);
            this.groupBox1.Controls.Add(this.area12_label);
            this.groupBox1.Controls.Add(this.area11_label);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ninzu10);
            this.groupBox1.Controls.Add(this.area10_label);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ninzu09);
            this.groupBox1.Controls.Add(this.ninzu08);
            this.groupBox1.Controls.Add(this.area09_label);
            this.groupBox1.Controls.Add(this.area08_label);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.ninzu07);
            this.groupBox1.Controls.Add(this.area07_label);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.ninzu06);
            this.groupBox1.Controls.Add(this.ninzu05);
            this.groupBox1.Controls.Add(this.ninzu04);
            this.groupBox1.Controls.Add(this.area06_label);
            this.groupBox1.Controls.Add(this.area05_label);
            this.groupBox1.Controls.Add(this.area04_label);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ninzu03);
            this.groupBox1.Controls.Add(this.ninzu02);
            this.groupBox1.Controls.Add(this.ninzu01);
            this.groupBox1.Controls.Add(this.area03_label);
            this.groupBox1.Controls.Add(this.area02_label);
            this.groupBox1.Controls.Add(this.area01_label);
            this.groupBox1.Location = new System.Drawing.Point(19, 99);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(674, 460);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "人数内訳";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(626, 402);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 19);
            this.label3.TabIndex = 93;
            this.label3.Text = "人";
            // 
            // ninzu20
            // 
            this.ninzu20.Location = new System.Drawing.Point(536, 398);
            this.ninzu20.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu20.Name = "ninzu20";
            this.ninzu20.Size = new System.Drawing.Size(80, 26);
            this.ninzu20.TabIndex = 92;
            this.ninzu20.ValueChanged += new System.EventHandler(this.ninzu20_ValueChanged);
            this.ninzu20.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu20_MouseClick);
            // 
            // area20_label
            // 
            this.area20_label.AutoSize = true;
            this.area20_label.Location = new System.Drawing.Point(380, 400);
            this.area20_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area20_label.Name = "area20_label";
            this.area20_label.Size = new System.Drawing.Size(67, 19);
            this.area20_label.TabIndex = 91;
            this.area20_label.Text = "50～歳";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(626, 365);
            this.label7.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 19);
            this.label7.TabIndex = 90;
            this.label7.Text = "人";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(626, 324);
            this.label13.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 19);
            this.label13.TabIndex = 89;
            this.label13.Text = "人";
            // 
            // ninzu19
            // 
            this.ninzu19.Location = new System.Drawing.Point(536, 361);
            this.ninzu19.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu19.Name = "ninzu19";
            this.ninzu19.Size = new System.Drawing.Size(80, 26);
            this.ninzu19.TabIndex = 88;
            this.ninzu19.ValueChanged += new System.EventHandler(this.ninzu19_ValueChanged);
            this.ninzu19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu19_MouseClick);
            // 
            // ninzu18
            // 
            this.ninzu18.Location = new System.Drawing.Point(536, 322);
            this.ninzu18.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu18.Name = "ninzu18";
            this.ninzu18.Size = new System.Drawing.Size(80, 26);
            this.ninzu18.TabIndex = 87;
            this.ninzu18.ValueChanged += new System.EventHandler(this.ninzu18_ValueChanged);
            this.ninzu18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu18_MouseClick);
            // 
            // area19_label
            // 
            this.area19_label.AutoSize = true;
            this.area19_label.Location = new System.Drawing.Point(380, 365);
            this.area19_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area19_label.Name = "area19_label";
            this.area19_label.Size = new System.Drawing.Size(87, 19);
            this.area19_label.TabIndex = 86;
            this.area19_label.Text = "40～50歳";
            // 
            // area18_label
            // 
            this.area18_label.AutoSize = true;
            this.area18_label.Location = new System.Drawing.Point(380, 324);
            this.area18_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area18_label.Name = "area18_label";
            this.area18_label.Size = new System.Drawing.Size(87, 19);
            this.area18_label.TabIndex = 85;
            this.area18_label.Text = "40～50歳";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(626, 288);
            this.label16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 19);
            this.label16.TabIndex = 84;
            this.label16.Text = "人";
            // 
            // ninzu17
            // 
            this.ninzu17.Location = new System.Drawing.Point(536, 284);
            this.ninzu17.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu17.Name = "ninzu17";
            this.ninzu17.Size = new System.Drawing.Size(80, 26);
            this.ninzu17.TabIndex = 83;
            this.ninzu17.ValueChanged += new System.EventHandler(this.ninzu17_ValueChanged);
            this.ninzu17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu17_MouseClick);
            // 
            // area17_label
            // 
            this.area17_label.AutoSize = true;
            this.area17_label.Location = new System.Drawing.Point(380, 288);
            this.area17_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area17_label.Name = "area17_label";
            this.area17_label.Size = new System.Drawing.Size(67, 19);
            this.area17_label.TabIndex = 82;
            this.area17_label.Text = "50～歳";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(626, 251);
            this.label18.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 19);
            this.label18.TabIndex = 81;
            this.label18.Text = "人";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(626, 210);
            this.label19.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(28, 19);
            this.label19.TabIndex = 80;
            this.label19.Text = "人";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(626, 171);
            this.label20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 19);
            this.label20.TabIndex = 79;
            this.label20.Text = "人";
            // 
            // ninzu16
            // 
            this.ninzu16.Location = new System.Drawing.Point(536, 247);
            this.ninzu16.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu16.Name = "ninzu16";
            this.ninzu16.Size = new System.Drawing.Size(80, 26);
            this.ninzu16.TabIndex = 78;
            this.ninzu16.ValueChanged += new System.EventHandler(this.ninzu16_ValueChanged);
            this.ninzu16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu16_MouseClick);
            // 
            // ninzu15
            // 
            this.ninzu15.Location = new System.Drawing.Point(536, 208);
            this.ninzu15.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu15.Name = "ninzu15";
            this.ninzu15.Size = new System.Drawing.Size(80, 26);
            this.ninzu15.TabIndex = 77;
            this.ninzu15.ValueChanged += new System.EventHandler(this.ninzu15_ValueChanged);
            this.ninzu15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu15_MouseClick);
            // 
            // ninzu14
            // 
            this.ninzu14.Location = new System.Drawing.Point(536, 167);
            this.ninzu14.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu14.Name = "ninzu14";
            this.ninzu14.Size = new System.Drawing.Size(80, 26);
            this.ninzu14.TabIndex = 76;
            this.ninzu14.ValueChanged += new System.EventHandler(this.ninzu14_ValueChanged);
            this.ninzu14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu14_MouseClick);
            // 
            // area16_label
            // 
            this.area16_label.AutoSize = true;
            this.area16_label.Location = new System.Drawing.Point(380, 251);
            this.area16_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area16_label.Name = "area16_label";
            this.area16_label.Size = new System.Drawing.Size(87, 19);
            this.area16_label.TabIndex = 75;
            this.area16_label.Text = "40～50歳";
            // 
            // area15_label
            // 
            this.area15_label.AutoSize = true;
            this.area15_label.Location = new System.Drawing.Point(380, 210);
            this.area15_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area15_label.Name = "area15_label";
            this.area15_label.Size = new System.Drawing.Size(87, 19);
            this.area15_label.TabIndex = 74;
            this.area15_label.Text = "40～50歳";
            // 
            // area14_label
            // 
            this.area14_label.AutoSize = true;
            this.area14_label.Location = new System.Drawing.Point(380, 171);
            this.area14_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area14_label.Name = "area14_label";
            this.area14_label.Size = new System.Drawing.Size(87, 19);
            this.area14_label.TabIndex = 73;
            this.area14_label.Text = "30～40歳";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(626, 132);
            this.label24.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(28, 19);
            this.label24.TabIndex = 72;
            this.label24.Text = "人";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(626, 91);
            this.label26.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(28, 19);
            this.label26.TabIndex = 71;
            this.label26.Text = "人";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(626, 53);
            this.label27.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(28, 19);
            this.label27.TabIndex = 70;
            this.label27.Text = "人";
            // 
            // ninzu13
            // 
            this.ninzu13.Location = new System.Drawing.Point(536, 129);
            this.ninzu13.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu13.Name = "ninzu13";
            this.ninzu13.Size = new System.Drawing.Size(80, 26);
            this.ninzu13.TabIndex = 69;
            this.ninzu13.ValueChanged += new System.EventHandler(this.ninzu13_ValueChanged);
            this.ninzu13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu13_MouseClick);
            // 
            // ninzu12
            // 
            this.ninzu12.Location = new System.Drawing.Point(536, 90);
            this.ninzu12.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu12.Name = "ninzu12";
            this.ninzu12.Size = new System.Drawing.Size(80, 26);
            this.ninzu12.TabIndex = 68;
            this.ninzu12.ValueChanged += new System.EventHandler(this.ninzu12_ValueChanged);
            this.ninzu12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu12_MouseClick);
            // 
            // ninzu11
            // 
            this.ninzu11.Location = new System.Drawing.Point(536, 49);
            this.ninzu11.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu11.Name = "ninzu11";
            this.ninzu11.Size = new System.Drawing.Size(80, 26);
            this.ninzu11.TabIndex = 67;
            this.ninzu11.ValueChanged += new System.EventHandler(this.ninzu11_ValueChanged);
            this.ninzu11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu11_MouseClick);
            // 
            // area13_label
            // 
            this.area13_label.AutoSize = true;
            this.area13_label.Location = new System.Drawing.Point(380, 132);
            this.area13_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area13_label.Name = "area13_label";
            this.area13_label.Size = new System.Drawing.Size(87, 19);
            this.area13_label.TabIndex = 66;
            this.area13_label.Text = "20～30歳";
            // 
            // area12_label
            // 
            this.area12_label.AutoSize = true;
            this.area12_label.Location = new System.Drawing.Point(380, 91);
            this.area12_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area12_label.Name = "area12_label";
            this.area12_label.Size = new System.Drawing.Size(87, 19);
            this.area12_label.TabIndex = 65;
            this.area12_label.Text = "10～20歳";
            // 
            // area11_label
            // 
            this.area11_label.AutoSize = true;
            this.area11_label.Location = new System.Drawing.Point(380, 53);
            this.area11_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area11_label.Name = "area11_label";
            this.area11_label.Size = new System.Drawing.Size(152, 19);
            this.area11_label.TabIndex = 64;
            this.area11_label.Text = "あいうえおかきくけこ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(260, 400);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 19);
            this.label2.TabIndex = 63;
            this.label2.Text = "人";
            // 
            // ninzu10
            // 
            this.ninzu10.Location = new System.Drawing.Point(170, 396);
            this.ninzu10.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu10.Name = "ninzu10";
            this.ninzu10.Size = new System.Drawing.Size(80, 26);
            this.ninzu10.TabIndex = 62;
            this.ninzu10.ValueChanged += new System.EventHandler(this.ninzu10_ValueChanged);
            this.ninzu10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu10_MouseClick);
            // 
            // area10_label
            // 
            this.area10_label.AutoSize = true;
            this.area10_label.Location = new System.Drawing.Point(14, 400);
            this.area10_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area10_label.Name = "area10_label";
            this.area10_label.Size = new System.Drawing.Size(67, 19);
            this.area10_label.TabIndex = 61;
            this.area10_label.Text = "50～歳";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(260, 364);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 19);
            this.label4.TabIndex = 60;
            this.label4.Text = "人";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(260, 323);
            this.label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 19);
            this.label5.TabIndex = 59;
            this.label5.Text = "人";
            // 
            // ninzu09
            // 
            this.ninzu09.Location = new System.Drawing.Point(170, 360);
            this.ninzu09.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu09.Name = "ninzu09";
            this.ninzu09.Size = new System.Drawing.Size(80, 26);
            this.ninzu09.TabIndex = 58;
            this.ninzu09.ValueChanged += new System.EventHandler(this.ninzu09_ValueChanged);
            this.ninzu09.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu09_MouseClick);
            // 
            // ninzu08
            // 
            this.ninzu08.Location = new System.Drawing.Point(170, 320);
            this.ninzu08.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu08.Name = "ninzu08";
            this.ninzu08.Size = new System.Drawing.Size(80, 26);
            this.ninzu08.TabIndex = 57;
            this.ninzu08.ValueChanged += new System.EventHandler(this.ninzu08_ValueChanged);
            this.ninzu08.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu08_MouseClick);
            // 
            // area09_label
            // 
            this.area09_label.AutoSize = true;
            this.area09_label.Location = new System.Drawing.Point(14, 364);
            this.area09_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area09_label.Name = "area09_label";
            this.area09_label.Size = new System.Drawing.Size(87, 19);
            this.area09_label.TabIndex = 56;
            this.area09_label.Text = "40～50歳";
            // 
            // area08_label
            // 
            this.area08_label.AutoSize = true;
            this.area08_label.Location = new System.Drawing.Point(14, 323);
            this.area08_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area08_label.Name = "area08_label";
            this.area08_label.Size = new System.Drawing.Size(87, 19);
            this.area08_label.TabIndex = 55;
            this.area08_label.Text = "40～50歳";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(260, 286);
            this.label25.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 19);
            this.label25.TabIndex = 54;
            this.label25.Text = "人";
            // 
            // ninzu07
            // 
            this.ninzu07.Location = new System.Drawing.Point(170, 282);
            this.ninzu07.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu07.Name = "ninzu07";
            this.ninzu07.Size = new System.Drawing.Size(80, 26);
            this.ninzu07.TabIndex = 53;
            this.ninzu07.ValueChanged += new System.EventHandler(this.ninzu07_ValueChanged);
            this.ninzu07.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu07_MouseClick);
            // 
            // area07_label
            // 
            this.area07_label.AutoSize = true;
            this.area07_label.Location = new System.Drawing.Point(14, 285);
            this.area07_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area07_label.Name = "area07_label";
            this.area07_label.Size = new System.Drawing.Size(67, 19);
            this.area07_label.TabIndex = 52;
            this.area07_label.Text = "50～歳";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(260, 250);
            this.label12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 19);
            this.label12.TabIndex = 51;
            this.label12.Text = "人";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(260, 209);
            this.label11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 19);
            this.label11.TabIndex = 50;
            this.label11.Text = "人";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(260, 170);
            this.label10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 19);
            this.label10.TabIndex = 49;
            this.label10.Text = "人";
            // 
            // ninzu06
            // 
            this.ninzu06.Location = new System.Drawing.Point(170, 246);
            this.ninzu06.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu06.Name = "ninzu06";
            this.ninzu06.Size = new System.Drawing.Size(80, 26);
            this.ninzu06.TabIndex = 48;
            this.ninzu06.ValueChanged += new System.EventHandler(this.ninzu06_ValueChanged);
            this.ninzu06.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu06_MouseClick);
            // 
            // ninzu05
            // 
            this.ninzu05.Location = new System.Drawing.Point(170, 206);
            this.ninzu05.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu05.Name = "ninzu05";
            this.ninzu05.Size = new System.Drawing.Size(80, 26);
            this.ninzu05.TabIndex = 47;
            this.ninzu05.ValueChanged += new System.EventHandler(this.ninzu05_ValueChanged);
            this.ninzu05.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu05_MouseClick);
            // 
            // ninzu04
            // 
            this.ninzu04.Location = new System.Drawing.Point(170, 166);
            this.ninzu04.Margin = new System.Windows.Forms.Padding(5);
            this.ninzu04.Name = "ninzu04";
            this.ninzu04.Size = new System.Drawing.Size(80, 26);
            this.ninzu04.TabIndex = 46;
            this.ninzu04.ValueChanged += new System.EventHandler(this.ninzu04_ValueChanged);
            this.ninzu04.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ninzu04_MouseClick);
            // 
            // area06_label
            // 
            this.area06_label.AutoSize = true;
            this.area06_label.Location = new System.Drawing.Point(14, 250);
            this.area06_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area06_label.Name = "area06_label";
            this.area06_label.Size = new System.Drawing.Size(87, 19);
            this.area06_label.TabIndex = 45;
            this.area06_label.Text = "40～50歳";
            // 
            // area05_label
            // 
            this.area05_label.AutoSize = true;
            this.area05_label.Location = new System.Drawing.Point(14, 209);
            this.area05_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area05_label.Name = "area05_label";
            this.area05_label.Size = new System.Drawing.Size(87, 19);
            this.area05_label.TabIndex = 44;
            this.area05_label.Text = "40～50歳";
            // 
            // area04_label
            // 
            this.area04_label.AutoSize = true;
            this.area04_label.Location = new System.Drawing.Point(14, 170);
            this.area04_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.area04_label.Name = "area04_label";
            this.area04_label.Size = new System.Drawing.Size(87, 19);
            this.area04_label.TabIndex = 43;
            this.area04_label.Text = "30～40歳";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(258, 38);
            this.label6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 19);
            this.label6.TabIndex = 44;
            this.label6.Text = "人";
            // 
            // ninzu_kei
            // 
            this.ninzu_kei.AutoSize = true;
            this.ninzu_kei.Location = new System.Drawing.Point(218, 38);
            this.ninzu_kei.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.ninzu_kei.Name = "ninzu_kei";
            this.ninzu_kei.Size = new System.Drawing.Size(19, 19);
            this.ninzu_kei.TabIndex = 45;
            this.ninzu_kei.Text = "4";
            // 
            // cancel_btn
            // 
            this.cancel_btn.Location = new System.Drawing.Point(521, 30);
            this.cancel_btn.Margin = new System.Windows.Forms.Padding(5);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(151, 34);
            this.cancel_btn.TabIndex = 46;
            this.cancel_btn.Text = "閉じる";
            this.cancel_btn.UseVisualStyleBackColor = true;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // ninzu_input_sub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 574);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.ninzu_kei);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.fix_btn);
            this.Controls.Add(this.sousu_input);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ninzu_input_sub";
            this.Text = "ninzu_input_sub";
            this.Load += new System.EventHandler(this.ninzu_input_sub_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ninzu03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu01)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninzu04)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button sousu_input;
        private System.Windows.Forms.Button fix_btn;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown ninzu03;
        private System.Windows.Forms.NumericUpDown ninzu02;
        private System.Windows.Forms.NumericUpDown ninzu01;
        private System.Windows.Forms.Label area03_label;
        private System.Windows.Forms.Label area02_label;
        private System.Windows.Forms.Label area01_label;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown ninzu20;
        private System.Windows.Forms.Label area20_label;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown ninzu19;
        private System.Windows.Forms.NumericUpDown ninzu18;
        private System.Windows.Forms.Label area19_label;
        private System.Windows.Forms.Label area18_label;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown ninzu17;
        private System.Windows.Forms.Label area17_label;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown ninzu16;
        private System.Windows.Forms.NumericUpDown ninzu15;
        private System.Windows.Forms.NumericUpDown ninzu14;
        private System.Windows.Forms.Label area16_label;
        private System.Windows.Forms.Label area15_label;
        private System.Windows.Forms.Label area14_label;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown ninzu13;
        private System.Windows.Forms.NumericUpDown ninzu12;
        private System.Windows.Forms.NumericUpDown ninzu11;
        private System.Windows.Forms.Label area13_label;
        private System.Windows.Forms.Label area12_label;
        private System.Windows.Forms.Label area11_label;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown ninzu10;
        private System.Windows.Forms.Label area10_label;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown ninzu09;
        private System.Windows.Forms.NumericUpDown ninzu08;
        private System.Windows.Forms.Label area09_label;
        private System.Windows.Forms.Label area08_label;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown ninzu07;
        private System.Windows.Forms.Label area07_label;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown ninzu06;
        private System.Windows.Forms.NumericUpDown ninzu05;
        private System.Windows.Forms.NumericUpDown ninzu04;
        private System.Windows.Forms.Label area06_label;
        private System.Windows.Forms.Label area05_label;
        private System.Windows.Forms.Label area04_label;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label ninzu_kei;
        private System.Windows.Forms.Button cancel_btn;
    }
}
