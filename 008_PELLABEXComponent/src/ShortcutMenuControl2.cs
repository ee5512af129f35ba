using System.ComponentModel;

namespace PELLABEX.Component
{
    /// <summary>
    /// The shortcut menu of the blend till layout: the till's ShortcutMenuControl under the name
    /// that layout uses.
    /// </summary>
    [ToolboxItem(true)]
    public class ShortcutMenuControl2 : ShortcutMenuControl
    {
    }
}
