// Stand-in for ChromiumFX (namespace Chromium.Event): the arguments of the browser-process
// events. With the Chromium runtime absent none of them is ever raised.
using System;

namespace Chromium.Event
{
    /// <summary>Arguments whose handler answers the runtime through SetReturnValue.</summary>
    public abstract class CfxReturnEventArgs<T> : EventArgs
    {
        internal T ReturnValue { get; private set; }

        public void SetReturnValue(T returnValue)
        {
            ReturnValue = returnValue;
        }
    }

    public class CfxProcessRequestEventArgs : EventArgs
    {
        internal CfxProcessRequestEventArgs()
        {
        }

        /// <summary>
        /// Request and Callback have no setter and are always null in this stub, while ChromiumFX
        /// fills them with the request being served and the callback that resumes it.
        /// </summary>
        public CfxRequest Request { get; }
        public CfxCallback Callback { get; }
    }

    public class CfxCanGetCookieEventArgs : CfxReturnEventArgs<bool>
    {
        internal CfxCanGetCookieEventArgs()
        {
        }
    }

    public class CfxCanSetCookieEventArgs : CfxReturnEventArgs<bool>
    {
        internal CfxCanSetCookieEventArgs()
        {
        }
    }

    public class CfxSchemeHandlerFactoryCreateEventArgs : CfxReturnEventArgs<CfxResourceHandler>
    {
        internal CfxSchemeHandlerFactoryCreateEventArgs()
        {
        }

        public string SchemeName { get; }
    }

    public class CfxOnBeforePopupEventArgs : CfxReturnEventArgs<bool>
    {
        internal CfxOnBeforePopupEventArgs()
        {
        }
    }

    public class CfxOnBeforeBrowseEventArgs : EventArgs
    {
        internal CfxOnBeforeBrowseEventArgs()
        {
        }

        public CfxBrowser Browser { get; }
        public CfxFrame Frame { get; }
        public CfxRequest Request { get; }
        public bool IsRedirect { get; }
    }

    public class CfxOnResourceResponseEventArgs : EventArgs
    {
        internal CfxOnResourceResponseEventArgs()
        {
        }

        public CfxRequest Request { get; }
        public CfxResponse Response { get; }
    }

    public class CfxOnLoadStartEventArgs : EventArgs
    {
        internal CfxOnLoadStartEventArgs()
        {
        }
    }

    public class CfxOnLoadEndEventArgs : EventArgs
    {
        internal CfxOnLoadEndEventArgs()
        {
        }

        public CfxFrame Frame { get; }
    }

    public class CfxOnLoadErrorEventArgs : EventArgs
    {
        internal CfxOnLoadErrorEventArgs()
        {
        }
    }
}
