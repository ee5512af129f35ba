/*
 * Wraps user32 hot-key registration; WmHotKey holds the WM_HOTKEY message id.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace GlobalHotKey.Internal
{
    internal class WinApi
    {
        public static int WmHotKey = 0x0312;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr handle, int id, UInt32 modifiers,
            UInt32 virtualCode);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr handle, int id);

        /// <summary>
        /// KeyInterop gives the Win32 virtual-key code; ModifierKeys values (Alt 1, Control 2,
        /// Shift 4, Windows 8) match the native flags, so a plain cast works.
        /// </summary>
        public static bool RegisterHotKey(IntPtr handle, int id, Key key, ModifierKeys modifiers)
        {
            UInt32 virtualCode =(uint) KeyInterop.VirtualKeyFromKey(key);
            return RegisterHotKey(handle, id,(uint) modifiers, virtualCode);
        }
    }
}
