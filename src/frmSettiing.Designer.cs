namespace StaticWeightSystem
{
    partial class frmSettiing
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
            this.cbo_port = new TOOLS.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbo_baudrate = new TOOLS.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbo_databits = new TOOLS.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbo_parity = new TOOLS.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbo_stopbits = new TOOLS.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbo_newline = new TOOLS.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_timeout = new TOOLS.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_width = new TOOLS.TextBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "พอร์ตสื่อสาร";
            // 
            // cbo_port
            // 
            this.cbo_port.FormattingEnabled = true;
            this.cbo_port.Location = new System.Drawing.Point(160, 15);
            this.cbo_port.Name = "cbo_port";
            this.cbo_port.Size = new System.Drawing.Size(140, 21);
            this.cbo_port.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "ความเร็ว (Baud rate)";
            // 
            // cbo_baudrate
            // 
            this.cbo_baudrate.FormattingEnabled = true;
            this.cbo_baudrate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbo_baudrate.Location = new System.Drawing.Point(160, 42);
            this.cbo_baudrate.Name = "cbo_baudrate";
            this.cbo_baudrate.Size = new System.Drawing.Size(140, 21);
            this.cbo_baudrate.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "จำนวนบิตข้อมูล";
            // 
            // cbo_databits
            // 
            this.cbo_databits.FormattingEnabled = true;
            this.cbo_databits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cbo_databits.Location = new System.Drawing.Point(160, 69);
            this.cbo_databits.Name = "cbo_databits";
            this.cbo_databits.Size = new System.Drawing.Size(140, 21);
            this.cbo_databits.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "พาริตี้";
            // 
            // cbo_parity
            // 
            this.cbo_parity.FormattingEnabled = true;
            this.cbo_parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_parity.Location = new System.Drawing.Point(160, 96);
            this.cbo_parity.Name = "cbo_parity";
            this.cbo_parity.Size = new System.Drawing.Size(140, 21);
            this.cbo_parity.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "บิตหยุด";
            // 
            // cbo_stopbits
            // 
            this.cbo_stopbits.FormattingEnabled = true;
            this.cbo_stopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_stopbits.Location = new System.Drawing.Point(160, 123);
            this.cbo_stopbits.Name = "cbo_stopbits";
            this.cbo_stopbits.Size = new System.Drawing.Size(140, 21);
            this.cbo_stopbits.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 154);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "ตัวปิดท้ายข้อมูล";
            // 
            // cbo_newline
            // 
            this.cbo_newline.FormattingEnabled = true;
            this.cbo_newline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_newline.Location = new System.Drawing.Point(160, 150);
            this.cbo_newline.Name = "cbo_newline";
            this.cbo_newline.Size = new System.Drawing.Size(140, 21);
            this.cbo_newline.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "หมดเวลารอ (วินาที)";
            // 
            // txt_timeout
            // 
            this.txt_timeout.Mode = default(TOOLS.emTextMode);
            this.txt_timeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_timeout.Location = new System.Drawing.Point(160, 177);
            this.txt_timeout.Name = "txt_timeout";
            this.txt_timeout.Size = new System.Drawing.Size(140, 20);
            this.txt_timeout.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 208);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "ความยาวข้อมูล (ตัวอักษร)";
            // 
            // txt_width
            // 
            this.txt_width.Mode = default(TOOLS.emTextMode);
            this.txt_width.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_width.Location = new System.Drawing.Point(160, 204);
            this.txt_width.Name = "txt_width";
            this.txt_width.Size = new System.Drawing.Size(140, 20);
            this.txt_width.TabIndex = 15;
            // 
            // btn_ok
            // 
            this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_ok.Location = new System.Drawing.Point(128, 239);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(86, 32);
            this.btn_ok.TabIndex = 16;
            this.btn_ok.Text = "ตกลง";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_cancel.Location = new System.Drawing.Point(214, 239);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(86, 32);
            this.btn_cancel.TabIndex = 17;
            this.btn_cancel.Text = "ยกเลิก";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // frmSettiing
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(312, 283);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.cbo_port);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbo_baudrate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbo_databits);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbo_parity);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbo_stopbits);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbo_newline);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_timeout);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_width);
            this.Controls.Add(this.label8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettiing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตั้งค่าพอร์ตสื่อสาร";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private TOOLS.ComboBox cbo_port;
        private System.Windows.Forms.Label label2;
        private TOOLS.ComboBox cbo_baudrate;
        private System.Windows.Forms.Label label3;
        private TOOLS.ComboBox cbo_databits;
        private System.Windows.Forms.Label label4;
        private TOOLS.ComboBox cbo_parity;
        private System.Windows.Forms.Label label5;
        private TOOLS.ComboBox cbo_stopbits;
        private System.Windows.Forms.Label label6;
        private TOOLS.ComboBox cbo_newline;
        private System.Windows.Forms.Label label7;
        private TOOLS.TextBox txt_timeout;
        private System.Windows.Forms.Label label8;
        private TOOLS.TextBox txt_width;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
    }
}
