/*
 * A dialog for one order line that edits its quantity and applies either a per-unit price cut or a
 * percentage discount, showing the resulting totals. The constructor keeps each starting value
 * twice: working fields that every edit changes, and *_org_ fields that button1_Click puts back.
 * Each edit path (digit keys, Backspace, or the numberInput_sub pop-ups opened by clicking a box)
 * changes a working field and then calls setItemState, which redraws every box and works out
 * warigaku_kei_ again. After the form closes, the caller reads num_ through getItemNum and the
 * discount state through getNebikigaku, getWariritu and getWarigakukei.
 */
namespace cyrenix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class itemOrder : Form
    {
        private Label litemname;
        private Button button3;
        private TextBox cnt;
        private Button button1;
        private Button button2;
        private Label label2;
        private Label label3;
        private Label label5;
        private TextBox teika_kei;
        private Label label6;
        private Label label7;
        private TextBox item_nebikitan1;
        private Label label8;
        private Label label31;
        private TextBox item_warigaku;
        private Label label9;
        private TextBox item_waribiki1;
        private Label label10;
        private Label label11;
        private TextBox cnt_wari1;
        private Label label12;
        private TextBox cnt_wari2;
        private Label label13;
        private TextBox item_nebikikei1;
        private Label label15;
        private TextBox item_waribikikei;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label21;
        private Label label20;
        private Label label22;
        private Label label26;
        private Label label27;
        private TextBox warigakukei;
        private TextBox tanka;
        private Label label25;
        private GroupBox groupBox1;
        private GroupBox groupBox2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The entry boxes are read-only, so their values change only through the click handlers
        /// and the form-level key handlers. KeyPreview lets the form see keys before the focused
        /// control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.litemname = new Label();
            this.button3 = new Button();
            this.cnt = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.teika_kei = new TextBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.item_nebikitan1 = new TextBox();
            this.label8 = new Label();
            this.label31 = new Label();
            this.item_warigaku = new TextBox();
            this.label9 = new Label();
            this.item_waribiki1 = new TextBox();
            this.label10 = new Label();
            this.label11 = new Label();
            this.cnt_wari1 = new TextBox();
            this.label12 = new Label();
            this.cnt_wari2 = new TextBox();
            this.label13 = new Label();
            this.item_nebikikei1 = new TextBox();
            this.label15 = new Label();
            this.item_waribikikei = new TextBox();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label21 = new Label();
            this.label20 = new Label();
            this.label22 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.warigakukei = new TextBox();
            this.tanka = new TextBox();
            this.label25 = new Label();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // litemname
            // 
            this.litemname.AutoSize = true;
            this.litemname.Font = new Font("MS UI Gothic", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.litemname.Location = new Point(86, 5);
            this.litemname.Margin = new Padding(5, 0, 5, 0);
            this.litemname.Name = "litemname";
            this.litemname.Size = new Size(146, 27);
            this.litemname.TabIndex = 0;
            this.litemname.Text = "味噌ラーメン";
            // 
            // button3
            // 
            this.button3.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.button3.Location = new Point(696, 371);
            this.button3.Margin = new Padding(5);
            this.button3.Name = "button3";
            this.button3.Size = new Size(205, 60);
            this.button3.TabIndex = 3;
            this.button3.Text = "登録";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // cnt
            // 
            this.cnt.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.cnt.ForeColor = SystemColors.WindowText;
            this.cnt.Location = new Point(529, 29);
            this.cnt.Margin = new Padding(4);
            this.cnt.MaxLength = 2;
            this.cnt.Name = "cnt";
            this.cnt.ReadOnly = true;
            this.cnt.Size = new Size(42, 26);
            this.cnt.TabIndex = 13;
            this.cnt.TextAlign = HorizontalAlignment.Right;
            this.cnt.MouseClick += new MouseEventHandler(this.text1_MouseClick);
            // 
            // button1
            // 
            this.button1.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.button1.Location = new Point(234, 371);
            this.button1.Margin = new Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(205, 60);
            this.button1.TabIndex = 25;
            this.button1.Text = "キャンセル";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.button2.Location = new Point(20, 371);
            this.button2.Margin = new Padding(5);
            this.button2.Name = "button2";
            this.button2.Size = new Size(205, 60);
            this.button2.TabIndex = 26;
            this.button2.Text = "削除";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(66, 19);
            this.label2.TabIndex = 27;
            this.label2.Text = "商品名";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = SystemColors.WindowText;
            this.label3.Location = new Point(23, 32);
            this.label3.Name = "label3";
            this.label3.Size = new Size(47, 19);
            this.label3.TabIndex = 28;
            this.label3.Text = "単価";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = SystemColors.WindowText;
            this.label5.Location = new Point(578, 32);
            this.label5.Name = "label5";
            this.label5.Size = new Size(28, 19);
            this.label5.TabIndex = 30;
            this.label5.Text = "個";
            // 
            // teika_kei
            // 
            this.teika_kei.BackColor = SystemColors.ControlLight;
            this.teika_kei.Enabled = false;
            this.teika_kei.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.teika_kei.ForeColor = SystemColors.WindowText;
            this.teika_kei.Location = new Point(664, 29);
            this.teika_kei.Margin = new Padding(4);
            this.teika_kei.Name = "teika_kei";
            this.teika_kei.ReadOnly = true;
            this.teika_kei.Size = new Size(120, 26);
            this.teika_kei.TabIndex = 32;
            this.teika_kei.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = SystemColors.WindowText;
            this.label6.Location = new Point(791, 32);
            this.label6.Name = "label6";
            this.label6.Size = new Size(28, 19);
            this.label6.TabIndex = 33;
            this.label6.Text = "円";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = SystemColors.WindowText;
            this.label7.Location = new Point(207, 32);
            this.label7.Name = "label7";
            this.label7.Size = new Size(28, 19);
            this.label7.TabIndex = 38;
            this.label7.Text = "円";
            // 
            // item_nebikitan1
            // 
            this.item_nebikitan1.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.item_nebikitan1.ForeColor = SystemColors.WindowText;
            this.item_nebikitan1.Location = new Point(81, 26);
            this.item_nebikitan1.Margin = new Padding(4);
            this.item_nebikitan1.Name = "item_nebikitan1";
            this.item_nebikitan1.ReadOnly = true;
            this.item_nebikitan1.Size = new Size(120, 26);
            this.item_nebikitan1.TabIndex = 37;
            this.item_nebikitan1.TextAlign = HorizontalAlignment.Right;
            this.item_nebikitan1.MouseClick += new MouseEventHandler(this.item_nebikitan1_MouseClick);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = SystemColors.WindowText;
            this.label8.Location = new Point(23, 32);
            this.label8.Name = "label8";
            this.label8.Size = new Size(47, 19);
            this.label8.TabIndex = 36;
            this.label8.Text = "値引";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label31.ForeColor = SystemColors.WindowText;
            this.label31.Location = new Point(310, 75);
            this.label31.Margin = new Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new Size(35, 19);
            this.label31.TabIndex = 90;
            this.label31.Text = "円)";
            // 
            // item_warigaku
            // 
            this.item_warigaku.BackColor = SystemColors.ControlLight;
            this.item_warigaku.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.item_warigaku.ForeColor = SystemColors.WindowText;
            this.item_warigaku.Location = new Point(182, 71);
            this.item_warigaku.Margin = new Padding(4, 3, 4, 3);
            this.item_warigaku.Name = "item_warigaku";
            this.item_warigaku.ReadOnly = true;
            this.item_warigaku.Size = new Size(120, 26);
            this.item_warigaku.TabIndex = 89;
            this.item_warigaku.TextAlign = HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = SystemColors.WindowText;
            this.label9.Location = new Point(121, 74);
            this.label9.Margin = new Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 19);
            this.label9.TabIndex = 88;
            this.label9.Text = "%\u3000(";
            // 
            // item_waribiki1
            // 
            this.item_waribiki1.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.item_waribiki1.ForeColor = SystemColors.WindowText;
            this.item_waribiki1.Location = new Point(81, 71);
            this.item_waribiki1.Margin = new Padding(4, 3, 4, 3);
            this.item_waribiki1.MaxLength = 2;
            this.item_waribiki1.Name = "item_waribiki1";
            this.item_waribiki1.ReadOnly = true;
            this.item_waribiki1.Size = new Size(39, 26);
            this.item_waribiki1.TabIndex = 87;
            this.item_waribiki1.Text = "10";
            this.item_waribiki1.TextAlign = HorizontalAlignment.Right;
            this.item_waribiki1.MouseClick += new MouseEventHandler(this.item_waribiki1_MouseClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = SystemColors.WindowText;
            this.label10.Location = new Point(23, 78);
            this.label10.Margin = new Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(47, 19);
            this.label10.TabIndex = 86;
            this.label10.Text = "割引";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = SystemColors.WindowText;
            this.label11.Location = new Point(578, 28);
            this.label11.Name = "label11";
            this.label11.Size = new Size(28, 19);
            this.label11.TabIndex = 92;
            this.label11.Text = "個";
            // 
            // cnt_wari1
            // 
            this.cnt_wari1.BackColor = SystemColors.ControlLight;
            this.cnt_wari1.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.cnt_wari1.ForeColor = SystemColors.WindowText;
            this.cnt_wari1.Location = new Point(529, 25);
            this.cnt_wari1.Margin = new Padding(4);
            this.cnt_wari1.Name = "cnt_wari1";
            this.cnt_wari1.ReadOnly = true;
            this.cnt_wari1.Size = new Size(42, 26);
            this.cnt_wari1.TabIndex = 91;
            this.cnt_wari1.TextAlign = HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = SystemColors.WindowText;
            this.label12.Location = new Point(578, 71);
            this.label12.Name = "label12";
            this.label12.Size = new Size(28, 19);
            this.label12.TabIndex = 94;
            this.label12.Text = "個";
            // 
            // cnt_wari2
            // 
            this.cnt_wari2.BackColor = SystemColors.ControlLight;
            this.cnt_wari2.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.cnt_wari2.ForeColor = SystemColors.WindowText;
            this.cnt_wari2.Location = new Point(529, 68);
            this.cnt_wari2.Margin = new Padding(4);
            this.cnt_wari2.Name = "cnt_wari2";
            this.cnt_wari2.ReadOnly = true;
            this.cnt_wari2.Size = new Size(42, 26);
            this.cnt_wari2.TabIndex = 93;
            this.cnt_wari2.TextAlign = HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = SystemColors.WindowText;
            this.label13.Location = new Point(791, 29);
            this.label13.Name = "label13";
            this.label13.Size = new Size(28, 19);
            this.label13.TabIndex = 97;
            this.label13.Text = "円";
            // 
            // item_nebikikei1
            // 
            this.item_nebikikei1.BackColor = SystemColors.ControlLight;
            this.item_nebikikei1.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.item_nebikikei1.ForeColor = SystemColors.WindowText;
            this.item_nebikikei1.Location = new Point(664, 26);
            this.item_nebikikei1.Margin = new Padding(4);
            this.item_nebikikei1.Name = "item_nebikikei1";
            this.item_nebikikei1.ReadOnly = true;
            this.item_nebikikei1.Size = new Size(120, 26);
            this.item_nebikikei1.TabIndex = 96;
            this.item_nebikikei1.TextAlign = HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = SystemColors.WindowText;
            this.label15.Location = new Point(791, 72);
            this.label15.Name = "label15";
            this.label15.Size = new Size(28, 19);
            this.label15.TabIndex = 100;
            this.label15.Text = "円";
            // 
            // item_waribikikei
            // 
            this.item_waribikikei.BackColor = SystemColors.ControlLight;
            this.item_waribikikei.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.item_waribikikei.ForeColor = SystemColors.WindowText;
            this.item_waribikikei.Location = new Point(664, 68);
            this.item_waribikikei.Margin = new Padding(4);
            this.item_waribikikei.Name = "item_waribikikei";
            this.item_waribikikei.ReadOnly = true;
            this.item_waribikikei.Size = new Size(120, 26);
            this.item_waribikikei.TabIndex = 99;
            this.item_waribikikei.TextAlign = HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label17.ForeColor = SystemColors.WindowText;
            this.label17.Location = new Point(492, 30);
            this.label17.Margin = new Padding(5, 0, 5, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(28, 19);
            this.label17.TabIndex = 101;
            this.label17.Text = "×";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label18.ForeColor = SystemColors.WindowText;
            this.label18.Location = new Point(492, 71);
            this.label18.Margin = new Padding(5, 0, 5, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(28, 19);
            this.label18.TabIndex = 102;
            this.label18.Text = "×";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label19.ForeColor = SystemColors.WindowText;
            this.label19.Location = new Point(627, 30);
            this.label19.Margin = new Padding(5, 0, 5, 0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(28, 19);
            this.label19.TabIndex = 104;
            this.label19.Text = "＝";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label21.ForeColor = SystemColors.WindowText;
            this.label21.Location = new Point(492, 32);
            this.label21.Margin = new Padding(5, 0, 5, 0);
            this.label21.Name = "label21";
            this.label21.Size = new Size(28, 19);
            this.label21.TabIndex = 106;
            this.label21.Text = "×";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label20.ForeColor = SystemColors.WindowText;
            this.label20.Location = new Point(627, 70);
            this.label20.Margin = new Padding(5, 0, 5, 0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(28, 19);
            this.label20.TabIndex = 107;
            this.label20.Text = "＝";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label22.ForeColor = SystemColors.WindowText;
            this.label22.Location = new Point(627, 32);
            this.label22.Margin = new Padding(5, 0, 5, 0);
            this.label22.Name = "label22";
            this.label22.Size = new Size(28, 19);
            this.label22.TabIndex = 108;
            this.label22.Text = "＝";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label26.ForeColor = SystemColors.WindowText;
            this.label26.Location = new Point(528, 130);
            this.label26.Name = "label26";
            this.label26.Size = new Size(129, 19);
            this.label26.TabIndex = 112;
            this.label26.Text = "値引き額小計";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = SystemColors.WindowText;
            this.label27.Location = new Point(791, 130);
            this.label27.Name = "label27";
            this.label27.Size = new Size(28, 19);
            this.label27.TabIndex = 114;
            this.label27.Text = "円";
            // 
            // warigakukei
            // 
            this.warigakukei.BackColor = SystemColors.ControlLight;
            this.warigakukei.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.warigakukei.ForeColor = SystemColors.WindowText;
            this.warigakukei.Location = new Point(664, 127);
            this.warigakukei.Margin = new Padding(4);
            this.warigakukei.Name = "warigakukei";
            this.warigakukei.ReadOnly = true;
            this.warigakukei.Size = new Size(120, 26);
            this.warigakukei.TabIndex = 113;
            this.warigakukei.TextAlign = HorizontalAlignment.Right;
            // 
            // tanka
            // 
            this.tanka.BackColor = SystemColors.ControlLight;
            this.tanka.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tanka.ForeColor = SystemColors.WindowText;
            this.tanka.Location = new Point(81, 29);
            this.tanka.Margin = new Padding(4);
            this.tanka.Name = "tanka";
            this.tanka.ReadOnly = true;
            this.tanka.Size = new Size(120, 26);
            this.tanka.TabIndex = 123;
            this.tanka.TextAlign = HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label25.ForeColor = SystemColors.WindowText;
            this.label25.Location = new Point(207, 32);
            this.label25.Name = "label25";
            this.label25.Size = new Size(28, 19);
            this.label25.TabIndex = 124;
            this.label25.Text = "円";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = SystemColors.GradientActiveCaption;
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cnt);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.teika_kei);
            this.groupBox1.Controls.Add(this.tanka);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.ForeColor = Color.Blue;
            this.groupBox1.Location = new Point(20, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(881, 75);
            this.groupBox1.TabIndex = 128;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "個数変更";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = SystemColors.GradientActiveCaption;
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.item_nebikitan1);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.item_waribiki1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.item_warigaku);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.cnt_wari1);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.cnt_wari2);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.item_nebikikei1);
            this.groupBox2.Controls.Add(this.warigakukei);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.item_waribikikei);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.ForeColor = Color.Blue;
            this.groupBox2.Location = new Point(20, 190);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(881, 173);
            this.groupBox2.TabIndex = 129;
            this.groupBox2.TabStop = false;
            // 
            // itemOrder
            // 
            this.AutoScaleDimensions = new SizeF(13F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientActiveCaption;
            this.ClientSize = new Size(919, 446);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.litemname);
            this.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.KeyPreview = true;
            this.Margin = new Padding(5);
            this.Name = "itemOrder";
            this.Text = "商品情報設定";
            this.Load += new EventHandler(this.itemOrder_Load);
            this.KeyDown += new KeyEventHandler(this.itemOrder_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.itemOrder_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components = null;

        private string single_price_ = null;
        /// <summary>
        /// Stays null until button1, button2 or button3 sets it before closing.
        /// </summary>
        private string num_ = null;
        private string Price_ = null;
        /// <summary>
        /// Greatest digit count button3_Click accepts; 0 turns the check off.
        /// </summary>
        private int max_ = 4;
        /// <summary>
        /// While 1, the next digit replaces the quantity instead of being appended. It starts at 1,
        /// so the first key typed overwrites the count passed in, and btn_number_click sets it to 0
        /// after that.
        /// </summary>
        private int ow_flg = 1;

        //元データ
        private string org_num_ = null;
        /// <summary>
        /// Starting values that button1_Click copies back into the working fields below.
        /// </summary>
        private decimal cnt_org_ = 0;
        private decimal tanka_org_ = 0;
        private decimal warigaku_kei_org_ = 0;
        private decimal wariritu_org_ = 0;
        private decimal nebikigaku_org_ = 0;

        //処理用データ
        private decimal cnt_ = 0;
        private decimal tanka_ = 0;
        private decimal warigaku_kei_ = 0;
        private decimal wariritu_ = 0;
        private decimal nebikigaku_ = 0;

        //呼出し時設定データ
        public itemOrder(string ItemName, decimal price, int count, decimal nebiki, decimal waribiki)
        {
            // The designer puts "10" in item_waribiki1; the lines below overwrite it, and
            // itemOrder_Load redraws every box from the fields anyway.
            InitializeComponent();
            litemname.Text = ItemName;

            cnt_ = count;                tanka_ = price;
            nebikigaku_ = nebiki;        wariritu_ = waribiki;

            cnt_org_ = count;            tanka_org_ = price;
            nebikigaku_org_ = nebiki;    wariritu_org_ = waribiki;
            // Kept as text without separators, which is the form num_ takes when button1_Click
            // restores it.
            org_num_ = count.ToString();

            tanka.Text = String.Format("{0:#,0}", price);
            cnt.Text = String.Format("{0:#,0}", cnt_);
            item_nebikitan1.Text = "0";
            item_waribiki1.Text = "0";
            cnt_wari1.Text = "0";
            cnt_wari2.Text = "0";
        }

        /// <summary>
        /// Example: tanka_ 985, cnt_ 3, wariritu_ 15, nebikigaku_ 0 gives teika_kei 2,955, a
        /// per-unit discount of floor(147.75) = 147, item_waribikikei 441 and warigakukei 441.
        /// </summary>
        private void setItemState()  //動的項目の設定
        {
            tanka.Text = String.Format("{0:#,0}", tanka_);
            cnt.Text = String.Format("{0:#,0}", cnt_);
            cnt_wari1.Text = String.Format("{0:#,0}", cnt_);
            cnt_wari2.Text = String.Format("{0:#,0}", cnt_);

            if (cnt_ == 0)
            {
                teika_kei.Text = "0";
            }
            else
            {
                teika_kei.Text = String.Format("{0:#,0}", tanka_ * cnt_);
            }

            // Reset on every call so the total never builds up across redraws.
            warigaku_kei_ = 0;
            // A zero quantity shows every amount as 0 even when a discount is set.
            if (nebikigaku_ == 0 || cnt_ == 0)
            {
                item_nebikitan1.Text = "0";
                item_nebikikei1.Text = "0";
            }
            else
            {
                item_nebikitan1.Text = String.Format("{0:#,0}", nebikigaku_);
                item_nebikikei1.Text = String.Format("{0:#,0}", nebikigaku_ * cnt_);
                // E.g. a price cut of 50 on 3 units adds 150. If both discounts are nonzero, both
                // are added to the total.
                warigaku_kei_ = warigaku_kei_ + nebikigaku_ * cnt_;
            }

            if (wariritu_ == 0 || cnt_ == 0)
            {
                item_waribiki1.Text = "0";
                item_warigaku.Text = "0";
                item_waribikikei.Text = "0";
            }
            else
            {
                item_waribiki1.Text = String.Format("{0:#,0}", wariritu_);
                // Worked in double and floored per unit before multiplying by the quantity, so
                // each unit drops its own fraction.
                double f = ((double)tanka_ * (double)wariritu_) / 100;

                item_warigaku.Text = "0";
                item_warigaku.Text = String.Format("{0:#,0}", (decimal)Math.Floor(f));
                item_waribikikei.Text = String.Format("{0:#,0}", ((decimal)Math.Floor(f) * cnt_));
                warigaku_kei_ = warigaku_kei_ + (decimal)Math.Floor(f) * cnt_;
            }

            warigakukei.Text = String.Format("{0:#,0}", warigaku_kei_);

        }


        private void itemOrder_Load(object sender, EventArgs e)
        {
            setItemState();
        }


        //値渡し
        public string getItemNum()
        {
            return num_;
        }

        public string getItemPrice()
        {
            return Price_;
        }

        public decimal getWarigakukei()
        {
            return warigaku_kei_;
        }

        public decimal getNebikigaku()
        {
            return nebikigaku_;
        }

        public decimal getWariritu()
        {
            return wariritu_;
        }

        //ボタン入力
        private void btn_number_click(char c1)
        {
            // With ow_flg 0 the digit is appended to the shown text without separators, e.g. "12"
            // and '3' give 123.
            long col = 0;
            if (ow_flg == 1)
            {
                col = long.Parse(c1.ToString());
            }
            else
            {
                col = long.Parse(cnt.Text.Replace(",", "") + c1);
            }
            // Input stops growing past 8 digits; the register button separately rejects more
            // than max_ digits. The thousands separator setItemState shows is not a digit.
            if (cnt.Text.Replace(",", "").Length > 8)
            {
                return;
            }
            ow_flg = 0;

            cnt.Text = col.ToString();
            // cnt_ follows the typed quantity, and the totals and discounts are worked out again
            // for it, as text1_MouseClick does.
            cnt_ = col;
            setItemState();
            cnt.Focus();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // With max_ 4, "12345" has five digits, so the message box appears and the dialog
            // stays open with nothing stored.
            if (max_ != 0 && cnt.Text.Replace(",", "").Length > max_)
            {
                MessageBox.Show("桁数が" + max_ + "桁を超えています", "桁数チェックエラー", MessageBoxButtons.OK);
                return;
            }
            // Only the quantity text is stored in num_, without the thousands separator, since
            // callers parse it as an integer; discounts are read back through their own getters.
            num_ = cnt.Text.Replace(",", "");
            this.Close();
        }

        private void num0_Click(object sender, EventArgs e)
        {
            btn_number_click('0');
        }

        private void num1_Click(object sender, EventArgs e)
        {
            btn_number_click('1');
        }

        private void num2_Click(object sender, EventArgs e)
        {
            btn_number_click('2');
        }

        private void num3_Click(object sender, EventArgs e)
        {
            btn_number_click('3');
        }

        private void num4_Click(object sender, EventArgs e)
        {
            btn_number_click('4');
        }

        private void num5_Click(object sender, EventArgs e)
        {
            btn_number_click('5');
        }

        private void num6_Click(object sender, EventArgs e)
        {
            btn_number_click('6');
        }

        private void num7_Click(object sender, EventArgs e)
        {
            btn_number_click('7');
        }

        private void num8_Click(object sender, EventArgs e)
        {
            btn_number_click('8');
        }

        private void num9_Click(object sender, EventArgs e)
        {
            btn_number_click('9');
        }

        private void button11_Click_1(object sender, EventArgs e)
        {
            // ow_flg is left as it is, so a later digit may be appended to "0"; "0" plus '5'
            // parses to 5.
            cnt.Text = "0";
            cnt_ = 0;
            setItemState();
        }

        private void itemOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                // Backspace drops the last character; a single remaining character becomes "0"
                // rather than empty.
                if (cnt.Text.Length > 1)
                {
                    cnt.Text = cnt.Text.Remove(cnt.Text.Length - 1, 1);
                }
                else if (cnt.Text.Length == 1)
                {
                    cnt.Text = "0";
                }
                // cnt_ is parsed back from the shortened text so the totals follow it.
                cnt_ = decimal.Parse(cnt.Text);
                setItemState();

                cnt.Focus();
            }

            // Enter accepts the current quantity just like the register button, with its
            // digit-count check.
            if (e.KeyCode == Keys.Return)
            {
                button3_Click(sender, e);
            }
        }

        private void itemOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key except Backspace is marked handled, so characters don't reach the focused
            // control. Digits are then fed into the same path the number buttons use.
            if (e.KeyChar != '\b')
                e.Handled = true;

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                btn_number_click(e.KeyChar);
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // num_ gets the original count text, so the caller sees the quantity it passed in. The
            // working fields are restored so the getters also return the starting values.
            num_ = org_num_;
            cnt_ = cnt_org_;
            tanka_ = tanka_org_;
            nebikigaku_ = nebikigaku_org_;
            wariritu_ = wariritu_org_;
            // The discount total is worked out again from the restored values.
            setItemState();
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // A negative marker that no typed quantity can produce, since digits only ever give
            // zero or more.
            num_ = "-1";
            this.Close();
        }

        private void text1_MouseClick(object sender, MouseEventArgs e)
        {
            String strNumber = cnt.Text;
            // An empty box is taken as 0 so decimal.Parse has a number to read.
            if (strNumber == null || strNumber == "")
                strNumber = "0";
            numberInput_sub dlg = new numberInput_sub(decimal.Parse(strNumber), 2);
            dlg.ShowDialog(this);
            // Whatever text the pop-up returns is parsed directly and becomes the new quantity.
            decimal new_cnt = decimal.Parse(dlg.getString());

            cnt_ = new_cnt;
            cnt.Text = String.Format("{0:#,0}", new_cnt);
            cnt_wari1.Text = String.Format("{0:#,0}", new_cnt);
            cnt_wari2.Text = String.Format("{0:#,0}", new_cnt);
            setItemState();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Shows or hides the discount group; nothing in the totals depends on its visibility.
            if (groupBox2.Visible == false)
                groupBox2.Visible = true;
            else
                groupBox2.Visible = false;
        }

        private void item_waribiki1_MouseClick(object sender, MouseEventArgs e)
        {
            TextBox txtbox = (TextBox)sender;

            // Read from the clicked box itself, which is item_waribiki1, the only control wired to
            // this handler.
            String strNumber = txtbox.Text;

            if (strNumber == null || strNumber == "")
                strNumber = "0";

            numberInput_sub dlg = new numberInput_sub(decimal.Parse(strNumber), 2);
            dlg.ShowDialog(this);
            decimal new_warituritu = decimal.Parse(dlg.getString());

            // Setting a rate clears the price cut, so this path leaves only the percentage
            // discount active.
            wariritu_ = new_warituritu;
            nebikigaku_ = 0;

            setItemState();
        }

        private void item_nebikitan1_MouseClick(object sender, MouseEventArgs e)
        {
            TextBox txtbox = (TextBox)sender;

            String strNumber = txtbox.Text;

            if (strNumber == null || strNumber == "")
                strNumber = "0";

            // Same pop-up as for the quantity and the rate, with 8 as its second argument instead
            // of 2.
            numberInput_sub dlg = new numberInput_sub(decimal.Parse(strNumber), 8);
            dlg.ShowDialog(this);
            decimal new_nebikitan = decimal.Parse(dlg.getString());

            // The reverse of item_waribiki1_MouseClick: a new price cut clears the rate, and
            // setItemState then counts only the price cut in the totals.
            wariritu_ = 0;
            nebikigaku_ = new_nebikitan;

            setItemState();
        }
    }
}
