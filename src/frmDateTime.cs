using System;
using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmDateTime : Form
    {
        public frmDateTime()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // frmCompleted_Load splits Tag on the space and converts each part to a date.
            this.Tag = string.Format("{0:yyyy-MM-dd} {1:yyyy-MM-dd}", dateTimePicker1.Value, dateTimePicker2.Value);
            this.DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
