namespace StaticWeightSystem
{
    partial class frmAuthen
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
            this.useridDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usernameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allow1DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.allow2DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.allow3DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.allow4DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.allow5DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.allow6DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.allow7DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.allow8DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.allow9DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.allowaDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.allowbDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.allowcDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.allowdDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.alloweDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.allowfDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.authenticationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbo_autherity = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_userid = new System.Windows.Forms.ComboBox();
            this.cbo_username = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.useridDataGridViewTextBoxColumn,
            this.usernameDataGridViewTextBoxColumn,
            this.allow1DataGridViewCheckBoxColumn,
            this.allow2DataGridViewCheckBoxColumn,
            this.allow3DataGridViewCheckBoxColumn,
            this.allow4DataGridViewCheckBoxColumn,
            this.allow5DataGridViewCheckBoxColumn,
            this.allow6DataGridViewCheckBoxColumn,
            this.allow7DataGridViewCheckBoxColumn,
            this.allow8DataGridViewCheckBoxColumn,
            this.allow9DataGridViewCheckBoxColumn,
            this.allowaDataGridViewCheckBoxColumn,
            this.allowbDataGridViewCheckBoxColumn,
            this.allowcDataGridViewCheckBoxColumn,
            this.allowdDataGridViewCheckBoxColumn,
            this.alloweDataGridViewCheckBoxColumn,
            this.allowfDataGridViewCheckBoxColumn});
            this.dataGridView1.DataSource = this.authenticationBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(12, 82);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(594, 258);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // useridDataGridViewTextBoxColumn
            // 
            this.useridDataGridViewTextBoxColumn.DataPropertyName = "userid";
            this.useridDataGridViewTextBoxColumn.HeaderText = "userid";
            this.useridDataGridViewTextBoxColumn.Name = "useridDataGridViewTextBoxColumn";
            // 
            // usernameDataGridViewTextBoxColumn
            // 
            this.usernameDataGridViewTextBoxColumn.DataPropertyName = "username";
            this.usernameDataGridViewTextBoxColumn.HeaderText = "username";
            this.usernameDataGridViewTextBoxColumn.Name = "usernameDataGridViewTextBoxColumn";
            // 
            // allow1DataGridViewCheckBoxColumn
            // 
            this.allow1DataGridViewCheckBoxColumn.DataPropertyName = "allow1";
            this.allow1DataGridViewCheckBoxColumn.HeaderText = "allow1";
            this.allow1DataGridViewCheckBoxColumn.Name = "allow1DataGridViewCheckBoxColumn";
            // 
            // allow2DataGridViewCheckBoxColumn
            // 
            this.allow2DataGridViewCheckBoxColumn.DataPropertyName = "allow2";
            this.allow2DataGridViewCheckBoxColumn.HeaderText = "allow2";
            this.allow2DataGridViewCheckBoxColumn.Name = "allow2DataGridViewCheckBoxColumn";
            // 
            // allow3DataGridViewCheckBoxColumn
            // 
            this.allow3DataGridViewCheckBoxColumn.DataPropertyName = "allow3";
            this.allow3DataGridViewCheckBoxColumn.HeaderText = "allow3";
            this.allow3DataGridViewCheckBoxColumn.Name = "allow3DataGridViewCheckBoxColumn";
            // 
            // allow4DataGridViewCheckBoxColumn
            // 
            this.allow4DataGridViewCheckBoxColumn.DataPropertyName = "allow4";
            this.allow4DataGridViewCheckBoxColumn.HeaderText = "allow4";
            this.allow4DataGridViewCheckBoxColumn.Name = "allow4DataGridViewCheckBoxColumn";
            // 
            // allow5DataGridViewCheckBoxColumn
            // 
            this.allow5DataGridViewCheckBoxColumn.DataPropertyName = "allow5";
            this.allow5DataGridViewCheckBoxColumn.HeaderText = "allow5";
            this.allow5DataGridViewCheckBoxColumn.Name = "allow5DataGridViewCheckBoxColumn";
            // 
            // allow6DataGridViewCheckBoxColumn
            // 
            this.allow6DataGridViewCheckBoxColumn.DataPropertyName = "allow6";
            this.allow6DataGridViewCheckBoxColumn.HeaderText = "allow6";
            this.allow6DataGridViewCheckBoxColumn.Name = "allow6DataGridViewCheckBoxColumn";
            // 
            // allow7DataGridViewCheckBoxColumn
            // 
            this.allow7DataGridViewCheckBoxColumn.DataPropertyName = "allow7";
            this.allow7DataGridViewCheckBoxColumn.HeaderText = "allow7";
            this.allow7DataGridViewCheckBoxColumn.Name = "allow7DataGridViewCheckBoxColumn";
            // 
            // allow8DataGridViewCheckBoxColumn
            // 
            this.allow8DataGridViewCheckBoxColumn.DataPropertyName = "allow8";
            this.allow8DataGridViewCheckBoxColumn.HeaderText = "allow8";
            this.allow8DataGridViewCheckBoxColumn.Name = "allow8DataGridViewCheckBoxColumn";
            // 
            // allow9DataGridViewCheckBoxColumn
            // 
            this.allow9DataGridViewCheckBoxColumn.DataPropertyName = "allow9";
            this.allow9DataGridViewCheckBoxColumn.HeaderText = "allow9";
            this.allow9DataGridViewCheckBoxColumn.Name = "allow9DataGridViewCheckBoxColumn";
            // 
            // allowaDataGridViewCheckBoxColumn
            // 
            this.allowaDataGridViewCheckBoxColumn.DataPropertyName = "allowa";
            this.allowaDataGridViewCheckBoxColumn.HeaderText = "allowa";
            this.allowaDataGridViewCheckBoxColumn.Name = "allowaDataGridViewCheckBoxColumn";
            // 
            // allowbDataGridViewCheckBoxColumn
            // 
            this.allowbDataGridViewCheckBoxColumn.DataPropertyName = "allowb";
            this.allowbDataGridViewCheckBoxColumn.HeaderText = "allowb";
            this.allowbDataGridViewCheckBoxColumn.Name = "allowbDataGridViewCheckBoxColumn";
            // 
            // allowcDataGridViewCheckBoxColumn
            // 
            this.allowcDataGridViewCheckBoxColumn.DataPropertyName = "allowc";
            this.allowcDataGridViewCheckBoxColumn.HeaderText = "allowc";
            this.allowcDataGridViewCheckBoxColumn.Name = "allowcDataGridViewCheckBoxColumn";
            // 
            // allowdDataGridViewCheckBoxColumn
            // 
            this.allowdDataGridViewCheckBoxColumn.DataPropertyName = "allowd";
            this.allowdDataGridViewCheckBoxColumn.HeaderText = "allowd";
            this.allowdDataGridViewCheckBoxColumn.Name = "allowdDataGridViewCheckBoxColumn";
            // 
            // alloweDataGridViewCheckBoxColumn
            // 
            this.alloweDataGridViewCheckBoxColumn.DataPropertyName = "allowe";
            this.alloweDataGridViewCheckBoxColumn.HeaderText = "allowe";
            this.alloweDataGridViewCheckBoxColumn.Name = "alloweDataGridViewCheckBoxColumn";
            // 
            // allowfDataGridViewCheckBoxColumn
            // 
            this.allowfDataGridViewCheckBoxColumn.DataPropertyName = "allowf";
            this.allowfDataGridViewCheckBoxColumn.HeaderText = "allowf";
            this.allowfDataGridViewCheckBoxColumn.Name = "allowfDataGridViewCheckBoxColumn";
            // 
            // authenticationBindingSource
            // 
            this.authenticationBindingSource.DataSource = typeof(StaticWeightSystem.Class.Authentication);
            // 
            // cbo_autherity
            // 
            this.cbo_autherity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_autherity.FormattingEnabled = true;
            this.cbo_autherity.Location = new System.Drawing.Point(91, 48);
            this.cbo_autherity.Name = "cbo_autherity";
            this.cbo_autherity.Size = new System.Drawing.Size(142, 21);
            this.cbo_autherity.TabIndex = 1;
            this.cbo_autherity.SelectionChangeCommitted += new System.EventHandler(this.cbo_autherity_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "สิทธิการใช้งาน";
            // 
            // cbo_userid
            // 
            this.cbo_userid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_userid.FormattingEnabled = true;
            this.cbo_userid.Location = new System.Drawing.Point(91, 21);
            this.cbo_userid.Name = "cbo_userid";
            this.cbo_userid.Size = new System.Drawing.Size(142, 21);
            this.cbo_userid.TabIndex = 3;
            this.cbo_userid.SelectionChangeCommitted += new System.EventHandler(this.cbo_userid_SelectionChangeCommitted);
            // 
            // cbo_username
            // 
            this.cbo_username.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_username.FormattingEnabled = true;
            this.cbo_username.Location = new System.Drawing.Point(285, 21);
            this.cbo_username.Name = "cbo_username";
            this.cbo_username.Size = new System.Drawing.Size(184, 21);
            this.cbo_username.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "รหัสผู้ใช้";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(239, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "ชื่อผู้ใช้";
            // 
            // btn_save
            // 
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_save.Location = new System.Drawing.Point(514, 19);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(92, 34);
            this.btn_save.TabIndex = 6;
            this.btn_save.Text = "กำหนดสิทธ์";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // frmAuthen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(618, 352);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbo_username);
            this.Controls.Add(this.cbo_userid);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbo_autherity);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuthen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "กำหนดสืทธิผู้ใช้งาน";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private WeightSDK.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn useridDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn usernameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allow1DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allow2DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allow3DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allow4DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allow5DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allow6DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allow7DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allow8DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allow9DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allowaDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allowbDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allowcDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allowdDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn alloweDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allowfDataGridViewCheckBoxColumn;
        private System.Windows.Forms.BindingSource authenticationBindingSource;
        private System.Windows.Forms.ComboBox cbo_autherity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbo_userid;
        private System.Windows.Forms.ComboBox cbo_username;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_save;
    }
}
