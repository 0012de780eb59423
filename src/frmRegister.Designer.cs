namespace StaticWeightSystem
{
    partial class frmRegister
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
            this.txt_reg_name = new TOOLS.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_reg_company = new TOOLS.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_reg_address = new TOOLS.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_reg_phone = new TOOLS.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_reg_serial = new TOOLS.TextBox();
            this.lbl_reg_date = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ชื่อผู้ลงทะเบียน";
            // 
            // txt_reg_name
            // 
            this.txt_reg_name.Location = new System.Drawing.Point(110, 12);
            this.txt_reg_name.Name = "txt_reg_name";
            this.txt_reg_name.Size = new System.Drawing.Size(260, 20);
            this.txt_reg_name.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "บริษัท";
            // 
            // txt_reg_company
            // 
            this.txt_reg_company.Location = new System.Drawing.Point(110, 40);
            this.txt_reg_company.Name = "txt_reg_company";
            this.txt_reg_company.Size = new System.Drawing.Size(260, 20);
            this.txt_reg_company.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "ที่อยู่";
            // 
            // txt_reg_address
            // 
            this.txt_reg_address.Location = new System.Drawing.Point(110, 68);
            this.txt_reg_address.Name = "txt_reg_address";
            this.txt_reg_address.Size = new System.Drawing.Size(260, 20);
            this.txt_reg_address.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "โทรศัพท์";
            // 
            // txt_reg_phone
            // 
            this.txt_reg_phone.Location = new System.Drawing.Point(110, 96);
            this.txt_reg_phone.Name = "txt_reg_phone";
            this.txt_reg_phone.Size = new System.Drawing.Size(260, 20);
            this.txt_reg_phone.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "หมายเลขเครื่อง";
            // 
            // txt_reg_serial
            // 
            this.txt_reg_serial.Location = new System.Drawing.Point(110, 124);
            this.txt_reg_serial.Name = "txt_reg_serial";
            this.txt_reg_serial.Size = new System.Drawing.Size(260, 20);
            this.txt_reg_serial.TabIndex = 9;
            // 
            // lbl_reg_date
            // 
            this.lbl_reg_date.AutoSize = true;
            this.lbl_reg_date.Location = new System.Drawing.Point(107, 155);
            this.lbl_reg_date.Name = "lbl_reg_date";
            this.lbl_reg_date.Size = new System.Drawing.Size(90, 13);
            this.lbl_reg_date.TabIndex = 10;
            this.lbl_reg_date.Text = "วันที่ลงทะเบียน";
            // 
            // btn_save
            // 
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_save.Location = new System.Drawing.Point(192, 180);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(86, 32);
            this.btn_save.TabIndex = 11;
            this.btn_save.Text = "บันทึก";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_exit.Location = new System.Drawing.Point(284, 180);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(86, 32);
            this.btn_exit.TabIndex = 12;
            this.btn_exit.Text = "ออก";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frmRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 224);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.lbl_reg_date);
            this.Controls.Add(this.txt_reg_name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_reg_company);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_reg_address);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_reg_phone);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_reg_serial);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegister";
            this.Text = "ลงทะเบียนโปรแกรม";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private TOOLS.TextBox txt_reg_name;
        private System.Windows.Forms.Label label2;
        private TOOLS.TextBox txt_reg_company;
        private System.Windows.Forms.Label label3;
        private TOOLS.TextBox txt_reg_address;
        private System.Windows.Forms.Label label4;
        private TOOLS.TextBox txt_reg_phone;
        private System.Windows.Forms.Label label5;
        private TOOLS.TextBox txt_reg_serial;
        private System.Windows.Forms.Label lbl_reg_date;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_exit;
    }
}
