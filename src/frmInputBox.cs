using System;
using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmInputBox : Form
    {
        public frmInputBox()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmInputBox_Load);
        }

        void frmInputBox_Load(object sender, EventArgs e)
        {
            // The caller passes the current value in Tag before showing the dialog.
            txt_value.Text = string.Format("{0}", this.Tag);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The entered text goes back to the caller through Tag, replacing the value passed in.
            this.Tag = txt_value.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Tag still holds the caller's value, so cancelling changes nothing.
            this.Close();
        }
    }
}
