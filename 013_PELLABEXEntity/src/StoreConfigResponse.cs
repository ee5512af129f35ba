using NPoco;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// POS门店配置
    /// </summary>
    public class StoreConfigResponse
    {
        /// <summary>
        /// 是否开启顾客屏显示
        /// </summary>
        public int EnableGuestShow { get; set; }

        /// <summary>
        /// 一键关店提示
        /// </summary>
        public List<string> AlertMsgs { get; set; }

        /// <summary>
        /// 授权有效期
        /// </summary>
        public DateTime ExpireDate { get; set; }

        /// <summary>
        /// 是否启用尺寸用色
        /// </summary>
        public int EnabledColorSize { get; set; }
    }
}
