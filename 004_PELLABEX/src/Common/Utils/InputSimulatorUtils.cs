/*
 * Simulates keyboard input for an on-screen keyboard through user32. Keys go to whichever window
 * has focus by way of keybd_event. Combinations press keys in order and release them in reverse.
 * Toggle keys such as Caps Lock and Num Lock can be read and set. The key-sending helpers log
 * failures as warnings instead of throwing them.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NLog;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 模拟键盘输入(软键盘)：向当前焦点发送按键
    /// </summary>
    public class InputSimulatorUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public const int WM_CHAR = 0x0102;
        private const uint KEYEVENTF_KEYUP = 0x0002;

        /// <summary>
        /// Several names share each value, and the byte backing lets a value be cast straight to a
        /// keybd_event key code.
        /// </summary>
        public enum VirtualKeys : byte
        {
            VK_CAPITAL = 0x14,
            CAPITAL = VK_CAPITAL,
            Capital = VK_CAPITAL,
            CapsLock = VK_CAPITAL,
            VK_NUMLOCK = 0x90,
            NumLock = VK_NUMLOCK,
        }

        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        [DllImport("user32.dll")]
        private static extern short GetKeyState(int nVirtKey);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr NativeSendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        /// <summary>
        /// Exposes the native SendMessage so that callers can send messages such as WM_CHAR to a
        /// window handle; unlike the key helpers, it does not catch exceptions.
        /// </summary>
        public static IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam)
        {
            return NativeSendMessage(hWnd, msg, wParam, lParam);
        }

        private static void Press(byte key)
        {
            keybd_event(key, 0, 0, UIntPtr.Zero);
        }

        private static void Release(byte key)
        {
            keybd_event(key, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
        }

        /// <summary>
        /// 按下并放开一个键
        /// </summary>
        public static void SendKey(Keys key)
        {
            try
            {
                // The byte cast keeps only the low 8 bits of the Keys value, so any modifier flags
                // in the high bits are dropped and only the base key is pressed.
                Press((byte)key);
                Release((byte)key);
            }
            catch (Exception ex)
            {
                logger.Warn(ex, "模拟按键异常");
            }
        }

        public static void SimulateInputKey(int key)
        {
            SendKey((Keys)key);
        }

        /// <summary>
        /// 全选后删除(Ctrl+A, Back)
        /// </summary>
        public static void SendClear()
        {
            try
            {
                // Ctrl stays down while A goes down and up, and is then released, which gives
                // Ctrl+A; Back then deletes whatever was selected.
                Press((byte)Keys.ControlKey);
                Press((byte)Keys.A);
                Release((byte)Keys.A);
                Release((byte)Keys.ControlKey);
                SendKey(Keys.Back);
            }
            catch (Exception ex)
            {
                logger.Warn(ex, "模拟按键异常");
            }
        }

        /// <summary>
        /// 切换输入法(Ctrl+Shift)
        /// </summary>
        public static void SendCtrlShift()
        {
            try
            {
                Press((byte)Keys.ControlKey);
                Press((byte)Keys.ShiftKey);
                Release((byte)Keys.ShiftKey);
                Release((byte)Keys.ControlKey);
            }
            catch (Exception ex)
            {
                logger.Warn(ex, "模拟按键异常");
            }
        }

        /// <summary>
        /// 开关键(大写锁定等)是否打开
        /// </summary>
        public static bool GetState(VirtualKeys key)
        {
            try
            {
                // Bit 0 of GetKeyState is the toggle state, and it is set while the lock is on.
                return (GetKeyState((int)key) & 0x0001) != 0;
            }
            catch (Exception)
            {
                // The fallback uses the WinForms check, and any key other than VK_CAPITAL is
                // treated as Num Lock.
                return key == VirtualKeys.VK_CAPITAL ? Control.IsKeyLocked(Keys.CapsLock) : Control.IsKeyLocked(Keys.NumLock);
            }
        }

        /// <summary>
        /// 设置开关键的状态
        /// </summary>
        public static void SetState(VirtualKeys key, bool on)
        {
            // A toggle key flips on each press, so one press and release is sent only when the
            // current state differs from the one wanted; asking for the state that is already set
            // does nothing.
            if (GetState(key) != on)
            {
                try
                {
                    Press((byte)key);
                    Release((byte)key);
                }
                catch (Exception ex)
                {
                    logger.Warn(ex, "模拟按键异常");
                }
            }
        }
    }
}
