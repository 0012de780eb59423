namespace StaticWeightSystem
{
    partial class frmSetMarginPaper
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
            this.num_top = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.num_bottom = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.num_left = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.num_right = new System.Windows.Forms.NumericUpDown();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_right)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ขอบบน (มม.)";
            // 
            // num_top
            // 
            this.num_top.Location = new System.Drawing.Point(110, 15);
            this.num_top.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_top.Name = "num_top";
            this.num_top.Size = new System.Drawing.Size(80, 20);
            this.num_top.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "ขอบล่าง (มม.)";
            // 
            // num_bottom
            // 
            this.num_bottom.Location = new System.Drawing.Point(110, 45);
            this.num_bottom.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_bottom.Name = "num_bottom";
            this.num_bottom.Size = new System.Drawing.Size(80, 20);
            this.num_bottom.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "ขอบซ้าย (มม.)";
            // 
            // num_left
            // 
            this.num_left.Location = new System.Drawing.Point(110, 75);
            this.num_left.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_left.Name = "num_left";
            this.num_left.Size = new System.Drawing.Size(80, 20);
            this.num_left.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "ขอบขวา (มม.)";
            // 
            // num_right
            // 
            this.num_right.Location = new System.Drawing.Point(110, 105);
            this.num_right.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_right.Name = "num_right";
            this.num_right.Size = new System.Drawing.Size(80, 20);
            this.num_right.TabIndex = 7;
            // 
            // btn_save
            // 
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_save.Location = new System.Drawing.Point(13, 140);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(86, 32);
            this.btn_save.TabIndex = 8;
            this.btn_save.Text = "บันทึก";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_exit.Location = new System.Drawing.Point(105, 140);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(86, 32);
            this.btn_exit.TabIndex = 9;
            this.btn_exit.Text = "ออก";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frmSetMarginPaper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 185);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.num_top);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.num_bottom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_left);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.num_right);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetMarginPaper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ระยะขอบกระดาษ";
            ((System.ComponentModel.ISupportInitialize)(this.num_top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_right)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_top;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_bottom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_left;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_right;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_exit;
    }
}
