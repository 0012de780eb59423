using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
        }
    }
}
