/*
 * A single-line text editor whose constructor fills the box and sets a length limit. The register
 * button, which is also the form's Enter key, copies the text into edit_ and closes; cancel closes
 * without copying.
 */
using System;
using System.Windows.Forms;

namespace cyrenix
{
    /// <summary>
    /// メモ入力。呼び出し元は閉じた後に getEditString() を読む。
    /// </summary>
    public partial class text_input_sub : Form
    {
        // 戻り値。キャンセル時は開始時の文字列のまま
        private string edit_ = "";

        public text_input_sub(string text, int max)
        {
            InitializeComponent();
            edit_ = text;
            // MaxLength limits only what is typed, so an initial text longer than max is shown
            // unchanged.
            edit_text.MaxLength = max;
            edit_text.Text = text;
        }

        public string getEditString()
        {
            return edit_;
        }

        //登録
        private void enter_btn_Click(object sender, EventArgs e)
        {
            edit_ = edit_text.Text;
            this.Close();
        }

        //キャンセル
        private void cancel_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
