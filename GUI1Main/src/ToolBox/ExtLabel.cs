using System.Drawing;
using System.Windows.Forms;

namespace RENMENO_ToolBox
{
    /// <summary>
    /// Label with a one pixel border in ColorBorder; no border while ColorBorder is empty.
    /// </summary>
    public class ExtLabel : Label
    {
        private Color _colorBorder = Color.Empty;

        public Color ColorBorder
        {
            get { return _colorBorder; }
            set
            {
                _colorBorder = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_colorBorder.IsEmpty)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, _colorBorder, ButtonBorderStyle.Solid);
            }
        }
    }
}
