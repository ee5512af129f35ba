using System.ComponentModel;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// A TableLayoutPanel that paints through a back buffer, so keypads and button grids do not
    /// flicker while their cells are redrawn.
    /// </summary>
    [ToolboxItem(true)]
    public class DoubleBufferedTableLayoutPanel : TableLayoutPanel
    {
        public DoubleBufferedTableLayoutPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            UpdateStyles();
        }
    }
}
