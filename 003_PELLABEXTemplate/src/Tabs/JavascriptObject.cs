/*
 * Exposes a JavaScript object with four functions that let page script in the embedded Chromium
 * browser check for embedding, close the application, and pass back and title-refresh requests to
 * the host as EventsManager.MsgEvent messages keyed by Constant values.
 */
using Chromium.Remote;
using Chromium.Remote.Event;
using Chromium.WebBrowser;
using PELLABEX.Common;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    public class JavascriptObject : JSObject
    {
        internal JavascriptObject()
        {
            // Each handler is attached once, here in the constructor, under the exact names script
            // must call, spelling included.
            AddFunction("isEmbedded").Execute += new CfrV8HandlerExecuteEventHandler(OnExecuteEmbedded);
            AddFunction("onApplicationExit").Execute += new CfrV8HandlerExecuteEventHandler(OnExecuteApplicationExit);
            AddFunction("onBackTo").Execute += new CfrV8HandlerExecuteEventHandler(OnExecuteBackTo);
            AddFunction("refereshTitle").Execute += new CfrV8HandlerExecuteEventHandler(OnRefereshTitle);
        }
        private void OnRefereshTitle(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            string title = string.Empty;

            // With no argument the title stays empty rather than throwing, so an empty title is
            // still sent.
            if (e.Arguments.Length > 0)
            {
                title = e.Arguments[0].StringValue;
            }

            EventsManager.MsgEvent.Send(Constant.BROWSER_REFERESHTITLE, title, null);
        }
        private void OnExecuteEmbedded(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Script gets true whenever it can call this function.
            e.SetReturnValue(CfrV8Value.CreateBool(true));
        }
        private void OnExecuteBackTo(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            if (e.Arguments != null && e.Arguments.Length > 0)
            {
                // The first argument, if present, is only shown in a message box; the return
                // message always carries an empty payload.
                MessageBox.Show(e.Arguments[0].StringValue);
            }

            EventsManager.MsgEvent.Send(Constant.BROWSER_RETURN, "", null);
        }
        private void OnExecuteApplicationExit(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Ends the WinForms message loops directly, without sending any message first.
            Application.Exit();
        }
    }
}
