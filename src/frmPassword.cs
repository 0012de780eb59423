/*
 * Asks for a password and closes with OK only when the typed text equals the one given to the
 * constructor. A wrong entry warns and keeps the dialog open, and cancel closes it with Cancel.
 */
using System;
using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmPassword : Form
    {
        string password;

        public frmPassword(string password, string caption)
        {
            InitializeComponent();
            this.password = password;
            label1.Text = caption;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, with no trimming.
            if (txt_password.Text != password)
            {
                MessageBox.Show("รหัสผ่านไม่ถูกต้อง", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_password.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
