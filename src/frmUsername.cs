using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmUsername : Form
    {
        public frmUsername()
        {
        }
    }
}
