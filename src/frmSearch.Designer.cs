namespace StaticWeightSystem
{
    partial class frmSearch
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
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.cbo_search = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbo_reports = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_fillter = new TOOLS.TextBox();
            this.txt_search = new TOOLS.TextBox();
            this.dataGridView1 = new WeightSDK.DataGridView(this.components);
            this.wsinternalidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wsexternalidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.truckidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.traileridDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wsdateinDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wsdateoutDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodspriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsweightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightinDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightoutDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightsubDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightnetDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usernameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areacodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotnumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ownidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attribute1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attribute2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attribute3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attribute4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attribute5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invstateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTransactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTransactionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_print
            // 
            this.btn_print.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_print.Location = new System.Drawing.Point(347, 88);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(86, 32);
            this.btn_print.TabIndex = 96;
            this.btn_print.TabStop = false;
            this.btn_print.Text = "พิมพ์รายงาน";
            this.btn_print.UseVisualStyleBackColor = true;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_exit.Location = new System.Drawing.Point(540, 89);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(86, 32);
            this.btn_exit.TabIndex = 98;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "ออก";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_save.Location = new System.Drawing.Point(347, 5);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(86, 32);
            this.btn_save.TabIndex = 93;
            this.btn_save.Text = "ค้นหา";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(92, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(89, 20);
            this.dateTimePicker1.TabIndex = 99;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(252, 10);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(89, 20);
            this.dateTimePicker2.TabIndex = 99;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // cbo_search
            // 
            this.cbo_search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_search.FormattingEnabled = true;
            this.cbo_search.Location = new System.Drawing.Point(92, 36);
            this.cbo_search.Name = "cbo_search";
            this.cbo_search.Size = new System.Drawing.Size(249, 21);
            this.cbo_search.TabIndex = 100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 379);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(461, 13);
            this.label1.TabIndex = 101;
            this.label1.Text = "กรองข้อมูลตามข้อความ (ทะเบียน,รหัสสินค้า,ชื่อสินค้า,รหัสลูกค้า,ชื่อลูกค้า,หมาเลขอ้างอิง) กด ENTER";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 103;
            this.label2.Text = "วันที่เริ่ม";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(187, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 104;
            this.label3.Text = "วันที่สิ้นสุด";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 103;
            this.label4.Text = "ค้นหาโดย";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 106;
            this.label5.Text = "ข้อความที่ค้นหา";
            // 
            // cbo_reports
            // 
            this.cbo_reports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_reports.FormattingEnabled = true;
            this.cbo_reports.Location = new System.Drawing.Point(92, 89);
            this.cbo_reports.Name = "cbo_reports";
            this.cbo_reports.Size = new System.Drawing.Size(249, 21);
            this.cbo_reports.TabIndex = 107;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 108;
            this.label6.Text = "รูปแบบรายงาน";
            // 
            // txt_fillter
            // 
            this.txt_fillter.Location = new System.Drawing.Point(12, 396);
            this.txt_fillter.Mode = TOOLS.emTextMode.Normal;
            this.txt_fillter.Name = "txt_fillter";
            this.txt_fillter.Size = new System.Drawing.Size(614, 20);
            this.txt_fillter.TabIndex = 109;
            this.txt_fillter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_fillter_KeyPress);
            // 
            // txt_search
            // 
            this.txt_search.Location = new System.Drawing.Point(92, 63);
            this.txt_search.Mode = TOOLS.emTextMode.Normal;
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(249, 20);
            this.txt_search.TabIndex = 105;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wsinternalidDataGridViewTextBoxColumn,
            this.wsexternalidDataGridViewTextBoxColumn,
            this.truckidDataGridViewTextBoxColumn,
            this.traileridDataGridViewTextBoxColumn,
            this.wsdateinDataGridViewTextBoxColumn,
            this.wsdateoutDataGridViewTextBoxColumn,
            this.goodsidDataGridViewTextBoxColumn,
            this.goodsnameDataGridViewTextBoxColumn,
            this.goodspriceDataGridViewTextBoxColumn,
            this.goodsweightDataGridViewTextBoxColumn,
            this.custidDataGridViewTextBoxColumn,
            this.custnameDataGridViewTextBoxColumn,
            this.weightinDataGridViewTextBoxColumn,
            this.weightoutDataGridViewTextBoxColumn,
            this.weightsubDataGridViewTextBoxColumn,
            this.weightnetDataGridViewTextBoxColumn,
            this.usernameDataGridViewTextBoxColumn,
            this.noteDataGridViewTextBoxColumn,
            this.areacodeDataGridViewTextBoxColumn,
            this.stockidDataGridViewTextBoxColumn,
            this.lotnumberDataGridViewTextBoxColumn,
            this.ownidDataGridViewTextBoxColumn,
            this.attribute1DataGridViewTextBoxColumn,
            this.attribute2DataGridViewTextBoxColumn,
            this.attribute3DataGridViewTextBoxColumn,
            this.attribute4DataGridViewTextBoxColumn,
            this.attribute5DataGridViewTextBoxColumn,
            this.invstateDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.cTransactionBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(12, 127);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(614, 242);
            this.dataGridView1.TabIndex = 2;
            // 
            // wsinternalidDataGridViewTextBoxColumn
            // 
            this.wsinternalidDataGridViewTextBoxColumn.DataPropertyName = "ws_internal_id";
            this.wsinternalidDataGridViewTextBoxColumn.HeaderText = "ws_internal_id";
            this.wsinternalidDataGridViewTextBoxColumn.Name = "wsinternalidDataGridViewTextBoxColumn";
            this.wsinternalidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // wsexternalidDataGridViewTextBoxColumn
            // 
            this.wsexternalidDataGridViewTextBoxColumn.DataPropertyName = "ws_external_id";
            this.wsexternalidDataGridViewTextBoxColumn.HeaderText = "ws_external_id";
            this.wsexternalidDataGridViewTextBoxColumn.Name = "wsexternalidDataGridViewTextBoxColumn";
            this.wsexternalidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // truckidDataGridViewTextBoxColumn
            // 
            this.truckidDataGridViewTextBoxColumn.DataPropertyName = "truck_id";
            this.truckidDataGridViewTextBoxColumn.HeaderText = "truck_id";
            this.truckidDataGridViewTextBoxColumn.Name = "truckidDataGridViewTextBoxColumn";
            this.truckidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // traileridDataGridViewTextBoxColumn
            // 
            this.traileridDataGridViewTextBoxColumn.DataPropertyName = "trailer_id";
            this.traileridDataGridViewTextBoxColumn.HeaderText = "trailer_id";
            this.traileridDataGridViewTextBoxColumn.Name = "traileridDataGridViewTextBoxColumn";
            this.traileridDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // wsdateinDataGridViewTextBoxColumn
            // 
            this.wsdateinDataGridViewTextBoxColumn.DataPropertyName = "ws_date_in";
            this.wsdateinDataGridViewTextBoxColumn.HeaderText = "ws_date_in";
            this.wsdateinDataGridViewTextBoxColumn.Name = "wsdateinDataGridViewTextBoxColumn";
            this.wsdateinDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // wsdateoutDataGridViewTextBoxColumn
            // 
            this.wsdateoutDataGridViewTextBoxColumn.DataPropertyName = "ws_date_out";
            this.wsdateoutDataGridViewTextBoxColumn.HeaderText = "ws_date_out";
            this.wsdateoutDataGridViewTextBoxColumn.Name = "wsdateoutDataGridViewTextBoxColumn";
            this.wsdateoutDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // goodsidDataGridViewTextBoxColumn
            // 
            this.goodsidDataGridViewTextBoxColumn.DataPropertyName = "goods_id";
            this.goodsidDataGridViewTextBoxColumn.HeaderText = "goods_id";
            this.goodsidDataGridViewTextBoxColumn.Name = "goodsidDataGridViewTextBoxColumn";
            this.goodsidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // goodsnameDataGridViewTextBoxColumn
            // 
            this.goodsnameDataGridViewTextBoxColumn.DataPropertyName = "goods_name";
            this.goodsnameDataGridViewTextBoxColumn.HeaderText = "goods_name";
            this.goodsnameDataGridViewTextBoxColumn.Name = "goodsnameDataGridViewTextBoxColumn";
            this.goodsnameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // goodspriceDataGridViewTextBoxColumn
            // 
            this.goodspriceDataGridViewTextBoxColumn.DataPropertyName = "goods_price";
            this.goodspriceDataGridViewTextBoxColumn.HeaderText = "goods_price";
            this.goodspriceDataGridViewTextBoxColumn.Name = "goodspriceDataGridViewTextBoxColumn";
            this.goodspriceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // goodsweightDataGridViewTextBoxColumn
            // 
            this.goodsweightDataGridViewTextBoxColumn.DataPropertyName = "goods_weight";
            this.goodsweightDataGridViewTextBoxColumn.HeaderText = "goods_weight";
            this.goodsweightDataGridViewTextBoxColumn.Name = "goodsweightDataGridViewTextBoxColumn";
            this.goodsweightDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // custidDataGridViewTextBoxColumn
            // 
            this.custidDataGridViewTextBoxColumn.DataPropertyName = "cust_id";
            this.custidDataGridViewTextBoxColumn.HeaderText = "cust_id";
            this.custidDataGridViewTextBoxColumn.Name = "custidDataGridViewTextBoxColumn";
            this.custidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // custnameDataGridViewTextBoxColumn
            // 
            this.custnameDataGridViewTextBoxColumn.DataPropertyName = "cust_name";
            this.custnameDataGridViewTextBoxColumn.HeaderText = "cust_name";
            this.custnameDataGridViewTextBoxColumn.Name = "custnameDataGridViewTextBoxColumn";
            this.custnameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // weightinDataGridViewTextBoxColumn
            // 
            this.weightinDataGridViewTextBoxColumn.DataPropertyName = "weight_in";
            this.weightinDataGridViewTextBoxColumn.HeaderText = "weight_in";
            this.weightinDataGridViewTextBoxColumn.Name = "weightinDataGridViewTextBoxColumn";
            this.weightinDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // weightoutDataGridViewTextBoxColumn
            // 
            this.weightoutDataGridViewTextBoxColumn.DataPropertyName = "weight_out";
            this.weightoutDataGridViewTextBoxColumn.HeaderText = "weight_out";
            this.weightoutDataGridViewTextBoxColumn.Name = "weightoutDataGridViewTextBoxColumn";
            this.weightoutDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // weightsubDataGridViewTextBoxColumn
            // 
            this.weightsubDataGridViewTextBoxColumn.DataPropertyName = "weight_sub";
            this.weightsubDataGridViewTextBoxColumn.HeaderText = "weight_sub";
            this.weightsubDataGridViewTextBoxColumn.Name = "weightsubDataGridViewTextBoxColumn";
            this.weightsubDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // weightnetDataGridViewTextBoxColumn
            // 
            this.weightnetDataGridViewTextBoxColumn.DataPropertyName = "weight_net";
            this.weightnetDataGridViewTextBoxColumn.HeaderText = "weight_net";
            this.weightnetDataGridViewTextBoxColumn.Name = "weightnetDataGridViewTextBoxColumn";
            this.weightnetDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // usernameDataGridViewTextBoxColumn
            // 
            this.usernameDataGridViewTextBoxColumn.DataPropertyName = "username";
            this.usernameDataGridViewTextBoxColumn.HeaderText = "username";
            this.usernameDataGridViewTextBoxColumn.Name = "usernameDataGridViewTextBoxColumn";
            this.usernameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // noteDataGridViewTextBoxColumn
            // 
            this.noteDataGridViewTextBoxColumn.DataPropertyName = "note";
            this.noteDataGridViewTextBoxColumn.HeaderText = "note";
            this.noteDataGridViewTextBoxColumn.Name = "noteDataGridViewTextBoxColumn";
            this.noteDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // areacodeDataGridViewTextBoxColumn
            // 
            this.areacodeDataGridViewTextBoxColumn.DataPropertyName = "area_code";
            this.areacodeDataGridViewTextBoxColumn.HeaderText = "area_code";
            this.areacodeDataGridViewTextBoxColumn.Name = "areacodeDataGridViewTextBoxColumn";
            this.areacodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // stockidDataGridViewTextBoxColumn
            // 
            this.stockidDataGridViewTextBoxColumn.DataPropertyName = "stock_id";
            this.stockidDataGridViewTextBoxColumn.HeaderText = "stock_id";
            this.stockidDataGridViewTextBoxColumn.Name = "stockidDataGridViewTextBoxColumn";
            this.stockidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lotnumberDataGridViewTextBoxColumn
            // 
            this.lotnumberDataGridViewTextBoxColumn.DataPropertyName = "lotnumber";
            this.lotnumberDataGridViewTextBoxColumn.HeaderText = "lotnumber";
            this.lotnumberDataGridViewTextBoxColumn.Name = "lotnumberDataGridViewTextBoxColumn";
            this.lotnumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ownidDataGridViewTextBoxColumn
            // 
            this.ownidDataGridViewTextBoxColumn.DataPropertyName = "own_id";
            this.ownidDataGridViewTextBoxColumn.HeaderText = "own_id";
            this.ownidDataGridViewTextBoxColumn.Name = "ownidDataGridViewTextBoxColumn";
            this.ownidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // attribute1DataGridViewTextBoxColumn
            // 
            this.attribute1DataGridViewTextBoxColumn.DataPropertyName = "attribute1";
            this.attribute1DataGridViewTextBoxColumn.HeaderText = "attribute1";
            this.attribute1DataGridViewTextBoxColumn.Name = "attribute1DataGridViewTextBoxColumn";
            this.attribute1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // attribute2DataGridViewTextBoxColumn
            // 
            this.attribute2DataGridViewTextBoxColumn.DataPropertyName = "attribute2";
            this.attribute2DataGridViewTextBoxColumn.HeaderText = "attribute2";
            this.attribute2DataGridViewTextBoxColumn.Name = "attribute2DataGridViewTextBoxColumn";
            this.attribute2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // attribute3DataGridViewTextBoxColumn
            // 
            this.attribute3DataGridViewTextBoxColumn.DataPropertyName = "attribute3";
            this.attribute3DataGridViewTextBoxColumn.HeaderText = "attribute3";
            this.attribute3DataGridViewTextBoxColumn.Name = "attribute3DataGridViewTextBoxColumn";
            this.attribute3DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // attribute4DataGridViewTextBoxColumn
            // 
            this.attribute4DataGridViewTextBoxColumn.DataPropertyName = "attribute4";
            this.attribute4DataGridViewTextBoxColumn.HeaderText = "attribute4";
            this.attribute4DataGridViewTextBoxColumn.Name = "attribute4DataGridViewTextBoxColumn";
            this.attribute4DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // attribute5DataGridViewTextBoxColumn
            // 
            this.attribute5DataGridViewTextBoxColumn.DataPropertyName = "attribute5";
            this.attribute5DataGridViewTextBoxColumn.HeaderText = "attribute5";
            this.attribute5DataGridViewTextBoxColumn.Name = "attribute5DataGridViewTextBoxColumn";
            this.attribute5DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // invstateDataGridViewTextBoxColumn
            // 
            this.invstateDataGridViewTextBoxColumn.DataPropertyName = "inv_state";
            this.invstateDataGridViewTextBoxColumn.HeaderText = "inv_state";
            this.invstateDataGridViewTextBoxColumn.Name = "invstateDataGridViewTextBoxColumn";
            this.invstateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cTransactionBindingSource
            // 
            this.cTransactionBindingSource.DataSource = typeof(StaticWeightSystem.Class.cTransaction);
            // 
            // frmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 424);
            this.Controls.Add(this.txt_fillter);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbo_reports);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbo_search);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearch";
            this.Text = "สรุปรายงานการชั่ง";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTransactionBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WeightSDK.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.DataGridViewTextBoxColumn wsinternalidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wsexternalidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn truckidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn traileridDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wsdateinDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wsdateoutDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodspriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsweightDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn custidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn custnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightinDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightoutDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightsubDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightnetDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn usernameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn areacodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotnumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ownidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn attribute1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn attribute2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn attribute3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn attribute4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn attribute5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invstateDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource cTransactionBindingSource;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.ComboBox cbo_search;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TOOLS.TextBox txt_search;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbo_reports;
        private System.Windows.Forms.Label label6;
        private TOOLS.TextBox txt_fillter;
    }
}
