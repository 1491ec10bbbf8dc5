/*
 * Loads weather labels from the M_WEATHER table of the SQLite file named by the DBFILE app setting
 * and lets the user pick one. On load, all ten weather buttons are hidden, then each row read
 * fills and shows the next button in row order. Clicking a weather button copies that button's
 * text into dsts_ and closes the form. The caller reads the choice with getWeatherString once the
 * form has closed. The button Text values are the only link between loading and picking, since
 * SetTenkiString reads the label back from the button rather than from the database.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SQLite;
using log4net;

namespace cyrenix
{
    public partial class weather : Form
    {
        /// <summary>
        /// Holds the picked label. It stays "" when the form is closed through the close button or
        /// the window frame without a weather button being clicked.
        /// </summary>
        private string dsts_ = "";

        public weather()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 天気文字列取得
        /// </summary>
        /// <returns></returns>
        public string getWeatherString()
        {
            // Returns "" until a weather button has been clicked, so read it after the form has
            // closed.
            return this.dsts_;
        }

        /// <summary>
        /// Formロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void weather_Load(object sender, EventArgs e)
        {
            // All ten buttons must be hidden before rows are read so that only filled buttons
            // show. For example, with 4 rows, tenki1 to tenki4 become visible and tenki5 to
            // tenki10 stay hidden.
            this.btnInit();

            // データベースクラス
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                // データベースのコネクションを作る
                using (SQLiteCommand cm = cn.CreateCommand())
                {
                    // データベース接続
                    cn.Open();

                    // SELECT * ties the reads below to the table's column order: column 0 is read
                    // as an integer and column 2 as the label.
                    cm.CommandText = "SELECT * FROM M_WEATHER; ";
                    try
                    {
                        // There is no ORDER BY, so buttons follow the order in which SQLite
                        // returns rows.
                        SQLiteDataReader rd = cm.ExecuteReader();
                        // A 1-based slot counter that matches the button number, so the first row
                        // goes to tenki1.
                        int i = 1;
                        while (rd.Read())
                        {
                            string id_ = rd.GetInt32(0).ToString();
                            // A row whose column 2 cannot be read as a string throws here and
                            // jumps to the catch. Buttons filled by earlier rows stay visible.
                            string weatherStr_ = rd.GetString(2);

                            switch(i)
                            {
                                case 1:
                                    this.tenki1.Visible = true;
                                    this.tenki1.Text = weatherStr_;
                                    break;

                                case 2:
                                    this.tenki2.Visible = true;
                                    this.tenki2.Text = weatherStr_;
                                    break;

                                case 3:
                                    this.tenki3.Visible = true;
                                    this.tenki3.Text = weatherStr_;
                                    break;

                                case 4:
                                    this.tenki4.Visible = true;
                                    this.tenki4.Text = weatherStr_;
                                    break;

                                case 5:
                                    this.tenki5.Visible = true;
                                    this.tenki5.Text = weatherStr_;
                                    break;

                                case 6:
                                    this.tenki6.Visible = true;
                                    this.tenki6.Text = weatherStr_;
                                    break;

                                case 7:
                                    this.tenki7.Visible = true;
                                    this.tenki7.Text = weatherStr_;
                                    break;

                                case 8:
                                    this.tenki8.Visible = true;
                                    this.tenki8.Text = weatherStr_;
                                    break;

                                case 9:
                                    this.tenki9.Visible = true;
                                    this.tenki9.Text = weatherStr_;
                                    break;

                                case 10:
                                    this.tenki10.Visible = true;
                                    this.tenki10.Text = weatherStr_;
                                    break;

                                // Rows after the tenth still advance i but have no button, so only
                                // the first ten rows are shown.
                                default:
                                    break;
                            }
                            i++;
                        }
                        rd.Close();
                        cn.Close();
                    }
                    catch (Exception ex)
                    {
                        // Errors are only written to console output. The form still opens with
                        // whatever buttons were filled before the failure.
                        Console.Write(ex.ToString());
                    }
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// ボタン非表示リセット
        /// </summary>
        private void btnInit()
        {
            this.tenki1.Visible = false;
            this.tenki2.Visible = false;
            this.tenki3.Visible = false;
            this.tenki4.Visible = false;
            this.tenki5.Visible = false;
            this.tenki6.Visible = false;
            this.tenki7.Visible = false;
            this.tenki8.Visible = false;
            this.tenki9.Visible = false;
            this.tenki10.Visible = false;
        }

        /// <summary>
        /// Each weather button handler passes its own number, so SetTenkiString copies that
        /// button's label before the form closes.
        /// </summary>
        private void tenki1_Click(object sender, EventArgs e)
        {
            this.SetTenkiString(1);
            Close();
        }

        private void tenki2_Click(object sender, EventArgs e)
        {
            this.SetTenkiString(2);
            Close();
        }

        private void tenki3_Click(object sender, EventArgs e)
        {
            this.SetTenkiString(3);
            Close();
        }

        private void tenki4_Click(object sender, EventArgs e)
        {
            this.SetTenkiString(4);
            Close();
        }

        private void tenki5_Click(object sender, EventArgs e)
        {
            this.SetTenkiString(5);
            Close();
        }

        private void tenki6_Click(object sender, EventArgs e)
        {
            this.SetTenkiString(6);
            Close();
        }

        private void tenki7_Click(object sender, EventArgs e)
        {
            this.SetTenkiString(7);
            Close();
        }

        private void tenki8_Click(object sender, EventArgs e)
        {
            this.SetTenkiString(8);
            Close();
        }

        private void tenki9_Click(object sender, EventArgs e)
        {
            this.SetTenkiString(9);
            Close();
        }

        private void tenki10_Click(object sender, EventArgs e)
        {
            this.SetTenkiString(10);
            Close();
        }


        /// <summary>
        /// Maps 1 to 10 onto tenki1 to tenki10 and copies that button's current Text, which is the
        /// column 2 value set during load. Any other value leaves dsts_ unchanged.
        /// </summary>
        private void SetTenkiString(int i)
        {
            switch (i)
            {
                case 1:
                    this.dsts_ = this.tenki1.Text;
                    break;

                case 2:
                    this.dsts_ = this.tenki2.Text;
                    break;

                case 3:
                    this.dsts_ = this.tenki3.Text;
                    break;

                case 4:
                    this.dsts_ = this.tenki4.Text;
                    break;

                case 5:
                    this.dsts_ = this.tenki5.Text;
                    break;

                case 6:
                    this.dsts_ = this.tenki6.Text;
                    break;

                case 7:
                    this.dsts_ = this.tenki7.Text;
                    break;

                case 8:
                    this.dsts_ = this.tenki8.Text;
                    break;

                case 9:
                    this.dsts_ = this.tenki9.Text;
                    break;

                case 10:
                    this.dsts_ = this.tenki10.Text;
                    break;

            }
        }

        /// <summary>
        /// Closes without touching dsts_, so getWeatherString keeps returning its current value,
        /// normally "".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
