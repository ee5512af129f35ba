namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 0未知 1美团 2拼团 3微店 4饿了么 5积分兑换
    /// </summary>
    public enum TicketSourceEnum
    {
        /// <summary>
        /// Implicit numbering matches the summary comment, from 1 for 美团 up to 5 for 积分兑换.
        /// </summary>
        None = 0,
        美团,
        拼团,
        微店,
        饿了么,
        积分兑换,
    }
}
