using EvdaRen.ElsaRenPb;
using Google.Protobuf;
using NLog;

namespace PELLABEX.Core.ElsaRen
{
    /// <summary>
    /// Stand-in for the client of the local 推优 (ElsaRen) AI recognition service. The service is not
    /// available here, so no request reaches it: every call answers a reply whose status is
    /// ErrUnknown with a "service not running" message.
    /// </summary>
    public static class ElsaRen
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private const string NotRunning = "推优AI服务未启动";

        private static PublicReply NotRunningReply(string what)
        {
            logger.Info($"{what}: {NotRunning}");
            return new PublicReply { Code = ReplyCodeType.ErrUnknown, Msg = NotRunning };
        }

        /// <summary>
        /// 按条码和名称匹配商品图标
        /// </summary>
        public static PluMatchReply PluMatch(PluMatchRequest request)
        {
            return new PluMatchReply { Status = NotRunningReply("商品匹配") };
        }

        /// <summary>
        /// 导出学习数据
        /// </summary>
        public static GetStudyDataReply GetStudyData()
        {
            return new GetStudyDataReply { Status = NotRunningReply("导出学习数据") };
        }

        /// <summary>
        /// 导入学习数据
        /// </summary>
        public static PublicReply SetStudyData(ByteString studyData)
        {
            return NotRunningReply("导入学习数据");
        }
    }
}
