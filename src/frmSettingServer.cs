using StaticWeightSystem.Class;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmSettingServer : Form
    {
        public frmSettingServer()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmSettingServer_Load);
        }

        void frmSettingServer_Load(object sender, EventArgs e)
        {
            try
            {
                var cs = new SqlConnectionStringBuilder(Program.cnf.ConnectionString);
                txt_server.Text = cs.DataSource;
                txt_database.Text = cs.InitialCatalog;
                txt_userid.Text = cs.UserID;
                txt_password.Text = cs.Password;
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
                // Only the four edited keys change; the rest of the saved string (the time-out)
                // stays as it was.
                var cs = new SqlConnectionStringBuilder(Program.cnf.ConnectionString);
                cs.DataSource = txt_server.Text;
                cs.InitialCatalog = txt_database.Text;
                cs.UserID = txt_userid.Text;
                cs.Password = txt_password.Text;
                Program.cnf.ConnectionString = cs.ConnectionString;
                Program.cnf.SaveConfig();
                // Program runs this form with Application.Run, where DialogResult alone does not
                // close it.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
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
