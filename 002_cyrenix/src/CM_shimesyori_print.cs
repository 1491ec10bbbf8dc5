/*
 * Builds and prints text receipts and closing-report lists for one shop, reading everything from
 * the SQLite file named by the DBFILE app setting. Both constructors first load the company and
 * shop codes and the print texts; those codes then filter every later query except the TRN_KINSYU
 * one. For a single sale, execPrint() fills receiptList through makeReceiptList, which reads the
 * sale header before the item, total and payment sections because those sections print amounts the
 * header read stores in fields. For a report, a caller appends lines to its own ArrayList through
 * the select*List methods, which filter by the day and kaisu given to the constructor, and hands
 * that list to execPrint(list). Amount lines are padded by Shift_JIS byte count so their figures
 * line up at a fixed column.
 */
using System;
using System.Text;

using System.Data.SQLite;
using System.Configuration;
using System.Collections;



namespace cyrenix
{
    internal class CM_shimesyori_print
    {
        /// <summary>
        /// Sent to the list queries as its decimal text (ToString().Trim()), so it only matches
        /// kaisu values stored in that plain form.
        /// </summary>
        private int kaisu_ = 0;
        private CM_print printobj = new CM_print();
        /// <summary>
        /// Compared as-is with active_date, or with date in TRN_KINSYU; no conversion is done, so
        /// its text format must match the stored values exactly.
        /// </summary>
        private string today_ = "";
        /// <summary>
        /// Stays empty when the kaisu constructor is used; only the receipt queries (sale header,
        /// items, payments) read it.
        /// </summary>
        private string uriage_id_ = "";

        /// <summary>
        /// Body lines for execPrint(); makeReceiptList replaces it with a new list each time, so
        /// printing twice from one instance does not duplicate lines.
        /// </summary>
        private ArrayList receiptList = new ArrayList();

        // DB項目格納用
        private string company_code = "";
        /// <summary>
        /// Both codes come from the first M_BASE_SHOP_INFO row and are bound as parameters in the
        /// sale, item, payment, deposit and withdrawal queries.
        /// </summary>
        private string shop_code = "";

        // レシート印刷用
        private string logo_dir = "";
        private string logo_iti = "";
        /// <summary>
        /// print_text1 and print_text2 are printed above the body lines and print_text3 and
        /// print_text4 below them, by both execPrint overloads.
        /// </summary>
        private string print_text1 = "";
        private string font1 = "";
        private string iti1 = "";
        private string print_text2 = "";
        private string font2 = "";
        private string iti2 = "";
        private string print_text3 = "";
        private string font3 = "";
        private string iti3 = "";
        private string print_text4 = "";
        private string font4 = "";
        private string iti4 = "";
        /// <summary>
        /// Sale timestamp text set by readUriageRead; it is cut by position, so it needs at least
        /// 12 characters laid out as four year digits and then two digits each for month, day, hour
        /// and minute, or Substring throws.
        /// </summary>
        private string time = "";
        /// <summary>
        /// kingaku, nebiki, waribiki, oturi and tax are filled by readUriageRead from text columns
        /// and only printed later by listboxSetGoukei and readSeisanRead, so that read must come
        /// first.
        /// </summary>
        private decimal kingaku = 0;
        private decimal nebiki = 0;
        private decimal waribiki = 0;
        private decimal oturi = 0;
        private decimal tax = 0;

        /// <summary>
        /// Used for the closing-report lists: kaisu and today select which sales, items, deposits,
        /// withdrawals and cash count rows are listed.
        /// </summary>
        public CM_shimesyori_print(string today,int kaisu)
        {
            // Neither database read uses today_ or kaisu_, so running them before those fields are
            // assigned does not change what they load.
            selectIdInfoPrint();
            today_ = today;
            kaisu_ = kaisu;
        }

        /// <summary>
        /// Used for one sale's receipt; uriage_id is bound as the id in the sale, item and payment
        /// queries run by execPrint().
        /// </summary>
        public CM_shimesyori_print(string today,string uriage_id)
        {
            today_ = today;
            uriage_id_ = uriage_id;
            selectIdInfoPrint();
        }

        /// <summary>
        /// Each read opens its own connection and keeps only the first row of its table, so a table
        /// with several rows still yields one set of values.
        /// </summary>
        private void selectIdInfoPrint()
        {
            // 会社情報、店舗情報読み込み
            dbShopBaseReadt();

            // プリント情報取得
            dbPrintBaseRead();

        }

