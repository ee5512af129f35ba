namespace PELLABEX.Entity
{
    public enum SmallPayTypeEnum
    {
        /// <summary>
        /// 0 pays the whole amount first.
        /// </summary>
        FirstWhole=0,
        FirstSmallChange=1,
    }
}
