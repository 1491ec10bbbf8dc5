namespace cyrenix
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.itembtn10 = new System.Windows.Forms.Button();
            this.itembtn09 = new System.Windows.Forms.Button();
            this.itembtn08 = new System.Windows.Forms.Button();
            this.itembtn07 = new System.Windows.Forms.Button();
            this.itembtn06 = new System.Windows.Forms.Button();
            this.itembtn05 = new System.Windows.Forms.Button();
            this.itembtn04 = new System.Windows.Forms.Button();
            this.itembtn03 = new System.Windows.Forms.Button();
            this.itembtn02 = new System.Windows.Forms.Button();
            this.itembtn01 = new System.Windows.Forms.Button();
            this.menubtn5 = new System.Windows.Forms.Button();
            this.menubtn4 = new System.Windows.Forms.Button();
            this.menubtn3 = new System.Windows.Forms.Button();
            this.menubtn2 = new System.Windows.Forms.Button();
            this.menubtn1 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.ksikei_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.kaikei_memo_btn = new System.Windows.Forms.Button();
            this.kaikei_nizu_btn = new System.Windows.Forms.Button();
            this.menubtn7 = new System.Windows.Forms.Button();
            this.menubtn6 = new System.Windows.Forms.Button();
            this.kaiten_enter_btn = new System.Windows.Forms.Button();
            this.kaiten_memo_btn = new System.Windows.Forms.Button();
            this.kaiten_tenki_btn = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.kaiten_shukin_btn = new System.Windows.Forms.Button();
            this.kaiten_kaisi_genkin = new System.Windows.Forms.Label();
            this.kaiten_nyukin_btn = new System.Windows.Forms.Button();
            this.kurikoshi_lab = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.kaiten_today = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.kaiten_before_date = new System.Windows.Forms.Label();
            this.kaikei_seikyu = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.kaikei_nebiki = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.kaikei_waribiki = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.kaikei_goukei_kingaku = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.kaikei_kaikei_btn = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.shiharai_aitesaki = new System.Windows.Forms.TextBox();
            this.shime_fix = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.kaiten_nyukin_naiyou_dsp = new System.Windows.Forms.GroupBox();
            this.kaiten_myukin_imput_memo_btn = new System.Windows.Forms.Button();
            this.kaiten_nyukin_chg_btn = new System.Windows.Forms.Button();
            this.kaiten_nyukin_del_btn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.kaiten_nyukin_kingaku = new System.Windows.Forms.TextBox();
            this.kaiten_nyukin_disp_grp = new System.Windows.Forms.GroupBox();
            this.kaiten_nyukin_goukei = new System.Windows.Forms.Label();
            this.kaiten_weather_info = new System.Windows.Forms.Label();
            this.kanri_nyukin_naiyou_btn = new System.Windows.Forms.Button();
            this.kanri_tenki = new System.Windows.Forms.Button();
            this.kanri_ninzu_btn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.kanri_shukin_naiyou_btn = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.shiharai_memo_btn = new System.Windows.Forms.Button();
            this.shiharai_new = new System.Windows.Forms.Button();
            this.shiharai_del = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.shiharai_kingaku = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.sonota_memo_btn = new System.Windows.Forms.Button();
            this.sonota_tuika = new System.Windows.Forms.Button();
            this.sonota_del = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.sonota_kingaku = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.kaiten_aitesaki_textbox = new System.Windows.Forms.TextBox();
            this.kaiten_aitesaki_lab = new System.Windows.Forms.Label();
            this.kaiten_aitesaki_id = new System.Windows.Forms.Label();
            this.menubtn8 = new System.Windows.Forms.Button();
            this.menubtn16 = new System.Windows.Forms.Button();
            this.menu_lab16 = new System.Windows.Forms.Label();
            this.menu_lab15 = new System.Windows.Forms.Label();
            this.menu_lab14 = new System.Windows.Forms.Label();
            this.menu_lab13 = new System.Windows.Forms.Label();
            this.menu_lab12 = new System.Windows.Forms.Label();
            this.menu_lab11 = new System.Windows.Forms.Label();
            this.menu_lab10 = new System.Windows.Forms.Label();
            this.menu_lab9 = new System.Windows.Forms.Label();
            this.menu_lab8 = new System.Windows.Forms.Label();
            this.menu_lab7 = new System.Windows.Forms.Label();
            this.menu_lab6 = new System.Windows.Forms.Label();
            this.menu_lab5 = new System.Windows.Forms.Label();
            this.menu_lab4 = new System.Windows.Forms.Label();
            this.menu_lab3 = new System.Windows.Forms.Label();
            this.menu_lab2 = new System.Windows.Forms.Label();
            this.menu_lab1 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.kaikei_warigaku = new System.Windows.Forms.TextBox();
            this.base_info = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.shime_kaishi = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.shime_shu = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.shime_genzan = new System.Windows.Forms.TextBox();
            this.shime_sagaku = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.kanri_user = new System.Windows.Forms.Button();
            this.kanri_menu = new System.Windows.Forms.Button();
            this.kanri_menu_item = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.kaikei_next = new System.Windows.Forms.Button();
            this.kaikei_before = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.kaikei_ninzu_lab = new System.Windows.Forms.Label();
            this.shiharai_aitesaki_id = new System.Windows.Forms.Label();
            this.shime_print_btn = new System.Windows.Forms.Button();
            this.kanri_seikyu_btn = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.kanri_kamoku_cross_btn = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.shime_ninzu = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.shime_yokin = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.shime_new_kurikoshi = new System.Windows.Forms.TextBox();
            this.shime_reji_sagaku = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.shime_kyakutan = new System.Windows.Forms.TextBox();
            this.shime_nyu = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.shime_shumeisai_btn = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.shime_nyumeisai_btn = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.shime_utita = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.shime_urimeisai_btn = new System.Windows.Forms.Button();
            this.shime_sonotashi = new System.Windows.Forms.TextBox();
            this.shime_sonotanyu = new System.Windows.Forms.TextBox();
            this.shime_utigen = new System.Windows.Forms.TextBox();
            this.shime_syoumi = new System.Windows.Forms.TextBox();
            this.shime_waribiki = new System.Windows.Forms.TextBox();
            this.shime_nebiki = new System.Windows.Forms.TextBox();
            this.shime_uriage = new System.Windows.Forms.TextBox();
            this.shime_kurikoshi = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.put_excel_btn = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.kanri_uriage_suii = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.kanri_uriage_journal = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.kanri_nyukin_shyusei = new System.Windows.Forms.Button();
            this.kanri_uriage_shyusei = new System.Windows.Forms.Button();
            this.labaaa = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.shime_genkei = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.shime_rejigen_kei = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.kanri_print_info = new System.Windows.Forms.Button();
            this.user_label = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.label56 = new System.Windows.Forms.Label();
            this.kaikei_tax = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.kaiten_kaisu_lab = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.shime_tax = new System.Windows.Forms.TextBox();
            this.viewpage = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.kanri_settei = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.port_setting_btn = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.kaiten_kaisu_txt = new System.Windows.Forms.TextBox();
            this.kaiten_kaisi_genkin_txt = new System.Windows.Forms.TextBox();
            this.kaiten_shukinkei_txt = new System.Windows.Forms.TextBox();
            this.kaiten_nyukinkei_txt = new System.Windows.Forms.TextBox();
            this.kurikoshi_txt = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.kaiten_memo = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.zenkaidate_txt = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.kaiten_nyukin_memo = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.kaiten_btn8 = new System.Windows.Forms.Button();
            this.kaiten_btn7 = new System.Windows.Forms.Button();
            this.kaiten_btn6 = new System.Windows.Forms.Button();
            this.kaiten_btn5 = new System.Windows.Forms.Button();
            this.kaiten_btn4 = new System.Windows.Forms.Button();
            this.kaiten_btn3 = new System.Windows.Forms.Button();
            this.kaiten_btn2 = new System.Windows.Forms.Button();
            this.kaiten_btn1 = new System.Windows.Forms.Button();
            this.listView1 = new EmbeddedCreations.myListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.kaiten_nyushyu_goukei_txt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.sonota_btn8 = new System.Windows.Forms.Button();
            this.sonota_btn7 = new System.Windows.Forms.Button();
            this.sonota_btn6 = new System.Windows.Forms.Button();
            this.sonota_btn5 = new System.Windows.Forms.Button();
            this.sonota_btn4 = new System.Windows.Forms.Button();
            this.sonota_btn3 = new System.Windows.Forms.Button();
            this.sonota_btn2 = new System.Windows.Forms.Button();
            this.sonota_btn1 = new System.Windows.Forms.Button();
            this.shiharai_btn8 = new System.Windows.Forms.Button();
            this.shiharai_btn7 = new System.Windows.Forms.Button();
            this.shiharai_btn6 = new System.Windows.Forms.Button();
            this.shiharai_btn5 = new System.Windows.Forms.Button();
            this.shiharai_btn4 = new System.Windows.Forms.Button();
            this.shiharai_btn3 = new System.Windows.Forms.Button();
            this.shiharai_btn2 = new System.Windows.Forms.Button();
            this.shiharai_btn1 = new System.Windows.Forms.Button();
            this.itembtn15 = new System.Windows.Forms.Button();
            this.itembtn14 = new System.Windows.Forms.Button();
            this.itembtn13 = new System.Windows.Forms.Button();
            this.itembtn12 = new System.Windows.Forms.Button();
            this.itembtn11 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.kaikei_waribiki_tax = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.kaikei_seikyu_tax = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.kaikei_nebiki_tax = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.kaikei_memo_txt = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.kaikei_itemwarikei = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count_up = new System.Windows.Forms.DataGridViewButtonColumn();
            this.count_down = new System.Windows.Forms.DataGridViewButtonColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cng_btn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del_btn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.item_index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wariritu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nebikigaku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sonota_memo_txt = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.sonota_goukei_txt = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.sonota_ListView1 = new EmbeddedCreations.myListView();
            this.naiyou = new System.Windows.Forms.ColumnHeader();
            this.kingaku = new System.Windows.Forms.ColumnHeader();
            this.memo = new System.Windows.Forms.ColumnHeader();
            this.id_index = new System.Windows.Forms.ColumnHeader();
            this.shiharai_ListView1 = new EmbeddedCreations.myListView();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.naiyou_siharai_listv = new System.Windows.Forms.ColumnHeader();
            this.kingaku_shiharai_list_v = new System.Windows.Forms.ColumnHeader();
            this.memo_shiharai_listv = new System.Windows.Forms.ColumnHeader();
            this.shiharaisaki_shiharai_list_v = new System.Windows.Forms.ColumnHeader();
            this.data_index_list_v = new System.Windows.Forms.ColumnHeader();
            this.shiharai_memo_txt = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.shigarai_goukei_txt = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.shime_yokin2 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.syoubetumeisai_btn = new System.Windows.Forms.Button();
            this.lbl_menu_id = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.kaiten_nyukin_disp_grp.SuspendLayout();
            this.kaiten_nyukin_naiyou_dsp.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ksikei_dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1280, 984);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged_1);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.kaiten_tenki_btn);
            this.tabPage1.Controls.Add(this.kaiten_weather_info);
            this.tabPage1.Controls.Add(this.label70);
            this.tabPage1.Controls.Add(this.kaiten_memo);
            this.tabPage1.Controls.Add(this.kaiten_memo_btn);
            this.tabPage1.Controls.Add(this.kaiten_enter_btn);
            this.tabPage1.Controls.Add(this.kaiten_nyukin_disp_grp);
            this.tabPage1.Controls.Add(this.kaiten_nyukin_naiyou_dsp);
            this.tabPage1.Location = new System.Drawing.Point(4, 52);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1264, 876);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "開店準備";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.kaiten_today);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.kaiten_before_date);
            this.groupBox1.Controls.Add(this.zenkaidate_txt);
            this.groupBox1.Controls.Add(this.kaiten_kaisu_lab);
            this.groupBox1.Controls.Add(this.kaiten_kaisu_txt);
            this.groupBox1.Controls.Add(this.label69);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 230);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "営業日";
            // 
            // kaiten_today
            // 
            this.kaiten_today.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_today.Location = new System.Drawing.Point(15, 35);
            this.kaiten_today.Name = "kaiten_today";
            this.kaiten_today.ReadOnly = true;
            this.kaiten_today.Size = new System.Drawing.Size(440, 43);
            this.kaiten_today.TabIndex = 0;
            this.kaiten_today.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePicker1.Location = new System.Drawing.Point(15, 92);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(440, 33);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // kaiten_before_date
            // 
            this.kaiten_before_date.AutoSize = true;
            this.kaiten_before_date.Location = new System.Drawing.Point(15, 147);
            this.kaiten_before_date.Name = "kaiten_before_date";
            this.kaiten_before_date.Size = new System.Drawing.Size(97, 20);
            this.kaiten_before_date.TabIndex = 2;
            this.kaiten_before_date.Text = "前回締め日";
            // 
            // zenkaidate_txt
            // 
            this.zenkaidate_txt.AutoSize = true;
            this.zenkaidate_txt.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.zenkaidate_txt.Location = new System.Drawing.Point(150, 145);
            this.zenkaidate_txt.Name = "zenkaidate_txt";
            this.zenkaidate_txt.Size = new System.Drawing.Size(300, 22);
            this.zenkaidate_txt.TabIndex = 3;
            this.zenkaidate_txt.Text = "";
            // 
            // kaiten_kaisu_lab
            // 
            this.kaiten_kaisu_lab.AutoSize = true;
            this.kaiten_kaisu_lab.Location = new System.Drawing.Point(15, 190);
            this.kaiten_kaisu_lab.Name = "kaiten_kaisu_lab";
            this.kaiten_kaisu_lab.Size = new System.Drawing.Size(78, 20);
            this.kaiten_kaisu_lab.TabIndex = 4;
            this.kaiten_kaisu_lab.Text = "開店回数";
            // 
            // kaiten_kaisu_txt
            // 
            this.kaiten_kaisu_txt.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_kaisu_txt.Location = new System.Drawing.Point(150, 182);
            this.kaiten_kaisu_txt.Name = "kaiten_kaisu_txt";
            this.kaiten_kaisu_txt.ReadOnly = true;
            this.kaiten_kaisu_txt.Size = new System.Drawing.Size(80, 31);
            this.kaiten_kaisu_txt.TabIndex = 5;
            this.kaiten_kaisu_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(237, 190);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(40, 20);
            this.label69.TabIndex = 6;
            this.label69.Text = "回目";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.kurikoshi_lab);
            this.groupBox2.Controls.Add(this.kurikoshi_txt);
            this.groupBox2.Controls.Add(this.label62);
            this.groupBox2.Controls.Add(this.kaiten_nyukin_btn);
            this.groupBox2.Controls.Add(this.kaiten_nyukinkei_txt);
            this.groupBox2.Controls.Add(this.label66);
            this.groupBox2.Controls.Add(this.kaiten_shukin_btn);
            this.groupBox2.Controls.Add(this.kaiten_shukinkei_txt);
            this.groupBox2.Controls.Add(this.label67);
            this.groupBox2.Controls.Add(this.kaiten_kaisi_genkin);
            this.groupBox2.Controls.Add(this.kaiten_kaisi_genkin_txt);
            this.groupBox2.Controls.Add(this.label68);
            this.groupBox2.Location = new System.Drawing.Point(10, 250);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(470, 290);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "開店時の現金";
            // 
            // kurikoshi_lab
            // 
            this.kurikoshi_lab.AutoSize = true;
            this.kurikoshi_lab.Location = new System.Drawing.Point(15, 47);
            this.kurikoshi_lab.Name = "kurikoshi_lab";
            this.kurikoshi_lab.Size = new System.Drawing.Size(78, 20);
            this.kurikoshi_lab.TabIndex = 0;
            this.kurikoshi_lab.Text = "前回繰越";
            // 
            // kurikoshi_txt
            // 
            this.kurikoshi_txt.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kurikoshi_txt.Location = new System.Drawing.Point(150, 38);
            this.kurikoshi_txt.Name = "kurikoshi_txt";
            this.kurikoshi_txt.ReadOnly = true;
            this.kurikoshi_txt.Size = new System.Drawing.Size(260, 36);
            this.kurikoshi_txt.TabIndex = 1;
            this.kurikoshi_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(420, 47);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(21, 20);
            this.label62.TabIndex = 2;
            this.label62.Text = "円";
            // 
            // kaiten_nyukin_btn
            // 
            this.kaiten_nyukin_btn.BackColor = System.Drawing.Color.LightGray;
            this.kaiten_nyukin_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_nyukin_btn.Location = new System.Drawing.Point(15, 90);
            this.kaiten_nyukin_btn.Name = "kaiten_nyukin_btn";
            this.kaiten_nyukin_btn.Size = new System.Drawing.Size(125, 55);
            this.kaiten_nyukin_btn.TabIndex = 3;
            this.kaiten_nyukin_btn.Text = "入金";
            this.kaiten_nyukin_btn.Click += new System.EventHandler(this.kaiten_nyukin_btn_Click);
            // 
            // kaiten_nyukinkei_txt
            // 
            this.kaiten_nyukinkei_txt.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_nyukinkei_txt.Location = new System.Drawing.Point(150, 100);
            this.kaiten_nyukinkei_txt.Name = "kaiten_nyukinkei_txt";
            this.kaiten_nyukinkei_txt.ReadOnly = true;
            this.kaiten_nyukinkei_txt.Size = new System.Drawing.Size(260, 36);
            this.kaiten_nyukinkei_txt.TabIndex = 4;
            this.kaiten_nyukinkei_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(420, 109);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(21, 20);
            this.label66.TabIndex = 5;
            this.label66.Text = "円";
            // 
            // kaiten_shukin_btn
            // 
            this.kaiten_shukin_btn.BackColor = System.Drawing.Color.LightGray;
            this.kaiten_shukin_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_shukin_btn.Location = new System.Drawing.Point(15, 155);
            this.kaiten_shukin_btn.Name = "kaiten_shukin_btn";
            this.kaiten_shukin_btn.Size = new System.Drawing.Size(125, 55);
            this.kaiten_shukin_btn.TabIndex = 6;
            this.kaiten_shukin_btn.Text = "出金";
            this.kaiten_shukin_btn.Click += new System.EventHandler(this.kaiten_shukin_btn_Click);
            // 
            // kaiten_shukinkei_txt
            // 
            this.kaiten_shukinkei_txt.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_shukinkei_txt.Location = new System.Drawing.Point(150, 165);
            this.kaiten_shukinkei_txt.Name = "kaiten_shukinkei_txt";
            this.kaiten_shukinkei_txt.ReadOnly = true;
            this.kaiten_shukinkei_txt.Size = new System.Drawing.Size(260, 36);
            this.kaiten_shukinkei_txt.TabIndex = 7;
            this.kaiten_shukinkei_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(420, 174);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(21, 20);
            this.label67.TabIndex = 8;
            this.label67.Text = "円";
            // 
            // kaiten_kaisi_genkin
            // 
            this.kaiten_kaisi_genkin.AutoSize = true;
            this.kaiten_kaisi_genkin.Location = new System.Drawing.Point(15, 239);
            this.kaiten_kaisi_genkin.Name = "kaiten_kaisi_genkin";
            this.kaiten_kaisi_genkin.Size = new System.Drawing.Size(78, 20);
            this.kaiten_kaisi_genkin.TabIndex = 9;
            this.kaiten_kaisi_genkin.Text = "開始現金";
            // 
            // kaiten_kaisi_genkin_txt
            // 
            this.kaiten_kaisi_genkin_txt.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_kaisi_genkin_txt.Location = new System.Drawing.Point(150, 230);
            this.kaiten_kaisi_genkin_txt.Name = "kaiten_kaisi_genkin_txt";
            this.kaiten_kaisi_genkin_txt.ReadOnly = true;
            this.kaiten_kaisi_genkin_txt.Size = new System.Drawing.Size(260, 36);
            this.kaiten_kaisi_genkin_txt.TabIndex = 10;
            this.kaiten_kaisi_genkin_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(420, 239);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(21, 20);
            this.label68.TabIndex = 11;
            this.label68.Text = "円";
            // 
            // kaiten_tenki_btn
            // 
            this.kaiten_tenki_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_tenki_btn.Location = new System.Drawing.Point(10, 560);
            this.kaiten_tenki_btn.Name = "kaiten_tenki_btn";
            this.kaiten_tenki_btn.Size = new System.Drawing.Size(125, 55);
            this.kaiten_tenki_btn.TabIndex = 2;
            this.kaiten_tenki_btn.Text = "天気";
            this.kaiten_tenki_btn.UseVisualStyleBackColor = true;
            this.kaiten_tenki_btn.Click += new System.EventHandler(this.kaiten_tenki_btn_Click);
            // 
            // kaiten_weather_info
            // 
            this.kaiten_weather_info.BackColor = System.Drawing.SystemColors.Window;
            this.kaiten_weather_info.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kaiten_weather_info.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_weather_info.Location = new System.Drawing.Point(150, 567);
            this.kaiten_weather_info.Name = "kaiten_weather_info";
            this.kaiten_weather_info.Size = new System.Drawing.Size(330, 40);
            this.kaiten_weather_info.TabIndex = 3;
            this.kaiten_weather_info.Text = "";
            this.kaiten_weather_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(15, 635);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(40, 20);
            this.label70.TabIndex = 4;
            this.label70.Text = "メモ";
            // 
            // kaiten_memo
            // 
            this.kaiten_memo.Location = new System.Drawing.Point(150, 632);
            this.kaiten_memo.Multiline = true;
            this.kaiten_memo.Name = "kaiten_memo";
            this.kaiten_memo.Size = new System.Drawing.Size(330, 90);
            this.kaiten_memo.TabIndex = 5;
            // 
            // kaiten_memo_btn
            // 
            this.kaiten_memo_btn.Location = new System.Drawing.Point(10, 667);
            this.kaiten_memo_btn.Name = "kaiten_memo_btn";
            this.kaiten_memo_btn.Size = new System.Drawing.Size(125, 55);
            this.kaiten_memo_btn.TabIndex = 6;
            this.kaiten_memo_btn.Text = "メモ入力";
            this.kaiten_memo_btn.UseVisualStyleBackColor = true;
            this.kaiten_memo_btn.Click += new System.EventHandler(this.kaiten_memo_btn_Click);
            // 
            // kaiten_enter_btn
            // 
            this.kaiten_enter_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_enter_btn.Location = new System.Drawing.Point(10, 750);
            this.kaiten_enter_btn.Name = "kaiten_enter_btn";
            this.kaiten_enter_btn.Size = new System.Drawing.Size(470, 110);
            this.kaiten_enter_btn.TabIndex = 7;
            this.kaiten_enter_btn.Text = "開店確定";
            this.kaiten_enter_btn.UseVisualStyleBackColor = true;
            this.kaiten_enter_btn.Click += new System.EventHandler(this.kaiten_enter_btn_Click);
            // 
            // kaiten_nyukin_disp_grp
            // 
            this.kaiten_nyukin_disp_grp.Controls.Add(this.listView1);
            this.kaiten_nyukin_disp_grp.Controls.Add(this.kaiten_nyukin_goukei);
            this.kaiten_nyukin_disp_grp.Controls.Add(this.kaiten_nyushyu_goukei_txt);
            this.kaiten_nyukin_disp_grp.Controls.Add(this.label6);
            this.kaiten_nyukin_disp_grp.Location = new System.Drawing.Point(495, 10);
            this.kaiten_nyukin_disp_grp.Name = "kaiten_nyukin_disp_grp";
            this.kaiten_nyukin_disp_grp.Size = new System.Drawing.Size(370, 850);
            this.kaiten_nyukin_disp_grp.TabIndex = 8;
            this.kaiten_nyukin_disp_grp.TabStop = false;
            this.kaiten_nyukin_disp_grp.Text = "入出金一覧";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(10, 30);
            this.listView1.LockColumnSize = true;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(350, 750);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "内容";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "金額";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 140;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "index";
            this.columnHeader4.Width = 0;
            // 
            // kaiten_nyukin_goukei
            // 
            this.kaiten_nyukin_goukei.AutoSize = true;
            this.kaiten_nyukin_goukei.Location = new System.Drawing.Point(15, 805);
            this.kaiten_nyukin_goukei.Name = "kaiten_nyukin_goukei";
            this.kaiten_nyukin_goukei.Size = new System.Drawing.Size(40, 20);
            this.kaiten_nyukin_goukei.TabIndex = 1;
            this.kaiten_nyukin_goukei.Text = "合計";
            // 
            // kaiten_nyushyu_goukei_txt
            // 
            this.kaiten_nyushyu_goukei_txt.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_nyushyu_goukei_txt.Location = new System.Drawing.Point(80, 796);
            this.kaiten_nyushyu_goukei_txt.Name = "kaiten_nyushyu_goukei_txt";
            this.kaiten_nyushyu_goukei_txt.ReadOnly = true;
            this.kaiten_nyushyu_goukei_txt.Size = new System.Drawing.Size(230, 36);
            this.kaiten_nyushyu_goukei_txt.TabIndex = 2;
            this.kaiten_nyushyu_goukei_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(320, 805);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "円";
            // 
            // kaiten_nyukin_naiyou_dsp
            // 
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.label72);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_btn1);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_btn2);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_btn3);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_btn4);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_btn5);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_btn6);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_btn7);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_btn8);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.label8);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_nyukin_kingaku);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.label5);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.label71);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_nyukin_memo);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_myukin_imput_memo_btn);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_aitesaki_lab);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_aitesaki_textbox);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_aitesaki_id);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_nyukin_chg_btn);
            this.kaiten_nyukin_naiyou_dsp.Controls.Add(this.kaiten_nyukin_del_btn);
            this.kaiten_nyukin_naiyou_dsp.Location = new System.Drawing.Point(875, 10);
            this.kaiten_nyukin_naiyou_dsp.Name = "kaiten_nyukin_naiyou_dsp";
            this.kaiten_nyukin_naiyou_dsp.Size = new System.Drawing.Size(380, 850);
            this.kaiten_nyukin_naiyou_dsp.TabIndex = 9;
            this.kaiten_nyukin_naiyou_dsp.TabStop = false;
            this.kaiten_nyukin_naiyou_dsp.Text = "入出金内容";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(10, 30);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(40, 20);
            this.label72.TabIndex = 0;
            this.label72.Text = "内容";
            // 
            // kaiten_btn1
            // 
            this.kaiten_btn1.BackColor = System.Drawing.Color.LightGray;
            this.kaiten_btn1.Location = new System.Drawing.Point(10, 55);
            this.kaiten_btn1.Name = "kaiten_btn1";
            this.kaiten_btn1.Size = new System.Drawing.Size(175, 60);
            this.kaiten_btn1.TabIndex = 1;
            this.kaiten_btn1.Text = "kaiten_btn1";
            this.kaiten_btn1.Click += new System.EventHandler(this.kaiten_btn1_Click);
            // 
            // kaiten_btn2
            // 
            this.kaiten_btn2.BackColor = System.Drawing.Color.LightGray;
            this.kaiten_btn2.Location = new System.Drawing.Point(190, 55);
            this.kaiten_btn2.Name = "kaiten_btn2";
            this.kaiten_btn2.Size = new System.Drawing.Size(175, 60);
            this.kaiten_btn2.TabIndex = 2;
            this.kaiten_btn2.Text = "kaiten_btn2";
            this.kaiten_btn2.Click += new System.EventHandler(this.kaiten_btn2_Click);
            // 
            // kaiten_btn3
            // 
            this.kaiten_btn3.BackColor = System.Drawing.Color.LightGray;
            this.kaiten_btn3.Location = new System.Drawing.Point(10, 123);
            this.kaiten_btn3.Name = "kaiten_btn3";
            this.kaiten_btn3.Size = new System.Drawing.Size(175, 60);
            this.kaiten_btn3.TabIndex = 3;
            this.kaiten_btn3.Text = "kaiten_btn3";
            this.kaiten_btn3.Click += new System.EventHandler(this.kaiten_btn3_Click);
            // 
            // kaiten_btn4
            // 
            this.kaiten_btn4.BackColor = System.Drawing.Color.LightGray;
            this.kaiten_btn4.Location = new System.Drawing.Point(190, 123);
            this.kaiten_btn4.Name = "kaiten_btn4";
            this.kaiten_btn4.Size = new System.Drawing.Size(175, 60);
            this.kaiten_btn4.TabIndex = 4;
            this.kaiten_btn4.Text = "kaiten_btn4";
            this.kaiten_btn4.Click += new System.EventHandler(this.kaiten_btn4_Click);
            // 
            // kaiten_btn5
            // 
            this.kaiten_btn5.BackColor = System.Drawing.Color.LightGray;
            this.kaiten_btn5.Location = new System.Drawing.Point(10, 191);
            this.kaiten_btn5.Name = "kaiten_btn5";
            this.kaiten_btn5.Size = new System.Drawing.Size(175, 60);
            this.kaiten_btn5.TabIndex = 5;
            this.kaiten_btn5.Text = "kaiten_btn5";
            this.kaiten_btn5.Click += new System.EventHandler(this.kaiten_btn5_Click);
            // 
            // kaiten_btn6
            // 
            this.kaiten_btn6.BackColor = System.Drawing.Color.LightGray;
            this.kaiten_btn6.Location = new System.Drawing.Point(190, 191);
            this.kaiten_btn6.Name = "kaiten_btn6";
            this.kaiten_btn6.Size = new System.Drawing.Size(175, 60);
            this.kaiten_btn6.TabIndex = 6;
            this.kaiten_btn6.Text = "kaiten_btn6";
            this.kaiten_btn6.Click += new System.EventHandler(this.kaiten_btn6_Click);
            // 
            // kaiten_btn7
            // 
            this.kaiten_btn7.BackColor = System.Drawing.Color.LightGray;
            this.kaiten_btn7.Location = new System.Drawing.Point(10, 259);
            this.kaiten_btn7.Name = "kaiten_btn7";
            this.kaiten_btn7.Size = new System.Drawing.Size(175, 60);
            this.kaiten_btn7.TabIndex = 7;
            this.kaiten_btn7.Text = "kaiten_btn7";
            this.kaiten_btn7.Click += new System.EventHandler(this.kaiten_btn7_Click);
            // 
            // kaiten_btn8
            // 
            this.kaiten_btn8.BackColor = System.Drawing.Color.LightGray;
            this.kaiten_btn8.Location = new System.Drawing.Point(190, 259);
            this.kaiten_btn8.Name = "kaiten_btn8";
            this.kaiten_btn8.Size = new System.Drawing.Size(175, 60);
            this.kaiten_btn8.TabIndex = 8;
            this.kaiten_btn8.Text = "kaiten_btn8";
            this.kaiten_btn8.Click += new System.EventHandler(this.kaiten_btn8_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 340);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 20);
            this.label8.TabIndex = 9;
            this.label8.Text = "金額";
            // 
            // kaiten_nyukin_kingaku
            // 
            this.kaiten_nyukin_kingaku.BackColor = System.Drawing.SystemColors.Window;
            this.kaiten_nyukin_kingaku.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_nyukin_kingaku.Location = new System.Drawing.Point(10, 365);
            this.kaiten_nyukin_kingaku.Name = "kaiten_nyukin_kingaku";
            this.kaiten_nyukin_kingaku.ReadOnly = true;
            this.kaiten_nyukin_kingaku.Size = new System.Drawing.Size(310, 43);
            this.kaiten_nyukin_kingaku.TabIndex = 10;
            this.kaiten_nyukin_kingaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kaiten_nyukin_kingaku.MouseClick += new System.Windows.Forms.MouseEventHandler(this.kaiten_nyukin_kingaku_MouseClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 378);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 20);
            this.label5.TabIndex = 11;
            this.label5.Text = "円";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(10, 425);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(40, 20);
            this.label71.TabIndex = 12;
            this.label71.Text = "メモ";
            // 
            // kaiten_nyukin_memo
            // 
            this.kaiten_nyukin_memo.Location = new System.Drawing.Point(10, 450);
            this.kaiten_nyukin_memo.Name = "kaiten_nyukin_memo";
            this.kaiten_nyukin_memo.Size = new System.Drawing.Size(360, 30);
            this.kaiten_nyukin_memo.TabIndex = 13;
            // 
            // kaiten_myukin_imput_memo_btn
            // 
            this.kaiten_myukin_imput_memo_btn.Location = new System.Drawing.Point(10, 488);
            this.kaiten_myukin_imput_memo_btn.Name = "kaiten_myukin_imput_memo_btn";
            this.kaiten_myukin_imput_memo_btn.Size = new System.Drawing.Size(150, 50);
            this.kaiten_myukin_imput_memo_btn.TabIndex = 14;
            this.kaiten_myukin_imput_memo_btn.Text = "メモ入力";
            this.kaiten_myukin_imput_memo_btn.UseVisualStyleBackColor = true;
            this.kaiten_myukin_imput_memo_btn.Click += new System.EventHandler(this.kaiten_myukin_imput_memo_btn_Click);
            // 
            // kaiten_aitesaki_lab
            // 
            this.kaiten_aitesaki_lab.AutoSize = true;
            this.kaiten_aitesaki_lab.Location = new System.Drawing.Point(10, 560);
            this.kaiten_aitesaki_lab.Name = "kaiten_aitesaki_lab";
            this.kaiten_aitesaki_lab.Size = new System.Drawing.Size(59, 20);
            this.kaiten_aitesaki_lab.TabIndex = 15;
            this.kaiten_aitesaki_lab.Text = "出金先";
            // 
            // kaiten_aitesaki_textbox
            // 
            this.kaiten_aitesaki_textbox.BackColor = System.Drawing.SystemColors.Window;
            this.kaiten_aitesaki_textbox.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_aitesaki_textbox.Location = new System.Drawing.Point(10, 585);
            this.kaiten_aitesaki_textbox.Name = "kaiten_aitesaki_textbox";
            this.kaiten_aitesaki_textbox.ReadOnly = true;
            this.kaiten_aitesaki_textbox.Size = new System.Drawing.Size(360, 36);
            this.kaiten_aitesaki_textbox.TabIndex = 16;
            this.kaiten_aitesaki_textbox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.kaiten_aitesaki_textbox_MouseClick);
            // 
            // kaiten_aitesaki_id
            // 
            this.kaiten_aitesaki_id.AutoSize = true;
            this.kaiten_aitesaki_id.Location = new System.Drawing.Point(300, 560);
            this.kaiten_aitesaki_id.Name = "kaiten_aitesaki_id";
            this.kaiten_aitesaki_id.Size = new System.Drawing.Size(2, 20);
            this.kaiten_aitesaki_id.TabIndex = 17;
            this.kaiten_aitesaki_id.Text = "";
            this.kaiten_aitesaki_id.Visible = false;
            // 
            // kaiten_nyukin_chg_btn
            // 
            this.kaiten_nyukin_chg_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_nyukin_chg_btn.Location = new System.Drawing.Point(10, 750);
            this.kaiten_nyukin_chg_btn.Name = "kaiten_nyukin_chg_btn";
            this.kaiten_nyukin_chg_btn.Size = new System.Drawing.Size(175, 85);
            this.kaiten_nyukin_chg_btn.TabIndex = 18;
            this.kaiten_nyukin_chg_btn.Text = "登録";
            this.kaiten_nyukin_chg_btn.UseVisualStyleBackColor = true;
            this.kaiten_nyukin_chg_btn.Click += new System.EventHandler(this.kaiten_nyukin_chg_btn_Click);
            // 
            // kaiten_nyukin_del_btn
            // 
            this.kaiten_nyukin_del_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaiten_nyukin_del_btn.Location = new System.Drawing.Point(195, 750);
            this.kaiten_nyukin_del_btn.Name = "kaiten_nyukin_del_btn";
            this.kaiten_nyukin_del_btn.Size = new System.Drawing.Size(175, 85);
            this.kaiten_nyukin_del_btn.TabIndex = 19;
            this.kaiten_nyukin_del_btn.Text = "削除";
            this.kaiten_nyukin_del_btn.UseVisualStyleBackColor = true;
            this.kaiten_nyukin_del_btn.Click += new System.EventHandler(this.kaiten_nyukin_del_btn_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ksikei_dataGridView1);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.menubtn16);
            this.tabPage2.Controls.Add(this.menubtn1);
            this.tabPage2.Controls.Add(this.menubtn2);
            this.tabPage2.Controls.Add(this.menubtn3);
            this.tabPage2.Controls.Add(this.menubtn4);
            this.tabPage2.Controls.Add(this.menubtn5);
            this.tabPage2.Controls.Add(this.menubtn6);
            this.tabPage2.Controls.Add(this.menubtn7);
            this.tabPage2.Controls.Add(this.menubtn8);
            this.tabPage2.Controls.Add(this.menu_lab1);
            this.tabPage2.Controls.Add(this.menu_lab2);
            this.tabPage2.Controls.Add(this.menu_lab3);
            this.tabPage2.Controls.Add(this.menu_lab4);
            this.tabPage2.Controls.Add(this.menu_lab5);
            this.tabPage2.Controls.Add(this.menu_lab6);
            this.tabPage2.Controls.Add(this.menu_lab7);
            this.tabPage2.Controls.Add(this.menu_lab8);
            this.tabPage2.Controls.Add(this.menu_lab9);
            this.tabPage2.Controls.Add(this.menu_lab10);
            this.tabPage2.Controls.Add(this.menu_lab11);
            this.tabPage2.Controls.Add(this.menu_lab12);
            this.tabPage2.Controls.Add(this.menu_lab13);
            this.tabPage2.Controls.Add(this.menu_lab14);
            this.tabPage2.Controls.Add(this.menu_lab15);
            this.tabPage2.Controls.Add(this.menu_lab16);
            this.tabPage2.Controls.Add(this.lbl_menu_id);
            this.tabPage2.Controls.Add(this.itembtn01);
            this.tabPage2.Controls.Add(this.itembtn02);
            this.tabPage2.Controls.Add(this.itembtn03);
            this.tabPage2.Controls.Add(this.itembtn04);
            this.tabPage2.Controls.Add(this.itembtn05);
            this.tabPage2.Controls.Add(this.itembtn06);
            this.tabPage2.Controls.Add(this.itembtn07);
            this.tabPage2.Controls.Add(this.itembtn08);
            this.tabPage2.Controls.Add(this.itembtn09);
            this.tabPage2.Controls.Add(this.itembtn10);
            this.tabPage2.Controls.Add(this.itembtn11);
            this.tabPage2.Controls.Add(this.itembtn12);
            this.tabPage2.Controls.Add(this.itembtn13);
            this.tabPage2.Controls.Add(this.itembtn14);
            this.tabPage2.Controls.Add(this.itembtn15);
            this.tabPage2.Controls.Add(this.kaikei_before);
            this.tabPage2.Controls.Add(this.label79);
            this.tabPage2.Controls.Add(this.viewpage);
            this.tabPage2.Controls.Add(this.kaikei_next);
            this.tabPage2.Location = new System.Drawing.Point(4, 52);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1264, 876);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "会計";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ksikei_dataGridView1
            // 
            this.ksikei_dataGridView1.AllowUserToAddRows = false;
            this.ksikei_dataGridView1.AllowUserToDeleteRows = false;
            this.ksikei_dataGridView1.AllowUserToResizeRows = false;
            this.ksikei_dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ksikei_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ksikei_dataGridView1.ColumnHeadersHeight = 40;
            this.ksikei_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ksikei_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name,
            this.count,
            this.count_up,
            this.count_down,
            this.price,
            this.discount,
            this.total,
            this.cng_btn,
            this.del_btn,
            this.item_index,
            this.wariritu,
            this.nebikigaku});
            this.ksikei_dataGridView1.Location = new System.Drawing.Point(5, 5);
            this.ksikei_dataGridView1.Name = "ksikei_dataGridView1";
            this.ksikei_dataGridView1.ReadOnly = true;
            this.ksikei_dataGridView1.RowHeadersVisible = false;
            this.ksikei_dataGridView1.RowTemplate.Height = 50;
            this.ksikei_dataGridView1.Size = new System.Drawing.Size(785, 440);
            this.ksikei_dataGridView1.TabIndex = 0;
            this.ksikei_dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ksikei_dataGridView1_CellClick);
            // 
            // name
            // 
            this.name.HeaderText = "商品名";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 200;
            // 
            // count
            // 
            this.count.HeaderText = "数量";
            this.count.Name = "count";
            this.count.ReadOnly = true;
            this.count.Width = 60;
            // 
            // count_up
            // 
            this.count_up.HeaderText = "＋";
            this.count_up.Name = "count_up";
            this.count_up.ReadOnly = true;
            this.count_up.Width = 45;
            // 
            // count_down
            // 
            this.count_down.HeaderText = "－";
            this.count_down.Name = "count_down";
            this.count_down.ReadOnly = true;
            this.count_down.Width = 45;
            // 
            // price
            // 
            this.price.HeaderText = "単価";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.Width = 95;
            // 
            // discount
            // 
            this.discount.HeaderText = "割引";
            this.discount.Name = "discount";
            this.discount.ReadOnly = true;
            this.discount.Width = 90;
            // 
            // total
            // 
            this.total.HeaderText = "金額";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.Width = 105;
            // 
            // cng_btn
            // 
            this.cng_btn.HeaderText = "変更";
            this.cng_btn.Name = "cng_btn";
            this.cng_btn.ReadOnly = true;
            this.cng_btn.Width = 65;
            // 
            // del_btn
            // 
            this.del_btn.HeaderText = "削除";
            this.del_btn.Name = "del_btn";
            this.del_btn.ReadOnly = true;
            this.del_btn.Width = 65;
            // 
            // item_index
            // 
            this.item_index.HeaderText = "商品ID";
            this.item_index.Name = "item_index";
            this.item_index.ReadOnly = true;
            this.item_index.Visible = false;
            this.item_index.Width = 60;
            // 
            // wariritu
            // 
            this.wariritu.HeaderText = "割引率";
            this.wariritu.Name = "wariritu";
            this.wariritu.ReadOnly = true;
            this.wariritu.Visible = false;
            this.wariritu.Width = 60;
            // 
            // nebikigaku
            // 
            this.nebikigaku.HeaderText = "値引額";
            this.nebikigaku.Name = "nebikigaku";
            this.nebikigaku.ReadOnly = true;
            this.nebikigaku.Visible = false;
            this.nebikigaku.Width = 60;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.kaikei_goukei_kingaku);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label56);
            this.groupBox3.Controls.Add(this.kaikei_tax);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label78);
            this.groupBox3.Controls.Add(this.kaikei_itemwarikei);
            this.groupBox3.Controls.Add(this.label80);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.kaikei_nebiki);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label74);
            this.groupBox3.Controls.Add(this.kaikei_nebiki_tax);
            this.groupBox3.Controls.Add(this.label75);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.kaikei_waribiki);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.kaikei_warigaku);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.kaikei_waribiki_tax);
            this.groupBox3.Controls.Add(this.label73);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.kaikei_seikyu);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.kaikei_seikyu_tax);
            this.groupBox3.Controls.Add(this.label76);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.kaikei_ninzu_lab);
            this.groupBox3.Controls.Add(this.label81);
            this.groupBox3.Controls.Add(this.kaikei_nizu_btn);
            this.groupBox3.Controls.Add(this.label77);
            this.groupBox3.Controls.Add(this.kaikei_memo_txt);
            this.groupBox3.Controls.Add(this.kaikei_memo_btn);
            this.groupBox3.Controls.Add(this.kaikei_kaikei_btn);
            this.groupBox3.Location = new System.Drawing.Point(5, 450);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(785, 380);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "お会計";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 20);
            this.label9.TabIndex = 0;
            this.label9.Text = "合計金額";
            // 
            // kaikei_goukei_kingaku
            // 
            this.kaikei_goukei_kingaku.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_goukei_kingaku.Location = new System.Drawing.Point(120, 30);
            this.kaikei_goukei_kingaku.Name = "kaikei_goukei_kingaku";
            this.kaikei_goukei_kingaku.ReadOnly = true;
            this.kaikei_goukei_kingaku.Size = new System.Drawing.Size(180, 36);
            this.kaikei_goukei_kingaku.TabIndex = 1;
            this.kaikei_goukei_kingaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(305, 39);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(21, 20);
            this.label30.TabIndex = 2;
            this.label30.Text = "円";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(340, 39);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(78, 20);
            this.label56.TabIndex = 3;
            this.label56.Text = "内消費税";
            // 
            // kaikei_tax
            // 
            this.kaikei_tax.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_tax.Location = new System.Drawing.Point(440, 30);
            this.kaikei_tax.Name = "kaikei_tax";
            this.kaikei_tax.ReadOnly = true;
            this.kaikei_tax.Size = new System.Drawing.Size(120, 36);
            this.kaikei_tax.TabIndex = 4;
            this.kaikei_tax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(565, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "円";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(15, 89);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(78, 20);
            this.label78.TabIndex = 6;
            this.label78.Text = "商品割引";
            // 
            // kaikei_itemwarikei
            // 
            this.kaikei_itemwarikei.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_itemwarikei.Location = new System.Drawing.Point(120, 80);
            this.kaikei_itemwarikei.Name = "kaikei_itemwarikei";
            this.kaikei_itemwarikei.ReadOnly = true;
            this.kaikei_itemwarikei.Size = new System.Drawing.Size(180, 36);
            this.kaikei_itemwarikei.TabIndex = 7;
            this.kaikei_itemwarikei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(305, 89);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(21, 20);
            this.label80.TabIndex = 8;
            this.label80.Text = "円";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 139);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 20);
            this.label11.TabIndex = 9;
            this.label11.Text = "値引";
            // 
            // kaikei_nebiki
            // 
            this.kaikei_nebiki.BackColor = System.Drawing.SystemColors.Window;
            this.kaikei_nebiki.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_nebiki.Location = new System.Drawing.Point(120, 130);
            this.kaikei_nebiki.Name = "kaikei_nebiki";
            this.kaikei_nebiki.ReadOnly = true;
            this.kaikei_nebiki.Size = new System.Drawing.Size(180, 36);
            this.kaikei_nebiki.TabIndex = 10;
            this.kaikei_nebiki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kaikei_nebiki.MouseClick += new System.Windows.Forms.MouseEventHandler(this.kaikei_nebiki_MouseClick);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(305, 139);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 20);
            this.label14.TabIndex = 11;
            this.label14.Text = "円";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(340, 139);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(40, 20);
            this.label74.TabIndex = 12;
            this.label74.Text = "内税";
            // 
            // kaikei_nebiki_tax
            // 
            this.kaikei_nebiki_tax.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_nebiki_tax.Location = new System.Drawing.Point(440, 130);
            this.kaikei_nebiki_tax.Name = "kaikei_nebiki_tax";
            this.kaikei_nebiki_tax.ReadOnly = true;
            this.kaikei_nebiki_tax.Size = new System.Drawing.Size(120, 36);
            this.kaikei_nebiki_tax.TabIndex = 13;
            this.kaikei_nebiki_tax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(565, 139);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(21, 20);
            this.label75.TabIndex = 14;
            this.label75.Text = "円";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 189);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 20);
            this.label10.TabIndex = 15;
            this.label10.Text = "割引率";
            // 
            // kaikei_waribiki
            // 
            this.kaikei_waribiki.BackColor = System.Drawing.SystemColors.Window;
            this.kaikei_waribiki.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_waribiki.Location = new System.Drawing.Point(120, 180);
            this.kaikei_waribiki.Name = "kaikei_waribiki";
            this.kaikei_waribiki.ReadOnly = true;
            this.kaikei_waribiki.Size = new System.Drawing.Size(180, 36);
            this.kaikei_waribiki.TabIndex = 16;
            this.kaikei_waribiki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kaikei_waribiki.MouseClick += new System.Windows.Forms.MouseEventHandler(this.kaikei_waribiki_MouseClick);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(305, 189);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 20);
            this.label13.TabIndex = 17;
            this.label13.Text = "％";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(15, 239);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(59, 20);
            this.label31.TabIndex = 18;
            this.label31.Text = "割引額";
            // 
            // kaikei_warigaku
            // 
            this.kaikei_warigaku.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_warigaku.Location = new System.Drawing.Point(120, 230);
            this.kaikei_warigaku.Name = "kaikei_warigaku";
            this.kaikei_warigaku.ReadOnly = true;
            this.kaikei_warigaku.Size = new System.Drawing.Size(180, 36);
            this.kaikei_warigaku.TabIndex = 19;
            this.kaikei_warigaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(305, 239);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 20);
            this.label4.TabIndex = 20;
            this.label4.Text = "円";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(340, 239);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 20);
            this.label22.TabIndex = 21;
            this.label22.Text = "内税";
            // 
            // kaikei_waribiki_tax
            // 
            this.kaikei_waribiki_tax.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_waribiki_tax.Location = new System.Drawing.Point(440, 230);
            this.kaikei_waribiki_tax.Name = "kaikei_waribiki_tax";
            this.kaikei_waribiki_tax.ReadOnly = true;
            this.kaikei_waribiki_tax.Size = new System.Drawing.Size(120, 36);
            this.kaikei_waribiki_tax.TabIndex = 22;
            this.kaikei_waribiki_tax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(565, 239);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(21, 20);
            this.label73.TabIndex = 23;
            this.label73.Text = "円";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(15, 305);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 25);
            this.label12.TabIndex = 24;
            this.label12.Text = "ご請求額";
            // 
            // kaikei_seikyu
            // 
            this.kaikei_seikyu.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_seikyu.Location = new System.Drawing.Point(120, 292);
            this.kaikei_seikyu.Name = "kaikei_seikyu";
            this.kaikei_seikyu.ReadOnly = true;
            this.kaikei_seikyu.Size = new System.Drawing.Size(180, 52);
            this.kaikei_seikyu.TabIndex = 25;
            this.kaikei_seikyu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new System.Drawing.Point(305, 305);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 25);
            this.label17.TabIndex = 26;
            this.label17.Text = "円";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(340, 309);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(40, 20);
            this.label35.TabIndex = 27;
            this.label35.Text = "内税";
            // 
            // kaikei_seikyu_tax
            // 
            this.kaikei_seikyu_tax.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_seikyu_tax.Location = new System.Drawing.Point(440, 300);
            this.kaikei_seikyu_tax.Name = "kaikei_seikyu_tax";
            this.kaikei_seikyu_tax.ReadOnly = true;
            this.kaikei_seikyu_tax.Size = new System.Drawing.Size(120, 36);
            this.kaikei_seikyu_tax.TabIndex = 28;
            this.kaikei_seikyu_tax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(565, 309);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(21, 20);
            this.label76.TabIndex = 29;
            this.label76.Text = "円";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(600, 39);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 20);
            this.label19.TabIndex = 30;
            this.label19.Text = "人数";
            // 
            // kaikei_ninzu_lab
            // 
            this.kaikei_ninzu_lab.BackColor = System.Drawing.SystemColors.Window;
            this.kaikei_ninzu_lab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kaikei_ninzu_lab.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_ninzu_lab.Location = new System.Drawing.Point(660, 30);
            this.kaikei_ninzu_lab.Name = "kaikei_ninzu_lab";
            this.kaikei_ninzu_lab.Size = new System.Drawing.Size(70, 36);
            this.kaikei_ninzu_lab.TabIndex = 31;
            this.kaikei_ninzu_lab.Text = "1";
            this.kaikei_ninzu_lab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(740, 39);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(21, 20);
            this.label81.TabIndex = 32;
            this.label81.Text = "人";
            // 
            // kaikei_nizu_btn
            // 
            this.kaikei_nizu_btn.Location = new System.Drawing.Point(600, 75);
            this.kaikei_nizu_btn.Name = "kaikei_nizu_btn";
            this.kaikei_nizu_btn.Size = new System.Drawing.Size(170, 55);
            this.kaikei_nizu_btn.TabIndex = 33;
            this.kaikei_nizu_btn.Text = "人数入力";
            this.kaikei_nizu_btn.UseVisualStyleBackColor = true;
            this.kaikei_nizu_btn.Click += new System.EventHandler(this.kaikei_nizu_btn_Click);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(600, 142);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(40, 20);
            this.label77.TabIndex = 34;
            this.label77.Text = "メモ";
            // 
            // kaikei_memo_txt
            // 
            this.kaikei_memo_txt.Location = new System.Drawing.Point(600, 170);
            this.kaikei_memo_txt.Name = "kaikei_memo_txt";
            this.kaikei_memo_txt.Size = new System.Drawing.Size(170, 30);
            this.kaikei_memo_txt.TabIndex = 35;
            // 
            // kaikei_memo_btn
            // 
            this.kaikei_memo_btn.Location = new System.Drawing.Point(600, 208);
            this.kaikei_memo_btn.Name = "kaikei_memo_btn";
            this.kaikei_memo_btn.Size = new System.Drawing.Size(170, 55);
            this.kaikei_memo_btn.TabIndex = 36;
            this.kaikei_memo_btn.Text = "メモ入力";
            this.kaikei_memo_btn.UseVisualStyleBackColor = true;
            this.kaikei_memo_btn.Click += new System.EventHandler(this.kaikei_memo_btn_Click);
            // 
            // kaikei_kaikei_btn
            // 
            this.kaikei_kaikei_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_kaikei_btn.Location = new System.Drawing.Point(600, 280);
            this.kaikei_kaikei_btn.Name = "kaikei_kaikei_btn";
            this.kaikei_kaikei_btn.Size = new System.Drawing.Size(170, 85);
            this.kaikei_kaikei_btn.TabIndex = 37;
            this.kaikei_kaikei_btn.Text = "会計";
            this.kaikei_kaikei_btn.UseVisualStyleBackColor = true;
            this.kaikei_kaikei_btn.Click += new System.EventHandler(this.kaikei_kaikei_btn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(800, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "メニュー";
            // 
            // menubtn16
            // 
            this.menubtn16.BackColor = System.Drawing.Color.LightGray;
            this.menubtn16.Location = new System.Drawing.Point(800, 32);
            this.menubtn16.Name = "menubtn16";
            this.menubtn16.Size = new System.Drawing.Size(148, 58);
            this.menubtn16.TabIndex = 3;
            this.menubtn16.Text = "全商品";
            this.menubtn16.Click += new System.EventHandler(this.menubtn16_Click);
            // 
            // menubtn1
            // 
            this.menubtn1.BackColor = System.Drawing.Color.LightGray;
            this.menubtn1.Location = new System.Drawing.Point(954, 32);
            this.menubtn1.Name = "menubtn1";
            this.menubtn1.Size = new System.Drawing.Size(148, 58);
            this.menubtn1.TabIndex = 4;
            this.menubtn1.Text = "menubtn1";
            this.menubtn1.Click += new System.EventHandler(this.menubtn1_Click);
            // 
            // menubtn2
            // 
            this.menubtn2.BackColor = System.Drawing.Color.LightGray;
            this.menubtn2.Location = new System.Drawing.Point(1108, 32);
            this.menubtn2.Name = "menubtn2";
            this.menubtn2.Size = new System.Drawing.Size(148, 58);
            this.menubtn2.TabIndex = 5;
            this.menubtn2.Text = "menubtn2";
            this.menubtn2.Click += new System.EventHandler(this.menubtn2_Click);
            // 
            // menubtn3
            // 
            this.menubtn3.BackColor = System.Drawing.Color.LightGray;
            this.menubtn3.Location = new System.Drawing.Point(800, 96);
            this.menubtn3.Name = "menubtn3";
            this.menubtn3.Size = new System.Drawing.Size(148, 58);
            this.menubtn3.TabIndex = 6;
            this.menubtn3.Text = "menubtn3";
            this.menubtn3.Click += new System.EventHandler(this.menubtn3_Click);
            // 
            // menubtn4
            // 
            this.menubtn4.BackColor = System.Drawing.Color.LightGray;
            this.menubtn4.Location = new System.Drawing.Point(954, 96);
            this.menubtn4.Name = "menubtn4";
            this.menubtn4.Size = new System.Drawing.Size(148, 58);
            this.menubtn4.TabIndex = 7;
            this.menubtn4.Text = "menubtn4";
            this.menubtn4.Click += new System.EventHandler(this.menubtn4_Click);
            // 
            // menubtn5
            // 
            this.menubtn5.BackColor = System.Drawing.Color.LightGray;
            this.menubtn5.Location = new System.Drawing.Point(1108, 96);
            this.menubtn5.Name = "menubtn5";
            this.menubtn5.Size = new System.Drawing.Size(148, 58);
            this.menubtn5.TabIndex = 8;
            this.menubtn5.Text = "menubtn5";
            this.menubtn5.Click += new System.EventHandler(this.menubtn5_Click);
            // 
            // menubtn6
            // 
            this.menubtn6.BackColor = System.Drawing.Color.LightGray;
            this.menubtn6.Location = new System.Drawing.Point(800, 160);
            this.menubtn6.Name = "menubtn6";
            this.menubtn6.Size = new System.Drawing.Size(148, 58);
            this.menubtn6.TabIndex = 9;
            this.menubtn6.Text = "menubtn6";
            this.menubtn6.Click += new System.EventHandler(this.menubtn6_Click);
            // 
            // menubtn7
            // 
            this.menubtn7.BackColor = System.Drawing.Color.LightGray;
            this.menubtn7.Location = new System.Drawing.Point(954, 160);
            this.menubtn7.Name = "menubtn7";
            this.menubtn7.Size = new System.Drawing.Size(148, 58);
            this.menubtn7.TabIndex = 10;
            this.menubtn7.Text = "menubtn7";
            this.menubtn7.Click += new System.EventHandler(this.menubtn7_Click);
            // 
            // menubtn8
            // 
            this.menubtn8.BackColor = System.Drawing.Color.LightGray;
            this.menubtn8.Location = new System.Drawing.Point(1108, 160);
            this.menubtn8.Name = "menubtn8";
            this.menubtn8.Size = new System.Drawing.Size(148, 58);
            this.menubtn8.TabIndex = 11;
            this.menubtn8.Text = "menubtn8";
            this.menubtn8.Click += new System.EventHandler(this.menubtn8_Click);
            // 
            // menu_lab1
            // 
            this.menu_lab1.AutoSize = true;
            this.menu_lab1.Location = new System.Drawing.Point(800, 10);
            this.menu_lab1.Name = "menu_lab1";
            this.menu_lab1.Size = new System.Drawing.Size(2, 20);
            this.menu_lab1.TabIndex = 12;
            this.menu_lab1.Text = "";
            this.menu_lab1.Visible = false;
            // 
            // menu_lab2
            // 
            this.menu_lab2.AutoSize = true;
            this.menu_lab2.Location = new System.Drawing.Point(840, 10);
            this.menu_lab2.Name = "menu_lab2";
            this.menu_lab2.Size = new System.Drawing.Size(2, 20);
            this.menu_lab2.TabIndex = 13;
            this.menu_lab2.Text = "";
            this.menu_lab2.Visible = false;
            // 
            // menu_lab3
            // 
            this.menu_lab3.AutoSize = true;
            this.menu_lab3.Location = new System.Drawing.Point(880, 10);
            this.menu_lab3.Name = "menu_lab3";
            this.menu_lab3.Size = new System.Drawing.Size(2, 20);
            this.menu_lab3.TabIndex = 14;
            this.menu_lab3.Text = "";
            this.menu_lab3.Visible = false;
            // 
            // menu_lab4
            // 
            this.menu_lab4.AutoSize = true;
            this.menu_lab4.Location = new System.Drawing.Point(920, 10);
            this.menu_lab4.Name = "menu_lab4";
            this.menu_lab4.Size = new System.Drawing.Size(2, 20);
            this.menu_lab4.TabIndex = 15;
            this.menu_lab4.Text = "";
            this.menu_lab4.Visible = false;
            // 
            // menu_lab5
            // 
            this.menu_lab5.AutoSize = true;
            this.menu_lab5.Location = new System.Drawing.Point(960, 10);
            this.menu_lab5.Name = "menu_lab5";
            this.menu_lab5.Size = new System.Drawing.Size(2, 20);
            this.menu_lab5.TabIndex = 16;
            this.menu_lab5.Text = "";
            this.menu_lab5.Visible = false;
            // 
            // menu_lab6
            // 
            this.menu_lab6.AutoSize = true;
            this.menu_lab6.Location = new System.Drawing.Point(1000, 10);
            this.menu_lab6.Name = "menu_lab6";
            this.menu_lab6.Size = new System.Drawing.Size(2, 20);
            this.menu_lab6.TabIndex = 17;
            this.menu_lab6.Text = "";
            this.menu_lab6.Visible = false;
            // 
            // menu_lab7
            // 
            this.menu_lab7.AutoSize = true;
            this.menu_lab7.Location = new System.Drawing.Point(1040, 10);
            this.menu_lab7.Name = "menu_lab7";
            this.menu_lab7.Size = new System.Drawing.Size(2, 20);
            this.menu_lab7.TabIndex = 18;
            this.menu_lab7.Text = "";
            this.menu_lab7.Visible = false;
            // 
            // menu_lab8
            // 
            this.menu_lab8.AutoSize = true;
            this.menu_lab8.Location = new System.Drawing.Point(1080, 10);
            this.menu_lab8.Name = "menu_lab8";
            this.menu_lab8.Size = new System.Drawing.Size(2, 20);
            this.menu_lab8.TabIndex = 19;
            this.menu_lab8.Text = "";
            this.menu_lab8.Visible = false;
            // 
            // menu_lab9
            // 
            this.menu_lab9.AutoSize = true;
            this.menu_lab9.Location = new System.Drawing.Point(800, 10);
            this.menu_lab9.Name = "menu_lab9";
            this.menu_lab9.Size = new System.Drawing.Size(2, 20);
            this.menu_lab9.TabIndex = 20;
            this.menu_lab9.Text = "";
            this.menu_lab9.Visible = false;
            // 
            // menu_lab10
            // 
            this.menu_lab10.AutoSize = true;
            this.menu_lab10.Location = new System.Drawing.Point(840, 10);
            this.menu_lab10.Name = "menu_lab10";
            this.menu_lab10.Size = new System.Drawing.Size(2, 20);
            this.menu_lab10.TabIndex = 21;
            this.menu_lab10.Text = "";
            this.menu_lab10.Visible = false;
            // 
            // menu_lab11
            // 
            this.menu_lab11.AutoSize = true;
            this.menu_lab11.Location = new System.Drawing.Point(880, 10);
            this.menu_lab11.Name = "menu_lab11";
            this.menu_lab11.Size = new System.Drawing.Size(2, 20);
            this.menu_lab11.TabIndex = 22;
            this.menu_lab11.Text = "";
            this.menu_lab11.Visible = false;
            // 
            // menu_lab12
            // 
            this.menu_lab12.AutoSize = true;
            this.menu_lab12.Location = new System.Drawing.Point(920, 10);
            this.menu_lab12.Name = "menu_lab12";
            this.menu_lab12.Size = new System.Drawing.Size(2, 20);
            this.menu_lab12.TabIndex = 23;
            this.menu_lab12.Text = "";
            this.menu_lab12.Visible = false;
            // 
            // menu_lab13
            // 
            this.menu_lab13.AutoSize = true;
            this.menu_lab13.Location = new System.Drawing.Point(960, 10);
            this.menu_lab13.Name = "menu_lab13";
            this.menu_lab13.Size = new System.Drawing.Size(2, 20);
            this.menu_lab13.TabIndex = 24;
            this.menu_lab13.Text = "";
            this.menu_lab13.Visible = false;
            // 
            // menu_lab14
            // 
            this.menu_lab14.AutoSize = true;
            this.menu_lab14.Location = new System.Drawing.Point(1000, 10);
            this.menu_lab14.Name = "menu_lab14";
            this.menu_lab14.Size = new System.Drawing.Size(2, 20);
            this.menu_lab14.TabIndex = 25;
            this.menu_lab14.Text = "";
            this.menu_lab14.Visible = false;
            // 
            // menu_lab15
            // 
            this.menu_lab15.AutoSize = true;
            this.menu_lab15.Location = new System.Drawing.Point(1040, 10);
            this.menu_lab15.Name = "menu_lab15";
            this.menu_lab15.Size = new System.Drawing.Size(2, 20);
            this.menu_lab15.TabIndex = 26;
            this.menu_lab15.Text = "";
            this.menu_lab15.Visible = false;
            // 
            // menu_lab16
            // 
            this.menu_lab16.AutoSize = true;
            this.menu_lab16.Location = new System.Drawing.Point(1080, 10);
            this.menu_lab16.Name = "menu_lab16";
            this.menu_lab16.Size = new System.Drawing.Size(2, 20);
            this.menu_lab16.TabIndex = 27;
            this.menu_lab16.Text = "";
            this.menu_lab16.Visible = false;
            // 
            // lbl_menu_id
            // 
            this.lbl_menu_id.AutoSize = true;
            this.lbl_menu_id.Location = new System.Drawing.Point(1200, 10);
            this.lbl_menu_id.Name = "lbl_menu_id";
            this.lbl_menu_id.Size = new System.Drawing.Size(2, 20);
            this.lbl_menu_id.TabIndex = 28;
            this.lbl_menu_id.Text = "";
            this.lbl_menu_id.Visible = false;
            // 
            // itembtn01
            // 
            this.itembtn01.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn01.Location = new System.Drawing.Point(800, 235);
            this.itembtn01.Name = "itembtn01";
            this.itembtn01.Size = new System.Drawing.Size(148, 100);
            this.itembtn01.TabIndex = 29;
            this.itembtn01.Text = "itembtn01";
            this.itembtn01.UseVisualStyleBackColor = true;
            this.itembtn01.Click += new System.EventHandler(this.itembtn1_Click);
            // 
            // itembtn02
            // 
            this.itembtn02.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn02.Location = new System.Drawing.Point(954, 235);
            this.itembtn02.Name = "itembtn02";
            this.itembtn02.Size = new System.Drawing.Size(148, 100);
            this.itembtn02.TabIndex = 30;
            this.itembtn02.Text = "itembtn02";
            this.itembtn02.UseVisualStyleBackColor = true;
            this.itembtn02.Click += new System.EventHandler(this.itembtn02_Click);
            // 
            // itembtn03
            // 
            this.itembtn03.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn03.Location = new System.Drawing.Point(1108, 235);
            this.itembtn03.Name = "itembtn03";
            this.itembtn03.Size = new System.Drawing.Size(148, 100);
            this.itembtn03.TabIndex = 31;
            this.itembtn03.Text = "itembtn03";
            this.itembtn03.UseVisualStyleBackColor = true;
            this.itembtn03.Click += new System.EventHandler(this.itembtn03_Click);
            // 
            // itembtn04
            // 
            this.itembtn04.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn04.Location = new System.Drawing.Point(800, 341);
            this.itembtn04.Name = "itembtn04";
            this.itembtn04.Size = new System.Drawing.Size(148, 100);
            this.itembtn04.TabIndex = 32;
            this.itembtn04.Text = "itembtn04";
            this.itembtn04.UseVisualStyleBackColor = true;
            this.itembtn04.Click += new System.EventHandler(this.itembtn04_Click);
            // 
            // itembtn05
            // 
            this.itembtn05.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn05.Location = new System.Drawing.Point(954, 341);
            this.itembtn05.Name = "itembtn05";
            this.itembtn05.Size = new System.Drawing.Size(148, 100);
            this.itembtn05.TabIndex = 33;
            this.itembtn05.Text = "itembtn05";
            this.itembtn05.UseVisualStyleBackColor = true;
            this.itembtn05.Click += new System.EventHandler(this.itembtn05_Click);
            // 
            // itembtn06
            // 
            this.itembtn06.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn06.Location = new System.Drawing.Point(1108, 341);
            this.itembtn06.Name = "itembtn06";
            this.itembtn06.Size = new System.Drawing.Size(148, 100);
            this.itembtn06.TabIndex = 34;
            this.itembtn06.Text = "itembtn06";
            this.itembtn06.UseVisualStyleBackColor = true;
            this.itembtn06.Click += new System.EventHandler(this.itembtn06_Click);
            // 
            // itembtn07
            // 
            this.itembtn07.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn07.Location = new System.Drawing.Point(800, 447);
            this.itembtn07.Name = "itembtn07";
            this.itembtn07.Size = new System.Drawing.Size(148, 100);
            this.itembtn07.TabIndex = 35;
            this.itembtn07.Text = "itembtn07";
            this.itembtn07.UseVisualStyleBackColor = true;
            this.itembtn07.Click += new System.EventHandler(this.itembtn07_Click);
            // 
            // itembtn08
            // 
            this.itembtn08.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn08.Location = new System.Drawing.Point(954, 447);
            this.itembtn08.Name = "itembtn08";
            this.itembtn08.Size = new System.Drawing.Size(148, 100);
            this.itembtn08.TabIndex = 36;
            this.itembtn08.Text = "itembtn08";
            this.itembtn08.UseVisualStyleBackColor = true;
            this.itembtn08.Click += new System.EventHandler(this.itembtn08_Click);
            // 
            // itembtn09
            // 
            this.itembtn09.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn09.Location = new System.Drawing.Point(1108, 447);
            this.itembtn09.Name = "itembtn09";
            this.itembtn09.Size = new System.Drawing.Size(148, 100);
            this.itembtn09.TabIndex = 37;
            this.itembtn09.Text = "itembtn09";
            this.itembtn09.UseVisualStyleBackColor = true;
            this.itembtn09.Click += new System.EventHandler(this.itembtn09_Click);
            // 
            // itembtn10
            // 
            this.itembtn10.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn10.Location = new System.Drawing.Point(800, 553);
            this.itembtn10.Name = "itembtn10";
            this.itembtn10.Size = new System.Drawing.Size(148, 100);
            this.itembtn10.TabIndex = 38;
            this.itembtn10.Text = "itembtn10";
            this.itembtn10.UseVisualStyleBackColor = true;
            this.itembtn10.Click += new System.EventHandler(this.itembtn10_Click);
            // 
            // itembtn11
            // 
            this.itembtn11.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn11.Location = new System.Drawing.Point(954, 553);
            this.itembtn11.Name = "itembtn11";
            this.itembtn11.Size = new System.Drawing.Size(148, 100);
            this.itembtn11.TabIndex = 39;
            this.itembtn11.Text = "itembtn11";
            this.itembtn11.UseVisualStyleBackColor = true;
            this.itembtn11.Click += new System.EventHandler(this.itembtn11_Click);
            // 
            // itembtn12
            // 
            this.itembtn12.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn12.Location = new System.Drawing.Point(1108, 553);
            this.itembtn12.Name = "itembtn12";
            this.itembtn12.Size = new System.Drawing.Size(148, 100);
            this.itembtn12.TabIndex = 40;
            this.itembtn12.Text = "itembtn12";
            this.itembtn12.UseVisualStyleBackColor = true;
            this.itembtn12.Click += new System.EventHandler(this.itembtn12_Click);
            // 
            // itembtn13
            // 
            this.itembtn13.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn13.Location = new System.Drawing.Point(800, 659);
            this.itembtn13.Name = "itembtn13";
            this.itembtn13.Size = new System.Drawing.Size(148, 100);
            this.itembtn13.TabIndex = 41;
            this.itembtn13.Text = "itembtn13";
            this.itembtn13.UseVisualStyleBackColor = true;
            this.itembtn13.Click += new System.EventHandler(this.itembtn13_Click);
            // 
            // itembtn14
            // 
            this.itembtn14.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn14.Location = new System.Drawing.Point(954, 659);
            this.itembtn14.Name = "itembtn14";
            this.itembtn14.Size = new System.Drawing.Size(148, 100);
            this.itembtn14.TabIndex = 42;
            this.itembtn14.Text = "itembtn14";
            this.itembtn14.UseVisualStyleBackColor = true;
            this.itembtn14.Click += new System.EventHandler(this.itembtn14_Click);
            // 
            // itembtn15
            // 
            this.itembtn15.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itembtn15.Location = new System.Drawing.Point(1108, 659);
            this.itembtn15.Name = "itembtn15";
            this.itembtn15.Size = new System.Drawing.Size(148, 100);
            this.itembtn15.TabIndex = 43;
            this.itembtn15.Text = "itembtn15";
            this.itembtn15.UseVisualStyleBackColor = true;
            this.itembtn15.Click += new System.EventHandler(this.itembtn15_Click);
            // 
            // kaikei_before
            // 
            this.kaikei_before.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_before.Location = new System.Drawing.Point(800, 770);
            this.kaikei_before.Name = "kaikei_before";
            this.kaikei_before.Size = new System.Drawing.Size(140, 60);
            this.kaikei_before.TabIndex = 44;
            this.kaikei_before.Text = "前へ";
            this.kaikei_before.UseVisualStyleBackColor = true;
            this.kaikei_before.Click += new System.EventHandler(this.kaikei_before_Click);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(950, 789);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(59, 20);
            this.label79.TabIndex = 45;
            this.label79.Text = "ページ";
            // 
            // viewpage
            // 
            this.viewpage.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewpage.Location = new System.Drawing.Point(1022, 780);
            this.viewpage.Name = "viewpage";
            this.viewpage.ReadOnly = true;
            this.viewpage.Size = new System.Drawing.Size(50, 36);
            this.viewpage.TabIndex = 46;
            this.viewpage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // kaikei_next
            // 
            this.kaikei_next.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kaikei_next.Location = new System.Drawing.Point(1108, 770);
            this.kaikei_next.Name = "kaikei_next";
            this.kaikei_next.Size = new System.Drawing.Size(140, 60);
            this.kaikei_next.TabIndex = 47;
            this.kaikei_next.Text = "次へ";
            this.kaikei_next.UseVisualStyleBackColor = true;
            this.kaikei_next.Click += new System.EventHandler(this.kaikei_next_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Location = new System.Drawing.Point(4, 52);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1264, 876);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "入金";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.sonota_ListView1);
            this.groupBox7.Controls.Add(this.label83);
            this.groupBox7.Controls.Add(this.sonota_goukei_txt);
            this.groupBox7.Location = new System.Drawing.Point(10, 10);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(640, 850);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "入金一覧";
            // 
            // sonota_ListView1
            // 
            this.sonota_ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id_index,
            this.naiyou,
            this.kingaku,
            this.memo});
            this.sonota_ListView1.FullRowSelect = true;
            this.sonota_ListView1.GridLines = true;
            this.sonota_ListView1.HideSelection = false;
            this.sonota_ListView1.Location = new System.Drawing.Point(10, 30);
            this.sonota_ListView1.LockColumnSize = true;
            this.sonota_ListView1.MultiSelect = false;
            this.sonota_ListView1.Name = "sonota_ListView1";
            this.sonota_ListView1.Size = new System.Drawing.Size(620, 750);
            this.sonota_ListView1.TabIndex = 0;
            this.sonota_ListView1.UseCompatibleStateImageBehavior = false;
            this.sonota_ListView1.View = System.Windows.Forms.View.Details;
            this.sonota_ListView1.SelectedIndexChanged += new System.EventHandler(this.sonota_ListView1_SelectedIndexChanged);
            // 
            // id_index
            // 
            this.id_index.Text = "No";
            this.id_index.Width = 0;
            // 
            // naiyou
            // 
            this.naiyou.Text = "内容";
            this.naiyou.Width = 200;
            // 
            // kingaku
            // 
            this.kingaku.Text = "金額";
            this.kingaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kingaku.Width = 140;
            // 
            // memo
            // 
            this.memo.Text = "メモ";
            this.memo.Width = 255;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(15, 805);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(40, 20);
            this.label83.TabIndex = 1;
            this.label83.Text = "合計";
            // 
            // sonota_goukei_txt
            // 
            this.sonota_goukei_txt.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sonota_goukei_txt.Location = new System.Drawing.Point(80, 796);
            this.sonota_goukei_txt.Name = "sonota_goukei_txt";
            this.sonota_goukei_txt.ReadOnly = true;
            this.sonota_goukei_txt.Size = new System.Drawing.Size(230, 36);
            this.sonota_goukei_txt.TabIndex = 2;
            this.sonota_goukei_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.sonota_btn1);
            this.groupBox6.Controls.Add(this.sonota_btn2);
            this.groupBox6.Controls.Add(this.sonota_btn3);
            this.groupBox6.Controls.Add(this.sonota_btn4);
            this.groupBox6.Controls.Add(this.sonota_btn5);
            this.groupBox6.Controls.Add(this.sonota_btn6);
            this.groupBox6.Controls.Add(this.sonota_btn7);
            this.groupBox6.Controls.Add(this.sonota_btn8);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.sonota_kingaku);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.label82);
            this.groupBox6.Controls.Add(this.sonota_memo_txt);
            this.groupBox6.Controls.Add(this.sonota_memo_btn);
            this.groupBox6.Controls.Add(this.sonota_tuika);
            this.groupBox6.Controls.Add(this.sonota_del);
            this.groupBox6.Location = new System.Drawing.Point(660, 10);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(595, 850);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "入金内容";
            // 
            // sonota_btn1
            // 
            this.sonota_btn1.BackColor = System.Drawing.Color.LightGray;
            this.sonota_btn1.Location = new System.Drawing.Point(10, 35);
            this.sonota_btn1.Name = "sonota_btn1";
            this.sonota_btn1.Size = new System.Drawing.Size(185, 60);
            this.sonota_btn1.TabIndex = 0;
            this.sonota_btn1.Text = "sonota_btn1";
            this.sonota_btn1.Click += new System.EventHandler(this.sonota_btn1_Click);
            // 
            // sonota_btn2
            // 
            this.sonota_btn2.BackColor = System.Drawing.Color.LightGray;
            this.sonota_btn2.Location = new System.Drawing.Point(200, 35);
            this.sonota_btn2.Name = "sonota_btn2";
            this.sonota_btn2.Size = new System.Drawing.Size(185, 60);
            this.sonota_btn2.TabIndex = 1;
            this.sonota_btn2.Text = "sonota_btn2";
            this.sonota_btn2.Click += new System.EventHandler(this.sonota_btn2_Click);
            // 
            // sonota_btn3
            // 
            this.sonota_btn3.BackColor = System.Drawing.Color.LightGray;
            this.sonota_btn3.Location = new System.Drawing.Point(10, 103);
            this.sonota_btn3.Name = "sonota_btn3";
            this.sonota_btn3.Size = new System.Drawing.Size(185, 60);
            this.sonota_btn3.TabIndex = 2;
            this.sonota_btn3.Text = "sonota_btn3";
            this.sonota_btn3.Click += new System.EventHandler(this.sonota_btn3_Click);
            // 
            // sonota_btn4
            // 
            this.sonota_btn4.BackColor = System.Drawing.Color.LightGray;
            this.sonota_btn4.Location = new System.Drawing.Point(200, 103);
            this.sonota_btn4.Name = "sonota_btn4";
            this.sonota_btn4.Size = new System.Drawing.Size(185, 60);
            this.sonota_btn4.TabIndex = 3;
            this.sonota_btn4.Text = "sonota_btn4";
            this.sonota_btn4.Click += new System.EventHandler(this.sonota_btn4_Click);
            // 
            // sonota_btn5
            // 
            this.sonota_btn5.BackColor = System.Drawing.Color.LightGray;
            this.sonota_btn5.Location = new System.Drawing.Point(10, 171);
            this.sonota_btn5.Name = "sonota_btn5";
            this.sonota_btn5.Size = new System.Drawing.Size(185, 60);
            this.sonota_btn5.TabIndex = 4;
            this.sonota_btn5.Text = "sonota_btn5";
            this.sonota_btn5.Click += new System.EventHandler(this.sonota_btn5_Click);
            // 
            // sonota_btn6
            // 
            this.sonota_btn6.BackColor = System.Drawing.Color.LightGray;
            this.sonota_btn6.Location = new System.Drawing.Point(200, 171);
            this.sonota_btn6.Name = "sonota_btn6";
            this.sonota_btn6.Size = new System.Drawing.Size(185, 60);
            this.sonota_btn6.TabIndex = 5;
            this.sonota_btn6.Text = "sonota_btn6";
            this.sonota_btn6.Click += new System.EventHandler(this.sonota_btn6_Click);
            // 
            // sonota_btn7
            // 
            this.sonota_btn7.BackColor = System.Drawing.Color.LightGray;
            this.sonota_btn7.Location = new System.Drawing.Point(10, 239);
            this.sonota_btn7.Name = "sonota_btn7";
            this.sonota_btn7.Size = new System.Drawing.Size(185, 60);
            this.sonota_btn7.TabIndex = 6;
            this.sonota_btn7.Text = "sonota_btn7";
            this.sonota_btn7.Click += new System.EventHandler(this.sonota_btn7_Click);
            // 
            // sonota_btn8
            // 
            this.sonota_btn8.BackColor = System.Drawing.Color.LightGray;
            this.sonota_btn8.Location = new System.Drawing.Point(200, 239);
            this.sonota_btn8.Name = "sonota_btn8";
            this.sonota_btn8.Size = new System.Drawing.Size(185, 60);
            this.sonota_btn8.TabIndex = 7;
            this.sonota_btn8.Text = "sonota_btn8";
            this.sonota_btn8.Click += new System.EventHandler(this.sonota_btn8_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 320);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 20);
            this.label15.TabIndex = 8;
            this.label15.Text = "金額";
            // 
            // sonota_kingaku
            // 
            this.sonota_kingaku.BackColor = System.Drawing.SystemColors.Window;
            this.sonota_kingaku.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sonota_kingaku.Location = new System.Drawing.Point(10, 345);
            this.sonota_kingaku.Name = "sonota_kingaku";
            this.sonota_kingaku.ReadOnly = true;
            this.sonota_kingaku.Size = new System.Drawing.Size(310, 43);
            this.sonota_kingaku.TabIndex = 9;
            this.sonota_kingaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sonota_kingaku.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sonota_kingaku_MouseClick);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(330, 358);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 20);
            this.label23.TabIndex = 10;
            this.label23.Text = "円";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(10, 405);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(40, 20);
            this.label82.TabIndex = 11;
            this.label82.Text = "メモ";
            // 
            // sonota_memo_txt
            // 
            this.sonota_memo_txt.Location = new System.Drawing.Point(10, 430);
            this.sonota_memo_txt.Name = "sonota_memo_txt";
            this.sonota_memo_txt.Size = new System.Drawing.Size(570, 30);
            this.sonota_memo_txt.TabIndex = 12;
            // 
            // sonota_memo_btn
            // 
            this.sonota_memo_btn.Location = new System.Drawing.Point(10, 468);
            this.sonota_memo_btn.Name = "sonota_memo_btn";
            this.sonota_memo_btn.Size = new System.Drawing.Size(150, 50);
            this.sonota_memo_btn.TabIndex = 13;
            this.sonota_memo_btn.Text = "メモ入力";
            this.sonota_memo_btn.UseVisualStyleBackColor = true;
            this.sonota_memo_btn.Click += new System.EventHandler(this.sonota_memo_btn_Click);
            // 
            // sonota_tuika
            // 
            this.sonota_tuika.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sonota_tuika.Location = new System.Drawing.Point(10, 750);
            this.sonota_tuika.Name = "sonota_tuika";
            this.sonota_tuika.Size = new System.Drawing.Size(185, 85);
            this.sonota_tuika.TabIndex = 14;
            this.sonota_tuika.Text = "登録";
            this.sonota_tuika.UseVisualStyleBackColor = true;
            this.sonota_tuika.Click += new System.EventHandler(this.sonota_tuika_Click);
            // 
            // sonota_del
            // 
            this.sonota_del.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sonota_del.Location = new System.Drawing.Point(205, 750);
            this.sonota_del.Name = "sonota_del";
            this.sonota_del.Size = new System.Drawing.Size(185, 85);
            this.sonota_del.TabIndex = 15;
            this.sonota_del.Text = "削除";
            this.sonota_del.UseVisualStyleBackColor = true;
            this.sonota_del.Click += new System.EventHandler(this.sonota_del_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Location = new System.Drawing.Point(4, 52);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1264, 876);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "出金";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.shiharai_ListView1);
            this.groupBox5.Controls.Add(this.label84);
            this.groupBox5.Controls.Add(this.shigarai_goukei_txt);
            this.groupBox5.Location = new System.Drawing.Point(10, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(640, 850);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "支払一覧";
            // 
            // shiharai_ListView1
            // 
            this.shiharai_ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.naiyou_siharai_listv,
            this.kingaku_shiharai_list_v,
            this.memo_shiharai_listv,
            this.shiharaisaki_shiharai_list_v,
            this.data_index_list_v});
            this.shiharai_ListView1.FullRowSelect = true;
            this.shiharai_ListView1.GridLines = true;
            this.shiharai_ListView1.HideSelection = false;
            this.shiharai_ListView1.Location = new System.Drawing.Point(10, 30);
            this.shiharai_ListView1.LockColumnSize = true;
            this.shiharai_ListView1.MultiSelect = false;
            this.shiharai_ListView1.Name = "shiharai_ListView1";
            this.shiharai_ListView1.Size = new System.Drawing.Size(620, 750);
            this.shiharai_ListView1.TabIndex = 0;
            this.shiharai_ListView1.UseCompatibleStateImageBehavior = false;
            this.shiharai_ListView1.View = System.Windows.Forms.View.Details;
            this.shiharai_ListView1.SelectedIndexChanged += new System.EventHandler(this.shiharai_ListView1_SelectedIndexChanged);
            // 
            // id
            // 
            this.id.Text = "No";
            this.id.Width = 0;
            // 
            // naiyou_siharai_listv
            // 
            this.naiyou_siharai_listv.Text = "内容";
            this.naiyou_siharai_listv.Width = 150;
            // 
            // kingaku_shiharai_list_v
            // 
            this.kingaku_shiharai_list_v.Text = "金額";
            this.kingaku_shiharai_list_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kingaku_shiharai_list_v.Width = 110;
            // 
            // memo_shiharai_listv
            // 
            this.memo_shiharai_listv.Text = "メモ";
            this.memo_shiharai_listv.Width = 160;
            // 
            // shiharaisaki_shiharai_list_v
            // 
            this.shiharaisaki_shiharai_list_v.Text = "支払先";
            this.shiharaisaki_shiharai_list_v.Width = 175;
            // 
            // data_index_list_v
            // 
            this.data_index_list_v.Text = "index";
            this.data_index_list_v.Width = 0;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(15, 805);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(40, 20);
            this.label84.TabIndex = 1;
            this.label84.Text = "合計";
            // 
            // shigarai_goukei_txt
            // 
            this.shigarai_goukei_txt.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shigarai_goukei_txt.Location = new System.Drawing.Point(80, 796);
            this.shigarai_goukei_txt.Name = "shigarai_goukei_txt";
            this.shigarai_goukei_txt.ReadOnly = true;
            this.shigarai_goukei_txt.Size = new System.Drawing.Size(230, 36);
            this.shigarai_goukei_txt.TabIndex = 2;
            this.shigarai_goukei_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.shiharai_btn1);
            this.groupBox4.Controls.Add(this.shiharai_btn2);
            this.groupBox4.Controls.Add(this.shiharai_btn3);
            this.groupBox4.Controls.Add(this.shiharai_btn4);
            this.groupBox4.Controls.Add(this.shiharai_btn5);
            this.groupBox4.Controls.Add(this.shiharai_btn6);
            this.groupBox4.Controls.Add(this.shiharai_btn7);
            this.groupBox4.Controls.Add(this.shiharai_btn8);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.shiharai_kingaku);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.shiharai_memo_txt);
            this.groupBox4.Controls.Add(this.shiharai_memo_btn);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.shiharai_aitesaki);
            this.groupBox4.Controls.Add(this.shiharai_aitesaki_id);
            this.groupBox4.Controls.Add(this.shiharai_new);
            this.groupBox4.Controls.Add(this.shiharai_del);
            this.groupBox4.Location = new System.Drawing.Point(660, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(595, 850);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "支払内容";
            // 
            // shiharai_btn1
            // 
            this.shiharai_btn1.BackColor = System.Drawing.Color.LightGray;
            this.shiharai_btn1.Location = new System.Drawing.Point(10, 35);
            this.shiharai_btn1.Name = "shiharai_btn1";
            this.shiharai_btn1.Size = new System.Drawing.Size(185, 60);
            this.shiharai_btn1.TabIndex = 0;
            this.shiharai_btn1.Text = "shiharai_btn1";
            this.shiharai_btn1.Click += new System.EventHandler(this.shiharai_btn1_Click);
            // 
            // shiharai_btn2
            // 
            this.shiharai_btn2.BackColor = System.Drawing.Color.LightGray;
            this.shiharai_btn2.Location = new System.Drawing.Point(200, 35);
            this.shiharai_btn2.Name = "shiharai_btn2";
            this.shiharai_btn2.Size = new System.Drawing.Size(185, 60);
            this.shiharai_btn2.TabIndex = 1;
            this.shiharai_btn2.Text = "shiharai_btn2";
            this.shiharai_btn2.Click += new System.EventHandler(this.shiharai_btn2_Click);
            // 
            // shiharai_btn3
            // 
            this.shiharai_btn3.BackColor = System.Drawing.Color.LightGray;
            this.shiharai_btn3.Location = new System.Drawing.Point(10, 103);
            this.shiharai_btn3.Name = "shiharai_btn3";
            this.shiharai_btn3.Size = new System.Drawing.Size(185, 60);
            this.shiharai_btn3.TabIndex = 2;
            this.shiharai_btn3.Text = "shiharai_btn3";
            this.shiharai_btn3.Click += new System.EventHandler(this.shiharai_btn3_Click);
            // 
            // shiharai_btn4
            // 
            this.shiharai_btn4.BackColor = System.Drawing.Color.LightGray;
            this.shiharai_btn4.Location = new System.Drawing.Point(200, 103);
            this.shiharai_btn4.Name = "shiharai_btn4";
            this.shiharai_btn4.Size = new System.Drawing.Size(185, 60);
            this.shiharai_btn4.TabIndex = 3;
            this.shiharai_btn4.Text = "shiharai_btn4";
            this.shiharai_btn4.Click += new System.EventHandler(this.shiharai_btn4_Click);
            // 
            // shiharai_btn5
            // 
            this.shiharai_btn5.BackColor = System.Drawing.Color.LightGray;
            this.shiharai_btn5.Location = new System.Drawing.Point(10, 171);
            this.shiharai_btn5.Name = "shiharai_btn5";
            this.shiharai_btn5.Size = new System.Drawing.Size(185, 60);
            this.shiharai_btn5.TabIndex = 4;
            this.shiharai_btn5.Text = "shiharai_btn5";
            this.shiharai_btn5.Click += new System.EventHandler(this.shiharai_btn5_Click);
            // 
            // shiharai_btn6
            // 
            this.shiharai_btn6.BackColor = System.Drawing.Color.LightGray;
            this.shiharai_btn6.Location = new System.Drawing.Point(200, 171);
            this.shiharai_btn6.Name = "shiharai_btn6";
            this.shiharai_btn6.Size = new System.Drawing.Size(185, 60);
            this.shiharai_btn6.TabIndex = 5;
            this.shiharai_btn6.Text = "shiharai_btn6";
            this.shiharai_btn6.Click += new System.EventHandler(this.shiharai_btn6_Click);
            // 
            // shiharai_btn7
            // 
            this.shiharai_btn7.BackColor = System.Drawing.Color.LightGray;
            this.shiharai_btn7.Location = new System.Drawing.Point(10, 239);
            this.shiharai_btn7.Name = "shiharai_btn7";
            this.shiharai_btn7.Size = new System.Drawing.Size(185, 60);
            this.shiharai_btn7.TabIndex = 6;
            this.shiharai_btn7.Text = "shiharai_btn7";
            this.shiharai_btn7.Click += new System.EventHandler(this.shiharai_btn7_Click);
            // 
            // shiharai_btn8
            // 
            this.shiharai_btn8.BackColor = System.Drawing.Color.LightGray;
            this.shiharai_btn8.Location = new System.Drawing.Point(200, 239);
            this.shiharai_btn8.Name = "shiharai_btn8";
            this.shiharai_btn8.Size = new System.Drawing.Size(185, 60);
            this.shiharai_btn8.TabIndex = 7;
            this.shiharai_btn8.Text = "shiharai_btn8";
            this.shiharai_btn8.Click += new System.EventHandler(this.shiharai_btn8_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 320);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 20);
            this.label28.TabIndex = 8;
            this.label28.Text = "金額";
            // 
            // shiharai_kingaku
            // 
            this.shiharai_kingaku.BackColor = System.Drawing.SystemColors.Window;
            this.shiharai_kingaku.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiharai_kingaku.Location = new System.Drawing.Point(10, 345);
            this.shiharai_kingaku.Name = "shiharai_kingaku";
            this.shiharai_kingaku.ReadOnly = true;
            this.shiharai_kingaku.Size = new System.Drawing.Size(310, 43);
            this.shiharai_kingaku.TabIndex = 9;
            this.shiharai_kingaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.shiharai_kingaku.MouseClick += new System.Windows.Forms.MouseEventHandler(this.shiharai_kingaku_MouseClick);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 405);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 20);
            this.label32.TabIndex = 10;
            this.label32.Text = "メモ";
            // 
            // shiharai_memo_txt
            // 
            this.shiharai_memo_txt.Location = new System.Drawing.Point(10, 430);
            this.shiharai_memo_txt.Name = "shiharai_memo_txt";
            this.shiharai_memo_txt.Size = new System.Drawing.Size(570, 30);
            this.shiharai_memo_txt.TabIndex = 11;
            // 
            // shiharai_memo_btn
            // 
            this.shiharai_memo_btn.Location = new System.Drawing.Point(10, 468);
            this.shiharai_memo_btn.Name = "shiharai_memo_btn";
            this.shiharai_memo_btn.Size = new System.Drawing.Size(150, 50);
            this.shiharai_memo_btn.TabIndex = 12;
            this.shiharai_memo_btn.Text = "メモ入力";
            this.shiharai_memo_btn.UseVisualStyleBackColor = true;
            this.shiharai_memo_btn.Click += new System.EventHandler(this.shiharai_memo_btn_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 540);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(59, 20);
            this.label33.TabIndex = 13;
            this.label33.Text = "支払先";
            // 
            // shiharai_aitesaki
            // 
            this.shiharai_aitesaki.BackColor = System.Drawing.SystemColors.Window;
            this.shiharai_aitesaki.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiharai_aitesaki.Location = new System.Drawing.Point(10, 565);
            this.shiharai_aitesaki.Name = "shiharai_aitesaki";
            this.shiharai_aitesaki.ReadOnly = true;
            this.shiharai_aitesaki.Size = new System.Drawing.Size(570, 36);
            this.shiharai_aitesaki.TabIndex = 14;
            this.shiharai_aitesaki.MouseClick += new System.Windows.Forms.MouseEventHandler(this.shiharai_aitesaki_MouseClick);
            // 
            // shiharai_aitesaki_id
            // 
            this.shiharai_aitesaki_id.AutoSize = true;
            this.shiharai_aitesaki_id.Location = new System.Drawing.Point(500, 540);
            this.shiharai_aitesaki_id.Name = "shiharai_aitesaki_id";
            this.shiharai_aitesaki_id.Size = new System.Drawing.Size(2, 20);
            this.shiharai_aitesaki_id.TabIndex = 15;
            this.shiharai_aitesaki_id.Text = "";
            this.shiharai_aitesaki_id.Visible = false;
            // 
            // shiharai_new
            // 
            this.shiharai_new.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiharai_new.Location = new System.Drawing.Point(10, 750);
            this.shiharai_new.Name = "shiharai_new";
            this.shiharai_new.Size = new System.Drawing.Size(185, 85);
            this.shiharai_new.TabIndex = 16;
            this.shiharai_new.Text = "登録";
            this.shiharai_new.UseVisualStyleBackColor = true;
            this.shiharai_new.Click += new System.EventHandler(this.shiharai_new_Click);
            // 
            // shiharai_del
            // 
            this.shiharai_del.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiharai_del.Location = new System.Drawing.Point(205, 750);
            this.shiharai_del.Name = "shiharai_del";
            this.shiharai_del.Size = new System.Drawing.Size(185, 85);
            this.shiharai_del.TabIndex = 17;
            this.shiharai_del.Text = "削除";
            this.shiharai_del.UseVisualStyleBackColor = true;
            this.shiharai_del.Click += new System.EventHandler(this.shiharai_del_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox13);
            this.tabPage5.Controls.Add(this.groupBox9);
            this.tabPage5.Controls.Add(this.groupBox14);
            this.tabPage5.Controls.Add(this.shime_urimeisai_btn);
            this.tabPage5.Controls.Add(this.shime_nyumeisai_btn);
            this.tabPage5.Controls.Add(this.shime_shumeisai_btn);
            this.tabPage5.Controls.Add(this.syoubetumeisai_btn);
            this.tabPage5.Controls.Add(this.shime_print_btn);
            this.tabPage5.Controls.Add(this.shime_fix);
            this.tabPage5.Location = new System.Drawing.Point(4, 52);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1264, 876);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "締め処理";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label16);
            this.groupBox13.Controls.Add(this.shime_kurikoshi);
            this.groupBox13.Controls.Add(this.label7);
            this.groupBox13.Controls.Add(this.label24);
            this.groupBox13.Controls.Add(this.shime_nyu);
            this.groupBox13.Controls.Add(this.label26);
            this.groupBox13.Controls.Add(this.label25);
            this.groupBox13.Controls.Add(this.shime_shu);
            this.groupBox13.Controls.Add(this.label29);
            this.groupBox13.Controls.Add(this.label21);
            this.groupBox13.Controls.Add(this.shime_kaishi);
            this.groupBox13.Controls.Add(this.label34);
            this.groupBox13.Location = new System.Drawing.Point(10, 10);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(390, 250);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "開店時";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 20);
            this.label16.TabIndex = 0;
            this.label16.Text = "前回繰越";
            // 
            // shime_kurikoshi
            // 
            this.shime_kurikoshi.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_kurikoshi.Location = new System.Drawing.Point(130, 32);
            this.shime_kurikoshi.Name = "shime_kurikoshi";
            this.shime_kurikoshi.ReadOnly = true;
            this.shime_kurikoshi.Size = new System.Drawing.Size(200, 36);
            this.shime_kurikoshi.TabIndex = 1;
            this.shime_kurikoshi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(336, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 20);
            this.label7.TabIndex = 2;
            this.label7.Text = "円";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 93);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(78, 20);
            this.label24.TabIndex = 3;
            this.label24.Text = "開店入金";
            // 
            // shime_nyu
            // 
            this.shime_nyu.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_nyu.Location = new System.Drawing.Point(130, 84);
            this.shime_nyu.Name = "shime_nyu";
            this.shime_nyu.ReadOnly = true;
            this.shime_nyu.Size = new System.Drawing.Size(200, 36);
            this.shime_nyu.TabIndex = 4;
            this.shime_nyu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(336, 93);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(21, 20);
            this.label26.TabIndex = 5;
            this.label26.Text = "円";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 145);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 20);
            this.label25.TabIndex = 6;
            this.label25.Text = "開店出金";
            // 
            // shime_shu
            // 
            this.shime_shu.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_shu.Location = new System.Drawing.Point(130, 136);
            this.shime_shu.Name = "shime_shu";
            this.shime_shu.ReadOnly = true;
            this.shime_shu.Size = new System.Drawing.Size(200, 36);
            this.shime_shu.TabIndex = 7;
            this.shime_shu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(336, 145);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(21, 20);
            this.label29.TabIndex = 8;
            this.label29.Text = "円";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 197);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(78, 20);
            this.label21.TabIndex = 9;
            this.label21.Text = "開始現金";
            // 
            // shime_kaishi
            // 
            this.shime_kaishi.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_kaishi.Location = new System.Drawing.Point(130, 188);
            this.shime_kaishi.Name = "shime_kaishi";
            this.shime_kaishi.ReadOnly = true;
            this.shime_kaishi.Size = new System.Drawing.Size(200, 36);
            this.shime_kaishi.TabIndex = 10;
            this.shime_kaishi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(336, 197);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(21, 20);
            this.label34.TabIndex = 11;
            this.label34.Text = "円";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label36);
            this.groupBox9.Controls.Add(this.shime_uriage);
            this.groupBox9.Controls.Add(this.label37);
            this.groupBox9.Controls.Add(this.label57);
            this.groupBox9.Controls.Add(this.shime_tax);
            this.groupBox9.Controls.Add(this.label59);
            this.groupBox9.Controls.Add(this.label38);
            this.groupBox9.Controls.Add(this.shime_nebiki);
            this.groupBox9.Controls.Add(this.label39);
            this.groupBox9.Controls.Add(this.label40);
            this.groupBox9.Controls.Add(this.shime_waribiki);
            this.groupBox9.Controls.Add(this.label41);
            this.groupBox9.Controls.Add(this.label42);
            this.groupBox9.Controls.Add(this.shime_syoumi);
            this.groupBox9.Controls.Add(this.label43);
            this.groupBox9.Controls.Add(this.label65);
            this.groupBox9.Controls.Add(this.shime_ninzu);
            this.groupBox9.Controls.Add(this.label64);
            this.groupBox9.Controls.Add(this.shime_kyakutan);
            this.groupBox9.Location = new System.Drawing.Point(10, 270);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(390, 410);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "売上";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(15, 41);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(40, 20);
            this.label36.TabIndex = 0;
            this.label36.Text = "売上";
            // 
            // shime_uriage
            // 
            this.shime_uriage.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_uriage.Location = new System.Drawing.Point(130, 32);
            this.shime_uriage.Name = "shime_uriage";
            this.shime_uriage.ReadOnly = true;
            this.shime_uriage.Size = new System.Drawing.Size(200, 36);
            this.shime_uriage.TabIndex = 1;
            this.shime_uriage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(336, 41);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(21, 20);
            this.label37.TabIndex = 2;
            this.label37.Text = "円";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(15, 93);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(78, 20);
            this.label57.TabIndex = 3;
            this.label57.Text = "内消費税";
            // 
            // shime_tax
            // 
            this.shime_tax.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_tax.Location = new System.Drawing.Point(130, 84);
            this.shime_tax.Name = "shime_tax";
            this.shime_tax.ReadOnly = true;
            this.shime_tax.Size = new System.Drawing.Size(200, 36);
            this.shime_tax.TabIndex = 4;
            this.shime_tax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(336, 93);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(21, 20);
            this.label59.TabIndex = 5;
            this.label59.Text = "円";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(15, 145);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(40, 20);
            this.label38.TabIndex = 6;
            this.label38.Text = "値引";
            // 
            // shime_nebiki
            // 
            this.shime_nebiki.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_nebiki.Location = new System.Drawing.Point(130, 136);
            this.shime_nebiki.Name = "shime_nebiki";
            this.shime_nebiki.ReadOnly = true;
            this.shime_nebiki.Size = new System.Drawing.Size(200, 36);
            this.shime_nebiki.TabIndex = 7;
            this.shime_nebiki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(336, 145);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(21, 20);
            this.label39.TabIndex = 8;
            this.label39.Text = "円";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 197);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(40, 20);
            this.label40.TabIndex = 9;
            this.label40.Text = "割引";
            // 
            // shime_waribiki
            // 
            this.shime_waribiki.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_waribiki.Location = new System.Drawing.Point(130, 188);
            this.shime_waribiki.Name = "shime_waribiki";
            this.shime_waribiki.ReadOnly = true;
            this.shime_waribiki.Size = new System.Drawing.Size(200, 36);
            this.shime_waribiki.TabIndex = 10;
            this.shime_waribiki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(336, 197);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(21, 20);
            this.label41.TabIndex = 11;
            this.label41.Text = "円";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(15, 249);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 20);
            this.label42.TabIndex = 12;
            this.label42.Text = "純売上";
            // 
            // shime_syoumi
            // 
            this.shime_syoumi.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_syoumi.Location = new System.Drawing.Point(130, 240);
            this.shime_syoumi.Name = "shime_syoumi";
            this.shime_syoumi.ReadOnly = true;
            this.shime_syoumi.Size = new System.Drawing.Size(200, 36);
            this.shime_syoumi.TabIndex = 13;
            this.shime_syoumi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(336, 249);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(21, 20);
            this.label43.TabIndex = 14;
            this.label43.Text = "円";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(15, 301);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(40, 20);
            this.label65.TabIndex = 15;
            this.label65.Text = "客数";
            // 
            // shime_ninzu
            // 
            this.shime_ninzu.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_ninzu.Location = new System.Drawing.Point(130, 292);
            this.shime_ninzu.Name = "shime_ninzu";
            this.shime_ninzu.ReadOnly = true;
            this.shime_ninzu.Size = new System.Drawing.Size(200, 36);
            this.shime_ninzu.TabIndex = 16;
            this.shime_ninzu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(15, 353);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(59, 20);
            this.label64.TabIndex = 17;
            this.label64.Text = "客単価";
            // 
            // shime_kyakutan
            // 
            this.shime_kyakutan.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_kyakutan.Location = new System.Drawing.Point(130, 344);
            this.shime_kyakutan.Name = "shime_kyakutan";
            this.shime_kyakutan.ReadOnly = true;
            this.shime_kyakutan.Size = new System.Drawing.Size(200, 36);
            this.shime_kyakutan.TabIndex = 18;
            this.shime_kyakutan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label44);
            this.groupBox14.Controls.Add(this.shime_utigen);
            this.groupBox14.Controls.Add(this.label45);
            this.groupBox14.Controls.Add(this.label46);
            this.groupBox14.Controls.Add(this.shime_utita);
            this.groupBox14.Controls.Add(this.label47);
            this.groupBox14.Controls.Add(this.label48);
            this.groupBox14.Controls.Add(this.shime_sonotanyu);
            this.groupBox14.Controls.Add(this.label49);
            this.groupBox14.Controls.Add(this.label50);
            this.groupBox14.Controls.Add(this.shime_sonotashi);
            this.groupBox14.Controls.Add(this.label51);
            this.groupBox14.Controls.Add(this.labaaa);
            this.groupBox14.Controls.Add(this.shime_genkei);
            this.groupBox14.Controls.Add(this.label52);
            this.groupBox14.Controls.Add(this.label54);
            this.groupBox14.Controls.Add(this.shime_rejigen_kei);
            this.groupBox14.Controls.Add(this.label55);
            this.groupBox14.Controls.Add(this.label20);
            this.groupBox14.Controls.Add(this.shime_genzan);
            this.groupBox14.Controls.Add(this.label18);
            this.groupBox14.Controls.Add(this.shime_sagaku);
            this.groupBox14.Controls.Add(this.shime_reji_sagaku);
            this.groupBox14.Controls.Add(this.label53);
            this.groupBox14.Controls.Add(this.label61);
            this.groupBox14.Controls.Add(this.shime_yokin);
            this.groupBox14.Controls.Add(this.label58);
            this.groupBox14.Controls.Add(this.label86);
            this.groupBox14.Controls.Add(this.shime_yokin2);
            this.groupBox14.Controls.Add(this.label85);
            this.groupBox14.Controls.Add(this.label63);
            this.groupBox14.Controls.Add(this.shime_new_kurikoshi);
            this.groupBox14.Controls.Add(this.label27);
            this.groupBox14.Location = new System.Drawing.Point(410, 10);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(420, 670);
            this.groupBox14.TabIndex = 2;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "現金・精算";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(15, 41);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(78, 20);
            this.label44.TabIndex = 0;
            this.label44.Text = "現金売上";
            // 
            // shime_utigen
            // 
            this.shime_utigen.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_utigen.Location = new System.Drawing.Point(175, 32);
            this.shime_utigen.Name = "shime_utigen";
            this.shime_utigen.ReadOnly = true;
            this.shime_utigen.Size = new System.Drawing.Size(200, 36);
            this.shime_utigen.TabIndex = 1;
            this.shime_utigen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(381, 41);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(21, 20);
            this.label45.TabIndex = 2;
            this.label45.Text = "円";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(15, 93);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(116, 20);
            this.label46.TabIndex = 3;
            this.label46.Text = "現金以外売上";
            // 
            // shime_utita
            // 
            this.shime_utita.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_utita.Location = new System.Drawing.Point(175, 84);
            this.shime_utita.Name = "shime_utita";
            this.shime_utita.ReadOnly = true;
            this.shime_utita.Size = new System.Drawing.Size(200, 36);
            this.shime_utita.TabIndex = 4;
            this.shime_utita.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(381, 93);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(21, 20);
            this.label47.TabIndex = 5;
            this.label47.Text = "円";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(15, 145);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(97, 20);
            this.label48.TabIndex = 6;
            this.label48.Text = "その他入金";
            // 
            // shime_sonotanyu
            // 
            this.shime_sonotanyu.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_sonotanyu.Location = new System.Drawing.Point(175, 136);
            this.shime_sonotanyu.Name = "shime_sonotanyu";
            this.shime_sonotanyu.ReadOnly = true;
            this.shime_sonotanyu.Size = new System.Drawing.Size(200, 36);
            this.shime_sonotanyu.TabIndex = 7;
            this.shime_sonotanyu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(381, 145);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(21, 20);
            this.label49.TabIndex = 8;
            this.label49.Text = "円";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(15, 197);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(40, 20);
            this.label50.TabIndex = 9;
            this.label50.Text = "支払";
            // 
            // shime_sonotashi
            // 
            this.shime_sonotashi.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_sonotashi.Location = new System.Drawing.Point(175, 188);
            this.shime_sonotashi.Name = "shime_sonotashi";
            this.shime_sonotashi.ReadOnly = true;
            this.shime_sonotashi.Size = new System.Drawing.Size(200, 36);
            this.shime_sonotashi.TabIndex = 10;
            this.shime_sonotashi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(381, 197);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(21, 20);
            this.label51.TabIndex = 11;
            this.label51.Text = "円";
            // 
            // labaaa
            // 
            this.labaaa.AutoSize = true;
            this.labaaa.Location = new System.Drawing.Point(15, 249);
            this.labaaa.Name = "labaaa";
            this.labaaa.Size = new System.Drawing.Size(59, 20);
            this.labaaa.TabIndex = 12;
            this.labaaa.Text = "現金計";
            // 
            // shime_genkei
            // 
            this.shime_genkei.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_genkei.Location = new System.Drawing.Point(175, 240);
            this.shime_genkei.Name = "shime_genkei";
            this.shime_genkei.ReadOnly = true;
            this.shime_genkei.Size = new System.Drawing.Size(200, 36);
            this.shime_genkei.TabIndex = 13;
            this.shime_genkei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(381, 249);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(21, 20);
            this.label52.TabIndex = 14;
            this.label52.Text = "円";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(15, 301);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(97, 20);
            this.label54.TabIndex = 15;
            this.label54.Text = "レジ現金計";
            // 
            // shime_rejigen_kei
            // 
            this.shime_rejigen_kei.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_rejigen_kei.Location = new System.Drawing.Point(175, 292);
            this.shime_rejigen_kei.Name = "shime_rejigen_kei";
            this.shime_rejigen_kei.ReadOnly = true;
            this.shime_rejigen_kei.Size = new System.Drawing.Size(200, 36);
            this.shime_rejigen_kei.TabIndex = 16;
            this.shime_rejigen_kei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(381, 301);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(21, 20);
            this.label55.TabIndex = 17;
            this.label55.Text = "円";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 353);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 20);
            this.label20.TabIndex = 18;
            this.label20.Text = "現金残高";
            // 
            // shime_genzan
            // 
            this.shime_genzan.BackColor = System.Drawing.SystemColors.Window;
            this.shime_genzan.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_genzan.Location = new System.Drawing.Point(175, 344);
            this.shime_genzan.Name = "shime_genzan";
            this.shime_genzan.ReadOnly = true;
            this.shime_genzan.Size = new System.Drawing.Size(200, 36);
            this.shime_genzan.TabIndex = 19;
            this.shime_genzan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.shime_genzan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.shime_genzan_MouseClick);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(381, 353);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(21, 20);
            this.label18.TabIndex = 20;
            this.label18.Text = "円";
            // 
            // shime_sagaku
            // 
            this.shime_sagaku.AutoSize = true;
            this.shime_sagaku.Location = new System.Drawing.Point(15, 405);
            this.shime_sagaku.Name = "shime_sagaku";
            this.shime_sagaku.Size = new System.Drawing.Size(40, 20);
            this.shime_sagaku.TabIndex = 21;
            this.shime_sagaku.Text = "差額";
            // 
            // shime_reji_sagaku
            // 
            this.shime_reji_sagaku.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_reji_sagaku.Location = new System.Drawing.Point(175, 396);
            this.shime_reji_sagaku.Name = "shime_reji_sagaku";
            this.shime_reji_sagaku.ReadOnly = true;
            this.shime_reji_sagaku.Size = new System.Drawing.Size(200, 36);
            this.shime_reji_sagaku.TabIndex = 22;
            this.shime_reji_sagaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(381, 405);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(21, 20);
            this.label53.TabIndex = 23;
            this.label53.Text = "円";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(15, 457);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(40, 20);
            this.label61.TabIndex = 24;
            this.label61.Text = "預金";
            // 
            // shime_yokin
            // 
            this.shime_yokin.BackColor = System.Drawing.SystemColors.Window;
            this.shime_yokin.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_yokin.Location = new System.Drawing.Point(175, 448);
            this.shime_yokin.Name = "shime_yokin";
            this.shime_yokin.ReadOnly = true;
            this.shime_yokin.Size = new System.Drawing.Size(200, 36);
            this.shime_yokin.TabIndex = 25;
            this.shime_yokin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.shime_yokin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.shime_yokin_MouseClick);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(381, 457);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(21, 20);
            this.label58.TabIndex = 26;
            this.label58.Text = "円";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(15, 509);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(154, 20);
            this.label86.TabIndex = 27;
            this.label86.Text = "他入金（預り金）";
            // 
            // shime_yokin2
            // 
            this.shime_yokin2.BackColor = System.Drawing.SystemColors.Window;
            this.shime_yokin2.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_yokin2.Location = new System.Drawing.Point(175, 500);
            this.shime_yokin2.Name = "shime_yokin2";
            this.shime_yokin2.ReadOnly = true;
            this.shime_yokin2.Size = new System.Drawing.Size(200, 36);
            this.shime_yokin2.TabIndex = 28;
            this.shime_yokin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.shime_yokin2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.shime_yokin2_MouseClick);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(381, 509);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(21, 20);
            this.label85.TabIndex = 29;
            this.label85.Text = "円";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(15, 561);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(78, 20);
            this.label63.TabIndex = 30;
            this.label63.Text = "次回繰越";
            // 
            // shime_new_kurikoshi
            // 
            this.shime_new_kurikoshi.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_new_kurikoshi.Location = new System.Drawing.Point(175, 552);
            this.shime_new_kurikoshi.Name = "shime_new_kurikoshi";
            this.shime_new_kurikoshi.ReadOnly = true;
            this.shime_new_kurikoshi.Size = new System.Drawing.Size(200, 36);
            this.shime_new_kurikoshi.TabIndex = 31;
            this.shime_new_kurikoshi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(381, 561);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(21, 20);
            this.label27.TabIndex = 32;
            this.label27.Text = "円";
            // 
            // shime_urimeisai_btn
            // 
            this.shime_urimeisai_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_urimeisai_btn.Location = new System.Drawing.Point(850, 20);
            this.shime_urimeisai_btn.Name = "shime_urimeisai_btn";
            this.shime_urimeisai_btn.Size = new System.Drawing.Size(195, 90);
            this.shime_urimeisai_btn.TabIndex = 3;
            this.shime_urimeisai_btn.Text = "売上明細";
            this.shime_urimeisai_btn.UseVisualStyleBackColor = true;
            this.shime_urimeisai_btn.Click += new System.EventHandler(this.shime_urimeisai_btn_Click);
            // 
            // shime_nyumeisai_btn
            // 
            this.shime_nyumeisai_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_nyumeisai_btn.Location = new System.Drawing.Point(1055, 20);
            this.shime_nyumeisai_btn.Name = "shime_nyumeisai_btn";
            this.shime_nyumeisai_btn.Size = new System.Drawing.Size(195, 90);
            this.shime_nyumeisai_btn.TabIndex = 4;
            this.shime_nyumeisai_btn.Text = "入金明細";
            this.shime_nyumeisai_btn.UseVisualStyleBackColor = true;
            this.shime_nyumeisai_btn.Click += new System.EventHandler(this.shime_nyumeisai_btn_Click);
            // 
            // shime_shumeisai_btn
            // 
            this.shime_shumeisai_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_shumeisai_btn.Location = new System.Drawing.Point(850, 120);
            this.shime_shumeisai_btn.Name = "shime_shumeisai_btn";
            this.shime_shumeisai_btn.Size = new System.Drawing.Size(195, 90);
            this.shime_shumeisai_btn.TabIndex = 5;
            this.shime_shumeisai_btn.Text = "支払明細";
            this.shime_shumeisai_btn.UseVisualStyleBackColor = true;
            this.shime_shumeisai_btn.Click += new System.EventHandler(this.shime_shumeisai_btn_Click);
            // 
            // syoubetumeisai_btn
            // 
            this.syoubetumeisai_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syoubetumeisai_btn.Location = new System.Drawing.Point(1055, 120);
            this.syoubetumeisai_btn.Name = "syoubetumeisai_btn";
            this.syoubetumeisai_btn.Size = new System.Drawing.Size(195, 90);
            this.syoubetumeisai_btn.TabIndex = 6;
            this.syoubetumeisai_btn.Text = "商品別明細";
            this.syoubetumeisai_btn.UseVisualStyleBackColor = true;
            // 
            // shime_print_btn
            // 
            this.shime_print_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_print_btn.Location = new System.Drawing.Point(850, 590);
            this.shime_print_btn.Name = "shime_print_btn";
            this.shime_print_btn.Size = new System.Drawing.Size(400, 90);
            this.shime_print_btn.TabIndex = 7;
            this.shime_print_btn.Text = "締め印刷";
            this.shime_print_btn.UseVisualStyleBackColor = true;
            this.shime_print_btn.Click += new System.EventHandler(this.shime_print_btn_Click);
            // 
            // shime_fix
            // 
            this.shime_fix.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_fix.Location = new System.Drawing.Point(850, 700);
            this.shime_fix.Name = "shime_fix";
            this.shime_fix.Size = new System.Drawing.Size(400, 120);
            this.shime_fix.TabIndex = 8;
            this.shime_fix.Text = "締め確定";
            this.shime_fix.UseVisualStyleBackColor = true;
            this.shime_fix.Click += new System.EventHandler(this.shime_fix_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox8);
            this.tabPage6.Controls.Add(this.groupBox11);
            this.tabPage6.Controls.Add(this.groupBox12);
            this.tabPage6.Controls.Add(this.groupBox16);
            this.tabPage6.Controls.Add(this.groupBox17);
            this.tabPage6.Controls.Add(this.groupBox18);
            this.tabPage6.Location = new System.Drawing.Point(4, 52);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1264, 876);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "管理";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.kanri_user);
            this.groupBox8.Controls.Add(this.kanri_menu);
            this.groupBox8.Controls.Add(this.kanri_menu_item);
            this.groupBox8.Controls.Add(this.button9);
            this.groupBox8.Controls.Add(this.kanri_nyukin_naiyou_btn);
            this.groupBox8.Controls.Add(this.kanri_shukin_naiyou_btn);
            this.groupBox8.Controls.Add(this.kanri_seikyu_btn);
            this.groupBox8.Controls.Add(this.button11);
            this.groupBox8.Controls.Add(this.kanri_tenki);
            this.groupBox8.Controls.Add(this.kanri_ninzu_btn);
            this.groupBox8.Controls.Add(this.button2);
            this.groupBox8.Controls.Add(this.kanri_kamoku_cross_btn);
            this.groupBox8.Location = new System.Drawing.Point(10, 10);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(800, 375);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "マスタ設定";
            // 
            // kanri_user
            // 
            this.kanri_user.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_user.Location = new System.Drawing.Point(15, 35);
            this.kanri_user.Name = "kanri_user";
            this.kanri_user.Size = new System.Drawing.Size(185, 100);
            this.kanri_user.TabIndex = 0;
            this.kanri_user.Text = "担当者";
            this.kanri_user.UseVisualStyleBackColor = true;
            // 
            // kanri_menu
            // 
            this.kanri_menu.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_menu.Location = new System.Drawing.Point(210, 35);
            this.kanri_menu.Name = "kanri_menu";
            this.kanri_menu.Size = new System.Drawing.Size(185, 100);
            this.kanri_menu.TabIndex = 1;
            this.kanri_menu.Text = "メニュー";
            this.kanri_menu.UseVisualStyleBackColor = true;
            // 
            // kanri_menu_item
            // 
            this.kanri_menu_item.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_menu_item.Location = new System.Drawing.Point(405, 35);
            this.kanri_menu_item.Name = "kanri_menu_item";
            this.kanri_menu_item.Size = new System.Drawing.Size(185, 100);
            this.kanri_menu_item.TabIndex = 2;
            this.kanri_menu_item.Text = "商品";
            this.kanri_menu_item.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button9.Location = new System.Drawing.Point(600, 35);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(185, 100);
            this.button9.TabIndex = 3;
            this.button9.Text = "予備";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // kanri_nyukin_naiyou_btn
            // 
            this.kanri_nyukin_naiyou_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_nyukin_naiyou_btn.Location = new System.Drawing.Point(15, 145);
            this.kanri_nyukin_naiyou_btn.Name = "kanri_nyukin_naiyou_btn";
            this.kanri_nyukin_naiyou_btn.Size = new System.Drawing.Size(185, 100);
            this.kanri_nyukin_naiyou_btn.TabIndex = 4;
            this.kanri_nyukin_naiyou_btn.Text = "入金内容";
            this.kanri_nyukin_naiyou_btn.UseVisualStyleBackColor = true;
            this.kanri_nyukin_naiyou_btn.Click += new System.EventHandler(this.kanri_nyukin_naiyou_btn_Click);
            // 
            // kanri_shukin_naiyou_btn
            // 
            this.kanri_shukin_naiyou_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_shukin_naiyou_btn.Location = new System.Drawing.Point(210, 145);
            this.kanri_shukin_naiyou_btn.Name = "kanri_shukin_naiyou_btn";
            this.kanri_shukin_naiyou_btn.Size = new System.Drawing.Size(185, 100);
            this.kanri_shukin_naiyou_btn.TabIndex = 5;
            this.kanri_shukin_naiyou_btn.Text = "出金項目";
            this.kanri_shukin_naiyou_btn.UseVisualStyleBackColor = true;
            this.kanri_shukin_naiyou_btn.Click += new System.EventHandler(this.kanri_shukin_naiyou_btn_Click);
            // 
            // kanri_seikyu_btn
            // 
            this.kanri_seikyu_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_seikyu_btn.Location = new System.Drawing.Point(405, 145);
            this.kanri_seikyu_btn.Name = "kanri_seikyu_btn";
            this.kanri_seikyu_btn.Size = new System.Drawing.Size(185, 100);
            this.kanri_seikyu_btn.TabIndex = 6;
            this.kanri_seikyu_btn.Text = "精算項目";
            this.kanri_seikyu_btn.UseVisualStyleBackColor = true;
            this.kanri_seikyu_btn.Click += new System.EventHandler(this.kanri_seikyu_btn_Click);
            // 
            // button11
            // 
            this.button11.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button11.Location = new System.Drawing.Point(600, 145);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(185, 100);
            this.button11.TabIndex = 7;
            this.button11.Text = "仕入先";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // kanri_tenki
            // 
            this.kanri_tenki.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_tenki.Location = new System.Drawing.Point(15, 255);
            this.kanri_tenki.Name = "kanri_tenki";
            this.kanri_tenki.Size = new System.Drawing.Size(185, 100);
            this.kanri_tenki.TabIndex = 8;
            this.kanri_tenki.Text = "天気";
            this.kanri_tenki.UseVisualStyleBackColor = true;
            this.kanri_tenki.Click += new System.EventHandler(this.kanri_tenki_Click);
            // 
            // kanri_ninzu_btn
            // 
            this.kanri_ninzu_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_ninzu_btn.Location = new System.Drawing.Point(210, 255);
            this.kanri_ninzu_btn.Name = "kanri_ninzu_btn";
            this.kanri_ninzu_btn.Size = new System.Drawing.Size(185, 100);
            this.kanri_ninzu_btn.TabIndex = 9;
            this.kanri_ninzu_btn.Text = "人数";
            this.kanri_ninzu_btn.UseVisualStyleBackColor = true;
            this.kanri_ninzu_btn.Click += new System.EventHandler(this.kanri_ninzu_btn_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button2.Location = new System.Drawing.Point(405, 255);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(185, 100);
            this.button2.TabIndex = 10;
            this.button2.Text = "科目登録";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // kanri_kamoku_cross_btn
            // 
            this.kanri_kamoku_cross_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_kamoku_cross_btn.Location = new System.Drawing.Point(600, 255);
            this.kanri_kamoku_cross_btn.Name = "kanri_kamoku_cross_btn";
            this.kanri_kamoku_cross_btn.Size = new System.Drawing.Size(185, 100);
            this.kanri_kamoku_cross_btn.TabIndex = 11;
            this.kanri_kamoku_cross_btn.Text = "科目紐付け";
            this.kanri_kamoku_cross_btn.UseVisualStyleBackColor = true;
            this.kanri_kamoku_cross_btn.Click += new System.EventHandler(this.kanri_kamoku_cross_btn_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.kanri_uriage_journal);
            this.groupBox11.Controls.Add(this.kanri_nyukin_shyusei);
            this.groupBox11.Controls.Add(this.kanri_uriage_shyusei);
            this.groupBox11.Controls.Add(this.button15);
            this.groupBox11.Location = new System.Drawing.Point(10, 395);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(800, 150);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "修正・照会";
            // 
            // kanri_uriage_journal
            // 
            this.kanri_uriage_journal.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_uriage_journal.Location = new System.Drawing.Point(15, 35);
            this.kanri_uriage_journal.Name = "kanri_uriage_journal";
            this.kanri_uriage_journal.Size = new System.Drawing.Size(185, 100);
            this.kanri_uriage_journal.TabIndex = 0;
            this.kanri_uriage_journal.Text = "売上ジャーナル";
            this.kanri_uriage_journal.UseVisualStyleBackColor = true;
            // 
            // kanri_nyukin_shyusei
            // 
            this.kanri_nyukin_shyusei.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_nyukin_shyusei.Location = new System.Drawing.Point(210, 35);
            this.kanri_nyukin_shyusei.Name = "kanri_nyukin_shyusei";
            this.kanri_nyukin_shyusei.Size = new System.Drawing.Size(185, 100);
            this.kanri_nyukin_shyusei.TabIndex = 1;
            this.kanri_nyukin_shyusei.Text = "入金修正";
            this.kanri_nyukin_shyusei.UseVisualStyleBackColor = true;
            this.kanri_nyukin_shyusei.Click += new System.EventHandler(this.kanri_nyukin_shyusei_Click);
            // 
            // kanri_uriage_shyusei
            // 
            this.kanri_uriage_shyusei.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_uriage_shyusei.Location = new System.Drawing.Point(405, 35);
            this.kanri_uriage_shyusei.Name = "kanri_uriage_shyusei";
            this.kanri_uriage_shyusei.Size = new System.Drawing.Size(185, 100);
            this.kanri_uriage_shyusei.TabIndex = 2;
            this.kanri_uriage_shyusei.Text = "売上修正";
            this.kanri_uriage_shyusei.UseVisualStyleBackColor = true;
            // 
            // button15
            // 
            this.button15.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button15.Location = new System.Drawing.Point(600, 35);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(185, 100);
            this.button15.TabIndex = 3;
            this.button15.Text = "出金修正";
            this.button15.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.kanri_uriage_suii);
            this.groupBox12.Controls.Add(this.put_excel_btn);
            this.groupBox12.Location = new System.Drawing.Point(10, 555);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(800, 150);
            this.groupBox12.TabIndex = 2;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "集計・出力";
            // 
            // kanri_uriage_suii
            // 
            this.kanri_uriage_suii.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_uriage_suii.Location = new System.Drawing.Point(15, 35);
            this.kanri_uriage_suii.Name = "kanri_uriage_suii";
            this.kanri_uriage_suii.Size = new System.Drawing.Size(185, 100);
            this.kanri_uriage_suii.TabIndex = 0;
            this.kanri_uriage_suii.Text = "売上推移";
            this.kanri_uriage_suii.UseVisualStyleBackColor = true;
            // 
            // put_excel_btn
            // 
            this.put_excel_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.put_excel_btn.Location = new System.Drawing.Point(210, 35);
            this.put_excel_btn.Name = "put_excel_btn";
            this.put_excel_btn.Size = new System.Drawing.Size(185, 100);
            this.put_excel_btn.TabIndex = 1;
            this.put_excel_btn.Text = "Excel出力";
            this.put_excel_btn.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label1);
            this.groupBox16.Controls.Add(this.label60);
            this.groupBox16.Controls.Add(this.kanri_settei);
            this.groupBox16.Location = new System.Drawing.Point(820, 10);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(435, 230);
            this.groupBox16.TabIndex = 3;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "本部同期";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "前回締め同期日";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label60.Location = new System.Drawing.Point(15, 65);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(400, 25);
            this.label60.TabIndex = 1;
            this.label60.Text = "－";
            // 
            // kanri_settei
            // 
            this.kanri_settei.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_settei.Location = new System.Drawing.Point(15, 105);
            this.kanri_settei.Name = "kanri_settei";
            this.kanri_settei.Size = new System.Drawing.Size(185, 100);
            this.kanri_settei.TabIndex = 2;
            this.kanri_settei.Text = "同期設定";
            this.kanri_settei.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.base_info);
            this.groupBox17.Controls.Add(this.kanri_print_info);
            this.groupBox17.Location = new System.Drawing.Point(820, 250);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(435, 150);
            this.groupBox17.TabIndex = 4;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "店舗設定";
            // 
            // base_info
            // 
            this.base_info.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.base_info.Location = new System.Drawing.Point(15, 35);
            this.base_info.Name = "base_info";
            this.base_info.Size = new System.Drawing.Size(200, 100);
            this.base_info.TabIndex = 0;
            this.base_info.Text = "基本情報";
            this.base_info.UseVisualStyleBackColor = true;
            // 
            // kanri_print_info
            // 
            this.kanri_print_info.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kanri_print_info.Location = new System.Drawing.Point(225, 35);
            this.kanri_print_info.Name = "kanri_print_info";
            this.kanri_print_info.Size = new System.Drawing.Size(200, 100);
            this.kanri_print_info.TabIndex = 1;
            this.kanri_print_info.Text = "レシート設定";
            this.kanri_print_info.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.port_setting_btn);
            this.groupBox18.Controls.Add(this.button4);
            this.groupBox18.Location = new System.Drawing.Point(820, 410);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(435, 150);
            this.groupBox18.TabIndex = 5;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "システム";
            // 
            // port_setting_btn
            // 
            this.port_setting_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.port_setting_btn.Location = new System.Drawing.Point(15, 35);
            this.port_setting_btn.Name = "port_setting_btn";
            this.port_setting_btn.Size = new System.Drawing.Size(200, 100);
            this.port_setting_btn.TabIndex = 0;
            this.port_setting_btn.Text = "ポート設定";
            this.port_setting_btn.UseVisualStyleBackColor = true;
            this.port_setting_btn.Click += new System.EventHandler(this.port_setting_btn_Click);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button4.Location = new System.Drawing.Point(225, 35);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(200, 100);
            this.button4.TabIndex = 1;
            this.button4.Text = "アップデート";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 52);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1264, 876);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "ドロアを開く";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Location = new System.Drawing.Point(4, 52);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1264, 876);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "使い方動画";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Location = new System.Drawing.Point(4, 52);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1264, 876);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "担当者";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // user_label
            // 
            this.user_label.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.user_label.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.user_label.Name = "user_label";
            this.user_label.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.user_label.Size = new System.Drawing.Size(1280, 40);
            this.user_label.TabIndex = 1;
            this.user_label.Text = "";
            this.user_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1280, 1024);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.user_label);
            this.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "れじすた。";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox18.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.kaiten_nyukin_naiyou_dsp.ResumeLayout(false);
            this.kaiten_nyukin_naiyou_dsp.PerformLayout();
            this.kaiten_nyukin_disp_grp.ResumeLayout(false);
            this.kaiten_nyukin_disp_grp.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ksikei_dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
