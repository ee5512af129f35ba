/*
 * Settings page for the store's WeChat sub-merchant number. Reload takes the first cached payment
 * parameter whose Sign matches and fills the text box from the subMchId key of its JSON body. The
 * enable box is checked exactly when such a row exists. Save replaces all rows with that sign in
 * one transaction by deleting them and, if the box is checked, inserting a new one. It then
 * re-reads the cache. Unchecking the box and saving therefore removes the parameter.
 */
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Settings
{
    /// <summary>
    /// The store's WeChat sub-merchant number. It is kept in pos_payment_parameter under the
    /// subwxpay sign with LocalFlag 1, and the main window uploads it at the next start.
    /// </summary>
    public class WeixinPayParameterControl : AbstractTabItem
    {
        private readonly CheckBoxX cbxEnable = new CheckBoxX();
        private readonly Panel panelParameter = new Panel();
        private readonly TextBoxX txtSubMchId = new TextBoxX();

        public WeixinPayParameterControl()
        {
            Name = "WeixinPayParameterControl";
            cbxEnable.Text = "启用微信支付";
            cbxEnable.Location = new Point(20, 20);
            cbxEnable.Size = new Size(200, 30);
            // Shows the number panel only while the box is checked. Reload also sets Visible
            // directly, because CheckedChanged does not fire when Checked keeps its value.
            cbxEnable.CheckedChanged += (s, e) => panelParameter.Visible = cbxEnable.Checked;

            panelParameter.Location = new Point(20, 60);
            panelParameter.Size = new Size(500, 50);
            panelParameter.Controls.Add(new Label { Text = "子商户号", Location = new Point(0, 8), Size = new Size(90, 24) });
            txtSubMchId.Location = new Point(100, 4);
            txtSubMchId.Size = new Size(300, 30);
            panelParameter.Controls.Add(txtSubMchId);

            Controls.Add(cbxEnable);
            Controls.Add(panelParameter);
        }

        private static string Sign => PayParameterSignEnum.SubWeChat.Name();

        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Cleared first, so a missing row or a body without subMchId leaves the box empty
            // instead of keeping an earlier value.
            txtSubMchId.Text = string.Empty;
            var parameter = DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.Payment_paramter)?.FirstOrDefault(x => x.Sign == Sign);
            if (parameter != null && !string.IsNullOrEmpty(parameter.Body))
            {
                var body = JsonUtils.Deserialize<Dictionary<string, object>>(parameter.Body);
                // Convert.ToString turns the deserialized value into text, whatever JSON type it
                // was.
                txtSubMchId.Text = body != null && body.ContainsKey("subMchId") ? Convert.ToString(body["subMchId"]) : string.Empty;
            }
            // A row with an empty body still counts as enabled and shows an empty number.
            cbxEnable.Checked = parameter != null;
            panelParameter.Visible = cbxEnable.Checked;
        }

        public override Tuple<bool, string> Save()
        {
            try
            {
                PaymentParameter parameter = null;
                if (cbxEnable.Checked)
                {
                    string subMchId = txtSubMchId.Text.Trim();
                    if (string.IsNullOrEmpty(subMchId))
                    {
                        return new Tuple<bool, string>(false, "请输入子商户号");
                    }
                    // The body stores the entered number together with the current store's code
                    // under storeNo.
                    var body = new Dictionary<string, string>();
                    body["subMchId"] = subMchId;
                    body["storeNo"] = Global.Instance.Store.Code;
                    // A new id is drawn on every save, so the row is always deleted and inserted
                    // again rather than updated.
                    parameter = new PaymentParameter
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        TenantId = Global.Instance.Authc.TenantId,
                        StoreId = Global.Instance.Authc.StoreId,
                        Sign = Sign,
                        Body = JsonUtils.Serialize(body),
                        Enabled = 1,
                        LocalFlag = 1,
                        CreateUser = Global.Instance.Worker.Name,
                        CreateTime = DateTimeUtils.GetNowFormat()
                    };
                }
                // Holds the global lock while the delete and insert run inside one transaction. If
                // db.Save throws, Complete is never reached and the catch below returns a failure.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var tran = db.GetTransaction())
                        {
                            db.Execute("delete from pos_payment_parameter where sign = @0 ", Sign);
                            if (parameter != null)
                            {
                                db.Save(parameter);
                            }
                            tran.Complete();
                        }
                    }
                }
                // Re-reads the payment parameter cache with its second argument set to true after
                // the write. The returned list is not used.
                DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.Payment_paramter, true);
                return new Tuple<bool, string>(true, "保存成功");
            }
            catch (Exception exp)
            {
                // Any exception from building or writing the row is logged and turned into a
                // failure tuple, so the caller only ever gets a result.
                LOGGER.Error(exp, "保存微信支付参数异常");
                return new Tuple<bool, string>(false, "保存微信支付参数异常");
            }
        }
    }
}
