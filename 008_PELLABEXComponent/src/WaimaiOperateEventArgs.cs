/*
 * Event data carrying an order object and a string tag, both fixed at construction and exposed as
 * read-only properties.
 */
using System;

namespace PELLABEX.Component
{
    public class WaimaiOperateEventArgs : EventArgs
    {
        private readonly object order;
        private readonly string tag;

        public WaimaiOperateEventArgs(object order, string tag)
        {
            this.order = order;
            this.tag = tag;
        }

        public object Order {
            get { return order; }
        }

        public string Tag {
            get { return tag; }
        }
    }
}
