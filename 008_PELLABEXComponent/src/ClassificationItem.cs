/*
 * A button item with a free GroupName string. ButtonGroup is hidden from the property grid and can
 * only be set from inside the class.
 */
using DevComponents.DotNetBar;
using System.ComponentModel;

namespace PELLABEX.Component
{
    public class ClassificationItem : ButtonItem
    {
        public string GroupName { get; set; }

        [Category("Mouse"), Description(""), Browsable(false), DefaultValue(false)]
        public new bool ButtonGroup { get; private set; }
    }
}
