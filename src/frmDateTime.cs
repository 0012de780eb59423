using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmDateTime : Form
    {
        public frmDateTime()
        {
        }
    }
}
