namespace PELLABEX.Entity
{
    /// <summary>
    /// 消息中心的事件键
    /// </summary>
    public static class MsgEventKey
    {
        /// <summary>
        /// 主题变更（与 Constant.THEME_CHANGE 相同）
        /// </summary>
        public const string THEME_CHANGE = "theme:change";
    }
}
