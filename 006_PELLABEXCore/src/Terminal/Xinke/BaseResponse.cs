namespace PELLABEX.Core.Terminal.Xinke
{
    /// <summary>
    /// Property names are lower case to match the JSON keys used by the terminal library.
    /// </summary>
    public class BaseResponse
    {
        /// <summary>
        /// 响应消息的状态
        /// </summary>

        public ResultStatus status { get; set; }

        /// <summary>
        /// 附加信息，可以是一条错误提示或者一段描述性的文字
        /// </summary>

        public string msg { get; set; }

        /// <summary>
        /// 接口的命令类型
        /// </summary>
        public XinKeCommandType CommandType { get; set; }
    }
}
