using System.Collections.Generic;
using System.Windows.Forms;
using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
    public partial class frmPrint : Form
    {
        public static void Print(Form owner, object report, bool preview, string title, object data, List<SearchField> header, List<SearchField> detail, List<SearchField> footer, List<cTransaction> items)
        {
        }
    }
}
