using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 线上系统设置分组（与 LineSystemSetGroupEnum 同名取值）
    /// </summary>
    public enum SystemSetGroupEnum
    {
        DISPATCH = 0,
    }
}
