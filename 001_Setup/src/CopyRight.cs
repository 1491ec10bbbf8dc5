/*
 * Shows the terms text and enables Next only while the agreement box is ticked; Next closes the
 * modal dialog with OK, while Cancel quits the whole application.
 */
using System;
using System.Windows.Forms;

namespace Setup
{
    public partial class CopyRight : Form
    {
        public CopyRight()
        {
            InitializeComponent();
        }

        private void cb_ok_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_ok.Checked)
            {
                btn_ok.Enabled = true;
            }
            else
            {
                btn_ok.Enabled = false;
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
