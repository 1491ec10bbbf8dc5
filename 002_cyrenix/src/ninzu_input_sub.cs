/*
 * Lets the user split a party head-count across up to twenty labelled rows and hands the result
 * back as a string array. The constructor copies the caller's 21 strings, with index 0 the total
 * and 1 to 20 the row counts. Load reads row captions from the first M_NINZU row, disables rows
 * whose caption is blank, then loads the counts into the spin boxes. Every spin-box change reruns
 * sumNinzu so the total label follows the rows, and clicking a spin box opens a number pad. Only
 * the confirm button writes the values back into the array that getNinzu returns; closing leaves
 * the copied input as it was.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace cyrenix
{
    public partial class ninzu_input_sub : Form
    {

        /// <summary>
        /// Index 0 holds the total as label text and indexes 1 to 20 hold the counts for ninzu01 to
        /// ninzu20, all as decimal strings such as "3".
        /// </summary>
        private string[] ninzu = new string[21];

        /// <summary>
        /// The input is copied, so the caller's array is not changed by this form. CopyTo throws if
        /// lninzu has more than 21 elements; with fewer, the tail stays null and int.Parse in Load
        /// throws, so the caller must supply all 21 entries.
        /// </summary>
        public ninzu_input_sub(string[] lninzu)
        {
            InitializeComponent();
            lninzu.CopyTo(ninzu, 0);
        }

        private void ninzu_input_sub_Load(object sender, EventArgs e)
        {

            // Captions must be set before fildInit, which decides from blank captions which rows
            // to disable.
            dbFildRead();
            fildInit();

            // Each Value assignment below raises ValueChanged when it differs from the current
            // value, so sumNinzu replaces this text with the sum of the rows; ninzu[0] stays
            // visible only if every row is zero. The spin boxes keep the default range 0 to 100,
            // so a stored count such as "150", or text that is not an integer, throws here.
            // Disabled rows still receive their values.
            ninzu_kei.Text = ninzu[0];
            ninzu01.Value = int.Parse(ninzu[1]);
            ninzu02.Value = int.Parse(ninzu[2]);
            ninzu03.Value = int.Parse(ninzu[3]);
            ninzu04.Value = int.Parse(ninzu[4]);
            ninzu05.Value = int.Parse(ninzu[5]);
            ninzu06.Value = int.Parse(ninzu[6]);
            ninzu07.Value = int.Parse(ninzu[7]);
            ninzu08.Value = int.Parse(ninzu[8]);
            ninzu09.Value = int.Parse(ninzu[9]);
            ninzu10.Value = int.Parse(ninzu[10]);
            ninzu11.Value = int.Parse(ninzu[11]);
            ninzu12.Value = int.Parse(ninzu[12]);
            ninzu13.Value = int.Parse(ninzu[13]);
            ninzu14.Value = int.Parse(ninzu[14]);
            ninzu15.Value = int.Parse(ninzu[15]);
            ninzu16.Value = int.Parse(ninzu[16]);
            ninzu17.Value = int.Parse(ninzu[17]);
            ninzu18.Value = int.Parse(ninzu[18]);
            ninzu19.Value = int.Parse(ninzu[19]);
            ninzu20.Value = int.Parse(ninzu[20]);

        }

        /// <summary>
        /// Returns the field itself, not a copy; it holds the confirmed values after 確定 and the
        /// constructor's copy otherwise.
        /// </summary>
        public string[] getNinzu()
        {
            return ninzu;
        }

        /// <summary>
        /// Reads only the first row of M_NINZU from the SQLite file named by the DBFILE app setting
        /// and maps columns 4 to 23 onto area01_label to area20_label, in that order.
        /// </summary>
        private void dbFildRead()
        {
            using (var cn = new System.Data.SQLite.SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                using (var command = cn.CreateCommand())
                {
                    cn.Open();
                    command.CommandText = "SELECT * FROM M_NINZU; ";

                    try
                    {
                        var reader = command.ExecuteReader();
                        // The result of Read is not checked; with an empty table the GetString
                        // call below throws, the catch writes the exception to the console and
                        // rethrows it, and Load fails.
                        reader.Read();

                        String ninzu_flg = reader.GetString(3);

                        // A NULL column comes back as DBNull, whose ToString is empty, so that
                        // caption is blank and fildInit disables its row.
                        area01_label.Text = (reader.GetValue(4) ?? "").ToString();
                        area02_label.Text = (reader.GetValue(5) ?? "").ToString();
                        area03_label.Text = (reader.GetValue(6) ?? "").ToString();
                        area04_label.Text = (reader.GetValue(7) ?? "").ToString();
                        area05_label.Text = (reader.GetValue(8) ?? "").ToString();
                        area06_label.Text = (reader.GetValue(9) ?? "").ToString();
                        area07_label.Text = (reader.GetValue(10) ?? "").ToString();
                        area08_label.Text = (reader.GetValue(11) ?? "").ToString();
                        area09_label.Text = (reader.GetValue(12) ?? "").ToString();
                        area10_label.Text = (reader.GetValue(13) ?? "").ToString();
                        area11_label.Text = (reader.GetValue(14) ?? "").ToString();
                        area12_label.Text = (reader.GetValue(15) ?? "").ToString();
                        area13_label.Text = (reader.GetValue(16) ?? "").ToString();
                        area14_label.Text = (reader.GetValue(17) ?? "").ToString();
                        area15_label.Text = (reader.GetValue(18) ?? "").ToString();
                        area16_label.Text = (reader.GetValue(19) ?? "").ToString();
                        area17_label.Text = (reader.GetValue(20) ?? "").ToString();
                        area18_label.Text = (reader.GetValue(21) ?? "").ToString();
                        area19_label.Text = (reader.GetValue(22) ?? "").ToString();
                        area20_label.Text = (reader.GetValue(23) ?? "").ToString();

                        reader.Close();    // 後処理
                        cn.Close();
                    }
                    catch (Exception e)
                    {
                        Console.Write(e.ToString());
                        throw e;
                    }
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Disabling only blocks user input; a disabled row's value is still set by Load, reset to
        /// zero by the total button, and included in sumNinzu.
        /// </summary>
        private void fildInit()
        {
            if (area01_label.Text.Length == 0) { ninzu01.Enabled = false; }
            if (area02_label.Text.Length == 0) { ninzu02.Enabled = false; }
            if (area03_label.Text.Length == 0) { ninzu03.Enabled = false; }
            if (area04_label.Text.Length == 0) { ninzu04.Enabled = false; }
            if (area05_label.Text.Length == 0) { ninzu05.Enabled = false; }
            if (area06_label.Text.Length == 0) { ninzu06.Enabled = false; }
            if (area07_label.Text.Length == 0) { ninzu07.Enabled = false; }
            if (area08_label.Text.Length == 0) { ninzu08.Enabled = false; }
            if (area09_label.Text.Length == 0) { ninzu09.Enabled = false; }
            if (area10_label.Text.Length == 0) { ninzu10.Enabled = false; }
            if (area11_label.Text.Length == 0) { ninzu11.Enabled = false; }
            if (area12_label.Text.Length == 0) { ninzu12.Enabled = false; }
            if (area13_label.Text.Length == 0) { ninzu13.Enabled = false; }
            if (area14_label.Text.Length == 0) { ninzu14.Enabled = false; }
            if (area15_label.Text.Length == 0) { ninzu15.Enabled = false; }
            if (area16_label.Text.Length == 0) { ninzu16.Enabled = false; }
            if (area17_label.Text.Length == 0) { ninzu17.Enabled = false; }
            if (area18_label.Text.Length == 0) { ninzu18.Enabled = false; }
            if (area19_label.Text.Length == 0) { ninzu19.Enabled = false; }
            if (area20_label.Text.Length == 0) { ninzu20.Enabled = false; }

        }

        /// <summary>
        /// Puts the whole party into row 1: the value from the pad goes to ninzu_kei and ninzu01,
        /// and rows 2 to 20 are reset to zero. A null result leaves every row and the total as they
        /// were.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The pad is built with the argument 1 here and with a start value and 2 in
            // input_number; its getString result is the only value read back from it.
            var ninputsub = new numberInput_sub(1);
            ninputsub.ShowDialog(this);
            string x = ninputsub.getString();

            if (x != null)
            {
                ninzu_kei.Text = x;
                // Each assignment triggers sumNinzu, so the label passes through intermediate
                // sums. With x "5" and ninzu02 at 2, it shows 7 until ninzu02 is reset, then 5. A
                // value above 100, or text that is not an integer, throws.
                ninzu01.Value = int.Parse(x);
                ninzu02.Value = 0;
                ninzu03.Value = 0;
                ninzu04.Value = 0;
                ninzu05.Value = 0;
                ninzu06.Value = 0;
                ninzu07.Value = 0;
                ninzu08.Value = 0;
                ninzu09.Value = 0;
                ninzu10.Value = 0;
                ninzu11.Value = 0;
                ninzu12.Value = 0;
                ninzu13.Value = 0;
                ninzu14.Value = 0;
                ninzu15.Value = 0;
                ninzu16.Value = 0;
                ninzu17.Value = 0;
                ninzu18.Value = 0;
                ninzu19.Value = 0;
                ninzu20.Value = 0;
            }
        }
        private void label25_Click(object sender, EventArgs e)
        {

        }

        private void numericUpDown13_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Confirms the entry. The total is recomputed first so that ninzu[0] matches the rows,
        /// then each row is written back as its decimal text and the form closes. Callers of
        /// getNinzu see these values only after this handler has run.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            sumNinzu();
            ninzu[0] = ninzu_kei.Text;
            ninzu[1] = ninzu01.Value.ToString();
            ninzu[2] = ninzu02.Value.ToString();
            ninzu[3] = ninzu03.Value.ToString();
            ninzu[4] = ninzu04.Value.ToString();
            ninzu[5] = ninzu05.Value.ToString();
            ninzu[6] = ninzu06.Value.ToString();
            ninzu[7] = ninzu07.Value.ToString();
            ninzu[8] = ninzu08.Value.ToString();
            ninzu[9] = ninzu09.Value.ToString();
            ninzu[10] = ninzu10.Value.ToString();
            ninzu[11] = ninzu11.Value.ToString();
            ninzu[12] = ninzu12.Value.ToString();
            ninzu[13] = ninzu13.Value.ToString();
            ninzu[14] = ninzu14.Value.ToString();
            ninzu[15] = ninzu15.Value.ToString();
            ninzu[16] = ninzu16.Value.ToString();
            ninzu[17] = ninzu17.Value.ToString();
            ninzu[18] = ninzu18.Value.ToString();
            ninzu[19] = ninzu19.Value.ToString();
            ninzu[20] = ninzu20.Value.ToString();
            this.Close();
        }
        /// <summary>
        /// Adds all twenty spin boxes, disabled ones included, and shows the result as the total;
        /// with rows of 3 and 2 and the rest zero, the label reads "5".
        /// </summary>
        private void sumNinzu()
        {

            decimal sum = ninzu01.Value + ninzu02.Value + ninzu03.Value + ninzu04.Value + ninzu05.Value +
                            ninzu06.Value + ninzu07.Value + ninzu08.Value + ninzu09.Value + ninzu10.Value +
                            ninzu11.Value + ninzu12.Value + ninzu13.Value + ninzu14.Value + ninzu15.Value +
                            ninzu16.Value + ninzu17.Value + ninzu18.Value + ninzu19.Value + ninzu20.Value;

            ninzu_kei.Text = sum.ToString();

        }

        /// <summary>
        /// Every ninzuNN_ValueChanged handler below does the same, keeping the total label current
        /// after any change, whether typed, stepped or set in code.
        /// </summary>
        private void ninzu01_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu02_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu03_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();

        }

        private void ninzu04_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu05_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu06_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu07_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu08_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu09_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu10_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu11_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu12_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu13_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu14_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu15_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu16_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu17_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu18_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu19_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        private void ninzu20_ValueChanged(object sender, EventArgs e)
        {
            sumNinzu();
        }

        /// <summary>
        /// Closes without copying the spin boxes into the array, so getNinzu returns the values
        /// passed to the constructor.
        /// </summary>
        private void cancel_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The number pad gives back its starting value when cancelled, so the current value is
        /// returned unchanged then; its result is never null. Text that is not a number makes
        /// decimal.Parse throw.
        /// </summary>
        private decimal input_number(decimal mum)
        {
            var ninputsub = new numberInput_sub(mum,2);
            ninputsub.ShowDialog(this);

            string s = ninputsub.getString();
            if (s == null) { return mum; }
            return decimal.Parse( s);
        }

        /// <summary>
        /// Every ninzuNN_MouseClick handler below opens the number pad for entry. The clicked
        /// control's current value is passed in and the returned value is assigned back, which
        /// raises ValueChanged only if it differs. A result outside 0 to 100 makes the assignment
        /// throw.
        /// </summary>
        private void ninzu01_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu02_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu03_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu04_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu05_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu06_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu07_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu08_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu09_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu10_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu11_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu12_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu13_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu14_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu15_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu16_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu17_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu18_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        private void ninzu19_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }

        /// <summary>
        /// Uses sender rather than ninzu20, so the body is identical to that of the other nineteen
        /// click handlers.
        /// </summary>
        private void ninzu20_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown n = (NumericUpDown)sender;
            n.Value =
            input_number(n.Value);
        }
    }
}
