using Chromium.WebBrowser;

namespace PELLABEX.NUI.Adapter
{
    /// <summary>
    /// The browser panel a back-office screen shows its page in. It loads a page only when the
    /// Chromium runtime is there; the screens check ChromiumStartupSettings first and show their
    /// own fallback otherwise.
    /// </summary>
    public class WebBrowserControl : ChromiumWebBrowser
    {
        private string navigateUrl;

        /// <summary>
        /// The address last asked for; setting it loads that address.
        /// </summary>
        public string NavigateUrl
        {
            get { return navigateUrl; }
            set
            {
                navigateUrl = value;
                LoadUrl(value);
            }
        }
    }
}
