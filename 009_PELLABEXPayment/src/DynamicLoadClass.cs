/*
 * Wraps one native module handle. The constructor loads the library, Invoke looks up an export by
 * name and wraps it in a delegate of the given type, and UnLoad frees the module. Calls go in that
 * order, and the delegates point into the loaded module.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace PELLABEX.Payment
{
    /// <summary>
    /// Loads a native library at run time and hands out its exported functions as delegates.
    /// </summary>
    public class DynamicLoadClass
    {
        /// <summary>
        /// The bank terminal's entry point: request text in, reply text out.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public delegate int Abmcs(string request, StringBuilder response);

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr LoadLibrary(string lpFileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hModule);

        private IntPtr hModule;

        public DynamicLoadClass(string dllPath)
        {
            // A zero handle means the load failed, and the path is thrown in a
            // DllNotFoundException.
            hModule = LoadLibrary(dllPath);
            if (hModule == IntPtr.Zero)
            {
                throw new DllNotFoundException(dllPath);
            }
        }

        /// <summary>
        /// delegateType must match the export's signature and calling convention, as Abmcs does.
        /// </summary>
        public Delegate Invoke(string functionName, Type delegateType)
        {
            IntPtr address = GetProcAddress(hModule, functionName);
            if (address == IntPtr.Zero)
            {
                throw new EntryPointNotFoundException(functionName);
            }
            return Marshal.GetDelegateForFunctionPointer(address, delegateType);
        }

        public void UnLoad()
        {
            if (hModule != IntPtr.Zero)
            {
                FreeLibrary(hModule);
                // Zeroing the handle makes a second UnLoad do nothing.
                hModule = IntPtr.Zero;
            }
        }
    }
}
