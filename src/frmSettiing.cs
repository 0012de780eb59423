using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmSettiing : Form
    {
        public frmSettiing()
        {
        }
    }
}
