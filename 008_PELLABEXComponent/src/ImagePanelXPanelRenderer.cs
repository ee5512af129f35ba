/*
 * An ItemPanelRenderer that changes nothing; it paints exactly as its base does.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;

namespace PELLABEX.Component
{
    public class ImagePanelXPanelRenderer : ItemPanelRenderer
    {
        public ImagePanelXPanelRenderer()
        {
        }
    }
}
