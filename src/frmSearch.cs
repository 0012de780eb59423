/*
 * Lists weighing transactions from tbl_transaction whose ws_date_out falls between the start of
 * the first picker's day and the end of the second picker's day, leaving out rows whose inv_state
 * is 'DL'. Load fills the grid with that range, relabels its columns and fills the search-field
 * and report combo boxes. The search button and any change of either picker query the database
 * again, adding a prefix match on the chosen field. Pressing Enter in the lower text box only
 * filters the rows already loaded. Printing first checks that the range has any row, then hands
 * the currently loaded data to frmPrint.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using StaticWeightSystem.Class;
using WeightSDK;

namespace StaticWeightSystem
{
    public partial class frmSearch : Form
    {
        /// <summary>
        /// Defaults to the current time when the parameterless constructor is used; in this form it
        /// only feeds the window title and does not set either picker.
        /// </summary>
        DateTime DateUse = DateTime.Now;

        public frmSearch(DateTime _dateuse)
        {
            InitializeComponent();
            DateUse = _dateuse;

            // Both constructors wire Load the same way, so the first query runs when the form is
            // shown, not when it is constructed.
            this.Load += new EventHandler(frmSearch_Load);
        }

        public frmSearch()
        {
            InitializeComponent();

            this.Load += new EventHandler(frmSearch_Load);
        }

        /// <summary>
        /// Each field value is inserted verbatim as a column name into the SQL built in
        /// btn_save_Click and dateTimePicker1_ValueChanged, so every entry must name a real
        /// tbl_transaction column; the description is what the user sees.
        /// </summary>
        private void load_SearchField()
        {
            List<SearchField> lst = new List<SearchField>();
            lst.Add(new SearchField() { field = "truck_id", description = "ทะเบียนหัว" });
            lst.Add(new SearchField() { field = "trailer_id", description = "ทะเบียนหาง" });
            lst.Add(new SearchField() { field = "goods_id", description = "รหัสสินค้า" });
            lst.Add(new SearchField() { field = "goods_name", description = "ชื่อสินค้า" });
            lst.Add(new SearchField() { field = "cust_id", description = "รหัสลูกค้า" });
            lst.Add(new SearchField() { field = "cust_name", description = "ชื่อลูกค้า" });
            lst.Add(new SearchField() { field = "ws_external_id", description = "เลขที่อ้างอิง" });

            cbo_search.DataSource = lst;
            cbo_search.DisplayMember = "description";
            cbo_search.ValueMember = "field";
         }

        /// <summary>
        /// For each report, field is the report name handed to frmPrint, and value is a preference
        /// key read through Func.PreferentGet; btn_print_Click also derives a second key by
        /// replacing "HRP" with "DOC", so HRP_GOODS also yields DOC_GOODS.
        /// </summary>
        private void load_Report()
        {
            List<SearchField> lst = new List<SearchField>();
            lst.Add(new SearchField() { field = "rpt_std", description = "รูปแบบรายงานมาตราฐาน", value = "HRP_STD" });
            lst.Add(new SearchField() { field = "rpt_group_by_goods", description = "รูปแบบรายงานจัดกลุ่มตามสินค้า", value = "HRP_GOODS" });
            lst.Add(new SearchField() { field = "rpt_group_by_custom", description = "รูปแบบรายงานจัดกลุ่มตามลูกค้า", value = "HRP_CUSTOM" });
            lst.Add(new SearchField() { field = "rpt_group_by_truck_id", description = "รูปแบบรายงานจัดกลุ่มตามทะเบียนรถ", value = "HRP_TRUCK" });

            cbo_reports.DataSource = lst;
            cbo_reports.DisplayMember = "description";
            cbo_reports.ValueMember = "field";
        }

        private void frmSearch_Load(object sender, EventArgs e)
        {
            try
            {
                // The title shows DateUse, not the picker range that is actually queried.
                this.Text = string.Format("สรุปรายงานการชั่ง[{0:dd/MM/yyyy}]", DateUse);

                // InvariantCulture keeps the yyyy-MM-dd text in the Gregorian calendar whatever
                // the current culture's calendar is. The two format strings widen the range to
                // whole days, so if both pickers show the same day, every row whose ws_date_out
                // falls on that day from 00:00:00 to 23:59:59 is included.
                cTransactionBindingSource.DataSource = Func.db.GetDataTable(string.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where inv_state <> 'DL' and ws_date_out between '{0:yyyy-MM-ddT00:00:00}' and '{1:yyyy-MM-ddT23:59:59}'", dateTimePicker1.Value, dateTimePicker2.Value));

                // Columns are matched by their bound field name; weight_sub and inv_state get no
                // call here, although the designer creates columns for them.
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

                // If the query above throws, control jumps to the catch and both combo boxes stay
                // empty, so later searches find no selected item.
                load_SearchField();
                load_Report();

                 this.Text = string.Format("สรุปรายงานการชั่ง[{0:dd/MM/yyyy}]", DateUse);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                // This only checks whether any record that is not deleted exists in the range. A
                // non-null scalar means at least one row was found.
                if (Func.db.GetScalar(string.Format(CultureInfo.InvariantCulture, "select ws_internal_id from tbl_transaction where inv_state <> 'DL' and ws_date_out between '{0:yyyy-MM-ddT00:00:00}' and '{1:yyyy-MM-ddT23:59:59}'", dateTimePicker1.Value, dateTimePicker2.Value)) != null)
                {
                    // SelectedItem is the SearchField object bound in load_Report.
                    SearchField sf = (SearchField)cbo_reports.SelectedItem;

                    List<SearchField> detail = new List<SearchField>();
                    detail.Add(new SearchField() { field="detail1", description = string.Format("{0}", Func.PreferentGet(sf.value.Replace("HRP","DOC")))});

                    // This passes the DataTable from the last query, not the BindingSource view,
                    // so a filter applied with Enter in txt_fillter does not reach the printout.
                    frmPrint.Print(this.MdiParent, sf.field, true, string.Format("{0}", Func.PreferentGet(sf.value)), cTransactionBindingSource.DataSource, null, detail, null, null);
                }
                else
                {
                    MessageBox.Show("ไม่พบรายงานตามระยะเวลาที่กำหนด", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // The existence check above uses only the date range and deletion state, not the
                // search text.
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Despite the name, this is the search button; it replaces the loaded rows with a new
        /// query.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                SearchField sf = (SearchField)cbo_search.SelectedItem;
                // Single quotes are doubled so the text stays inside the SQL literal, and a
                // trailing % makes it a prefix match: choosing truck_id and typing AB gives
                // truck_id like 'AB%'.
                string where = string.Format("{0} like '{1}%'", sf.field, txt_search.Text.Replace("'", "''"));
                cTransactionBindingSource.DataSource = Func.db.GetDataTable(string.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where ws_date_out between '{0:yyyy-MM-ddT00:00:00}' and '{1:yyyy-MM-ddT23:59:59}' and inv_state <> 'DL' and {2}", dateTimePicker1.Value, dateTimePicker2.Value, where));
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Works on the rows already in memory, without going back to the database.
        /// </summary>
        private void txt_fillter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\n')
            {
                // The filter covers six of the seven search fields; trailer_id is not among them.
                // The text is escaped the same way as in the SQL search and matched as a prefix in
                // any listed column.
                cTransactionBindingSource.Filter = string.Format("truck_id like '{0}%' or goods_id like '{0}%' or goods_name like '{0}%' or cust_id like '{0}%' or cust_name like '{0}%' or ws_external_id like '{0}%'", txt_fillter.Text.Replace("'", "''"));
            }
        }

        /// <summary>
        /// Handles ValueChanged for both pickers, so changing either date re-runs the search with
        /// the current field and text. The query matches btn_save_Click, so a change made here must
        /// be copied there.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                SearchField sf = (SearchField)cbo_search.SelectedItem;
                string where = string.Format("{0} like '{1}%'", sf.field, txt_search.Text.Replace("'", "''"));
                // Unlike the query in frmSearch_Load, this one also applies the search condition.
                cTransactionBindingSource.DataSource = Func.db.GetDataTable(string.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where ws_date_out between '{0:yyyy-MM-ddT00:00:00}' and '{1:yyyy-MM-ddT23:59:59}' and inv_state <> 'DL' and {2}", dateTimePicker1.Value, dateTimePicker2.Value, where));
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);
            }
        }
    }
}
