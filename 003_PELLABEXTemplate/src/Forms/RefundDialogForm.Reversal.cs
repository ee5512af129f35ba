/*
 * Reverses a terminal payment as part of a refund, taking a different terminal path depending on
 * sumaryPay.thirdType. For types 1 and 7 it runs a link test, sends a reversal through A903Api
 * once the terminal answers, and a second callback handles that reversal's result. For types 2, 3,
 * 4 and 6 it registers a notice callback with AsynTransactionManager and then starts a return
 * transaction, and the result arrives through that callback. On success both paths add p to
 * refundOrderObject.Pays and invoke refudnAction. Any other thirdType does nothing.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.A903_A732;
using PELLABEX.Core.Terminal;
using PELLABEX.Core.Terminal.A903_A732;
using PELLABEX.Core.Utils;
using Newtonsoft.Json;
using NLog;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class RefundDialogForm : BaseForm
    {
        #region 冲正操作

        /// <summary>
        /// 冲正操作
        /// </summary>
        private void ReversalOperation()
        {
            // Both callbacks start as null so that linkReverseAction can capture reverseAction
            // before it is assigned; by the time the link test calls back, reverseAction holds the
            // lambda defined below.
            Action<Result> reverseAction = null;
            Action<Result> linkReverseAction = null;
            if (sumaryPay.thirdType == 1 || sumaryPay.thirdType == 7) // 科融 东腾
            {
                string payName = null;
                bool reverseFlag = false;
                // The amount sent is what remains of the original order after earlier refunds and
                // this one, e.g. ActualAmount 10000, RefundedAmount 2000 and refundAmount 3000
                // give 5000.
                int amountFen = orgOrderObject.ActualAmount - orgOrderObject.RefundedAmount - refundAmount;
                linkReverseAction = (Result linkRes) =>
                {
                    logger.Info("链路检测结果:" + JsonUtils.Serialize(linkRes));
                    // A null result or blank retjson means the terminal could not be reached, so
                    // isComplete is set and no reversal is sent.
                    if (linkRes == null || string.IsNullOrWhiteSpace(linkRes.retjson))
                    {
                        isComplete = true;
                        DialogForm.ShowAlert(this, "提示", "终端连接失败,请检查", MessageBoxButtons.OK);
                        return;
                    }
                    // devtype is used only as a name in later log lines; a reply that deserializes
                    // to null leaves payName null.
                    payName = JsonUtils.Deserialize<LinktestResponse>(linkRes.retjson)?.devtype;
                    this.ShowToastNotify(this, "冲正操作等待刷卡、刷脸、扫码。。。");
                    logger.Info(string.Format("{0}请求冲正退款，原单号：{1}，退款单号：{2},退款金额：{3}", payName, orgOrderObject.TradeNo, refundOrderObject.TradeNo, refundAmount));
                    Thread.Sleep(50);
                    // reverseAction is handed over as the completion callback, so the outcome is
                    // handled there rather than here.
                    A903Api.Instance.PayReverse(reverseAction, amountFen, refundOrderObject.TradeNo, 10);
                    logger.Error("A903订单" + orgOrderObject.TradeNo + "冲正成功");
                };
                reverseAction = (Result reverseResult) =>
                {
                    logger.Info(payName + "退款结果" + JsonUtils.Serialize(reverseResult));
                    // A null result or any nonzero returnCode counts as failure; the alert goes
                    // through UIControlSafeInvoke, while isComplete is set directly.
                    if (reverseResult == null || reverseResult.returnCode != 0)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "提示", reverseResult == null ? "冲正失败" : "冲正失败，原因：" + reverseResult.returnMessage + "或不是最后一笔支付订单", MessageBoxButtons.OK);
                        });
                        isComplete = true;
                        logger.Error(payName + "订单" + orgOrderObject.TradeNo + "冲正失败");
                        return;
                    }
                    else
                    {
                        // Completion is marked before p is recorded on the refund order and the
                        // follow-up refund action runs.
                        isComplete = true;
                        reverseFlag = true;
                        refundOrderObject.Pays.Add(p);
                        refudnAction?.Invoke();
                    }
                };

                // This blocks the calling thread for 300 ms before the link test starts.
                Task.Delay(300).Wait();
                LinkSocketTest(linkReverseAction);

            }
            else if (sumaryPay.thirdType == 2 || sumaryPay.thirdType == 3 || sumaryPay.thirdType == 4 || sumaryPay.thirdType == 6) // 斐讯易联盛银联乐刷微信
            {
                bool reverseFlag = false;
                // Only notices of type 6 are acted on; within them resCode "0000" is success and
                // any other code just shows msg as a toast.
                Action<byte, string, object, string> noticeAction = noticeAction = (byte type, string resCode, object response, string msg) =>
                {
                    // 通知消息类型为冲正退款
                    if (type == 6)
                    {
                        // 冲正交易结果为成功
                        if (resCode == "0000")
                        {
                            reverseFlag = true;
                            logger.Info("科融订单" + orgOrderObject.TradeNo + "冲正成功");
                            refundOrderObject.Pays.Add(p);
                            refudnAction?.Invoke();

                        }
                        else
                        {
                            this.ShowToastNotify(this, msg);
                        }
                    }
                };
                int amountFen = orgOrderObject.ActualAmount - orgOrderObject.RefundedAmount - refundAmount;
                // The notice callback is registered before returnTransaction is called, so the
                // return's outcome can reach it.
                AsynTransactionManager.getInstance().createTransaction(0, 0, "请刷卡。", noticeAction);
                // Each terminal type sends its own code string with the amount, and types 3 and 6
                // also pass the refund trade number; the PostransResult values are not read.
                if (sumaryPay.thirdType == 2)
                {
                    PostransResult r = AsynTransactionManager.getInstance().returnTransaction("11", amountFen.ToString());
                }
                else if (sumaryPay.thirdType == 3)
                {
                    PostransResult r = AsynTransactionManager.getInstance().returnTransaction(refundOrderObject.TradeNo, "10", amountFen.ToString());
                }
                else if (sumaryPay.thirdType == 4)
                {
                    PostransResult r = AsynTransactionManager.getInstance().returnTransaction("12", amountFen.ToString());
                }
                else if (sumaryPay.thirdType == 6)
                {
                    PostransResult r = AsynTransactionManager.getInstance().returnTransaction(refundOrderObject.TradeNo, "21", amountFen.ToString());
                }
            }
        }

        #endregion
    }
}
