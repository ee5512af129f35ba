namespace PELLABEX.Core
{
    /// <summary>
    /// 是否, as the 0/1 flags of the stored rows (e.g. OrderObject.IsMember)
    /// </summary>
    public enum YN
    {
        No = 0,
        Yes = 1,
    }
}
