// Stand-in for NetDimension.NanUI, the window framework over ChromiumFX. No Chromium runtime is
// shipped here: Bootstrap.Load reports that it could not start the runtime, so the app runs its
// own fallback, and a Formium is a plain form without a browser.
using System;
using System.Windows.Forms;
using Chromium;

namespace NetDimension.NanUI
{
    public static class Bootstrap
    {
        /// <summary>
        /// Would start the Chromium runtime with the given settings and switches; the runtime is
        /// absent, so it returns false without calling them.
        /// </summary>
        public static bool Load(Action<CfxSettings> settings = null, Action<CfxCommandLine> commandLine = null)
        {
            return false;
        }
    }

    /// <summary>A form hosting a browser that shows the given address.</summary>
    public class Formium : Form
    {
        public Formium(string initialUrl)
        {
        }

        /// <summary>The browser of the form; there is none while the runtime is absent.</summary>
        public BrowserWrapper BrowserWrapper => throw new DllNotFoundException("The Chromium runtime (libcfx) is not present.");
    }

    public class BrowserWrapper
    {
        private BrowserWrapper()
        {
        }

        public CfxBrowserHost BrowserHost { get; }
    }
}
