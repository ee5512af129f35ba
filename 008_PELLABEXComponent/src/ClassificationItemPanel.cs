/*
 * An ItemPanel that paints its items with ClassificationItemPanelRenderer instead of the default
 * renderer.
 */
using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using BaseItemCollection = DevComponents.DotNetBar.BaseItemCollection;
using DevComponents.DotNetBar.Rendering;

namespace PELLABEX.Component
{
    public class ClassificationItemPanel : ItemPanel
    {
        public override BaseRenderer CreateRenderer()
        {
            return new ClassificationItemPanelRenderer();
        }
    }
}
