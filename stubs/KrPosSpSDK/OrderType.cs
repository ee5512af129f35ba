// Stand-in for the KrPosSpSDK payment terminal SDK (a device SDK, not served by the package
// registry). The serial client and its frames are in the tree (PELLABEX.Core.Terminal.KRSJ.api);
// this holds the order type that a refund names and the client's file logger.
namespace KrPosSpSDK
{
    /// <summary>Which order number a refund refers to.</summary>
    public enum OrderType
    {
        /// <summary>The refund names the original order number (oriOrderNo).</summary>
        Internal,
        /// <summary>The refund names the outside order id (outOrderId).</summary>
        Extend,
        /// <summary>The outside order id under the name a refund uses: the same as Extend.</summary>
        Out = Extend
    }
}
