namespace PELLABEX.Entity
{
    public enum ModuleFont
    {
        /// <summary>
        /// 默认 is 0; explicit sizes start at 1.
        /// </summary>
        默认 = 0,
        S = 小字,
        SIZE_MIN = 小字,
        小字 = 1,
        正常 = 2,
        大字 = 3,
        // 调用方使用的模块字号名：同一字号取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        Level3 = 大字,
        SMALL = 小字,
    }
}