        /// <summary>
        /// Prints one sale: the logo when a path is set, print_text1 and a blank line, print_text2,
        /// the receipt lines, print_text3 and a blank line, print_text4, then feed and cut.
        /// </summary>
        public void execPrint()
        {
            // Runs before the try, so an error from the sale queries reaches the caller before any
            // printer call has been made.
            makeReceiptList();

            // 印刷の実行
            try
            {
                // An empty logo_dir, which is also what a NULL column turns into, skips the
                // bitmap.
                if (logo_dir != null && logo_dir.Length > 0)
                {
                    printobj.btmPrint(logo_dir);
                }
                printobj.outputPrint(print_text1 + "\n\n");
                printobj.outputPrint(print_text2 + "\n");
                foreach (string ele in receiptList)
                {
                    printobj.outputPrint(ele + "\n");
                }
                printobj.outputPrint(print_text3 + "\n\n");
                printobj.outputPrint(print_text4 + "\n");
                printobj.printfeedandcut();
            }
            catch (Exception ex)
            {
                // The printer is given back before the error goes to the caller.
                FinishPrint();
                Console.Write(ex.ToString());
                throw ex;
            }

            // FinishPrint runs whether or not printing succeeded: on an error the catch above
            // runs it before rethrowing.
            FinishPrint();
        }

        /// <summary>
        /// Same layout as execPrint(), but the body is the caller's list, for example one filled by
        /// selectUriageList; no sale data is read and receiptList is left untouched.
        /// </summary>
        public void execPrint(ArrayList list)
        {
            // 印刷の実行
            try
            {
                if (logo_dir != null && logo_dir.Length > 0)
                {
                    printobj.btmPrint(logo_dir);
                }
                printobj.outputPrint(print_text1 + "\n\n");
                printobj.outputPrint(print_text2 + "\n");
                foreach (string ele in list)
                {
                    printobj.outputPrint(ele + "\n");
                }
                printobj.outputPrint(print_text3 + "\n\n");
                printobj.outputPrint(print_text4 + "\n");
                printobj.printfeedandcut();
            }
            catch (Exception ex)
            {
                // The printer is given back before the error goes to the caller.
                FinishPrint();
                Console.Write(ex.ToString());
                throw ex;
            }

            // FinishPrint runs even when printing fails (in the catch above).
            FinishPrint();
        }


        /*
         * M_BASE_SHOP_INFOから会社コード・店舗コードを取得する
         * */
        private void dbShopBaseReadt()
        {
            // With no row, Read returns false and the GetString calls fail; the catch writes the
            // error to the console and rethrows it.
            using (var cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "SELECT * FROM M_BASE_SHOP_INFO; ";

                try
                {
                    SQLiteDataReader dataReader = cmd.ExecuteReader();

                    dataReader.Read();
                    // Columns are read by position, index 1 as the company code and index 2 as the
                    // shop code, so the table's column order must not change.
                    company_code = dataReader.GetString(1);
                    shop_code = dataReader.GetString(2);
                    dataReader.Close();

                    cn.Close();

                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }

                cn.Close();

            }
            // 正常終了
            return;
        }

        /*
         * M_PRINT_INFOからプリント情報を取得する
         * */
        private void dbPrintBaseRead()
        {
            using (var cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "SELECT * FROM M_PRINT_INFO; ";

                try
                {
                    SQLiteDataReader dataReader = cmd.ExecuteReader();

                    dataReader.Read();
                    // A NULL column comes back as DBNull.Value, which is not null, so ?? does not
                    // apply; DBNull.ToString() gives an empty string, so each field still ends up
                    // "" rather than null.
                    logo_dir = ((dataReader.GetValue(3) ?? "").ToString());
                    logo_iti = ((dataReader.GetValue(4) ?? "").ToString());
                    // Columns 5 to 16 come in groups of three, text then font then position, for
                    // texts 1 to 4 in turn.
                    print_text1 = ((dataReader.GetValue(5) ?? "").ToString());
                    font1 = ((dataReader.GetValue(6) ?? "").ToString());
                    iti1 = ((dataReader.GetValue(7) ?? "").ToString());
                    print_text2 = ((dataReader.GetValue(8) ?? "").ToString());
                    font2 = ((dataReader.GetValue(9) ?? "").ToString());
                    iti2 = ((dataReader.GetValue(10) ?? "").ToString());
                    print_text3 = ((dataReader.GetValue(11) ?? "").ToString());
                    font3 = ((dataReader.GetValue(12) ?? "").ToString());
                    iti3 = ((dataReader.GetValue(13) ?? "").ToString());
                    print_text4 = ((dataReader.GetValue(14) ?? "").ToString());
                    font4 = ((dataReader.GetValue(15) ?? "").ToString());
                    iti4 = ((dataReader.GetValue(16) ?? "").ToString());


                    dataReader.Close();

                    cn.Close();

                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }

                cn.Close();

            }
            // 正常終了
            return;
        }





