using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Configuration;

namespace cyrenix
{
    /// <summary>
    /// Form that edits the M_NINZU row: one flag plus twenty field values. It loads them on Load
    /// and writes them back when 更新 is confirmed.
    /// </summary>
    public class ninzu_kanri : Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The designer sets this box to Visible = false. Its radio buttons are still set on load
        /// and still decide the flag written on save.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Every area text box has MaxLength 10, so each value typed is at most ten characters.
        /// </summary>
        private System.Windows.Forms.TextBox area01;
        private System.Windows.Forms.TextBox area02;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox area04;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox area03;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox area08;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox area07;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox area06;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox area05;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox area10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox area09;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox area20;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox area19;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox area18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox area17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox area16;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox area15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox area14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox area13;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox area12;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox area11;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        private string today_date = "";
        private string company_code = "";
        private string shop_code = "";

        /// <summary>
        /// 使用されているリソースにすべてクリーンアップを実行します。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.area01 = new System.Windows.Forms.TextBox();
            this.area02 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.area04 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.area03 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.area08 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.area07 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.area06 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.area05 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.area10 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.area09 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.area20 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.area19 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.area18 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.area17 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.area16 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.area15 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.area14 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.area13 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.area12 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.area11 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new System.Drawing.Point(484, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox1.Size = new System.Drawing.Size(190, 90);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(25, 49);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(5);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(65, 23);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "詳細";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(25, 14);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(65, 23);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "簡易";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 37);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "フィールド01";
            // 
            // area01
            // 
            this.area01.Location = new System.Drawing.Point(134, 33);
            this.area01.Margin = new System.Windows.Forms.Padding(5);
            this.area01.MaxLength = 10;
            this.area01.Name = "area01";
            this.area01.Size = new System.Drawing.Size(185, 26);
            this.area01.TabIndex = 5;
            // 
            // area02
            // 
            this.area02.Location = new System.Drawing.Point(134, 75);
            this.area02.Margin = new System.Windows.Forms.Padding(5);
            this.area02.MaxLength = 10;
            this.area02.Name = "area02";
            this.area02.Size = new System.Drawing.Size(185, 26);
            this.area02.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 80);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 19);
            this.label3.TabIndex = 4;
            this.label3.Text = "フィールド02";
            // 
            // area04
            // 
            this.area04.Location = new System.Drawing.Point(134, 160);
            this.area04.Margin = new System.Windows.Forms.Padding(5);
            this.area04.MaxLength = 10;
            this.area04.Name = "area04";
            this.area04.Size = new System.Drawing.Size(185, 26);
            this.area04.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 164);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 19);
            this.label4.TabIndex = 8;
            this.label4.Text = "フィールド04";
            // 
            // area03
            // 
            this.area03.Location = new System.Drawing.Point(134, 117);
            this.area03.Margin = new System.Windows.Forms.Padding(5);
            this.area03.MaxLength = 10;
            this.area03.Name = "area03";
            this.area03.Size = new System.Drawing.Size(185, 26);
            this.area03.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 122);
            this.label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 19);
            this.label5.TabIndex = 6;
            this.label5.Text = "フィールド03";
            // 
            // area08
            // 
            this.area08.Location = new System.Drawing.Point(134, 328);
            this.area08.Margin = new System.Windows.Forms.Padding(5);
            this.area08.MaxLength = 10;
            this.area08.Name = "area08";
            this.area08.Size = new System.Drawing.Size(185, 26);
            this.area08.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 333);
            this.label6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 19);
            this.label6.TabIndex = 16;
            this.label6.Text = "フィールド08";
            // 
            // area07
            // 
            this.area07.Location = new System.Drawing.Point(134, 286);
            this.area07.Margin = new System.Windows.Forms.Padding(5);
            this.area07.MaxLength = 10;
            this.area07.Name = "area07";
            this.area07.Size = new System.Drawing.Size(185, 26);
            this.area07.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 290);
            this.label7.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 19);
            this.label7.TabIndex = 14;
            this.label7.Text = "フィールド07";
            // 
            // area06
            // 
            this.area06.Location = new System.Drawing.Point(134, 245);
            this.area06.Margin = new System.Windows.Forms.Padding(5);
            this.area06.MaxLength = 10;
            this.area06.Name = "area06";
            this.area06.Size = new System.Drawing.Size(185, 26);
            this.area06.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 250);
            this.label8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 19);
            this.label8.TabIndex = 12;
            this.label8.Text = "フィールド06";
            // 
            // area05
            // 
            this.area05.Location = new System.Drawing.Point(134, 202);
            this.area05.Margin = new System.Windows.Forms.Padding(5);
            this.area05.MaxLength = 10;
            this.area05.Name = "area05";
            this.area05.Size = new System.Drawing.Size(185, 26);
            this.area05.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 207);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 19);
            this.label9.TabIndex = 10;
            this.label9.Text = "フィールド05";
            // 
            // area10
            // 
            this.area10.Location = new System.Drawing.Point(134, 412);
            this.area10.Margin = new System.Windows.Forms.Padding(5);
            this.area10.MaxLength = 10;
            this.area10.Name = "area10";
            this.area10.Size = new System.Drawing.Size(185, 26);
            this.area10.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 416);
            this.label10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(99, 19);
            this.label10.TabIndex = 20;
            this.label10.Text = "フィールド10";
            // 
            // area09
            // 
            this.area09.Location = new System.Drawing.Point(134, 369);
            this.area09.Margin = new System.Windows.Forms.Padding(5);
            this.area09.MaxLength = 10;
            this.area09.Name = "area09";
            this.area09.Size = new System.Drawing.Size(185, 26);
            this.area09.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(23, 374);
            this.label11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 19);
            this.label11.TabIndex = 18;
            this.label11.Text = "フィールド09";
            // 
            // area20
            // 
            this.area20.Location = new System.Drawing.Point(465, 412);
            this.area20.Margin = new System.Windows.Forms.Padding(5);
            this.area20.MaxLength = 10;
            this.area20.Name = "area20";
            this.area20.Size = new System.Drawing.Size(185, 26);
            this.area20.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(354, 416);
            this.label12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(99, 19);
            this.label12.TabIndex = 40;
            this.label12.Text = "フィールド20";
            // 
            // area19
            // 
            this.area19.Location = new System.Drawing.Point(465, 369);
            this.area19.Margin = new System.Windows.Forms.Padding(5);
            this.area19.MaxLength = 10;
            this.area19.Name = "area19";
            this.area19.Size = new System.Drawing.Size(185, 26);
            this.area19.TabIndex = 23;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(354, 374);
            this.label13.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 19);
            this.label13.TabIndex = 38;
            this.label13.Text = "フィールド19";
            // 
            // area18
            // 
            this.area18.Location = new System.Drawing.Point(465, 328);
            this.area18.Margin = new System.Windows.Forms.Padding(5);
            this.area18.MaxLength = 10;
            this.area18.Name = "area18";
            this.area18.Size = new System.Drawing.Size(185, 26);
            this.area18.TabIndex = 22;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(354, 333);
            this.label14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(99, 19);
            this.label14.TabIndex = 36;
            this.label14.Text = "フィールド18";
            // 
            // area17
            // 
            this.area17.Location = new System.Drawing.Point(465, 286);
            this.area17.Margin = new System.Windows.Forms.Padding(5);
            this.area17.MaxLength = 10;
            this.area17.Name = "area17";
            this.area17.Size = new System.Drawing.Size(185, 26);
            this.area17.TabIndex = 21;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(354, 290);
            this.label15.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(99, 19);
            this.label15.TabIndex = 34;
            this.label15.Text = "フィールド17";
            // 
            // area16
            // 
            this.area16.Location = new System.Drawing.Point(465, 245);
            this.area16.Margin = new System.Windows.Forms.Padding(5);
            this.area16.MaxLength = 10;
            this.area16.Name = "area16";
            this.area16.Size = new System.Drawing.Size(185, 26);
            this.area16.TabIndex = 20;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(354, 250);
            this.label16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(99, 19);
            this.label16.TabIndex = 32;
            this.label16.Text = "フィールド16";
            // 
            // area15
            // 
            this.area15.Location = new System.Drawing.Point(465, 202);
            this.area15.Margin = new System.Windows.Forms.Padding(5);
            this.area15.MaxLength = 10;
            this.area15.Name = "area15";
            this.area15.Size = new System.Drawing.Size(185, 26);
            this.area15.TabIndex = 19;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(354, 207);
            this.label17.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(99, 19);
            this.label17.TabIndex = 30;
            this.label17.Text = "フィールド15";
            // 
            // area14
            // 
            this.area14.Location = new System.Drawing.Point(465, 160);
            this.area14.Margin = new System.Windows.Forms.Padding(5);
            this.area14.MaxLength = 10;
            this.area14.Name = "area14";
            this.area14.Size = new System.Drawing.Size(185, 26);
            this.area14.TabIndex = 18;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(354, 164);
            this.label18.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(99, 19);
            this.label18.TabIndex = 28;
            this.label18.Text = "フィールド14";
            // 
            // area13
            // 
            this.area13.Location = new System.Drawing.Point(465, 117);
            this.area13.Margin = new System.Windows.Forms.Padding(5);
            this.area13.MaxLength = 10;
            this.area13.Name = "area13";
            this.area13.Size = new System.Drawing.Size(185, 26);
            this.area13.TabIndex = 17;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(354, 122);
            this.label19.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(99, 19);
            this.label19.TabIndex = 26;
            this.label19.Text = "フィールド13";
            // 
            // area12
            // 
            this.area12.Location = new System.Drawing.Point(465, 75);
            this.area12.Margin = new System.Windows.Forms.Padding(5);
            this.area12.MaxLength = 10;
            this.area12.Name = "area12";
            this.area12.Size = new System.Drawing.Size(185, 26);
            this.area12.TabIndex = 16;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(354, 80);
            this.label20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(99, 19);
            this.label20.TabIndex = 24;
            this.label20.Text = "フィールド12";
            // 
            // area11
            // 
            this.area11.Location = new System.Drawing.Point(465, 33);
            this.area11.Margin = new System.Windows.Forms.Padding(5);
            this.area11.MaxLength = 10;
            this.area11.Name = "area11";
            this.area11.Size = new System.Drawing.Size(185, 26);
            this.area11.TabIndex = 15;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(354, 37);
            this.label21.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(99, 19);
            this.label21.TabIndex = 22;
            this.label21.Text = "フィールド11";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(27, 456);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(119, 41);
            this.button1.TabIndex = 1;
            this.button1.Text = "更新";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(531, 456);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(119, 41);
            this.button2.TabIndex = 2;
            this.button2.Text = "閉じる";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ninzu_kanri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 529);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.area20);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.area19);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.area18);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.area17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.area16);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.area15);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.area14);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.area13);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.area12);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.area11);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.area10);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.area09);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.area08);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.area07);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.area06);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.area05);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.area04);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.area03);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.area02);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.area01);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ninzu_kanri";
            this.Text = "人数管理";
            this.Load += new System.EventHandler(this.ninzu_kanri_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ninzu_kanri(string date)
        {
            InitializeComponent();
            today_date = date;
        }

        private void ninzu_kanri_Load(object sender, EventArgs e)
        {
            // dbShopBaseReadt must run first: it fills company_code and shop_code, which the
            // UPDATE in button1_Click uses in its WHERE clause.
            dbShopBaseReadt();
            dbInitRead();
        }

        private void dbShopBaseReadt()
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand command = conn.CreateCommand())
                {
                    conn.Open();
                    command.CommandText = "SELECT * FROM M_BASE_SHOP_INFO; ";

                    try
                    {
                        SQLiteDataReader reader = command.ExecuteReader();
                        // Only the first row is read and the result of Read() is not checked. On
                        // an empty table, GetString throws and the form fails to load.
                        reader.Read();
                        // Columns are taken by position from SELECT *, so the table's column order
                        // must keep these codes at indexes 1 and 2.
                        company_code = reader.GetString(1);
                        shop_code = reader.GetString(2);
                        reader.Close();
                        conn.Close();
                    }
                    catch (Exception ex)
                    {
                        Console.Write(ex.ToString());
                        throw ex;
                    }
                    conn.Close();
                }
            }
        }

        private void dbInitRead()
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand command = conn.CreateCommand())
                {
                    conn.Open();
                    command.CommandText = "SELECT * FROM M_NINZU; ";

                    try
                    {
                        SQLiteDataReader reader = command.ExecuteReader();
                        // Only the first row of M_NINZU is shown, whatever the number of rows.
                        reader.Read();

                        // The flag must be stored as text. "0" selects 簡易 and any other value
                        // selects 詳細, matching the "0"/"1" written in button1_Click.
                        string flg = reader.GetString(3);
                        if (flg == "0")
                        {
                            radioButton1.Checked = true;
                        }
                        else
                        {
                            radioButton2.Checked = true;
                        }

                        // Appending "" turns DBNull into an empty box. Columns 4 to 23 map by
                        // position to area01 to area20.
                        area01.Text = (reader.GetValue(4) + "");
                        area02.Text = (reader.GetValue(5) + "");
                        area03.Text = (reader.GetValue(6) + "");
                        area04.Text = (reader.GetValue(7) + "");
                        area05.Text = (reader.GetValue(8) + "");
                        area06.Text = (reader.GetValue(9) + "");
                        area07.Text = (reader.GetValue(10) + "");
                        area08.Text = (reader.GetValue(11) + "");
                        area09.Text = (reader.GetValue(12) + "");
                        area10.Text = (reader.GetValue(13) + "");
                        area11.Text = (reader.GetValue(14) + "");
                        area12.Text = (reader.GetValue(15) + "");
                        area13.Text = (reader.GetValue(16) + "");
                        area14.Text = (reader.GetValue(17) + "");
                        area15.Text = (reader.GetValue(18) + "");
                        area16.Text = (reader.GetValue(19) + "");
                        area17.Text = (reader.GetValue(20) + "");
                        area18.Text = (reader.GetValue(21) + "");
                        area19.Text = (reader.GetValue(22) + "");
                        area20.Text = (reader.GetValue(23) + "");

                        reader.Close();
                        conn.Close();
                    }
                    catch (Exception ex)
                    {
                        Console.Write(ex.ToString());
                        throw ex;
                    }
                    conn.Close();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string rec_data = "";

            MessageBoxButtons bts = MessageBoxButtons.YesNo;
            // Only Yes goes on to save. No leaves the form open with its edits intact.
            if (MessageBox.Show("データを更新します。よろしいですか？", "データ更新", bts) == DialogResult.No)
            {
                return;
            }
            else
            {
                string flg = "";

                if (radioButton1.Checked)
                {
                    flg = "0";
                } else
                {
                    flg = "1";
                }

                // The row is matched on the codes from M_BASE_SHOP_INFO, not on the row that was
                // displayed. If they differ, no row changes, no error is raised, and the form
                // still closes.
                rec_data = "UPDATE M_NINZU SET " +
                    " nizu_flg = @nizu_flg, " +
                    " area01 = @area01, " +
                    " area02 = @area02, " +
                    " area03 = @area03, " +
                    " area04 = @area04, " +
                    " area05 = @area05, " +
                    " area06 = @area06, " +
                    " area07 = @area07, " +
                    " area08 = @area08, " +
                    " area09 = @area09, " +
                    " area10 = @area10, " +
                    " area11 = @area11, " +
                    " area12 = @area12, " +
                    " area13 = @area13, " +
                    " area14 = @area14, " +
                    " area15 = @area15, " +
                    " area16 = @area16, " +
                    " area17 = @area17, " +
                    " area18 = @area18, " +
                    " area19 = @area19, " +
                    " area20 = @area20, " +
                    " update_date = @update_date " +
                    "WHERE " +
                    "    company_code = @company_code AND " +
                    "    shop_code = @shop_code; ";

                using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
                {
                    conn.Open();
                    // The explicit begin/commit puts the UPDATE in one transaction, so the catch
                    // block can roll it back.
                    SQLiteCommand sqlite = new SQLiteCommand("begin", conn);
                    sqlite.ExecuteNonQuery();
                    try
                    {
                        sqlite = new SQLiteCommand(rec_data, conn);
                        sqlite.Parameters.AddWithValue("@nizu_flg", flg);
                        // Values are stored as the typed text with no numeric check. Empty boxes
                        // are saved as empty strings.
                        sqlite.Parameters.AddWithValue("@area01", area01.Text);
                        sqlite.Parameters.AddWithValue("@area02", area02.Text);
                        sqlite.Parameters.AddWithValue("@area03", area03.Text);
                        sqlite.Parameters.AddWithValue("@area04", area04.Text);
                        sqlite.Parameters.AddWithValue("@area05", area05.Text);
                        sqlite.Parameters.AddWithValue("@area06", area06.Text);
                        sqlite.Parameters.AddWithValue("@area07", area07.Text);
                        sqlite.Parameters.AddWithValue("@area08", area08.Text);
                        sqlite.Parameters.AddWithValue("@area09", area09.Text);
                        sqlite.Parameters.AddWithValue("@area10", area10.Text);
                        sqlite.Parameters.AddWithValue("@area11", area11.Text);
                        sqlite.Parameters.AddWithValue("@area12", area12.Text);
                        sqlite.Parameters.AddWithValue("@area13", area13.Text);
                        sqlite.Parameters.AddWithValue("@area14", area14.Text);
                        sqlite.Parameters.AddWithValue("@area15", area15.Text);
                        sqlite.Parameters.AddWithValue("@area16", area16.Text);
                        sqlite.Parameters.AddWithValue("@area17", area17.Text);
                        sqlite.Parameters.AddWithValue("@area18", area18.Text);
                        sqlite.Parameters.AddWithValue("@area19", area19.Text);
                        sqlite.Parameters.AddWithValue("@area20", area20.Text);
                        // Local time as 14 digits with no separators: year, month, day, hour,
                        // minute, second.
                        sqlite.Parameters.AddWithValue("@update_date", DateTime.Now.ToString("yyyyMMddHHmmss"));
                        sqlite.Parameters.AddWithValue("@company_code", company_code);
                        sqlite.Parameters.AddWithValue("@shop_code", shop_code);
                        int ret = sqlite.ExecuteNonQuery();

                        sqlite = new SQLiteCommand("commit", conn);
                        sqlite.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Console.Write(ex.ToString());
                        // Roll back before rethrowing. The exception skips this.Close() below, so
                        // the form stays open after a failed save.
                        sqlite = new SQLiteCommand("rollback", conn);
                        sqlite.ExecuteNonQuery();
                        throw ex;
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                // Reached only after commit has succeeded.
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closes without saving any edits.
            this.Close();
        }
    }
}
