using System;
using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmSplash_Load);
        }

        void frmSplash_Load(object sender, EventArgs e)
        {
            lbl_name.Text = Func.AppName;
            lbl_description.Text = Func.AppDescription;
            lbl_model.Text = string.Format("รุ่น [{0}]", Func.AppModel);
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Close();
        }
    }
}
