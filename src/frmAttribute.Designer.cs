namespace StaticWeightSystem
{
    partial class frmAttribute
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_attribute1 = new TOOLS.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_attribute2 = new TOOLS.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_attribute3 = new TOOLS.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_attribute4 = new TOOLS.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_attribute5 = new TOOLS.TextBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "หมายเหตุ 1";
            // 
            // txt_attribute1
            // 
            this.txt_attribute1.Location = new System.Drawing.Point(80, 12);
            this.txt_attribute1.MaxLength = 255;
            this.txt_attribute1.Mode = default(TOOLS.emTextMode);
            this.txt_attribute1.Name = "txt_attribute1";
            this.txt_attribute1.Size = new System.Drawing.Size(300, 20);
            this.txt_attribute1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "หมายเหตุ 2";
            // 
            // txt_attribute2
            // 
            this.txt_attribute2.Location = new System.Drawing.Point(80, 38);
            this.txt_attribute2.MaxLength = 255;
            this.txt_attribute2.Mode = default(TOOLS.emTextMode);
            this.txt_attribute2.Name = "txt_attribute2";
            this.txt_attribute2.Size = new System.Drawing.Size(300, 20);
            this.txt_attribute2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "หมายเหตุ 3";
            // 
            // txt_attribute3
            // 
            this.txt_attribute3.Location = new System.Drawing.Point(80, 64);
            this.txt_attribute3.MaxLength = 255;
            this.txt_attribute3.Mode = default(TOOLS.emTextMode);
            this.txt_attribute3.Name = "txt_attribute3";
            this.txt_attribute3.Size = new System.Drawing.Size(300, 20);
            this.txt_attribute3.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "หมายเหตุ 4";
            // 
            // txt_attribute4
            // 
            this.txt_attribute4.Location = new System.Drawing.Point(80, 90);
            this.txt_attribute4.MaxLength = 255;
            this.txt_attribute4.Mode = default(TOOLS.emTextMode);
            this.txt_attribute4.Name = "txt_attribute4";
            this.txt_attribute4.Size = new System.Drawing.Size(300, 20);
            this.txt_attribute4.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "หมายเหตุ 5";
            // 
            // txt_attribute5
            // 
            this.txt_attribute5.Location = new System.Drawing.Point(80, 116);
            this.txt_attribute5.MaxLength = 255;
            this.txt_attribute5.Mode = default(TOOLS.emTextMode);
            this.txt_attribute5.Name = "txt_attribute5";
            this.txt_attribute5.Size = new System.Drawing.Size(300, 20);
            this.txt_attribute5.TabIndex = 9;
            // 
            // btn_ok
            // 
            this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_ok.Location = new System.Drawing.Point(214, 144);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 32);
            this.btn_ok.TabIndex = 10;
            this.btn_ok.Text = "ตกลง";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_cancel.Location = new System.Drawing.Point(300, 144);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 11;
            this.btn_cancel.Text = "ยกเลิก";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // frmAttribute
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(392, 188);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.txt_attribute1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_attribute2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_attribute3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_attribute4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_attribute5);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAttribute";
            this.Text = "ข้อมูลเพิ่มเติม";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private TOOLS.TextBox txt_attribute1;
        private System.Windows.Forms.Label label2;
        private TOOLS.TextBox txt_attribute2;
        private System.Windows.Forms.Label label3;
        private TOOLS.TextBox txt_attribute3;
        private System.Windows.Forms.Label label4;
        private TOOLS.TextBox txt_attribute4;
        private System.Windows.Forms.Label label5;
        private TOOLS.TextBox txt_attribute5;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
    }
}
