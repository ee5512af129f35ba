/*
 * Permission operation kinds; SELECT, the view right, is 0, with a display label.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 权限操作类型
    /// </summary>
    public enum PermedTypeEnum
    {
        [Description("查看")]
        SELECT = 0,
    }
}
