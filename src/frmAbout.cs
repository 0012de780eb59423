using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
        }
    }
}
