using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 启用状态
    /// </summary>
    public enum EnableType
    {
        启用 = 1,
    }
}
