/*
 * Carries out the order actions of the sales list: reprinting, starting a refund, copying an
 * order, copying a trade number, switching to online order lookup, and a grid-cell refund that
 * updates a stored order. Each button action checks that an order is selected in _orderObject. Its
 * work then runs inside a callback handed to AuthzUtils.Instance.CheckAuthz, together with that
 * action's module key. The refund and print-type dialogs open over semi-transparent overlay forms.
 * A completed refund queries the list again and clears the product stock cache. The grid-cell
 * refund finds the order in orderList by trade number, copies refund results onto its pay entries,
 * marks it reversed and pending upload, and writes selected columns to the database under
 * Global.Instance.SyncLock.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Core.Helper;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.Threading.Tasks;
using static ZXing.QrCode.Internal.Version;
using DevComponents.DotNetBar;
using static PELLABEX.Common.Constant;

namespace PELLABEX.Template.Report
{
    public partial class SalesListControl : AbstractTabItem
    {

        /// <summary>
        /// The sender's Tag string picks the action: "补打" reprints, "退单" starts a refund and "复制"
        /// copies the order. Any other tag, or a sender that is not a TouchButtonX, does nothing.
        /// The work of each action sits only in the callback given to CheckAuthz, never inline.
        /// </summary>
        private void OnOrderOperateClick(object sender, EventArgs e)
        {
            if (sender is TouchButtonX)
            {
                string tag = (sender as TouchButtonX).Tag as string;
                if ("补打" == tag)
                {
                    if (this._orderObject == null)
                    {
                        ShowToastNotify(this, "请选择订单");
                        return;
                    }
                    // The tuple passed to the callback is ignored; reprinting only needs the order
                    // selected at click time.
                    Action<Tuple<decimal, decimal, List<string>, Worker>> authAction = delegate
                    {
                        this.RePrint(this._orderObject);
                    };
                    AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.H110, PermissionUtils.GetModulePermission(ModuleKeyCode.H110), this._orderObject, authAction);
                    return;
                }
                if ("退单" == tag)
                {
                    // The offline check comes before the selection check, so offline the user sees
                    // the offline message even with no order selected.
                    if (!Global.Instance.Online)
                    {
                        ShowToastNotify(this, "离线不支持退款操作");
                        return;
                    }
                    if (_orderObject == null)
                    {
                        ShowToastNotify(this, "请选择订单");
                        return;
                    }
                    else if (_orderObject.OrderSource == OrderSource.CY || _orderObject.OrderSource == OrderSource.YN)
                    {
                        // Orders whose source is CY or YN are turned away with a message naming
                        // the source via Name().
                        ShowToastNotify(this, $"当前为{_orderObject.OrderSource.Name()}订单，暂不支持退单操作");
                        return;
                    }
                    if (_orderObject.OrderStatus == OrderStatus.Reversed)
                    {
                        // A reversed order is itself a refund, so only sale orders may go on to
                        // the refund dialog.
                        ShowToastNotify(this, "当前订单为退款单，请选择销售单");
                        return;
                    }
                    // CheckReturnDayLimit returns empty or whitespace text when the order may
                    // still be returned; any other text is shown as the reason and stops the
                    // refund.
                    var validMsg = OrderUtils.CheckReturnDayLimit(_orderObject);
                    if (!string.IsNullOrWhiteSpace(validMsg))
                    {
                        ShowToastNotify(this, validMsg);
                        return;
                    }
                    Action<Tuple<decimal, decimal, List<string>, Worker>> authAction = delegate
                    {
                        // With the online box unchecked, the order's details are fetched by trade
                        // number through GetOrderDetails and replace _orderObject before the
                        // dialog opens. With it checked, the selected order is used as it is.
                        if (!cbxOnline.Checked)
                        {
                            var param = new Dictionary<string, object>();
                            param["tradeNo"] = _orderObject.TradeNo;
                            var res = OrderUtils.Instance.GetOrderDetails(param);
                            // Item1 is read as the success flag and Item3 as the fetched order.
                            // Both must hold, otherwise the whole result is serialized into the
                            // error log and the user is told the order is not found online.
                            if (res.Item1 && res.Item3 != null)
                            {
                                this.UIControlSafeInvoke(() =>
                                {
                                    try
                                    {
                                        // The Ext3 of the order about to be replaced is kept. If
                                        // it is "exchangeGoods", that marker is copied onto the
                                        // fetched order, which would otherwise lose it when
                                        // _orderObject is overwritten.
                                        var newExchange = this._orderObject.Ext3;
                                        this._orderObject = res.Item3;
                                        if (newExchange == "exchangeGoods")
                                        {
                                            this._orderObject.Ext3 = newExchange;
                                        }
                                        // The second grid is rebound to the fetched order so it
                                        // matches what the refund dialog receives.
                                        BindGrid(reportGrid2, res.Item3);
                                        OpenRefund(this._orderObject);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any failure while swapping the order or opening the
                                        // dialog is logged here and not rethrown.
                                        logger.Error(ex, "显示订单异常");
                                    }
                                }, true);
                            }
                            else
                            {
                                logger.Error("查询线上订单异常:" + JsonUtils.Serialize(res));
                                ShowToastNotify(this, "线上不存在该订单,请确认是否成功上传到后台");
                            }
                        }
                        else
                        {
                            OpenRefund(this._orderObject);
                        }
                    };
                    // Refunds are gated by H25, and the selected order is passed to the
                    // authorization check along with the callback.
                    AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.H25, PermissionUtils.GetModulePermission(ModuleKeyCode.H25), this._orderObject, authAction);
                }
                else if ("复制" == tag)
                {
                    if (_orderObject == null)
                    {
                        ShowToastNotify(this, "请选择订单");
                        return;
                    }

                    Action<Tuple<decimal, decimal, List<string>, Worker>> authAction = delegate
                    {
                        CopyNewOrder();
                    };
                    // Unlike the other actions, copying passes null instead of the selected order,
                    // plus an extra trailing null argument.
                    AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.H1140, PermissionUtils.GetModulePermission(ModuleKeyCode.H1140), null, authAction, null);
                }
            }
        }

        /// <summary>
        /// Sets the order's RePrint flag and then chooses a printing path by how many ticket types
        /// GetPrinterTicketType returns. More than one opens a selection dialog, exactly one prints
        /// that type through PrintTicket, and none prints the built-in Basic ticket. A null order
        /// does nothing.
        /// </summary>
        private void RePrint(OrderObject orderObject)
        {
            if (orderObject != null)
            {
                var orderSource = orderObject.OrderSource;
                orderObject.RePrint = true;
                var printerTicketType = this.GetPrinterTicketType();
                if (printerTicketType != null && printerTicketType.Count > 1)
                {
                    OpenSelectPrintType(orderObject, printerTicketType);
                }
                else if (printerTicketType != null && printerTicketType.Count > 0)
                {
                    // 选择第一个小票类型打印
                    OrderUtils.Instance.PrintTicket(printerTicketType[0], orderObject);
                }
                else
                {
                    // 直接调用内置小票打印
                    Task.Factory.StartNew(() =>
                    {
                        // Started with Task.Factory.StartNew, so the click handler returns without
                        // waiting for the print to finish.
                        PrintHelper.PrintCheckoutTicket(PrintTicketEnum.Basic, orderObject);
                    });
                }
            }
        }


        /// <summary>
        /// 退货界面
        /// </summary>
        private bool OpenRefund(OrderObject orderObject)
        {
            var flag = false;
            try
            {
                // An open RefundDialogForm is found by name in Application.OpenForms and reused; a
                // new one is created only when none is open.
                var frontRefundRuleForm = (RefundDialogForm)System.Windows.Forms.Application.OpenForms["RefundDialogForm"];
                if (frontRefundRuleForm == null)
                {
                    frontRefundRuleForm = new RefundDialogForm();
                }
                // On OK, the list is queried again with the current online setting, and the cached
                // stock data is cleared so later stock reads reflect the refund.
                Action<TransparentEventArgs> OKEvent = delegate (TransparentEventArgs args)
                {
                    var action = args.Action;
                    if (action == TransparentAction.OK)
                    {
                        QueryOrder(this.cbxOnline.Checked, 1);
                        //清空商品库存缓存
                        StockApi.Instance.ClearProductStockData();
                    }
                };
                // The dialog is shown over an overlay of 0.8 opacity in black, with OKEvent as its
                // OK handler.
                var form = TransparentFormExt.CreateInstrance();
                form.ShowForm(this, this.FindForm(), this.FindForm(), frontRefundRuleForm, 0.8, OKEvent, null, null, "#000000");
                // A saved refund closes the dialog alone (DialogResult OK): its overlay goes with it, and the list is refreshed as on OK.
                frontRefundRuleForm.FormClosed += (sender, e) =>
                {
                    form.Close();
                    if (frontRefundRuleForm.DialogResult == DialogResult.OK)
                    {
                        OKEvent(new TransparentEventArgs(TransparentAction.OK, null, null));
                    }
                };
                // The order is loaded into the dialog only after it has been shown and its
                // FormClosed handler attached.
                frontRefundRuleForm.RefreshUi(orderObject);

            }
            catch (Exception ex)
            {
                flag = false;
                // Errors while building or showing the dialog are logged and not rethrown to the
                // caller.
                LOGGER.Error(ex, "加载退货界面发生异常");
            }
            return flag;
        }

        private void OnCopyTradeNoTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (_orderObject == null)
            {
                ShowToastNotify(this, "没有选择订单");
                return;
            }
            // Puts the selected order's trade number on the clipboard and confirms with a toast.
            Clipboard.SetDataObject(_orderObject.TradeNo);
            ShowToastNotify(this, "复制成功");
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, the 购物车 menu item is shown in the parent panel. Parent is
            // cast with as, so a parent that is not a DoubleBufferPanelX is passed on as null.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.购物车);
        }


        /// <summary>
        /// Reuses an open SelectPrintTypeForm the same way as the refund dialog does. Its OK
        /// handler is empty, so confirming on the overlay adds no action here. The order and ticket
        /// list are loaded after the form is shown.
        /// </summary>
        private void OpenSelectPrintType(OrderObject order, List<PrinterTicket> printerTicketList)
        {
            var selectPrintType = (SelectPrintTypeForm)System.Windows.Forms.Application.OpenForms["SelectPrintTypeForm"];
            if (selectPrintType == null)
            {
                selectPrintType = new SelectPrintTypeForm();
            }
            Action<TransparentEventArgs> OKEvent = delegate (TransparentEventArgs args)
            {

            };
            var form = TransparentFormExt.CreateInstrance();
            form.ShowForm(this, this.FindForm(), this.FindForm(), selectPrintType, 0.8, OKEvent, null, null, "#000000");
            selectPrintType.RefreshUi(order, printerTicketList);
        }

        /// <summary>
        /// Starts from the cached PrinterTicket list, or an empty list when the cache returns null,
        /// and keeps six ticket kinds. Bill is then dropped unless chudaEnable is set, OrderSheet
        /// unless chudaLabelEnable is set, and WorkOrder unless chupinEnable is set, each flag
        /// defaulting to false. Example: a cache of Basic, Bill and WorkOrder with all flags off
        /// leaves only Basic, so RePrint prints it directly.
        /// </summary>
        private List<PrinterTicket> GetPrinterTicketType()
        {
            var printerTicketList = DataCacheManager.GetCacheList<PrinterTicket>(DataCacheEnum.PrinterTicket);
            if (printerTicketList == null)
            {
                printerTicketList = new List<PrinterTicket>();
            }
            var showPrinterTicketType = printerTicketList.FindAll(x => x.PrintTicket.Names(PrintTicketEnum.Basic) || x.PrintTicket.Names(PrintTicketEnum.SalesReceipt) ||
                x.PrintTicket.Names(PrintTicketEnum.RefundReceipt) ||
                x.PrintTicket.Names(PrintTicketEnum.WorkOrder) || x.PrintTicket.Names(PrintTicketEnum.OrderSheet) || x.PrintTicket.Names(PrintTicketEnum.Bill));
            //出单小票
            if (!Global.Instance.GlobalConfigBoolValue("chudaEnable", false))
            {
                showPrinterTicketType = showPrinterTicketType.FindAll(x => !x.PrintTicket.Names(PrintTicketEnum.Bill));
            }
            //出单小票
            if (!Global.Instance.GlobalConfigBoolValue("chudaLabelEnable", false))
            {
                showPrinterTicketType = showPrinterTicketType.FindAll(x => !x.PrintTicket.Names(PrintTicketEnum.OrderSheet));
            }
            if (!Global.Instance.GlobalConfigBoolValue("chupinEnable", false))
            {
                showPrinterTicketType = showPrinterTicketType.FindAll(x => !x.PrintTicket.Names(PrintTicketEnum.WorkOrder));
            }
            return showPrinterTicketType;
        }

        private void reportGrid1_CellClick_1(object sender, GridCellClickEventArgs e)
        {
            // Only a cell whose value is "核销退款" acts. Its row supplies the tradeNo and
            // receivableAmount cells that feed OnlinePayCheckForm.
            if (e.GridCell.Value?.ToString() == "核销退款")
            {
                var grid = this.reportGrid1.ActiveRow;

                if (grid != null)
                {
                    var rows = grid as GridRow;
                    if (rows != null)
                    {
                        var tradeNo = rows.GetCell("tradeNo").Value;
                        decimal receivableAmount;
                        // When the amount text does not parse, isDecimal is false, and the form is
                        // later bound with zero instead of the amount.
                        var isDecimal = decimal.TryParse(rows.GetCell("receivableAmount").Value.ToString(), out receivableAmount);
                        var refundForm = new OnlinePayCheckForm(this);
                        Action<TransparentEventArgs> okEvent = delegate (TransparentEventArgs args)
                        {
                            // The callback updates only an order in orderList whose TradeNo equals
                            // the row's. With no list or no match, nothing changes, not even the
                            // order status.
                            if (orderList != null)
                            {
                                var order = orderList.FirstOrDefault(x => x.TradeNo == tradeNo.ToString());
                                if (order != null)
                                {
                                    // KeyCode picks which pay entry receives the refund response.
                                    // "jhfRefundSuccess" and any other code change no pay data but
                                    // still reach the reversed-status update below.
                                    switch (args.KeyCode)
                                    {
                                        case "jhfRefundSuccess":
                                            break;
                                        case "02":
                                            if (args.Data != null && args.Data is MemberTradeRefundResponse)
                                            {
                                                var data = args.Data as MemberTradeRefundResponse;
                                                // Every value taken from the refund responses passes
                                                // through DecimalUtils.Fen2Yuan before it is stored.
                                                var point = DecimalUtils.Fen2Yuan(data.PointValue);
                                                if (point != decimal.Zero)
                                                {
                                                    // AddPoint is stored as the negated point value; for
                                                    // a point of 5, AddPoint becomes -5. The point
                                                    // fields are overwritten only when the point is not
                                                    // zero.
                                                    order.AddPoint = decimal.Zero - point;
                                                    order.PrePoint = DecimalUtils.Fen2Yuan(data.PrePoint);
                                                    order.AftPoint = DecimalUtils.Fen2Yuan(data.AftPoint);
                                                    order.AftAmount = DecimalUtils.Fen2Yuan(data.AftAmount);
                                                }
                                                // The converted total is kept as the card change
                                                // amount of the pay entry whose No is "02".
                                                var changeAmount = DecimalUtils.Fen2Yuan(data.TotalAmount);
                                                if (order.Pays != null)
                                                {
                                                    var pay = order.Pays.FirstOrDefault(x => x.No == "02");
                                                    pay.AccountName = data.Name;
                                                    pay.CardNo = data.CardNo;
                                                    pay.CardFaceNo = data.CardFaceNo;
                                                    pay.CardPreAmount = DecimalUtils.Fen2Yuan(data.PreAmount);
                                                    pay.CardChangeAmount = changeAmount;
                                                    pay.CardAftAmount = DecimalUtils.Fen2Yuan(data.AftAmount);
                                                    pay.CardPrePoint = DecimalUtils.Fen2Yuan(data.PrePoint);
                                                    pay.CardChangePoint = DecimalUtils.Fen2Yuan(data.PointValue);
                                                    pay.CardAftPoint = DecimalUtils.Fen2Yuan(data.AftPoint);
                                                    pay.PayNo = data.TradeNo;
                                                }
                                                // RefundPoint grows by the point value even when
                                                // that value is zero, which adds nothing.
                                                order.RefundPoint += point;
                                            }
                                            break;
                                        case "08":
                                            if (args.Data != null && args.Data is MemberPointPayRefundResponse)
                                            {
                                                var data = args.Data as MemberPointPayRefundResponse;
                                                var point = DecimalUtils.Fen2Yuan(data.PointValue);
                                                // Unlike the "02" branch, AddPoint here takes the
                                                // point value with its sign unchanged, and the point
                                                // fields are set even when it is zero.
                                                order.AddPoint = point;
                                                order.PrePoint = DecimalUtils.Fen2Yuan(data.PrePoint);
                                                order.AftPoint = DecimalUtils.Fen2Yuan(data.AftPoint);
                                                if (order.Pays != null)
                                                {
                                                    var pay = order.Pays.FirstOrDefault(x => x.No == "08");
                                                    pay.AccountName = data.Name;
                                                    pay.CardNo = data.CardNo;
                                                    pay.CardFaceNo = data.CardFaceNo;
                                                    pay.CardChangeAmount = DecimalUtils.Fen2Yuan(data.TotalAmount);
                                                    pay.CardPrePoint = DecimalUtils.Fen2Yuan(data.PrePoint);
                                                    pay.CardChangePoint = DecimalUtils.Fen2Yuan(data.PointValue);
                                                    pay.CardAftPoint = DecimalUtils.Fen2Yuan(data.AftPoint);
                                                    pay.PayNo = data.TradeNo;
                                                }
                                            }
                                            break;
                                        case "11":
                                            // The as-cast yields null for any other data type, in
                                            // which case the "11" pay entry is left untouched.
                                            var changeData = args.Data as MemberSmallChangeRefundResponse;
                                            if (changeData != null && order.Pays != null)
                                            {
                                                var pay = order.Pays.FirstOrDefault(x => x.No == "11");
                                                pay.PayNo = changeData.TradeNo;
                                            }
                                            break;
                                        case "10":
                                            if (args.Data != null && args.Data is GiftCardTradeRefundResponse)
                                            {
                                                var data = args.Data as GiftCardTradeRefundResponse;
                                                if (order.Pays != null)
                                                {
                                                    // For "10" only card numbers, amounts and PayNo are
                                                    // copied; no point fields are touched.
                                                    var pay = order.Pays.FirstOrDefault(x => x.No == "10");
                                                    pay.CardNo = data.CardNo;
                                                    pay.CardFaceNo = data.CardFaceNo;
                                                    pay.CardPreAmount = DecimalUtils.Fen2Yuan(data.PreAmount);
                                                    pay.CardChangeAmount = DecimalUtils.Fen2Yuan(data.TotalAmount);
                                                    pay.CardAftAmount = DecimalUtils.Fen2Yuan(data.AftAmount);
                                                    pay.PayNo = data.TradeNo;
                                                }
                                            }
                                            break;
                                    }
                                    // Whatever the code, the order is stamped with the sync user
                                    // and the current time, reset to the Default upload status and
                                    // marked Reversed.
                                    order.ModifyUser = Constant.DEFAULT_SYNC_USER;
                                    order.ModifyDate = DateTimeUtils.GetNowFormat();
                                    order.UploadStatus = DataUploadStatus.Default;
                                    order.OrderStatus = OrderStatus.Reversed;
                                    // The update runs under Global.Instance.SyncLock inside a
                                    // transaction. Only the five listed columns are written, so
                                    // pay and point values set above are not saved by this call.
                                    // Complete commits the transaction; without it, disposing the
                                    // transaction does not commit.
                                    lock (Global.Instance.SyncLock)
                                    {
                                        using (var db = Global.Instance.OpenDataBase)
                                        {
                                            using (var transaction = db.GetTransaction())
                                            {
                                                db.Update(order, new string[] { "serverId", "uploadStatus", "orderStatus", "modifyUser", "modifyDate" });
                                                transaction.Complete();
                                            }
                                        }
                                    }
                                    // Called with null sender and arguments once the order has
                                    // been written.
                                    BtnReUpload_TouchClick(null, null);
                                }
                            }
                        };
                        // This overlay uses 0.9 opacity. The form is bound afterwards in
                        // SalesReturn mode with the row's trade number and the parsed amount, or
                        // zero.
                        var transparentform = TransparentForm.CreateInstrance();
                        transparentform.ShowForm(this, this.FindForm(), this.FindForm(), refundForm, 0.9, okEvent, null, null, null, null);
                        refundForm.BindUi(OnLinePayBusTypeEnum.SalesReturn, isDecimal ? receivableAmount : decimal.Zero, "", true, tradeNo.ToString());
                    }
                }
            }
        }

        private void cbxOnline_Click(object sender, EventArgs e)
        {
            // Checked is flipped here in code on each click. When the flip leaves it checked,
            // checkAuth starts the H136 authorization. The box stays checked only while an
            // AuthDialogForm is open and visible; otherwise the flip is undone.
            cbxOnline.Checked = !cbxOnline.Checked;
            if (cbxOnline.Checked)//如果选中
            {
                checkAuth();
                var dialog = System.Windows.Forms.Application.OpenForms["AuthDialogForm"];
                if (dialog == null || !dialog.Visible)
                {
                    cbxOnline.Checked = !cbxOnline.Checked;
                    return;
                }
            }
            else
            {
                // When the first flip leaves it unchecked, it is flipped again and the list is
                // queried with false as the online argument.
                cbxOnline.Checked = !cbxOnline.Checked;
                QueryOrder(false, 1);
            }
        }
        /// <summary>
        /// 线上单权限的验证
        /// </summary>
        private void checkAuth()
        {
            // The callback queries the list with the online argument true; it runs from
            // CheckAuthz, not directly from the click.
            Action<Tuple<decimal, decimal, List<string>, Worker>> authAction = delegate (Tuple<decimal, decimal, List<string>, Worker> newArgs)
            {
                QueryOrder(true, 1);
            };
            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.H136,
                PermissionUtils.GetModulePermission(ModuleKeyCode.H136), this._orderObject, authAction); ;
        }

        private void reportGrid1_ColumnResized(object sender, GridColumnEventArgs e)
        {

        }
    }
}
