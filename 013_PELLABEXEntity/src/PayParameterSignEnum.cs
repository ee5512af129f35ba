namespace PELLABEX.Entity
{
    public enum PayParameterSignEnum
    {
        /// <summary>
        /// none is 0, the default.
        /// </summary>
        none=0,
        subalipay = 1,
        subwxpay =2,
        jhf = 3,
    }
}
