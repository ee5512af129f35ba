/*
 * A designer type that adds nothing to ButtonItemDesigner's behavior.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Design;

namespace PELLABEX.Component
{
    public class ImagePanelXDesigner : ButtonItemDesigner
    {
    }
}
