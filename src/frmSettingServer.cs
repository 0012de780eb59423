using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmSettingServer : Form
    {
        public frmSettingServer()
        {
        }
    }
}
