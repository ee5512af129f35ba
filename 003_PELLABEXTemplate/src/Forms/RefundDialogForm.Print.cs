using System;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 退货提交后: the refund order that was submitted is printed as a refund receipt and the
    /// outcome is announced.
    /// </summary>
    public partial class RefundDialogForm : BaseForm
    {
        /// <summary>The refund order of the running submission.</summary>
        private OrderObject _refundOrderObject;

        /// <summary>
        /// The order to print for a submission result: the refund order when it was saved,
        /// otherwise none.
        /// </summary>
        private OrderObject ConvertToPrintModel(OperatorResult result)
        {
            if (result == null || result.Result == SubmitResult.异常)
            {
                return null;
            }
            return _refundOrderObject;
        }

        /// <summary>
        /// Prints the refund receipt and announces the result; a failed submission is shown to
        /// the cashier instead. Runs off the UI thread.
        /// </summary>
        private void PrintAndTts(OperatorResult result)
        {
            var order = ConvertToPrintModel(result);
            if (order == null)
            {
                LOGGER.Error("退货提交失败:{0}", _refundOrderObject?.TradeNo);
                VoicePlayerUtils.PlayScanProductVoice("退货失败", true);
                this.UIControlSafeInvoke(() => NewFailDialogForm.ShowAlert(this, "操作提示", "退货失败，请重试"), false);
                return;
            }
            try
            {
                PrintHelper.PrintCheckoutTicket(PrintTicketEnum.结账单, order);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "退款单打印异常");
            }
            VoicePlayerUtils.PlayScanProductVoice(string.Format("退款{0:0.00}元", Math.Abs(order.PaidAmount)), true);
        }
    }
}
