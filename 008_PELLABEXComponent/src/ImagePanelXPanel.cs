/*
 * An ItemPanel that draws its items with ImagePanelXPanelRenderer instead of the default renderer.
 */
using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using BaseItemCollection = DevComponents.DotNetBar.BaseItemCollection;
using DevComponents.DotNetBar.Rendering;

namespace PELLABEX.Component
{
    public class ImagePanelXPanel : ItemPanel
    {
        public override BaseRenderer CreateRenderer()
        {
            return new ImagePanelXPanelRenderer();
        }
    }
}
