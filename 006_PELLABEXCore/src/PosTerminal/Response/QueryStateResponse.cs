#region using


#endregion

namespace PELLABEX.Core.PosTerminal.Response
{
    /// <summary>
    /// 查询状态响应
    /// </summary>
    public class QueryStateResponse : ReceiveBase
    {
        /// <summary>
        /// 终端时间
        /// </summary>
        public string TerminaTime { get; set; }

        /// <summary>
        /// 终端号
        /// </summary>
        public int TerminalId { get; set; }

        /// <summary>
        /// 通讯方式
        /// </summary>
        public CommunicationTypeEnum CommunicationType { get; set; }

        /// <summary>
        /// 联机状态
        /// </summary>
        public OnLineStateEnum OnlineState { get; set; }

        /// <summary>
        /// 终端存储空间
        /// </summary>
        public TerminalStorageEnum TerminalStorage { get; set; }

        /// <summary>
        /// 未上传数量
        /// </summary>
        public int NotUploadNums { get; set; }

        /// <summary>
        /// 终端型号
        /// </summary>
        public string TerminalType { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public string TerminalVersion { get; set; }

        /// <summary>
        /// 扩展信息
        /// </summary>
        public string ExtendInfo { get; set; }
    }
}
