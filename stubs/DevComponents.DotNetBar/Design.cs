// Stands in for DevComponents DotNetBar: the design-time support class that PELLABEX's item designers derive from.
using System.ComponentModel.Design;

namespace DevComponents.DotNetBar.Design
{
    /// <summary>Designer of ButtonItem-like items (a plain component designer).</summary>
    public class ButtonItemDesigner : ComponentDesigner
    {
    }
}
