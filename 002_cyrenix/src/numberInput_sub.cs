/*
 * Lets the user enter a whole number on an on-screen keypad or with the keyboard, and hands it
 * back as a string. Every digit button and digit key press goes through btn_number_click, which
 * replaces or extends the shown value depending on ow_flg and refuses results longer than nine
 * digits. Enter, by button or by the Return key, copies the text into num_ only if it fits max_.
 * Closing any other way leaves num_ at the starting value.
 */
using System;
using System.Windows.Forms;

namespace cyrenix
{
    /// <summary>
    /// テンキー入力。呼び出し元は閉じた後に getString() を数値として読む。
    /// </summary>
    public partial class numberInput_sub : Form
    {
        // 戻り値。キャンセル時は開始値のままなので、呼び出し元はいつでも Parse できる
        private string num_ = null;
        // 最大桁数（0 は桁数チェックなし）
        private int max_ = 0;
        // 1 の間は最初のキーで表示値を置き換える
        private int ow_flg = 1;

        public numberInput_sub(decimal num)
            : this(num, 0)
        {
        }

        public numberInput_sub(decimal num, int max)
        {
            InitializeComponent();
            // The "0" format drops the fraction, so 12.6 is shown as 13.
            num_ = num.ToString("0");
            max_ = max;
            input_text.Text = num_;
        }

        public string getString()
        {
            return num_;
        }

        //ボタン入力
        private void btn_number_click(string s)
        {
            long col = 0;
            if (ow_flg == 1)
            {
                // In replace mode the first key discards the starting value, so 500 followed by 3
                // shows 3.
                col = long.Parse(s);
            }
            else
            {
                // Parsing the joined text drops leading zeros, so after Clear shows "0", pressing
                // 5 gives "05" and then 5.
                col = long.Parse(input_text.Text + s);
            }
            // 9桁まで（呼び出し元の int.Parse に収まる）
            if (col.ToString().Length > 9)
            {
                // The limit applies to the whole result, so "00" pressed on an 8-digit value is
                // refused entirely rather than adding one zero.
                return;
            }
            ow_flg = 0;

            input_text.Text = col.ToString();
            input_text.Focus();
        }

        private void num0_Click(object sender, EventArgs e)
        {
            btn_number_click("0");
        }

        private void num1_Click(object sender, EventArgs e)
        {
            btn_number_click("1");
        }

        private void num2_Click(object sender, EventArgs e)
        {
            btn_number_click("2");
        }

        private void num3_Click(object sender, EventArgs e)
        {
            btn_number_click("3");
        }

        private void num4_Click(object sender, EventArgs e)
        {
            btn_number_click("4");
        }

        private void num5_Click(object sender, EventArgs e)
        {
            btn_number_click("5");
        }

        private void num6_Click(object sender, EventArgs e)
        {
            btn_number_click("6");
        }

        private void num7_Click(object sender, EventArgs e)
        {
            btn_number_click("7");
        }

        private void num8_Click(object sender, EventArgs e)
        {
            btn_number_click("8");
        }

        private void num9_Click(object sender, EventArgs e)
        {
            btn_number_click("9");
        }

        private void num00_Click(object sender, EventArgs e)
        {
            btn_number_click("00");
        }

        private void clear_btn_Click(object sender, EventArgs e)
        {
            input_text.Text = "0";
            input_text.Focus();
        }

        //登録
        private void enter_btn_Click(object sender, EventArgs e)
        {
            // With max_ = 3, "1000" is refused with a message and the dialog stays open; max_ = 0
            // skips the check.
            if (max_ != 0 && input_text.Text.Length > max_)
            {
                MessageBox.Show("桁数が" + max_ + "桁を超えています", "桁数チェックエラー", MessageBoxButtons.OK);
                return;
            }
            num_ = input_text.Text;
            this.Close();
        }

        //キャンセル
        private void cancel_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void numberInput_sub_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                if (input_text.Text.Length > 1)
                {
                    input_text.Text = input_text.Text.Remove(input_text.Text.Length - 1, 1);
                }
                else
                {
                    // Deleting the last character shows "0" rather than leaving the box empty.
                    input_text.Text = "0";
                }
                // After a backspace, the next digit extends the remaining text instead of
                // replacing it.
                ow_flg = 0;
                input_text.Focus();
            }

            if (e.KeyCode == Keys.Return)
            {
                // Return goes through the same length check as the enter button.
                enter_btn_Click(sender, e);
            }
        }

        private void numberInput_sub_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 数字以外は受け付けない（数字も btn_number_click を通す）
            e.Handled = true;

            // KeyPreview lets the form see keys before the focused control. Handled is set for
            // every character, so nothing reaches the read-only box directly.
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                btn_number_click(e.KeyChar.ToString());
            }
        }
    }
}
