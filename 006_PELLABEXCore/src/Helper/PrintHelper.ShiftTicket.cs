/*
 * Turns a ShiftOverTicket into the list of VariableValue entries that a print template uses for a
 * shift-handover ticket. The one method builds a header entry whose Value is a single JSON object
 * of "@name@" placeholder strings. It then appends table entries, each a JSON array of row
 * dictionaries, for the payment, online/POS, small-change, recharge, product, category,
 * sale-style, discount and cash sections. The *Enable flags on the ticket decide which tables
 * appear, and each row also repeats its table's flag as a column. A cached setting read first
 * decides whether many money figures print as "*" instead of numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Core.Utils;
using PELLABEX.Printer;
using NPoco;
using PELLABEX.BarcodeScale;
using TcpClient = System.Net.Sockets.TcpClient;
using PELLABEX.Common.Utils;

namespace PELLABEX.Core.Helper
{
    public partial class PrintHelper
    {
        /// <summary>
        /// 打印交班单
        /// </summary>
        private static List<VariableValue> BuilderShiftTicketVariable(ShiftOverTicket shiftOrder, string title, Printer.PrinterObject printerObject)
        {
            // IsRePrint is true only when the cached line-sales setting is exactly "1"; any other
            // value leaves amounts visible. It is separate from shiftOrder.RePrint. It only
            // switches money cells to "*", and the code fixes which sections apply that switch and
            // which do not.
            bool IsRePrint = DataCacheManager.GetLineSalesSetting("shift_blind_star_replace_amount") == "1";//关闭金额
            // Entries are appended in a fixed order. The header comes first, then 收款对账, then the
            // optional sections in the order their flags are tested, and 现金明细 last.
            List<VariableValue> objJson = new List<VariableValue>();
            var heardVariableValue = new VariableValue();
            // The header entry uses DataType.Array, while every section below uses DataType.Table.
            // Its Value is one serialized dictionary, not a list of rows.
            heardVariableValue.Key = "默认数据源";
            heardVariableValue.DataType = DataType.Array;
            // Each key is an "@...@" placeholder name that the template replaces. Dictionary.Add
            // throws on a repeated key, so any new field needs a name not already used here.
            Dictionary<string, string> dicJson = new Dictionary<string, string>();
            dicJson.Add("@单据类型@", title);
            // The store field joins the global store's code and name with "-".
            dicJson.Add("@门店@", $"{Global.Instance.Store.Code}-{Global.Instance.Store.Name}");
            dicJson.Add("@上机时间@", shiftOrder.DatetimeBegin);
            dicJson.Add("@交班时间@", shiftOrder.DatetimeShift);
            dicJson.Add("@交班日期@", shiftOrder.DateShift);
            dicJson.Add("@pos编号@", shiftOrder.PosNo);
            // Booleans are written with bool.ToString, which gives "True" or "False". The template
            // receives them as text, not as JSON booleans.
            dicJson.Add("@重打标识@", shiftOrder.RePrint.ToString());
            dicJson.Add("@收银员@", $"{shiftOrder.WorkNo}-{shiftOrder.WorkName}");
            dicJson.Add("@备注@", shiftOrder.Memo);
            // The print time is taken when the variables are built, apart from the shift's own
            // begin and shift times.
            dicJson.Add("@打印时间@", Common.Utils.DateTimeUtils.GetNowFormat());
            // The blind flag is "True" only when ShiftBlindFlag is exactly 1; any other number
            // gives "False".
            dicJson.Add("@盲交标识@", (shiftOrder.ShiftBlindFlag == 1).ToString());

            // diffFlag stays empty when DiffMoney is exactly zero, so a balanced shift prints the
            // bare amount with no suffix.
            var diffFlag = string.Empty;
            if (shiftOrder.DiffMoney > 0)
            {
                diffFlag = "(长款)";
            }
            else if (shiftOrder.DiffMoney < 0)
            {
                diffFlag = "(短款)";
            }

            // The suffix is added even when the amount is masked. With IsRePrint true and
            // DiffMoney 3.5 the cell reads "*(长款)". With DiffMoney -2 and IsRePrint false it reads
            // the rounded -2 followed by "(短款)".
            dicJson.Add("@差异金额@", string.Format("{0}{1}", !IsRePrint ? OrderUtils.ToRound(shiftOrder.DiffMoney, 2).ToString() : "*", diffFlag));
            // The manually paid amount is never masked, unlike the difference above and the
            // expected cash below.
            dicJson.Add("@手工缴款金额@", OrderUtils.ToRound(shiftOrder.HandsMoney, 2).ToString());
            // "0.00" is the fallback when TicketCash is absent. It only shows when IsRePrint is
            // false, because otherwise "*" replaces it.
            string xs = "0.00";
            if (shiftOrder.TicketCash != null)
                xs = OrderUtils.ToRound(shiftOrder.TicketCash.TotalCash, 2).ToString();
            dicJson.Add("@应上交现金@", IsRePrint ? "*" : xs);

            dicJson.Add("@是否打印商品对账@", shiftOrder.SaleProductPayEnable.ToString());
            dicJson.Add("@是否打印类别-大类对账@", shiftOrder.ProductCategoryPayEnable.ToString());
            dicJson.Add("@是否打印商品销售方式对账@", shiftOrder.SaleStylePayEnable.ToString());
            dicJson.Add("@是否打印线上-线下对账@", shiftOrder.LinePayEnable.ToString());
            dicJson.Add("@是否打印会员零钱存入对账@", shiftOrder.SmallChangeAmountEnable.ToString());
            dicJson.Add("@是否打印充值收款对账@", shiftOrder.CardPayEnable.ToString());
            dicJson.Add("@是否打印优惠汇总@", shiftOrder.OrderDiscountPayEnable.ToString());
            dicJson.Add("@是否打印消费现金收入@", shiftOrder.ConsumeCashEnable.ToString());
            dicJson.Add("@是否打印会员零钱存入@", shiftOrder.SmallChangeCashEnable.ToString());
            dicJson.Add("@是否打印储值卡现金充值@", shiftOrder.CardRechargeCashEnable.ToString());
            dicJson.Add("@是否打印购买PLUS会员现金@", shiftOrder.PlusCashRechargeEnable.ToString());
            dicJson.Add("@是否打印计次项目现金充值@", shiftOrder.TimesCashRechargeEnable.ToString());
            dicJson.Add("@是否打印计次项目现金退款@", shiftOrder.TimesCashRefundEnable.ToString());
            dicJson.Add("@是否打印购买礼品卡现金@", shiftOrder.GiftCardSaleCashEnable.ToString());
            dicJson.Add("@是否打印消费现金退款@", shiftOrder.ConsumeCashRefundEnable.ToString());
            dicJson.Add("@是否打印储值卡现金退款@", shiftOrder.CardCashRefundEnable.ToString());
            dicJson.Add("@是否打印备用金@", shiftOrder.ImprestEnable.ToString());
            // yjResult ORs the same ten cash flags that the 现金明细 section tests one by one. The
            // template's cash-detail switch is therefore true exactly when at least one of those
            // rows is enabled.
            var yjResult = shiftOrder.ConsumeCashEnable || shiftOrder.SmallChangeCashEnable || shiftOrder.CardRechargeCashEnable || shiftOrder.PlusCashRechargeEnable || shiftOrder.TimesCashRechargeEnable || shiftOrder.TimesCashRefundEnable || shiftOrder.GiftCardSaleCashEnable || shiftOrder.ConsumeCashRefundEnable || shiftOrder.CardCashRefundEnable || shiftOrder.ImprestEnable;
            dicJson.Add("@是否打印现金收支明细@", yjResult.ToString());
            // The header is serialized here, so anything added to dicJson after this line would
            // not reach the template.
            heardVariableValue.Value = Common.Utils.JsonUtils.Serialize(dicJson);
            objJson.Add(heardVariableValue);


            #region 收款对账
            // The payment table is always emitted, unlike the sections after it. With no Pays it
            // holds only the 合计 row, with amount 0 unless masked.
            var detailVariableValue = new VariableValue();
            detailVariableValue.Key = "收款对账";
            detailVariableValue.DataType = DataType.Table;
            var detailJsonArray = new List<Dictionary<string, string>>();
            // total adds up the raw pay amounts. The small-change sum is added once, at the total
            // row, rather than into total.
            decimal total = 0;
            decimal smallChangeAmoutTotal = 0;

            if (shiftOrder.Pays != null && shiftOrder.Pays.Count > 0)
            {
                // The small-change amount is read only when shiftOrder.RePrint is false. On a
                // reprinted ticket smallChangeAmoutTotal stays 0, so neither the "01" row nor the
                // grand total includes it.
                if (!shiftOrder.RePrint)//获取存入零钱的金额
                {

                    // Only the first entry of SmallChangeAmounts is used here, whatever the list's
                    // length. A null or empty list leaves the amount at 0.
                    var info = shiftOrder.SmallChangeAmounts?.FirstOrDefault();
                    if (info != null)
                    {
                        smallChangeAmoutTotal = info.Amount;
                    }
                }

                foreach (var pay in shiftOrder.Pays)
                {
                    var itemObj = new Dictionary<string, string>();
                    itemObj.Add("@收款方式@", pay.PayModeName);
                    itemObj.Add("@笔数@", pay.Quantity.ToString());
                    // Only pay mode "01" gets the small-change amount folded into its row, and
                    // only when the list is non-empty and the small-change flag is on. Example:
                    // Pays has "01" at 100 and another mode at 50, the first small-change amount
                    // is 3, the flag is on and the ticket is not reprinted. The "01" row shows
                    // 103, the other row 50, and the 合计 row 153.
                    if (pay.PayModeNo == "01" && shiftOrder.SmallChangeAmounts != null && shiftOrder.SmallChangeAmounts.Any() && shiftOrder.SmallChangeAmountEnable)
                    {
                        itemObj.Add("@收款金额@", !IsRePrint ? (OrderUtils.ToRound(pay.Amount + smallChangeAmoutTotal, 2) + "") : "*");
                    }
                    else
                    {
                        // Adding 0 keeps the same shape as the branch above; the row shows the pay
                        // amount alone.
                        itemObj.Add("@收款金额@", !IsRePrint ? (OrderUtils.ToRound(pay.Amount + 0, 2) + "") : "*");
                    }

                    detailJsonArray.Add(itemObj);
                    // The raw Amount is added, so the total rounds the raw sum rather than adding
                    // the rounded row figures.
                    total += pay.Amount;
                }
            }

            var itemObjTotal = new Dictionary<string, string>();
            itemObjTotal.Add("@收款方式@", "合计：");
            itemObjTotal.Add("@笔数@", "");
            // The total adds smallChangeAmoutTotal whenever it was read. It does not test
            // SmallChangeAmountEnable or look for a "01" row.
            itemObjTotal.Add("@收款金额@", !IsRePrint ? (OrderUtils.ToRound(total + smallChangeAmoutTotal, 2) + "") : "*");
            detailJsonArray.Add(itemObjTotal);

            detailVariableValue.Value = Common.Utils.JsonUtils.Serialize(detailJsonArray);
            objJson.Add(detailVariableValue);
            #endregion
            #region 线上对账
            // The online flag gates two tables, 线上对账 and 线下对账. Both are added only when
            // LinePayEnable is true.
            if (shiftOrder.LinePayEnable)
            {
                var lineVariableValue = new VariableValue();
                lineVariableValue.Key = "线上对账";
                lineVariableValue.DataType = DataType.Table;
                var lineJsonArray = new List<Dictionary<string, string>>();
                decimal lineTotal = 0;
                // With no takeout pays, the table is serialized as an empty array with no 线上合计
                // row.
                if (shiftOrder.TakeoutPays != null && shiftOrder.TakeoutPays.Count > 0)
                {
                    foreach (var pay in shiftOrder.TakeoutPays)
                    {
                        var itemObj = new Dictionary<string, string>();
                        itemObj.Add("@线上收入来源@", pay.PayModeName);
                        itemObj.Add("@单数@", pay.Quantity.ToString());
                        itemObj.Add("@金额@", !IsRePrint ? (OrderUtils.ToRound(pay.Amount, 2) + "") : "*");
                        // Each row repeats the section flag as a string column. It is always
                        // "True" here, because the whole block runs only when the flag is set.
                        itemObj.Add("@是否打印线上-线下对账@", shiftOrder.LinePayEnable.ToString());
                        lineJsonArray.Add(itemObj);
                        lineTotal += pay.Amount;
                    }
                    var itemObjLineTotal = new Dictionary<string, string>();
                    itemObjLineTotal.Add("@线上收入来源@", "线上合计：");
                    itemObjLineTotal.Add("@单数@", "");
                    // The online total is masked together with the row amounts when IsRePrint is
                    // true.
                    itemObjLineTotal.Add("@金额@", !IsRePrint ? OrderUtils.ToRound(lineTotal, 2) + "" : "*");
                    itemObjLineTotal.Add("@是否打印线上-线下对账@", shiftOrder.LinePayEnable.ToString());
                    lineJsonArray.Add(itemObjLineTotal);
                }

                lineVariableValue.Value = Common.Utils.JsonUtils.Serialize(lineJsonArray);
                objJson.Add(lineVariableValue);


                var posVariableValue = new VariableValue();
                posVariableValue.Key = "线下对账";
                posVariableValue.DataType = DataType.Table;
                var posJsonArray = new List<Dictionary<string, string>>();
                decimal posTotal = 0;
                var contentLengthAll = printerObject.PageWidth;
                if (shiftOrder.POSPays != null && shiftOrder.POSPays.Count > 0)
                {
                    // POS pays are grouped by PayModeNo, so several entries for one mode collapse
                    // into one row with the first entry's name and the summed quantity and amount.
                    // Example: two "02" entries with quantities 1 and 2 and amounts 10 and 5.5
                    // give one row of 3 orders and 15.5, rounded to two places.
                    foreach (var posPayGroup in shiftOrder.POSPays.GroupBy(x => x.PayModeNo).ToList())
                    {
                        // Groups from GroupBy are never empty, so pposPay always holds the group's
                        // first entry here.
                        var pposPay = posPayGroup.ToList().FirstOrDefault();
                        var itemPosObj = new Dictionary<string, string> { { "@POS收入来源@", pposPay.PayModeName } };
                        itemPosObj.Add("@单数@", posPayGroup.Sum(x => x.Quantity).ToString());
                        itemPosObj.Add("@金额@", !IsRePrint ? OrderUtils.ToRound(posPayGroup.Sum(x => x.Amount), 2) + "" : "*");
                        itemPosObj.Add("@是否打印线上-线下对账@", shiftOrder.LinePayEnable.ToString());
                        posJsonArray.Add(itemPosObj);

                        // After each grouped row come at most one 销售 sub-row and one 退货 sub-row.
                        // Each is the first entry in SalePays or RefundPays with the same
                        // PayModeNo. Sub-row amounts print as stored, without ToRound, but are
                        // still masked by IsRePrint.
                        var salePay = shiftOrder.SalePays?.FirstOrDefault(c => c.PayModeNo == pposPay.PayModeNo);
                        if (salePay != null)
                        {
                            var itemSalePayObj = new Dictionary<string, string> { { "@POS收入来源@", "销售".PadBSide(16, ' ') } };
                            itemSalePayObj.Add("@单数@", salePay.Quantity.ToString());
                            itemSalePayObj.Add("@金额@", !IsRePrint ? salePay.Amount + "" : "*");
                            itemSalePayObj.Add("@是否打印线上-线下对账@", shiftOrder.LinePayEnable.ToString());
                            posJsonArray.Add(itemSalePayObj);
                        }
                        // A refund entry with a zero Amount is passed over in favour of a later
                        // non-zero one for the same mode. Sale entries have no such filter.
                        var refundPay = shiftOrder.RefundPays?.FirstOrDefault(c => c.PayModeNo == pposPay.PayModeNo && c.Amount != 0);
                        if (refundPay != null)
                        {
                            var itemRefundPayObj = new Dictionary<string, string> { { "@POS收入来源@", "退货".PadBSide(16, ' ') } };
                            itemRefundPayObj.Add("@单数@", refundPay.Quantity.ToString());
                            itemRefundPayObj.Add("@金额@", !IsRePrint ? refundPay.Amount + "" : "*");
                            itemRefundPayObj.Add("@是否打印线上-线下对账@", shiftOrder.LinePayEnable.ToString());
                            posJsonArray.Add(itemRefundPayObj);
                        }

                        // posTotal adds each group's amount after rounding, so the POS total is
                        // the sum of the printed group figures. The sale and refund sub-rows do
                        // not add to it.
                        posTotal += OrderUtils.ToRound(posPayGroup.Sum(x => x.Amount), 2);
                    }
                    var itemObjPostotal = new Dictionary<string, string>();
                    itemObjPostotal.Add("@POS收入来源@", "POS合计：");
                    itemObjPostotal.Add("@单数@", "");
                    // With no POS pays, the 线下对账 table is serialized empty, with no POS合计 row.
                    itemObjPostotal.Add("@金额@", !IsRePrint ? OrderUtils.ToRound(posTotal, 2) + "" : "*");
                    itemObjPostotal.Add("@是否打印线上-线下对账@", shiftOrder.LinePayEnable.ToString());
                    posJsonArray.Add(itemObjPostotal);

                }


                posVariableValue.Value = Common.Utils.JsonUtils.Serialize(posJsonArray);
                objJson.Add(posVariableValue);
            }
            #endregion

            #region 会员零钱存入对账
            // Amounts in this table and its total are never masked by IsRePrint. Each entry is
            // labelled "存入人民币", whatever its own fields hold.
            if (shiftOrder.SmallChangeAmountEnable)
            {
                var lineVariableValue = new VariableValue();
                lineVariableValue.Key = "会员零钱存入对账";
                lineVariableValue.DataType = DataType.Table;
                var lineJsonArray = new List<Dictionary<string, string>>();

                if (shiftOrder.SmallChangeAmounts != null && shiftOrder.SmallChangeAmounts.Count > 0)
                {
                    // smallchangetotal sums every entry, whereas the payment section above used
                    // only the first.
                    decimal smallchangetotal = 0;
                    foreach (var pay in shiftOrder.SmallChangeAmounts)
                    {
                        var itemObj = new Dictionary<string, string>();
                        itemObj.Add("@会员零钱存入@", "存入人民币");
                        itemObj.Add("@单数@", pay.Quantity.ToString());
                        itemObj.Add("@金额@", OrderUtils.ToRound(pay.Amount, 2) + "");
                        itemObj.Add("@是否打印会员零钱存入对账@", shiftOrder.SmallChangeAmountEnable.ToString());
                        lineJsonArray.Add(itemObj);
                        smallchangetotal += pay.Amount;
                    }
                    var itemObjLineTotal = new Dictionary<string, string>();
                    itemObjLineTotal.Add("@会员零钱存入@", "会员零钱存入合计：");
                    itemObjLineTotal.Add("@单数@", "");
                    itemObjLineTotal.Add("@金额@", OrderUtils.ToRound(smallchangetotal, 2) + "");
                    itemObjLineTotal.Add("@是否打印会员零钱存入对账@", shiftOrder.SmallChangeAmountEnable.ToString());
                    lineJsonArray.Add(itemObjLineTotal);
                }

                lineVariableValue.Value = Common.Utils.JsonUtils.Serialize(lineJsonArray);
                objJson.Add(lineVariableValue);
            }
            #endregion

            #region 充值收款对账
            // The recharge flag gates four tables, added in this order: member balance recharge,
            // plus purchase, times-card recharge and gift-card purchase.
            if (shiftOrder.CardPayEnable)
            {
                var cardVariableValue = new VariableValue();
                cardVariableValue.Key = "充值收款对账";
                cardVariableValue.DataType = DataType.Table;
                var cardJsonArray = new List<Dictionary<string, string>>();

                // Of these four tables, the balance-recharge table masks its rows and total, and
                // the times-card detail rows mask too. The plus, gift-card, times-card summary and
                // total amounts print even when masking is on.
                decimal total_a = 0;
                if (shiftOrder.CardPays != null && shiftOrder.CardPays.Count > 0)
                {
                    foreach (var pay in shiftOrder.CardPays)
                    {
                        var itemObj = new Dictionary<string, string>();
                        itemObj.Add("@会员余额充值@", pay.PayModeName);
                        itemObj.Add("@单数@", pay.Quantity.ToString());
                        itemObj.Add("@金额@", !IsRePrint ? OrderUtils.ToRound(pay.Amount, 2) + "" : "*");
                        itemObj.Add("@是否打印充值收款对账@", shiftOrder.CardPayEnable.ToString());
                        cardJsonArray.Add(itemObj);
                        // The total adds raw amounts; only the printed figure is rounded.
                        total_a += pay.Amount;
                    }
                    var itemObjCardTotal = new Dictionary<string, string>();
                    itemObjCardTotal.Add("@会员余额充值@", "POS合计：");
                    itemObjCardTotal.Add("@单数@", "");
                    itemObjCardTotal.Add("@金额@", !IsRePrint ? OrderUtils.ToRound(total_a, 2) + "" : "*");
                    itemObjCardTotal.Add("@是否打印充值收款对账@", shiftOrder.CardPayEnable.ToString());
                    cardJsonArray.Add(itemObjCardTotal);
                }


                cardVariableValue.Value = Common.Utils.JsonUtils.Serialize(cardJsonArray);
                objJson.Add(cardVariableValue);

                var cardPlusVariableValue = new VariableValue();
                cardPlusVariableValue.Key = "购买plus会员收款对账";
                cardPlusVariableValue.DataType = DataType.Table;
                var cardPlusJsonArray = new List<Dictionary<string, string>>();
                decimal total_p = 0;
                if (shiftOrder.PlusPays != null && shiftOrder.PlusPays.Count > 0)
                {
                    foreach (var pay in shiftOrder.PlusPays)
                    {
                        var itemObj = new Dictionary<string, string>();
                        itemObj.Add("@购买plus会员@", pay.PayModeName.ToString());
                        itemObj.Add("@单数@", pay.Quantity.ToString());
                        // Amount goes through StringUtils.GetDecimal before rounding, and the same
                        // conversion feeds total_p.
                        itemObj.Add("@金额@", OrderUtils.ToRound(StringUtils.GetDecimal(pay.Amount), 2) + "");
                        itemObj.Add("@是否打印充值收款对账@", shiftOrder.CardPayEnable.ToString());
                        cardPlusJsonArray.Add(itemObj);
                        total_p += StringUtils.GetDecimal(pay.Amount);
                    }
                    var itemObjCardPlusTotal = new Dictionary<string, string>();
                    itemObjCardPlusTotal.Add("@购买PLUS会员@", "POS合计：");
                    itemObjCardPlusTotal.Add("@单数@", "");
                    itemObjCardPlusTotal.Add("@金额@", OrderUtils.ToRound(total_p, 2) + "");
                    itemObjCardPlusTotal.Add("@是否打印充值收款对账@", shiftOrder.CardPayEnable.ToString());
                    cardPlusJsonArray.Add(itemObjCardPlusTotal);
                }
                cardPlusVariableValue.Value = Common.Utils.JsonUtils.Serialize(cardPlusJsonArray);
                objJson.Add(cardPlusVariableValue);

                var timesCardVariableValue = new VariableValue();
                timesCardVariableValue.Key = "计次充值收款对账";
                timesCardVariableValue.DataType = DataType.Table;
                var timesCardJsonArray = new List<Dictionary<string, string>>();
                decimal total_c = 0;
                // Each times-card recharge entry produces a summary row, followed by an optional
                // 计次充值 detail row and an optional 退次卡 detail row.
                if (shiftOrder.TimeRechargePays != null && shiftOrder.TimeRechargePays.Count > 0)
                {
                    foreach (var pay in shiftOrder.TimeRechargePays)
                    {
                        var node = new Dictionary<string, string>();
                        // Both lookups take the first entry with the same PayModeNo and a positive
                        // Quantity. rechargePay can therefore be an earlier list entry rather than
                        // pay itself, and it is null when every matching entry has Quantity 0.
                        // Example: recharge "01" with quantity 2 and amount 200, plus refund "01"
                        // with quantity 1 and amount -50. This gives a summary row of 3 and 150,
                        // then detail rows 2/200 and 1/-50, and adds 150 to total_c.
                        var refundPay = shiftOrder.TimeRefundPays?.FirstOrDefault(c => c.PayModeNo == pay.PayModeNo && c.Quantity > 0);
                        var rechargePay = shiftOrder.TimeRechargePays?.FirstOrDefault(c => c.PayModeNo == pay.PayModeNo && c.Quantity > 0);
                        node.Add("@计次充值@", pay.PayModeName.ToString());
                        // A missing side counts as zero, so a mode with only a matching refund
                        // still gets a summary row showing just the refund figures.
                        var rechargeAmount = rechargePay?.Amount ?? 0;
                        var rechargeQuantity = rechargePay?.Quantity ?? 0;
                        var refundAmount = refundPay?.Amount ?? 0;
                        var refundQuantity = refundPay?.Quantity ?? 0;

                        node.Add("@单数@", (rechargeQuantity + refundQuantity).ToString());
                        // The summary amount is rounded and never masked. The detail rows below
                        // show raw amounts and switch to "*" when IsRePrint is true.
                        node.Add("@金额@", OrderUtils.ToRound(rechargeAmount + refundAmount, 2) + "");
                        node.Add("@是否打印充值收款对账@", shiftOrder.CardPayEnable.ToString());

                        timesCardJsonArray.Add(node);
                        if (rechargePay != null)
                        {
                            node = new Dictionary<string, string> { { "@计次充值@", "计次充值".PadBSide(16, ' ') }, { "@单数@", rechargeQuantity.ToString() } };
                            node.Add("@金额@", IsRePrint ? "*" : rechargeAmount.ToString());
                            node.Add("@是否打印充值收款对账@", shiftOrder.CardPayEnable.ToString());
                            // total_c grows only from the detail rows, so the summary rows are not
                            // counted a second time.
                            total_c += rechargePay.Amount;
                            timesCardJsonArray.Add(node);
                        }
                        if (refundPay != null)
                        {
                            node = new Dictionary<string, string> { { "@计次充值@", "退次卡".PadBSide(16, ' ') }, { "@单数@", refundQuantity.ToString() } };
                            node.Add("@金额@", IsRePrint ? "*" : refundAmount.ToString());
                            node.Add("@是否打印充值收款对账@", shiftOrder.CardPayEnable.ToString());
                            total_c += refundPay.Amount;
                            timesCardJsonArray.Add(node);
                        }
                    }
                    var itemObjCardPlusTotal = new Dictionary<string, string>();
                    itemObjCardPlusTotal.Add("@计次充值@", "POS合计：");
                    itemObjCardPlusTotal.Add("@单数@", "");
                    itemObjCardPlusTotal.Add("@金额@", OrderUtils.ToRound(total_c, 2) + "");
                    itemObjCardPlusTotal.Add("@是否打印充值收款对账@", shiftOrder.CardPayEnable.ToString());
                    timesCardJsonArray.Add(itemObjCardPlusTotal);
                }
                timesCardVariableValue.Value = Common.Utils.JsonUtils.Serialize(timesCardJsonArray);
                objJson.Add(timesCardVariableValue);

                var giftCardVariableValue = new VariableValue();
                giftCardVariableValue.Key = "购买礼品卡收款对账";
                giftCardVariableValue.DataType = DataType.Table;
                var giftCardJsonArray = new List<Dictionary<string, string>>();
                decimal total_g = 0;
                // The gift-card table follows the same shape as the plus table: GetDecimal
                // conversion, rounding to two places, no masking and a total row.
                if (shiftOrder.GiftCardPays != null && shiftOrder.GiftCardPays.Count > 0)
                {
                    foreach (var pay in shiftOrder.GiftCardPays)
                    {
                        var itemObj = new Dictionary<string, string>();
                        itemObj.Add("@购买礼品卡@", pay.PayModeName.ToString());
                        itemObj.Add("@单数@", pay.Quantity.ToString());
                        itemObj.Add("@金额@", OrderUtils.ToRound(StringUtils.GetDecimal(pay.Amount), 2) + "");
                        itemObj.Add("@是否打印充值收款对账@", shiftOrder.CardPayEnable.ToString());
                        giftCardJsonArray.Add(itemObj);
                        total_g += StringUtils.GetDecimal(pay.Amount);
                    }
                    var itemObjCardPlusTotal = new Dictionary<string, string>();
                    itemObjCardPlusTotal.Add("@购买礼品卡@", "POS合计：");
                    itemObjCardPlusTotal.Add("@单数@", "");
                    itemObjCardPlusTotal.Add("@金额@", OrderUtils.ToRound(total_g, 2) + "");
                    itemObjCardPlusTotal.Add("@是否打印充值收款对账@", shiftOrder.CardPayEnable.ToString());
                    giftCardJsonArray.Add(itemObjCardPlusTotal);
                }
                giftCardVariableValue.Value = Common.Utils.JsonUtils.Serialize(giftCardJsonArray);
                objJson.Add(giftCardVariableValue);
            }
            #endregion

            #region 商品对账
            // Product rows are keyed entries read by "displayName", "price", "quantity" and
            // "totalReceivableAmount". Price and quantity are rounded to 0 places for display,
            // while amounts use 2.
            if (shiftOrder.SaleProductPayEnable)
            {
                var productVariableValue = new VariableValue();
                productVariableValue.Key = "商品对账";
                productVariableValue.DataType = DataType.Table;
                var productJsonArray = new List<Dictionary<string, string>>();
                decimal productQuantity = 0;
                decimal productTotal = 0;
                // A null or empty list gives an empty array with no 合计 row, like the other
                // optional tables.
                if ((shiftOrder.SaleProductPays != null) && shiftOrder.SaleProductPays.Count > 0)
                {
                    foreach (var pay in shiftOrder.SaleProductPays)
                    {
                        var itemObj = new Dictionary<string, string>();
                        itemObj.Add("@品名@", pay["displayName"].ToString());
                        itemObj.Add("@售价@", OrderUtils.ToRound(StringUtils.GetDecimal(pay["price"]), 0).ToString());
                        itemObj.Add("@数量@", OrderUtils.ToRound(StringUtils.GetDecimal(pay["quantity"]), 0).ToString());
                        itemObj.Add("@金额@", !IsRePrint ? OrderUtils.ToRound(StringUtils.GetDecimal(pay["totalReceivableAmount"]), 2) + "" : "*");
                        itemObj.Add("@是否打印商品对账@", shiftOrder.SaleProductPayEnable.ToString());
                        productJsonArray.Add(itemObj);
                        // The totals add unrounded values, so the printed quantity total rounds
                        // the raw sum. Example: two rows of 1.4 each show 1.4 rounded to 0 places,
                        // while the total rounds 2.8.
                        productQuantity += StringUtils.GetDecimal(pay["quantity"]);
                        productTotal += StringUtils.GetDecimal(pay["totalReceivableAmount"]);
                    }
                    var itemObjProductTotal = new Dictionary<string, string>();
                    itemObjProductTotal.Add("@品名@", "合计：");
                    itemObjProductTotal.Add("@售价@", "");
                    itemObjProductTotal.Add("@数量@", OrderUtils.ToRound(productQuantity, 0) + "");
                    itemObjProductTotal.Add("@金额@", !IsRePrint ? OrderUtils.ToRound(productTotal, 2) + "" : "*");
                    itemObjProductTotal.Add("@是否打印商品对账@", shiftOrder.SaleProductPayEnable.ToString());
                    productJsonArray.Add(itemObjProductTotal);
                }

                productVariableValue.Value = Common.Utils.JsonUtils.Serialize(productJsonArray);
                objJson.Add(productVariableValue);
            }
            #endregion
            #region 类别-大类对账
            // Category rows read "name", "quantity" and "amount". The name goes through
            // Convert.ToString rather than calling ToString on the value.
            if (shiftOrder.ProductCategoryPayEnable)
            {
                var productVariableValue = new VariableValue();
                productVariableValue.Key = "类别-大类对账";
                productVariableValue.DataType = DataType.Table;
                var productJsonArray = new List<Dictionary<string, string>>();
                decimal productQuantity = 0;
                decimal productTotal = 0;
                if ((shiftOrder.ProductCategoryPays != null) && shiftOrder.ProductCategoryPays.Count > 0)
                {
                    foreach (var pay in shiftOrder.ProductCategoryPays)
                    {
                        var itemObj = new Dictionary<string, string>();
                        itemObj.Add("@类别名称@", Convert.ToString(pay["name"]));
                        itemObj.Add("@数量@", OrderUtils.ToRound(StringUtils.GetDecimal(pay["quantity"]), 0).ToString());
                        // The category amount and its total are masked, but the quantity is not.
                        itemObj.Add("@金额@", !IsRePrint ? OrderUtils.ToRound(StringUtils.GetDecimal(pay["amount"]), 2) + "" : "*");
                        itemObj.Add("@是否打印类别-大类对账@", shiftOrder.ProductCategoryPayEnable.ToString());
                        productJsonArray.Add(itemObj);
                        productQuantity += StringUtils.GetDecimal(pay["quantity"]);
                        productTotal += StringUtils.GetDecimal(pay["amount"]);
                    }
                    var itemObjProductTotal = new Dictionary<string, string>();
                    itemObjProductTotal.Add("@类别名称@", "合计：");
                    itemObjProductTotal.Add("@数量@", OrderUtils.ToRound(productQuantity, 0) + "");
                    itemObjProductTotal.Add("@金额@", !IsRePrint ? OrderUtils.ToRound(productTotal, 2) + "" : "*");
                    itemObjProductTotal.Add("@是否打印类别-大类对账@", shiftOrder.ProductCategoryPayEnable.ToString());
                    productJsonArray.Add(itemObjProductTotal);

                }

                productVariableValue.Value = Common.Utils.JsonUtils.Serialize(productJsonArray);
                objJson.Add(productVariableValue);
            }

            #endregion
            #region 商品销售方式对账
            // Sale-style rows print "quantity" as its raw string, without rounding. The total row
            // leaves 单数 blank and prints only the amount total.
            if (shiftOrder.SaleStylePayEnable)
            {
                var protVariableValue = new VariableValue();
                protVariableValue.Key = "商品销售方式对账";
                protVariableValue.DataType = DataType.Table;
                var protJsonArray = new List<Dictionary<string, string>>();
                decimal protQuantity = 0;
                decimal protTotal = 0;
                if ((shiftOrder.SaleStylePays != null) && shiftOrder.SaleStylePays.Count > 0)
                {
                    foreach (var pay in shiftOrder.SaleStylePays)
                    {
                        var itemObj = new Dictionary<string, string>();
                        itemObj.Add("@销售方式@", pay["saleType"].ToString());
                        itemObj.Add("@单数@", pay["quantity"].ToString());
                        // The amount is converted via its string form for the row, while the total
                        // at the accumulation step passes the raw value to GetDecimal.
                        itemObj.Add("@金额@", !IsRePrint ? OrderUtils.ToRound(StringUtils.GetDecimal(pay["amount"].ToString()), 2) + "" : "*");
                        itemObj.Add("@是否打印商品销售方式对账@", shiftOrder.SaleStylePayEnable.ToString());
                        protJsonArray.Add(itemObj);
                        protQuantity += StringUtils.GetDecimal(pay["quantity"]);
                        protTotal += StringUtils.GetDecimal(pay["amount"]);
                    }
                    var itemObjprotTotal = new Dictionary<string, string>();
                    itemObjprotTotal.Add("@销售方式@", "合计：");
                    itemObjprotTotal.Add("@单数@", "");
                    itemObjprotTotal.Add("@金额@", !IsRePrint ? OrderUtils.ToRound(protTotal, 2) + "" : "*");
                    itemObjprotTotal.Add("@是否打印商品销售方式对账@", shiftOrder.SaleStylePayEnable.ToString());
                    protJsonArray.Add(itemObjprotTotal);

                }

                protVariableValue.Value = Common.Utils.JsonUtils.Serialize(protJsonArray);
                objJson.Add(protVariableValue);
            }
            #endregion
            #region 优惠汇总
            if (shiftOrder.OrderDiscountPayEnable)
            {
                var lineVariableValue = new VariableValue();
                lineVariableValue.Key = "优惠汇总";
                lineVariableValue.DataType = DataType.Table;
                var lineJsonArray = new List<Dictionary<string, string>>();
                decimal lineQuantity = 0;
                decimal lineTotal = 0;
                if ((shiftOrder.OrderDiscountPays != null) && shiftOrder.OrderDiscountPays.Count > 0)
                {
                    foreach (var pay in shiftOrder.OrderDiscountPays)
                    {
                        PromotionType promotionType;
                        // Enum.Parse accepts either a member name or its numeric value as text. It
                        // throws if pay["type"] matches neither, and that throw ends the whole
                        // variable build.
                        promotionType = (PromotionType)Enum.Parse(typeof(PromotionType), pay["type"].ToString());

                        var itemObj = new Dictionary<string, string>();
                        itemObj.Add("@优惠方式@", promotionType.Name());
                        itemObj.Add("@单数@", OrderUtils.ToRound(StringUtils.GetDecimal(pay["quantity"]), 0).ToString());
                        // Discount counts and amounts, including the total row, are never masked.
                        itemObj.Add("@金额@", OrderUtils.ToRound(StringUtils.GetDecimal(pay["amount"]), 2) + "");
                        itemObj.Add("@是否打印优惠汇总@", shiftOrder.OrderDiscountPayEnable.ToString());
                        lineJsonArray.Add(itemObj);
                        lineQuantity += StringUtils.GetDecimal(pay["quantity"]);
                        lineTotal += StringUtils.GetDecimal(pay["amount"]);
                    }
                    var itemObjLineTotal = new Dictionary<string, string>();
                    itemObjLineTotal.Add("@优惠方式@", "合计：");
                    itemObjLineTotal.Add("@单数@", OrderUtils.ToRound(lineQuantity, 0) + "");
                    itemObjLineTotal.Add("@金额@", OrderUtils.ToRound(lineTotal, 2) + "");
                    itemObjLineTotal.Add("@是否打印优惠汇总@", shiftOrder.OrderDiscountPayEnable.ToString());
                    lineJsonArray.Add(itemObjLineTotal);

                }

                lineVariableValue.Value = Common.Utils.JsonUtils.Serialize(lineJsonArray);
                objJson.Add(lineVariableValue);
            }
            #endregion
            #region 消费现金收入
            // This cash section is built whatever the flags say. Each of its ten rows is added
            // only when TicketCash is present and that row's own flag is set.
            var cashVariableValue = new VariableValue();
            cashVariableValue.Key = "现金明细";
            cashVariableValue.DataType = DataType.Table;
            // Reassigning detailJsonArray does not affect the payment table, because that table
            // was already serialized to a string at the 收款对账 step.
            detailJsonArray = new List<Dictionary<string, string>>();

            var ticketCash = shiftOrder.TicketCash;
            if (ticketCash != null)
            {
                #region 是否打印现金收支明细  根据配置是否打印
                // One dictionary is filled per row and replaced after it is added to the list.
                // Reusing it without that reset would throw on the repeated "@名称@" key.
                var itemCash = new Dictionary<string, string>();
                if (shiftOrder.ConsumeCashEnable)
                {
                    itemCash.Add("@名称@", "消费现金收入");
                    // Consumption cash is the only row in this section that honours IsRePrint.
                    itemCash.Add("@金额@", !IsRePrint ? OrderUtils.ToRound(ticketCash.ConsumeCash, 2) + "" : "*");
                    detailJsonArray.Add(itemCash);

                    itemCash = new Dictionary<string, string>();
                }
                if (shiftOrder.SmallChangeCashEnable)
                {
                    itemCash.Add("@名称@", "会员零钱存入");
                    // The small-change cash row, like the rest below, prints its rounded amount
                    // even when masking is on.
                    itemCash.Add("@金额@", OrderUtils.ToRound(ticketCash.SmallChangeAmount, 2) + "");
                    detailJsonArray.Add(itemCash);
                    itemCash = new Dictionary<string, string>();
                }
                if (shiftOrder.CardRechargeCashEnable)
                {
                    itemCash.Add("@名称@", "储值卡现金充值");
                    itemCash.Add("@金额@", OrderUtils.ToRound(ticketCash.CardRechargeCash, 2) + "");
                    detailJsonArray.Add(itemCash);
                    itemCash = new Dictionary<string, string>();
                }
                if (shiftOrder.PlusCashRechargeEnable)
                {
                    itemCash.Add("@名称@", "购买plus会员现金");
                    itemCash.Add("@金额@", OrderUtils.ToRound(ticketCash.PlusCashRecharge, 2) + "");
                    detailJsonArray.Add(itemCash);
                    itemCash = new Dictionary<string, string>();
                }
                if (shiftOrder.TimesCashRechargeEnable)
                {
                    itemCash.Add("@名称@", "计次项目现金充值");
                    itemCash.Add("@金额@", OrderUtils.ToRound(ticketCash.TimesCashRecharge, 2) + "");
                    detailJsonArray.Add(itemCash);
                    itemCash = new Dictionary<string, string>();
                }
                if (shiftOrder.TimesCashRefundEnable)
                {
                    itemCash.Add("@名称@", "计次项目现金退款");
                    itemCash.Add("@金额@", OrderUtils.ToRound(ticketCash.TimesCashRefund, 2) + "");
                    detailJsonArray.Add(itemCash);
                    itemCash = new Dictionary<string, string>();
                }
                if (shiftOrder.GiftCardSaleCashEnable)
                {
                    itemCash.Add("@名称@", "购买礼品卡现金");
                    itemCash.Add("@金额@", OrderUtils.ToRound(ticketCash.GiftCardSaleCash, 2) + "");
                    detailJsonArray.Add(itemCash);
                    itemCash = new Dictionary<string, string>();
                }
                if (shiftOrder.ConsumeCashRefundEnable)
                {
                    itemCash.Add("@名称@", "消费现金退款");
                    itemCash.Add("@金额@", OrderUtils.ToRound(ticketCash.ConsumeCashRefund, 2) + "");
                    detailJsonArray.Add(itemCash);
                    itemCash = new Dictionary<string, string>();
                }
                if (shiftOrder.CardCashRefundEnable)
                {
                    itemCash.Add("@名称@", "储值卡现金退款");
                    itemCash.Add("@金额@", OrderUtils.ToRound(ticketCash.CardCashRefund, 2) + "");
                    detailJsonArray.Add(itemCash);
                    itemCash = new Dictionary<string, string>();
                }
                // Imprest is the last row, so itemCash is not replaced after it.
                if (shiftOrder.ImprestEnable)
                {
                    itemCash.Add("@名称@", "备用金");
                    itemCash.Add("@金额@", OrderUtils.ToRound(ticketCash.Imprest, 2) + "");
                    detailJsonArray.Add(itemCash);
                }
                #endregion
            }

            // When no row was added, because TicketCash is null or all ten flags are off, one
            // blank row is serialized with "@是否打印现金收支明细@" set to "false". The table is therefore
            // never an empty array. Normal cash rows do not carry that key.
            if (detailJsonArray.Count == 0)
            {
                detailJsonArray.Add(new Dictionary<string, string>() { { "@名称@", "" }, { "@金额@", "" }, { "@是否打印现金收支明细@", "false" } });
            }
            cashVariableValue.Value = Common.Utils.JsonUtils.Serialize(detailJsonArray);
            objJson.Add(cashVariableValue);

            #endregion

            // The returned list always holds the header, 收款对账 and 现金明细 entries, with any enabled
            // optional tables between the last two.
            return objJson;
        }

    }
}
