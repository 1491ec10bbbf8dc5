namespace cyrenix
{
    partial class text_input_sub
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
            this.edit_text = new System.Windows.Forms.TextBox();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.enter_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // edit_text
            // 
            this.edit_text.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.edit_text.ImeMode = System.Windows.Forms.ImeMode.On;
            this.edit_text.Location = new System.Drawing.Point(12, 12);
            this.edit_text.Name = "edit_text";
            this.edit_text.Size = new System.Drawing.Size(760, 28);
            this.edit_text.TabIndex = 0;
            // 
            // cancel_btn
            // 
            this.cancel_btn.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cancel_btn.Location = new System.Drawing.Point(12, 60);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(205, 60);
            this.cancel_btn.TabIndex = 2;
            this.cancel_btn.Text = "キャンセル";
            this.cancel_btn.UseVisualStyleBackColor = true;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // enter_btn
            // 
            this.enter_btn.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.enter_btn.Location = new System.Drawing.Point(567, 60);
            this.enter_btn.Name = "enter_btn";
            this.enter_btn.Size = new System.Drawing.Size(205, 60);
            this.enter_btn.TabIndex = 1;
            this.enter_btn.Text = "登録";
            this.enter_btn.UseVisualStyleBackColor = true;
            this.enter_btn.Click += new System.EventHandler(this.enter_btn_Click);
            // 
            // text_input_sub
            // 
            this.AcceptButton = this.enter_btn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(784, 132);
            this.ControlBox = false;
            this.Controls.Add(this.enter_btn);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.edit_text);
            this.Name = "text_input_sub";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "メモ入力";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox edit_text;
        private System.Windows.Forms.Button cancel_btn;
        private System.Windows.Forms.Button enter_btn;
    }
}
