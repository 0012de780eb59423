using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
    public partial class frmSetMarginPaper : Form
    {
        public frmSetMarginPaper()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmSetMarginPaper_Load);
        }

        void frmSetMarginPaper_Load(object sender, EventArgs e)
        {
            try
            {
                Config_inf cnf = Program.cnf;
                num_top.Value = cnf.MarginTop;
                num_bottom.Value = cnf.MarginBottom;
                num_left.Value = cnf.MarginLeft;
                num_right.Value = cnf.MarginRight;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Puts the margins (millimetres) into Program.cnf and returns them in Tag; the caller saves
        /// the settings.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Under Mono a box's Value can miss what was typed in it: the typed text is taken
                // first (outside 0 to 100 it throws and nothing is stored).
                num_top.Value = Convert.ToDecimal(num_top.Text);
                num_bottom.Value = Convert.ToDecimal(num_bottom.Text);
                num_left.Value = Convert.ToDecimal(num_left.Text);
                num_right.Value = Convert.ToDecimal(num_right.Text);
                Config_inf cnf = Program.cnf;
                cnf.MarginTop = (int)num_top.Value;
                cnf.MarginBottom = (int)num_bottom.Value;
                cnf.MarginLeft = (int)num_left.Value;
                cnf.MarginRight = (int)num_right.Value;
                this.Tag = new PageMargins(cnf.MarginLeft, cnf.MarginTop, cnf.MarginRight, cnf.MarginBottom);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
