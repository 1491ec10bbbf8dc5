namespace cyrenix
{
    partial class org_msg
    {
        private System.ComponentModel.IContainer components = null;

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
            this.msg_label = new System.Windows.Forms.Label();
            this.close_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // msg_label
            // 
            this.msg_label.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.msg_label.Location = new System.Drawing.Point(12, 12);
            this.msg_label.Name = "msg_label";
            this.msg_label.Size = new System.Drawing.Size(560, 120);
            this.msg_label.TabIndex = 1;
            this.msg_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // close_btn
            // 
            this.close_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.close_btn.Location = new System.Drawing.Point(192, 145);
            this.close_btn.Name = "close_btn";
            this.close_btn.Size = new System.Drawing.Size(200, 80);
            this.close_btn.TabIndex = 0;
            this.close_btn.Text = "OK";
            this.close_btn.UseVisualStyleBackColor = true;
            this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
            // 
            // org_msg
            // 
            this.AcceptButton = this.close_btn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(584, 240);
            this.ControlBox = false;
            this.Controls.Add(this.close_btn);
            this.Controls.Add(this.msg_label);
            this.Name = "org_msg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "れじすた。";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label msg_label;
        private System.Windows.Forms.Button close_btn;
    }
}
