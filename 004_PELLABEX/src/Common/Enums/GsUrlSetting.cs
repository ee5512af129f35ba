namespace PELLABEX.Common.Enums
{
    /// <summary>
    /// 服务端接口名称
    /// </summary>
    public class GsUrlSetting
    {
        /// <summary>
        /// 取服务端时间(用于检测是否联网)
        /// </summary>
        public const string UrlGetServerDateTime = "server.datetime";
    }
}
