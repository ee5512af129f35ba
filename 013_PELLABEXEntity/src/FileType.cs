namespace PELLABEX.Entity
{
    /// <summary>
    /// 文件类型
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// F is 0 and D is 1; the default value is F.
        /// </summary>
        F,
        D,
    }
}
