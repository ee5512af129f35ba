namespace PELLABEX.Core.AISteelyard
{
    /// <summary>
    /// Stands in for the CyraTro AI-scale SDK's global state. The SDK itself is not part of this
    /// build, so no SDK is loaded and no activation key is ever present.
    /// </summary>
    public static class CyraTroGlobal
    {
        public static CyraTroSdk SDK
        {
            get { return null; }
        }
    }

    /// <summary>
    /// The loaded SDK (stand-in shape).
    /// </summary>
    public class CyraTroSdk
    {
        public CyraTroSdkInfo SdkInfo { get; set; }
    }

    /// <summary>
    /// The SDK's activation data (stand-in shape).
    /// </summary>
    public class CyraTroSdkInfo
    {
        public string CDKey { get; set; }
    }
}
