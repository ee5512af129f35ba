namespace PELLABEX.Common.Ext.PayComponent
{
    /// <summary>
    /// Stand-in for the identity card reader used to confirm a stored-value card holder. No reader
    /// is attached: no member needs the check and no identity is ever read.
    /// </summary>
    public class IdentityReader
    {
        private static readonly IdentityReader _instance = new IdentityReader();

        public static IdentityReader Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// 正在等待读卡
        /// </summary>
        public static bool IsScaning { get; set; }

        /// <summary>
        /// 该会员付款前是否需要读取身份证
        /// </summary>
        public bool Verify(string mobile)
        {
            return false;
        }

        /// <summary>
        /// 读到的身份证号；没有读到时为空文本
        /// </summary>
        public string GetIdentity()
        {
            return string.Empty;
        }
    }
}
