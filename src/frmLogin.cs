using StaticWeightSystem.Class;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // A row must match both the user id and the password column exactly.
                var cmd = new SqlCommand("select * from tbl_username where userid=@userid and tsp=@tsp");
                cmd.Parameters.AddWithValue("@userid", txt_userid.Text);
                cmd.Parameters.AddWithValue("@tsp", txt_password.Text);
                var users = Func.db.GetDataTable(cmd).ConvertToList<cLogin>();
                if (users.Count == 0)
                {
                    MessageBox.Show("ชื่อผู้ใช้งานหรือรหัสผ่านไม่ถูกต้อง", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The user id is kept and focus returns to the password for another try.
                    txt_password.Focus();
                    return;
                }
                // If several rows match, only the first is used.
                var login = users[0];
                login.IsLogin = true;
                // A user without a row in authen signs in with no rights.
                var acmd = new SqlCommand("select * from authen where userid=@userid");
                acmd.Parameters.AddWithValue("@userid", login.userid);
                var rights = Func.db.GetDataTable(acmd).ConvertToList<Authentication>();
                login.Autherity = rights.Count > 0 ? rights[0] : new Authentication(false);
                // Program.login is set only after both queries succeed, so a failure leaves it
                // unchanged.
                Program.login = login;
                // Program sets ActivityLog only after the first sign-in, so that one is not logged.
                if (Program.ActivityLog != null)
                    Program.ActivityLog.log(libLogs.emLogId.iLOGIN, libLogs.emLogType.Information, string.Format("ลงชื่อเข้าใช้งาน [{0}]", login.userid));
                // OK tells the caller that sign-in succeeded; every other way out leaves Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Errors keep the dialog open so the user can try again.
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
