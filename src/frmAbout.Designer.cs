namespace StaticWeightSystem
{
    partial class frmAbout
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
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_description = new System.Windows.Forms.Label();
            this.lbl_model = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_name
            // 
            this.lbl_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl_name.Location = new System.Drawing.Point(12, 12);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(330, 28);
            this.lbl_name.TabIndex = 0;
            this.lbl_name.Text = "ชื่อโปรแกรม";
            // 
            // lbl_description
            // 
            this.lbl_description.Location = new System.Drawing.Point(12, 46);
            this.lbl_description.Name = "lbl_description";
            this.lbl_description.Size = new System.Drawing.Size(330, 20);
            this.lbl_description.TabIndex = 1;
            this.lbl_description.Text = "รายละเอียด";
            // 
            // lbl_model
            // 
            this.lbl_model.Location = new System.Drawing.Point(12, 70);
            this.lbl_model.Name = "lbl_model";
            this.lbl_model.Size = new System.Drawing.Size(330, 20);
            this.lbl_model.TabIndex = 2;
            this.lbl_model.Text = "รุ่น";
            // 
            // lbl_version
            // 
            this.lbl_version.Location = new System.Drawing.Point(12, 94);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(330, 20);
            this.lbl_version.TabIndex = 3;
            this.lbl_version.Text = "เวอร์ชัน";
            // 
            // btn_ok
            // 
            this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_ok.Location = new System.Drawing.Point(256, 122);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(86, 32);
            this.btn_ok.TabIndex = 4;
            this.btn_ok.Text = "ตกลง";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 166);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.lbl_model);
            this.Controls.Add(this.lbl_description);
            this.Controls.Add(this.lbl_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.Text = "เกี่ยวกับโปรแกรม";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Label lbl_description;
        private System.Windows.Forms.Label lbl_model;
        private System.Windows.Forms.Label lbl_version;
        private System.Windows.Forms.Button btn_ok;
    }
}
