// Stand-in for ChromiumFX (namespace Chromium), the .NET binding of the Chromium Embedded
// Framework. No Chromium runtime is shipped here: the runtime reports itself absent, no browser
// process starts and no handler event is ever raised.
using System;
using Chromium.Event;

namespace Chromium
{
    public static class CfxRuntime
    {
        internal static Exception Absent()
        {
            return new DllNotFoundException("The Chromium runtime (libcfx) is not present.");
        }

        /// <summary>
        /// Throws DllNotFoundException in this stub, while ChromiumFX returns the version string of
        /// the loaded CEF runtime.
        /// </summary>
        public static string GetCefVersion()
        {
            throw Absent();
        }
    }

    public enum CfxLogSeverity
    {
        Disable
    }

    /// <summary>Settings handed to the runtime when it starts.</summary>
    public class CfxSettings
    {
        public CfxLogSeverity LogSeverity { get; set; }
        public string CachePath { get; set; }
        public string LogFile { get; set; }
        public string AcceptLanguageList { get; set; }
        public string Locale { get; set; }
        public string UserAgent { get; set; }
        public string BrowserSubprocessPath { get; set; }
    }

    /// <summary>Command-line switches for the browser processes; with no runtime no process is started to get them.</summary>
    public class CfxCommandLine
    {
        internal CfxCommandLine()
        {
        }

        /// <summary>
        /// Both switch methods ignore their arguments in this stub, while ChromiumFX adds the
        /// switch to the command line the browser processes start with.
        /// </summary>
        public void AppendSwitch(string name)
        {
        }

        public void AppendSwitchWithValue(string name, string value)
        {
        }
    }

    [Flags]
    public enum WindowStyle : uint
    {
        WS_OVERLAPPEDWINDOW = 0x00CF0000,
        WS_CLIPCHILDREN = 0x02000000,
        WS_CLIPSIBLINGS = 0x04000000,
        WS_VISIBLE = 0x10000000
    }

    public class CfxWindowInfo
    {
        public WindowStyle Style { get; set; }
        public IntPtr ParentWindow { get; set; }
        public string WindowName { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class CfxClient
    {
    }

    public class CfxBrowserSettings
    {
    }

    public class CfxPoint
    {
    }

    public class CfxBrowserHost
    {
        internal CfxBrowserHost()
        {
        }

        /// <summary>
        /// Throws in this stub instead of opening the developer tools window as ChromiumFX does.
        /// </summary>
        public void ShowDevTools(CfxWindowInfo windowInfo, CfxClient client, CfxBrowserSettings settings, CfxPoint inspectElementAt)
        {
            throw CfxRuntime.Absent();
        }
    }

    public class CfxBrowser
    {
        internal CfxBrowser()
        {
        }

        public int Identifier { get; }
    }

    public class CfxFrame
    {
        internal CfxFrame()
        {
        }

        public long Identifier { get; }
        public bool IsMain { get; }
    }

    public class CfxRequest
    {
        internal CfxRequest()
        {
        }

        public string Url { get; }
        public string Method { get; }
    }

    public class CfxResponse
    {
        internal CfxResponse()
        {
        }

        public int Status { get; }
    }

    public class CfxCallback
    {
        internal CfxCallback()
        {
        }
    }

    /// <summary>Serves the requests of a custom scheme.</summary>
    public class CfxResourceHandler
    {
        public event EventHandler<CfxProcessRequestEventArgs> ProcessRequest;
        public event EventHandler<CfxCanGetCookieEventArgs> CanGetCookie;
        public event EventHandler<CfxCanSetCookieEventArgs> CanSetCookie;
    }

    /// <summary>Makes a resource handler for each request of a registered scheme.</summary>
    public class CfxSchemeHandlerFactory
    {
        public event EventHandler<CfxSchemeHandlerFactoryCreateEventArgs> Create;
    }

    public class CfxLifeSpanHandler
    {
        public event EventHandler<CfxOnBeforePopupEventArgs> OnBeforePopup;
    }

    public class CfxRequestHandler
    {
        public event EventHandler<CfxOnBeforeBrowseEventArgs> OnBeforeBrowse;
        public event EventHandler<CfxOnResourceResponseEventArgs> OnResourceResponse;
    }

    public class CfxLoadHandler
    {
        public event EventHandler<CfxOnLoadStartEventArgs> OnLoadStart;
        public event EventHandler<CfxOnLoadEndEventArgs> OnLoadEnd;
        public event EventHandler<CfxOnLoadErrorEventArgs> OnLoadError;
    }
}
