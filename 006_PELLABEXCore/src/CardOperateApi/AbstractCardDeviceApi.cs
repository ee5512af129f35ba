using System;

namespace PELLABEX.Core.CardOperateApi
{
    /// <summary>
    /// 会员卡读写器: what every card reader model offers to the member pages. Each call answers
    /// (success, card number or message).
    /// </summary>
    public abstract class AbstractCardDeviceApi
    {
        /// <summary>
        /// 测试读卡器连接
        /// </summary>
        public abstract Tuple<bool, string> TestConnect(short port, int baud);

        /// <summary>
        /// 读取卡号(读一次)
        /// </summary>
        public abstract Tuple<bool, string> ReadCardNo();

        /// <summary>
        /// 连续读卡直到读到卡; a model that cannot wait for a card reads once.
        /// </summary>
        public virtual Tuple<bool, string> ReadCardNoContinue()
        {
            return ReadCardNo();
        }

        /// <summary>
        /// 还原为空白卡
        /// </summary>
        public abstract Tuple<bool, string> ResetToEmptyCard(string tenantId);

        /// <summary>
        /// 写入卡号
        /// </summary>
        public abstract Tuple<bool, string> WriteCard(string cardNo, string tenantId);
    }
}
