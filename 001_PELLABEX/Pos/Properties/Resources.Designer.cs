namespace PELLABEX.Properties
{
    /// <summary>
    /// The POS program's resources (Resources.resx): the updater it writes beside itself and
    /// that updater's version.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("PELLABEX.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>AutoUpdater.exe</summary>
        internal static byte[] AutoUpdater
        {
            get { return (byte[])ResourceManager.GetObject("AutoUpdater", Culture); }
        }

        /// <summary>The version of the AutoUpdater held here</summary>
        internal static string AutoUpdateVersion
        {
            get { return ResourceManager.GetString("AutoUpdateVersion", Culture); }
        }
    }
}
