/*
 * Scheme handler factory that gives each create request for the "http" scheme its own new
 * JSBridgeHandler.
 */
using Chromium;
using Chromium.Event;

namespace PELLABEX.NUI.Adapter
{
    public class JSBridgeSchemeHandlerFactory : CfxSchemeHandlerFactory
    {
        public JSBridgeSchemeHandlerFactory() : base()
        {
            Create += OnSchemeHandlerFactoryCreate;
        }

        void OnSchemeHandlerFactoryCreate(object sender, CfxSchemeHandlerFactoryCreateEventArgs args)
        {
            // The comparison is case-sensitive, and for any other scheme no return value is set.
            if (args.SchemeName == "http")
            {
                JSBridgeHandler resourceHandler = new JSBridgeHandler();
                args.SetReturnValue(resourceHandler);
            }

        }
    }

}
