/*
 * Passes messages inside the process by subject. Receive stores a handler, its optional owner and,
 * when asked, the caller's SynchronizationContext in a per-subject list inside one static
 * dictionary guarded by a single lock. Send copies the subject's list under the lock and calls
 * each handler outside it: it posts to the stored context when the sending thread is on a
 * different one, and calls directly otherwise. RemoveListener drops entries by handler or by
 * owner. The nested PELLABEX.EventsManager classes expose the same bus under other names, and
 * EventsManager<T> forwards to the typed Receive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace PELLABEX.Common.EventsManager
{
    /// <summary>
    /// 进程内消息总线：按主题登记接收者，发送时逐个通知
    /// </summary>
    public class MsgEvent
    {
        /// <summary>
        /// One registration. The same handler registered twice is stored twice and is called twice
        /// per send.
        /// </summary>
        private class Listener
        {
            public EventHandler<MsgEventArgs> Handler;
            public object Owner;
            public SynchronizationContext Context;
        }

        private static readonly object _lock = new object();
        private static readonly Dictionary<string, List<Listener>> _listeners = new Dictionary<string, List<Listener>>();

        /// <summary>
        /// 登记接收者。receiveOnUIThread 为真时，在登记时所在的界面线程上通知
        /// </summary>
        public static void Receive(string subject, EventHandler<MsgEventArgs> handler, object owner = null, bool receiveOnUIThread = true)
        {
            if (subject == null || handler == null)
            {
                return;
            }
            // The context is captured on the registering thread. On a thread with no context,
            // Current is null, and delivery happens on whichever thread calls Send.
            var listener = new Listener
            {
                Handler = handler,
                Owner = owner,
                Context = receiveOnUIThread ? SynchronizationContext.Current : null
            };
            lock (_lock)
            {
                List<Listener> list;
                if (!_listeners.TryGetValue(subject, out list))
                {
                    list = new List<Listener>();
                    _listeners[subject] = list;
                }
                list.Add(listener);
            }
        }

        /// <summary>
        /// 登记接收者，handler 取 MsgEventArgs 的某一种(基类或本类)，只收到该类型的参数。
        /// 取本类时与上面相同；取基类时按 owner 移除
        /// </summary>
        public static void Receive<T>(string subject, EventHandler<T> handler, object owner = null, bool receiveOnUIThread = true) where T : EventArgs
        {
            if (handler == null)
            {
                return;
            }
            // When T is this namespace's MsgEventArgs, the handler already has the bus's signature
            // and is stored as is, so it can later be removed by handler.
            var direct = handler as EventHandler<MsgEventArgs>;
            if (direct != null)
            {
                Receive(subject, direct, owner, receiveOnUIThread);
                return;
            }
            // Otherwise the stored delegate is a new wrapper that skips arguments not of type T.
            // The caller's own handler is never in the list, so removal has to go through owner.
            Receive(subject, (sender, args) =>
            {
                var typed = args as T;
                if (typed != null)
                {
                    handler(sender, typed);
                }
            }, owner, receiveOnUIThread);
        }

        /// <summary>
        /// 移除接收者；handler 为空时移除 owner 登记的全部接收者
        /// </summary>
        public static void RemoveListener(string subject, EventHandler<MsgEventArgs> handler, object owner = null)
        {
            if (subject == null)
            {
                return;
            }
            lock (_lock)
            {
                List<Listener> list;
                if (!_listeners.TryGetValue(subject, out list))
                {
                    return;
                }
                if (handler != null)
                {
                    // Delegate equality decides: every entry whose handler equals the given one is
                    // removed, whoever its owner is.
                    list.RemoveAll(x => x.Handler == handler);
                }
                else if (owner != null)
                {
                    // With both handler and owner null, nothing is removed.
                    list.RemoveAll(x => ReferenceEquals(x.Owner, owner));
                }
                if (list.Count == 0)
                {
                    // Dropping an empty list lets Send return early for subjects with no
                    // receivers.
                    _listeners.Remove(subject);
                }
            }
        }

        public static void Send(string subject, object data = null, object sender = null)
        {
            Send(new MsgEventArgs(subject, data), sender);
        }

        public static void Send(MsgEventArgs args, object sender = null)
        {
            if (args == null || args.Subject == null)
            {
                return;
            }
            Listener[] listeners;
            lock (_lock)
            {
                List<Listener> list;
                if (!_listeners.TryGetValue(args.Subject, out list))
                {
                    return;
                }
                // A snapshot: handlers that register or remove listeners while being called do not
                // change the current round, and no handler runs under the lock.
                listeners = list.ToArray();
            }
            foreach (var listener in listeners)
            {
                var context = listener.Context;
                // Listeners on the same context, or with none, run synchronously on the sender's
                // thread in registration order, and an exception from one leaves Send and skips
                // the rest. Posted ones run later, so Send returns before they finish.
                if (context != null && context != SynchronizationContext.Current)
                {
                    context.Post(state => listener.Handler(sender, args), null);
                }
                else
                {
                    listener.Handler(sender, args);
                }
            }
        }
    }

    /// <summary>
    /// 消息参数
    /// </summary>
    public class MsgEventArgs : global::PELLABEX.EventsManager.MsgEventArgs
    {
        /// <summary>
        /// Send builds and accepts only this derived type, so a handler typed on the base class
        /// still receives every message.
        /// </summary>
        public MsgEventArgs(string subject, object data = null) : base(subject, data)
        {
        }
    }
}

namespace PELLABEX
{
    /// <summary>
    /// Callers write EventsManager.MsgEvent and EventsManager.MsgEventArgs, some importing the
    /// namespace PELLABEX.Common.EventsManager and some only PELLABEX.Common. A type cannot share
    /// the name of that namespace, so it stands in PELLABEX, which every caller's namespace encloses.
    /// </summary>
    public class EventsManager
    {
        public class MsgEvent : global::PELLABEX.Common.EventsManager.MsgEvent
        {
        }

        /// <summary>
        /// 消息参数
        /// </summary>
        public class MsgEventArgs : EventArgs
        {
            /// <summary>
            /// Subject is set only here, but Data stays writable. Send passes one args object to
            /// all listeners, so a change made by one handler is seen by those called after it.
            /// </summary>
            public MsgEventArgs(string subject, object data = null)
            {
                this.Subject = subject;
                this.Data = data;
            }

            /// <summary>
            /// 消息主题
            /// </summary>
            public string Subject { get; private set; }

            /// <summary>
            /// 消息数据
            /// </summary>
            public object Data { get; set; }
        }
    }

    /// <summary>
    /// The bus with the argument type named by the caller (EventsManager&lt;MsgEventArgs&gt;.MsgEvent.Receive).
    /// </summary>
    public class EventsManager<T> where T : EventArgs
    {
        public class MsgEvent
        {
            public static void Receive(string subject, EventHandler<T> handler, object owner = null, bool receiveOnUIThread = true)
            {
                // T is passed through unchanged, so a handler on the derived argument type is
                // stored directly and one on the base type is wrapped.
                global::PELLABEX.Common.EventsManager.MsgEvent.Receive<T>(subject, handler, owner, receiveOnUIThread);
            }
        }
    }
}
