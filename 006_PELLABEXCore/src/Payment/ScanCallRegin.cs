namespace PELLABEX.Core.Payment
{
    /// <summary>Where a scan-to-pay result came from.</summary>
    public enum ScanCallRegin
    {
        /// <summary>The pay server's HTTP reply.</summary>
        CURL = 0,
        /// <summary>The till itself (cancelled, timed out).</summary>
        LOCAL = 1,
        /// <summary>A message pushed to the till.</summary>
        PUSH = 2
    }
}
