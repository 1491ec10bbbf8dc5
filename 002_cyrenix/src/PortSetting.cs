/*
 * A small dialog for choosing which serial port the monitor and the drawer use. On load it reads
 * the saved names for both devices through IniHelper, fills both drop-down lists with a leading
 * blank entry followed by the machine's ports from SerialPort.GetPortNames, and preselects each
 * saved name that is still present. The register button writes both current selections back
 * through IniHelper and tells the user the change applies from the next start. The close button
 * closes the form without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Setup;

namespace cyrenix
{
    public class PortSetting : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ComboBox dispport_select;
        private System.Windows.Forms.ComboBox drawerport_select;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label err_nocomport_label;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;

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
            this.dispport_select = new System.Windows.Forms.ComboBox();
            this.drawerport_select = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.err_nocomport_label = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dispport_select
            // 
            this.dispport_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dispport_select.DropDownWidth = 72;
            this.dispport_select.FormattingEnabled = true;
            this.dispport_select.Location = new System.Drawing.Point(71, 14);
            this.dispport_select.Name = "dispport_select";
            this.dispport_select.Size = new System.Drawing.Size(72, 20);
            this.dispport_select.TabIndex = 31;
            // 
            // drawerport_select
            // 
            this.drawerport_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drawerport_select.FormattingEnabled = true;
            this.drawerport_select.Location = new System.Drawing.Point(71, 47);
            this.drawerport_select.Name = "drawerport_select";
            this.drawerport_select.Size = new System.Drawing.Size(72, 20);
            this.drawerport_select.TabIndex = 32;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 30;
            this.label8.Text = "モニター";
            // 
            // err_nocomport_label
            // 
            this.err_nocomport_label.AutoSize = true;
            this.err_nocomport_label.ForeColor = System.Drawing.Color.Red;
            this.err_nocomport_label.Location = new System.Drawing.Point(12, 83);
            this.err_nocomport_label.Name = "err_nocomport_label";
            this.err_nocomport_label.Size = new System.Drawing.Size(185, 12);
            this.err_nocomport_label.TabIndex = 29;
            this.err_nocomport_label.Text = "*当機がCOMポート付いていません";
            this.err_nocomport_label.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 28;
            this.label7.Text = "ドロワー";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(14, 110);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(70, 35);
            this.btn_ok.TabIndex = 33;
            this.btn_ok.Text = "登録";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(111, 110);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(71, 35);
            this.btn_cancel.TabIndex = 33;
            this.btn_cancel.Text = "閉じる";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // PortSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(204, 156);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.dispport_select);
            this.Controls.Add(this.drawerport_select);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.err_nocomport_label);
            this.Controls.Add(this.label7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PortSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "ポート設定";
            this.Load += new System.EventHandler(this.PortSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Saved port names read on load. They are used only to choose the initial selection and
        /// are never written back directly.
        /// </summary>
        private string drawerPort = null;
        private string dispPort = null;

        public PortSetting()
        {
            InitializeComponent();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PortSetting_Load(object sender, EventArgs e)
        {
            IniHelper ih = new IniHelper();

            dispPort = ih.getValueString("COMPORT", "DISP");
            dispport_select.Items.Clear();
            drawerPort = ih.getValueString("COMPORT", "DRAWER");
            drawerport_select.Items.Clear();
            
            string[] PortNames = SerialPort.GetPortNames();

            // The blank entry sits at index 0 and stands for "no port". It is the fallback
            // selection, and choosing it saves an empty string.
            dispport_select.Items.Add("");
            drawerport_select.Items.Add("");

            // With no ports present, each list holds only the blank entry and the red notice is
            // shown instead.
            if (PortNames.Length > 0)
            {
                err_nocomport_label.Visible = false;
                foreach (String portName in PortNames)
                {
                    dispport_select.Items.Add(portName);
                    drawerport_select.Items.Add(portName);
                    // The match is an exact string comparison. For example, if "COM3" was saved
                    // and the ports are COM1 and COM3, COM3 is selected. A saved name that no
                    // longer exists matches nothing.
                    if (dispPort != null && dispPort != "" && dispPort == portName) dispport_select.SelectedItem = portName;
                    if (drawerPort != null && drawerPort != "" && drawerPort == portName) drawerport_select.SelectedItem = portName;
                }
            }
            else
            {
                err_nocomport_label.Visible = true;

            }
            // Falls back to the blank entry when no saved name matched.
            if (dispport_select.SelectedItem == null) dispport_select.SelectedIndex = 0;
            if (drawerport_select.SelectedItem == null) drawerport_select.SelectedIndex = 0;
        
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            
            IniHelper ih = new IniHelper();
            

            if (this.dispport_select.Items.Count > 0)
            {
                // If the blank entry is selected, an empty string is stored. On the next load, an
                // empty string gives no preselection.
                ih.setValue("COMPORT", "DISP", this.dispport_select.SelectedItem.ToString());
            }
            else
                ih.setValue("COMPORT", "DISP", "");

            if (this.drawerport_select.Items.Count > 0)
            {
                ih.setValue("COMPORT", "DRAWER", this.drawerport_select.SelectedItem.ToString());
            }
            else
                ih.setValue("COMPORT", "DRAWER", "");

            MessageBox.Show("ポート設定は成功しました、次回の起動から新しい設定を使用します。");
        }
    }
}
