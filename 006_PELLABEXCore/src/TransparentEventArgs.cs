using System;

namespace PELLABEX.Core
{
    /// <summary>
    /// The result a dialog hands back to whoever opened it: what was done, an optional text and
    /// the data it produced.
    /// </summary>
    public class TransparentEventArgs : EventArgs
    {
        public TransparentEventArgs(TransparentAction action, string value = null, object data = null)
        {
            this.Action = action;
            this.Value = value;
            this.Data = data;
        }

        /// <summary>
        /// 动作
        /// </summary>
        public TransparentAction Action { get; set; }

        /// <summary>
        /// 文本(消息或名称)
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 按键码: the text under the name the callers that switch on it read
        /// </summary>
        public string KeyCode
        {
            get { return Value; }
            set { Value = value; }
        }

        /// <summary>
        /// 数据
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// 返回数据: the data under the name the callers that read a dialog's result use
        /// </summary>
        public object ReturnData
        {
            get { return Data; }
            set { Data = value; }
        }
    }

    public delegate void TransparentEventHandler(object sender, TransparentEventArgs args);
}
