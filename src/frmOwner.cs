using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmOwner : Form
    {
        public frmOwner()
        {
        }
    }
}
