using PELLABEX.Common.Utils;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 电子秤错误编码
    /// </summary>
    public class CADZeroErrCode
    {
        /// 正常应答
        public const int DF_ADM_ZERO_OK = 1;

        /// 去皮后重量超过9位数或零位寄存器内容大于零位范围等情况
        public const int DF_ADM_ZERO_OVER = 2;

        /// 重量未稳定
        public const int DF_ADM_ZERO_UNSTABLE = 3;

        /// 已去过皮
        public const int DF_ADM_ZERO_TARED = 4;

        /// 通讯错误
        public const int DF_ADM_ZERO_COMERROR = 255;
    }

    /// <summary>
    /// 秤等待状态
    /// </summary>
    public class CADRecvWaitFlag
    {
        ///未申请等待
        public const short DF_AD_WAIT_NOTHING = 0;

        ///申请了等待 
        public const short DF_AD_WAIT_WAIT_COMMAND = 1;

        ///得到了正常的应答
        public const short DF_AD_WAIT_RECV_COMMAND = 2;

        ///等待超时了
        public const short DF_AD_WAIT_TIMEOUT = 10;
    }

}
