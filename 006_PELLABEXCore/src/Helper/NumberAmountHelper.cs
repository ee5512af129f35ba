/*
 * Converts an amount in fen to yuan, so 1234 becomes 12.34.
 */
namespace PELLABEX.Core.Helper
{
    public static class NumberAmountHelper
    {
        /// <summary>
        /// 分转元
        /// </summary>
        public static decimal FenAmount2PriceAmount(long fen)
        {
            return fen / 100m;
        }
    }
}
