/*
 * Runs the shift handover screen. ShiftOver checks the input and the loaded shift, and recounts
 * sales in the database against the figures the screen loaded. It then builds a ShiftOverTicket
 * from the pay, cash and shift data the form holds. For a real handover it saves the ticket, the
 * pay rows, the cash detail and the closed shift in one transaction, then uploads and prints on
 * background tasks. The clickOneParam flag, checked and set under _lock, stops a second real
 * handover from starting while one is in progress. Validation exits, declined confirmations and
 * failures clear it. The drawer button opens the cash box only through an authorization callback.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NLog;
using NPoco;
using PELLABEX.Common.Utils;
using PELLABEX.Common;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Interface;
using PELLABEX.Core.Job;
using PELLABEX.Core.Service;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 交班确认
    /// </summary>
    public partial class ShiftOverForm : BaseForm
    {
        /// <summary>
        /// With onlyPrint true the method makes a preview. It builds and prints the same ticket,
        /// titled with "(预打印)". It skips the refund and recharge confirmations, the duplicate-click
        /// flag, the save, the upload, the operation log and the config write. In-memory state is
        /// still changed, such as _shift.Status, _cashDetail and the ids on the pay rows.
        /// </summary>
        private void ShiftOver(bool onlyPrint = false)
        {
            try
            {
                //训练模式
                if (base.TrainingModeEnable()) return;

                // Only an empty amount is rejected here. The entered value is used later for
                // HandsMoney and DiffMoney, and only when blind handover is on.
                if (_shiftBlindFlag && input_amount_for_shift_blind)
                {
                    if (String.IsNullOrEmpty(txtAmount.Text))
                    {
                        // Clearing the flag on each rejection lets the next click get past the
                        // duplicate-click guard below.
                        clickOneParam = false;
                        base.ShowToastNotify(this, "请输入缴款金额", eToastPosition.MiddleCenter);
                        return;
                    }
                }
                // A preview and a real handover both need a loaded shift.
                if (_shift == null)
                {
                    clickOneParam = false;
                    base.ShowToastNotify(this, "没有班次，无法交班", eToastPosition.MiddleCenter);
                    return;
                }

                //防止看班次后有新增订单，最终交班数量和报表数量不一致，造成缺品数错误
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Each group is one pay number, and its count is the number of pay rows
                    // sharing that number. Summing the groups gives the pay rows for this shift's
                    // orders with status 2 or 4, leaving out the 网店 order source. For example, two
                    // pay rows under one number and one row under another give groups 2 and 1, so
                    // the total is 3.
                    var sql = @"select count(1) as quantity from pos_order_pay p left join pos_order r on p.orderId = r.id
                                        where r.orderStatus in (2, 4) and r.shiftId = @0 and r.orderSource != @1 group by p.no";

                    var saleCount = db.Fetch<ShiftOverTicketPay>(sql, _shift.Id, (int)OrderSource.网店)
                        .Sum(x => x.Quantity);

                    // _saleCount is the count taken when the report was loaded. A mismatch means
                    // orders changed after the screen was opened. The form reloads its data, and
                    // the user must press the button again to hand over the fresh figures.
                    if (saleCount != _saleCount)
                    {
                        clickOneParam = false;
                        DialogForm.ShowAlert(this, "操作提醒", "当前交班数据待更新，点击确认查询最新交班数据！");
                        this.LoadShiftInfo();
                        return;
                    }
                }

                // The lock makes the check and the set of clickOneParam one atomic step, so two
                // quick clicks cannot both pass. A preview is turned away while a real handover
                // holds the flag, but a preview never sets the flag itself.
                lock (_lock)
                {
                    if (clickOneParam)
                    {
                        //已经点击过了
                        base.ShowToastNotify(this, "正在处理，请勿多次点击", eToastPosition.MiddleCenter);
                        return;
                    }
                    if (!onlyPrint)
                        clickOneParam = true;
                }

                if (!onlyPrint)
                {
                    //如果有核销退款的订单，提示
                    List<OrderObject> checkList = null;
                    List<CardRechargeOrder> rechargeOrders = null;
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // Every OrderObject row is fetched and filtered in memory. A single match
                        // is enough to ask for confirmation.
                        checkList = db.Fetch<OrderObject>().Where(k => k.IsRefundConfirm
                                                                               && k.BusinessType == (int)EmBusinessType.Received
                                                                               && k.IsRefund == false).ToList();
                        // Only unverified recharge orders of the two listed recharge classes count
                        // here.
                        rechargeOrders = db.Fetch<CardRechargeOrder>().Where(k => k.verificationFlag == false && (k.rechargeClass == (int)EmRecharge.SubscribeCardRecharge || k.rechargeClass == (int)EmRecharge.CardRecharge)).ToList();
                    }
                    if (checkList != null && checkList.Any())
                    {
                        // If the user declines, the flag is cleared so a later attempt is not
                        // blocked as a duplicate click.
                        if (!DialogForm.ShowConfirm(this, "操作提示", "当前交班订单中存在需要核销退款的订单，可能导致后台收银数据统计误差（可前往交易查询-销售流水 查看待核销的退款单），是否继续交班？"))
                        {
                            clickOneParam = false;
                            return;
                        }
                    }
                    if (rechargeOrders != null && rechargeOrders.Count > 0)
                    {
                        if (!DialogForm.ShowConfirm(this, "操作提示", "当前交班订单中存在需要[核销充值]的订单，可能导致后台收银数据统计误差，是否继续交班？"))
                        {
                            clickOneParam = false;
                            return;
                        }
                    }
                }

                // This one timestamp is reused for the ticket, the cash detail, the destroy row
                // and the shift's handover time, so all saved records carry the same moment.
                var now = DateTimeUtils.GetNowFormat();
                var dateShift = DateTimeUtils.GetNowFormat("yyyy-MM-dd");
                // A new ticket Id and shift number are generated on every call, previews included.
                // HandsMoney and DiffMoney are zero unless blind handover is on. Otherwise
                // DiffMoney is the rounded entered amount minus the rounded TotalCash, rounded to
                // two places. For example, 500.00 entered against 487.30 cash gives 12.70, and
                // 480.00 entered gives -7.30.
                var ticket = new ShiftOverTicket
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    TenantId = Global.Instance.Authc.TenantId,
                    No = OrderUtils.Instance.GenerateShiftNo(),
                    StoreId = _shift.StoreId,
                    StoreNo = _shift.StoreNo,
                    StoreName = Global.Instance.Store.Name,
                    WorkId = _shift.WorkerId,
                    WorkNo = _shift.WorkerNo,
                    WorkName = _shift.WorkerName,
                    ShiftId = _shift.Id,
                    ShiftNo = _shift.No,
                    ShiftName = _shift.Name,
                    DatetimeBegin = _shift.StartTime,
                    FirstDealTime = _shift.FirstDealTime,
                    EndDealTime = _shift.EndDealTime,
                    DatetimeShift = now,
                    DateShift = dateShift,
                    AcceptWorkerNo = Global.Instance.Worker.No,
                    PosNo = _shift.PosNo,
                    Memo = txtMemo.Text.Trim(),
                    ShiftAmount = _amount,
                    Imprest = _shift.Imprest,
                    ShiftBlindFlag = (_shiftBlindFlag == true) ? 1 : 0,
                    HandsMoney = (_shiftBlindFlag == true) ? OrderUtils.ToRound(txtAmount.DecimalValue, 2) : 0,
                    DiffMoney = (_shiftBlindFlag == true) ? OrderUtils.ToRound(OrderUtils.ToRound(txtAmount.DecimalValue, 2) - OrderUtils.ToRound(this._cashDetail.TotalCash, 2), 2)
                            : 0,
                    DeviceIp = DeviceUtils.Instance.IPAddress,
                    DeviceMac = DeviceUtils.Instance.MacAddress,
                    DeviceName = DeviceUtils.Instance.ComputerName,
                    UploadStatus = (int)EmShiftOverUploadStatus.Default,
                    CreateUser = Global.Instance.Worker.No,
                    CreateDate = now
                };
                //支付方式显示设置
                if (_shiftOverValues == null)
                {
                    // With no stored display settings, the product, category, style and
                    // order-discount sections are off. The other pay sections and every
                    // cash-detail line are on.
                    ticket.SaleProductPayEnable = false;
                    ticket.ProductCategoryPayEnable = false;
                    ticket.SaleStylePayEnable = false;
                    ticket.LinePayEnable = true;
                    ticket.CardPayEnable = true;
                    ticket.OrderDiscountPayEnable = false;
                    ticket.SmallChangeAmountEnable = true;
                    //款项明细显示设置
                    ticket.ConsumeCashEnable = true;
                    ticket.SmallChangeCashEnable = true;
                    ticket.CardRechargeCashEnable = true;
                    ticket.PlusCashRechargeEnable = true;
                    ticket.TimesCashRechargeEnable = true;
                    ticket.TimesCashRefundEnable = true;
                    ticket.GiftCardSaleCashEnable = true;
                    ticket.ConsumeCashRefundEnable = true;
                    ticket.CardCashRefundEnable = true;
                    ticket.ImprestEnable = true;
                }
                else
                {
                    // With stored settings, each flag is copied one to one, so the printout
                    // follows the configured choice for each section.
                    ticket.SaleProductPayEnable = _shiftOverValues.SaleProductPayEnable;
                    ticket.ProductCategoryPayEnable = _shiftOverValues.ProductCategoryPayEnable;
                    ticket.SaleStylePayEnable = _shiftOverValues.SaleStylePayEnable;
                    ticket.LinePayEnable = _shiftOverValues.LinePayEnable;
                    ticket.CardPayEnable = _shiftOverValues.CardPayEnable;
                    ticket.SmallChangeAmountEnable = _shiftOverValues.SmallChangeAmountEnable;
                    ticket.OrderDiscountPayEnable = _shiftOverValues.OrderDiscountPayEnable;
                    //款项明细显示设置
                    ticket.ConsumeCashEnable = _shiftOverValues.ConsumeCashEnable;
                    ticket.SmallChangeCashEnable = _shiftOverValues.SmallChangeCashEnable;
                    ticket.CardRechargeCashEnable = _shiftOverValues.CardRechargeCashEnable;
                    ticket.PlusCashRechargeEnable = _shiftOverValues.PlusCashRechargeEnable;
                    ticket.TimesCashRechargeEnable = _shiftOverValues.TimesCashRechargeEnable;
                    ticket.TimesCashRefundEnable = _shiftOverValues.TimesCashRefundEnable;
                    ticket.GiftCardSaleCashEnable = _shiftOverValues.GiftCardSaleCashEnable;
                    ticket.ConsumeCashRefundEnable = _shiftOverValues.ConsumeCashRefundEnable;
                    ticket.CardCashRefundEnable = _shiftOverValues.CardCashRefundEnable;
                    ticket.ImprestEnable = _shiftOverValues.ImprestEnable;
                }


                // pays gathers the rows from each source list and tags each row with its business
                // type, so the rows can be told apart once they share one batch insert.
                var pays = new List<ShiftOverTicketPay>();
                //---------交班支付方式小铛 START---------------------

                //小铛支付方式
                //订单---下同
                if (_orderPayList != null && _orderPayList.Count > 0)
                {
                    // Each row in the list itself is tagged, and those same lists are attached to
                    // the ticket again further down for printing.
                    _orderPayList.ForEach(pay =>
                    {
                        pay.BusinessType = (int)EmShiftOverTicketPayBusinessType.Sale;
                    });
                    pays.AddRange(_orderPayList);
                }

                //小找零
                if (_smallChangeAmountList != null && _smallChangeAmountList.Count > 0)
                {
                    _smallChangeAmountList.ForEach(pay =>
                    {
                        pay.BusinessType = (int)EmShiftOverTicketPayBusinessType.SmallChange;
                    });
                    pays.AddRange(_smallChangeAmountList);
                }

                //外卖
                if (_takeoutPayList != null && _takeoutPayList.Count > 0)
                {
                    _takeoutPayList.ForEach(pay =>
                    {
                        pay.BusinessType = (int)EmShiftOverTicketPayBusinessType.Takeout;
                    });
                    pays.AddRange(_takeoutPayList);
                }

                //会员卡
                if (_cardPayList != null && _cardPayList.Count > 0)
                {
                    _cardPayList.ForEach(pay =>
                    {
                        pay.BusinessType = (int)EmShiftOverTicketPayBusinessType.Card;
                    });
                    pays.AddRange(_cardPayList);
                }

                //plus充值
                if (_plusPayList != null && _plusPayList.Count > 0)
                {
                    _plusPayList.ForEach(pay =>
                    {
                        pay.BusinessType = (int)EmShiftOverTicketPayBusinessType.Recharge;
                    });
                    pays.AddRange(_plusPayList);
                }

                //隐患报损和耗材报损
                if (_destory != null && _destory.Quantity > 0)
                {
                    _destory.BusinessType = (int)EmShiftOverTicketPayBusinessType.Destory;
                    _destory.Id = IdWorkerUtils.Instance.NextId();
                    _destory.TenantId = Global.Instance.Store.TenantId;
                    _destory.TicketId = ticket.Id;
                    _destory.ShiftId = ticket.ShiftId;
                    _destory.ShiftNo = ticket.ShiftNo;
                    _destory.ShiftName = ticket.ShiftName;
                    _destory.StoreId = ticket.StoreId;
                    _destory.StoreNo = ticket.StoreNo;
                    _destory.StoreName = ticket.StoreName;
                    _destory.CreateDate = now;
                    _destory.CreateUser = Global.Instance.Worker.No;

                    pays.Add(_destory);
                }

                //计次充值
                if (_timeRechargeList != null && _timeRechargeList.Count > 0)
                {
                    _timeRechargeList.ForEach(pay =>
                    {
                        pay.BusinessType = (int)EmShiftOverTicketPayBusinessType.TimeRecharge;
                    });
                    pays.AddRange(_timeRechargeList);
                }

                //礼品卡
                if (_giftCardSaleList != null && _giftCardSaleList.Count > 0)
                {
                    _giftCardSaleList.ForEach(pay =>
                    {
                        pay.BusinessType = (int)EmShiftOverTicketPayBusinessType.GiftCardSale;
                    });
                    pays.AddRange(_giftCardSaleList);
                }

                // The shift records read a ticket's pay rows back by its id.
                pays.ForEach(pay =>
                {
                    // A fresh id is generated on each run, so a preview followed by a real
                    // handover gives the rows new ids before they are saved.
                    pay.Id = IdWorkerUtils.Instance.NextId();
                    pay.TicketId = ticket.Id;
                    pay.ShiftId = ticket.ShiftId;
                });
                //---------交班支付方式小铛 END-----------------


                //---------交班替代原来的交班按钮 START------------
                _cashDetail.TenantId = Global.Instance.Store.TenantId;
                _cashDetail.TicketId = ticket.Id;
                _cashDetail.ShiftId = ticket.ShiftId;
                _cashDetail.ShiftNo = ticket.ShiftNo;
                _cashDetail.ShiftName = ticket.ShiftName;
                _cashDetail.StoreId = ticket.StoreId;
                _cashDetail.StoreNo = ticket.StoreNo;
                _cashDetail.StoreName = ticket.StoreName;
                _cashDetail.CreateDate = now;
                _cashDetail.CreateUser = Global.Instance.Worker.No;
                //交班款项明细
                ticket.TicketCash = this._cashDetail;
                // The shift is marked CHECKED with the handover time and the accepting worker.
                // This change reaches the database only through the db.Update in the non-preview
                // branch.
                _shift.ShiftTime = now;
                _shift.AcceptWorkerNo = Global.Instance.Worker.No;
                _shift.Status = (int)EmShiftStatus.CHECKED;
                //---------交班替代原来的交班按钮 END------------

                ticket.SalePays = this._payList;
                ticket.RefundPays = this._returnPayList;

                // This flag is set to true on every path that reaches here, previews included, and
                // nothing in this method sets it back.
                LowerLevelUploadJob.isRunning = true;

                if (!onlyPrint)
                {
                    // The ticket, pay rows, cash detail and shift update commit together. NPoco
                    // rolls the transaction back on dispose unless Complete was reached, so an
                    // exception leaves none of them saved and falls into the outer catch.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        using (var trans = db.GetTransaction())
                        {
                            db.Save(ticket);
                            if (pays != null && pays.Count > 0) //小铛
                                db.InsertBatch(pays);//小铛
                            //交班款项明细小铛
                            db.Save(this._cashDetail);
                            db.Update(_shift);
                            trans.Complete();
                        }
                    }
                    // The shift is handed over: the till sells on next on a new open shift, as
                    // login gives one.
                    OrderUtils.Instance.BuilderShiftLog();

                    // Offline, the ticket is saved with UploadStatus Default and no upload is
                    // attempted here.
                    if (!Global.Instance.Online)
                    {
                        logger.Info("脱机状态，忽略本次交班后立即上传交班任务");
                    }
                    else
                    {
                        // The upload runs off the UI thread. Its failures are only logged at debug
                        // level and do not undo the saved handover.
                        Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                var apiService = Global.Instance.IoCContainer.GetInstance<IOpenPortalService>();

                                apiService.UploadShiftOverTicket(ticket);
                            }
                            catch (Exception ex)
                            {
                                logger.Debug(ex.Message +DateTimeUtils.GetNowFormat());
                            }
                        });
                    }
                }

                // The button is disabled before printing starts, so no further clicks can be made
                // while the print task runs.
                base.ShowToastNotify(this, "交班单打印中...", eToastPosition.MiddleCenter);
                touchButtonX1.Enabled = false;

                // Only a real handover writes the operation log and the login config.
                if (!onlyPrint)
                {
                    //日志记录
                    string loginfo = string.Format("门店:{0},[{1}]执行了[交班]操作,交班金额为[{2}]", Global.Instance.Store.Name,
                        Global.Instance.Worker.Name, ticket.ShiftAmount);
                    LogUtils.WriteLog(LogAction.OP_SHIFT_OVER, ModuleKeyCode.SHIFT_OVER_BUTTON, loginfo, string.Empty,
                        String.Empty, ticket.ShiftAmount);

                    //缓存重新保存，解开交班锁
                    var param = new SystemLoginParam
                    {
                        WorkerNo = Global.Instance.Worker == null ? "未登录" : Global.Instance.Worker.No,
                        LoginTime = null,
                        OutTime = DateTimeUtils.GetNowFormat(),
                        Password = Global.Instance.Worker.remeberPassd
                    };

                    ConfigUtils.SaveConfig("business", "system_param", JsonUtils.Serialize(param));
                }

                // These lists are attached after the save, for the printout. Note that the
                // time-recharge printout uses _timesPayList, while the saved rows came from
                // _timeRechargeList.
                ticket.Pays = this._shiftPayList;
                ticket.POSPays = this._orderPayList;
                ticket.TakeoutPays = this._takeoutPayList;
                ticket.CardPays = this._cardPayList;
                ticket.PlusPays = this._plusPayList;
                ticket.TimeRechargePays = this._timesPayList;
                ticket.TimeRefundPays = this._timesReturnList;
                ticket.GiftCardPays = this._giftCardSaleList;
                ticket.SaleProductPays = this._saleProductList;
                ticket.ProductCategoryPays = this._productCategoryList;
                ticket.SaleStylePays = this._saleStyleList;
                ticket.OrderDiscountPays = this._orderDiscountList;
                ticket.SmallChangeAmounts = this._smallChangeAmountList;
                var title = "交班单";
                if (onlyPrint)
                {
                    title = title + "(预打印)";
                }


                // Printing runs on a background task, so every control and dialog access goes back
                // through UIControlSafeInvoke.
                Task.Factory.StartNew(() =>
                {

                    try
                    {
                        var printOk = PrintHelper.PrintShiftOver(ticket, title);
                        var printerStatus = PrintHelper.GetPrinter4B(EmPrinterName.SHIFT_OVER_PRINTER);
                        logger.Info($"交班打印机-打印状态={printerStatus.Status}");
                        // The form is closed, or a preview's button is re-enabled, only when
                        // PrintShiftOver returns true.
                        if (printOk)
                        {
                            //关闭交班窗体
                            this.UIControlSafeInvoke(() =>
                            {
                                AppResource.GetBaseFormBtnSound.Stop();
                                AppResource.GetBaseFormBtnSound.Play();
                                String warningText = "";
                                // The printer status is cast to EmPrintCodeStatus. An unconfigured
                                // or faulty printer adds a warning to the success toast but does
                                // not stop the form from closing.
                                if (EmPrintCodeStatus.NoConfigure == (EmPrintCodeStatus)printerStatus.Status)
                                {
                                    warningText = ",未配置打印机";
                                }
                                if (EmPrintCodeStatus.Faulton == (EmPrintCodeStatus)printerStatus.Status)
                                {
                                    warningText = ",打印机故障";
                                }
                                base.ShowToastNotify(this, "交班单打印成功" + warningText, eToastPosition.TopCenter);

                                // A preview keeps the form open so the real handover can still be
                                // done.
                                if (onlyPrint) { touchButtonX1.Enabled = true; return; }

                                this.CloseForm(true);
                            }, false);

                        }
                    }
                    catch (Exception ex)
                    {
                        //关闭交班窗体
                        this.UIControlSafeInvoke(() =>
                        {
                            AppResource.GetBaseFormBtnSound.Stop();
                            AppResource.GetBaseFormBtnSound.Play();
                            // This catch covers the print step only, so for a real handover the
                            // data is already saved. The form still closes after the alert.
                            DialogForm.ShowAlert(this, "交班单打印失败", ex.Message);
                            // The flag is cleared here, and for a preview the button is turned
                            // back on so the user can try again.
                            clickOneParam = false;
                            if (onlyPrint) { touchButtonX1.Enabled = true; return; }
                            this.CloseForm(true);
                        }, false);
                    }
                });
            }
            catch (Exception e)
            {
                // This catches exceptions thrown before the print task starts, the transaction
                // included. Clearing the flag lets the user retry the handover.
                this.UIControlSafeInvoke(() => { AppResource.GetBaseFormBtnSound.Stop(); AppResource.GetBaseFormBtnSound.Play(); }, false);

                clickOneParam = false;
                logger.Error(e, "保存交班异常");
                DialogForm.ShowAlert(this, "操作提示", "保存交班异常");
            }
        }


        #region 按钮
        /// <summary>
        /// 打开钱箱
        /// </summary>
        private void OnOpenCashBoxTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The permission for the drawer module is read first and passed on to the
            // authorization check.
            var permission =
PermissionUtils.GetModulePermission(ModuleKeyCode.SHIFT_OVER_FORM_OPEN_DRAWER);
            MenuAction(ModuleKeyCode.SHIFT_OVER_FORM_OPEN_DRAWER, permission);
        }
        /// <summary>
        /// Only the open-drawer module is handled here; any other module value does nothing.
        /// </summary>
        private void MenuAction(ModuleKeyCode module, string permission)
        {
            if (module == ModuleKeyCode.SHIFT_OVER_FORM_OPEN_DRAWER)
            {
                // The drawer-opening callback ignores its tuple argument. It only logs the cashier
                // and starts the drawer task.
                Action<Tuple<decimal, decimal, List<string>, Worker>> permArgs = (args) =>
                {

                    logger.Error("收银员<{0}>在交班页手动打开钱箱", Global.Instance.Worker.No);

                    Task.Factory.StartNew(() =>
                    {
                        // The cash box is opened off the UI thread. The first tuple item is the
                        // success flag and the second is the message shown on failure.
                        var res = PrintHelper.OpenCashBox();
                        if (!res.Item1)
                        {
                            // The form may have been closed while the drawer task ran, so the
                            // alert is skipped once the handle is gone.
                            if (IsDisposed || !IsHandleCreated) return;
                            this.UIControlSafeInvoke(() =>
                            {
                                DialogForm.ShowAlert(this, "操作提示", res.Item2);
                            }, true, true);
                        }
                    });
                };

                // CheckAuthz receives permArgs as its action, so the drawer opens only if the
                // check calls back into it.
                AuthzUtils.Instance.CheckAuthz(this, this.FindForm(),
                    this.FindForm(), ModuleKeyCode.SHIFT_OVER_FORM_OPEN_DRAWER, permission, null,
                    permArgs, null);
            }
        }
        #endregion

        /// <summary>
        /// 交班单内容
        /// </summary>
        private void OnReportBodyPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Without a loaded shift the report panel is left blank, in line with ShiftOver
            // refusing to run when _shift is null.
            if (_shift != null)
            {
                PaintReport(e);
            }
        }
    }
}
