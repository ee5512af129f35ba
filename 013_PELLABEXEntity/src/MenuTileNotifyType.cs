namespace PELLABEX.Entity
{
    /// <summary>
    /// 工具栏按纽角标显示类型
    /// </summary>
    public enum MenuTileNotifyType
    {
        /// <summary>
        /// 0 shows a count badge, 1 shows a name.
        /// </summary>
        数量=0,
        名字=1,
    }
}
