/*
 * Resource handler that writes each request's URL and method to the console and refuses every
 * cookie read and write.
 */
using Chromium;
using Chromium.Event;
using System;
using System.Runtime.InteropServices;

namespace PELLABEX.NUI.Adapter
{
    public class JSBridgeHandler : CfxResourceHandler
    {
        private GCHandle handle;

        public JSBridgeHandler()
        {
            // The handle keeps this object reachable by the garbage collector until
            // OnProcessRequest frees it after the first request.
            handle = GCHandle.Alloc(this);
            ProcessRequest += this.OnProcessRequest;
            CanGetCookie += (_, e) => { e.SetReturnValue(false); };
            CanSetCookie += (_, e) => { e.SetReturnValue(false); };
        }

        void OnProcessRequest(object sender, CfxProcessRequestEventArgs e)
        {
            var request = e.Request;

            System.Console.WriteLine("------OnProcessRequest----- @ " + request.Url);

            System.Console.WriteLine("------OnProcessRequest----- @ " + request.Method);
            handle.Free();
        }

    }

}
