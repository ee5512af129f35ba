// Stand-in for ChromiumFX (namespaces Chromium.Remote and Chromium.Remote.Event): JavaScript
// values and calls of the render process. With the Chromium runtime absent no page runs, so no
// call ever arrives.
using System;

namespace Chromium.Remote
{
    public class CfrV8Value
    {
        private CfrV8Value(object value)
        {
            Value = value;
        }

        internal object Value { get; }

        public string StringValue => Value as string;

        public static CfrV8Value CreateBool(bool value)
        {
            return new CfrV8Value(value);
        }
    }
}

namespace Chromium.Remote.Event
{
    using Chromium.Remote;

    public delegate void CfrV8HandlerExecuteEventHandler(object sender, CfrV8HandlerExecuteEventArgs e);

    public class CfrV8HandlerExecuteEventArgs : EventArgs
    {
        internal CfrV8HandlerExecuteEventArgs(CfrV8Value[] arguments)
        {
            Arguments = arguments;
        }

        public CfrV8Value[] Arguments { get; }

        internal CfrV8Value ReturnValue { get; private set; }

        public void SetReturnValue(CfrV8Value returnValue)
        {
            ReturnValue = returnValue;
        }
    }
}
