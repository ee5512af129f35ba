using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PELLABEX.Component
{
    /// <summary>
    /// A PanelEx that paints through a back buffer, so screens built from many nested panels do
    /// not flicker while they are laid out or repainted.
    /// </summary>
    [ToolboxItem(true)]
    public class DoubleBufferPanelX : PanelEx
    {
        public DoubleBufferPanelX()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            UpdateStyles();
        }
    }
}
