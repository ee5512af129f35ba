namespace PELLABEX.Entity
{
    /// <summary>
    /// 服务端应答码
    /// </summary>
    public static class UiResponseState
    {
        /// <summary>
        /// 成功（应答码 0）
        /// </summary>
        public const int Success = 0;
    }
}
