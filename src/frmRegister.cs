/*
 * Shows the single registration record from tbl_register in text boxes and writes the edits back.
 * On load, the first row by reg_id replaces the default record; save copies the boxes into that
 * same object and runs its Update statement, then its Save statement only when no row changed. Any
 * exception is shown in a message box and the form stays open.
 */
using System;
using System.Windows.Forms;
using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
    public partial class frmRegister : Form
    {
        // The program keeps one registration record; reg_id "1" is used when there is none yet.
        cRegister reg = new cRegister() { reg_id = "1" };

        public frmRegister()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmRegister_Load);
        }

        void frmRegister_Load(object sender, EventArgs e)
        {
            try
            {
                var list = Func.db.GetDataTable("select * from tbl_register order by reg_id").ConvertToList<cRegister>();
                // With an empty table, reg keeps reg_id "1" and its other fields at their
                // defaults, and those defaults fill the boxes.
                if (list.Count > 0) reg = list[0];
                txt_reg_name.Text = reg.reg_name;
                txt_reg_company.Text = reg.reg_company;
                txt_reg_address.Text = reg.reg_address;
                txt_reg_phone.Text = reg.reg_phone;
                txt_reg_serial.Text = reg.reg_serial;
                lbl_reg_date.Text = string.Format("วันที่ลงทะเบียน : {0:dd/MM/yyyy}", reg.reg_date);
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
                reg.reg_name = txt_reg_name.Text;
                reg.reg_company = txt_reg_company.Text;
                reg.reg_address = txt_reg_address.Text;
                reg.reg_phone = txt_reg_phone.Text;
                reg.reg_serial = txt_reg_serial.Text;
                // A zero row count means no row has this reg_id yet, so the statement from Save
                // runs instead.
                if (Func.db.ExecuteNonQuery(reg.Update()) == 0) Func.db.ExecuteNonQuery(reg.Save());
                MessageBox.Show("บันทึกข้อมูลเรียบร้อย", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reached only when both database calls succeed; on an exception the typed entries
                // stay in the boxes.
                this.Close();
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
