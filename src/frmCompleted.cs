/*
 * Lists weighings whose out-time falls in a date range picked when the form loads, opens one into
 * the edit fields, and lets the user change its goods, customer, driver, price, per-unit weight,
 * reference number and note before saving, marking it deleted or printing it. Rows come from
 * tbl_transaction into the binding source as a DataTable. GetTruck looks a record up in that table
 * by the truck and slip boxes, which only a double-click fills. Each edit handler writes the new
 * values both to that record and to the binding source's current row, then redraws through
 * show_data. Date1 and Date2 keep the chosen range for later reloads, and ws_external_id carries
 * the reference number from double-click through the input box to save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using StaticWeightSystem.Class;
using WeightSDK;
using System.Data;

namespace StaticWeightSystem
{
    public partial class frmCompleted : Form
    {
        DateTime DateUse = DateTime.Now;
        /// <summary>
        /// Date1 and Date2 are the first and last days returned by frmDateTime at load; refresh and
        /// delete rebuild the list from them, so the range stays the same for the form's life.
        /// </summary>
        DateTime Date1 = DateTime.Now;
        DateTime Date2 = DateTime.Now;

        public frmCompleted(DateTime _dateuse)
        {
            InitializeComponent();

            this.DateUse = _dateuse;

            // The date dialog and queries run in Load, so they happen when the form is first
            // shown, after InitializeComponent has created the grid and combo boxes they use.
            this.Load += new EventHandler(frmCompleted_Load);
        }

        public frmCompleted()
        {
            InitializeComponent();

            this.Load += new EventHandler(frmCompleted_Load);
        }

        void frmCompleted_Load(object sender, EventArgs e)
        {
            try
            {
                using (frmDateTime frm = new frmDateTime())
                {
                    frm.Icon = this.Icon;
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    // ShowDialog blocks until the picker closes; the chosen range is then read
                    // back from its Tag.
                    frm.ShowDialog();

                    // Tag must hold two date strings separated by a single space, start first; a
                    // null Tag formats to an empty string, and Convert.ToDateTime on that empty
                    // part throws, which the catch below reports.
                    string[] dte = string.Format("{0}", frm.Tag).Split(' ');
                    // Convert.ToDateTime parses with the current culture, so the picker's text
                    // must match it.
                    Date1 = Convert.ToDateTime(dte[0]);
                    Date2 = Convert.ToDateTime(dte[1]);

                    // Bounds cover whole days: a range of one day D runs from D 00:00:00 to D
                    // 23:59:59. The invariant culture keeps '-' and ':' in the dates. Rows must
                    // also be out after Program.HBD and not carry inv_state 'DL', the mark
                    // btn_delete sets. The same query text is repeated in refresh and delete, so a
                    // change here must be made there too.
                    this.cTransactionBindingSource.DataSource = Func.db.GetDataTable(string.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where (ws_date_out between '{0:yyyy-MM-ddT00:00:00}' and '{1:yyyy-MM-ddT23:59:59}') and ws_date_out > '{2:yyyy-MM-dd}' and inv_state <> 'DL' order by ws_date_in desc", Date1, Date2, Program.HBD));
                }

                // The first string in each call is the column's DataPropertyName from the
                // designer, not its Name.
                DataGridViewHeaderText.Add(dataGridView1, "ws_internal_id", "เลขที่ใบชั่ง");
                DataGridViewHeaderText.Add(dataGridView1, "truck_id", "ทะเบียน(หัว)");
                DataGridViewHeaderText.Add(dataGridView1, "trailer_id", "ทะเบียน(หาง)");
                DataGridViewHeaderText.Add(dataGridView1, "ws_external_id", "เลขที่อ้างอืง");
                DataGridViewHeaderText.Add(dataGridView1, "ws_date_in", "วันที่(เข้า)", "dd/MM/yy HH:mm:ss", DataGridViewContentAlignment.MiddleCenter, 100);
                DataGridViewHeaderText.Add(dataGridView1, "ws_date_out", "วันที่(ออก)", "dd/MM/yy HH:mm:ss", DataGridViewContentAlignment.MiddleCenter, 100);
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

                // The three combo lists are filled before clear(), because clear only moves a
                // combo to index 0 when it already has items.
                load_customer();
                load_goods();
                load_driver();
                clear();

                // The title shows the chosen range, so the user can see which days the list
                // covers.
                this.Text = string.Format("รายการรถชั่งแล้วของวันที่ {0:dd/MM/yyyy} ถึงวันที่ {1:dd/MM/yyyy}",Date1,Date2);


            }
            catch (Exception ex)
            {
                // Any failure in the picker, a query or the grid setup lands here; the form stays
                // open with whatever had loaded before the failure.
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
             // Re-runs the load query with the stored range; the new table replaces the old one,
             // so edits written only into grid rows and not saved are dropped.
             this.cTransactionBindingSource.DataSource = Func.db.GetDataTable(string.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where (ws_date_out between '{0:yyyy-MM-ddT00:00:00}' and '{1:yyyy-MM-ddT23:59:59}') and ws_date_out > '{2:yyyy-MM-dd}' and inv_state <> 'DL' order by ws_date_in desc", Date1, Date2, Program.HBD));
        }

        /// <summary>
        /// Prints the record whose slip number is in txt_ws_internal_id, read again from the
        /// database rather than from the grid, so the slip shows saved values only; with no slip
        /// loaded or no match the list is empty and nothing prints.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                cTransaction trn = new cTransaction();
                // Doubling single quotes keeps a quote inside the slip number part of the SQL
                // string literal.
                DataTable tbl = Func.db.GetDataTable(string.Format("select {0} from tbl_transaction where ws_internal_id ='{1}'", trn.Columns(), txt_ws_internal_id.Text.Replace("'", "''")));

                List<cTransaction> trncollect = tbl.ConvertToList<cTransaction>();
                foreach (cTransaction item in trncollect)
                {
                    // The POSSLIP preference picks the layout: exactly "TRUE" gives "slip", any
                    // other value gives "slip2".
                    if (Func.PreferentGet("POSSLIP").ToString() == "TRUE")
                    {
                        List<SearchField> headerfields = new List<SearchField>();
                        // The amount in words is built from the printed record's total, net weight
                        // times price, with its satang.
                        headerfields.Add(new SearchField { field = "detail1", description = string.Format("({0})", CommonMethod.ThaiBahtText((item.weight_net * item.goods_price).ToString(CultureInfo.InvariantCulture), false)) });
                        headerfields.Add(new SearchField { field = "detail2", description = string.Format("พิมพ์ครั้งที่ : {0}", item.inc_print) });

                        List<SearchField> footerfields = new List<SearchField>();
                        footerfields.Add(new SearchField { field = "footer1", description = string.Format("{0}", Func.PreferentGet("FT1_SLIP")) });
                        footerfields.Add(new SearchField { field = "footer2", description = string.Format("{0}", Func.PreferentGet("FT2_SLIP")) });

                        // This branch has no break, so it prints once for each returned row; the
                        // slip2 branch stops after the first.
                        frmPrint.Print(this.MdiParent, "slip", true, string.Format("{0}", Func.PreferentGet("HRP_SLIP2")), tbl, Func.GetHeader(""), headerfields, footerfields, trncollect);
                    }
                    else
                    {
                        List<SearchField> headerfields = new List<SearchField>();
                        // Same amount-in-words as above; ToString with the invariant culture keeps
                        // '.' as the decimal point whatever the machine's culture, e.g. net 12,000
                        // at price 2.50 passes "30000" with its decimals.
                        headerfields.Add(new SearchField { field = "detail1", description = string.Format("({0})", CommonMethod.ThaiBahtText((item.weight_net * item.goods_price).ToString(CultureInfo.InvariantCulture), false)) });
                        headerfields.Add(new SearchField { field = "detail2", description = string.Format("พิมพ์ครั้งที่ : {0}", item.inc_print) });

                        List<SearchField> footerfields = new List<SearchField>();
                        footerfields.Add(new SearchField { field = "footer1", description = string.Format("{0}", Func.PreferentGet("FT1_SLIP")) });
                        footerfields.Add(new SearchField { field = "footer2", description = string.Format("{0}", Func.PreferentGet("FT2_SLIP")) });

                        frmPrint.Print(this.MdiParent, "slip2", true, string.Format("{0}", Func.PreferentGet("HRP_SLIP2")), tbl, Func.GetHeader(""), headerfields, footerfields, trncollect);

                        // Leaves the loop after one print, so only the first returned row is
                        // printed in this layout.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Print errors are shown with no icon, unlike the other handlers.
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            clear();
        }

        /// <summary>
        /// Resets the edit fields to zero or empty and the combos to their placeholder rows; the
        /// ws_external_id field and btn_save are left as they were.
        /// </summary>
        void clear()
        {
            txt_goods_price.Text = "0.00";
            txt_goods_weight.Text = "0";
            txt_total_price.Text = "0";
            cbo_trailer_id.Text = "";
            cbo_truck_id.Text = "";
            // With the slip and truck boxes empty, later GetTruck calls look for a record whose
            // truck and slip are both empty.
            txt_ws_internal_id.Text = "";
            txt_ws_date_in.Text = "";
            txt_ws_date_out.Text = "";

            // ประเภทสินค้า
            if (cbo_goods_id.Items.Count > 0) cbo_goods_id.SelectedIndex = 0;
            // The name box is set too, although it shares the id box's table.
            if (cbo_goods_name.Items.Count > 0) cbo_goods_name.SelectedIndex = 0;
            // ลุกค้า
            if (cbo_customer_id.Items.Count > 0) cbo_customer_id.SelectedIndex = 0;
            if (cbo_customer_name.Items.Count > 0) cbo_customer_name.SelectedIndex = 0;
            // คนขับ
            if (cbo_driver_id.Items.Count > 0) cbo_driver_id.SelectedIndex = 0;

            // น้ำหนัก
            txt_weight_in.Text = "0";
            // Weights and volume go back to "0", matching the designer's initial text.
            txt_weight_out.Text = "0";
            txt_weight_net.Text = "0";
            txt_volume.Text = "0";

        }

        // ประเภทสินค้า
        void load_goods()
        {
            // The placeholder row carries price and weight 0, so choosing it puts zeros into the
            // price and per-unit weight boxes through cbo_goods_id_SelectionChangeCommitted.
            DataTable tbl = Func.db.GetDataTable("select goods_id,goods_name,goods_price,goods_weight from tbl_goods order by goods_id");

            DataRow row = tbl.NewRow();
            row["goods_id"] = "-- กรุณาเลือก --";
            row["goods_name"] = "-- กรุณาเลือกรายการ --";
            row["goods_price"] = "0";
            row["goods_weight"] = "0";

            // InsertAt 0 keeps the placeholder first whatever the ORDER BY gives, which clear
            // relies on with SelectedIndex = 0.
            tbl.Rows.InsertAt(row, 0);
            // Both combos are bound to the same table; within the form's binding context they
            // share one position, so picking an id moves the name box to the same row.
            cbo_goods_id.DataSource = tbl;
            cbo_goods_id.DisplayMember = "goods_id";
            cbo_goods_id.ValueMember = "goods_id";

            cbo_goods_name.DataSource = tbl;
            cbo_goods_name.DisplayMember = "goods_name";
            cbo_goods_name.ValueMember = "goods_name";
        }

        // ลูกค้า
        void load_customer()
        {
            // Same placeholder-and-shared-table pattern as load_goods, without price or weight
            // columns.
            DataTable tbl = Func.db.GetDataTable("select cust_id,cust_name from tbl_customer order by cust_id");
            DataRow row = tbl.NewRow();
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

        // คนขัย
        void load_driver()
        {
            // cbo_driver_name follows cbo_driver_id through the shared table, which is why clear
            // resets only the id box.
            DataTable tbl = Func.db.GetDataTable("select driver_id,driver_name from tbl_driver order by driver_id");
            DataRow row = tbl.NewRow();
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
        /// Reference number for the opened record: set from the record on double-click, replaced by
        /// the input box on OK, written into the record on save. It is an object because it passes
        /// through the dialog's Tag.
        /// </summary>
        object ws_external_id = null;
        private void btn_external_id_Click(object sender, EventArgs e)
        {
            using (frmInputBox frm = new frmInputBox())
            {
                Point pt = this.btn_external_id.PointToScreen(Point.Empty);
                // Opens the input box just below the button; if that would run past the screen
                // bottom it is moved up by twice the overflow, e.g. button at Y 700, box 200 high,
                // screen 768: overflow 132, so Y becomes 436.
                if (pt.Y + frm.Height > Screen.PrimaryScreen.Bounds.Height)
                {
                    int overflow = (pt.Y + frm.Height) - Screen.PrimaryScreen.Bounds.Height;
                    pt.Y -= overflow * 2;
                }
                else { pt.Y += this.btn_external_id.Height; }

                frm.Location = pt;
                frm.Icon = this.Icon;
                frm.Text = "กรอกเลขที่อ้างอืงที่ต้องการ";
                // The current value goes in through Tag and is read back only on OK, so Cancel
                // keeps the previous number.
                frm.Tag = ws_external_id;
                frm.StartPosition = FormStartPosition.Manual;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ws_external_id = frm.Tag;
                }
            }

        }

        private void btn_more_Click(object sender, EventArgs e)
        {
            using (frmAttribute frm = new frmAttribute())
            {
                frm.Icon = this.Icon;
                // Current is the grid's current row view, or null when the list is empty;
                // frmAttribute receives it through Tag.
                frm.Tag = cTransactionBindingSource.Current;
                frm.Text = "ข้อมูลเพิ่มเติม";
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
        }

        cTransaction GetTruck(string truck_id, string ws_internal_id)
        {
            // Converts the whole bound table to a list on every call and returns the first row
            // matching both truck and slip, or null when none does. The cast holds because every
            // assignment to DataSource in this form is a GetDataTable result.
            cTransaction trn = ((DataTable)cTransactionBindingSource.DataSource).ConvertToList<cTransaction>().Find(r => r.truck_id == truck_id && r.ws_internal_id == ws_internal_id);
            return trn;
        }

        /// <summary>
        /// Fills the edit fields from trn and recomputes volume and total from its net weight,
        /// per-unit weight and price.
        /// </summary>
        void show_data(cTransaction trn)
        {
            cbo_truck_id.Text = trn.truck_id;
            cbo_trailer_id.Text = trn.trailer_id;
            txt_ws_date_out.Text = string.Format("{0:dd/MM/yy HH:mm:ss}", trn.ws_date_out);
            txt_ws_date_in.Text = string.Format("{0:dd/MM/yy HH:mm:ss}", trn.ws_date_in);
            txt_ws_internal_id.Text = string.Format("{0}", trn.ws_internal_id);

            cbo_customer_id.Text = string.Format("{0}", trn.cust_id);
            cbo_driver_id.Text = string.Format("{0}", trn.driver_id);
            cbo_goods_id.Text = string.Format("{0}", trn.goods_id);
            // Two decimals, e.g. a price of 2.5 shows as "2.50".
            txt_goods_price.Text = string.Format("{0:0.00}", trn.goods_price);
            txt_goods_weight.Text = string.Format("{0:###,##0}", trn.goods_weight);
            
            txt_note.Text = string.Format("{0}", trn.note);

            txt_weight_in.Text = string.Format("{0:###,##0}", trn.weight_in);
            txt_weight_out.Text = string.Format("{0:###,##0}", trn.weight_out);
            txt_weight_net.Text = string.Format("{0:###,##0}", trn.weight_net);
            // Guards the division below; this also changes goods_weight on the record passed in,
            // so a zero or negative weight becomes 1 there.
            if (trn.goods_weight <= 0) trn.goods_weight = 1;
            // Volume is net weight over per-unit weight: 12,000 net at 40 per unit shows "300";
            // the format rounds to a whole number.
            txt_volume.Text = string.Format("{0:###,##0}", trn.weight_net / trn.goods_weight);
            // Total is net weight times price: 12,000 at 2.50 shows "30,000".
            txt_total_price.Text = string.Format("{0:###,##0}", trn.weight_net * trn.goods_price);
        }

        /// <summary>
        /// Only the reference number and note are taken from the fields here; goods, customer,
        /// driver, price and weight changes reach the record because the other handlers wrote them
        /// into the current row, which GetTruck reads. With no record opened GetTruck returns null,
        /// the next assignment throws, and the catch shows the message.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // The second button (No) is the default, so pressing Enter cancels the save.
                if (MessageBox.Show("คุณต้องการแก้ไขใช่หรือไม่ ?", "ยืนยันการแก้ไขข้อมูล", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                cTransaction trn = GetTruck(cbo_truck_id.Text, txt_ws_internal_id.Text);
                trn.ws_external_id = string.Format("{0}",ws_external_id);
                trn.note = txt_note.Text;
                infClass inf = trn;
                // inf.Update() supplies the SQL; val is the number of rows it changed.
                int val = Func.db.ExecuteNonQuery(inf.Update());
                if (val > 0)
                {
                    // The transaction log copy and activity log are written only when at least one
                    // row was updated.
                    Func.copy_transactionlog(inf.Columns(), trn.ws_internal_id);
                    Program.ActivityLog.log(libLogs.emLogId.editlbl, libLogs.emLogType.edit, inf.DataValues());

                    MessageBox.Show("แก้ไขข้อมูลเสร็จสิ้นร้อยเปอร์เซ็นต์", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else
                {
                    MessageBox.Show("การแก้ไขข้อมูลไม่สมบูรณ์กรุณาตรวจสอบความถูกต้องอีกครั้ง", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// r is the chosen customer row; choosing the placeholder writes its text into cust_id and
        /// cust_name. With no record opened only the combo changes.
        /// </summary>
        private void cbo_customer_id_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView r = (DataRowView)this.cbo_customer_id.SelectedItem;
            cTransaction trn = GetTruck(cbo_truck_id.Text, txt_ws_internal_id.Text);
            if (trn != null)
            {
                trn.cust_id = r["cust_id"].ToString();
                trn.cust_name = r["cust_name"].ToString();

                // The current row is updated as well, so the grid and later GetTruck calls,
                // including save, see the new customer.
                DataRowView r2 = (DataRowView)this.cTransactionBindingSource.Current;
                if (r2 != null)
                {
                    r2.BeginEdit();
                    r2["cust_id"] = trn.cust_id;
                    r2["cust_name"] = trn.cust_name;
                    r2.EndEdit();
                }

                show_data(trn);
            }
        }

        /// <summary>
        /// The price and weight boxes take the goods row's values even when no record is opened;
        /// the record is changed only when GetTruck finds one.
        /// </summary>
        private void cbo_goods_id_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView r = (DataRowView)this.cbo_goods_id.SelectedItem;
            txt_goods_price.Text = r["goods_price"].ToString();
            txt_goods_weight.Text = r["goods_weight"].ToString();
            cTransaction trn = GetTruck(cbo_truck_id.Text, txt_ws_internal_id.Text);
            if (trn != null)
            {
                trn.goods_id = r["goods_id"].ToString();
                trn.goods_name = r["goods_name"].ToString();
                // The box text comes from the goods row's ToString and is parsed back with the
                // current culture.
                trn.goods_price = Convert.ToDecimal(txt_goods_price.Text);
                trn.goods_weight = Convert.ToDecimal(txt_goods_weight.Text);

                DataRowView r2 = (DataRowView)this.cTransactionBindingSource.Current;
                if (r2 != null)
                {
                    r2.BeginEdit();
                    r2["goods_id"] = trn.goods_id;
                    r2["goods_name"] = trn.goods_name;
                    r2["goods_price"] = trn.goods_price;
                    r2["goods_weight"] = trn.goods_weight;
                    r2.EndEdit();
                }


                show_data(trn);
            }
        }

        /// <summary>
        /// Marks a record deleted by setting inv_state to 'DL', which the list query excludes,
        /// after checking it still exists with an out date after Program.HBD.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_ws_internal_id.Text))
            {
                MessageBox.Show("ไม่พบรายการที่ต้องการแก้ไข กรุณาเลือกรายการก่อน", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            if (MessageBox.Show("คุณต้องการลบข้อมูลใช่หรือไม่ ?", "ยืนยันการลบข้อมูล", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // A null result means no such record within that date limit, and the warning below
                // is shown instead.
                object obj = Func.db.GetScalar(string.Format(CultureInfo.InvariantCulture, "select ws_internal_id from tbl_transaction where ws_internal_id ='{0}' and ws_date_out > '{1:yyyy-MM-dd}'", txt_ws_internal_id.Text.Replace("'", "''"), Program.HBD));
                if (obj != null)
                {
                    // When no row is updated, no message is shown.
                    int val = Func.db.ExecuteNonQuery(string.Format("update tbl_transaction set inv_state = 'DL' where ws_internal_id ='{0}'", txt_ws_internal_id.Text.Replace("'", "''")));
                    if (val > 0)
                    {
                        MessageBox.Show("การลบข้อมูลเสร็จสมบูรณ์", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                }
                else
                {
                    MessageBox.Show("ไม่พบรายการค้างชั่งที่กำลังดำเนินการกรุณาตราจสอบข้อมูลอีกครั้ง", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The list is reloaded after either outcome; the edit fields keep the old values
                // because clear is not called.
                this.cTransactionBindingSource.DataSource = Func.db.GetDataTable(string.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where (ws_date_out between '{0:yyyy-MM-ddT00:00:00}' and '{1:yyyy-MM-ddT23:59:59}') and ws_date_out > '{2:yyyy-MM-dd}' and inv_state <> 'DL' order by ws_date_in desc", Date1, Date2, Program.HBD));
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the binding source's current row rather than e.RowIndex, so the record shown
            // is whichever row the grid has made current.
            // Current is null when the list has no rows. In that case nothing is loaded.
            DataRowView r = (DataRowView)this.cTransactionBindingSource.Current;
            if (r == null) return;
            cTransaction trn = GetTruck(r["truck_id"].ToString(), r["ws_internal_id"].ToString());
            if (trn != null)
            {
                // Taking the reference number from the record here makes save write back the same
                // value unless the input box changes it.
                ws_external_id = trn.ws_external_id;
                show_data(trn);
                btn_save.Enabled = true;
            }


        }

        private void txt_goods_weight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Changes apply only on Enter. Text that does not parse as a decimal is refused with
            // a message and changes nothing.
            if (e.KeyChar == '\r' || e.KeyChar == '\n')
            {
                cTransaction trn = GetTruck(cbo_truck_id.Text, txt_ws_internal_id.Text);
                if (trn != null)
                {
                    try { trn.goods_weight = Convert.ToDecimal(txt_goods_weight.Text); }
                    catch (Exception ex) { MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                    DataRowView r2 = (DataRowView)this.cTransactionBindingSource.Current;
                    if (r2 != null)
                    {
                        r2.BeginEdit();
                        // The row receives the box's text, which has just parsed as a decimal
                        // above.
                        r2["goods_weight"] = txt_goods_weight.Text;
                        r2.EndEdit();
                    }


                    // show_data recomputes volume from the new weight, e.g. 12,000 net at 50 per
                    // unit gives 240.
                    show_data(trn);
                }
            }
        }

        /// <summary>
        /// Same Enter-only flow as the weight box, for price: a bad number shows a message and
        /// changes nothing.
        /// </summary>
        private void txt_goods_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\n')
            {
                cTransaction trn = GetTruck(cbo_truck_id.Text, txt_ws_internal_id.Text);
                if (trn != null)
                {
                    try { trn.goods_price = Convert.ToDecimal(txt_goods_price.Text); }
                    catch (Exception ex) { MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                    DataRowView r2 = (DataRowView)this.cTransactionBindingSource.Current;
                    if (r2 != null)
                    {
                        r2.BeginEdit();
                        r2["goods_price"] = txt_goods_price.Text;
                        r2.EndEdit();
                    }


                    // The total is recomputed with the new price, e.g. 12,000 net at 3.00 gives
                    // 36,000.
                    show_data(trn);
                }
            }
        }

        /// <summary>
        /// Same pattern as the customer handler: the chosen driver row, placeholder included, is
        /// copied into the record and the current row, then the fields are redrawn.
        /// </summary>
        private void cbo_driver_id_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView r = (DataRowView)this.cbo_driver_id.SelectedItem;
            cTransaction trn = GetTruck(cbo_truck_id.Text, txt_ws_internal_id.Text);
            if (trn != null)
            {
                trn.driver_id = r["driver_id"].ToString();
                trn.driver_name = r["driver_name"].ToString();


                DataRowView r2 = (DataRowView)this.cTransactionBindingSource.Current;
                if (r2 != null)
                {
                    r2.BeginEdit();
                    r2["driver_id"] = trn.driver_id;
                    r2["driver_name"] = trn.driver_name;
                    r2.EndEdit();
                }

                show_data(trn);
            }
        }

    }
}
