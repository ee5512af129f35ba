/*
 * Loads a native library through kernel32 at run time and calls its exports by name, converting
 * each export into a managed delegate with GetDelegateForFunctionPointer. InitAPIDylib stores the
 * module handle and must succeed before anything else works. Each call method then checks that
 * handle, looks up its export afresh, invokes it with the caller's seed id and callbacks, and
 * returns. A missing handle, a missing export or an exception is reported through the caller's own
 * finish callback with code 3 and subcode E69001. The string call reports these failures as "{}"
 * instead. Callers therefore handle native and local failures on one path.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;

namespace PELLABEX.Core.NFC.Ali
{
    // ABCP Native C++ Object
    public class AbcpNative
    {
        /// <summary>
        /// These imports make the class Windows-only; resolving the library at run time lets a
        /// missing file or export become an error reply instead of a load-time exception.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = false, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr LoadLibrary([MarshalAs(UnmanagedType.LPStr)] string lpLibFileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = false, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr GetProcAddress(IntPtr hModule, [MarshalAs(UnmanagedType.LPStr)] string lpProcName);

        [DllImport("kernel32.dll", SetLastError = false, CallingConvention = CallingConvention.StdCall)]
        private static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Module handle of the loaded library; zero means not loaded, and every call method checks
        /// it first.
        /// </summary>
        private IntPtr mDylibAPI = IntPtr.Zero;
        /// <summary>
        /// Kept only to name the file in error messages.
        /// </summary>
        private string mDylibFile = "";


        public void InitAPIDylib(string dylib)
        {
            // An already loaded library is kept; while the handle is still zero, every call tries
            // to load again.
            if (mDylibAPI != IntPtr.Zero)
                return;
            mDylibFile = dylib;
            string pathDepends = PathFolderSysDepends();

            string pathCurrentDir = Directory.GetCurrentDirectory();

                // File.Exists resolves a relative name against the current directory, while
                // LoadLibrary uses the standard DLL search order. If LoadLibrary itself fails it
                // returns zero, so the handle stays unset and no message is printed.
                if (File.Exists(dylib))
                {
                    mDylibAPI = LoadLibrary(dylib);
                }
                else
                {
                    Console.WriteLine("### ERROR: NO API lib file to load! [{0}]", dylib);
                }
            Directory.SetCurrentDirectory(pathCurrentDir);
        }

        // 库路径目录 依赖
        private string PathFolderSysDepends()
        {
            // Path.Combine with a single argument returns it unchanged, so this yields the
            // application base directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory);
        }

        // 回调接口定义
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CallbackAbcpResponse(int seedId, int code, [MarshalAs(UnmanagedType.LPStr)] string subCode, [MarshalAs(UnmanagedType.LPWStr)] string subMsg, [MarshalAs(UnmanagedType.LPStr)] string result);

        // 原生接口定义
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void type_abcp_call(int seendId, [MarshalAs(UnmanagedType.LPStr)] string appId, [MarshalAs(UnmanagedType.LPStr)] string callMethod, [MarshalAs(UnmanagedType.LPStr)] string json, CallbackAbcpResponse process, CallbackAbcpResponse finish);

        /// <summary>
        /// Makes an optional setting call, then calls abcp_init. It returns once the native call
        /// returns; results arrive through process and finish.
        /// </summary>
        public void BPCallInit(int seendId, string appId, string appVersion, string json, CallbackAbcpResponse process, CallbackAbcpResponse finish)
        {
            if (mDylibAPI == IntPtr.Zero)
            {
                String err = "[api] load failed! libFile=" + mDylibFile;
                // Reported through finish with the caller's seed id, just like a native reply, so
                // the pending entry in AbcpInvoke is cleared.
                finish(seendId, 3, "E69001", err, "");
                return;
            }
            try
            {
                // This export is optional: if it is absent, or calling it throws, the step is
                // skipped and init continues.
                IntPtr addrApiIsvLan = GetProcAddress(mDylibAPI, "bp_api_set_isv_lan");
                if (addrApiIsvLan != IntPtr.Zero)
                {
                    type_bp_api_set_isv_lan func1 = (type_bp_api_set_isv_lan)Marshal.GetDelegateForFunctionPointer(addrApiIsvLan, typeof(type_bp_api_set_isv_lan));
                    // The argument 1 is passed as given.
                    func1(1);
                }
            }
            catch (SystemException)
            {
            }
            // The export is looked up on every call; nothing is cached between calls.
            IntPtr addrCall = GetProcAddress(mDylibAPI, "abcp_init");
            if (addrCall == IntPtr.Zero)
            {
                String err = "[api] abcp_init NOT exist! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", err, "");
                return;
            }
            try
            {
                // The delegate type must match the export's parameters and Cdecl convention
                // exactly; a mismatch gives undefined behavior at the call.
                type_abcp_init func = (type_abcp_init)Marshal.GetDelegateForFunctionPointer(addrCall, typeof(type_abcp_init));

                // process and finish are passed straight through, and the native side calls them
                // back with this seed id.
                func(seendId, appId, appVersion, json, process, finish);
            }
            catch (SystemException e)
            {
                // Exceptions from creating or invoking the delegate are printed and turned into a
                // finish reply carrying the exception text.
                String err = "[api] abcp_init run exception!" + e.ToString();
                Console.WriteLine("[{0}:{1}] ", "func", err);
                finish(seendId, 3, "E69001", err, "");
            }
        }
        /// <summary>
        /// Same shape as the other exports, with appVersion in place of a service code.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void type_abcp_init(int seendId, [MarshalAs(UnmanagedType.LPStr)] string appId, [MarshalAs(UnmanagedType.LPStr)] string appVersion, [MarshalAs(UnmanagedType.LPStr)] string json, CallbackAbcpResponse process, CallbackAbcpResponse finish);
        /// <summary>
        /// Same check, lookup and invoke steps as BPCallInit, against abcp_get_meta_info and
        /// without the optional setting call.
        /// </summary>
        public void BPGetMetaInfo(int seendId, string appId, string json, CallbackAbcpResponse process, CallbackAbcpResponse finish)
        {
            if (mDylibAPI == IntPtr.Zero)
            {
                String err = "[api] load failed! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", err, "");
                return;
            }

            IntPtr addrCall = GetProcAddress(mDylibAPI, "abcp_get_meta_info");
            if (addrCall == IntPtr.Zero)
            {
                String err = "[api] abcp_get_meta_info NOT exist! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", err, "");
                return;
            }
            try
            {
                type_abcp_get_meta_info func = (type_abcp_get_meta_info)Marshal.GetDelegateForFunctionPointer(addrCall, typeof(type_abcp_get_meta_info));

                func(seendId, appId, json, process, finish);
            }
            catch (SystemException e)
            {
                String err = "[api] abcp_get_meta_info run exception!" + e.ToString();
                Console.WriteLine("[{0}:{1}] ", "func", err);
                finish(seendId, 3, "E69001", err, "");
            }
        }
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void type_abcp_get_meta_info(int seendId, [MarshalAs(UnmanagedType.LPStr)] string appId, [MarshalAs(UnmanagedType.LPStr)] string json, CallbackAbcpResponse process, CallbackAbcpResponse finish);

        /// <summary>
        /// Same steps against abcp_start_service; serviceCode and json are passed through as given.
        /// </summary>
        public void BPStartService(int seendId, string appId, string serviceCode, string json, CallbackAbcpResponse process, CallbackAbcpResponse finish)
        {

            if (mDylibAPI == IntPtr.Zero)
            {
                String err = "[api] load failed! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", err, "");
                return;
            }

            IntPtr addrCall = GetProcAddress(mDylibAPI, "abcp_start_service");
            if (addrCall == IntPtr.Zero)
            {
                String err = "[api] abcp_start_service NOT exist! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", err, "");
                return;
            }
            try
            {
                type_abcp_start_service func = (type_abcp_start_service)Marshal.GetDelegateForFunctionPointer(addrCall, typeof(type_abcp_start_service));

                func(seendId, appId, serviceCode, json, process, finish);
            }
            catch (SystemException e)
            {
                String err = "[api] abcp_start_service run exception!" + e.ToString();
                Console.WriteLine("[{0}:{1}] ", "func", err);
                finish(seendId, 3, "E69001", err, "");
            }
        }
        /// <summary>
        /// Parameter order here fixes the order in which BPStartService passes its arguments to
        /// native code.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void type_abcp_start_service(int seendId, [MarshalAs(UnmanagedType.LPStr)] string appId, [MarshalAs(UnmanagedType.LPStr)] string serviceCode, [MarshalAs(UnmanagedType.LPStr)] string json, CallbackAbcpResponse process, CallbackAbcpResponse finish);

        /// <summary>
        /// Mirror of BPStartService against abcp_stop_service.
        /// </summary>
        public void BPStopService(int seendId, string appId, string serviceCode, string json, CallbackAbcpResponse process, CallbackAbcpResponse finish)
        {
            if (mDylibAPI == IntPtr.Zero)
            {
                String err = "[api] load failed! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", err, "");
                return;
            }

            IntPtr addrCall = GetProcAddress(mDylibAPI, "abcp_stop_service");
            if (addrCall == IntPtr.Zero)
            {
                String err = "[api] abcp_stop_service NOT exist! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", err, "");
                return;
            }
            try
            {
                type_abcp_stop_service func = (type_abcp_stop_service)Marshal.GetDelegateForFunctionPointer(addrCall, typeof(type_abcp_stop_service));

                func(seendId, appId, serviceCode, json, process, finish);
            }
            catch (SystemException e)
            {
                String err = "[api] abcp_stop_service run exception!" + e.ToString();
                Console.WriteLine("[{0}:{1}] ", "func", err);
                finish(seendId, 3, "E69001", err, "");
            }
        }
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void type_abcp_stop_service(int seendId, [MarshalAs(UnmanagedType.LPStr)] string appId, [MarshalAs(UnmanagedType.LPStr)] string serviceCode, [MarshalAs(UnmanagedType.LPStr)] string json, CallbackAbcpResponse process, CallbackAbcpResponse finish);

        //test only
        // callback
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CallbackAbcpString(int seedId, [MarshalAs(UnmanagedType.LPStr)] string result);

        /// <summary>
        /// Uses the single-string callback, so load, lookup and exception failures all reach the
        /// caller as the reply "{}" with no error code.
        /// </summary>
        public void ZimIdInitTest(int seendId, string zimmetainfo, string smileType, string smileFlag, CallbackAbcpString callback)
        {

            if (mDylibAPI == IntPtr.Zero)
            {
                callback(seendId, "{}");
                return;
            }

            IntPtr addrCall = GetProcAddress(mDylibAPI, "abcp_zimid_init_for_test");
            if (addrCall == IntPtr.Zero)
            {
                callback(seendId, "{}");
                return;
            }
            try
            {
                type_abcp_zimid_init_for_test func = (type_abcp_zimid_init_for_test)Marshal.GetDelegateForFunctionPointer(addrCall, typeof(type_abcp_zimid_init_for_test));

                // The callback passed here is the shared static delegate from AbcpInvoke, which
                // routes the reply by seed id.
                func(seendId, zimmetainfo, smileType, smileFlag, callback);
            }
            catch (SystemException e)
            {
                String err = "[api] abcp_zimid_init_for_test run exception!" + e.ToString();
                Console.WriteLine("[{0}:{1}] ", "func", err);
                callback(seendId, "{}");
            }
        }
        /// <summary>
        /// The callback receives the seed id and one ANSI string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void type_abcp_zimid_init_for_test(int seendId, [MarshalAs(UnmanagedType.LPStr)] string zimmetainfo, [MarshalAs(UnmanagedType.LPStr)] string smileType, [MarshalAs(UnmanagedType.LPStr)] string smileFlag, CallbackAbcpString callback);

        /// <summary>
        /// Uses the generic abcp_call export with the fixed method name SubscribeEvent rather than
        /// a dedicated export.
        /// </summary>
        public void BPSubscribeEvent(int seendId, string appId, string json, CallbackAbcpResponse process, CallbackAbcpResponse finish)
        {
            if (mDylibAPI == IntPtr.Zero)
            {
                String err = "[api] load failed! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", err, "");
                return;
            }
            IntPtr addrCall = GetProcAddress(mDylibAPI, "abcp_call");
            if (addrCall == IntPtr.Zero)
            {
                String err = "[api] abcp_call NOT exist! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", err, "");
                return;
            }
            try
            {
                type_abcp_call func = (type_abcp_call)Marshal.GetDelegateForFunctionPointer(addrCall, typeof(type_abcp_call));

                func(seendId, appId, "SubscribeEvent", json, process, finish);
            }
            catch (SystemException e)
            {
                String err = "[api] abcp_call(BPSubscribeEvent) run exception!" + e.ToString();
                Console.WriteLine("[{0}:{1}] ", "func", err);
                finish(seendId, 3, "E69001", err, "");
            }
        }


        /// <summary>
        /// Same as BPSubscribeEvent but with the method name UnsubscribeEvent.
        /// </summary>
        public void BPUnsubscribeEvent(int seendId, string appId, string json, CallbackAbcpResponse process, CallbackAbcpResponse finish)
        {
            if (mDylibAPI == IntPtr.Zero)
            {
                String err = "[api] load failed! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", err, "");
                return;
            }
            IntPtr addrCall = GetProcAddress(mDylibAPI, "abcp_call");
            if (addrCall == IntPtr.Zero)
            {
                String err = "[api] abcp_call NOT exist! libFile=" + mDylibFile;
                finish(seendId, 3, "E69001", err, "");
                return;
            }
            try
            {
                type_abcp_call func = (type_abcp_call)Marshal.GetDelegateForFunctionPointer(addrCall, typeof(type_abcp_call));

                func(seendId, appId, "UnsubscribeEvent", json, process, finish);
            }
            catch (SystemException e)
            {
                String err = "[api] abcp_call(BPUnsubscribeEvent) run exception!" + e.ToString();
                Console.WriteLine("[{0}:{1}] ", "func", err);
                finish(seendId, 3, "E69001", err, "");
            }
        }

        /// <summary>
        /// Takes one int; BPCallInit passes 1.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void type_bp_api_set_isv_lan(int type);
    }
}
