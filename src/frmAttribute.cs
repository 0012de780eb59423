using System.Windows.Forms;

namespace StaticWeightSystem
{
    public partial class frmAttribute : Form
    {
        public frmAttribute()
        {
        }
    }
}
