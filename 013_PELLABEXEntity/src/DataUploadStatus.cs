namespace PELLABEX.Entity
{
    /// <summary>
    /// 数据上传状态
    /// </summary>
    public static class DataUploadStatus
    {
        /// <summary>
        /// 未上传
        /// </summary>
        public const int Default = 0;
    }
}
