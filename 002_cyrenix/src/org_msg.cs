/*
 * Shows the given message in a large centered label until OK closes the form; the mode argument is
 * not used.
 */
using System;
using System.Windows.Forms;

namespace cyrenix
{
    /// <summary>
    /// 会計後のお知らせ（お釣り額など）を大きく表示する。
    /// </summary>
    public partial class org_msg : Form
    {
        // mode: 呼び出し元は 1 のみで、表示は変わらない
        public org_msg(string msg, int mode)
        {
            InitializeComponent();
            msg_label.Text = msg;
        }

        private void close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
