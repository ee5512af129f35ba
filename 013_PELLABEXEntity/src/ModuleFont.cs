namespace PELLABEX.Entity
{
    public enum ModuleFont
    {
        /// <summary>
        /// 默认 is 0; explicit sizes start at 1.
        /// </summary>
        默认 = 0,
        小字 = 1,
        正常 = 2,
        大字 = 3,
    }
}
