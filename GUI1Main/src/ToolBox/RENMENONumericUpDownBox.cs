using System.Windows.Forms;

namespace RENMENO_ToolBox
{
    /// <summary>
    /// Numeric input box of the panels; it is used exactly as a NumericUpDown.
    /// </summary>
    public class RENMENONumericUpDownBox : NumericUpDown
    {
        /// <summary>
        /// Mono draws no text in a right-aligned up-down box, so the number stays on the left.
        /// </summary>
        public new HorizontalAlignment TextAlign
        {
            get { return HorizontalAlignment.Left; }
            set { }
        }
    }
}
