using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmWeight : Form
    {
        public frmWeight()
        {
        }
    }
}
