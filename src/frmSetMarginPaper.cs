using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmSetMarginPaper : Form
    {
        public frmSetMarginPaper()
        {
        }
    }
}
