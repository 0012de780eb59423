/*
 * Shows the preference rows of tbl_preferent in a grid, sorted by group and then key, and writes
 * edited values back. Load fills the shared DataTable field that the grid binds to. Save ends
 * pending edits, passes the key and value of each modified row to Func.PreferentSet, then accepts
 * changes so the next save sends only newer edits.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmManagement : Form
    {
        DataTable tbl;

        public frmManagement()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmManagement_Load);
        }

        void frmManagement_Load(object sender, EventArgs e)
        {
            try
            {
                tbl = Func.db.GetDataTable("select pref_key,pref_value,pref_description,pref_group from tbl_preferent order by pref_group,pref_key");
                dataGridView1.DataSource = tbl;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // The edit of the current row stays pending until it is ended here.
                dataGridView1.EndEdit();
                this.BindingContext[tbl].EndCurrentEdit();
                // Only the rows whose value was edited are written back.
                foreach (DataRow row in tbl.Rows)
                {
                    // The Format call below passes a DBNull value on as an empty string.
                    if (row.RowState == DataRowState.Modified)
                        Func.PreferentSet(row["pref_key"].ToString(), string.Format("{0}", row["pref_value"]));
                }
                // If PreferentSet throws partway, this step is skipped, so the rows stay Modified
                // and are sent again on the next save.
                tbl.AcceptChanges();
                MessageBox.Show("บันทึกข้อมูลเรียบร้อย", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
