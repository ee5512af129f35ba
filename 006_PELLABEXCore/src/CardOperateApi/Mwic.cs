namespace PELLABEX.Core.CardOperateApi
{
    /// <summary>
    /// Stand-in for the 明华 URDEBWSH1 contact-card (4442) driver, which is not available here. No
    /// reader is ever attached: ic_init answers a negative handle and every card call answers a
    /// non-zero error code, so MwicOperateApi reports that the reader cannot be opened.
    /// </summary>
    public static class Mwic
    {
        private const int NoDevice = -1;

        public static int ic_init(short port, int baud) => NoDevice;

        public static int ic_exit(int icdev) => 0;

        public static int dv_beep(int icdev, int time) => NoDevice;

        public static int get_status(int icdev, byte[] state) => NoDevice;

        /// <summary>核对密码</summary>
        public static int csc_4442(int icdev, sbyte len, byte[] password) => NoDevice;

        /// <summary>修改密码</summary>
        public static int wsc_4442(int icdev, sbyte len, byte[] password) => NoDevice;

        public static int srd_4442(int icdev, sbyte offset, sbyte len, byte[] data) => NoDevice;

        public static int swr_4442(int icdev, sbyte offset, sbyte len, byte[] data) => NoDevice;
    }
}
