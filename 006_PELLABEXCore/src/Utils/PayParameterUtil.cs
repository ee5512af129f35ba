/*
 * Sends the signed payment settings to the pay.setting.upload API through ApiCallUtils, adding
 * this device's store id and POS number from Global.Instance.Authc. A null certText is sent as an
 * empty string. The result tuple comes back unchanged, and the single shared instance is created
 * eagerly.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 支付参数: uploads the store's payment channel settings (signed body and certificate) to the
    /// back office.
    /// </summary>
    public class PayParameterUtil
    {
        private static readonly PayParameterUtil _instance = new PayParameterUtil();

        public static PayParameterUtil Instance => _instance;

        public Tuple<bool, int, string, Dictionary<string, object>> PaySettingUpload(string sign, string body, string certText)
        {
            return ApiCallUtils.Call<Dictionary<string, object>>("支付参数上传", "pay.setting.upload", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId },
                { "posNo", Global.Instance.Authc?.PosNo },
                { "sign", sign },
                { "body", body },
                { "certText", certText ?? string.Empty }
            });
        }
    }
}