        /// <summary>
        /// Order matters: readUriageRead must run first because the heading uses time,
        /// listboxSetGoukei uses the amounts and readSeisanRead prints oturi; the items then sit
        /// between the heading and the totals.
        /// </summary>
        private void makeReceiptList()
        {
            // A new list each call, so any lines from an earlier execPrint() on this instance are
            // dropped.
            receiptList = new ArrayList();

            // 売上情報取得
            readUriageRead();

            // メッセージ作成
            string year = time.Substring(0, 4);
            string month = time.Substring(4, 2);
            string day = time.Substring(6, 2);
            string hour = time.Substring(8, 2);
            string min = time.Substring(10, 2);
            // Each part of the timestamp goes into the heading with its own unit: year, month,
            // day, hour and minute.
            receiptList.Add("日時  " + year + "年 " + month + "月 " + day + " 日  " + hour + "時  " + min + "分");
            // readUriageMeisaiRead adds another empty line first, so two blank lines separate the
            // heading from the first item.
            receiptList.Add("");

            // 売上詳細（メニュー、数量）を表示
            readUriageMeisaiRead();

            // 売上詳細の合計金額などを表示
            listboxSetGoukei();

            // 支払い方法を表示
            readSeisanRead();
        }


        /*
         * 売上情報を参照
         * */
        private void readUriageRead()
        {
            using (var cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();

                // Matches one sale by id within the current company and shop; only the first
                // returned row is read.
                cmd.CommandText = "SELECT * FROM TRN_URIAGE_INFO " +
                                    "WHERE     " +
                                        "company_code = @company_code AND " +
                                        "shop_code = @shop_code AND " +
                                        " id" + " = @uriage_id ; ";
                cmd.Parameters.AddWithValue("@company_code", company_code);
                cmd.Parameters.AddWithValue("@shop_code", shop_code);
                cmd.Parameters.AddWithValue("@uriage_id", uriage_id_);

                try
                {
                    SQLiteDataReader dataReader = cmd.ExecuteReader();

                    dataReader.Read();
                    // Columns are positional and all amounts are text: 6 is the gross amount, 8
                    // goes to nebiki and 7 to waribiki, 11 to tax and 13 to oturi. Swapping 7 and
                    // 8 would swap the two discount lines on the receipt.
                    time = dataReader.GetString(5);

                    // decimal.Parse follows the current culture and throws on empty or non-numeric
                    // text, which the catch logs and rethrows.
                    kingaku = decimal.Parse(dataReader.GetString(6));
                    nebiki = decimal.Parse(dataReader.GetString(8));
                    waribiki = decimal.Parse(dataReader.GetString(7));
                    oturi = decimal.Parse(dataReader.GetString(13));
                    String zei_kbn = dataReader.GetString(12);
                    tax = decimal.Parse(dataReader.GetString(11));

                    dataReader.Close();

                    cn.Close();

                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }

                cn.Close();

            }
            // 正常終了
            return;
        }


        /*
         * 売上明細を表示
         * */
        private void readUriageMeisaiRead()
        {
            receiptList.Add("");
            using (var cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();

                // Joins each sale item to its menu entry on id, company and shop to get the item
                // name; items without a matching menu row are left out.
                cmd.CommandText = "SELECT " +
                                        "MMI" + ".name, " +
                                        "TUM" + ".item_cnt, " +
                                        "TUM" + ".kingaku " +
                                    "FROM " +
                                        "TRN_URIAGE_MEISAI TUM, " +
                                        "M_MENU_ITEM MMI " +
                                    "WHERE " +
                                        "TUM" + ".item_id " +
                                            " = " +
                                        "MMI" + ".id AND " +
                                        "TUM" + ".company_code " +
                                            " = " +
                                        "MMI" + ".company_code AND " +
                                        "TUM" + ".shop_code " +
                                            " = " +
                                        "MMI" + ".shop_code AND " +
                                        "TUM" + ".company_code" + " = @company_code AND " +
                                        "TUM" + ".shop_code" + " = @shop_code AND " +
                                        "TUM" + ".uriage_id" + " = @uriage_id; ";
                cmd.Parameters.AddWithValue("@company_code", company_code);
                cmd.Parameters.AddWithValue("@shop_code", shop_code);
                cmd.Parameters.AddWithValue("@uriage_id", uriage_id_);
                try
                {
                    SQLiteDataReader dataReader = cmd.ExecuteReader();

                    string item_meisai = "";


                    // Shift_JIS byte counts stand in for printed columns here: ASCII characters
                    // count 1 and full-width Japanese characters count 2.
                    System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");

                    while (dataReader.Read())
                    {
                        string item_name = dataReader.GetString(0);
                        decimal item_kingaku = decimal.Parse(dataReader.GetString(2));
                        int item_cnt = int.Parse(dataReader.GetString(1));
                        string str_i_k = String.Format("{0:#,0}", item_kingaku);
                        int i_k_cnt = sjisEnc.GetByteCount(item_name + " x " + item_cnt);
                        // The amount is padded so the line is 40 bytes before "円". For example,
                        // "Tea x 2" is 7 bytes, so "300" pads to 33 characters and the line
                        // reaches 40. A left part longer than 40 bytes makes the width negative,
                        // and PadLeft then throws.
                        item_meisai = item_name + " x " + item_cnt + str_i_k.PadLeft(40 - i_k_cnt) + "円";
                        receiptList.Add(item_meisai);
                    }

                    // DataReaderを解放します。
                    dataReader.Close();

                    // The solid rule closes the item section; the totals from listboxSetGoukei
                    // follow.
                    receiptList.Add("------------------------------------------");
                    cn.Close();

                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }

                cn.Close();

            }
            // 正常終了
            return;
        }

