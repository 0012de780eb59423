using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmDriver : Form
    {
        public frmDriver()
        {
        }
    }
}
