using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmPassword : Form
    {
        public frmPassword(string password, string caption)
        {
        }
    }
}