        /// <summary>
        /// Lists each payment row of the sale as "お預かり" plus the method name, then prints the sum
        /// of those rows and the change stored with the sale.
        /// </summary>
        private void readSeisanRead()
        {
            decimal azukari_kei = 0;
            string mony = "";
            string seisan_text = "";
            System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
            using (var cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();

                // Joins payments to their method names on id, company and shop; a sale with no
                // payment rows adds only the rule and a zero total.
                cmd.CommandText = "SELECT " +
                                        "MSH" + ".name, " +
                                        "TSI" + ".kingaku " +
                                    "FROM " +
                                        "TRN_SEISAN_INFO TSI, " +
                                        "M_SEISAN_HOUHOU MSH " +
                                    "WHERE " +
                                        "TSI" + ".seisan_houhou " +
                                            " = " +
                                        "MSH" + ".id AND " +
                                        "TSI" + ".company_code " +
                                            " = " +
                                        "MSH" + ".company_code AND " +
                                        "TSI" + ".shop_code " +
                                            " = " +
                                        "MSH" + ".shop_code AND " +
                                        "TSI" + ".company_code" + " = @company_code AND " +
                                        "TSI" + ".shop_code" + " = @shop_code AND " +
                                        "TSI" + ".uriage_id" + " = @uriage_id; ";
                cmd.Parameters.AddWithValue("@company_code", company_code);
                cmd.Parameters.AddWithValue("@shop_code", shop_code);
                cmd.Parameters.AddWithValue("@uriage_id", uriage_id_);
                SQLiteDataReader dataReader = cmd.ExecuteReader();

                try
                {
                    while (dataReader.Read())
                    {

                        string name = dataReader.GetString(0);
                        decimal kingaku_s = decimal.Parse(dataReader.GetString(1));
                        // azukari_kei sums every payment row for this sale, and that sum is printed below
                        // as "お預かり計".
                        azukari_kei = azukari_kei + kingaku_s;
                        mony = String.Format("{0:#,0}", kingaku_s);

                        // The prefix is included in the byte count: "お預かり " is 9 bytes, so with a
                        // two-character Japanese method name (4 bytes) the amount pads to 40 - 13
                        // = 27.
                        name = "お預かり " + name;
                        int pl = sjisEnc.GetByteCount(name);
                        seisan_text = name + mony.PadLeft(40 - pl) + "円";

                        receiptList.Add(seisan_text);
                    }

                    // DataReaderを解放します。
                    dataReader.Close();
                    receiptList.Add("------------------------------------------");
                    cn.Close();
                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }

                cn.Close();

            }
            // These summary lines are added after the connection is closed; they need only
            // azukari_kei and oturi.
            string kin_text = "";
            int k_pl = 0;

            kin_text = "お預かり計";
            mony = String.Format("{0:#,0}", azukari_kei);
            k_pl = sjisEnc.GetByteCount(kin_text);
            kin_text += mony.PadLeft(40 - k_pl);
            receiptList.Add(kin_text + "円");

            kin_text = "お釣り";
            // The change is the stored oturi value from readUriageRead; it is not worked out from
            // the payments above.
            mony = String.Format("{0:#,0}", oturi);
            k_pl = sjisEnc.GetByteCount(kin_text);
            kin_text += mony.PadLeft(40 - k_pl);
            receiptList.Add(kin_text + "円");


        }


