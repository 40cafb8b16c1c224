using System.Windows.Forms;

namespace RENMENO_ToolBox
{
    /// <summary>
    /// Numeric input box of the panels; it is used exactly as a NumericUpDown.
    /// </summary>
    public class RENMENONumericUpDownBox : NumericUpDown
    {
    }
}
