using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmRegister : Form
    {
        public frmRegister()
        {
        }
    }
}
