/*
 * Begin registers a process-wide WinForms message filter that swallows at most one left or right
 * mouse-button-up message before a deadline. The filter removes itself after swallowing one, or on
 * the first message it sees after the deadline. The static _filter, guarded by _lock, keeps at
 * most one filter registered.
 */
using System;
using System.Windows.Forms;
using NLog;

namespace PELLABEX.Component
{
    /// <summary>在软键盘关闭瞬间临时拦截一次穿透点击。</summary>
    internal static class KeyboardClickThroughGuard
    {
        private static readonly object _lock = new object();
        private static ClickThroughMessageFilter _filter = null;
        private const int WM_LBUTTONUP = 0x0202;
        private const int WM_RBUTTONUP = 0x0205;

        /// <summary>在当前关闭事件执行链中开启临时保护。</summary>
        public static void Begin(int timeoutMilliseconds = 1000)
        {
            lock (_lock)
            {
                // Calling Begin again replaces the earlier filter, so the timeout restarts.
                if (_filter != null)
                {
                    Application.RemoveMessageFilter(_filter);
                    _filter = null;
                }
                // With the default 1000, a call at time T blocks clicks until T plus one second.
                _filter = new ClickThroughMessageFilter(DateTime.Now.AddMilliseconds(timeoutMilliseconds));
                Application.AddMessageFilter(_filter);
            }
        }

        /// <summary>移除保护，确保后续正常点击不会被长期影响。</summary>
        private static void Release()
        {
            lock (_lock)
            {
                if (_filter != null)
                {
                    Application.RemoveMessageFilter(_filter);
                    _filter = null;
                }
            }
        }

        private sealed class ClickThroughMessageFilter : IMessageFilter
        {
            private readonly DateTime _expireTime;
            public ClickThroughMessageFilter(DateTime expireTime)
            {
                _expireTime = expireTime;
            }

            public bool PreFilterMessage(ref Message m)
            {
                // Expiry is checked only here, so an expired filter stays registered until the
                // next message arrives.
                if (DateTime.Now >= _expireTime)
                {
                    Release();
                    return false;
                }
                // Button-down messages pass through; only the release is blocked.
                if (m.Msg != WM_LBUTTONUP && m.Msg != WM_RBUTTONUP)
                {
                    return false;
                }
                LogManager.GetCurrentClassLogger().Info($"软键盘关闭后拦截到穿透点击 消息:0x{m.Msg:X} 目标句柄:{m.HWnd}");
                Release();
                // Returning true keeps the message from being dispatched.
                return true;
            }
        }
    }
}
