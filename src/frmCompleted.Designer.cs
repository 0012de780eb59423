namespace StaticWeightSystem
{
    partial class frmCompleted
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
            this.driveridDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drivernameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightinDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightoutDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightsubDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightnetDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usernameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.username2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.incprintDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTransactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btn_clear = new System.Windows.Forms.Button();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.btn_more = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_external_id = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_ws_internal_id = new TOOLS.TextBox();
            this.cbo_trailer_id = new TOOLS.TextBox();
            this.cbo_truck_id = new TOOLS.TextBox();
            this.txt_note = new TOOLS.TextBox();
            this.cbo_goods_name = new TOOLS.ComboBox();
            this.cbo_goods_id = new TOOLS.ComboBox();
            this.cbo_customer_name = new TOOLS.ComboBox();
            this.cbo_customer_id = new TOOLS.ComboBox();
            this.txt_total_price = new TOOLS.TextBox();
            this.txt_weight_net = new TOOLS.TextBox();
            this.txt_weight_out = new TOOLS.TextBox();
            this.txt_weight_in = new TOOLS.TextBox();
            this.txt_ws_date_in = new TOOLS.TextBox();
            this.txt_ws_date_out = new TOOLS.TextBox();
            this.txt_volume = new TOOLS.TextBox();
            this.txt_goods_weight = new TOOLS.TextBox();
            this.txt_goods_price = new TOOLS.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbo_driver_id = new TOOLS.ComboBox();
            this.cbo_driver_name = new TOOLS.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTransactionBindingSource)).BeginInit();
            this.SuspendLayout();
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
            this.driveridDataGridViewTextBoxColumn,
            this.drivernameDataGridViewTextBoxColumn,
            this.weightinDataGridViewTextBoxColumn,
            this.weightoutDataGridViewTextBoxColumn,
            this.weightsubDataGridViewTextBoxColumn,
            this.weightnetDataGridViewTextBoxColumn,
            this.usernameDataGridViewTextBoxColumn,
            this.username2DataGridViewTextBoxColumn,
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
            this.invstateDataGridViewTextBoxColumn,
            this.incprintDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.cTransactionBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(614, 150);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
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
            // driveridDataGridViewTextBoxColumn
            // 
            this.driveridDataGridViewTextBoxColumn.DataPropertyName = "driver_id";
            this.driveridDataGridViewTextBoxColumn.HeaderText = "driver_id";
            this.driveridDataGridViewTextBoxColumn.Name = "driveridDataGridViewTextBoxColumn";
            this.driveridDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // drivernameDataGridViewTextBoxColumn
            // 
            this.drivernameDataGridViewTextBoxColumn.DataPropertyName = "driver_name";
            this.drivernameDataGridViewTextBoxColumn.HeaderText = "driver_name";
            this.drivernameDataGridViewTextBoxColumn.Name = "drivernameDataGridViewTextBoxColumn";
            this.drivernameDataGridViewTextBoxColumn.ReadOnly = true;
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
            // username2DataGridViewTextBoxColumn
            // 
            this.username2DataGridViewTextBoxColumn.DataPropertyName = "username2";
            this.username2DataGridViewTextBoxColumn.HeaderText = "username2";
            this.username2DataGridViewTextBoxColumn.Name = "username2DataGridViewTextBoxColumn";
            this.username2DataGridViewTextBoxColumn.ReadOnly = true;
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
            // incprintDataGridViewTextBoxColumn
            // 
            this.incprintDataGridViewTextBoxColumn.DataPropertyName = "inc_print";
            this.incprintDataGridViewTextBoxColumn.HeaderText = "inc_print";
            this.incprintDataGridViewTextBoxColumn.Name = "incprintDataGridViewTextBoxColumn";
            this.incprintDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cTransactionBindingSource
            // 
            this.cTransactionBindingSource.DataSource = typeof(StaticWeightSystem.Class.cTransaction);
            // 
            // btn_clear
            // 
            this.btn_clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_clear.Location = new System.Drawing.Point(12, 168);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(86, 32);
            this.btn_clear.TabIndex = 91;
            this.btn_clear.TabStop = false;
            this.btn_clear.Text = "เคลียร์";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_refresh.Location = new System.Drawing.Point(172, 168);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(86, 32);
            this.btn_refresh.TabIndex = 88;
            this.btn_refresh.Text = "ปรับปรุง";
            this.btn_refresh.UseVisualStyleBackColor = true;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_delete.Location = new System.Drawing.Point(264, 168);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(86, 32);
            this.btn_delete.TabIndex = 89;
            this.btn_delete.Text = "ลบ";
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_save
            // 
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_save.Location = new System.Drawing.Point(356, 168);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(86, 32);
            this.btn_save.TabIndex = 87;
            this.btn_save.Text = "บันทึก";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_print
            // 
            this.btn_print.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_print.Location = new System.Drawing.Point(448, 168);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(86, 32);
            this.btn_print.TabIndex = 90;
            this.btn_print.TabStop = false;
            this.btn_print.Text = "พิมพ์ใบชั่ง";
            this.btn_print.UseVisualStyleBackColor = true;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_exit.Location = new System.Drawing.Point(540, 168);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(86, 32);
            this.btn_exit.TabIndex = 92;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "ออก";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 398);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 124;
            this.label18.Text = "หมายเหตุ";
            // 
            // btn_more
            // 
            this.btn_more.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_more.Location = new System.Drawing.Point(310, 368);
            this.btn_more.Name = "btn_more";
            this.btn_more.Size = new System.Drawing.Size(97, 24);
            this.btn_more.TabIndex = 123;
            this.btn_more.Text = "เพิ่มเติม";
            this.btn_more.UseVisualStyleBackColor = true;
            this.btn_more.Click += new System.EventHandler(this.btn_more_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(216, 307);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 122;
            this.label17.Text = "ชื่อสินค้า";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(216, 262);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 13);
            this.label16.TabIndex = 121;
            this.label16.Text = "ชื่อลูกค้า";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(216, 238);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 13);
            this.label15.TabIndex = 120;
            this.label15.Text = "ทะเบียน(หาง)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label13.Location = new System.Drawing.Point(436, 325);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 16);
            this.label13.TabIndex = 117;
            this.label13.Text = "น้ำหนักสุทธิ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label12.Location = new System.Drawing.Point(424, 296);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 16);
            this.label12.TabIndex = 119;
            this.label12.Text = "น้ำหนักชั่งออก";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label11.Location = new System.Drawing.Point(427, 267);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 16);
            this.label11.TabIndex = 118;
            this.label11.Text = "น้ำหนักชั่งเข้า";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(447, 354);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 16);
            this.label10.TabIndex = 116;
            this.label10.Text = "จำนวนงิน";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(423, 238);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 111;
            this.label6.Text = "วันที่/เวลา (ออก)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 374);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 104;
            this.label9.Text = "ปริมาณ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 352);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 105;
            this.label8.Text = "นน/หน่วย";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 330);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 109;
            this.label7.Text = "ราคา/หน่วย";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 307);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 106;
            this.label4.Text = "รหัสสินค้า";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 262);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 107;
            this.label3.Text = "รหัสลูกค้า";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 238);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "ทะเบียน (หัว)";
            // 
            // btn_external_id
            // 
            this.btn_external_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_external_id.Location = new System.Drawing.Point(211, 207);
            this.btn_external_id.Name = "btn_external_id";
            this.btn_external_id.Size = new System.Drawing.Size(80, 24);
            this.btn_external_id.TabIndex = 129;
            this.btn_external_id.Text = "เลขที่อ้างอิง";
            this.btn_external_id.UseVisualStyleBackColor = true;
            this.btn_external_id.Click += new System.EventHandler(this.btn_external_id_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 213);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 128;
            this.label2.Text = "เลขที่ใบชั่ง";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(423, 214);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 111;
            this.label5.Text = "วันที่/เวลา (เข้า)";
            // 
            // txt_ws_internal_id
            // 
            this.txt_ws_internal_id.BackColor = System.Drawing.SystemColors.Control;
            this.txt_ws_internal_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_ws_internal_id.Location = new System.Drawing.Point(95, 209);
            this.txt_ws_internal_id.MaxLength = 10;
            this.txt_ws_internal_id.Mode = TOOLS.emTextMode.Normal;
            this.txt_ws_internal_id.Name = "txt_ws_internal_id";
            this.txt_ws_internal_id.ReadOnly = true;
            this.txt_ws_internal_id.Size = new System.Drawing.Size(114, 21);
            this.txt_ws_internal_id.TabIndex = 127;
            this.txt_ws_internal_id.TabStop = false;
            this.txt_ws_internal_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbo_trailer_id
            // 
            this.cbo_trailer_id.BackColor = System.Drawing.SystemColors.Control;
            this.cbo_trailer_id.Location = new System.Drawing.Point(293, 234);
            this.cbo_trailer_id.MaxLength = 10;
            this.cbo_trailer_id.Mode = TOOLS.emTextMode.Normal;
            this.cbo_trailer_id.Name = "cbo_trailer_id";
            this.cbo_trailer_id.ReadOnly = true;
            this.cbo_trailer_id.Size = new System.Drawing.Size(114, 20);
            this.cbo_trailer_id.TabIndex = 126;
            this.cbo_trailer_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbo_truck_id
            // 
            this.cbo_truck_id.BackColor = System.Drawing.SystemColors.Control;
            this.cbo_truck_id.Location = new System.Drawing.Point(96, 234);
            this.cbo_truck_id.MaxLength = 10;
            this.cbo_truck_id.Mode = TOOLS.emTextMode.Normal;
            this.cbo_truck_id.Name = "cbo_truck_id";
            this.cbo_truck_id.ReadOnly = true;
            this.cbo_truck_id.Size = new System.Drawing.Size(114, 20);
            this.cbo_truck_id.TabIndex = 125;
            this.cbo_truck_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_note
            // 
            this.txt_note.Location = new System.Drawing.Point(97, 394);
            this.txt_note.MaxLength = 250;
            this.txt_note.Mode = TOOLS.emTextMode.Normal;
            this.txt_note.Name = "txt_note";
            this.txt_note.Size = new System.Drawing.Size(310, 20);
            this.txt_note.TabIndex = 102;
            // 
            // cbo_goods_name
            // 
            this.cbo_goods_name.BackColor = System.Drawing.Color.White;
            this.cbo_goods_name.FormattingEnabled = true;
            this.cbo_goods_name.Location = new System.Drawing.Point(293, 303);
            this.cbo_goods_name.Name = "cbo_goods_name";
            this.cbo_goods_name.Size = new System.Drawing.Size(114, 21);
            this.cbo_goods_name.TabIndex = 98;
            // 
            // cbo_goods_id
            // 
            this.cbo_goods_id.FormattingEnabled = true;
            this.cbo_goods_id.Location = new System.Drawing.Point(97, 303);
            this.cbo_goods_id.Name = "cbo_goods_id";
            this.cbo_goods_id.Size = new System.Drawing.Size(114, 21);
            this.cbo_goods_id.TabIndex = 97;
            this.cbo_goods_id.SelectionChangeCommitted += new System.EventHandler(this.cbo_goods_id_SelectionChangeCommitted);
            // 
            // cbo_customer_name
            // 
            this.cbo_customer_name.FormattingEnabled = true;
            this.cbo_customer_name.Location = new System.Drawing.Point(293, 258);
            this.cbo_customer_name.Name = "cbo_customer_name";
            this.cbo_customer_name.Size = new System.Drawing.Size(114, 21);
            this.cbo_customer_name.TabIndex = 96;
            // 
            // cbo_customer_id
            // 
            this.cbo_customer_id.FormattingEnabled = true;
            this.cbo_customer_id.Location = new System.Drawing.Point(97, 258);
            this.cbo_customer_id.Name = "cbo_customer_id";
            this.cbo_customer_id.Size = new System.Drawing.Size(114, 21);
            this.cbo_customer_id.TabIndex = 95;
            this.cbo_customer_id.SelectionChangeCommitted += new System.EventHandler(this.cbo_customer_id_SelectionChangeCommitted);
            // 
            // txt_total_price
            // 
            this.txt_total_price.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_total_price.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_total_price.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txt_total_price.Location = new System.Drawing.Point(512, 349);
            this.txt_total_price.MaxLength = 10;
            this.txt_total_price.Mode = TOOLS.emTextMode.Normal;
            this.txt_total_price.Name = "txt_total_price";
            this.txt_total_price.Size = new System.Drawing.Size(114, 26);
            this.txt_total_price.TabIndex = 114;
            this.txt_total_price.TabStop = false;
            this.txt_total_price.Text = "0";
            this.txt_total_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_weight_net
            // 
            this.txt_weight_net.BackColor = System.Drawing.SystemColors.Control;
            this.txt_weight_net.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_weight_net.ForeColor = System.Drawing.Color.Chartreuse;
            this.txt_weight_net.Location = new System.Drawing.Point(512, 320);
            this.txt_weight_net.MaxLength = 10;
            this.txt_weight_net.Mode = TOOLS.emTextMode.Normal;
            this.txt_weight_net.Name = "txt_weight_net";
            this.txt_weight_net.ReadOnly = true;
            this.txt_weight_net.Size = new System.Drawing.Size(114, 26);
            this.txt_weight_net.TabIndex = 115;
            this.txt_weight_net.Text = "0";
            this.txt_weight_net.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_weight_out
            // 
            this.txt_weight_out.BackColor = System.Drawing.SystemColors.Control;
            this.txt_weight_out.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_weight_out.ForeColor = System.Drawing.Color.Yellow;
            this.txt_weight_out.Location = new System.Drawing.Point(512, 291);
            this.txt_weight_out.MaxLength = 10;
            this.txt_weight_out.Mode = TOOLS.emTextMode.Normal;
            this.txt_weight_out.Name = "txt_weight_out";
            this.txt_weight_out.ReadOnly = true;
            this.txt_weight_out.Size = new System.Drawing.Size(114, 26);
            this.txt_weight_out.TabIndex = 112;
            this.txt_weight_out.Text = "0";
            this.txt_weight_out.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_weight_in
            // 
            this.txt_weight_in.BackColor = System.Drawing.SystemColors.Control;
            this.txt_weight_in.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_weight_in.ForeColor = System.Drawing.Color.Red;
            this.txt_weight_in.Location = new System.Drawing.Point(512, 262);
            this.txt_weight_in.MaxLength = 10;
            this.txt_weight_in.Mode = TOOLS.emTextMode.Normal;
            this.txt_weight_in.Name = "txt_weight_in";
            this.txt_weight_in.ReadOnly = true;
            this.txt_weight_in.Size = new System.Drawing.Size(114, 26);
            this.txt_weight_in.TabIndex = 113;
            this.txt_weight_in.Text = "0";
            this.txt_weight_in.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_ws_date_in
            // 
            this.txt_ws_date_in.BackColor = System.Drawing.SystemColors.Control;
            this.txt_ws_date_in.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_ws_date_in.Location = new System.Drawing.Point(512, 210);
            this.txt_ws_date_in.MaxLength = 10;
            this.txt_ws_date_in.Mode = TOOLS.emTextMode.Normal;
            this.txt_ws_date_in.Name = "txt_ws_date_in";
            this.txt_ws_date_in.ReadOnly = true;
            this.txt_ws_date_in.Size = new System.Drawing.Size(114, 21);
            this.txt_ws_date_in.TabIndex = 110;
            // 
            // txt_ws_date_out
            // 
            this.txt_ws_date_out.BackColor = System.Drawing.SystemColors.Control;
            this.txt_ws_date_out.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_ws_date_out.Location = new System.Drawing.Point(512, 234);
            this.txt_ws_date_out.MaxLength = 10;
            this.txt_ws_date_out.Mode = TOOLS.emTextMode.Normal;
            this.txt_ws_date_out.Name = "txt_ws_date_out";
            this.txt_ws_date_out.ReadOnly = true;
            this.txt_ws_date_out.Size = new System.Drawing.Size(114, 21);
            this.txt_ws_date_out.TabIndex = 110;
            // 
            // txt_volume
            // 
            this.txt_volume.Location = new System.Drawing.Point(97, 370);
            this.txt_volume.MaxLength = 10;
            this.txt_volume.Mode = TOOLS.emTextMode.Normal;
            this.txt_volume.Name = "txt_volume";
            this.txt_volume.Size = new System.Drawing.Size(114, 20);
            this.txt_volume.TabIndex = 101;
            this.txt_volume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_goods_weight
            // 
            this.txt_goods_weight.Location = new System.Drawing.Point(97, 348);
            this.txt_goods_weight.MaxLength = 10;
            this.txt_goods_weight.Mode = TOOLS.emTextMode.Normal;
            this.txt_goods_weight.Name = "txt_goods_weight";
            this.txt_goods_weight.Size = new System.Drawing.Size(114, 20);
            this.txt_goods_weight.TabIndex = 100;
            this.txt_goods_weight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_goods_weight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_goods_weight_KeyPress);
            // 
            // txt_goods_price
            // 
            this.txt_goods_price.Location = new System.Drawing.Point(97, 326);
            this.txt_goods_price.MaxLength = 10;
            this.txt_goods_price.Mode = TOOLS.emTextMode.Normal;
            this.txt_goods_price.Name = "txt_goods_price";
            this.txt_goods_price.Size = new System.Drawing.Size(114, 20);
            this.txt_goods_price.TabIndex = 99;
            this.txt_goods_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_goods_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_goods_price_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 284);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 13);
            this.label14.TabIndex = 107;
            this.label14.Text = "รหัสคนขับ";
            // 
            // cbo_driver_id
            // 
            this.cbo_driver_id.FormattingEnabled = true;
            this.cbo_driver_id.Location = new System.Drawing.Point(97, 280);
            this.cbo_driver_id.Name = "cbo_driver_id";
            this.cbo_driver_id.Size = new System.Drawing.Size(114, 21);
            this.cbo_driver_id.TabIndex = 95;
            this.cbo_driver_id.SelectionChangeCommitted += new System.EventHandler(this.cbo_driver_id_SelectionChangeCommitted);
            // 
            // cbo_driver_name
            // 
            this.cbo_driver_name.FormattingEnabled = true;
            this.cbo_driver_name.Location = new System.Drawing.Point(293, 280);
            this.cbo_driver_name.Name = "cbo_driver_name";
            this.cbo_driver_name.Size = new System.Drawing.Size(114, 21);
            this.cbo_driver_name.TabIndex = 96;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(216, 284);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(48, 13);
            this.label19.TabIndex = 121;
            this.label19.Text = "ชื่อคนขับ";
            // 
            // frmCompleted
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 424);
            this.Controls.Add(this.txt_ws_internal_id);
            this.Controls.Add(this.btn_external_id);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbo_trailer_id);
            this.Controls.Add(this.cbo_truck_id);
            this.Controls.Add(this.txt_note);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.btn_more);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cbo_goods_name);
            this.Controls.Add(this.cbo_goods_id);
            this.Controls.Add(this.cbo_driver_name);
            this.Controls.Add(this.cbo_driver_id);
            this.Controls.Add(this.cbo_customer_name);
            this.Controls.Add(this.cbo_customer_id);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_total_price);
            this.Controls.Add(this.txt_weight_net);
            this.Controls.Add(this.txt_weight_out);
            this.Controls.Add(this.txt_weight_in);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_ws_date_in);
            this.Controls.Add(this.txt_ws_date_out);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_volume);
            this.Controls.Add(this.txt_goods_weight);
            this.Controls.Add(this.txt_goods_price);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.btn_refresh);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompleted";
            this.Text = "รายการรถชั่งแล้ว";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTransactionBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private WeightSDK.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.Button btn_refresh;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_exit;
        private TOOLS.TextBox txt_note;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btn_more;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private TOOLS.ComboBox cbo_goods_name;
        private TOOLS.ComboBox cbo_goods_id;
        private TOOLS.ComboBox cbo_customer_name;
        private TOOLS.ComboBox cbo_customer_id;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private TOOLS.TextBox txt_total_price;
        private TOOLS.TextBox txt_weight_net;
        private TOOLS.TextBox txt_weight_out;
        private TOOLS.TextBox txt_weight_in;
        private System.Windows.Forms.Label label6;
        private TOOLS.TextBox txt_ws_date_out;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private TOOLS.TextBox txt_volume;
        private TOOLS.TextBox txt_goods_weight;
        private TOOLS.TextBox txt_goods_price;
        private TOOLS.TextBox cbo_trailer_id;
        private TOOLS.TextBox cbo_truck_id;
        private TOOLS.TextBox txt_ws_internal_id;
        private System.Windows.Forms.Button btn_external_id;
        private System.Windows.Forms.Label label2;
        private TOOLS.TextBox txt_ws_date_in;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label14;
        private TOOLS.ComboBox cbo_driver_id;
        private TOOLS.ComboBox cbo_driver_name;
        private System.Windows.Forms.Label label19;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn driveridDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn drivernameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightinDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightoutDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightsubDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightnetDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn usernameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn username2DataGridViewTextBoxColumn;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn incprintDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource cTransactionBindingSource;
    }
}
