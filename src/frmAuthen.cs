/*
 * Lets an operator assign per-user rights stored in the authen table. On load, the form binds the
 * grid to every authen row, fills both user combo boxes from tbl_username, and fills a preset
 * combo from four Authentication objects built in Default. Picking a userid filters the grid to
 * that user's row. Pressing the button copies the selected user's id and name into the chosen
 * preset, inserts or updates its row, then reloads the grid. While the custom preset is chosen,
 * the grid is editable and each finished cell edit is written straight to the database by userid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
    public partial class frmAuthen : Form
    {

        /// <summary>
        /// The four presets are created only in Default. They stay null if loading throws before
        /// Default runs. btn_save_Click reuses and mutates these same instances on every save.
        /// </summary>
        Authentication auth_custom;
        Authentication auth_user;
        Authentication auth_manager;
        Authentication auth_aministrator;

        public frmAuthen()
        {
            InitializeComponent();

            // Load is hooked here, so the queries run when the form is first shown, not during
            // construction.
            this.Load += new EventHandler(frmAuthen_Load);
        }

        /// <summary>
        /// These presets build the fixed rights sets. The administrator preset grants every right,
        /// while the manager preset grants allow1 through allowb.
        /// </summary>
        private void Default()
        {
            // The custom preset grants only allow1. Save writes these flags as they stand; grid
            // edits are written separately by dataGridView1_CellEndEdit and do not change this
            // object.
            auth_custom = new Authentication(false)
            {
                allow1 = true,
                allow2 = false,
                allow3 = false,
                allow4 = false,
                allow5 = false,
                allow6 = false,
                allow7 = false,
                allow8 = false,
                allow9 = false,
                allowa = false,
                allowb = false,
                allowc = false,
                allowd = false,
                allowe = false,
                allowf = false,
            };

            // The user preset grants allow1 through allow5 and nothing beyond.
            auth_user = new Authentication(false)
            {
                allow1 = true,
                allow2 = true,
                allow3 = true,
                allow4 = true,
                allow5 = true,
                allow6 = false,
                allow7 = false,
                allow8 = false,
                allow9 = false,
                allowa = false,
                allowb = false,
                allowc = false,
                allowd = false,
                allowe = false,
                allowf = false,
            };

            auth_manager = new Authentication(false)
            {
                allow1 = true,
                allow2 = true,
                allow3 = true,
                allow4 = true,
                allow5 = true,
                allow6 = true,
                allow7 = true,
                allow8 = true,
                allow9 = true,
                allowa = true,
                allowb = true,
                allowc = false,
                allowd = false,
                allowe = false,
                allowf = false,
            };

            auth_aministrator = new Authentication(false)
            {
                allow1 = true,
                allow2 = true,
                allow3 = true,
                allow4 = true,
                allow5 = true,
                allow6 = true,
                allow7 = true,
                allow8 = true,
                allow9 = true,
                allowa = true,
                allowb = true,
                allowc = true,
                allowd = true,
                allowe = true,
                allowf = true,
            };

            // Each field string must equal a case label in btn_save_Click, or the switch falls to
            // default and leaves authen null. cbo_autherity_SelectionChangeCommitted also compares
            // against "auth_custom".
            List<SearchField> list = new List<SearchField>();
            list.Add(new SearchField() { field = "auth_custom", description = "กำหนดเอง" });
            list.Add(new SearchField() { field = "auth_user", description = "ผู้ใช้ทั่วไป" });
            list.Add(new SearchField() { field = "auth_manager", description = "หัวหน้างาน" });
            list.Add(new SearchField() { field = "auth_aministrator", description = "ผู้ดูแลระบบ" });

            this.cbo_autherity.DataSource = list;
            this.cbo_autherity.DisplayMember = "description";
            this.cbo_autherity.ValueMember = "field";

        }

        private void load_username()
        {
            // One DataTable backs both combo boxes, so under the form's binding context they share
            // a currency manager and move together: choosing a userid also selects that user's
            // name.
            DataTable dt = Func.db.GetDataTable("select userid,username from tbl_username");
            this.cbo_userid.DataSource = dt;
            this.cbo_userid.DisplayMember = "userid";
            this.cbo_userid.ValueMember = "userid";

            this.cbo_username.DataSource = dt;
            this.cbo_username.DisplayMember = "username";
            this.cbo_username.ValueMember = "username";
        }

        private void frmAuthen_Load(object sender, EventArgs e)
        {
            try 
            {
                // The design-time Authentication type only shaped the columns. At runtime the
                // binding source holds a DataTable of all authen rows, whose column names must
                // match each column's DataPropertyName.
                this.authenticationBindingSource.DataSource = Func.db.GetDataTable("select * from authen");

                // Header texts are registered for userid, username and allow1 through allowb;
                // allowc to allowf receive none before HideColumn runs.
                WeightSDK.DataGridViewHeaderText.Add(dataGridView1, "userid", "รหัสผู้ใช้");
                WeightSDK.DataGridViewHeaderText.Add(dataGridView1, "username", "ชื่อผู้ใช้");
                WeightSDK.DataGridViewHeaderText.Add(dataGridView1, "allow1", "หน้าชั่ง");
                WeightSDK.DataGridViewHeaderText.Add(dataGridView1, "allow2", "แฟ้มข้อมูลสินค้า");
                WeightSDK.DataGridViewHeaderText.Add(dataGridView1, "allow3", "แฟ้มข้อมูลลูกค้า");
                WeightSDK.DataGridViewHeaderText.Add(dataGridView1, "allow4", "แฟ้มข้อมูลผู้ประกอบการ");
                WeightSDK.DataGridViewHeaderText.Add(dataGridView1, "allow5", "รายงานประจำวัน");
                WeightSDK.DataGridViewHeaderText.Add(dataGridView1, "allow6", "รายงานประจำสัปดาห์");
                WeightSDK.DataGridViewHeaderText.Add(dataGridView1, "allow7", "รายงานประจำเดือน");
                WeightSDK.DataGridViewHeaderText.Add(dataGridView1, "allow8", "รายงานประจำปี");
                WeightSDK.DataGridViewHeaderText.Add(dataGridView1, "allow9", "รายการค้างชั่ง");
                WeightSDK.DataGridViewHeaderText.Add(dataGridView1, "allowa", "รายการชั่งแล้ว");
                WeightSDK.DataGridViewHeaderText.Add(dataGridView1, "allowb", "สรุปรายงาน");
                WeightSDK.DataGridViewHeaderText.HideColumn(dataGridView1);
                // Any exception in this block jumps to the message box and skips the remaining
                // steps, so a failure here leaves the combos or presets unset.
                load_username();
                Default();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }               
        }

        private void cbo_autherity_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SearchField field = (SearchField)cbo_autherity.SelectedItem;
            // The combo starts on the custom item and the grid starts editable, so the two agree
            // until the first commit.
            if (field.field == "auth_custom")
            {
                dataGridView1.ReadOnly = false;
            }
            else
            {
                dataGridView1.ReadOnly = true;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Needs a selected user and preset; with an empty tbl_username, SelectedItem is null
            // and the Row access below throws.
            DataRowView cbodr = (DataRowView)cbo_userid.SelectedItem;
            SearchField fields = (SearchField)cbo_autherity.SelectedItem;
            infClass authen=null;
            // Each branch stamps the chosen user's id and name onto the shared preset instance, so
            // that object keeps whichever user was saved last.
            switch (fields.field)
            {
                case "auth_custom":
                    auth_custom.userid = cbodr.Row["userid"].ToString();
                    auth_custom.username = cbodr.Row["username"].ToString();
                    authen = auth_custom;
                    break;
                case "auth_user":
                    auth_user.userid = cbodr.Row["userid"].ToString();
                    auth_user.username = cbodr.Row["username"].ToString();
                    authen = auth_user;
                    break;
                case "auth_manager":
                    auth_manager.userid = cbodr.Row["userid"].ToString();
                    auth_manager.username = cbodr.Row["username"].ToString();
                    authen = auth_manager;
                    break;
                case "auth_aministrator":
                    auth_aministrator.userid = cbodr.Row["userid"].ToString();
                    auth_aministrator.username = cbodr.Row["username"].ToString();
                    authen = auth_aministrator;
                    break;
                default:
                    break;
            }
            // A null scalar means no authen row exists for this userid, so a new row is inserted;
            // otherwise the existing row is updated.
            if (Func.db.GetScalar(string.Format("select userid from authen where userid='{0}'",cbodr.Row["userid"].ToString().Replace("'", "''"))) == null)
            {
                // The statement text from Save() or Update() on the chosen preset is executed
                // directly; both paths write that preset's flags for the stamped userid.
                Func.db.ExecuteNonQuery(authen.Save()); 
            }
            else
            {
                Func.db.ExecuteNonQuery(authen.Update());
            }
         
            // Replacing the data source keeps the binding source's Filter, so if a userid was
            // picked, the grid still shows only that user.
            this.authenticationBindingSource.DataSource = Func.db.GetDataTable("select * from authen");
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Columns are matched by DataPropertyName, so userid and username stay uneditable even
            // in custom mode, while checkbox columns pass through.
            string ColumnName = this.dataGridView1.CurrentRow.Cells[e.ColumnIndex].OwningColumn.DataPropertyName;
            if (ColumnName == "userid" || ColumnName == "username")
                e.Cancel = true;
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string ColumnName =this.dataGridView1.CurrentRow.Cells[e.ColumnIndex].OwningColumn.DataPropertyName;
            // Primary comes from column 0, which is userid in the designer's column order. If the
            // column holds booleans, Convert.ToString yields "True" or "False". Example: unticking
            // allow3 for userid U01 runs update authen set allow3='False' where userid='U01'.
            object Value = this.dataGridView1.CurrentRow.Cells[e.ColumnIndex].Value;
            object Primary = this.dataGridView1.CurrentRow.Cells[0].Value;
            var sql = string.Format("update authen set {0}='{1}' where userid='{2}'", ColumnName, Convert.ToString(Value).Replace("'", "''"), Convert.ToString(Primary).Replace("'", "''"));
            Func.db.ExecuteNonQuery(sql);
        }   

        private void cbo_userid_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)this.cbo_userid.SelectedItem;
            // Quotes are doubled so an id with an apostrophe still forms a valid filter; O'Neil
            // becomes userid='O''Neil'. The filter then stays in place across later grid reloads.
            this.authenticationBindingSource.Filter = string.Format("userid='{0}'", dr["userid"].ToString().Replace("'", "''"));
        }
    }
}
