/*
 * Event data pairing a Worker with a Confirm flag; both fields are readonly, so handlers cannot
 * reassign them after construction.
 */
using PELLABEX.Entity;
using System;

namespace PELLABEX.Component
{
    public class SigninEventArgs : EventArgs
    {
        public readonly Worker Worker;
        public readonly bool Confirm;
        public SigninEventArgs(Worker worker, bool confirm)
        {
            Worker = worker;
            Confirm = confirm;
        }
    }
}
