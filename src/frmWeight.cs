using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
using System.Windows.Forms;
using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
    /// <summary>
    /// The weighing. A truck without a pending record gets a new one with its weight in; a truck
    /// with a pending record (ws_date_out = Program.HBD) is completed with its weight out. With the
    /// DEFAULT preference ONEWEIGHT a single weighing completes the record.
    /// </summary>
    public partial class frmWeight : Form
    {
        public frmWeight()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmWeight_Load);
        }

        void frmWeight_Load(object sender, EventArgs e)
        {
            try
            {
                // The three lists must be filled before clear(), which puts each combo on its
                // placeholder row 0 only when the combo already has items.
                load_customer();
                load_goods();
                load_driver();
                clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The pending records, as frmFirstTime lists them.
        /// </summary>
        DataTable pending()
        {
            // HBD is formatted with the invariant culture, so a Thai Buddhist calendar in the
            // current culture cannot change the year in the literal. Rows come newest ws_date_in
            // first.
            return Func.db.GetDataTable(String.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where inv_state <> 'DL' and  ws_date_out <= '{0:yyyy-MM-dd}' and inv_state <> 'DL' order by ws_date_in desc", Program.HBD));
        }

        void load_goods()
        {
            var tbl = Func.db.GetDataTable("select goods_id,goods_name,goods_price,goods_weight from tbl_goods order by goods_id");
            // Index 0 is the "please select" row; it is never stored.
            var row = tbl.NewRow();
            row["goods_id"] = "-- กรุณาเลือก --";
            row["goods_name"] = "-- กรุณาเลือกรายการ --";
            row["goods_price"] = "0";
            row["goods_weight"] = "0";
            tbl.Rows.InsertAt(row, 0);
            cbo_goods_id.DataSource = tbl;
            cbo_goods_id.DisplayMember = "goods_id";
            cbo_goods_id.ValueMember = "goods_id";
            // The id and name combos are bound to the same DataTable, so they share one position:
            // choosing an id shows its name, and the other way round.
            cbo_goods_name.DataSource = tbl;
            cbo_goods_name.DisplayMember = "goods_name";
            cbo_goods_name.ValueMember = "goods_name";
        }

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
        /// The next slip number of the day: yyMMdd and a running number of four digits.
        /// </summary>
        string new_internal_id(DateTime now)
        {
            var cmd = new SqlCommand("select max(ws_internal_id) from tbl_transaction where ws_internal_id like @p0");
            cmd.Parameters.AddWithValue("@p0", string.Format("{0:yyMMdd}%", now));
            var last = Func.db.GetScalar(cmd);
            // A null maximum means no slip yet today, so the day starts at 0001. Otherwise the six
            // yyMMdd characters are cut off and the rest is the running number: a highest id
            // ending in 0042 gives one ending in 0043.
            int no = last == null ? 0 : Convert.ToInt32(last.ToString().Substring(6));
            return string.Format("{0:yyMMdd}{1:0000}", now, no + 1);
        }

        private void btn_weight_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbo_truck_id.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("กรุณากรอกทะเบียนรถก่อนชั่งน้ำหนัก", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbo_truck_id.Focus();
                    return;
                }
                decimal weight = Convert.ToDecimal(frmDispalyWeight.Run(this.MdiParent ?? this));
                DateTime now = Func.GetDateTimeNow();

                // Only pending records are searched. Find takes the first match, which is this
                // truck's latest weigh-in, because pending() orders by ws_date_in descending.
                var trn = pending().ConvertToList<cTransaction>().Find(r => r.truck_id == cbo_truck_id.Text.Trim());
                infClass c;
                if (trn != null)
                {
                    // Second weighing: the pending record is completed.
                    trn.weight_out = weight;
                    trn.ws_date_out = now;
                    // Net is the difference whichever way the truck was loaded: in 30,000 and out
                    // 12,000, or in 12,000 and out 30,000, both give 18,000.
                    trn.weight_net = Math.Abs(trn.weight_out - trn.weight_in);
                    trn.username2 = Program.login.username;
                    c = trn;
                    Func.db.ExecuteNonQuery(c.Update());
                    Program.ActivityLog.log(libLogs.emLogId.WEIGH_SECOND, libLogs.emLogType.Update, c.DataValues());
                }
                else
                {
                    trn = new cTransaction();
                    trn.ws_internal_id = new_internal_id(now);
                    trn.truck_id = cbo_truck_id.Text.Trim();
                    trn.trailer_id = txt_trailer_id.Text.Trim();
                    trn.ws_date_in = now;
                    // HBD in ws_date_out marks the record as waiting for its second weighing.
                    trn.ws_date_out = Program.HBD;
                    // Index 0 is the placeholder, so when nothing is chosen the goods, customer
                    // and driver fields stay unset.
                    if (cbo_goods_id.SelectedIndex > 0)
                    {
                        var g = (DataRowView)cbo_goods_id.SelectedItem;
                        trn.goods_id = g["goods_id"].ToString();
                        trn.goods_name = g["goods_name"].ToString();
                        trn.goods_price = Convert.ToDecimal(g["goods_price"]);
                        trn.goods_weight = Convert.ToDecimal(g["goods_weight"]);
                    }
                    if (cbo_customer_id.SelectedIndex > 0)
                    {
                        var r = (DataRowView)cbo_customer_id.SelectedItem;
                        trn.cust_id = r["cust_id"].ToString();
                        trn.cust_name = r["cust_name"].ToString();
                    }
                    if (cbo_driver_id.SelectedIndex > 0)
                    {
                        var r = (DataRowView)cbo_driver_id.SelectedItem;
                        trn.driver_id = r["driver_id"].ToString();
                        trn.driver_name = r["driver_name"].ToString();
                    }
                    trn.note = txt_note.Text;
                    trn.weight_in = weight;
                    trn.username = Program.login.username;
                    // ONEWEIGHT: the single weighing completes the record, its net is the reading.
                    if (Func.PreferentGet("DEFAULT").ToString() == "ONEWEIGHT")
                    {
                        trn.weight_net = weight;
                        trn.ws_date_out = now;
                    }
                    c = trn;
                    Func.db.ExecuteNonQuery(c.Save());
                    Program.ActivityLog.log(libLogs.emLogId.WEIGH_FIRST, libLogs.emLogType.Insert, c.DataValues());
                }
                // A record is completed by a second weighing or by ONEWEIGHT. Only a completed
                // record is copied to the transaction log and printed as slip2.
                bool completed = trn.ws_date_out != Program.HBD;
                if (completed) Func.copy_transactionlog(c.Columns(), trn.ws_internal_id);

                txt_ws_internal_id.Text = trn.ws_internal_id;
                // The ###,##0 format shows whole units with thousands separators, e.g. 12345.6
                // shows as 12,346.
                txt_weight_in.Text = string.Format("{0:###,##0}", trn.weight_in);
                txt_weight_out.Text = string.Format("{0:###,##0}", trn.weight_out);
                txt_weight_net.Text = string.Format("{0:###,##0}", trn.weight_net);
                print(trn, completed);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The slip: through the POS printer when POSSLIP is "TRUE", otherwise slip1 (first
        /// weighing) or slip2 (completed) through frmPrint.
        /// </summary>
        void print(cTransaction trn, bool completed)
        {
            if (Func.PreferentGet("POSSLIP").ToString() == "TRUE")
            {
                FuncDebug.posxslip(trn);
                return;
            }
            // The slip data is read back from tbl_transaction by slip number, so the slip shows
            // what was stored.
            var cmd = new SqlCommand(string.Format("select {0} from tbl_transaction where ws_internal_id=@p0", trn.Columns()));
            cmd.Parameters.AddWithValue("@p0", trn.ws_internal_id);
            var tbl = Func.db.GetDataTable(cmd);
            var ds = tbl.ConvertToList<cTransaction>();

            List<SearchField> detail1 = new List<SearchField>();
            // The amount in words is net weight times unit price. The number is passed as
            // invariant-culture text, so its decimal point is always '.'.
            detail1.Add(new SearchField { field = "detail1", description = string.Format("({0})", CommonMethod.ThaiBahtText((trn.weight_net * trn.goods_price).ToString(CultureInfo.InvariantCulture), false)) });
            detail1.Add(new SearchField { field = "detail2", description = string.Format("พิมพ์ครั้งที่ : {0}", trn.inc_print) });
            List<SearchField> footer = new List<SearchField>();
            footer.Add(new SearchField { field = "footer1", description = string.Format("{0}", Func.PreferentGet("FT1_SLIP")) });
            footer.Add(new SearchField { field = "footer2", description = string.Format("{0}", Func.PreferentGet("FT2_SLIP")) });

            frmPrint.Print(
                this.MdiParent
                    , completed ? "slip2" : "slip1"
                    , true
                    , string.Format("{0}", Func.PreferentGet(completed ? "HRP_SLIP2" : "HRP_SLIP1"))
                    , tbl
                    , Func.GetHeader("")
                    , detail1
                    , footer
                    , ds);
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            clear();
        }

        void clear()
        {
            txt_ws_internal_id.Text = "";
            cbo_truck_id.Text = "";
            txt_trailer_id.Text = "";
            txt_note.Text = "";
            if (cbo_goods_id.Items.Count > 0) cbo_goods_id.SelectedIndex = 0;
            if (cbo_customer_id.Items.Count > 0) cbo_customer_id.SelectedIndex = 0;
            if (cbo_driver_id.Items.Count > 0) cbo_driver_id.SelectedIndex = 0;
            txt_weight_in.Text = "0";
            txt_weight_out.Text = "0";
            txt_weight_net.Text = "0";
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