        // 合計金額を表示
        private void listboxSetGoukei()
        {
            // Adds the subtotal, the tax in parentheses, the two discounts, and the total, using
            // the amounts loaded by readUriageRead.
            System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");

            String str_kin = "";
            String gou_kei = "";

            int i = 0;

            gou_kei = "***小計";
            str_kin = String.Format("{0:#,0}", kingaku);
            i = sjisEnc.GetByteCount(gou_kei);
            gou_kei += str_kin.PadLeft(40 - i);
            receiptList.Add(gou_kei + "円");

            gou_kei = "内消費税";
            str_kin = String.Format("{0:#,0}", tax);
            i = sjisEnc.GetByteCount(gou_kei);
            // The width is 38 instead of 40 because "(" is added in front. For example, "内消費税" is
            // 8 bytes, so the amount pads to 30 and ends at byte 39 (1 + 8 + 30), then "円)"
            // follows.
            gou_kei += str_kin.PadLeft(38 - i);
            receiptList.Add("(" + gou_kei + "円)");

            gou_kei = "割引";
            // Discounts are shown negated; a stored waribiki of 100 prints as "-100".
            str_kin = String.Format("{0:#,0}", waribiki * -1);
            i = sjisEnc.GetByteCount(gou_kei);
            gou_kei += str_kin.PadLeft(40 - i);
            receiptList.Add(gou_kei + "円");


            gou_kei = "値引";
            str_kin = String.Format("{0:#,0}", nebiki * -1);
            i = sjisEnc.GetByteCount(gou_kei);
            gou_kei += str_kin.PadLeft(40 - i);
            receiptList.Add(gou_kei + "円");


            // A dashed rule separates the adjustments from the total; the solid rule below ends
            // the section.
            receiptList.Add("- - - - - - - - - - - - - - - - - - - - - ");

            gou_kei = "合計";
            // Tax is only shown, not subtracted. For example, kingaku 1200 with waribiki 100 and
            // nebiki 50 prints "1,050". "#,0" adds thousands separators and shows no decimal
            // places.
            str_kin = String.Format("{0:#,0}", kingaku - waribiki - nebiki);
            i = sjisEnc.GetByteCount(gou_kei);
            gou_kei += str_kin.PadLeft(40 - i);
            receiptList.Add(gou_kei + "円");

            receiptList.Add("------------------------------------------");

        }

        /// <summary>
        /// Passes straight through to the printer object; both execPrint overloads call it on
        /// success and before they rethrow an error.
        /// </summary>
        public void FinishPrint()
        {
            printobj.FinishPrint();
        }

        /// <summary>
        /// Appends one line per sale for the constructor's day and kaisu, then a dashed rule and
        /// the sale count. Entries are only added to the caller's list; the reference itself is
        /// never replaced.
        /// </summary>
        public void selectUriageList(ref ArrayList list)
        {
            using (var cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();

                cmd.CommandText = "SELECT * FROM TRN_URIAGE_INFO " +
                                    "WHERE     " +
                                        "company_code = @company_code AND " +
                                        "shop_code = @shop_code AND " +
                                        " kaisu" + " = @kaisu AND " +
                                        " active_date" + " = @active_date ; ";
                cmd.Parameters.AddWithValue("@company_code", company_code);
                cmd.Parameters.AddWithValue("@shop_code", shop_code);
                cmd.Parameters.AddWithValue("@kaisu", kaisu_.ToString().Trim());
                cmd.Parameters.AddWithValue("@active_date", today_);

                int n = 0;
                System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
                string Tuuchi_txt = "";

                try
                {
                    SQLiteDataReader dataReader = cmd.ExecuteReader();

                    while (dataReader.Read())
                    {
                        string time = dataReader.GetString(5);
                        decimal kingaku_u = decimal.Parse(dataReader.GetString(6));

                        // Column 12 of the sale row is printed as a head count followed by "名".
                        string ninzu_u = dataReader.GetString(12);

                        string year = time.Substring(0, 4);
                        string month = time.Substring(4, 2);
                        string day = time.Substring(6, 2);
                        string hour = time.Substring(8, 2);
                        string min = time.Substring(10, 2);

                        string md = year + "/" + month + "/" + day + " " + hour + ":" + min;
                        string stu = ninzu_u + "名";
                        string m = String.Format("{0:#,0}", kingaku_u);
                        int pl = sjisEnc.GetByteCount(md + " " + stu);
                        // For example, "12:30"-style time "yyyy/MM/dd HH:mm" is 16 bytes, plus a
                        // space and "3名" (3 bytes), giving 20; the amount then pads to 20
                        // characters so the line is 40 bytes before "円".
                        Tuuchi_txt = md + " " + stu + m.PadLeft(40 - pl);
                        // add
                        list.Add(Tuuchi_txt + "円");
                        n++;
                    }


                    // add
                    list.Add("- - - - - - - - - - - - - - - - - - - - - ");


                    // 売上回数
                    string str_u = "売上回数";
                    int slw = sjisEnc.GetByteCount(str_u + "回");
                    // The unit is counted in before padding: "売上回数回" is 10 bytes, so the count
                    // pads to 32. That makes "売上回数" plus the count 40 bytes, with "回" after it,
                    // the same as "円" on the amount lines.
                    Tuuchi_txt = str_u + String.Format("{0:#,0}", n).PadLeft(42 - slw);

                    list.Add(Tuuchi_txt + "回");

                    // DataReaderを解放します。
                    dataReader.Close();
                    cn.Close();

                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }

                cn.Close();

            }
            // 正常終了
            return;
        }

