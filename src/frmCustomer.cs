using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmCustomer : Form
    {
        public frmCustomer()
        {
        }
    }
}
