using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmSplash : Form
    {
        public frmSplash()
        {
        }
    }
}
