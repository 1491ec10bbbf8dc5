/*
 * A picker form that shows up to ten rows of M_KOKYAKU as buttons and records the one the user
 * clicks. On load it hides every button, then reads the table in the order the query returns. For
 * the x-th row it stores column 0 in index and shows button x labelled with column 4. A button
 * click passes that button's number to SetKokyakuString, which copies the label and the matching
 * id into dsts_ and index_, then closes the form. The caller reads both values through the getters
 * after the form has closed.
 */
using System;
using System.Data.SQLite;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace cyrenix
{
    public class kokyaku : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button kokyaku10;
        private System.Windows.Forms.Button kokyaku9;
        private System.Windows.Forms.Button kokyaku8;
        private System.Windows.Forms.Button kokyaku7;
        private System.Windows.Forms.Button kokyaku6;
        private System.Windows.Forms.Button kokyaku5;
        private System.Windows.Forms.Button kokyaku4;
        private System.Windows.Forms.Button kokyaku3;
        private System.Windows.Forms.Button kokyaku2;
        private System.Windows.Forms.Button kokyaku1;
        private System.Windows.Forms.Button Cancel_btn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kokyaku10 = new System.Windows.Forms.Button();
            this.kokyaku9 = new System.Windows.Forms.Button();
            this.kokyaku8 = new System.Windows.Forms.Button();
            this.kokyaku7 = new System.Windows.Forms.Button();
            this.kokyaku6 = new System.Windows.Forms.Button();
            this.kokyaku5 = new System.Windows.Forms.Button();
            this.kokyaku4 = new System.Windows.Forms.Button();
            this.kokyaku3 = new System.Windows.Forms.Button();
            this.kokyaku2 = new System.Windows.Forms.Button();
            this.kokyaku1 = new System.Windows.Forms.Button();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // kokyaku10
            // 
            this.kokyaku10.Location = new System.Drawing.Point(18, 460);
            this.kokyaku10.Margin = new System.Windows.Forms.Padding(4);
            this.kokyaku10.Name = "kokyaku10";
            this.kokyaku10.Size = new System.Drawing.Size(315, 41);
            this.kokyaku10.TabIndex = 19;
            this.kokyaku10.Text = "button1";
            this.kokyaku10.UseVisualStyleBackColor = true;
            this.kokyaku10.Click += new System.EventHandler(this.kokyaku10_Click);
            // 
            // kokyaku9
            // 
            this.kokyaku9.Location = new System.Drawing.Point(18, 411);
            this.kokyaku9.Margin = new System.Windows.Forms.Padding(4);
            this.kokyaku9.Name = "kokyaku9";
            this.kokyaku9.Size = new System.Drawing.Size(315, 41);
            this.kokyaku9.TabIndex = 18;
            this.kokyaku9.Text = "button1";
            this.kokyaku9.UseVisualStyleBackColor = true;
            this.kokyaku9.Click += new System.EventHandler(this.kokyaku9_Click);
            // 
            // kokyaku8
            // 
            this.kokyaku8.Location = new System.Drawing.Point(18, 361);
            this.kokyaku8.Margin = new System.Windows.Forms.Padding(4);
            this.kokyaku8.Name = "kokyaku8";
            this.kokyaku8.Size = new System.Drawing.Size(315, 41);
            this.kokyaku8.TabIndex = 17;
            this.kokyaku8.Text = "button1";
            this.kokyaku8.UseVisualStyleBackColor = true;
            this.kokyaku8.Click += new System.EventHandler(this.kokyaku8_Click);
            // 
            // kokyaku7
            // 
            this.kokyaku7.Location = new System.Drawing.Point(18, 312);
            this.kokyaku7.Margin = new System.Windows.Forms.Padding(4);
            this.kokyaku7.Name = "kokyaku7";
            this.kokyaku7.Size = new System.Drawing.Size(315, 41);
            this.kokyaku7.TabIndex = 16;
            this.kokyaku7.Text = "button1";
            this.kokyaku7.UseVisualStyleBackColor = true;
            this.kokyaku7.Click += new System.EventHandler(this.kokyaku7_Click);
            // 
            // kokyaku6
            // 
            this.kokyaku6.Location = new System.Drawing.Point(18, 263);
            this.kokyaku6.Margin = new System.Windows.Forms.Padding(4);
            this.kokyaku6.Name = "kokyaku6";
            this.kokyaku6.Size = new System.Drawing.Size(315, 41);
            this.kokyaku6.TabIndex = 15;
            this.kokyaku6.Text = "button1";
            this.kokyaku6.UseVisualStyleBackColor = true;
            this.kokyaku6.Click += new System.EventHandler(this.kokyaku6_Click);
            // 
            // kokyaku5
            // 
            this.kokyaku5.Location = new System.Drawing.Point(18, 213);
            this.kokyaku5.Margin = new System.Windows.Forms.Padding(4);
            this.kokyaku5.Name = "kokyaku5";
            this.kokyaku5.Size = new System.Drawing.Size(315, 41);
            this.kokyaku5.TabIndex = 14;
            this.kokyaku5.Text = "button1";
            this.kokyaku5.UseVisualStyleBackColor = true;
            this.kokyaku5.Click += new System.EventHandler(this.kokyaku5_Click);
            // 
            // kokyaku4
            // 
            this.kokyaku4.Location = new System.Drawing.Point(18, 164);
            this.kokyaku4.Margin = new System.Windows.Forms.Padding(4);
            this.kokyaku4.Name = "kokyaku4";
            this.kokyaku4.Size = new System.Drawing.Size(315, 41);
            this.kokyaku4.TabIndex = 13;
            this.kokyaku4.Text = "button1";
            this.kokyaku4.UseVisualStyleBackColor = true;
            this.kokyaku4.Click += new System.EventHandler(this.kokyaku4_Click);
            // 
            // kokyaku3
            // 
            this.kokyaku3.Location = new System.Drawing.Point(18, 115);
            this.kokyaku3.Margin = new System.Windows.Forms.Padding(4);
            this.kokyaku3.Name = "kokyaku3";
            this.kokyaku3.Size = new System.Drawing.Size(315, 41);
            this.kokyaku3.TabIndex = 12;
            this.kokyaku3.Text = "button1";
            this.kokyaku3.UseVisualStyleBackColor = true;
            this.kokyaku3.Click += new System.EventHandler(this.kokyaku3_Click);
            // 
            // kokyaku2
            // 
            this.kokyaku2.Location = new System.Drawing.Point(18, 65);
            this.kokyaku2.Margin = new System.Windows.Forms.Padding(4);
            this.kokyaku2.Name = "kokyaku2";
            this.kokyaku2.Size = new System.Drawing.Size(315, 41);
            this.kokyaku2.TabIndex = 11;
            this.kokyaku2.Text = "button1";
            this.kokyaku2.UseVisualStyleBackColor = true;
            this.kokyaku2.Click += new System.EventHandler(this.kokyaku2_Click);
            // 
            // kokyaku1
            // 
            this.kokyaku1.Location = new System.Drawing.Point(18, 16);
            this.kokyaku1.Margin = new System.Windows.Forms.Padding(4);
            this.kokyaku1.Name = "kokyaku1";
            this.kokyaku1.Size = new System.Drawing.Size(315, 41);
            this.kokyaku1.TabIndex = 10;
            this.kokyaku1.Text = "button1";
            this.kokyaku1.UseVisualStyleBackColor = true;
            this.kokyaku1.Click += new System.EventHandler(this.kokyaku1_Click);
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.Location = new System.Drawing.Point(18, 552);
            this.Cancel_btn.Margin = new System.Windows.Forms.Padding(4);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Size = new System.Drawing.Size(315, 41);
            this.Cancel_btn.TabIndex = 20;
            this.Cancel_btn.Text = "閉じる";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // kokyaku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 606);
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.kokyaku10);
            this.Controls.Add(this.kokyaku9);
            this.Controls.Add(this.kokyaku8);
            this.Controls.Add(this.kokyaku7);
            this.Controls.Add(this.kokyaku6);
            this.Controls.Add(this.kokyaku5);
            this.Controls.Add(this.kokyaku4);
            this.Controls.Add(this.kokyaku3);
            this.Controls.Add(this.kokyaku2);
            this.Controls.Add(this.kokyaku1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "kokyaku";
            this.Text = "仕入先";
            this.Load += new System.EventHandler(this.kokyaku_Load);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Ids of the rows read on load, stored as strings in read order. Entry n-1 belongs to
        /// button n, and SetKokyakuString relies on that alignment.
        /// </summary>
        private System.Collections.ArrayList index = new System.Collections.ArrayList();
        /// <summary>
        /// Label of the chosen button. It stays empty unless a customer button was clicked, so an
        /// empty result means the form was closed without a choice.
        /// </summary>
        private String dsts_ = "";
        /// <summary>
        /// Id of the chosen row, taken from index. It stays empty under the same condition as
        /// dsts_.
        /// </summary>
        private String index_ = "";
        
        public kokyaku()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Meaningful once the form has closed after a button click; otherwise it returns the
        /// initial empty string.
        /// </summary>
        public String getKokyakuString()
        {
            return dsts_;
        }

        /// <summary>
        /// Returns the string form of the integer from column 0 of the chosen row.
        /// </summary>
        public String getKokyakuIndex()
        {
            return index_;
        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each handler passes its own button number. SetKokyakuString runs before Close, so the
        /// result is already set when the caller regains control.
        /// </summary>
        private void kokyaku1_Click(object sender, EventArgs e)
        {
            SetKokyakuString(1);
            this.Close();
        }       
        private void kokyaku2_Click(object sender, EventArgs e)
        {
            SetKokyakuString(2);
            this.Close();
        }
        private void kokyaku3_Click(object sender, EventArgs e)
        {
            SetKokyakuString(3);
            this.Close();
        }
        private void kokyaku4_Click(object sender, EventArgs e)
        {
            SetKokyakuString(4);
            this.Close();
        }
        private void kokyaku5_Click(object sender, EventArgs e)
        {
            SetKokyakuString(5);
            this.Close();
        }
        private void kokyaku6_Click(object sender, EventArgs e)
        {
            SetKokyakuString(6);
            this.Close();
        }
        private void kokyaku7_Click(object sender, EventArgs e)
        {
            SetKokyakuString(7);
            this.Close();
        }
        private void kokyaku8_Click(object sender, EventArgs e)
        {
            SetKokyakuString(8);
            this.Close();
        }
        private void kokyaku9_Click(object sender, EventArgs e)
        {
            SetKokyakuString(9);
            this.Close();
        }
        private void kokyaku10_Click(object sender, EventArgs e)
        {
            SetKokyakuString(10);
            this.Close();
        }

        /// <summary>
        /// btnInit runs first so that only buttons backed by a row become visible. For example,
        /// with three rows, buttons 1 to 3 are shown and 4 to 10 stay hidden.
        /// </summary>
        private void kokyaku_Load(object sender, EventArgs e)
        {
            btnInit();
            // The database file path comes from the DBFILE entry in the application settings.
            using (SQLiteConnection dbcon = new SQLiteConnection("Data Source=" + System.Configuration.ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (SQLiteCommand dbcom = dbcon.CreateCommand())
                {
                    dbcon.Open();
                    // The query has no ORDER BY, so the order in which rows arrive decides which
                    // button each row gets.
                    dbcom.CommandText = "SELECT * FROM M_KOKYAKU; ";

                    try
                    {
                        SQLiteDataReader sdr = dbcom.ExecuteReader();
                        int x = 1;
                        while (sdr.Read())
                        {
                            // Column 0 is read as an integer and column 4 as a string, so this
                            // depends on the column order of M_KOKYAKU.
                            index.Add(sdr.GetInt32(0).ToString());
                            String kokyaku_name = sdr.GetString(4);
                            // x counts rows from 1. A row beyond the tenth matches no case: its id
                            // is still added to index, but no button shows it.
                            switch (x)
                            {
                                case 1:
                                    kokyaku1.Visible = true;
                                    kokyaku1.Text = kokyaku_name;
                                    break;
                                case 2:
                                    kokyaku2.Visible = true;
                                    kokyaku2.Text = kokyaku_name;
                                    break;
                                case 3:
                                    kokyaku3.Visible = true;
                                    kokyaku3.Text = kokyaku_name;
                                    break;
                                case 4:
                                    kokyaku4.Visible = true;
                                    kokyaku4.Text = kokyaku_name;
                                    break;
                                case 5:
                                    kokyaku5.Visible = true;
                                    kokyaku5.Text = kokyaku_name;
                                    break;
                                case 6:
                                    kokyaku6.Visible = true;
                                    kokyaku6.Text = kokyaku_name;
                                    break;
                                case 7:
                                    kokyaku7.Visible = true;
                                    kokyaku7.Text = kokyaku_name;
                                    break;
                                case 8:
                                    kokyaku8.Visible = true;
                                    kokyaku8.Text = kokyaku_name;
                                    break;
                                case 9:
                                    kokyaku9.Visible = true;
                                    kokyaku9.Text = kokyaku_name;
                                    break;
                                case 10:
                                    kokyaku10.Visible = true;
                                    kokyaku10.Text = kokyaku_name;
                                    break;
                            }
                            x++;
                        }
                        sdr.Close();
                        dbcon.Close();
                    }
                    catch (Exception ex)
                    {
                        // Errors are only written to the console. Buttons already filled before
                        // the failure stay visible.
                        Console.Write(ex.ToString());
                    }
                    dbcon.Close();
                }
            }
        }
        /// <summary>
        /// Resets all ten customer buttons to hidden. The cancel button is not touched.
        /// </summary>
        private void btnInit()
        {
            kokyaku1.Visible = false;
            kokyaku2.Visible = false;
            kokyaku3.Visible = false;
            kokyaku4.Visible = false;
            kokyaku5.Visible = false;
            kokyaku6.Visible = false;
            kokyaku7.Visible = false;
            kokyaku8.Visible = false;
            kokyaku9.Visible = false;
            kokyaku10.Visible = false;
        }
        /// <summary>
        /// Maps a 1-based button number to that button's label and to index[i-1]. For example, i =
        /// 3 takes kokyaku3.Text and index[2]. A number outside 1 to 10 matches no case and leaves
        /// both fields unchanged.
        /// </summary>
        private void SetKokyakuString(int i)
        {
            switch (i)
            {
                case 1:
                    dsts_ = kokyaku1.Text;
                    index_ = (String)index[i-1];
                    break;
                case 2:
                    dsts_ = kokyaku2.Text;
                    index_ = (String)index[i-1];
                    break;
                case 3:
                    dsts_ = kokyaku3.Text;
                    index_ = (String)index[i-1];
                    break;
                case 4:
                    dsts_ = kokyaku4.Text;
                    index_ = (String)index[i-1];
                    break;
                case 5:
                    dsts_ = kokyaku5.Text;
                    index_ = (String)index[i-1];
                    break;
                case 6:
                    dsts_ = kokyaku6.Text;
                    index_ = (String)index[i-1];
                    break;
                case 7:
                    dsts_ = kokyaku7.Text;
                    index_ = (String)index[i-1];
                    break;
                case 8:
                    dsts_ = kokyaku8.Text;
                    index_ = (String)index[i-1];
                    break;
                case 9:
                    dsts_ = kokyaku9.Text;
                    index_ = (String)index[i-1];
                    break;
                case 10:
                    dsts_ = kokyaku10.Text;
                    index_ = (String)index[i-1];
                    break;
            }
        }
    }
}
