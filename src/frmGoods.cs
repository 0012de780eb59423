using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmGoods : Form
    {
        public frmGoods()
        {
        }
    }
}
