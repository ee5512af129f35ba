/*
 * Routes key-down messages from the application's message loop to the most recently registered
 * handler. A handler that sets Handled stops the key from reaching the focused control.
 * Registering installs the message filter once, and unregistering removes a handler while leaving
 * the filter in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NLog;

namespace PELLABEX.Common
{
    /// <summary>
    /// 程序内的键盘钩子：按键先交给最后登记的界面处理；处理后(Handled)不再传给焦点控件
    /// </summary>
    public class KeyboardUtils : IMessageFilter
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;

        private static readonly KeyboardUtils _instance = new KeyboardUtils();

        public static KeyboardUtils Instance
        {
            get { return _instance; }
        }

        private readonly List<KeyEventHandler> _handlers = new List<KeyEventHandler>();
        /// <summary>
        /// The filter is added on first registration only and is never removed, so it is not
        /// installed twice.
        /// </summary>
        private bool _installed = false;

        private KeyboardUtils()
        {
        }

        public void RegisterHook(KeyEventHandler handler, string msg = null)
        {
            if (handler == null)
            {
                return;
            }
            lock (_handlers)
            {
                // Removing the handler before adding it moves a re-registered handler to the end,
                // which makes it active again without creating a duplicate.
                _handlers.Remove(handler);
                _handlers.Add(handler);
                if (!_installed)
                {
                    Application.AddMessageFilter(this);
                    _installed = true;
                }
            }
            logger.Debug("注册键盘钩子:{0}", msg);
        }

        public void UnRegisterHook(KeyEventHandler handler, string msg = null)
        {
            lock (_handlers)
            {
                // Removing the last handler makes the one registered before it active again.
                _handlers.Remove(handler);
            }
            logger.Debug("取消键盘钩子:{0}", msg);
        }

        public bool PreFilterMessage(ref Message m)
        {
            // Key-up and all other messages pass through unchanged.
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
            {
                return false;
            }
            KeyEventHandler handler;
            lock (_handlers)
            {
                if (_handlers.Count == 0)
                {
                    return false;
                }
                // Only the newest handler sees the key; earlier handlers do not receive it.
                handler = _handlers[_handlers.Count - 1];
            }
            // WParam holds the virtual key code, and ORing it with the current modifiers gives,
            // for example, Keys.S | Keys.Control.
            var args = new KeyEventArgs((Keys)(int)m.WParam | Control.ModifierKeys);
            handler(this, args);
            // Returning true consumes the message.
            return args.Handled;
        }
    }
}
