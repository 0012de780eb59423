using System;
using System.Reflection;
using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmAbout_Load);
        }

        void frmAbout_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("เกี่ยวกับ {0}", Func.AppName);
            lbl_name.Text = Func.AppName;
            lbl_description.Text = Func.AppDescription;
            lbl_model.Text = string.Format("รุ่น : {0}", Func.AppModel);
            lbl_version.Text = string.Format("เวอร์ชัน : {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
