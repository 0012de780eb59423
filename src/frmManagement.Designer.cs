namespace StaticWeightSystem
{
    partial class frmManagement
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
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new WeightSDK.DataGridView(this.components);
            this.prefkeyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prefvalueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prefdescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prefgroupDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.prefkeyDataGridViewTextBoxColumn,
            this.prefvalueDataGridViewTextBoxColumn,
            this.prefdescriptionDataGridViewTextBoxColumn,
            this.prefgroupDataGridViewTextBoxColumn});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(760, 360);
            this.dataGridView1.TabIndex = 0;
            // 
            // prefkeyDataGridViewTextBoxColumn
            // 
            this.prefkeyDataGridViewTextBoxColumn.DataPropertyName = "pref_key";
            this.prefkeyDataGridViewTextBoxColumn.HeaderText = "รหัส";
            this.prefkeyDataGridViewTextBoxColumn.Name = "prefkeyDataGridViewTextBoxColumn";
            this.prefkeyDataGridViewTextBoxColumn.ReadOnly = true;
            this.prefkeyDataGridViewTextBoxColumn.Width = 110;
            // 
            // prefvalueDataGridViewTextBoxColumn
            // 
            this.prefvalueDataGridViewTextBoxColumn.DataPropertyName = "pref_value";
            this.prefvalueDataGridViewTextBoxColumn.HeaderText = "ค่าที่ใช้งาน";
            this.prefvalueDataGridViewTextBoxColumn.Name = "prefvalueDataGridViewTextBoxColumn";
            this.prefvalueDataGridViewTextBoxColumn.Width = 220;
            // 
            // prefdescriptionDataGridViewTextBoxColumn
            // 
            this.prefdescriptionDataGridViewTextBoxColumn.DataPropertyName = "pref_description";
            this.prefdescriptionDataGridViewTextBoxColumn.HeaderText = "คำอธิบาย";
            this.prefdescriptionDataGridViewTextBoxColumn.Name = "prefdescriptionDataGridViewTextBoxColumn";
            this.prefdescriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.prefdescriptionDataGridViewTextBoxColumn.Width = 320;
            // 
            // prefgroupDataGridViewTextBoxColumn
            // 
            this.prefgroupDataGridViewTextBoxColumn.DataPropertyName = "pref_group";
            this.prefgroupDataGridViewTextBoxColumn.HeaderText = "กลุ่ม";
            this.prefgroupDataGridViewTextBoxColumn.Name = "prefgroupDataGridViewTextBoxColumn";
            this.prefgroupDataGridViewTextBoxColumn.ReadOnly = true;
            this.prefgroupDataGridViewTextBoxColumn.Width = 60;
            // 
            // btn_save
            // 
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_save.Location = new System.Drawing.Point(594, 380);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(86, 32);
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "บันทึก";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_exit.Location = new System.Drawing.Point(686, 380);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(86, 32);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Text = "ออก";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frmManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 424);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManagement";
            this.Text = "ตัวจัดการระบบ";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private WeightSDK.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn prefkeyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prefvalueDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prefdescriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prefgroupDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_exit;
    }
}
