/*
 * Carries the TabItem of the tile behind a TabItemClick event.
 */
using System;

namespace PELLABEX.Component
{
    public class TabItemEventArgs : EventArgs
    {
        public TabItem Data;

        public TabItemEventArgs(TabItem data)
        {
            this.Data = data;
        }
    }
}
