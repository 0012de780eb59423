using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmManagement : Form
    {
        public frmManagement()
        {
        }
    }
}
