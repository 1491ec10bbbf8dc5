/*
 * Lets the operator pick one person from up to ten buttons and hands back that person's name. On
 * load all ten buttons are hidden, dbShopBaseReadt stores a company and shop code from the first
 * shop row, and the M_USER query filtered by those codes shows one button per row in reading
 * order. A click on a shown button stores its caption in data_ and closes the form; the close
 * button clears data_ instead. The caller reads the result with getUserString once the form has
 * closed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Configuration;

namespace cyrenix
{
	public partial class user : Form
    {
        /// <summary>
        /// Chosen name; it stays "" unless a name button is clicked, so closing the window any
        /// other way also yields "".
        /// </summary>
        private string data_ = "";
        string company_code = "";
        string shop_code = "";

        public user()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Read this after the form has closed; "" means no one was picked.
        /// </summary>
        public string getUserString()
        {
            return (data_);
        }

        /// <summary>
        /// Takes columns 1 and 2 of the first row only; with SELECT * those positions depend on the
        /// table's column order. With an empty table Read returns false and GetString throws, which
        /// lands in the catch.
        /// </summary>
        private void dbShopBaseReadt()
        {
            using (var conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (var command = conn.CreateCommand())
            {
                conn.Open();
                command.CommandText = "SELECT * FROM M_BASE_SHOP_INFO; ";

                try
                {
                    var reader = command.ExecuteReader();

                    reader.Read();
                    company_code = reader.GetString( 1 );
                    shop_code = reader.GetString( 2 );
                    reader.Close();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    // The exception is logged and rethrown; user_Load makes this call outside its
                    // own try, so the load fails.
                    throw ex;
                }

                conn.Close();
            }
        }

        private void user_Load(object sender, EventArgs e)
        {
            // Hiding everything first means only buttons that receive a row are shown.
            btnInit();
            
            // Must run before the query below, whose parameters read company_code and shop_code.
            dbShopBaseReadt();

            using (var conn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            using (var command = conn.CreateCommand())
            {
                conn.Open();
                command.CommandText = "SELECT * FROM M_USER WHERE company_code = @company_code AND shop_code = @shop_code; ";
                command.Parameters.AddWithValue("@company_code", company_code);
                command.Parameters.AddWithValue("@shop_code", shop_code);

                try
                {
                    var reader = command.ExecuteReader();
                    // One-based slot counter: row 1 goes to user1, row 10 to user10; later rows
                    // match no case and get no button.
                    int i = 1;

                    while (reader.Read())
                    {
                        string user_code = reader.GetInt32(0).ToString();
                        // Column 5 becomes the button caption and therefore the value returned to
                        // the caller.
                        string user_name = reader.GetString(5);

                        switch (i)
                        {
                            case 1:
                                user1.Visible = true;
                                user1.Text = user_name;
                                break;
                            case 2:
                                user2.Visible = true;
                                user2.Text = user_name;
                                break;
                            case 3:
                                user3.Visible = true;
                                user3.Text = user_name;
                                break;
                            case 4:
                                user4.Visible = true;
                                user4.Text = user_name;
                                break;
                            case 5:
                                user5.Visible = true;
                                user5.Text = user_name;
                                break;
                            case 6:
                                user6.Visible = true;
                                user6.Text = user_name;
                                break;
                            case 7:
                                user7.Visible = true;
                                user7.Text = user_name;
                                break;
                            case 8:
                                user8.Visible = true;
                                user8.Text = user_name;
                                break;
                            case 9:
                                user9.Visible = true;
                                user9.Text = user_name;
                                break;
                            case 10:
                                user10.Visible = true;
                                user10.Text = user_name;
                                break;
                        }

                        i++;

                    }

                    reader.Close();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    // Query errors are only written to the console; the form still opens with
                    // whatever buttons were filled before the failure.
                    System.Console.Write(ex.ToString());
                }

                conn.Close();
            }
        }

        private void btnInit()
        {
            user1.Visible = false;
            user2.Visible = false;
            user3.Visible = false;
            user4.Visible = false;
            user5.Visible = false;
            user6.Visible = false;
            user7.Visible = false;
            user8.Visible = false;
            user9.Visible = false;
            user10.Visible = false;
        }

        /// <summary>
        /// All ten handlers do the same: the sender's caption becomes the result. Since the caption
        /// is the name, two users with the same name return the same string.
        /// </summary>
        private void user1_Click(object sender, EventArgs e)
        {
            Button user = (Button)sender;
            data_ = user.Text;
            Close();
        }

        private void user2_Click(object sender, EventArgs e)
        {
            Button user = (Button)sender;
            data_ = user.Text;

            Close();
        }

        private void user3_Click(object sender, EventArgs e)
        {
            Button user = (Button)sender;
            data_ = user.Text;

            Close();
        }

        private void user4_Click(object sender, EventArgs e)
        {
            Button user = (Button)sender;
            data_ = user.Text;

            Close();
        }

        private void user5_Click(object sender, EventArgs e)
        {
            Button user = (Button)sender;
            data_ = user.Text;

            Close();
        }

        private void user6_Click(object sender, EventArgs e)
        {
            Button user = (Button)sender;
            data_ = user.Text;

            Close();
        }

        private void user7_Click(object sender, EventArgs e)
        {
            Button user = (Button)sender;
            data_ = user.Text;

            Close();
        }

        private void user8_Click(object sender, EventArgs e)
        {
            Button user = (Button)sender;
            data_ = user.Text;

            Close();
        }

        private void user9_Click(object sender, EventArgs e)
        {
            Button user = (Button)sender;
            data_ = user.Text;

            Close();
        }

        private void user10_Click(object sender, EventArgs e)
        {
            Button user = (Button)sender;
            data_ = user.Text;

            Close();
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            // Clearing data_ makes a cancel look the same as closing the window without a choice.
            data_ = "";
            Close();
        }
	}
}
