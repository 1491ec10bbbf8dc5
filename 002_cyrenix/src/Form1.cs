using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using Microsoft.Office.Interop.Excel;
using log4net;
using System.Reflection;

namespace cyrenix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// A private const is fixed at compile time and visible only inside this partial class, so
        /// changing it touches no other type.
        /// </summary>
        private const int HOJIKIKAN = 183;
        /// <summary>
        /// Also a compile-time constant, so every use inside this class sees the same value and it
        /// cannot be changed while the program runs.
        /// </summary>
        private const int DEL_TABLE_NUM = 8; // 何世代前まで保存しているか
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// These fields are only declared here. Each one stays null until it is created and
        /// assigned, so any handler that reads a control before then throws a
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button itembtn10;
        private System.Windows.Forms.Button itembtn09;
        private System.Windows.Forms.Button itembtn08;
        private System.Windows.Forms.Button itembtn07;
        private System.Windows.Forms.Button itembtn06;
        private System.Windows.Forms.Button itembtn05;
        private System.Windows.Forms.Button itembtn04;
        private System.Windows.Forms.Button itembtn03;
        private System.Windows.Forms.Button itembtn02;
        private System.Windows.Forms.Button itembtn01;
        private System.Windows.Forms.Button menubtn5;
        private System.Windows.Forms.Button menubtn4;
        private System.Windows.Forms.Button menubtn3;
        private System.Windows.Forms.Button menubtn2;
        private System.Windows.Forms.Button menubtn1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.DataGridView ksikei_dataGridView1;
        private System.Windows.Forms.Button kaikei_memo_btn;
        private System.Windows.Forms.Button kaikei_nizu_btn;
        private System.Windows.Forms.Button menubtn7;
        private System.Windows.Forms.Button menubtn6;
        private System.Windows.Forms.Button kaiten_enter_btn;
        private System.Windows.Forms.Button kaiten_memo_btn;
        private System.Windows.Forms.Button kaiten_tenki_btn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button kaiten_shukin_btn;
        private System.Windows.Forms.Label kaiten_kaisi_genkin;
        private System.Windows.Forms.Button kaiten_nyukin_btn;
        private System.Windows.Forms.Label kurikoshi_lab;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox kaiten_today;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label kaiten_before_date;
        private System.Windows.Forms.TextBox kaikei_seikyu;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox kaikei_nebiki;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox kaikei_waribiki;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox kaikei_goukei_kingaku;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button kaikei_kaikei_btn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox shiharai_aitesaki;
        private System.Windows.Forms.Button shime_fix;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox kaiten_nyukin_naiyou_dsp;
        private System.Windows.Forms.Button kaiten_myukin_imput_memo_btn;
        private System.Windows.Forms.Button kaiten_nyukin_chg_btn;
        private System.Windows.Forms.Button kaiten_nyukin_del_btn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox kaiten_nyukin_kingaku;
        private System.Windows.Forms.GroupBox kaiten_nyukin_disp_grp;
        private System.Windows.Forms.Label kaiten_nyukin_goukei;
        private System.Windows.Forms.Label kaiten_weather_info;
        private System.Windows.Forms.Button kanri_nyukin_naiyou_btn;
        private System.Windows.Forms.Button kanri_tenki;
        private System.Windows.Forms.Button kanri_ninzu_btn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button kanri_shukin_naiyou_btn;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button shiharai_memo_btn;
        private System.Windows.Forms.Button shiharai_new;
        private System.Windows.Forms.Button shiharai_del;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox shiharai_kingaku;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button sonota_memo_btn;
        private System.Windows.Forms.Button sonota_tuika;
        private System.Windows.Forms.Button sonota_del;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox sonota_kingaku;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox kaiten_aitesaki_textbox;
        private System.Windows.Forms.Label kaiten_aitesaki_lab;
        private System.Windows.Forms.Label kaiten_aitesaki_id;
        private System.Windows.Forms.Button menubtn8;
        private System.Windows.Forms.Button menubtn16;
        private System.Windows.Forms.Label menu_lab16;
        private System.Windows.Forms.Label menu_lab15;
        private System.Windows.Forms.Label menu_lab14;
        private System.Windows.Forms.Label menu_lab13;
        private System.Windows.Forms.Label menu_lab12;
        private System.Windows.Forms.Label menu_lab11;
        private System.Windows.Forms.Label menu_lab10;
        private System.Windows.Forms.Label menu_lab9;
        private System.Windows.Forms.Label menu_lab8;
        private System.Windows.Forms.Label menu_lab7;
        private System.Windows.Forms.Label menu_lab6;
        private System.Windows.Forms.Label menu_lab5;
        private System.Windows.Forms.Label menu_lab4;
        private System.Windows.Forms.Label menu_lab3;
        private System.Windows.Forms.Label menu_lab2;
        private System.Windows.Forms.Label menu_lab1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox kaikei_warigaku;
        private System.Windows.Forms.Button base_info;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox shime_kaishi;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox shime_shu;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox shime_genzan;
        private System.Windows.Forms.Label shime_sagaku;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button kanri_user;
        private System.Windows.Forms.Button kanri_menu;
        private System.Windows.Forms.Button kanri_menu_item;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button kaikei_next;
        private System.Windows.Forms.Button kaikei_before;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label kaikei_ninzu_lab;
        private System.Windows.Forms.Label shiharai_aitesaki_id;
        private System.Windows.Forms.Button shime_print_btn;
        private System.Windows.Forms.Button kanri_seikyu_btn;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button kanri_kamoku_cross_btn;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox shime_ninzu;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox shime_yokin;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox shime_new_kurikoshi;
        private System.Windows.Forms.TextBox shime_reji_sagaku;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox shime_kyakutan;
        private System.Windows.Forms.TextBox shime_nyu;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button shime_shumeisai_btn;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button shime_nyumeisai_btn;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox shime_utita;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button shime_urimeisai_btn;
        private System.Windows.Forms.TextBox shime_sonotashi;
        private System.Windows.Forms.TextBox shime_sonotanyu;
        private System.Windows.Forms.TextBox shime_utigen;
        private System.Windows.Forms.TextBox shime_syoumi;
        private System.Windows.Forms.TextBox shime_waribiki;
        private System.Windows.Forms.TextBox shime_nebiki;
        private System.Windows.Forms.TextBox shime_uriage;
        private System.Windows.Forms.TextBox shime_kurikoshi;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button put_excel_btn;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button kanri_uriage_suii;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button kanri_uriage_journal;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button kanri_nyukin_shyusei;
        private System.Windows.Forms.Button kanri_uriage_shyusei;
        private System.Windows.Forms.Label labaaa;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox shime_genkei;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox shime_rejigen_kei;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button kanri_print_info;
        private System.Windows.Forms.Label user_label;
        /// <summary>
        /// Declaring a serial port does not open it. Nothing can be read or written through it
        /// until it is configured and opened.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox kaikei_tax;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label kaiten_kaisu_lab;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox shime_tax;
        private System.Windows.Forms.TextBox viewpage;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Button kanri_settei;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button port_setting_btn;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TextBox kaiten_kaisu_txt;
        private System.Windows.Forms.TextBox kaiten_kaisi_genkin_txt;
        private System.Windows.Forms.TextBox kaiten_shukinkei_txt;
        private System.Windows.Forms.TextBox kaiten_nyukinkei_txt;
        private System.Windows.Forms.TextBox kurikoshi_txt;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox kaiten_memo;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label zenkaidate_txt;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox kaiten_nyukin_memo;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Button kaiten_btn8;
        private System.Windows.Forms.Button kaiten_btn7;
        private System.Windows.Forms.Button kaiten_btn6;
        private System.Windows.Forms.Button kaiten_btn5;
        private System.Windows.Forms.Button kaiten_btn4;
        private System.Windows.Forms.Button kaiten_btn3;
        private System.Windows.Forms.Button kaiten_btn2;
        private System.Windows.Forms.Button kaiten_btn1;
        /// <summary>
        /// This list view is a type from the EmbeddedCreations namespace, not the stock Windows
        /// Forms ListView.
        /// </summary>
        private EmbeddedCreations.myListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TextBox kaiten_nyushyu_goukei_txt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Button sonota_btn8;
        private System.Windows.Forms.Button sonota_btn7;
        private System.Windows.Forms.Button sonota_btn6;
        private System.Windows.Forms.Button sonota_btn5;
        private System.Windows.Forms.Button sonota_btn4;
        private System.Windows.Forms.Button sonota_btn3;
        private System.Windows.Forms.Button sonota_btn2;
        private System.Windows.Forms.Button sonota_btn1;
        private System.Windows.Forms.Button shiharai_btn8;
        private System.Windows.Forms.Button shiharai_btn7;
        private System.Windows.Forms.Button shiharai_btn6;
        private System.Windows.Forms.Button shiharai_btn5;
        private System.Windows.Forms.Button shiharai_btn4;
        private System.Windows.Forms.Button shiharai_btn3;
        private System.Windows.Forms.Button shiharai_btn2;
        private System.Windows.Forms.Button shiharai_btn1;
        private System.Windows.Forms.Button itembtn15;
        private System.Windows.Forms.Button itembtn14;
        private System.Windows.Forms.Button itembtn13;
        private System.Windows.Forms.Button itembtn12;
        private System.Windows.Forms.Button itembtn11;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox kaikei_waribiki_tax;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox kaikei_seikyu_tax;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox kaikei_nebiki_tax;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox kaikei_memo_txt;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox kaikei_itemwarikei;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label81;
        /// <summary>
        /// A grid reports cell indexes in the order its columns were added, not the order these
        /// fields are declared in. Reordering these lines does not move a column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn count;
        private System.Windows.Forms.DataGridViewButtonColumn count_up;
        private System.Windows.Forms.DataGridViewButtonColumn count_down;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewButtonColumn cng_btn;
        private System.Windows.Forms.DataGridViewButtonColumn del_btn;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_index;
        private System.Windows.Forms.DataGridViewTextBoxColumn wariritu;
        private System.Windows.Forms.DataGridViewTextBoxColumn nebikigaku;
        private System.Windows.Forms.TextBox sonota_memo_txt;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox sonota_goukei_txt;
        private System.Windows.Forms.Label label83;
        private EmbeddedCreations.myListView sonota_ListView1;
        private System.Windows.Forms.ColumnHeader naiyou;
        private System.Windows.Forms.ColumnHeader kingaku;
        private System.Windows.Forms.ColumnHeader memo;
        private System.Windows.Forms.ColumnHeader id_index;
        private EmbeddedCreations.myListView shiharai_ListView1;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader naiyou_siharai_listv;
        private System.Windows.Forms.ColumnHeader kingaku_shiharai_list_v;
        private System.Windows.Forms.ColumnHeader memo_shiharai_listv;
        private System.Windows.Forms.ColumnHeader shiharaisaki_shiharai_list_v;
        private System.Windows.Forms.ColumnHeader data_index_list_v;
        private System.Windows.Forms.TextBox shiharai_memo_txt;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox shigarai_goukei_txt;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox shime_yokin2;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Button syoubetumeisai_btn;
        private System.Windows.Forms.Label lbl_menu_id;
        /// <summary>
        /// A plain int holds only whole numbers and starts at 0 until it is assigned, so any
        /// fractional amount stored here is lost.
        /// </summary>
        private int tax;
        /// <summary>
        /// Starts as null, not as an empty array, so it must be assigned before its Length or
        /// elements are read.
        /// </summary>
        private string[] nyukin_index;
        /// <summary>
        /// Holds components that need disposal. It stays null when none are created, which is why
        /// Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // Managed objects such as the container may be released only when disposing is true,
            // meaning the call came from Dispose() rather than a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs last and whatever the value of disposing, so the base Form releases its window
            // handle and child controls after the container is gone.
            base.Dispose(disposing);
        }
    }
}
