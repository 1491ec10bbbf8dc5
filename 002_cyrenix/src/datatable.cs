/*
 * Maps an XML table description onto SQLite. XmlSerializer fills datatable, col, row and cell from
 * the XML: a table name, a truncate flag, the columns and rows of cells. sync then turns them into
 * SQL on a given connection. When truncate is "1", sync deletes every row of the table, builds one
 * INSERT template from the column list, and runs one INSERT per XML row. It logs each statement to
 * the settings object and the shared logger, and sets currentRow before each row so a caller can
 * tell where an exception happened.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SQLite;
using System.Text;

namespace cyrenix{
    public class datatable{
        [XmlIgnore()]
        private const string TRUNCATE_SQL = "delete from `{0}`; ";
        [XmlIgnore()]
        private const string INSERT_SQL = "insert into `{0}` ({1}) values({2}); ";

        /// <summary>
        /// Only "1" makes sync clear and reload the table; "0", "-1" and any other value leave the
        /// table untouched.
        /// </summary>
        [XmlAttribute(AttributeName="truncate")]
        public string truncate;
        [XmlAttribute(AttributeName="name")]
        public string name;
        /// <summary>
        /// Column order fixes the placeholder index, and each row's cells are read by that same
        /// index, so every row needs at least as many cells as there are columns.
        /// </summary>
        [XmlArray(ElementName="columns"), XmlArrayItem(ElementName="column")]
        public col[] cols;
        [XmlArray(ElementName="data"), XmlArrayItem(ElementName="row")]
        public row[] rows;

        [XmlIgnore()]
        private string sql;

        /// <summary>
        /// Runs on the caller's connection without opening or closing it, and any exception leaves
        /// currentRow naming the 1-based row being inserted.
        /// </summary>
        public void sync(SQLiteConnection conn, ref string currentRow, SynchronizeSettings ss){
            if(truncate == "1"){
                //トランケートを行う
                sql = string.Format(TRUNCATE_SQL, name);
                ss.appendLog_crossThread(sql);
                Synchronize.logger.Debug("実行SQL["+sql+"]");
                SQLiteCommand comm = new SQLiteCommand(sql, conn);
                int i = comm.ExecuteNonQuery();
                comm.Dispose();
                // ExecuteNonQuery returns the affected row count; a negative result aborts sync
                // before any insert runs.
                if(i < 0){
                    throw new Exception("実行結果の件数が０以下！");
                }
                
                //INSERT文の生成
                StringBuilder colSB = null;
                StringBuilder colValueSB = null;
                // Builds the column list and a values template of numbered placeholders, e.g.
                // columns a (no parser) and b (parser "date({0})") give "a,b" and "{0},date({1})".
                // cols must hold at least one column, otherwise colSB stays null and ToString
                // below throws.
                for(int iloop = 0; iloop < cols.Length; iloop++){
                    col c = cols[iloop];
                    if(colSB == null){
                        colSB = new StringBuilder();
                        colValueSB = new StringBuilder();
                    }else{
                        colSB.Append(",");
                        colValueSB.Append(",");
                    }
                    colSB.Append(c.colname);
                    if(c.parser != null && c.parser.Trim() != ""){
                        colValueSB.Append(string.Format(c.parser, "{"+iloop+"}"));
                    }else{
                        colValueSB.Append("{"+iloop+"}");
                    }
                }
                string colString = colSB.ToString();
                string colValue = colValueSB.ToString();
                // Leaves "{0}" in the statement for the values part, e.g. table T gives "insert
                // into `T` (a,b) values({0}); ".
                string insertSqlBase =  string.Format(INSERT_SQL, name, colString, "{0}");
                string[] colArray = new string[cols.Length];
                //ループ
                for(int iloop = 0; iloop < rows.Length; iloop++){
                    currentRow = "行"+(iloop+1);
                    row ro = rows[iloop];//行
                    for(int jloop = 0; jloop < cols.Length; jloop++){
                        // isNull "1" yields an unquoted null, a missing or empty value yields '',
                        // and otherwise quotes are doubled and the value wrapped, so O'Neil
                        // becomes 'O''Neil'.
                        if(ro.cell[jloop].isNull == "1"){
                            colArray[jloop] = "null";
                        }else if(ro.cell[jloop].value == null || ro.cell[jloop].value == ""){
                            colArray[jloop] = "''";
                        }else{
                            colArray[jloop] = "'"
                                + ro.cell[jloop].value.Replace("'", "''")
                                +"'";
                        }
                    }
                    // Two-stage format: the quoted cells fill the values template, e.g.
                    // {"'x'","null"} gives "'x',date(null)", and that text fills the statement's
                    // "{0}".
                    sql = string.Format(insertSqlBase,
                        string.Format(colValue, colArray)
                    );
                    ss.appendLog_crossThread(sql);
                    Synchronize.logger.Debug("実行SQL["+sql+"]");
                    comm = new SQLiteCommand(sql, conn);
                    i = comm.ExecuteNonQuery();
                    comm.Dispose();
                    if(i < 0){
                        throw new Exception("実行結果の件数が０以下！");
                    }
                }
            }else if(truncate == "0"){
                //何もしない
                return;
            }else if(truncate == "-1"){
            }
        }
    }
    
    public class col{
        [XmlAttribute(AttributeName="name")]
        public string colname;
        [XmlAttribute(AttributeName="parser")]
        public string parser;
        [XmlAttribute(AttributeName="isKey")]
        public string isKey;
    }
    public class cell{
        [XmlText()]
        public string value;
        [XmlAttribute(AttributeName="isNull")]
        public string isNull;
    }
    public class row{
        [XmlElement(ElementName="cell")]
        public cell[] cell;
    }
}
