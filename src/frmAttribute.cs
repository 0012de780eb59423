using System;
using System.Data;
using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmAttribute : Form
    {
        public frmAttribute()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmAttribute_Load);
        }

        void frmAttribute_Load(object sender, EventArgs e)
        {
            // The caller passes the current grid row in Tag; it is null when the list is empty.
            var row = this.Tag as DataRowView;
            if (row == null) return;
            txt_attribute1.Text = string.Format("{0}", row["attribute1"]);
            txt_attribute2.Text = string.Format("{0}", row["attribute2"]);
            txt_attribute3.Text = string.Format("{0}", row["attribute3"]);
            txt_attribute4.Text = string.Format("{0}", row["attribute4"]);
            txt_attribute5.Text = string.Format("{0}", row["attribute5"]);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The values go straight into the grid row, which the caller's save reads back
            // through GetTruck.
            var row = this.Tag as DataRowView;
            if (row != null)
            {
                row.BeginEdit();
                row["attribute1"] = txt_attribute1.Text;
                row["attribute2"] = txt_attribute2.Text;
                row["attribute3"] = txt_attribute3.Text;
                row["attribute4"] = txt_attribute4.Text;
                row["attribute5"] = txt_attribute5.Text;
                row.EndEdit();
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