        /// <summary>
        /// Appends one line per menu item sold on the constructor's day and kaisu, each with its
        /// summed quantity and amount, then a dashed rule and the total item count.
        /// </summary>
        public void selectShouhinList(ref ArrayList list)
        {
            decimal gaku = 0;
            using (var cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                SQLiteDataReader dataReader;
                string shouhin_meisai = "";

                // Rows are grouped by item_id, so each item appears once with sum(item_cnt) and
                // sum(kingaku), ordered by item id.
                cmd.CommandText = "SELECT" +
                    "    TUM.item_id " +
                    "    ," +
                    "    MMI.name " +
                    "    ," +
                    "    TUM.item_tanka " +
                    "    ," +
                    "    sum(TUM.item_cnt) " +
                    "    ," +
                    "    sum(TUM.kingaku) " +
                " FROM " +
                    "  TRN_URIAGE_MEISAI TUM, " +
                    " M_MENU_ITEM MMI" +
                " WHERE " +
                "  TUM.item_id " +
                    " = " +
                "  MMI.id AND " +
                "  TUM.company_code " +
                    " = " +
                "  MMI.company_code AND " +
                "  TUM.shop_code " +
                    " = " +
                "  MMI.shop_code AND " +
                "  TUM.company_code" + " = @company_code AND " +
                "  TUM.shop_code" + " = @shop_code AND " +
                "  TUM.kaisu" + " = @kaisu AND " +
                "  TUM.active_date" + " = @active_date " +
                "group by item_id order by item_id; ";
                cmd.Parameters.AddWithValue("@company_code", company_code);
                cmd.Parameters.AddWithValue("@shop_code", shop_code);
                cmd.Parameters.AddWithValue("@kaisu", kaisu_.ToString().Trim());
                cmd.Parameters.AddWithValue("@active_date", today_);
                int i = 0;
                int item_cnt_kei = 0;
                try
                {
                    dataReader = cmd.ExecuteReader();
                    System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");

                    while (dataReader.Read())
                    {
                        string item_name = dataReader.GetString(1);
                        // The sums are read with GetDecimal and GetInt32 instead of parsing text
                        // as the receipt queries do; item_cnt_kei adds up the quantities for the
                        // closing count line.
                        decimal item_kingaku = dataReader.GetDecimal(4);
                        int item_cnt = dataReader.GetInt32(3);
                        // 合計金額算出
                        gaku += item_kingaku;
                        string str_i_k = String.Format("{0:#,0}", item_kingaku);
                        int i_k_cnt = sjisEnc.GetByteCount(item_name + " x " + item_cnt);
                        shouhin_meisai = item_name + " x " + item_cnt + str_i_k.PadLeft(40 - i_k_cnt) + "円";
                        list.Add(shouhin_meisai);
                        item_cnt_kei += item_cnt;
                        i++;
                    }
                    // add
                    list.Add("- - - - - - - - - - - - - - - - - - - - - ");

                    // 売上点数
                    string str_tenpo = "売上商品個数";
                    int slw = sjisEnc.GetByteCount(str_tenpo + "個");
                    // "売上商品個数個" is 14 bytes, so the total pads to 28 and the count line ends at
                    // the same column as the amount lines.
                    shouhin_meisai = str_tenpo + String.Format("{0:#,0}", item_cnt_kei).PadLeft(42 - slw) + "個";

                    // add
                    list.Add(shouhin_meisai);

                    // DataReaderを解放します。
                    dataReader.Close();
                    cn.Close();

                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }

                cn.Close();

            }
            // 正常終了
            return;
        }

