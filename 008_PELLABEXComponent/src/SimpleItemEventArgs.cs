/*
 * Carries the SimpleItem of the pressed tile to SimpleItemClick handlers.
 */
using System;
using PELLABEX.Component;

namespace PELLABEX.Component
{
    public class SimpleItemEventArgs : EventArgs
    {
        public SimpleItem Data;

        public SimpleItemEventArgs(SimpleItem data)
        {
            this.Data = data;
        }
    }
}
