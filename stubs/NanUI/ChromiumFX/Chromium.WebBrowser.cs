// Stand-in for ChromiumFX's browser control (namespace Chromium.WebBrowser). With the Chromium
// runtime absent the control draws nothing and loads no page; its handlers never raise events.
using System.Collections.Generic;
using System.Windows.Forms;
using Chromium.Remote.Event;

namespace Chromium.WebBrowser
{
    /// <summary>A JavaScript object that the browser exposes to pages, with named functions and child objects.</summary>
    public class JSObject
    {
        private readonly Dictionary<string, object> members = new Dictionary<string, object>();

        public JSFunction AddFunction(string functionName)
        {
            var function = new JSFunction();
            members.Add(functionName, function);
            return function;
        }

        public void Add(string propertyName, JSObject obj)
        {
            members.Add(propertyName, obj);
        }

        public bool ContainsKey(string propertyName)
        {
            return members.ContainsKey(propertyName);
        }
    }

    /// <summary>A JavaScript function whose calls raise Execute.</summary>
    public class JSFunction
    {
        internal JSFunction()
        {
        }

        public event CfrV8HandlerExecuteEventHandler Execute;
    }

    public class ChromiumWebBrowser : Control
    {
        public CfxLifeSpanHandler LifeSpanHandler { get; } = new CfxLifeSpanHandler();
        public CfxRequestHandler RequestHandler { get; } = new CfxRequestHandler();
        public CfxLoadHandler LoadHandler { get; } = new CfxLoadHandler();
        public JSObject GlobalObject { get; } = new JSObject();

        /// <summary>Without the runtime there is no browser to navigate, so nothing is loaded.</summary>
        public void LoadUrl(string url)
        {
        }
    }
}
