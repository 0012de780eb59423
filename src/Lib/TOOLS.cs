using System.Windows.Forms;

namespace TOOLS
{
    /// <summary>
    /// Input modes of TOOLS.TextBox. Normal is plain text entry.
    /// </summary>
    public enum emTextMode
    {
        Normal = 0,
    }

    /// <summary>
    /// The text box used on the weighing lists; Mode selects how it takes input.
    /// </summary>
    public class TextBox : System.Windows.Forms.TextBox
    {
        public emTextMode Mode { get; set; }
    }

    /// <summary>
    /// The combo box used on the weighing lists.
    /// </summary>
    public class ComboBox : System.Windows.Forms.ComboBox
    {
    }
}