        /// <summary>
        /// Appends one line per deposit for the constructor's day and kaisu, each with time, method
        /// name and amount, then a dashed rule and the number of deposits.
        /// </summary>
        public void selectNyukinList(ref ArrayList list)
        {
            decimal gaku = 0;
            using (var cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                SQLiteDataReader dataReader;
                string nyuukin_meisai = "";
                cmd.CommandText = "SELECT" +
                    "    TNI.id " +
                    "    ," +
                    "    MNH.name " +
                    "    ," +
                    "    TNI.kingaku " +
                    "    ," +
                    "    TNI.time " +
                    "    ," +
                    "    TNI.kaiten_flg " +
                " FROM " +
                    "  TRN_NYUKIN_INFO TNI, " +
                    " M_NYUKIN_HOUHOU MNH" +
                " WHERE " +
                "  TNI.nyukin_naiyou " +
                    " = " +
                "  MNH.id AND " +
                "  TNI.company_code " +
                    " = " +
                "  MNH.company_code AND " +
                "  TNI.shop_code " +
                    " = " +
                "  MNH.shop_code AND " +
                "  TNI.company_code" + " = @company_code AND " +
                "  TNI.shop_code" + " = @shop_code AND " +
                "  TNI.kaisu" + " = @kaisu AND " +
                "  TNI.active_date" + " = @active_date; ";
                cmd.Parameters.AddWithValue("@company_code", company_code);
                cmd.Parameters.AddWithValue("@shop_code", shop_code);
                cmd.Parameters.AddWithValue("@kaisu", kaisu_.ToString().Trim());
                cmd.Parameters.AddWithValue("@active_date", today_);
                int i = 0;
                try
                {
                    dataReader = cmd.ExecuteReader();

                    System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
                    while (dataReader.Read())
                    {
                        string item_name = dataReader.GetString(1);
                        // GetDecimal is used with no NULL check here, unlike selectShukinList.
                        decimal item_kingaku = dataReader.GetDecimal(2);
                        // 合計金額算出
                        gaku += item_kingaku;
                        // 金額表示フォーマット変更
                        string str_i_k = String.Format("{0:#,0}", item_kingaku);
                        string item_time = dataReader.GetString(3);
                        string year = item_time.Substring(0, 4);
                        string month = item_time.Substring(4, 2);
                        string day = item_time.Substring(6, 2);
                        string hour = item_time.Substring(8, 2);
                        string min = item_time.Substring(10, 2);

                        string md = year + "/" + month + "/" + day + " " + hour + ":" + min;


                        // A kaiten_flg of exactly "1" adds "開店 " in front of the name, and the
                        // padding is counted after that prefix is added.
                        if (dataReader.GetString(4) == "1")
                        {
                            item_name = "開店 " + item_name;
                        }

                        int pl = sjisEnc.GetByteCount(md + " " + item_name);
                        nyuukin_meisai = md + " " + item_name + str_i_k.PadLeft(40 - pl) + "円";

                        list.Add(nyuukin_meisai);
                        i++;
                    }


                    // add
                    list.Add("- - - - - - - - - - - - - - - - - - - - - ");

                    // 入金回数
                    string str_u = "入金回数";
                    int slw = sjisEnc.GetByteCount(str_u + "回");
                    // i counts the rows read, so the line shows the number of deposits, not their
                    // total.
                    nyuukin_meisai = str_u + String.Format("{0:#,0}", i).PadLeft(42 - slw) + "回";
                    // add
                    list.Add(nyuukin_meisai);

                    // DataReaderを解放します。
                    dataReader.Close();
                    cn.Close();

                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }

                cn.Close();

            }
            // 正常終了
            return;
        }

        /// <summary>
        /// Same layout as selectNyukinList, but reads TRN_SHUKIN_INFO with M_SHUKIN_HOUHOU and ends
        /// with the number of withdrawals.
        /// </summary>
        public void selectShukinList(ref ArrayList list)
        {
            decimal gaku = 0;

            using (var cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                SQLiteDataReader dataReader;
                string shukin_meisai = "";

                cmd.CommandText = "SELECT" +
                    "    TNI.id " +
                    "    ," +
                    "    MNH.name " +
                    "    ," +
                    "    TNI.kingaku " +
                    "    ," +
                    "    TNI.time " +
                    "    ," +
                    "    TNI.kaiten_flg " +
                " FROM " +
                    "  TRN_SHUKIN_INFO TNI, " +
                    " M_SHUKIN_HOUHOU MNH" +
                " WHERE " +
                "  TNI.shukin_naiyou " +
                    " = " +
                "  MNH.id AND " +
                "  TNI.company_code " +
                    " = " +
                "  MNH.company_code AND " +
                "  TNI.shop_code " +
                    " = " +
                "  MNH.shop_code AND " +
                "  TNI.company_code" + " = @company_code AND " +
                "  TNI.shop_code" + " = @shop_code AND " +
                "  TNI.kaisu" + " = @kaisu AND " +
                "  TNI.active_date" + " = @active_date; ";
                cmd.Parameters.AddWithValue("@company_code", company_code);
                cmd.Parameters.AddWithValue("@shop_code", shop_code);
                cmd.Parameters.AddWithValue("@kaisu", kaisu_.ToString().Trim());
                cmd.Parameters.AddWithValue("@active_date", today_);


                int i = 0;
                try
                {
                    dataReader = cmd.ExecuteReader();

                    System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
                    while (dataReader.Read())
                    {
                        string item_name = dataReader.GetString(1);
                        // A NULL amount is treated as 0, so the row still prints, as "0円".
                        decimal item_kingaku = dataReader.IsDBNull(2) ? 0 : dataReader.GetDecimal(2);
                        // 合計金額算出
                        gaku += item_kingaku;
                        // 金額表示フォーマット変更
                        string str_i_k = String.Format("{0:#,0}", item_kingaku);
                        string item_time = dataReader.GetString(3);
                        string year = item_time.Substring(0, 4);
                        string month = item_time.Substring(4, 2);
                        string day = item_time.Substring(6, 2);
                        string hour = item_time.Substring(8, 2);
                        string min = item_time.Substring(10, 2);

                        string md = year + "/" + month + "/" + day + " " + hour + ":" + min;


                        if (dataReader.GetString(4) == "1")
                        {
                            item_name = "開店 " + item_name;
                        }

                        int pl = sjisEnc.GetByteCount(md + " " + item_name);
                        shukin_meisai = md + " " + item_name + str_i_k.PadLeft(40 - pl) + "円";

                        list.Add(shukin_meisai);
                        i++;
                    }


                    // add
                    list.Add("- - - - - - - - - - - - - - - - - - - - - ");

                    // 出金回数
                    string str_u = "出金回数";
                    int slw = sjisEnc.GetByteCount(str_u + "回");
                    shukin_meisai = str_u + String.Format("{0:#,0}", i).PadLeft(42 - slw) + "回";
                    // add
                    list.Add(shukin_meisai);

                    // DataReaderを解放します。
                    dataReader.Close();
                    cn.Close();

                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }

                cn.Close();

            }
            // 正常終了
            return;
        }

