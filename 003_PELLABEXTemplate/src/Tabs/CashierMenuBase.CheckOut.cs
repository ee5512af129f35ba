/*
 * Runs the cashier checkout. A scanned code either goes to a quick-scan payment window or the full
 * PayForm opens, and both paths end in the same order-saving routine. CheckOut first offers to
 * recover pending online payments for the current trade that match the amount due, then opens
 * ScanPay; otherwise it shows PayForm and acts on its accept or clear-order result.
 * Checkout(ScanPayResult) adds a confirmed scan result to the order's pays and recalculates, then
 * passes the order to Checkout(TransparentEventArgs), which saves it, resets RFID and screen
 * state, starts the lock timer and writes an operation log. The remaining methods open the shift
 * handover, quick price adjustment and remark dialogs, and format quantities for the grid.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.RFID;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PELLABEX.Template.Business;
using PELLABEX.Template.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;



namespace PELLABEX.Template.Tabs
{
    public partial class CashierMenuBase : AbstractTabItem
    {
        /// <summary>
        /// Entry point for a payment. A non-null applyVip selects the member path, which loads
        /// applyVip.Item1 into PayForm. When payFormKey is given, PayForm runs that menu action
        /// after it is shown.
        /// </summary>
        private void CheckOut(string payModeNo, string inputVal, Tuple<OrderObject,object> applyVip=null, ModuleKeyCode? payFormKey = null)
        {
            // ScanPay's callback reads isPayVip later to decide whether an open PayForm should
            // take over a scan result.
            isPayVip = applyVip != null;

            // Resets OrderUtils.ManualMalingTag to Enum_None at the start of every checkout
            // attempt, before either payment window opens.
            OrderUtils.ManualMalingTag = MalingEnums.Enum_None;
            #region 兼容快捷扫支付

            // With quick_scan_pay_aux off, any non-blank input whose pay mode is neither "-88" nor
            // "02" goes to the quick-scan window instead of PayForm, and so does any input in
            // training mode. With the setting on, this whole block is skipped.
            if (!Global.Instance.GlobalConfigBoolValue("quick_scan_pay_aux"))
            {
                if ((!string.IsNullOrWhiteSpace(inputVal) && payModeNo != "-88" && payModeNo != "02") ||
                CurrentSurfaceType == CashierSurfaceTypeEnum.TrainingMode)
                {
                    OrderObject order = this.Order;
                    decimal paid = 0M;
                    // With PayRealAmount on, MalingAmount is added back before rounding to 2
                    // places. For example, PaidAmount 99.6 plus MalingAmount 0.4 gives payAmount
                    // 100.00. With the setting off, payAmount is 99.60.
                    if (Global.Instance.PayRealAmount())
                    {
                        paid = this.Order.MalingAmount;
                    }
                    decimal payAmount = OrderUtils.ToRound((order.PaidAmount + paid), 2);
                    // Pending online payments are matched on exact amount, trade number, waiting
                    // or paid status and unused quote status, so a payment started for a different
                    // total is not offered for recovery here.
                    List<OnLinePayLog> touchGroup = OnLinePayLogUtils.QueryPayLogRecord(OnLinePayBusTypeEnum.Sale, this.Order.TradeNo)
                        .Where(x => x.PayTypeNo == "05" || x.PayTypeNo == "04" || x.PayTypeNo == "12" || x.PayTypeNo == "13")
                        .Where(x => x.PayAmount == payAmount && (x.PayStatus == OnLinePayPayStatusEnum.WaitPay || x.PayStatus == OnLinePayPayStatusEnum.HasPayed) && x.QuoteStatus == OnlinePayQuoteStatusEnum.NotUsed && x.TradeNo == this.Order.TradeNo).ToList();
                    // Recovery is offered only when at least one pending log for this trade
                    // matches the filters above.
                    if (touchGroup != null && touchGroup.Any())
                    {
                        Thread.Sleep(500);
                        // Confirming walks the matched logs in order. Declining skips the loop and
                        // falls through to ScanPay.
                        if (DialogForm.ShowConfirm(this, "支付提醒",
                            "当前订单存在正在进行的支付,是否立即核销,查询支付结果?", "是(ENTER)\n去核销", "否(ESC)\n去扫付款码"))
                        {
                            // The first log that yields a scan result ends the method, whether
                            // saving the order succeeds or fails.
                            foreach (var da in touchGroup)
                            {
                               
                                //支付日志单为已支付,且挂账状态不是已核销 则查找收银单中该条数据
                                if (da.PayStatus == OnLinePayPayStatusEnum.HasPayed &&
                                    da.QuoteStatus == OnlinePayQuoteStatusEnum.NotUsed && da.BusType== OnLinePayBusTypeEnum.Sale)
                                {
                                    // A paid log whose payment row already exists in OrderPay
                                    // (same trade number, pay type number and voucher number) has
                                    // already been applied. The log is marked Used and the method
                                    // stops, so the cashier must search again.
                                    OrderPay _odr = null;
                                    using (var db = Global.Instance.OpenDataBase)
                                    {
                                        _odr = db.FirstOrDefault<OrderPay>("where tradeNo = @0 and no = @1 and voucherNo = @2",
                                            da.TradeNo, da.PayTypeNo, da.VoucheNo);
                                    }
                                    //收银单有数据说明已核销成功  
                                    if (_odr != null)
                                    {
                                        OnLinePayLogUtils.UpdatePayLogQuoteStatus(da.PayNo, da.VoucheNo,
                                            OnlinePayQuoteStatusEnum.Used, _odr.TradeNo, _odr.PayNo);
                                        DialogForm.ShowAlert(this, "操作提示", $"支付单的使用状态有更新，请重新查询搜索", MessageBoxButtons.OK);
                                        return;
                                    }
                                }
                                LOGGER.Info($"订单[{da.TradeNo}]开始核销");
                                ShowToastNotify(this, $"开始核销");
                                ScanPayResult scan = null;
                                // WaitPay logs are re-queried, and the result is used only when
                                // Item1 is true. HasPayed logs are converted straight into a
                                // ScanPayResult without a query.
                                switch (da.PayStatus)
                                {
                                    case OnLinePayPayStatusEnum.WaitPay:
                                        var re = OnLinePayLogUtils.ReQueryPayStatus(da);
                                        if (re != null && re.Item1)
                                        {
                                            scan = re.Item3;
                                        }
                                        break;
                                    case OnLinePayPayStatusEnum.HasPayed:
                                        scan = OnLinePayLogUtils.TransPaylog2ScanPay(da);
                                        break;
                                }

                                if (scan != null)
                                {
                                    // The log is set to HasPayed with the scan's status, voucher,
                                    // trade and pay type. The pay mode name comes from
                                    // scan.PayType and is null when no pay mode matches.
                                    var payMode = OrderUtils.GetPayMode(scan.PayType ?? "")?.Name;
                                    OnLinePayLogUtils.UpdatePayLogPayStatus(da.Id, OnLinePayPayStatusEnum.HasPayed, scan.StatusDesc, scan.VoucherNo, scan.TradeNo, scan.PayType, payMode);
                                   
                                    LOGGER.Info($"订单[{da.TradeNo}]核销成功");
                                    // Checkout(scan) returns false for a non-positive paid amount,
                                    // an unsupported pay type, RFID needed while disabled, or a
                                    // refused finish.
                                    if (Checkout(scan))
                                    {
                                        // The log is marked used only after the order is saved.
                                        OnLinePayLogUtils.UpdatePayLogQuoteStatus(scan.PayNo, scan.VoucherNo,
                            OnlinePayQuoteStatusEnum.Used, scan.TradeNo, scan.PayNo);
                                        DialogTipForm.ShowAlert(this, "操作提示",
                                            $"核销成功！本单核销完成！");
                                        return;

                                    }
                                    else
                                    {
                                        DialogForm.ShowAlert(this, "支付提醒", "保存订单失败！", MessageBoxButtons.OK);
                                        return;
                                    }
                                }
                                else
                                {
                                    // A log with no result raises the failure alert only when it
                                    // is the last entry of touchGroup, compared by Id. The break
                                    // then leaves the loop, and ScanPay still opens below.
                                    if (da.Id == touchGroup.LastOrDefault().Id)
                                    {
                                        DialogForm.ShowAlert(this, "操作提示",
                                            $"核销失败！未查询到支付成功结果！", MessageBoxButtons.OK);
                                        break;
                                    }
                                }

                            }
                        }

                    }

                    // Reached when there is no pending log, when recovery is declined, or when
                    // recovery finds nothing. The quick-scan window opens for payAmount, and
                    // PayForm is never shown on this path.
                    ScanPay(inputVal, payAmount);
                    return;
                }
            }

            // An exchange order needs at least one item with a positive quantity before the
            // payment window may open.
            if (this.Order.ExchangeGoods)
            {

                if (Order.Items.Find(x => x.Quantity > decimal.Zero) == null)
                {

                    ShowToastNotify(this, "请添加要换货的商品");
                    return;
                }

            }

            #endregion

            // An already open PayForm is found by name and reused instead of creating a second
            // one.
            PayForm f = Application.OpenForms["PayForm"] as PayForm ?? new PayForm();
            f.Opacity = 1;
            // Runs when PayForm closes with a result. Accept saves through Checkout. ClearOrder
            // branches on KeyCode to hold the order, cancel it, or return.
            Action<TransparentEventArgs> valueCallback = delegate (TransparentEventArgs args)
             {

                 switch (args.Action)
                 {
                     case TransparentAction.Accept:
                         Checkout(args);
                         break;
                     case TransparentAction.ClearOrder:

                         switch (args.KeyCode)
                         {
                             case "挂单":
                                 if (args.Data is OrderObject data)
                                 {
                                     //挂单 移除优惠券
                                     data.Pays.RemoveAll(x =>
                                         x.No == "16" ||
                                         x.No == "07");
                                     // this.Order is replaced with a copy of the pruned order
                                     // returned by PayForm, so Gd works on an order without those
                                     // two pay entries.
                                     this.Order = data.Copy();
                                     this.Gd();
                                 }
                                 break;
                             case "消单":
                                 {
                                     // Destroying the order and refreshing the summary happen only
                                     // inside onClose2. That callback is handed to CheckAuthz with
                                     // the CASHIER_CAN_CANCEL_BILL permission.
                                     Action<Tuple<decimal, decimal, List<string>, Worker>> onClose2 = delegate (Tuple<decimal, decimal, List<string>, Worker> args2)
                                     {
                                         this.DestoryOrderObject(true, true, false);
                                         this.RefreshSummary();
                                     };
                                     AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.CASHIER_CAN_CANCEL_BILL
                                         , PermissionUtils.GetModulePermission(ModuleKeyCode.CASHIER_CAN_CANCEL_BILL)
                                         , this.Order,
                                         onClose2, null);
                                 }
                                 break;
                             case "返回":
                                 {
                                     // On return, the current order is resent to the secondary
                                     // display when EnableVice is on.
                                     if (Global.Instance.EnableVice)
                                     {
                                         EventsManager.MsgEvent.Send("vice:order",
                                         new Tuple<ViceNotifyType, object>(ViceNotifyType.ORDER,
                                             this.Order), null);
                                     }
                                 }
                                 break;
                         }
                         break;
                 }
             };

            // PayForm receives orig, the result of Order.Copy(), rather than this.Order. Its
            // result comes back only through args.Data on Accept or ClearOrder.
            var orig = this.Order.Copy();
            var alertForm = TransparentFormExt.CreateInstrance();
            // The overlay shows the form first, and RefreshUi loads its data afterwards.
            alertForm.ShowForm(this, this.FindForm(), this.FindForm(), f, 0.7, valueCallback, null, null, "#000000");
            if (applyVip != null)
            {
                // On the member path, the pay mode number is found by searching inputVal and is an
                // empty string when nothing matches. The receivable amount is passed as text
                // together with applyVip.Item2.
                string key = OrderUtils.Instance.GetSearchValuePayMode(inputVal)?.No;
                f.RefreshUi(applyVip.Item1, key ?? "" , Order.ReceivableAmount.ToString(), true, applyVip.Item2);
            }
            else
            {
                f.RefreshUi(orig, payModeNo, inputVal);
            }
            if (payFormKey != null)
                f.MenuActionWhenShown(payFormKey.Value);
        }

        /// <summary>
        /// Opens the quick-scan window for payAmount. If a ScanPayForm is already visible, the call
        /// does nothing, so only one scan window is open at a time.
        /// </summary>
        private void ScanPay( string inputVal, decimal payAmount)
        {
            const string txmFormName = "ScanPayForm";
            ScanPayForm f = Application.OpenForms[txmFormName] as ScanPayForm;

            if (f != null && f.Visible)
            {
                return;
            }
            f = f ?? new ScanPayForm();
            f.QuickScanPay = true;
            // When PayForm is visible and this is not a member payment, the scan result is
            // ignored. When it is a member payment and PayForm is the open form, the scan window
            // closes and the result is dropped. Otherwise a ScanPayResult is saved through
            // Checkout, and a failure raises an alert.
            Action<TransparentEventArgs> valueCallback = delegate (TransparentEventArgs args)
            {
                //收银界面 支付界面打开 且支付金额宝或会员支付时 不进行自动核销操作
                var payForm = Application.OpenForms["PayForm"] ;
                if (payForm != null && payForm.Visible)
                {
                     if (!isPayVip) { return; }
                     if (payForm is PayForm)
                     {
                         f?.CloseScanPayForm();
                         return;
                     }
                    
                  
                }

                if (args.Data is ScanPayResult data)
                {
                    bool result = Checkout(data);
                    if (!result)
                    {
                        DialogForm.ShowAlert(this, "支付提醒", "结账失败！", MessageBoxButtons.OK);
                    }
                    return;
                }
                
            };

            // Each form owned by the cashier window is passed to RemoveOwnedForm on the overlay
            // before the overlay is shown.
            var alertForm = TransparentFormExt2.CreateInstrance();
            var fs = FindForm().OwnedForms;
            var count = fs.Count();
            if (fs != null && count > 0)
            {
                for (int i = 0;i < count;i++)
                {
                    alertForm.RemoveOwnedForm(fs[i]);
                }
            }
            alertForm.ShowForm(this, this.FindForm(), this.FindForm(), f, 0.8, valueCallback, null, null, "#000000");
        
            // The local trade key is the store code and trade number joined by an underscore; for
            // example, store "S01" and trade "T100" give "S01_T100".
            var localTrade = $"{Global.Instance.Store.Code}_{this.Order.TradeNo}";
            f.BindUi(OnLinePayBusTypeEnum.Sale, this.Order.TradeNo, localTrade, payAmount, inputVal, this.Order);

        }

        /// <summary>
        /// Adds a confirmed scan result to the current order, then reuses the accept path. A zero
        /// or negative paid amount is rejected before the order is touched.
        /// </summary>
        private bool Checkout(ScanPayResult data)
        {
            if (data.PaidAmount <= 0)
            {
                return false;
            }
            // A pay entry is added only when the order has none with this pay type number. A true
            // result from AddMPayType is reported as an unsupported payment type and stops
            // checkout.
            if (this.Order.Pays.Find(x => x.No == data.PayType) == null)
            {
                if (OrderUtils.Instance.AddMPayType(data, this.Order))
                {
                    DialogForm.ShowAlert(this, "支付提醒", "不支持的支付方式！", MessageBoxButtons.OK);
                    return false;
                }
            }
          
            // With PayRealAmount on, the whole order is recalculated before the pay totals, so the
            // pays are computed against fresh amounts.
            if (Global.Instance.PayRealAmount())
            {
                OrderUtils.Calculate(this.Order);
            }
            OrderUtils.Instance.CalculateOrderPays(this.Order);
            // Wrapping the order in Accept arguments sends scan payments through the same save
            // path that PayForm uses.
            return Checkout(new TransparentEventArgs(TransparentAction.Accept, "accept", this.Order));
        }

        /// <summary>
        /// Saves the accepted order and resets the screen; returns false when the data is not
        /// an order or RFID tags are needed but RFID is disabled. A refused finish returns
        /// false after the alert.
        /// </summary>
        private bool Checkout(TransparentEventArgs args)
        {
            var ret = false;
            if (args.Data is OrderObject orderObject)
            {
                // this.Order becomes a copy of the accepted order. The log lines below read pays,
                // change, paid amount and trade number from orderObject, and the other fields from
                // finished.
                this.Order = orderObject.Copy();

                // 订单有RFID需要写标签
                if (this.Order.Items.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Ext3) && x.Ext3.Contains(RFIDApi.Start)) != null)
                {
                    if (!Global.Instance.GlobalConfigBoolValue("RFIDEnable"))
                    {
                        DialogForm.ShowAlert(this, "提醒消息", "请确认RFID设置是否开启", MessageBoxButtons.OK);
                        return false;
                    }
                    rfidSpecIds.Clear();
                    StartWriteRFID();
                }

                // These resets run for every accepted order, after StartWriteRFID when tags are
                // written.
                writeRfidCount = 0;
                RFIDApi.Instance.G2_Items.Clear();
                RFIDApi.Instance.OrderStoryEpcs.Clear();
                if (Global.Instance.EnableVice)
                {
                    EventsManager.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ORDER, this.Order), null);
                }
                // A refund action sets the order status to REFUND before it is finished.
                if (this.Order.CashierAction == CashierAction.REFUND)
                {
                    this.Order.OrderStatus = OrderStatus.REFUND;
                }
                this.BindGrid(_gridControl, this.Order);
                RefreshSummary();
                Form payForm = Application.OpenForms["PayForm"];
                // When PayForm is closed or hidden, as on the quick-scan path, IsPrint comes from
                // ticketPrintEnable, which defaults to true. When PayForm is visible, the order
                // keeps whatever IsPrint it already has.
                if (payForm == null || (payForm != null && !payForm.Visible))
                {
                    bool printEnable = Global.Instance.GlobalConfigBoolValue("ticketPrintEnable", true);
                    this.Order.IsPrint = printEnable;
                }
                // Item1 reports whether the order was finished, and Item2 holds the message shown
                // when it was not.
                var finish = OrderUtils.Instance.OrderObjectFinished(this.Order, true);
                if (finish.Item1)
                {

                    if (payForm != null && payForm.Visible)
                    {
                        (payForm as PayForm).CheckFormClose();
                    }
                    RefreshGrid(true);
                    //结账后同步锁住右侧列表   使确认数量进行关闭
                    if (Global.Instance.GlobalConfigBoolValue("checkout_mode_enable"))
                    {
                        // The lock time is read in seconds. For example, 5 gives a 5000 ms
                        // interval, and 0 gives 1 ms so the timer fires almost at once.
                        int lockTime = Global.Instance.GlobalConfigIntValue("checkout_number_value");
                        _timer.Interval = lockTime == 0 ? 1 : 1000 * lockTime;

                        _timer.Start();

                    }

                    // The order object is destroyed here; the log below reads the finished order kept first.
                    var finished = this.Order;
                    // The received amount sums InputAmount over every pay except pay number "06".
                    // For example, pays of 50 and 60 plus a "06" pay of 20 display "110.00".
                    GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Recive, finished.Pays.FindAll(x => x.No != "06").Sum(x => x.InputAmount).ToString("f2"));
                    GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Change, finished.ChangeAmount.ToString("f2"));
                    // The order is destroyed only after both customer display updates have read
                    // it.
                    DestoryOrderObject(false, true, false);
                    if(ProductChangeTask) LOGGER.Info("结账完成  有未处理商品变动  执行商品刷新>>>");

                    //打开寄存窗口关闭标记
                    Form f = Application.OpenForms["MemberSmallChangePayForm"];
                    if(f != null && f.Visible) (f as MemberSmallChangePayForm).HandClose();
                    OrderUtils.Instance.DeletePowerOffOrderFile();
                    // Each pay adds "Name:Amount " to the log text, and a rounding entry follows
                    // when MalingAmount is not zero. For example, two pays of 100 and 20 give
                    // "A:100 B:20 ".
                    string payStr = "";
                    foreach (var pay in orderObject.Pays)
                    {
                        payStr += pay.Name + ":" + pay.Amount + " ";
                    }
                    if (orderObject.MalingAmount != 0)
                    {
                        payStr += "抹零:" + orderObject.MalingAmount + " ";
                    }
                    var title =
                        $"门店:{Global.Instance.Store.Name},[{Global.Instance.Worker.Name}]执行了[结账]操作,单号:[{finished.TradeNo}],结账总金额为[{finished.ReceivableAmount}] 找零:{orderObject.ChangeAmount} 支付方式:{payStr}";

                    LogUtils.WriteLog(LogAction.CASH, ModuleKeyCode.CASHIER, title, "", orderObject.TradeNo, orderObject.PaidAmount, "", "", "","", finished);
                }
                else
                {
                    DialogForm.ShowAlert(this, "提醒消息", finish.Item2, MessageBoxButtons.OK);
                }

                // The steps from here run whether or not finishing succeeded: stock data is
                // cleared, any mode other than MENU or CATEGORY is set back to MENU, the tip is
                // hidden, training mode is updated and the side menu is hidden.
                StockApi.Instance.ClearProductStockData();

                if (Global.Instance.CashierMenuItemMode != CashierMenuItemModeEnum.MENU && Global.Instance.CashierMenuItemMode != CashierMenuItemModeEnum.CATEGORY)
                {
                    Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
                }
                HideTipState(_checkoutControl2);
                TrainingModeChange("");
                _panelOtherMenuControl.Visible = false;
                ret = finish.Item1;
            }

            return ret;
        }

        /// <summary>
        /// Returns true when opening the handover form throws, so true means failure. The cashier
        /// menu is switched when the form reports back through its callback.
        /// </summary>
        private bool OpenShiftOver()
        {
            bool isException = false;
            try
            {
                ShiftOverForm f = Application.OpenForms["ShiftOverForm"] as ShiftOverForm ?? new ShiftOverForm();
                Action<TransparentEventArgs> callback = (args) => { ChangeCarshierMenu(); };
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), f, 0.8, callback, null, null, "#000000");
                f.RefreshUi();
            }
            catch (Exception ex)
            {
                isException = true;
                LOGGER.Error(ex, "交班异常");
            }
            return isException;
        }

        /// <summary>
        /// Opens the quick price adjustment form and returns true only when opening it throws.
        /// selectSpec is passed to the form. For a product with more than one spec, it applies an
        /// existing SelectedSpec at once or asks for one through SelectSpecForm, then invokes the
        /// form's action. For a product with zero or one spec, it does nothing.
        /// </summary>
        public bool ProductAdjustPrice(ProductExt product)
        {
            ProductAdjustPriceForm dialogForm;
            bool isException = false;
            try
            {
                dialogForm = Application.OpenForms["ProductAdjustPriceForm"] as ProductAdjustPriceForm ?? new ProductAdjustPriceForm();

                Action<TransparentEventArgs> callback = (args) =>
                {
                    if (args.Data != null)
                    {
                        string i = args.Data.ToString();
                    }
                };

                Action<ProductExt, Action<ProductExt>> selectSpec = (_product, action) =>
                {
                    if(_product.SpecList != null && _product.SpecList.Count > 1)
                    {
                        if(_product.SelectedSpec != null)
                        {
                            AdjustPriceSelectSpec(_product);
                            action?.Invoke(_product);
                            return;
                        }
                        try
                        {
                            SelectSpecForm f = Application.OpenForms["SelectSpecForm"] as SelectSpecForm ?? new SelectSpecForm();
                            Action<TransparentEventArgs> selectSpecCallback = (args) =>
                            {

                                ProductSpec productSpec = args.Data as ProductSpec;
                                _product.SelectedSpec = productSpec;
                                AdjustPriceSelectSpec(_product);
                                action?.Invoke(_product);
                            };
                            TransparentForm2.CreateInstrance().ShowForm(dialogForm, dialogForm.FindForm(), dialogForm.FindForm(), f, 0.8,
                                selectSpecCallback, null, null, null, "#000000");

                            f.RefreshUi(_product.SpecId,_product, false);
                        }
                        catch (Exception e)
                        {
                            isException = false;
                            // A failure in spec selection is logged here and does not reach the
                            // outer catch.
                            LOGGER.Error(e, "选规格发生异常");
                        }
                    }
                };

                TransparentFormExt3.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), dialogForm, 0.8, callback, null, null, "#000000");

                dialogForm.RefreshUi(product, false, selectSpec);
            }
            catch (Exception ex)
            {
                isException = true;
                LOGGER.Error(ex, "商品快速调价异常");
            }

            return isException;
        }

       

        /// <summary>
        /// Copies every price, the validity dates, the spec id, the purchase spec and the spec name
        /// from SelectedSpec onto the product. SelectedSpec must be non-null.
        /// </summary>
        private static void AdjustPriceSelectSpec(ProductExt _product)
        {
            
        
            _product.SalePrice = _product.SelectedSpec.SalePrice;
            _product.PurPrice = _product.SelectedSpec.PurPrice;
            _product.MinPrice = _product.SelectedSpec.MinPrice;
            _product.VipPrice = _product.SelectedSpec.VipPrice;
            _product.VipPrice2 = _product.SelectedSpec.VipPrice2;
            _product.VipPrice3 = _product.SelectedSpec.VipPrice3;
            _product.VipPrice4 = _product.SelectedSpec.VipPrice4;
            _product.VipPrice5 = _product.SelectedSpec.VipPrice5;
            _product.BatchPrice = _product.SelectedSpec.BatchPrice;
            _product.OtherPrice = _product.SelectedSpec.OtherPrice;
            _product.PlusFlag = _product.SelectedSpec.PlusFlag;
            _product.PlusPrice = _product.SelectedSpec.PlusPrice;
            _product.ValidStartDate = _product.SelectedSpec.ValidStartDate;
            _product.ValidendDate = _product.SelectedSpec.ValidendDate;
            _product.PostPrice = _product.SelectedSpec.PostPrice;
            _product.SpecId = _product.SelectedSpec.Id;
            _product.PurchaseSpec = _product.SelectedSpec.PurchaseSpec;
            _product.SpecName = _product.SelectedSpec.Specification;

            _product.SalePrice = _product.SelectedSpec.SalePrice;

            _product.VipPrice = _product.SelectedSpec.VipPrice;
            _product.VipPrice2 = _product.SelectedSpec.VipPrice2;
            _product.VipPrice3 = _product.SelectedSpec.VipPrice3;
            _product.VipPrice4 = _product.SelectedSpec.VipPrice4;
            _product.VipPrice5 = _product.SelectedSpec.VipPrice5;
           
            _product.OtherPrice = _product.SelectedSpec.OtherPrice;
            _product.PlusFlag = _product.SelectedSpec.PlusFlag;
            _product.PurPrice = _product.SelectedSpec.PurPrice;
            _product.MinPrice = _product.SelectedSpec.MinPrice;
            _product.BatchPrice = _product.SelectedSpec.BatchPrice;
            _product.PostPrice = _product.SelectedSpec.PostPrice;
            _product.PlusPrice = _product.SelectedSpec.PlusPrice;
            _product.ValidStartDate = _product.SelectedSpec.ValidStartDate;
            _product.ValidendDate = _product.SelectedSpec.ValidendDate;

            _product.SpecId = _product.SelectedSpec.Id;
            _product.PurchaseSpec = _product.SelectedSpec.PurchaseSpec;
            _product.SpecName = _product.SelectedSpec.Specification;
        }

        /// <summary>
        /// Opens the full keyboard to edit the order remark. The callback stamps remarkClickTs and
        /// sets IgnoreClick, then stores the text cut to 128 characters; a 200-character entry
        /// keeps its first 128.
        /// </summary>
        private void OpenDescription()
        {
            FullKeyboardInputForm f = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm ?? new FullKeyboardInputForm();

            Action<TransparentEventArgs> callback = delegate (TransparentEventArgs args)
            {
                remarkClickTs = DateTime.Now;
                IgnoreClick = true;

                string value = args.Data.ToString();
                if (value.Length > 128)
                {
                    value = value.Substring(0, 128);
                }

                this.Order.Remark = value;
            };

            TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), f, 0.7, callback, null, null, null, "#000000");
            f.ShowFullKeyboardCenter(this, this.Order.Remark);
        }


        /// <summary>
        /// Reacts only to FullKeyboardControl2. The keyboard is hidden 100 ms later from a
        /// background task that marshals the call to the UI thread. Disposal is checked before and
        /// inside the invoke because the control can close while the task waits.
        /// </summary>
        protected virtual void OnKeyboardCloseClick(object sender, EventArgs e)
        {
            if (sender is FullKeyboardControl2)
            {
                Task.Factory.StartNew(() =>
                {
                    Thread.Sleep(100);
                    if (IsDisposed || !IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        if (IsDisposed || !IsHandleCreated) return;
                        LOGGER.Info($"点击关闭");
                        _keyboard.Hide();
                    }, async: false, beginInvoke: false);
                });

            }

        }

        protected virtual void OnKeyboardShowClick(object sender, EventArgs e)
        {

            // Showing an already visible keyboard does nothing, so it is not brought to the front
            // again and no log line is written.
            if (_keyboard.Visible)
            {
                return;
            }
            _keyboard.Show();
            _keyboard.BringToFront();
            LOGGER.Info($"点击显示");
        }

        private void Keyboard_ClearClick(object sender, EventArgs e)
        {
            _txtSearchCode.Text = "";
        }



        /// <summary>
        /// Builds grid text for an item cell. Only "quantity" produces text, and a null item, a
        /// blank cell name or any other cell gives an empty string. With IsZeroIgnore off, the
        /// quantity is rounded to 3 places; with it on, ToRound's default applies. IsShowUnit
        /// appends the unit name with no space.
        /// </summary>
        protected string ModifyUiShow(OrderItem item, string cellName)
        {
            if (item == null || string.IsNullOrWhiteSpace(cellName))
            {
                return string.Empty;
            }

            string str = string.Empty;
            if (cellName == "quantity")
            {
                if (!Global.Instance.IsZeroIgnore())
                {
                    if (Global.Instance.IsShowUnit())
                    {
                        str = $"{OrderUtils.ToRound(item.Quantity, 3)}{item.ProductUnitName}";
                    }
                    else
                    {
                        str = OrderUtils.ToRound(item.Quantity, 3).ToString();
                    }

                }
                else
                {
                    if (Global.Instance.IsShowUnit())
                    {
                        str = $"{OrderUtils.ToRound(item.Quantity)}{item.ProductUnitName}";
                    }
                    else
                    {
                        str = OrderUtils.ToRound(item.Quantity).ToString();
                    }

                }
            }


            return str;
        }

        /// <summary>
        /// With IsZeroIgnore on, the value is passed through ToRound; otherwise decimal.ToString
        /// prints the value with its stored scale.
        /// </summary>
        protected string ModifyUiShow(decimal value)
        {
            if (Global.Instance.IsZeroIgnore())
            {
                return OrderUtils.ToRound(value).ToString();
            }

            return value.ToString();
        }
    }
}
