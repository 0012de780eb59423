/*
 * Lists weighing transactions that are not marked deleted ('DL') and whose ws_date_out is on or
 * before Program.HBD, and lets the user pick one, edit it, save, print a slip for it or mark it
 * deleted. Load fills the grid's binding source and the goods, customer and driver lookups, then
 * resets the editor. A double-click finds the matching cTransaction through GetTruck, shows it
 * with show_data and enables Save. Each edit handler writes its change both onto that cTransaction
 * and into the current bound row, then redisplays. Save looks the record up again through
 * GetTruck, and the ws_external_id field carries the reference number between the dialog and Save.
 */
using StaticWeightSystem.Class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using WeightSDK;

namespace StaticWeightSystem
{
    public partial class frmFirstTime : Form
    {
        /// <summary>
        /// Only used for the window title: it is the construction time unless the dated constructor
        /// replaces it. The rows loaded are filtered by Program.HBD instead.
        /// </summary>
        DateTime DateUse = DateTime.Now;
        public frmFirstTime(DateTime _dateuse)
        {

            InitializeComponent();
            DateUse = _dateuse;

            // The Load handler is attached after InitializeComponent, so every control and the
            // binding source exist before it runs.
            this.Load += new EventHandler(frmFirstTime_Load);


        }

        /// <summary>
        /// Leaves DateUse at the time the form was created, so the title shows that date.
        /// </summary>
        public frmFirstTime()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmFirstTime_Load);
        }

        /// <summary>
        /// Runs in a fixed order: grid rows, column headers, lookup combos, then clear().
        /// Everything sits in one try, so a failure at any step stops the steps after it and shows
        /// only the exception message.
        /// </summary>
        void frmFirstTime_Load(object sender, EventArgs e)
        {

            try
            {
                // The date is formatted with InvariantCulture as yyyy-MM-dd, so the SQL literal
                // does not depend on the PC's regional calendar. Rows come newest ws_date_in
                // first.
                cTransactionBindingSource.DataSource = Func.db.GetDataTable(String.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where inv_state <> 'DL' and  ws_date_out <= '{0:yyyy-MM-dd}' and inv_state <> 'DL' order by ws_date_in desc", Program.HBD));
                // Each call passes a column's data property name and its header text; some also
                // pass a display format, an alignment and a width (for example the weights use
                // ###,##0 at width 80).
                DataGridViewHeaderText.Add(dataGridView1, "ws_internal_id", "เลขที่ใบชั่ง");
                DataGridViewHeaderText.Add(dataGridView1, "truck_id", "ทะเบียน(หัว)");
                DataGridViewHeaderText.Add(dataGridView1, "trailer_id", "ทะเบียน(หาง)");
                DataGridViewHeaderText.Add(dataGridView1, "ws_external_id", "เลขที่อ้างอืง");
                DataGridViewHeaderText.Add(dataGridView1, "ws_date_in", "วันที่(เข้า)", "dd/MM/yy HH:mm:ss", DataGridViewContentAlignment.MiddleCenter, 100);
                DataGridViewHeaderText.Add(dataGridView1, "goods_id", "รหัสสินค้า");
                DataGridViewHeaderText.Add(dataGridView1, "goods_name", "ชื่อสินค้า", DataGridViewContentAlignment.BottomLeft, 200);
                DataGridViewHeaderText.Add(dataGridView1, "goods_price", "ราคา/หน่วย", "###,##0.00", DataGridViewContentAlignment.MiddleRight);
                DataGridViewHeaderText.Add(dataGridView1, "goods_weight", "นน/หน่วย", "###,##0", DataGridViewContentAlignment.MiddleRight);
                DataGridViewHeaderText.Add(dataGridView1, "cust_id", "รหัสลูกค้า");
                DataGridViewHeaderText.Add(dataGridView1, "cust_name", "ชื่อลูกค้า", DataGridViewContentAlignment.BottomLeft, 200);
                DataGridViewHeaderText.Add(dataGridView1, "weight_in", "นน.(เข้า)", "###,##0", DataGridViewContentAlignment.MiddleRight, 80);
                DataGridViewHeaderText.Add(dataGridView1, "weight_out", "นน.(ออก)", "###,##0", DataGridViewContentAlignment.MiddleRight, 80);
                DataGridViewHeaderText.Add(dataGridView1, "weight_net", "คงเหลือ", "###,##0", DataGridViewContentAlignment.MiddleRight, 80);
                DataGridViewHeaderText.Add(dataGridView1, "username", "ผู้ใช้งาน");
                DataGridViewHeaderText.Add(dataGridView1, "note", "หมายเหตุ", DataGridViewContentAlignment.MiddleLeft, 200);
                DataGridViewHeaderText.Add(dataGridView1, "area_code", "พื้นที่", DataGridViewContentAlignment.BottomLeft, 50);
                DataGridViewHeaderText.Add(dataGridView1, "stock_id", "คลัง", DataGridViewContentAlignment.BottomLeft, 50);
                DataGridViewHeaderText.Add(dataGridView1, "lotnumber", "ล๊อต", DataGridViewContentAlignment.BottomLeft, 80);
                DataGridViewHeaderText.Add(dataGridView1, "own_id", "ผู้ประกอบการ");
                DataGridViewHeaderText.Add(dataGridView1, "attribute1", "หมายเหตุ 1", DataGridViewContentAlignment.BottomLeft, 200);
                DataGridViewHeaderText.Add(dataGridView1, "attribute2", "หมายเหตุ 2", DataGridViewContentAlignment.BottomLeft, 200);
                DataGridViewHeaderText.Add(dataGridView1, "attribute3", "หมายเหตุ 3", DataGridViewContentAlignment.BottomLeft, 200);
                DataGridViewHeaderText.Add(dataGridView1, "attribute4", "หมายเหตุ 4", DataGridViewContentAlignment.BottomLeft, 200);
                DataGridViewHeaderText.Add(dataGridView1, "attribute5", "หมายเหตุ 5", DataGridViewContentAlignment.BottomLeft, 200);
                DataGridViewHeaderText.HideColumn(dataGridView1);
                // The lookups must load before clear(), because clear() only selects index 0 (the
                // placeholder row) in combos that already have items.
                load_customer();
                load_goods();
                load_driver();
                clear();

                this.Text = string.Format("รายการรถค้างชั่ง[{0:dd/MM/yyyy}]", DateUse);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies one transaction into the editor controls. It is called after every edit so the
        /// derived volume is worked out again.
        /// </summary>
        void show_data(cTransaction trn)
        {

            cbo_truck_id.Text = trn.truck_id;
            cbo_trailer_id.Text = trn.trailer_id;
            txt_ws_date_in.Text = string.Format("{0:dd/MM/yy HH:mm:ss}", trn.ws_date_in);
            txt_ws_internal_id.Text = string.Format("{0}", trn.ws_internal_id);
            cbo_customer_id.Text = string.Format("{0}", trn.cust_id);
            cbo_driver_id.Text = string.Format("{0}", trn.driver_id);
            cbo_goods_id.Text = string.Format("{0}", trn.goods_id);
            txt_goods_price.Text = string.Format("{0:0.00}", trn.goods_price);
            txt_goods_weight.Text = string.Format("{0:###,##0}", trn.goods_weight);
            txt_note.Text = string.Format("{0}", trn.note);
            txt_weight_in.Text = string.Format("{0:###,##0}", trn.weight_in);
            // Guards the division below. A unit weight of zero or less is replaced by 1 on the
            // object itself, so volume then equals the net weight.
            if (trn.goods_weight <= 0) trn.goods_weight = 1;
            // Volume is net weight divided by unit weight. For example, 12,000 / 50 shows "240",
            // and with the guard above a unit weight of 0 shows "12,000".
            txt_volume.Text = string.Format("{0:###,##0}", trn.weight_net / trn.goods_weight);

        }

        /// <summary>
        /// Passes the grid's current row through Tag (null when the grid is empty) to a modal
        /// dialog. The using block disposes the dialog when it closes.
        /// </summary>
        private void btn_more_Click(object sender, EventArgs e)
        {
            using (frmAttribute f = new frmAttribute())
            {
                f.Icon = this.Icon;
                f.Tag = cTransactionBindingSource.Current;
                f.Text = "ข้อมูลเพิ่มเติม";
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowDialog();

            }
        }

        void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Current is null when the bound table has no rows, so a double-click on an empty grid
            // does nothing.
            var row = (DataRowView)cTransactionBindingSource.Current;
            if (row == null) return;
            // The truck and internal id together pick the record out of the bound table.
            var trn = GetTruck(row["truck_id"].ToString(), row["ws_internal_id"].ToString());
            if (trn != null)
            {
                // Seeds the reference number from the chosen record, so the reference dialog and
                // Save start from its stored value.
                ws_external_id = trn.ws_external_id;
                show_data(trn);
                // Save is only enabled once a record has been loaded this way; clear() disables it
                // again.
                btn_save.Enabled = true;

            }
        }

        /// <summary>
        /// Returns the first row of the bound table whose truck_id and ws_internal_id both equal
        /// the given strings, or null when none match. After clear() both strings are empty, so
        /// normally nothing matches.
        /// </summary>
        cTransaction GetTruck(string truck_id, string ws_internal_id)
        {
            // Reads the bound table fresh on every call, so it sees values the handlers committed
            // into rows with EndEdit.
            var list = CommonMethod.ConvertToList<cTransaction>((DataTable)cTransactionBindingSource.DataSource);
            var item = list.Find(r =>
                r.truck_id == truck_id
                &&
                r.ws_internal_id == ws_internal_id
                );
            return item;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// The reference number being edited. It is set by a double-click and by the dialog's OK,
        /// and clear() does not reset it.
        /// </summary>
        object ws_external_id = null;
        private void btn_external_id_Click(object sender, EventArgs e)
        {
            using (frmInputBox f = new frmInputBox())
            {
                // Starts from the button's top-left corner in screen coordinates.
                var local = btn_external_id.PointToScreen(Point.Empty);
                // If the dialog would run past the bottom of the primary screen, it is moved up by
                // twice the overflow. Example: button at Y 700, dialog 200 high, screen 768 gives
                // overflow 132 and Y 436.
                if (local.Y + f.Height > Screen.PrimaryScreen.Bounds.Height)
                {
                    var overflow = local.Y + f.Height - Screen.PrimaryScreen.Bounds.Height;
                    local.Y -= overflow * 2;
                }
                else
                {
                    // Otherwise the dialog opens just under the button. The button is 24 high, so
                    // a button at Y 300 places it at 324.
                    local.Y = local.Y + btn_external_id.Height;
                }

                f.Location = local;
                f.Icon = this.Icon;
                f.Text = "กรอกเลขที่อ้างอืงที่ต้องการ";
                // The current value goes in through Tag, and the dialog's Tag is read back as the
                // new value.
                f.Tag = ws_external_id;
                f.StartPosition = FormStartPosition.Manual; // เป็นการ set ให้ รูป บน จอ
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Only OK replaces the value; cancelling keeps the earlier reference.
                    ws_external_id = f.Tag;
                }

            }

        }



        /// <summary>
        /// Loads goods for the id and name combos, with a placeholder first row.
        /// </summary>
        void load_goods()
        {
            var tbl = Func.db.GetDataTable("select goods_id,goods_name,goods_price,goods_weight from tbl_goods order by goods_id");
            // The placeholder row is index 0, which clear() selects. Its price and weight of "0"
            // flow into the text boxes if it is chosen.
            var row = tbl.NewRow();
            row["goods_id"] = "-- กรุณาเลือก --";
            row["goods_name"] = "-- กรุณาเลือกรายการ --";
            row["goods_price"] = "0";
            row["goods_weight"] = "0";
            tbl.Rows.InsertAt(row, 0);
            // Both combos are bound to the same table instance, so row i is the same goods item in
            // each list.
            cbo_goods_id.DataSource = tbl;
            cbo_goods_id.DisplayMember = "goods_id";
            cbo_goods_id.ValueMember = "goods_id";
            cbo_goods_name.DataSource = tbl;
            cbo_goods_name.DisplayMember = "goods_name";
            cbo_goods_name.ValueMember = "goods_name";


        }

        /// <summary>
        /// Same pattern as load_goods, for drivers, without price or weight columns.
        /// </summary>
        void load_driver()
        {
            var tbl = Func.db.GetDataTable("select driver_id,driver_name from tbl_driver order by driver_id");
            var row = tbl.NewRow();
            row["driver_id"] = "-- กรุณาเลือก --";
            row["driver_name"] = "-- กรุณาเลือกรายการ --";
            tbl.Rows.InsertAt(row, 0);
            cbo_driver_id.DataSource = tbl;
            cbo_driver_id.DisplayMember = "driver_id";
            cbo_driver_id.ValueMember = "driver_id";
            cbo_driver_name.DataSource = tbl;
            cbo_driver_name.DisplayMember = "driver_name";
            cbo_driver_name.ValueMember = "driver_name";


        }

        /// <summary>
        /// Same pattern as load_goods, for customers.
        /// </summary>
        void load_customer()
        {
            var tbl = Func.db.GetDataTable("select cust_id,cust_name from tbl_customer order by cust_id");
            var row = tbl.NewRow();
            row["cust_id"] = "-- กรุณาเลือก --";
            row["cust_name"] = "-- กรุณาเลือกรายการ --";
            tbl.Rows.InsertAt(row, 0);
            cbo_customer_id.DataSource = tbl;
            cbo_customer_id.DisplayMember = "cust_id";
            cbo_customer_id.ValueMember = "cust_id";
            cbo_customer_name.DataSource = tbl;
            cbo_customer_name.DisplayMember = "cust_name";
            cbo_customer_name.ValueMember = "cust_name";

        }

        /// <summary>
        /// Copies the chosen goods item's price and unit weight into the text boxes. If a record is
        /// loaded, the handler also stores the item on it and in the current grid row.
        /// </summary>
        private void cbo_goods_id_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var row = (DataRowView)cbo_goods_id.SelectedItem;
            txt_goods_price.Text = row["goods_price"].ToString();
            txt_goods_weight.Text = row["goods_weight"].ToString();
            // The displayed truck and internal id locate the loaded record. With nothing loaded,
            // only the two text boxes change.
            var trn = GetTruck(cbo_truck_id.Text, txt_ws_internal_id.Text);
            if (trn != null)
            {
                trn.goods_id = row["goods_id"].ToString();
                trn.goods_name = row["goods_name"].ToString();
                // Converts the text just written from the lookup row, so the decimals match what
                // is displayed.
                trn.goods_price = Convert.ToDecimal(txt_goods_price.Text);
                trn.goods_weight = Convert.ToDecimal(txt_goods_weight.Text);
                // Writing into the bound row is what lets a later GetTruck, and so Save, see the
                // new goods.
                var f = (DataRowView)cTransactionBindingSource.Current;
                if (f != null)
                {
                    f.BeginEdit();
                    f["goods_id"] = trn.goods_id;
                    f["goods_name"] = trn.goods_name;
                    f["goods_price"] = trn.goods_price;
                    f["goods_weight"] = trn.goods_weight;
                    f.EndEdit();
                }
                // Redisplays so the volume uses the new unit weight.
                show_data(trn);

            }

        }

        /// <summary>
        /// Same flow as the goods handler, for customer id and name, with no numeric fields.
        /// </summary>
        private void cbo_customer_id_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var row = (DataRowView)cbo_customer_id.SelectedItem;
            var trn = GetTruck(cbo_truck_id.Text, txt_ws_internal_id.Text);
            if (trn != null)
            {
                trn.cust_id = row["cust_id"].ToString();
                trn.cust_name = row["cust_name"].ToString();
                var f = (DataRowView)cTransactionBindingSource.Current;
                if (f != null)
                {
                    f.BeginEdit();
                    f["cust_id"] = trn.cust_id;
                    f["cust_name"] = trn.cust_name;
                    f.EndEdit();
                }
                show_data(trn);

            }

        }

        /// <summary>
        /// Saves the loaded record after a Yes/No confirmation. Any exception, including one from a
        /// failed lookup, is shown in a message box.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Button2 makes No the default, so pressing Enter cancels.
                if (MessageBox.Show("คุณต้องการแก้ไขใช่หรือไม่ ?", "ยืนยันการแก้ไขข้อมูล", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                // Every field except the two set below comes from the bound row, where the combo
                // and key handlers wrote their changes.
                var obj = GetTruck(cbo_truck_id.Text, txt_ws_internal_id.Text);
                // Formatting a null reference gives an empty string rather than an exception.
                obj.ws_external_id = string.Format("{0}", ws_external_id);
                obj.note = txt_note.Text;
                infClass c = obj;
                // The row count returned decides success: above zero is treated as saved.
                int result = Func.db.ExecuteNonQuery(c.Update());
                if (result > 0)
                {
                    // Logging and copying into the transaction log only happen after a successful
                    // update.
                    Program.ActivityLog.log(libLogs.emLogId.BACKWEIGH_FIRST, libLogs.emLogType.Update, c.DataValues());
                    Func.copy_transactionlog(c.Columns(), obj.ws_internal_id);
                    MessageBox.Show("แก้ไขข้อมูลเสร็จสิ้นร้อยเปอร์เซ็นต์", "แจ้งให้ทราบ", MessageBoxButtons.OK);
                }
                else
                {
                    // Zero affected rows only warns the user; nothing is logged.
                    MessageBox.Show("การแก้ไขข้อมูลไม่สมบูรณ์กรุณาตรวจสอบความถูกต้องอีกครั้ง", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Prints a slip for the internal id shown in the editor, read back from the database
        /// rather than from the grid.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {

            try
            {

                infClass obj = new cTransaction();
                // Single quotes in the id are doubled so the value stays inside the SQL string
                // literal.
                var tbl = Func.db.GetDataTable(string.Format("select {0} from tbl_transaction where ws_internal_id ='{1}'", obj.Columns(), txt_ws_internal_id.Text.Replace("'", "''")));
                var ds = CommonMethod.ConvertToList<cTransaction>(tbl);

                // The loop body ends with break, so only the first matching record is printed, and
                // no match prints nothing.
                foreach (var item in ds)
                {

                    List<SearchField> detail1 = new List<SearchField>();
                    detail1.Add(new SearchField()
                    {
                        field = "detail1",
                        description = string.Format("({0})",
                             CommonMethod.ThaiBahtText("")
                             )
                    });
                    // The slip shows the record's stored inc_print value as the print count.
                    detail1.Add(new SearchField()
                    {
                        field = "detail2",
                        description = string.Format("พิมพ์ครั้งที่ : {0}", item.inc_print)
                    });
                    List<SearchField> footer = new List<SearchField>();
                    // Both footer lines come from the preference keys FT1_SLIP and FT2_SLIP.
                    footer.Add(new SearchField()
                    {
                        field = "footer1",
                        description = string.Format("{0}", Func.PreferentGet("FT1_SLIP"))
                    });
                    footer.Add(new SearchField()
                    {
                        field = "footer2",
                        description = string.Format("{0}", Func.PreferentGet("FT2_SLIP"))
                    });

                    // Passes the slip1 report, the HRP_SLIP1 preference, the raw table and the
                    // converted list, with this form's MDI parent as owner.
                    frmPrint.Print(
                        this.MdiParent
                            , "slip1"
                            , true
                            , string.Format("{0}", Func.PreferentGet("HRP_SLIP1"))
                            , tbl
                            , Func.GetHeader("")
                            , detail1
                            , footer
                            , ds);
                    break;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);
            }
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            clear();
        }

        /// <summary>
        /// Resets the editor to an empty state and disables Save until a record is double-clicked
        /// again.
        /// </summary>
        void clear()
        {
            txt_ws_internal_id.Text = "";
            cbo_truck_id.Text = "";
            cbo_trailer_id.Text = "";
            txt_goods_price.Text = "0.00";
            txt_goods_weight.Text = "0";
            txt_ws_date_in.Text = "";
            // The index is only set when items exist, which is why Load fills the combos before
            // calling clear().
            if (cbo_goods_id.Items.Count > 0) cbo_goods_id.SelectedIndex = 0;
            if (cbo_goods_name.Items.Count > 0) cbo_goods_name.SelectedIndex = 0;
            if (cbo_customer_id.Items.Count > 0) cbo_customer_id.SelectedIndex = 0;
            if (cbo_customer_name.Items.Count > 0) cbo_customer_name.SelectedIndex = 0;
            if (cbo_driver_id.Items.Count > 0) cbo_driver_id.SelectedIndex = 0;
            txt_weight_in.Text = "0";
            txt_volume.Text = "0";
            btn_save.Enabled = false;

        }

        /// <summary>
        /// Reloads the grid with the same filter as Load; the editor fields are left as they are.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            cTransactionBindingSource.DataSource = Func.db.GetDataTable(String.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where inv_state <> 'DL' and  ws_date_out <= '{0:yyyy-MM-dd}' and inv_state <> 'DL' order by ws_date_in desc", Program.HBD));
        }

        /// <summary>
        /// Marks the record shown in the editor as deleted, then reloads the grid.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty internal id means no record has been loaded, so nothing is sent to the
                // database.
                if (string.IsNullOrWhiteSpace(txt_ws_internal_id.Text))
                {
                    MessageBox.Show("ไม่พบรายการที่ต้องการแก้ไข กรุณาเลือกรายการก่อน", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show("คุณต้องการลบข้อมูลใช่หรือไม่ ?", "ยืนยันการลบข้อมูล", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Checks that the id still exists within the same ws_date_out bound the grid
                    // uses. A null result means no such row.
                    var cnt = Func.db.GetScalar(string.Format(CultureInfo.InvariantCulture, "select ws_internal_id from tbl_transaction where ws_internal_id ='{0}' and ws_date_out <= '{1:yyyy-MM-dd}'", txt_ws_internal_id.Text.Replace("'", "''"), Program.HBD));
                    if (cnt != null)
                    {
                        // The row is kept and marked 'DL', which is the state the grid query
                        // filters out.
                        int result = Func.db.ExecuteNonQuery(String.Format("update tbl_transaction set inv_state = 'DL' where ws_internal_id ='{0}'", txt_ws_internal_id.Text.Replace("'", "''")));
                        if (result > 0)
                        {
                            MessageBox.Show("การลบข้อมูลเสร็จสมบูรณ์", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                    }
                    else
                    {
                        MessageBox.Show("ไม่พบรายการค้างชั่งที่กำลังดำเนินการกรุณาตราจสอบข้อมูลอีกครั้ง", "จ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // Reloads after either branch, so a row deleted elsewhere also disappears from
                    // the grid.
                    cTransactionBindingSource.DataSource = Func.db.GetDataTable(String.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where inv_state <> 'DL' and  ws_date_out <= '{0:yyyy-MM-dd}' order by ws_date_in desc", Program.HBD));

                }
            }
            catch (Exception ex)
            {
                // Any exception is shown as a bare message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Commits the typed price to the loaded record and the current grid row when Enter is
        /// pressed.
        /// </summary>
        private void txt_goods_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter, carriage return or line feed, commits the typed price. Other keys
            // leave the entry unchanged. Text that does not parse as a decimal is refused with a
            // message.
            if (e.KeyChar == '\r' || e.KeyChar == '\n')
            {
                var trn = GetTruck(cbo_truck_id.Text, txt_ws_internal_id.Text);
                if (trn != null)
                {
                    try { trn.goods_price = Convert.ToDecimal(txt_goods_price.Text); }
                    catch (Exception ex) { MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    // The row gets the text as typed, and it is only reached after the text parsed
                    // as a decimal above.
                    var f = (DataRowView)cTransactionBindingSource.Current;
                    if (f != null)
                    {
                        f.BeginEdit();
                        f["goods_price"] = txt_goods_price.Text;
                        f.EndEdit();
                    }
                    // Redisplay formats the stored price with two decimals, so "12.5" is shown as
                    // "12.50".
                    show_data(trn);

                }
            }
        }

        /// <summary>
        /// Commits the typed unit weight to the loaded record and the current grid row when Enter
        /// is pressed.
        /// </summary>
        private void txt_goods_weight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter, carriage return or line feed, commits the typed unit weight, which
            // then drives the volume shown by show_data.
            if (e.KeyChar == '\r' || e.KeyChar == '\n')
            {
                var trn = GetTruck(cbo_truck_id.Text, txt_ws_internal_id.Text);
                if (trn != null)
                {
                    // A value of 0 is accepted here; show_data then divides by 1 instead.
                    try { trn.goods_weight = Convert.ToDecimal(txt_goods_weight.Text); }
                    catch (Exception ex) { MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    var f = (DataRowView)cTransactionBindingSource.Current;
                    if (f != null)
                    {
                        f.BeginEdit();
                        f["goods_weight"] = txt_goods_weight.Text;
                        f.EndEdit();
                    }
                    // Redisplays so the volume uses the new unit weight, for example a net weight
                    // of 12,000 with "50" shows 240.
                    show_data(trn);
                }
            }
        }

        /// <summary>
        /// Same flow as the customer handler, for driver id and name.
        /// </summary>
        private void cbo_driver_id_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var row = (DataRowView)cbo_driver_id.SelectedItem;
            var trn = GetTruck(cbo_truck_id.Text, txt_ws_internal_id.Text);
            if (trn != null)
            {
                trn.driver_id = row["driver_id"].ToString();
                trn.driver_name = row["driver_name"].ToString();
                
                // Writing into the current bound row lets Save pick up the new driver through
                // GetTruck.
                var f = (DataRowView)cTransactionBindingSource.Current;
                if (f != null)
                {
                    f.BeginEdit();
                    f["driver_id"] = trn.driver_id;
                    f["driver_name"] = trn.driver_name;
                    f.EndEdit();
                }
                show_data(trn);

            }
        }
    }
}
