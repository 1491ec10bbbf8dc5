/*
 * Shows payment records for one shop in a grid and writes that grid to an .xls workbook through
 * Excel automation. The records come from TRN_NYUKIN_INFO, joined to M_NYUKIN_HOUHOU for the
 * payment method names. The constructor takes a yyyyMMdd date string and sets both pickers to it.
 * Load reads the company and shop codes first, then selectMeisai fills the grid for that exact
 * date (mode 1), and the re-search button switches to the picker range (mode 2). Export copies the
 * grid into a DataTable named by header texts, which CreateExcelFromDataTable matches against the
 * DG_COL constants to pick each cell's number format.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using log4net;
using System.Reflection;



namespace cyrenix
{
    public partial class nyumeisai : Form
    {

        

        //ロガーの取得
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Excel local number formats, keyed by the grid header texts. CreateExcelFromDataTable
        /// compares each DataTable column name with the NAME constants, so a header renamed in the
        /// designer falls to the default general format. "@" makes Excel store the value as text,
        /// so the long slip-number string is kept as typed rather than converted to a number.
        /// </summary>
        private const string DG_COL_NAME_1 = "伝票番号";
        private const string DG_COL_TYPE_1 = "@";
        private const string DG_COL_NAME_2 = "金額";
        private const string DG_COL_TYPE_2 = "#,##0";
        private const string DG_COL_NAME_3 = "メモ";
        private const string DG_COL_TYPE_3 = "@";
        private const string DG_COL_NAME_4 = "登録日";
        private const string DG_COL_TYPE_4 = "yyyy年MM月dd";
        private const string DG_COL_NAME_5 = "登録時刻";
        private const string DG_COL_TYPE_5 = "yyyy年MM月dd日 HH時mm分ss秒";
        private const string DG_COL_NAME_6 = "入金方法";
        private const string DG_COL_TYPE_6 = "@";
        private const string DG_COL_NAME_7 = "id";
        private const string DG_COL_TYPE_7 = "G/標準";

        /// <summary>
        /// Data starts on sheet row 2 because row 1 holds the headers, and at column 1 because
        /// Excel cell indexes start at 1.
        /// </summary>
        private const int ROW_OFFSET = 2;
        private const int COLUMN_OFFSET = 1;

        /// <summary>
        /// today_ is the yyyyMMdd string from the constructor and is used by the mode 1 query.
        /// file_name is appended to the sheet name on export. mode chooses the date filter: 1 means
        /// today_ only, any other value means the picker range.
        /// </summary>
        private string today_ = "";
        private string file_name = "";
        private int mode = 0;

        /// <summary>
        /// Filled by dbShopBaseReadt; selectMeisai binds both codes in every query, so they must be
        /// read before the first call.
        /// </summary>
        private string company_code = "";
        private string shop_code = "";

        /// <summary>
        /// today must be at least 8 characters in yyyyMMdd form. Characters 0-3, 4-5 and 6-7 are
        /// joined with slashes for DateTime.Parse. A shorter string makes Substring throw before
        /// the form is usable.
        /// </summary>
        public nyumeisai(string today)
        {
            InitializeComponent();
            today_ = today;
            dateTimePickerfrom.Value = DateTime.Parse(today.Substring(0, 4) + "/" + today.Substring(4, 2) + "/" + today.Substring(6, 2));
            dateTimePickerto.Value = DateTime.Parse(today.Substring(0, 4) + "/" + today.Substring(4, 2) + "/" + today.Substring(6, 2));
        }

        /// <summary>
        /// The grid is set to size its columns and rows to all cells before the first fill. The
        /// shop codes are then read ahead of selectMeisai, because its WHERE clause would otherwise
        /// match on the empty initial codes.
        /// </summary>
        private void nyumeisai_Load(object sender, EventArgs e)
        {
            //グリッドの自動調整を行うように設定する
            //列の高さ・幅を、ヘッダーとセルのどちらに合わせるか
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            //行の高さを、ヘッダーとセルのどちらに合わせるか
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            try
            {
                //店舗情報取得
                dbShopBaseReadt();

                //明細取得
                mode = 1;
                // Mode 1 queries only today_, whatever the pickers show.
                selectMeisai();
            }
            catch (Exception er)
            {
                throw er;

            }
        }

        /// <summary>
        /// Reads only the first row of M_BASE_SHOP_INFO, taking column 1 as the company code and
        /// column 2 as the shop code by position, so the table's column order matters. It also sets
        /// file_name to today_ as a starting value; selectMeisai replaces it with the picker range.
        /// </summary>
        private void dbShopBaseReadt()
        {
            // DBFILE is the app setting that Program may rewrite from the ini file at startup.
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cm = cn.CreateCommand())
                {
                    cn.Open();
                    cm.CommandText = "SELECT * FROM M_BASE_SHOP_INFO; ";

                    try
                    {
                        SQLiteDataReader dReader = cm.ExecuteReader();

                        dReader.Read();
                        company_code = dReader.GetString(1);
                        shop_code = dReader.GetString(2);

                        dReader.Close();
                        cn.Close();
                    }
                    catch (Exception er)
                    {
                        System.Console.Write(er.ToString());
                        throw er;
                    }
                    cn.Close();
                }
            }
            file_name = today_;
        }

        /// <summary>
        /// Re-runs the query over the picker range. mode stays 2 afterwards.
        /// </summary>
        private void dataselect_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            try
            {
                mode = 2;
                selectMeisai();
            }
            catch (Exception er)
            {
                Console.Write(er.ToString());
                throw er;
            }
        }

        /// <summary>
        /// Builds the query in three pieces: the fixed SELECT with the outer join and both shop
        /// filters, one date condition chosen by mode, and a terminator. It then fills one grid row
        /// per record.
        /// </summary>
        private void selectMeisai()
        {
            // Index of the row just added, since Rows.Add() adds an empty row whose cells are then
            // set by index.
            int i = 0;

            dataGridView1.Rows.Clear();
            //DB参照
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand cm = cn.CreateCommand())
                {
                    // The pickers are switched to yyyyMMdd so that their Text matches the 8-digit
                    // active_date strings when bound as @date_from and @date_to. Fixed-width digit
                    // strings compare in the same order as the dates, so the range test works on
                    // text. The long format is restored at the end.
                    dateTimePickerfrom.Format = DateTimePickerFormat.Custom;
                    dateTimePickerto.Format = DateTimePickerFormat.Custom;
                    dateTimePickerfrom.CustomFormat = "yyyyMMdd";
                    dateTimePickerto.CustomFormat = "yyyyMMdd";

                    cn.Open();

                    //各明細を取得
                    cm.CommandText = "SELECT " +
                                        "TRN_NYUKIN_INFO.id, " +
                                        "TRN_NYUKIN_INFO.active_date, " +
                                        "TRN_NYUKIN_INFO.date_index, " +
                                        "TRN_NYUKIN_INFO.time, " +
                                        "TRN_NYUKIN_INFO.nyukin_naiyou, " +
                                        "M_NYUKIN_HOUHOU.name, " +
                                        "TRN_NYUKIN_INFO.kingaku, " +
                                        "TRN_NYUKIN_INFO.memo, " +
                                        "TRN_NYUKIN_INFO.kaiten_flg " +
                                    "FROM " +
                                        "TRN_NYUKIN_INFO " +
                                        "LEFT OUTER JOIN M_NYUKIN_HOUHOU ON " +
                                            " TRN_NYUKIN_INFO.nyukin_naiyou = M_NYUKIN_HOUHOU.id AND " +
                                            " TRN_NYUKIN_INFO.company_code = M_NYUKIN_HOUHOU.company_code AND " +
                                            " TRN_NYUKIN_INFO.shop_code = M_NYUKIN_HOUHOU.shop_code " +
                                    "WHERE " +
                                        "TRN_NYUKIN_INFO.company_code = @company_code AND " +
                                        "TRN_NYUKIN_INFO.shop_code = @shop_code AND ";
                    // Parameters can be bound before the date condition is appended; they only
                    // have to exist when the command runs.
                    cm.Parameters.AddWithValue("@company_code", company_code);
                    cm.Parameters.AddWithValue("@shop_code", shop_code);

                    // The range is inclusive at both ends. A from date after the to date returns
                    // no rows.
                    if (mode == 1)
                    {
                        cm.CommandText += " TRN_NYUKIN_INFO.active_date = @active_date ";
                        cm.Parameters.AddWithValue("@active_date", today_);

                    }
                    else
                    {
                        cm.CommandText += " TRN_NYUKIN_INFO.active_date >= @date_from " +
                                          "AND TRN_NYUKIN_INFO.active_date <= @date_to ";
                        cm.Parameters.AddWithValue("@date_from", dateTimePickerfrom.Text);
                        cm.Parameters.AddWithValue("@date_to", dateTimePickerto.Text);
                    }
                    cm.CommandText += "; ";

                    try
                    {
                        SQLiteDataReader dReader = cm.ExecuteReader();
                        //一行ずつ読み込み
                        while (dReader.Read())
                        {

                            DateTime dt;
                            string kaiten_flg;
                            dataGridView1.Rows.Add();

                            // Slip number: the active_date string followed by the id zero-padded
                            // to 8 digits; id 42 adds 00000042. The column is hidden in the grid
                            // but is still exported.
                            dataGridView1.Rows[i].Cells[0].Value = dReader.GetString(1) + string.Format("{0:D8}", dReader.GetInt32(0));

                            dt = new DateTime();
                            // active_date must be exactly yyyyMMdd, or ParseExact throws and the
                            // fill stops at this row.
                            dt = DateTime.ParseExact(dReader.GetString(1), "yyyyMMdd",
                               System.Globalization.CultureInfo.InvariantCulture);
                            dataGridView1.Rows[i].Cells[1].Value = dt.ToString("yyyy年MM月dd日");

                            // Cell indexes follow the designer's column order: slip number, date,
                            // method, amount, memo, time, id. Reader index 5 is the method name
                            // taken from M_NYUKIN_HOUHOU through the join; GetValue leaves the cell
                            // empty for a method that the outer join does not find.
                            dataGridView1.Rows[i].Cells[2].Value = dReader.GetValue(5);


                            // Amount is copied as the raw reader value, without formatting.
                            dataGridView1.Rows[i].Cells[3].Value = dReader.GetValue(6);


                            dataGridView1.Rows[i].Cells[4].Value = dReader.GetString(7);

                            // time is expected as a 14-digit yyyyMMddHHmmss string.
                            dt = DateTime.ParseExact(dReader.GetString(3), "yyyyMMddHHmmss",
                               System.Globalization.CultureInfo.InvariantCulture);
                            dataGridView1.Rows[i].Cells[5].Value = dt.ToString("yyyy年MM月dd日HH時mm分ss秒");

                            // The raw id goes to the hidden id column, which is still exported.
                            dataGridView1.Rows[i].Cells[6].Value = dReader.GetInt32(0);

                            // kaiten_flg is compared as the string "1". Matching rows are painted
                            // silver, and any other value gives white.
                            kaiten_flg = dReader.GetString(8);
                            if (kaiten_flg == "1")
                            {
                                dataGridView1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Silver;
                            }
                            else
                            {
                                dataGridView1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                            }
                            i++;
                        }
                        //リーダを閉じる
                        dReader.Close();

                        //コネクションを閉じる
                        cn.Close();
                    }
                    catch (Exception er)
                    {
                        Console.Write(er.ToString());
                        throw er;
                    }
                    cn.Close();
                    // Taken while the pickers still use yyyyMMdd, so file_name is two 8-digit
                    // strings joined by a hyphen. It is set in both modes; after the first load it
                    // reflects the pickers, which the constructor set to today_.
                    file_name = dateTimePickerfrom.Text + "-" + dateTimePickerto.Text;

                    dateTimePickerfrom.Format = DateTimePickerFormat.Long;
                    dateTimePickerto.Format = DateTimePickerFormat.Long;
                }
            }
            //DataGridViewで新しい行を追加する行を決定します。つまり、このプロパティをfalseに設定することによって、
            //DataGridViewを追加の行に関して表示しないようにしています。
            dataGridView1.AllowUserToAddRows = false;

            //複数行選択時
            dataGridView1.MultiSelect = false;
            //行全体を選択
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Mono does not resize the columns when a cell is filled after Rows.Add(), so the
            // filled columns are sized here.
            dataGridView1.AutoResizeColumns();
        }


        /// <summary>
        /// Exports every grid row, including the hidden slip-number and id columns, to
        /// Excel\入金明細.xls under the application folder. It asks for confirmation first and reports
        /// the result returned by CreateExcelFromDataTable.
        /// </summary>
        private void Excel_file_edit_Click(object sender, EventArgs e)
        {
           if (MessageBox.Show("Excel出力を開始します。よろしいですか？", "れじすた。Excel出力", MessageBoxButtons.YesNo) == DialogResult.No)
            {

                return;
            }

            DataTable checkData = new DataTable();

            //グリッドの列項目を作成する
            DataGridViewColumnCollection col = dataGridView1.Columns;
            // Columns are added in the designer's AddRange order, so the DataTable has the same
            // column order as the grid.
            foreach (DataGridViewColumn c in col)
            {
                // A column without a ValueType becomes a string column in the DataTable.
                if (c.ValueType != null)
                {
                    checkData.Columns.Add(c.HeaderText, c.ValueType);
                }
                else
                {
                    checkData.Columns.Add(c.HeaderText);
                }
            }

            //グリッドデータを行単位で取得
            DataGridViewRowCollection rows = dataGridView1.Rows;
            // AllowUserToAddRows is set to false in selectMeisai, so no empty new-row line is
            // copied.
            foreach (DataGridViewRow r in rows)
            {
                List<object> rec = new List<object>();
                foreach (DataGridViewCell cell in r.Cells)
                {
                    rec.Add(cell.Value);
                }
                // r.Cells follows the same column order, so Rows.Add places each value under the
                // column with the same header.
                checkData.Rows.Add(rec.ToArray());
            }

            string fullpath = AppDomain.CurrentDomain.BaseDirectory;
            // The sheet name is 入金明細 plus file_name; two 8-digit strings and a hyphen give 21
            // characters, within Excel's 31-character limit for sheet names.
            string fname = fullpath + "Excel\\入金明細.xls";

            //ExcelSheetへ出力
            bool b = CreateExcelFromDataTable(checkData, fname, "入金明細" + file_name);

            // Only the boolean result is shown; the details of a failure are in the log written by
            // CreateExcelFromDataTable.
            if (b)
            {
                MessageBox.Show("Excel出力が完了しました。", "れじすた。Excel出力", MessageBoxButtons.OK);
            }
            else
            {
                MessageBox.Show("Excel出力が失敗しました。", "れじすた。Excel出力", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Excelオブジェクトを使用したExcel出力
        /// </summary>
        /// <param name="dt">出力したいデータ</param>
        /// <param name="filePath">出力するファイルパス</param>
        /// <param name="sheetName">出力するExcelのシート名</param>
        /// <returns>true:正常に出力できた場合 false:正常に出力できなかった場合</returns>
        public static bool CreateExcelFromDataTable(System.Data.DataTable dt, string filePath, string sheetName)
        {
            // Header texts are written to row 1, one per column starting at column 1. The same
            // names select the number format for the data cells.
            List<string> headerStr = new List<string>();
            foreach (DataColumn col in dt.Columns)
            {
                headerStr.Add(col.ColumnName);
            }

            // Each COM object gets its own variable so that the finally block can release every
            // one, children before parents, whether the export finished or failed partway.
            Excel.Application excelApp = null;
            Excel.Workbooks excelBooks = null;
            Excel.Workbook excelBook = null;
            Excel.Sheets excelSheets = null;
            Excel.Worksheet excelSheet = null;
            Excel.Range excelRange = null;

            try
            {
                //Excelアプリケーションの作成
                excelApp = new Excel.ApplicationClass();
                // With alerts off, SaveAs replaces an existing file of the same name without
                // prompting.
                excelApp.DisplayAlerts = false;

                //Bookの取得
                excelBooks = excelApp.Workbooks;
                // xlWBATWorksheet creates a book with a single worksheet, which is then taken as
                // Worksheets[1].
                excelBook = excelBooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);

                excelSheets = excelBook.Worksheets;
                excelSheet = (Excel.Worksheet)excelSheets[1];

                //シート名を作成
                excelSheet.Name = sheetName;

                //シートへヘッダー行を出力
                for (int i = 0; i <= headerStr.Count - 1; i++)
                {
                    // Each Cells access returns a new Range reference, so it is released as soon
                    // as its value is written.
                    excelRange = (Excel.Range)excelSheet.Cells[1, i + 1];
                    excelRange.Value2 = headerStr[i];
                    ReleaseComObject(excelRange);
                }

                // Start of the data rows; row and col are advanced by the loops.
                int row = ROW_OFFSET;

                //シートへデータを出力
                foreach (DataRow dr in dt.Rows)
                {
                    int col = COLUMN_OFFSET;

                    foreach (DataColumn dc in dt.Columns)
                    {
                        // DBNull values, such as a method name that the outer join did not find,
                        // leave the Excel cell blank.
                        if (!dr.IsNull(dc))
                        {
                            excelRange =
                                (Excel.Range)excelSheet.Cells[row, col];

                            // The format is set before the value, so that Excel reads the value
                            // under it; for example, a "@" column keeps the slip number as text.
                            switch (dc.ColumnName)
                            {
                                case DG_COL_NAME_1:
                                    excelRange.NumberFormatLocal = DG_COL_TYPE_1;
                                    break;
                                case DG_COL_NAME_2:
                                    excelRange.NumberFormatLocal = DG_COL_TYPE_2;
                                    break;
                                case DG_COL_NAME_3:
                                    excelRange.NumberFormatLocal = DG_COL_TYPE_3;
                                    break;
                                case DG_COL_NAME_4:
                                   excelRange.NumberFormatLocal = DG_COL_TYPE_4;
                                    break;
                                case DG_COL_NAME_5:
                                   excelRange.NumberFormatLocal = DG_COL_TYPE_5;
                                    break;
                                case DG_COL_NAME_6:
                                   excelRange.NumberFormatLocal = DG_COL_TYPE_6;
                                    break;
                                case DG_COL_NAME_7:
                                    excelRange.NumberFormatLocal = DG_COL_TYPE_7;
                                    break;
                                default:
                                    excelRange.NumberFormatLocal = DG_COL_TYPE_7;
                                    break;

                            }
                            excelRange.Value2 = dr[dc];

                            ReleaseComObject(excelRange);
                        }
                        // An empty cell is skipped but still takes its column.
                        col++;
                    }
                    row++;
                }

                //保存
                excelBook.SaveAs(filePath,
                    Excel.XlFileFormat.xlWorkbookNormal, null, null, null, null,
                    Excel.XlSaveAsAccessMode.xlNoChange, null, null, null, null, null);


                // Returns before finally runs, but the release and Quit still happen.
                return true;
            }
            catch (Exception ex)
            {
                //ファイルの出力に失敗
                logger.Error("Excel出力エラー " + "Message：" + ex.Message + "\r\n" +
                                                   " スタックトレース:" + ex.StackTrace);
                // Any failure, including Excel not starting, is logged with its stack trace and
                // turned into false.
                return false;
            }
            finally
            {
                // Releases from the innermost object outward. Entries that were never created are
                // null and are skipped by ReleaseComObject.
                ReleaseComObject(excelRange);
                ReleaseComObject(excelSheet);
                ReleaseComObject(excelSheets);
                if (excelBook != null)
                {
                    // Closed without saving: SaveAs has saved a filled book, and a book left
                    // half filled by a failure must not be written over filePath.
                    excelBook.Close(false, filePath, false);//引数は必要設定
                }
                ReleaseComObject(excelBook);
                ReleaseComObject(excelBooks);
                if (excelApp != null)
                {
                    // Quit ends the Excel instance started for this export. The reference is then
                    // released.
                    excelApp.Quit();
                }
                ReleaseComObject(excelApp);
            }
        }
        /// <summary>
        /// Releases one COM reference and ignores null, so the finally block can call it for
        /// objects that were never created, and objects that are not COM objects (the Excel stand-in).
        /// </summary>
        private static void ReleaseComObject(object target)
        {
            try
            {
                if (target != null && Marshal.IsComObject(target))
                {
                    Marshal.ReleaseComObject(target);
                }
            }
            finally
            {
                target = null;
            }
        }

        /// <summary>
        /// Closes only this detail form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            this.Close();
        }


    }
}
