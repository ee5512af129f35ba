using System.Runtime.InteropServices;

namespace PELLABEX.Core.CardOperateApi
{
    /// <summary>
    /// The 明华 contact-card (4442) reader library (Mwic_32.dll) as MwicOperateApi calls it. Each
    /// call answers the library's code, 0 for success; ic_init answers the reader's handle,
    /// negative when it cannot be opened.
    /// </summary>
    public static class Mwic
    {
        [DllImport("Mwic_32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ic_init(short port, int baud);

        [DllImport("Mwic_32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ic_exit(int icdev);

        [DllImport("Mwic_32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int dv_beep(int icdev, int time);

        [DllImport("Mwic_32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int get_status(int icdev, byte[] state);

        /// <summary>核对密码</summary>
        [DllImport("Mwic_32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int csc_4442(int icdev, sbyte len, byte[] password);

        /// <summary>修改密码</summary>
        [DllImport("Mwic_32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int wsc_4442(int icdev, sbyte len, byte[] password);

        [DllImport("Mwic_32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int srd_4442(int icdev, sbyte offset, sbyte len, byte[] data);

        [DllImport("Mwic_32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int swr_4442(int icdev, sbyte offset, sbyte len, byte[] data);
    }
}
