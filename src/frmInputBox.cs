using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmInputBox : Form
    {
        public frmInputBox()
        {
        }
    }
}
