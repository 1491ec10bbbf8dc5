/*
 * Drives the register's main form: start-up, tab switching, and filling the product-button grid
 * from the local SQLite database. Form1_Load optionally syncs master data, reads the shop's base
 * row, runs the opening screen and picks a start tab. The tab handler then redirects the choice
 * according to the open/closed state computed from fields that dbShopBaseReadt fills. The item
 * loaders fill the caller's price and id arrays so that a slot number matches the itembtn with
 * that number. Most state is held in form fields, so the order of calls matters, above all setting
 * today_date before the base row is read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;

using System.Data.Common;
using System.Data.SQLite;

using log4net;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Diagnostics;

using Microsoft.PointOfService;

using Excel = Microsoft.Office.Interop.Excel;
using Setup;

namespace cyrenix {
    public partial class Form1 : Form{
		/******************************* ﾒﾆｭｰ初期化 ***********************************/

		private void Menuinit() {
			// Hides all eight menu buttons and fifteen menu labels; showing them again is left to
			// other code.
			menubtn1.Visible = false;
			menubtn2.Visible = false;
			menubtn3.Visible = false;
			menubtn4.Visible = false;
			menubtn5.Visible = false;
			menubtn6.Visible = false;
			menubtn7.Visible = false;
			menubtn8.Visible = false;
			menu_lab1.Visible = false;
			menu_lab2.Visible = false;
			menu_lab3.Visible = false;
			menu_lab4.Visible = false;
			menu_lab5.Visible = false;
			menu_lab6.Visible = false;
			menu_lab7.Visible = false;
			menu_lab8.Visible = false;
			menu_lab9.Visible = false;
			menu_lab10.Visible = false;
			menu_lab11.Visible = false;
			menu_lab12.Visible = false;
			menu_lab13.Visible = false;
			menu_lab14.Visible = false;
			menu_lab15.Visible = false;
		}

		/******************************* ﾒﾆｭｰ全セット ***********************************/

		private void kaikei_set_item_all(ref int page,ref int max, ref decimal[] item_kingaku, ref int[] item_id) {
			// Every button is hidden first, so a slot with no matching row on this page stays
			// hidden after loading.
			MenuItemInit();
			using(SQLiteConnection db = new SQLiteConnection("Data Source=" + System.Configuration.ConfigurationManager.AppSettings["DBFILE"])) {
				using(SQLiteCommand cmd = db.CreateCommand()) {
					db.Open();
					try {
						//商品数取得
						cmd.CommandText = "SELECT count(*) FROM M_MENU_ITEM WHERE company_code = @company_code AND shop_code = @shop_code AND del_flg = 0;";
						cmd.Parameters.AddWithValue("@company_code", company_code);
						cmd.Parameters.AddWithValue("@shop_code", shop_code);
						SQLiteDataReader reader = cmd.ExecuteReader();
						reader.Read();
						int icnt = reader.GetInt32(0);
						reader.Close();

						max = icnt;

						// The arrays here have a fixed length of 28 no matter how many rows exist,
						// unlike kaikei_set_item, which sizes them from the count. Index 0 is
						// never written because slots start at 1.
						item_kingaku = new decimal[28];
						item_id = new int[28];

						//商品ﾘｽﾄ取得全表示
						cmd.CommandText = "SELECT * FROM M_MENU_ITEM WHERE company_code = @company_code AND shop_code = @shop_code AND del_flg = 0 order by menu_id, id; ";
						reader = cmd.ExecuteReader();
						// item_place is the 1-based position of the row in the full ordered
						// result; each page holds 15 positions.
						int item_place = 1;
						while(reader.Read()) {
							int item_place_set = 1;
							if(page > 1) {
								// Rows that belong to earlier pages are skipped. Example for page
								// 2: positions 1 to 15 give 1 - 15 = -14 up to 0, so they are
								// passed over, and position 16 gives slot 1.
								if(item_place - ((page - 1) * 15) <= 0){
									item_place++;
									continue;
								}
								item_place_set = (item_place - ((page - 1) * 15));

							} else {
								item_place_set = item_place;
							}
							item_id[item_place_set] = reader.GetInt32(0);
							// Column 5 is read as a string and parsed as an integer before it is
							// stored as a decimal, so a price with a fraction or a non-numeric
							// value throws here and lands in the catch.
							item_kingaku[item_place_set] = int.Parse(reader.GetString(5));
							string name = reader.GetString(4);
							// Only slots 1 to 15 have a button. A later row on page 1, such as
							// position 16, still writes its id and price into the arrays but gets
							// no visible button.
							switch(item_place_set) {
								case 1://「1」
									itembtn01.Visible = true;
									itembtn01.Text = name;
									break;
								case 2://「2」
									itembtn02.Visible = true;
									itembtn02.Text = name;
									break;
								case 3://「3」
									itembtn03.Visible = true;
									itembtn03.Text = name;
									break;
								case 4://「4」
									itembtn04.Visible = true;
									itembtn04.Text = name;
									break;
								case 5://「5」
									itembtn05.Visible = true;
									itembtn05.Text = name;
									break;
								case 6://「6」
									itembtn06.Visible = true;
									itembtn06.Text = name;
									break;
								case 7://「7」
									itembtn07.Visible = true;
									itembtn07.Text = name;
									break;
								case 8://「8」
									itembtn08.Visible = true;
									itembtn08.Text = name;
									break;
								case 9://「9」
									itembtn09.Visible = true;
									itembtn09.Text = name;
									break;
								case 10://「10」
									itembtn10.Visible = true;
									itembtn10.Text = name;
									break;
								case 11://「11」
									itembtn11.Visible = true;
									itembtn11.Text = name;
									break;
								case 12://「12」
									itembtn12.Visible = true;
									itembtn12.Text = name;
									break;
								case 13://「13」
									itembtn13.Visible = true;
									itembtn13.Text = name;
									break;
								case 14://「14」
									itembtn14.Visible = true;
									itembtn14.Text = name;
									break;
								case 15://「15」
									itembtn15.Visible = true;
									itembtn15.Text = name;
									break;
							}
							item_place++;
						}
						reader.Close();

						db.Close();

					} catch(Exception ex) {
						// Any failure is written to the console and swallowed, so the caller keeps
						// whatever arrays, max and buttons were set before the failure.
						Console.Write(ex.ToString());
					}
					db.Close();
				}
			}

		}

		/******************************* ﾒﾆｭｰｾｯﾄ ***********************************/

		private void kaikei_set_item(ref int page,ref int max, string menu_id, ref decimal[] item_kingaku, ref int[] item_id) {
			// Does the same as kaikei_set_item_all but is limited to one menu_id, and uses the
			// same 15-per-page slot rule.
			MenuItemInit();
			using(SQLiteConnection db = new SQLiteConnection("Data Source=" + System.Configuration.ConfigurationManager.AppSettings["DBFILE"])) {
				using(SQLiteCommand cmd = db.CreateCommand()) {
					db.Open();
					try {
						//商品数取得
						cmd.CommandText = "SELECT count(*) FROM M_MENU_ITEM WHERE menu_id = @menu_id AND company_code = @company_code AND shop_code = @shop_code AND del_flg = 0 ; ";
						cmd.Parameters.AddWithValue("@menu_id", menu_id);
						cmd.Parameters.AddWithValue("@company_code", company_code);
						cmd.Parameters.AddWithValue("@shop_code", shop_code);
						SQLiteDataReader reader = cmd.ExecuteReader();
						reader.Read();
						int icnt = reader.GetInt32(0);
						reader.Close();

						// max holds the item count of this menu only, so the caller can work out
						// how many pages this menu needs.
						max = icnt;

						// The length is count + 1 so that slots 1..count can be used with 1-based
						// slots. When page is 1 and the menu has fewer than 15 items, every
						// written slot fits.
						item_kingaku = new decimal[icnt + 1];
						item_id = new int[icnt + 1];

						//商品ﾘｽﾄ取得
						cmd.CommandText = "SELECT * FROM M_MENU_ITEM WHERE menu_id = @menu_id AND company_code = @company_code AND shop_code = @shop_code AND del_flg = 0 order by menu_id,id ; ";
						reader = cmd.ExecuteReader();
						int item_place = 1;
						while(reader.Read()) {
							int item_place_set = 1;
							if(page > 1) {
								if(item_place - ((page - 1) * 15) <= 0) {
									item_place++;
									continue;
								}
								// Example for page 3: position 31 maps to 31 - 30 = slot 1, and
								// position 45 maps to slot 15.
								item_place_set = (item_place - ((page - 1) * 15));

							} else {
								item_place_set = item_place;
							}
							item_id[item_place_set] = reader.GetInt32(0);
							item_kingaku[item_place_set] = int.Parse(reader.GetString(5));
							string name = reader.GetString(4);
							switch(item_place_set) {
								case 1://「1」
									itembtn01.Visible = true;
									itembtn01.Text = name;
									break;
								case 2://「2」
									itembtn02.Visible = true;
									itembtn02.Text = name;
									break;
								case 3://「3」
									itembtn03.Visible = true;
									itembtn03.Text = name;
									break;
								case 4://「4」
									itembtn04.Visible = true;
									itembtn04.Text = name;
									break;
								case 5://「5」
									itembtn05.Visible = true;
									itembtn05.Text = name;
									break;
								case 6://「6」
									itembtn06.Visible = true;
									itembtn06.Text = name;
									break;
								case 7://「7」
									itembtn07.Visible = true;
									itembtn07.Text = name;
									break;
								case 8://「8」
									itembtn08.Visible = true;
									itembtn08.Text = name;
									break;
								case 9://「9」
									itembtn09.Visible = true;
									itembtn09.Text = name;
									break;
								case 10://「10」
									itembtn10.Visible = true;
									itembtn10.Text = name;
									break;
								case 11://「11」
									itembtn11.Visible = true;
									itembtn11.Text = name;
									break;
								case 12://「12」
									itembtn12.Visible = true;
									itembtn12.Text = name;
									break;
								case 13://「13」
									itembtn13.Visible = true;
									itembtn13.Text = name;
									break;
								case 14://「14」
									itembtn14.Visible = true;
									itembtn14.Text = name;
									break;
								case 15://「15」
									itembtn15.Visible = true;
									itembtn15.Text = name;
									break;
							}
							item_place++;
						}
						reader.Close();
						db.Close();

					} catch(Exception ex) {
						// Errors are only printed, as in the all-items loader; buttons already
						// made visible stay shown.
						Console.Write(ex.ToString());
					}
					db.Close();
				}
			}

		}

		/******************************* 商品初期化 ***********************************/

		private void MenuItemInit() {

			// Resets the product grid; both item loaders call this first so that stale names from
			// an earlier page or menu are never left visible.
			itembtn01.Visible = false;
			itembtn02.Visible = false;
			itembtn03.Visible = false;
			itembtn04.Visible = false;
			itembtn05.Visible = false;
			itembtn06.Visible = false;
			itembtn07.Visible = false;
			itembtn08.Visible = false;
			itembtn09.Visible = false;
			itembtn10.Visible = false;
			itembtn11.Visible = false;
			itembtn12.Visible = false;
			itembtn13.Visible = false;
			itembtn14.Visible = false;
			itembtn15.Visible = false;

		}

		/// <summary>
		/// These query templates hold ###...### tokens instead of SQL parameters, so the tokens
		/// must be swapped for real values before the text can run. The Kaiten variants filter
		/// kaiten_flg = '1' and the Gyoumu variants filter kaiten_flg = '0'.
		/// </summary>
		private string dbSelectNyukinMasteStringrKaiten = "SELECT TNI.id, MNH.name, TNI.nyukin_naiyou, TNI.kingaku, TNI.memo, TNI.date_index FROM TRN_NYUKIN_INFO TNI, M_NYUKIN_HOUHOU MNH WHERE TNI.nyukin_naiyou = MNH.id AND TNI.company_code = '###COMPANYCD###' AND TNI.shop_code = '###SHOPCD###' AND TNI.kaisu = '###KAISU###' AND TNI.kaiten_flg = '1' AND TNI.active_date = '###OLDDATE###'; ";
		private string dbSelectNyukinMasteStringrGyoumu = "SELECT TNI.id, MNH.name, TNI.nyukin_naiyou, TNI.kingaku, TNI.memo, TNI.date_index FROM TRN_NYUKIN_INFO TNI, M_NYUKIN_HOUHOU MNH WHERE TNI.nyukin_naiyou = MNH.id AND TNI.company_code = '###COMPANYCD###' AND TNI.shop_code = '###SHOPCD###' AND TNI.kaisu = '###KAISU###' AND TNI.kaiten_flg = '0' AND TNI.active_date = '###OLDDATE###'; ";
		private string dbSelectNyukinCountKaiten = "SELECT count(*) cnt FROM TRN_NYUKIN_INFO TNI, M_NYUKIN_HOUHOU MNH WHERE TNI.nyukin_naiyou = MNH.id AND TNI.company_code = '###COMPANYCD###' AND TNI.shop_code = '###SHOPCD###' AND TNI.kaisu = '###KAISU###' AND TNI.kaiten_flg = '1' AND TNI.active_date = '###OLDDATE###'; ";
		private string dbSelectNyukinCountGyoumu = "SELECT count(*) cnt FROM TRN_NYUKIN_INFO TNI, M_NYUKIN_HOUHOU MNH WHERE TNI.nyukin_naiyou = MNH.id AND TNI.company_code = '###COMPANYCD###' AND TNI.shop_code = '###SHOPCD###' AND TNI.kaisu = '###KAISU###' AND TNI.kaiten_flg = '0' AND TNI.active_date = '###OLDDATE###'; ";
		/// <summary>
		/// Selects one deposit entry by date_index (###HEN1###) within the same company, shop,
		/// round and date.
		/// </summary>
		private string dbSelectNyukinInfoString = "SELECT TNI.id, MNH.name, TNI.nyukin_naiyou, TNI.kingaku, TNI.memo FROM TRN_NYUKIN_INFO TNI, M_NYUKIN_HOUHOU MNH WHERE TNI.nyukin_naiyou = MNH.id AND TNI.date_index = '###HEN1###' AND TNI.company_code = '###COMPANYCD###' AND TNI.shop_code = '###SHOPCD###' AND TNI.kaisu = '###KAISU###' AND TNI.active_date = '###OLDDATE###'; ";
		private string dbSelectShukinMasteStringrKaiten = "SELECT TNI.id, MNH.name, TNI.shukin_naiyou, TNI.kingaku, TNI.memo, TNI.date_index FROM TRN_SHUKIN_INFO TNI, M_SHUKIN_HOUHOU MNH WHERE TNI.shukin_naiyou = MNH.id AND TNI.company_code = '###COMPANYCD###' AND TNI.shop_code = '###SHOPCD###' AND TNI.kaisu = '###KAISU###' AND TNI.kaiten_flg = '1' AND TNI.active_date = '###OLDDATE###'; ";
		/// <summary>
		/// The extra inner join on M_KOKYAKU means a payment row whose kokyaku_jyouhou matches no
		/// customer id is left out of this result and of the matching info query.
		/// </summary>
		private string dbSelectShukinMasteStringrGyoumu = "SELECT TNI.id, MNH.name, TNI.shukin_naiyou, TNI.kingaku, TNI.memo, TNI.date_index, MKO.name, MKO.id FROM TRN_SHUKIN_INFO TNI, M_SHUKIN_HOUHOU MNH, M_KOKYAKU MKO WHERE TNI.shukin_naiyou = MNH.id AND TNI.kokyaku_jyouhou = MKO.id AND TNI.company_code = '###COMPANYCD###' AND TNI.shop_code = '###SHOPCD###' AND TNI.kaisu = '###KAISU###' AND TNI.kaiten_flg = '0' AND TNI.active_date = '###OLDDATE###'; ";
		private string dbSelectShukinCountKaiten = "SELECT count(*) cnt FROM TRN_SHUKIN_INFO TNI, M_SHUKIN_HOUHOU MNH WHERE TNI.shukin_naiyou = MNH.id AND TNI.company_code = '###COMPANYCD###' AND TNI.shop_code = '###SHOPCD###' AND TNI.kaisu = '###KAISU###' AND TNI.kaiten_flg = '1' AND TNI.active_date = '###OLDDATE###'; ";
		private string dbSelectShukinCountGyoumu = "SELECT count(*) cnt FROM TRN_SHUKIN_INFO TNI, M_SHUKIN_HOUHOU MNH WHERE TNI.shukin_naiyou = MNH.id AND TNI.company_code = '###COMPANYCD###' AND TNI.shop_code = '###SHOPCD###' AND TNI.kaisu = '###KAISU###' AND TNI.kaiten_flg = '0' AND TNI.active_date = '###OLDDATE###'; ";
		private string dbSelectShukinInfoString = "SELECT TNI.id, MNH.name, TNI.shukin_naiyou, TNI.kingaku, TNI.memo, MKO.name, MKO.id FROM TRN_SHUKIN_INFO TNI, M_SHUKIN_HOUHOU MNH, M_KOKYAKU MKO WHERE TNI.shukin_naiyou = MNH.id AND TNI.kokyaku_jyouhou = MKO.id AND TNI.date_index = '###HEN1###' AND TNI.company_code = '###COMPANYCD###' AND TNI.shop_code = '###SHOPCD###' AND TNI.kaisu = '###KAISU###' AND TNI.active_date = '###OLDDATE###'; ";
		/// <summary>
		/// Four id lists with nine entries each, for the opening and other deposit and payment
		/// methods.
		/// </summary>
		private string[] kaiten_nyukin_houhou_id_list = new string[9];
		private string[] kaiten_shukin_houhou_id_list = new string[9];
		private string[] sonota_nyukin_houhou_id_list = new string[9];
		private string[] sonota_shukin_houhou_id_list = new string[9];
		private CM_util util = new CM_util();
		/// <summary>
		/// DEL_FROM and DEL_WHERE_DATE are parallel arrays of eight entries each: the table at
		/// index n is filtered by the date column at the same index, and only TRN_KINSYU uses
		/// "date". Both must be edited together.
		/// </summary>
		private string[] DEL_FROM = { "TRN_KINSYU", "TRN_NINZU", "TRN_NYUKIN_INFO", "TRN_SEISAN_INFO", "TRN_SHIME", "TRN_SHUKIN_INFO", "TRN_URIAGE_INFO", "TRN_URIAGE_MEISAI" };
		private string[] DEL_WHERE_DATE = { "date", "active_date", "active_date", "active_date", "active_date", "active_date", "active_date", "active_date" };
		private string company_code = "";
		private string shop_code = "";

		private string tab_page = "";
		/// <summary>
		/// Holds the last tab index that was accepted, as a string; the action tabs 6, 7 and 8 jump
		/// back to it.
		/// </summary>
		private string before_tab_page = "0";				//前のﾀﾌﾞﾍﾟｰｼﾞ

		/// <summary>
		/// Both flags start at -1 until dbShopBaseReadt reads them from M_BASE_SHOP_INFO; in
		/// ShopNowPosision, -1 counts as "not 1".
		/// </summary>
		private int kaitensyori_flg = -1;
		private int kaiten_kaisu = 0;
		private int shime_flg = -1;

		private int kaiten_nyukin_syukin_flg = 0;

		private string itemname_ = null;
		private string itemcount_ = null;
		private string Itemprice_ = null;
		private string Itempid_ = null;
		private string Itemnebi_ = null;
		private string Itemwari_ = null;
		private string Itemwarikei_ = null;

		private string before_close_date = "";
		/// <summary>
		/// Working business date in yyyyMMdd form. It stays empty until kaiten_init reads the date
		/// picker, and Form1_Load may then replace it with kaiten_day.
		/// </summary>
		private string today_date = "";
		private decimal kurikoshi = 0;
		private decimal nyukinkei = 0;
		private decimal shukinkei = 0;
		private string weather = "";
		private string[] ninzu = new string[21];
		private string disp = "";
		private string shime_time = "";
		private int event_init = 0;

		/// <summary>
		/// The loaders fill these and replace them through ref, so they stay null until an item
		/// page has been loaded.
		/// </summary>
		private decimal[] item_tanka = null;
		private int[] item_id = null;

		private int page = 0;
		private int max = 0;
		private int i = 0;

		public Form1() {
			InitializeComponent();
		}

		/******************************* レジシステム起動 ***********************************/
		private void Form1_Load(object sender, EventArgs e) {

			// Start-up order matters: the sync runs before anything else, while today_date is
			// still the empty initial value.
			IniHelper ini = new IniHelper();
			this.WindowState = FormWindowState.Maximized;

			logger.Info("レジシステム実行");

			//同期処理
			bool sync = ini.getValueString("SERVER", "ENABLE") == "1";
			if(sync) {
				Synchronize.sync(SYNC_DIRECTION.DOWNLOAD_MASTER_DATA, today_date);
			}

			//担当のﾗﾍﾞﾙを初期化

			user_label.Text = "";

			//ﾀﾌﾞ切替設定
			tabControl1.SizeMode = TabSizeMode.Fixed;
			// Fixed owner-drawn tabs 140 by 48 pixels; TabControl1_DrawItem paints each one.
			tabControl1.ItemSize = new System.Drawing.Size(140, 48);
			tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
			tabControl1.DrawItem += new DrawItemEventHandler(this.TabControl1_DrawItem);

			//店舗情報を取得
			dbShopBaseReadt();

			//開店情報初期化
			kaiten_init();

			// If the shop is already open, the account tab is chosen and today_date becomes the
			// stored kaiten_day, replacing the picker date that kaiten_init set; an empty or null
			// kaiten_day keeps the picker date.
			if(kaitensyori_flg == 1) {
				tabControl1.SelectedIndex = 1;
				using(SQLiteConnection db = new SQLiteConnection("Data Source=" + System.Configuration.ConfigurationManager.AppSettings["DBFILE"])) {
					using(SQLiteCommand cmd = db.CreateCommand()) {
						db.Open();

						cmd.CommandText = "SELECT  kaiten_day  FROM  M_BASE_SHOP_INFO; ";

						try {

							SQLiteDataReader reader = cmd.ExecuteReader();
							reader.Read();
							// Only the first row of M_BASE_SHOP_INFO is read.
							if(!reader.IsDBNull(0) && reader.GetString(0) != "") {
								today_date = reader.GetString(0);
							}
							reader.Close();

							db.Close();
							db.Dispose();

						} catch(Exception ex) {
							Console.Write(ex.ToString());
							// Unlike the item loaders, a failure here is rethrown, so Form1_Load
							// stops.
							throw ex;
						}
					}
				}
			} else {
				// A closed shop whose last close date is today opens on the management tab (5);
				// otherwise it opens on the opening tab (0).
				if(before_close_date == today_date) {
					tabControl1.SelectedIndex = 5;
				} else {
					tabControl1.SelectedIndex = 0;
				}
			}

			//ﾘｽﾄﾋﾞｭｰﾜｰ表示
			listView1.View = View.Details;
			// The 1 by 28 image list is only used so the list rows are 28 pixels tall. One
			// instance is shared by the three list views, so resizing it affects all of them.
			ImageList imglist = new ImageList();
			imglist.ImageSize = new Size(1, 28);
			listView1.SmallImageList = imglist;
			listView1.FullRowSelect = true;


			sonota_ListView1.View = View.Details;
			imglist.ImageSize = new Size(1, 28);
			sonota_ListView1.SmallImageList = imglist;
			sonota_ListView1.FullRowSelect = true;

			shiharai_ListView1.View = View.Details;
			imglist.ImageSize = new Size(1, 28);
			shiharai_ListView1.SmallImageList = imglist;
			shiharai_ListView1.FullRowSelect = true;

		}

		/******************************* ﾀﾌﾞｺﾝﾄﾛｰﾙ表示物設定 ***********************************/
		private void TabControl1_DrawItem(object sender, DrawItemEventArgs e) {

			// Paints one tab: white for the selected tab, light steel blue for the others. The
			// text brush is set to black just before drawing, so the gray choice is never used.
			TabControl ThisTabControl = (TabControl)sender;

			string baseText = ThisTabControl.TabPages[e.Index].Text;

			Brush drawBrush;
			Brush baseBrush;
			if((e.State & DrawItemState.Selected) == DrawItemState.Selected) {
				drawBrush = Brushes.Black;
				baseBrush = Brushes.White;
			} else {
				drawBrush = Brushes.Gray;
				baseBrush = Brushes.LightSteelBlue;
			}
			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			sf.LineAlignment = StringAlignment.Center;
			e.Graphics.FillRectangle(baseBrush, e.Bounds);
			drawBrush = Brushes.Black;
			e.Graphics.DrawString(baseText, e.Font, drawBrush, e.Bounds, sf);
			sf.Dispose();

			Graphics ThisGrphics = e.Graphics;
			// When the last tab is painted, the strip to its right up to the control's width is
			// filled white through a Graphics made from the control handle, which is disposed
			// straight after.
			if(e.Index == (ThisTabControl.TabCount - 1)) {
				Brush fillBrush = new SolidBrush(Color.White);
				System.Drawing.Rectangle tabRect = ThisTabControl.GetTabRect(e.Index);

				ThisGrphics = Graphics.FromHwnd(ThisTabControl.Handle);
				ThisGrphics.FillRectangle(fillBrush, tabRect.Right, tabRect.Top, ThisTabControl.Width - tabRect.Right, tabRect.Height);
				ThisGrphics.Dispose();
				fillBrush.Dispose();
			}

			//ﾀﾌﾞ表示切り替え表示更新対象設定
			if(this.tab_page == this.tabControl1.SelectedIndex.ToString()) {
				// ＋ｸﾘｯｸﾍﾟﾝﾃﾞｨﾝｸﾞ対応のため保留何もしない
			} else this.tab_page = this.tabControl1.SelectedIndex.ToString();
		}
		
		/// <summary>
		/// Turns the clicked tab into the tab that is really shown, using the open state from
		/// ShopNowPosision, then runs that tab's init method.
		/// </summary>
		private void tabControl1_SelectedIndexChanged_1(object sender, EventArgs e) {
			
			string selectedTabPage = this.tabControl1.SelectedIndex.ToString();
			int selectedTab = int.Parse(selectedTabPage);
			int now = ShopNowPosision();
			// For the opening tab: in state 1 it stays; in state 2 the user may reopen or is sent
			// to management (5); in state 3 the user may reopen only when dbkaitenMeisaiCountCheck
			// returns "0", and otherwise goes to the account tab (1).
			if(selectedTabPage == "0") {	// 開店処理のﾀﾌﾞをｸﾘｯｸした場合
				if(now == 1)	//開店処理所
				{
				} else if(now == 2) {//本日締め時済の場合
					if(MessageBox.Show("本日は締め処理が完了していますが、再開店処理を実行可能です。行いますか？。"
						, "開店処理再開", MessageBoxButtons.YesNo) == DialogResult.Yes) {
						selectedTab = 0;
						util.DispSet("ｶｲﾃﾝｼﾞｭﾝﾋﾞ");
					} else {
						selectedTab = 5;
					}
				} else if(now == 3) {
					string resultStr = dbkaitenMeisaiCountCheck(today_date);
					if(resultStr == "0") {
						//処理中
						if(MessageBox.Show("開店処理完了していますが各明細が登録されていないため、開店処理を再度実行可能です。行いますか？。"
						, "開店処理再開", MessageBoxButtons.YesNo) == DialogResult.No) {
							//明細等を登録
							MessageBox.Show("会計タブを開きます");
							selectedTab = 1;
						} else {
							selectedTab = 0;
							util.DispSet("ｶｲﾃﾝｼﾞｭﾝﾋﾞ");
						}
					} else {
						MessageBox.Show("開店処理は完了しています。会計タブを開きます");
						selectedTab = 1;
					}
				}
			} else if(selectedTabPage == "4" && now == 2) {		// 締め処理のﾀﾌﾞをｸﾘｯｸした場合
				MessageBox.Show("締め処理が完了していますが、再締め可能です");
			} else if(selectedTabPage == "6") {		//ｶｼﾞｬを開くためのﾀﾌﾞをｸﾘｯｸ

				// Tabs 6, 7 and 8 are actions rather than pages: each one performs its action,
				// goes back to before_tab_page and returns without running any init method.
				cmCasherOpen();
				tabControl1.SelectedIndex = int.Parse(before_tab_page);
				return;

			} else if(selectedTabPage == "7") {		//使い方動画をｸﾘｯｸ

				// Tab 7 opens the usage video page through explorer.exe.
				System.Diagnostics.Process.Start("explorer.exe", "http://hp.example/reji_sub/manual_reji01.html");

				tabControl1.SelectedIndex = int.Parse(before_tab_page);
				return;

			} else if(selectedTabPage == "8") {		//担当者を開くためのﾀﾌﾞをｸﾘｯｸ

				user user = new user();
				user.ShowDialog(this);
				string userString = user.getUserString();

				// An empty user string means the dialog gave no selection, so the current user
				// label is left unchanged.
				if(userString == "" || userString.Length == 0) {
					//担当者指定情報取得不可。処理中止を判定
				} else {
					//担当者指定情報設定
					user_label.Text = userString;
				}
				tabControl1.SelectedIndex = int.Parse(before_tab_page);

				return;

			} else if(selectedTabPage != "5") {
				// Any tab other than 0 and 5 can be used only while the shop is open (state 3);
				// otherwise the user is sent to management. Tab 4 still runs shime_init after its
				// message when state is 2.
				if(now == 3) {	//開店中の場合は会計タブ以外は表示しない
				} else {
					MessageBox.Show("現在このタグは使用出来ません管理タグを開きます。再開店する場合は開店準備タグを、再締めをする場合は締め処理タグを開いてください");
					selectedTab = 5;
				}
			}

			//タブ選択時変更

			tabControl1.SelectedIndex = selectedTab;

			// From here selectedTab holds the tab that was really shown; it is stored as
			// before_tab_page so that the action tabs can return to it.
			selectedTabPage = selectedTab.ToString();

			this.before_tab_page = selectedTabPage;

			if(selectedTabPage == "0") {		//開店処理場
				kaiten_init();
			} else if(selectedTabPage == "1") {	//会計場
				kaikei_init();
			} else if(selectedTabPage == "2") {	//入金場
				sonota_nyukin_init();
			} else if(selectedTabPage == "3") {	//出金場
				shiharai_init();
			} else if(selectedTabPage == "4") {	//締め	
				shime_init();
			} else if(selectedTabPage == "5") {

				kanri_init();

				//管理場

			}
		}
		/******************************* 店鋪の起動状態を判定 ***********************************/
		private int ShopNowPosision() {

			// The checks run in order and the first match wins. 1 means not yet opened: the last
			// close date differs from today and the open flag is not 1. 2 means closed today. 3
			// means open and not closed. 0 covers any other mix, such as having closed today
			// without shime_flg set.
			if(this.before_close_date != this.today_date && kaitensyori_flg != 1) {
				return 1;
			} else if(this.before_close_date == this.today_date && this.shime_flg == 1) {
				return 2;
			} else if(this.kaitensyori_flg == 1 && this.shime_flg != 1) {
				return 3;
			} else return 0;
		}
		/******************************* 店鋪情報(基礎)取得 ***********************************/
		private void dbShopBaseReadt() {
			// Loads the shop base row into form fields. Its results depend on today_date, which
			// the caller must set first.
			using(SQLiteConnection db = new SQLiteConnection("Data Source=" + System.Configuration.ConfigurationManager.AppSettings["DBFILE"])) {
				using(SQLiteCommand cmd = db.CreateCommand()) {
					db.Open();

					cmd.CommandText = "SELECT  [company_code],[shop_code],[before_closed_day],[kurikoshi_genkin],[kaiten_flg]" +
										",[kaiten_num],[shime_flg],[weather],[memo],[tax_rate],[updatetime]  FROM M_BASE_SHOP_INFO; ";
					try {
						SQLiteDataReader reader = cmd.ExecuteReader();
						reader.Read();
						company_code = reader.GetString(0);
						shop_code = reader.GetString(1);
						// A null close date becomes "19000101", so kaiten_init can still cut it
						// into year, month and day.
						before_close_date = reader.IsDBNull(2) ? "19000101" : reader.GetString(2);
						kaitensyori_flg = int.Parse(reader.GetString(4));
						kurikoshi = Decimal.Parse(reader.GetString(3));
						weather = reader.IsDBNull(7) ? "" : reader.GetString(7);
						kaiten_weather_info.Text = weather;
						// A second opening on the same day continues the round count. For example,
						// kaiten_num "2" with a close today and state not 3 gives round 3. A first
						// opening on a new day starts at 1. On the call from Form1_Load,
						// today_date is still empty, so round 1 is set here and kaiten_init then
						// reads again.
						if(before_close_date == today_date) {

							kaiten_kaisu = int.Parse(reader.GetString(5));
							// ShopNowPosision runs before shime_flg is read below, so it sees the
							// value from the earlier read, or -1 on the first read.
							if(ShopNowPosision() != 3) {
								kaiten_kaisu++;
							}
						} else {
							kaiten_kaisu = 1;
						}
						shime_flg = int.Parse(reader.GetString(6));
						if(shime_flg == 1) {
							// The close time is taken from updatetime only when the close flag is
							// 1.
							shime_time = (reader.GetValue(10) ?? "").ToString();
						} else {
							shime_time = "";
						}
						kaiten_memo.Text = reader.IsDBNull(8) ? "" : reader.GetString(8);
						// The tax rate is parsed as an integer, so a stored fractional rate throws
						// and is rethrown.
						tax = int.Parse(reader.GetString(9));

						reader.Close();

						db.Close();
					} catch(Exception ex) {
						Console.Write(ex.ToString());
						throw ex;
					}
					db.Close();
				}
			}
		}

		/******************************* 開店処理 ***********************************/
		private void kaiten_init() {
			// The picker is formatted as yyyyMMdd only to take the key date into today_date, then
			// switched to a readable form for display.
			dateTimePicker1.Format = DateTimePickerFormat.Custom;
			dateTimePicker1.CustomFormat = "yyyyMMdd";
			today_date = dateTimePicker1.Text;
			dateTimePicker1.CustomFormat = "yyyy年 MM月 dd日 (ddd)";
			kaiten_today.Text = dateTimePicker1.Text;

			// Reads the base row again now that today_date is set, so that the round count and
			// close comparison use the real date.
			dbShopBaseReadt();

			kaiten_nyukin_disp_grp.Visible = false;
			kaiten_nyukin_naiyou_dsp.Visible = false;

			//共通クラスから受け取る
			initKaitenRbt();
			// before_close_date must be an 8-character yyyyMMdd string; it is cut into year, month
			// and day with slashes before it is parsed.
			DateTime beforeclose = DateTime.Parse(before_close_date.Substring(0, 4) + "/" + before_close_date.Substring(4, 2) + "/" + before_close_date.Substring(6, 2));
			zenkaidate_txt.Text = beforeclose.ToString("yyyy年 MM月 dd日 (ddd)");
			kurikoshi_txt.Text = String.Format("{0:#,0}", kurikoshi);

			//入金取得
			nyukinkei = dbGetNyukinRoundKaiten(today_date, kaiten_kaisu);

			//出金取得
			shukinkei = dbGetShukinRoundKaiten(today_date, kaiten_kaisu);
			kaiten_nyukinkei_txt.Text = String.Format("{0:#,0}", nyukinkei);
			kaiten_shukinkei_txt.Text = String.Format("{0:#,0}", shukinkei);
			// Opening cash is the carry-over plus deposits minus payments for this round. Example:
			// 50000 + 10000 - 3000 shows as "57,000", because "#,0" adds thousands separators and
			// drops decimals.
			kaiten_kaisi_genkin_txt.Text = String.Format("{0:#,0}", kurikoshi + nyukinkei - shukinkei);
			kaiten_kaisu_txt.Text = kaiten_kaisu.ToString();
			//入出金の初期化
			nyushyu_init();
			// Both the deposit and payment buttons go back to their unselected gray look each time
			// the opening screen is set up.
			kaiten_shukin_btn.BackColor = Color.LightGray;
			kaiten_shukin_btn.ForeColor = Color.Black;
			kaiten_nyukin_btn.BackColor = Color.LightGray;
			kaiten_nyukin_btn.ForeColor = Color.Black;
		}
	}
}
