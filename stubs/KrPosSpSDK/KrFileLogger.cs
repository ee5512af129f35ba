// Stand-in for the KrPosSpSDK file logger (a device SDK, not served by the package registry).
// The serial client in the tree logs through NLog; this is only the default logger instance
// that KrsjApi hands to the client.
namespace KrPosSpSDK
{
    /// <summary>The SDK's file logger.</summary>
    public class KrFileLogger
    {
        private static readonly KrFileLogger defaultInstance = new KrFileLogger();

        /// <summary>The one logger the process shares.</summary>
        public static KrFileLogger GetDefaultInstance()
        {
            return defaultInstance;
        }
    }
}
