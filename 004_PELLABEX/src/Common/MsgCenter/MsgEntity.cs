using System;

namespace PELLABEX.Common.MsgCenter
{
    /// <summary>
    /// 消息中心的消息
    /// </summary>
    [Serializable]
    public class MsgEntity : EventArgs
    {
        /// <summary>
        /// 主题
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// 子主题
        /// </summary>
        public string SubSubject { get; set; }

        /// <summary>
        /// 操作
        /// </summary>
        public MsgEntityOperate Operate { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public object Data { get; set; }
    }

    /// <summary>
    /// 消息的操作类型
    /// </summary>
    public enum MsgEntityOperate
    {
        None = 0,
        NOTIFY,
        UPDATE,
        Update = UPDATE,
        Reload,
        Refresh,
        ENABLE,
        CreateOrMod,
    }
}
