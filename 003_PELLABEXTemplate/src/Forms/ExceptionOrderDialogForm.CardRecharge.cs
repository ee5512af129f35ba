/*
 * Records the result of a member-card recharge that was paid by a scanned code, and shows a
 * recharge order on the form. SyncRechargeTradeResultRequest builds a card-recharge order and an
 * order object from the request and the response, and adds one payment line. When the status is
 * OK, it saves and uploads the order and grants coupons through CardCharge. Then, on the UI
 * thread, it plays voice prompts, may open the cash box and prints a ticket. Otherwise it saves
 * the order as still in payment and alerts with the order number. BindUi fills the labels from
 * format strings kept in each label's Tag.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Model;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class ExceptionOrderDialogForm : BaseForm
    {
        /// <summary>
        /// One NLog logger is shared by every instance of the form.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// authCode must not be null, because it is uppercased before any check. Amounts on the
        /// request and the response are in fen, and the method converts them where it fills price
        /// fields.
        /// </summary>
        private void SyncRechargeTradeResultRequest(string authCode, MemberCardRechargeRequest request, MemberCardRechargeResponse data, string title)
        {
            CardRechargeOrder order = new CardRechargeOrder()
            {
                memberNo = request.MemberNo,
                memberName = request.MemberName,
                memberCardNo = request.CardNo,
                orderNo = data.MemberCardRechargeOrderNo,
                onlineOrderNo = data.TrialUnionRecordNo,
                orderTime = DateTimeUtils.FormatDatetime(data.BusDateTime, DateTimeUtils.DATETIME_YYYYMMDDHHMMSSL2),
                rechargeAmount = data.RechargeAmount,
                prevAmount = data.PrevAmount,
                curAmount = data.AftAmount,
                rechargePresentAmount = data.RechargePresentAmount,
                payMode = request.PayTypeNo,
                buttonType = SaleButtonTypeEnum.Common,
                saleCode = data.TerminalCode,
                authCode = authCode,
                status = OrderOperStatusEnum.Paid,
                saleTime = DateTimeUtils.DateTime,
                updated = true
            };
            //  添加卡充值订单
            OrderObject orderObject = new OrderObject()
            {
                OrderNo = order.orderNo,
                SaleCode = App.LogonOperNo,
                CreateTime = DateTime.Now,
                OrderType = OrderTypeEnum.CardRecharge,
                ButtonType = SaleButtonTypeEnum.Common,
                CurrencyTaxRate = Program.environment.CurrencySetting.TaxRate,
                PriceAmount = NumberAmountHelper.FenAmount2PriceAmount(order.rechargeAmount),
                OrderLines = string.Empty,
                Ext1 = OrderTypeEnum.CardRecharge.ToString("d"),
                Ext2 = order.rechargePresentAmount.ToString(),
                Ext3 = " ",
                State = OrderState.Succeed,
                Member = new PELLABEX.Entity.Member { MemberNo = request.MemberNo, Name = request.MemberName },
                MemberCard = new PELLABEX.Entity.MemberCard { CardNo = order.memberCardNo, PrepaidAmount = order.prevAmount, AfterPrepaidAmount = data.AftAmount }
            };
            // This stays unassigned unless the auth code matches one of the prefixes below, so the
            // early return is needed.
            OrderBayAmount orderBayAmount;
            // Uppercasing makes the prefix test case-insensitive, so "wxp…" matches as well as
            // "WXP…".
            if (authCode.ToUpper().StartsWith("WXP"))
            {
                // BayNo joins the order number and the device's bay number with a slash, for
                // example "R001" and "3" give "R001/3".
                orderBayAmount = new OrderBayAmount()
                {
                    BayNo = orderObject.OrderNo + "/" + Program.DeviceConfig.GetBayNo(),
                    OrderNo = orderObject.OrderNo,
                    BayPrice = 0,
                    Qty = 1,
                    BayAmount = NumberAmountHelper.FenAmount2PriceAmount(order.rechargeAmount),
                    CurrencyCode = Program.environment.CurrencySetting.No,
                    CurrencyRate = 1,
                    CurrencyAmount = NumberAmountHelper.FenAmount2PriceAmount(order.rechargeAmount),
                    PayMode = "02",
                    ButtonType = SaleButtonTypeEnum.Common
                };
            }
            else if (authCode.ToUpper().StartsWith("ALP"))
            {
                orderBayAmount = new OrderBayAmount()
                {
                    BayNo = orderObject.OrderNo + "/" + Program.DeviceConfig.GetBayNo(),
                    OrderNo = orderObject.OrderNo,
                    BayPrice = 0,
                    Qty = 1,
                    BayAmount = NumberAmountHelper.FenAmount2PriceAmount(order.rechargeAmount),
                    CurrencyCode = Program.environment.CurrencySetting.No,
                    CurrencyRate = 1,
                    CurrencyAmount = NumberAmountHelper.FenAmount2PriceAmount(order.rechargeAmount),
                    PayMode = "02",
                    ButtonType = SaleButtonTypeEnum.Common
                };
            }
            else
            {
                // With any other prefix the method returns without saving, uploading, printing or
                // alerting.
                return;
            }

            // Only the unconfirmed branch fills this, to build the alert text.
            StringBuilder bs = new StringBuilder();

            if (AlipayTradeQueryResponse.StatusOK.Equals(data.StatusCode))
            {
                // The third-party trade number is kept as the payment serial, and only on the
                // confirmed path.
                orderBayAmount.PaySerialId = data.ThirdTradeNo;
                orderObject.OrderBayAmounts.Add(orderBayAmount);

                // The order is stored first and then uploaded by its type and its number. The
                // result of these uploads is overwritten later, so only UploadAll decides the
                // success log.
                OrderBaseDao.InsertOrder(orderObject);
                bool result = OrderBaseDao.UploadSaleOrder(orderObject.Ext1, orderObject.OrderNo);
                result = OrderBaseDao.UploadSaleOrder(OrderTypeEnum.CardRecharge.ToString("d"), orderObject.OrderNo);
                // Passes the recharge amount and the new balance, both converted from fen, for
                // display.
                Template.setCardMoney(NumberAmountHelper.FenAmount2PriceAmount(order.rechargeAmount), NumberAmountHelper.FenAmount2PriceAmount(order.curAmount));
                // Coupon failures are caught inside CardCharge, so they do not stop the printing
                // and upload that follow.
                CardCharge(order);
                // Invoke runs the block on the UI thread and waits for it, so the prompts, the
                // cash box and the ticket all finish before UploadAll starts.
                this.Invoke(new Action(() =>
                {
                    if (data != null)
                    {
                        decimal rechargeAmount = DecimalUtils.Fen2Yuan(data.RechargeAmount);
                        // This switch has no default: other pay types get no type-specific prompt,
                        // only the balance prompt after it.
                        switch (request.PayTypeNo)
                        {
                            case "04":
                                UsbCodeScanBoxApi.PlayZfb(rechargeAmount);
                                break;
                            case "05":
                                UsbCodeScanBoxApi.PlayWx(rechargeAmount);
                                break;
                            case "09":
                                UsbCodeScanBoxApi.PlayYsf(rechargeAmount);
                                break;
                            case "12":
                            case "13":
                                UsbCodeScanBoxApi.Play(rechargeAmount);
                                break;
                        }
                        // This runs for every pay type and announces the recharge amount together
                        // with the balance after the recharge.
                        UsbCodeScanBoxApi.Play(rechargeAmount, DecimalUtils.Fen2Yuan(data.AftAmount));
                    }
                    List<PayMode> payModes = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, false);
                    // The cash box opens only when the cached pay mode with this number has
                    // MoneyBoxFlag set to 1.
                    if (payModes.Exists(m => m.No == request.PayTypeNo && m.MoneyBoxFlag == 1))
                    {
                        PrintHelper.OpenCashBox(null);
                    }
                    PrintHelper.PrintVipRechargeTicket(PrintTicketEnum.VipRecharge, order);
                }));
                // This runs after the dialog work, and success is only logged. A false result
                // leaves no other trace here.
                result = OrderBaseDao.UploadAll();
                if (result)
                {
                    LogUtils.Info(string.Format("上传卡充值单成功，返回结果：{0}", data.ToJson()));
                }
            }
            else
            {
                // The payment is not confirmed, so the order is saved as BeginPayment instead of
                // Succeed. It still gets the payment line and the upload, but no balance update,
                // coupons, ticket or UploadAll.
                orderObject.State = OrderState.BeginPayment;
                orderObject.OrderBayAmounts.Add(orderBayAmount);

                OrderBaseDao.InsertOrder(orderObject);
                bool result = OrderBaseDao.UploadSaleOrder(orderObject.Ext1, orderObject.OrderNo);

                bs.AppendLine(string.Format("充值单号：{0}", order.orderNo));
                this.Invoke(new Action(() =>
                {
                    NewDialogForm.ShowAlert(this, title, bs.ToString());
                }));
            }
        }

        /// <summary>
        /// For each matching coupon detail, one MemberCoupon is inserted and linked to the recharge
        /// order. Any exception is logged and swallowed, so coupons already inserted before a
        /// failure stay in place.
        /// </summary>
        private void CardCharge(CardRechargeOrder cardRechargeOrder)
        {
            try
            {
                List<CouponTypeEnum> couponTypes = new List<CouponTypeEnum> { CouponTypeEnum.NoUse,
                CouponTypeEnum.ExchangeCoupon, CouponTypeEnum.MemberPointsGift, CouponTypeEnum.MoneyCoupon,
                CouponTypeEnum.PosPrivilege, CouponTypeEnum.RandomMoney};

                // Pages hold 1000 rows. The loop stops at the first page shorter than that, for
                // example 2500 rows give pages of 1000, 1000 and 500. Exactly 1000 rows cost one
                // extra query that returns an empty page.
                int pageSize = 1000;
                int pageIndex = 0;
                List<MemberCouponReceiNoDetail> memberCouponReceiNoDetails;
                do
                {
                    // The query is filtered by the listed coupon types, the recharge amount in fen
                    // and the member number.
                    memberCouponReceiNoDetails = MemberCouponReceiNoDetailDao.QueryPage(couponTypes, pageIndex, pageSize, cardRechargeOrder.rechargeAmount, cardRechargeOrder.memberNo);
                    foreach (MemberCouponReceiNoDetail detail in memberCouponReceiNoDetails)
                    {
                        MemberCoupon memberCoupon = new MemberCoupon()
                        {
                            ReceiNoId = detail.ReceiNoId,
                            MemberNo = cardRechargeOrder.memberNo,
                            GetType = 2,
                            Status = 9,
                            Amount = detail.Amount,
                            Num = 1,
                            ValidTime = DateTime.Now,
                            BuyTime = DateTime.Now,
                            UseTime = null,
                            CouponNo = RandomUtils.CreateSerialNo(),
                            OrderNo = cardRechargeOrder.orderNo,
                            SaleDate = DateTime.Now.ToString("yyyy-MM-dd")
                        };
                        MemberCouponDao.Insert(memberCoupon);
                    }
                    pageIndex++;
                } while (memberCouponReceiNoDetails.Count == pageSize);
            }
            catch (Exception ex)
            {
                LogUtils.Error("发卖优惠功能异常：" + ex.Message);
            }
        }


        /// <summary>
        /// Each label's Tag holds a format string that takes one value. If no cached pay mode
        /// matches order.payMode, Find returns null and reading Name throws.
        /// </summary>
        public void BindUi(CardRechargeOrder order)
        {
            List<PayMode> payModes = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode);
            txtPayType.Text = string.Format(txtPayType.Tag.ToString(), payModes.Find(m => m.No == order.payMode).Name);
            // Multiplying by 1.00 makes the division floating-point, so 12345 fen shows as 123.45
            // and 1050 fen shows as 10.5, not 10.50.
            txtPreAmount.Text = string.Format(txtPreAmount.Tag.ToString(), (order.prevAmount * 1.00 / 100).ToString());
            txtPresentAmount.Text = string.Format(txtPresentAmount.Tag.ToString(), (order.rechargePresentAmount * 1.00 / 100).ToString());
            txtRechargeAmount.Text = string.Format(txtRechargeAmount.Tag.ToString(), (order.rechargeAmount * 1.00 / 100).ToString());
            txtAfterAmount.Text = string.Format(txtAfterAmount.Tag.ToString(), (order.curAmount * 1.00 / 100).ToString());
        }

    }
}