        /// <summary>
        /// Prints the cash count for the constructor's day and kaisu: one line per denomination
        /// column, each showing the count and its value, then the grand total.
        /// </summary>
        public void selectKinsyuList(ref ArrayList list)
        {
            decimal gaku = 0;
            using (var cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                SQLiteDataReader dataReader;
                string kinsyu_meisai = "";
                // Unlike the other lists, this query filters only by kaisu and date, not by
                // company or shop code.
                cmd.CommandText = "SELECT " +
                "id" +
                ",company_code" +
                ",shop_code" +
                ",date" +
                ",mny_10000" +
                ",mny_5000" +
                ",mny_2000" +
                ",mny_1000" +
                ",mny_500" +
                ",mny_100" +
                ",mny_50" +
                ",mny_10" +
                ",mny_5" +
                ",mny_1" +
                ",memo" +
                ",kaisu" +
                " FROM " +
                "TRN_KINSYU " +
                "WHERE " +
                 "kaisu" + " = @kaisu AND " +
                "date" + " = @date; ";
                cmd.Parameters.AddWithValue("@kaisu", kaisu_.ToString().Trim());
                cmd.Parameters.AddWithValue("@date", today_);

                int i = 0;
                try
                {
                    dataReader = cmd.ExecuteReader();

                    System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");

                    string kinsyu_text = "";
                    string suu = "";
                    string name = "";
                    int pl = 0;

                    // Only the first matching row is used; if none matches, Read returns false and
                    // GetString fails, so the error is logged and rethrown.
                    dataReader.Read();
                    // Columns 4 to 13 are mny_10000 down to mny_1, as listed in the SELECT; the
                    // loop relies on that order.
                    for (i = 4; i < 14; i++)
                    {

                        // The column name without its "mny_" prefix becomes the face value, for
                        // example "500", and is parsed as a number below.
                        name = dataReader.GetName(i).Replace("mny_", "");
                        suu = dataReader.GetString(i);

                        // For example, face value "500" and count "3" give "500  " + " X " + "3
                        // " (13 bytes), then "1,500" padded to 27 characters.
                        kinsyu_text = name.PadRight(5) + " X " + suu.PadRight(5);
                        kinsyu_meisai = String.Format("{0:#,0}", decimal.Parse(name) * decimal.Parse(suu));
                        pl = sjisEnc.GetByteCount(kinsyu_text);
                        kinsyu_text = kinsyu_text + kinsyu_meisai.PadLeft(40 - pl);

                        list.Add(kinsyu_text + "円");
                        gaku += decimal.Parse(name) * decimal.Parse(suu);

                    }

                    // DataReaderを解放します。
                    dataReader.Close();

                    // add
                    list.Add("- - - - - - - - - - - - - - - - - - - - - ");

                    kinsyu_text = "合計";
                    int p = sjisEnc.GetByteCount(kinsyu_text + "円");
                    // "合計円" is 6 bytes, so the total pads to 36; with "合計" (4 bytes) the figure
                    // ends at byte 40 and "円" follows, matching the denomination lines.
                    kinsyu_meisai = kinsyu_text + String.Format("{0:#,0}", gaku).PadLeft(42 - p) + "円";
                    list.Add(kinsyu_meisai);
                    cn.Close();

                }
                catch (Exception ex)
                {
                    Console.Write(ex.ToString());
                    throw ex;
                }

                cn.Close();

            }
            // 正常終了
            return;
        }
    }
}
