using System;
using System.Runtime.InteropServices;

namespace PELLABEX.Component
{
    /// <summary>
    /// The window calls the text boxes use to close the Windows touch keyboard (IPTip) when they
    /// take the focus. Where there is no user32 (not Windows) there is no such window: FindWindow
    /// finds none and nothing is sent.
    /// </summary>
    public static class WindowsAPI
    {
        [DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Unicode)]
        private static extern IntPtr NativeFindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Unicode)]
        private static extern IntPtr NativeSendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        public static IntPtr FindWindow(string lpClassName, string lpWindowName)
        {
            try
            {
                return NativeFindWindow(lpClassName, lpWindowName);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                return IntPtr.Zero;
            }
        }

        public static IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam)
        {
            if (hWnd == IntPtr.Zero)
            {
                return IntPtr.Zero;
            }
            try
            {
                return NativeSendMessage(hWnd, msg, wParam, lParam);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                return IntPtr.Zero;
            }
        }
    }
}
