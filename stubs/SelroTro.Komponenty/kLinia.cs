// Stand-in for the ERP's control library (SelroTro.Komponenty): kLinia, a one-pixel separator line.
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Komponenty
{
    /// <summary>A line drawn in BackColor; its Size gives the direction (1 x n upright, n x 1 flat).</summary>
    public class kLinia : Control
    {
        public kLinia()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            BackColor = SystemColors.ControlDark;
        }

        protected override Size DefaultSize => new Size(1, 25);
    }
}
