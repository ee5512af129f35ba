/*
 * Event data carrying the Authc saved by activation, or null on close.
 */
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    public class RegistedEventArgs : System.EventArgs
    {
        public readonly Authc Authc;

        public RegistedEventArgs(Authc authc = null)
        {
            this.Authc = authc;
        }
    }
}
