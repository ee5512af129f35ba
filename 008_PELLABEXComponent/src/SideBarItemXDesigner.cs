/*
 * A designer type that adds nothing to ButtonItemDesigner's behavior.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace PELLABEX.Component
{
    public class SideBarItemXDesigner : ButtonItemDesigner
    {
    }
}
