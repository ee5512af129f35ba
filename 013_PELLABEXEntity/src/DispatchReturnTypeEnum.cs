namespace PELLABEX.Entity
{
    public enum DispatchReturnTypeEnum
    {
        /// <summary>
        /// Implicit values: ZT is 0, DT is 1; keep the order.
        /// </summary>
        ZT,
        DT,
    }
}
