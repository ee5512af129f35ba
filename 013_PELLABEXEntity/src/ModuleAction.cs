/*
 * Module change actions numbered from 1: delete, add and replace; 0 is unnamed.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum ModuleAction
    {
        [Description("删除")]
        Delete = 1,
        [Description("新增")]
        Add = 2,
        [Description("替换")]
        Replace = 3,
    }
}
