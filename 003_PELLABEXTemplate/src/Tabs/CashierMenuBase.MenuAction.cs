/*
 * Routes one cashier menu key to its handler. MenuAction first turns four mode-entry keys into a
 * confirm-and-switch prompt when the touch cashier surface isn't current. Unless changeType is
 * set, it then rejects keys that don't belong to the active special mode. Finally it dispatches in
 * one large switch. Most cases run guard checks that clear isSkip and show a toast or alert, then
 * pass the real work as a callback to AuthzUtils.Instance.CheckAuthz. The cases share Order,
 * CurrentItem, Member, the global CashierMenuItemMode and the other-menu panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Constant = PELLABEX.Common.Constant;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.AISteelyard;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Template.Forms;
using PELLABEX.Core.Utils;
using PELLABEX.Template.Stock;
using Microsoft.Win32;
using NLog;
using ModuleKeyCode = PELLABEX.Entity.ModuleKeyCode;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Order.PayMent;
using Newtonsoft.Json.Linq;
using PELLABEX.Printer;
using Newtonsoft.Json;


namespace PELLABEX.Template.Tabs
{
    public partial class CashierMenuBase : AbstractTabItem
    {
        /// <summary>
        /// 菜单点击项
        /// </summary>
        /// <param name="_keyCode"></param>
        /// <param name="_permissionCode"></param>
        public void MenuAction(PELLABEX.Entity.ModuleKeyCode _keyCode, string _permissionCode, bool changeType = false, object extraArg = null)
        {
            #region 非收银菜单特殊处理
            // On any surface other than the touch cashier menu, the four keys that set a special
            // mode (M559, M606, M706, M812) can't run directly. The user is authorized for that
            // key, asked to confirm, and the parent form switches its cashier menu item. The
            // method then returns, so the mode filter and the main switch are both skipped for
            // these keys. Every other key falls through to the normal path below.
            if (CurrentSurfaceType != CashierSurfaceTypeEnum.CashierMenu)
            {
                switch (_keyCode)
                {
                    case ModuleKeyCode.M559: //调价模式
                    case ModuleKeyCode.M606: //快速盘点模式
                    case ModuleKeyCode.M706: //报损模式
                    case ModuleKeyCode.M812: //预包装模式
                        //_keyCode 是期望转换的菜单功能，弹窗提示用户是否切换菜单
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), Order, (args) =>
                        {
                            // The _permissionCode argument isn't used here: the permission is
                            // looked up from the key itself, so authorization is checked against
                            // the key being switched to. Inside the callback, only a
                            // DefaultTemplate parent can switch; with any other parent form the
                            // click ends without effect and without a message.
                            DefaultTemplate parentForm = ParentForm as DefaultTemplate;
                            if (parentForm != null)
                            {
                                bool ret = DialogForm.ShowConfirm(this, "操作提醒", string.Format("{0}需要切换到触摸收银模式，是否切换？", _keyCode.Name()), null, true);
                                if (ret)
                                {
                                    // The menu item is changed first, then two messages go out: a
                                    // theme-mode change with no data and a surface-type change
                                    // that carries _keyCode as its data argument. Declining the
                                    // confirm leaves the surface as it was.
                                    parentForm.ChangeCashierMenuItem(_keyCode);
                                    EventsManager.MsgEvent.Send(Constant.THEME_MODE_CHANGE, null, null);
                                    EventsManager.MsgEvent.Send("changeSurfaceType:change", null, _keyCode);
                                }
                            }
                        });
                        // After this return, the click does nothing more in this method; whatever
                        // follows happens only inside the authorization callback.
                        return;
                    default:
                        break;
                }
            }

            #endregion

            #region 判断 如果是特殊模式下并且不切换菜单点击
            // When changeType is true the mode filter is skipped entirely. Otherwise, while a
            // special mode is active, only that mode's own keys pass; any other key shows a toast
            // and returns before the main switch. Example: in AdjustPrice mode only M560 passes,
            // so pressing M105 shows the AdjustPrice toast and nothing else happens. Normal mode,
            // and any mode value not listed in this switch, lets every key through.
            if (!changeType)
            {
                switch (Common.Global.Instance.CashierMenuItemMode)
                {
                    case CashierMenuItemModeEnum.AdjustPrice: //调价模式
                        {
                            if (_keyCode != ModuleKeyCode.M560)
                            {
                                this.ShowToastNotify(this, "调价模式下不能使用该功能！");
                                return;
                            }
                        }
                        break;
                    // FastCheck allows seven keys: M600 to M605 and M607. M606 itself, which puts
                    // the register into FastCheck, is rejected while the mode is already active.
                    case CashierMenuItemModeEnum.FastCheck: //快速盘点模式
                        {
                            if (_keyCode != ModuleKeyCode.M603 && _keyCode != ModuleKeyCode.M604 && _keyCode != ModuleKeyCode.M601 && _keyCode != ModuleKeyCode.M602 && _keyCode != ModuleKeyCode.M607 && _keyCode != ModuleKeyCode.M600 && _keyCode != ModuleKeyCode.M605)
                            {
                                this.ShowToastNotify(this, "快速盘点模式下不能使用该功能！");
                                return;
                            }
                        }
                        break;
                    // StockLoss allows seven keys: M700 to M704, M707 and M711. M706, which sets
                    // this mode, is not among them, so pressing it again inside the mode only
                    // shows the toast.
                    case CashierMenuItemModeEnum.StockLoss: //报损模式
                        {
                            if (_keyCode != ModuleKeyCode.M700 && _keyCode != ModuleKeyCode.M703 && _keyCode != ModuleKeyCode.M704 && _keyCode != ModuleKeyCode.M702 && _keyCode != ModuleKeyCode.M701 && _keyCode != ModuleKeyCode.M711 && _keyCode != ModuleKeyCode.M707)
                            {
                                this.ShowToastNotify(this, "报损模式下不能使用该功能！");
                                return;
                            }
                        }
                        break;
                    // Prepack allows five keys: M813 to M816 and M819. M812, the entry key, and
                    // M802, which prints a label for the current row, are both rejected while this
                    // mode is active.
                    case CashierMenuItemModeEnum.Prepack: //预包装模式
                        {
                            if (_keyCode != ModuleKeyCode.M813 && _keyCode != ModuleKeyCode.M816 && _keyCode != ModuleKeyCode.M814 && _keyCode != ModuleKeyCode.M815 && _keyCode != ModuleKeyCode.M819)
                            {
                                this.ShowToastNotify(this, "预包装模式模式下不能使用该功能！");
                                return;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            #endregion

            #region 按键功能实现
            // Main dispatch. Cases that change the sale mostly use a guard chain: isSkip starts
            // true, and each failed guard clears it and shows a message. Guards written as isSkip
            // && ... don't run once an earlier one has failed, so typically one message is shown.
            // The surviving path hands its work to CheckAuthz, whose callback receives a tuple of
            // two decimals, a string list and a Worker; most callbacks here ignore it.
            switch (_keyCode)
            {
                case ModuleKeyCode.M101:
                    {
                        // M101 goes straight to CheckOut4Table with the literal "-88" and a null
                        // second argument, with no order-status guard or authorization in this
                        // method. The whole-order bargain and discount keys near the end use the
                        // same call with a third argument.
                        CheckOut4Table("-88", null);
                    }
                    break;
                case ModuleKeyCode.M808: //开启开钱箱
                    {
                        // M808 opens its form directly, with no guard and no authorization in this
                        // method.
                        OpenUncensoreForm();
                    }
                    break;
                #region 数量加
                case ModuleKeyCode.M105:
                    {
                        // Guards for M105: the order must still be open and a row must be
                        // selected. A negative-quantity row in an exchange order can't change, and
                        // gifted rows, combo detail rows and rows joined from a scanned amount
                        // code are locked. Each failure clears isSkip and shows its own toast or
                        // alert.
                        bool isSkip = true;
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账");
                        }

                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }
                        // This exchange check isn't prefixed with isSkip, so it tests CurrentItem
                        // for null itself; its toast can appear after an earlier guard's message.
                        if (Order.ExchangeGoods && CurrentItem != null && CurrentItem.Quantity < 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "换货商品不能修改数量");
                        }
                        if (isSkip && CurrentItem.GiftQuantity > 0)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "已赠送的商品记录不可更改数量", MessageBoxButtons.OK, null, null);
                        }
                        if (isSkip && CurrentItem.RowType == OrderRowType.Combo)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "套餐明细不能单独修改数量", MessageBoxButtons.OK, null, null);
                        }
                        if (isSkip && CurrentItem.JoinType == OrderItemJoinType.Payed_Qr)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "扫描金额码的商品不允许修改数量");
                        }
                        // The line-sales setting allow_edit_quantity_for_weight_product blocks
                        // manual quantity changes only when it is exactly "0"; an empty or missing
                        // value allows them. The block applies only to rows with WeightFlag 1 and
                        // WeightWay 1. This guard also runs regardless of isSkip.
                        var allowEditQuantityForWeightProduct = DataCacheManager.GetLineSalesSetting("allow_edit_quantity_for_weight_product");
                        if (!string.IsNullOrEmpty(allowEditQuantityForWeightProduct) && allowEditQuantityForWeightProduct.Equals("0"))
                        {
                            if (CurrentItem != null && CurrentItem.WeightFlag == 1 && CurrentItem.WeightWay == 1)
                            {
                                this.ShowToastNotify(this, "计重商品不允许手工修改数量");
                                isSkip = false;
                            }
                        }

                        // With the global add_product_check_stock flag on, a sales row is checked
                        // against stock for the quantity it would have after the increment. This
                        // applies when the row is stock-managed (StockFlag 1), or when it has a
                        // non-zero ProductType and isn't a combo row. A false result from
                        // AllowSaleStock stops the increment; any message comes from
                        // AllowSaleStock, not from this case.
                        if (Common.Global.Instance.GlobalConfigBoolValue("add_product_check_stock") && CurrentItem != null && CurrentItem.CashierAction == CashierAction.Sales)
                        {
                            if (CurrentItem.StockFlag == 1 || (CurrentItem.ProductType != 0 && CurrentItem.RowType != OrderRowType.Combo))
                            {
                                // The requested total counts every row of the same SpecId, not
                                // just the selected one. Example: two rows of that spec with
                                // quantities 2 and 3 give 2 + 3 + 1 = 6 as the total passed to
                                // AllowSaleStock.
                                var totalQuantity = Order.Items.FindAll(x => x.SpecId == CurrentItem.SpecId).Sum(y => y.Quantity) + 1;
                                if (!AllowSaleStock(CurrentItem.SpecId, CurrentItem.DisplayName, totalQuantity, CurrentItem))
                                {
                                    isSkip = false;
                                }
                            }
                        }

                        if (isSkip)
                        {
                            // The increment itself happens only in the authorization callback.
                            // QuantityPlus returns the rows it touched, and each is repriced in
                            // turn: bargain promotion, plus-member discount, then Promote. A row
                            // whose promotion result calls for a full refresh only sets a flag, so
                            // the grid is rebuilt once after the loop instead of row by row.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                            {
                                List<OrderItem> rowList = OrderUtils.Instance.QuantityPlus(Order, CurrentItem);
                                bool needRefresh = false;
                                foreach (var item in rowList)
                                {
                                    //重新调用优惠促销
                                    if (item.Promotions != null)
                                    {
                                        // The bargain promotion is read from the loop row and
                                        // priced with its quantity. For example, a
                                        // bargain price of 5 with a quantity of 3 gives a
                                        // receivable of 15.
                                        var bargain = item.Promotions?.Find(x => x.PromotionType == PromotionType.AskBargain);
                                        if (bargain != null)
                                        {
                                            bargain.ReceivableAmount = bargain.BargainPrice * item.Quantity;
                                        }
                                    }

                                    //重新进行kis plus会员折扣
                                    OrderUtils.Instance.ApplyPlusDiscount(item, Order, false, () => {
                                        this.ShowToastNotify(this, "订单商品已超出plus会员限购金额");
                                        //plus限购超出后，折扣会赋值为0，这里面会重新计算商品的促销，在执行了完-1方法后会再调用一次促销，所以这里不需要计算此方法
                                        UpdateGridRow(item, true, false);
                                    });

                                    // The quantity is read before Promote runs so it can be
                                    // compared with the effective quantity Promote reports in
                                    // Item3.
                                    var quantity = item.Quantity;
                                    // Promote returns a tuple. When Item2 is true the row isn't
                                    // redrawn now, because the RefreshGrid after the loop covers
                                    // it; when it is false the single row is redrawn at once.
                                    var data = Promote(item);
                                    if (data.Item2)
                                    {
                                        if (!needRefresh)
                                        {
                                            needRefresh = true;
                                        }
                                    }
                                    else
                                    {
                                        UpdateGridRow(item, true, false);
                                    }

                                    //如果促销文件中计算出来的有效商品数大于实际数量 拆分商品
                                    if (data.Item3 != quantity && data.Item3 != 0)
                                    {
                                        // When Promote reports a non-zero effective quantity that
                                        // differs from the row's quantity, the difference goes
                                        // into a new Split row of the same product with SplitFlag
                                        // set. Example: a row of 5 where the promotion counts 3
                                        // gives a new row of 5 - 3 = 2. An Item3 of 0 never
                                        // creates a split.
                                        var product = item.ProductExt;
                                        var rowItem = OrderUtils.Instance.NewOrderItem(Order, product, OrderItemJoinType.Split);
                                        rowItem.Quantity = quantity - data.Item3;
                                        rowItem.SplitFlag = true;
                                        AddGridRow(product, rowItem);
                                    }

                                    // ContactProduct receives the selected row, not the loop row,
                                    // and runs once for each row in rowList.
                                    ContactProduct(CurrentItem);

                                    // Each touched row gets its own log entry under M105,
                                    // recording store, worker, trade number, receivable amount,
                                    // barcode, spec and product names.
                                    string logContent = string.Format("门店:{0},[{1}]执行了[数量加]操作,更改商品为[{2}]", Common.Global.Instance.Store.Name, Common.Global.Instance.Worker.Name, item.ProductName);
                                    LogUtils.WriteLog(LogAction.XS, ModuleKeyCode.M105, logContent, "", item.TradeNo, item.ReceivableAmount, item.BarCode, item.SpecId, item.ProductName, item.SpecName, Order);
                                }
                                // RefreshGrid runs at most once, after every row from QuantityPlus
                                // has been processed.
                                if (needRefresh)
                                {
                                    RefreshGrid(true);
                                }
                            };

                            //授权点击数量加
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, action);
                        }
                    }
                    break;
                #endregion
                #region 数量减
                case ModuleKeyCode.M106:
                    {
                        // Quantity minus shares the quantity-plus guards for status, selection,
                        // exchange rows, gifts, combos, amount-code rows and weighed goods. It has
                        // no stock check, so AllowSaleStock is never consulted for a decrease.
                        bool isSkip = true;
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账");
                        }
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }
                        if (Order.ExchangeGoods && CurrentItem != null && CurrentItem.Quantity < 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "换货商品不能修改数量");
                        }
                        if (isSkip && CurrentItem.GiftQuantity > 0)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "已赠送的商品记录不可更改数量", MessageBoxButtons.OK, null, null);
                        }
                        if (isSkip && CurrentItem.RowType == OrderRowType.Combo)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "套餐明细不能单独修改数量", MessageBoxButtons.OK, null, null);
                        }
                        if (isSkip && CurrentItem.JoinType == OrderItemJoinType.Payed_Qr)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "扫描金额码的商品不允许修改数量");
                        }
                        var allowEditQuantityForWeightProduct = DataCacheManager.GetLineSalesSetting("allow_edit_quantity_for_weight_product");
                        if (!string.IsNullOrEmpty(allowEditQuantityForWeightProduct) && allowEditQuantityForWeightProduct.Equals("0"))
                        {
                            if (CurrentItem != null && CurrentItem.WeightFlag == 1 && CurrentItem.WeightWay == 1)
                            {
                                this.ShowToastNotify(this, "计重商品不允许手工修改数量");
                                isSkip = false;
                            }
                        }
                        if (isSkip)
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                            {
                                // QuantityMinus returns the affected rows. Each has its bargain
                                // promotion repriced from its new quantity and then goes through
                                // Promote. Unlike the plus path, no plus-member discount is
                                // re-applied and no split row is created.
                                List<OrderItem> rowList = OrderUtils.Instance.QuantityMinus(Order, CurrentItem);
                                bool needRefresh = false;
                                foreach (var item in rowList)
                                {
                                    //重新调用优惠促销
                                    if (item.Promotions != null)
                                    {
                                        // The bargain receivable follows the lowered quantity.
                                        // Example: a bargain price of 5 with quantity dropping
                                        // from 3 to 2 gives 10.
                                        var bargain = item.Promotions?.Find(x => x.PromotionType == PromotionType.AskBargain);
                                        if (bargain != null)
                                        {
                                            bargain.ReceivableAmount = bargain.BargainPrice * item.Quantity;
                                        }
                                    }

                                    // The Promote result is handled as in quantity plus: Item2
                                    // true defers the redraw to the single RefreshGrid, and false
                                    // redraws the row now. Item3 isn't used on this path.
                                    var data = Promote(item);
                                    if (data.Item2)
                                    {
                                        if (!needRefresh)
                                        {
                                            needRefresh = true;
                                        }
                                    }
                                    else
                                    {
                                        UpdateGridRow(item, true, false);
                                    }

                                    ContactProduct(CurrentItem);

                                    // The deposit quantity is capped at the selected row's
                                    // remaining quantity. Example: 3 on deposit with the quantity
                                    // reduced to 2 leaves DepositQuantity 2; a deposit already at
                                    // or below the quantity is left alone.
                                    if (CurrentItem.Quantity < CurrentItem.DepositQuantity)
                                    {
                                        CurrentItem.DepositQuantity = CurrentItem.Quantity;
                                    }

                                    // Logged under M106 with the same fields as the M105 entry,
                                    // once per affected row.
                                    string logContent = string.Format("门店:{0},[{1}]执行了[数量减]操作,更改商品为[{2}]", Common.Global.Instance.Store.Name, Common.Global.Instance.Worker.Name, item.ProductName);
                                    LogUtils.WriteLog(LogAction.XS, ModuleKeyCode.M106, logContent, "", item.TradeNo, item.ReceivableAmount, item.BarCode, item.SpecId, item.ProductName, item.SpecName, Order);
                                }
                                if (needRefresh)
                                {
                                    RefreshGrid(true);
                                }
                            };

                            //授权点击数量减
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, action);
                        }
                    }
                    break;
                #endregion
                #region 数量按键
                case ModuleKeyCode.M104:
                    {
                        // The quantity key shares the open-order, selection, exchange, combo, gift
                        // and amount-code guards. It has no weighed-goods or stock guard here; the
                        // new value is entered through OpenQuantityDialog after authorization.
                        bool isSkip = true;
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账");
                        }
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }
                        if (Order.ExchangeGoods && CurrentItem != null && CurrentItem.Quantity < 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "换货商品不能修改数量");
                        }
                        if (isSkip && CurrentItem.RowType == OrderRowType.Combo)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "不允许单独更改套餐明细数量", MessageBoxButtons.OK, null, null);
                        }
                        if (isSkip && CurrentItem.GiftQuantity > 0)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "已赠送的商品记录不可更改数量", MessageBoxButtons.OK, null, null);
                        }
                        if (isSkip && CurrentItem.JoinType == OrderItemJoinType.Payed_Qr)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "扫描金额码的商品不允许修改数量");
                        }
                        // Only the dialog opening waits for authorization; the quantity change
                        // itself, and any checks on the typed value, happen inside
                        // OpenQuantityDialog.
                        if (isSkip)
                        {
                            //授权点击数量按键函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                OpenQuantityDialog(CurrentItem);
                            });
                        }
                    }
                    break;
                #endregion
                #region 凑整
                case ModuleKeyCode.M129:
                    {
                        // M129 needs continuous weighing switched on. After authorization it only
                        // resets Order.WeightContinueItems to a new empty list and shows a
                        // four-second toast asking the cashier to lift the goods and weigh again;
                        // no order row is changed.
                        bool isSkip = true;

                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账，可以继续收银");
                        }
                        if (isSkip && !OrderUtils.Instance.WeightContinueSwitch())
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "操作失败！未启用连续称重！");
                        }
                        if (isSkip)
                        {
                            //授权点击凑整函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                Order.WeightContinueItems = new List<OrderItem>();
                                this.ShowToastNotify(this, "可拿下当前商品后重新进行连续称重！", 4000);
                            });
                        }
                    }
                    break;
                #endregion
                #region 连续称重2.2
                case ModuleKeyCode.M159:
                    {
                        bool isSkip = true;
                        // M159 toggles continuous weighing. The toggle below runs only when
                        // isSkip is still true.
                        bool steelyardEnable = Common.Global.Instance.GlobalConfigBoolValue("SteelyardEnable");
                        // The scale must be enabled through the global SteelyardEnable flag before
                        // the continuous-weighing switch can be flipped; otherwise the toast shows
                        // and the permission lookup below is skipped.
                        if (isSkip && !steelyardEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "未启用电子秤");
                        }
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账，可以继续收银");
                        }
                        //授权点击连续称重函数
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            // The switch flip and the reset of WeightContinueItems run on a
                            // background task, so the callback returns without waiting, and the
                            // new switch state isn't shown to the user here.
                            Task.Factory.StartNew(() =>
                            {
                                OrderUtils.ChangeWeightContinueSwitch();
                                Order.WeightContinueItems = new List<OrderItem>();
                            });
                        };
                        // The permission is taken from M129, not from M159.
                        if (isSkip && PermissionUtils.PermissionDic.TryGetValue(ModuleKeyCode.M129, out var permission))
                        {
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.M129, permission.Code, Order, action);
                        }
                    }
                    break;
                #endregion
                #region 寄存
                case ModuleKeyCode.M127:
                    {
                        // Deposit needs an online register, an open order, a member on the order,
                        // a selected row, and a stock-managed row (StockFlag not 0). The online
                        // check runs first and isn't prefixed with isSkip, but it is the first
                        // guard, so its outcome decides the rest.
                        bool isSkip = true;


                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }

                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账");
                        }
                        if (isSkip && Order.Member == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您还没有刷卡");
                        }
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }
                        // The toast names the row by DisplayName so the cashier can see which
                        // product is not stock-managed.
                        if (isSkip && CurrentItem.StockFlag == 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, string.Format("[{0}]为不管理库存商品，不能进行寄存", CurrentItem.DisplayName));
                        }
                        if (isSkip)
                        {
                            //授权寄存函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                OpenDepositDialog(CurrentItem);
                            });
                        }
                    }
                    break;
                case ModuleKeyCode.M500:
                    {
                        // Only the online check guards M500. After authorization the form is shown
                        // through TransparentForm at 0.8 scale and then RefreshUi is called on it.
                        bool isSkip = true;
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip)
                        {
                            //授权充值函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                // Application.OpenForms is looked up by form name, so an already
                                // open DepositAddDialogForm is shown again instead of a second one
                                // being created.
                                var depositAddDialogForm = (DepositAddDialogForm)Application.OpenForms["DepositAddDialogForm"];
                                if (depositAddDialogForm == null)
                                {
                                    depositAddDialogForm = new DepositAddDialogForm();
                                }
                                TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), depositAddDialogForm, 0.8f);
                                depositAddDialogForm.RefreshUi("");
                            });
                        }
                    }
                    break;
                case ModuleKeyCode.M501:
                    {
                        // M501 follows the same pattern as M500 but shows its form through
                        // TransparentFormExt and makes no RefreshUi call afterwards.
                        bool isSkip = true;
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip)
                        {
                            //授权领取函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                var depositReceiveForm = (DepositReceiveForm)Application.OpenForms["DepositReceiveForm"];
                                if (depositReceiveForm == null)
                                {
                                    depositReceiveForm = new DepositReceiveForm();
                                }
                                TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), depositReceiveForm, 0.8f);
                            });
                        }
                    }
                    break;
                #endregion
                #region 凑整
                case ModuleKeyCode.M126:
                    {
                        // M126 opens OpenWeightRoundDialog for the selected row. Beyond the
                        // open-order, selection and exchange guards, the row must have WeightFlag
                        // 1 and WeightWay 1, continuous weighing must be off, and combo or gifted
                        // rows are refused. This is the reverse of M129, which requires continuous
                        // weighing to be on.
                        bool isSkip = true;

                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账");
                        }

                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }

                        if (Order.ExchangeGoods && CurrentItem != null && CurrentItem.Quantity < 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "换货商品不能修改数量");
                        }

                        // A non-weighed row fails here; a weighed row with any WeightWay other
                        // than 1 fails at the next guard instead, so each case gets its own alert.
                        if (isSkip && CurrentItem.WeightFlag != 1)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "非称重商品不能使用凑整", MessageBoxButtons.OK, null, null);
                        }


                        if (isSkip && CurrentItem.WeightFlag == 1 && CurrentItem.WeightWay != 1)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "非记重称重商品不能使用凑整", MessageBoxButtons.OK, null, null);
                        }
                        if (isSkip && OrderUtils.Instance.WeightContinueSwitch())
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "连续称重状态，凑整键无效");
                        }


                        if (isSkip && CurrentItem.RowType == OrderRowType.Combo)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "不允许单独更改套餐明细数量", MessageBoxButtons.OK, null, null);
                        }

                        if (isSkip && CurrentItem.GiftQuantity > 0)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "已赠送的商品记录不可更改数量", MessageBoxButtons.OK, null, null);
                        }

                        if (isSkip)
                        {
                            //授权点击凑整函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                OpenWeightRoundDialog(CurrentItem);
                            });
                        }
                    }
                    break;
                #endregion
                #region 删除
                case ModuleKeyCode.M109:
                    {
                        // Deletion refuses combo detail rows. For a row weighed by weight, while
                        // continuous weighing is on and the scale shows a non-zero weight, the
                        // cashier must also confirm the goods have been taken off. After that, a
                        // stable scale must read exactly the total weight of that product in the
                        // order.
                        bool isSkip = true;
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账");
                        }
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }
                        if (isSkip && CurrentItem.RowType == OrderRowType.Combo)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "不允许单独删除套餐明细", MessageBoxButtons.OK, null, null);
                        }
                        if (isSkip)
                        {
                            // The confirmation is skipped when there is no weight control, the
                            // scale reads 0 or continuous weighing is off, so ordinary rows go
                            // straight to authorization.
                            if (CurrentItem.WeightFlag == 1 && CurrentItem.WeightWay == 1 && _weightControl != null && _weightControl.Weight != 0 && OrderUtils.Instance.WeightContinueSwitch())
                            {
                                var dialog = new DialogForm("操作提示", "是否已拿下对应的商品？", MessageBoxButtons.YesNo, true);
                                // Answering No cancels the delete without any message; only isSkip
                                // is cleared.
                                if (dialog.ShowDialog(this) == DialogResult.Yes)
                                {
                                    if (_weightControl.WeightStatus == WeightStatusEnum.Stable)
                                    {
                                        // Example: rows of this product totalling 1.250 need a
                                        // stable reading of exactly 1.250, and a reading of 1.240
                                        // refuses the delete with a five-second toast. An unstable
                                        // scale refuses it too, with a different message.
                                        decimal totalQuantity = OrderUtils.Instance.GetWeightProductTotalQuantity(Order, CurrentItem);
                                        if (_weightControl.Weight != totalQuantity)
                                        {
                                            isSkip = false;
                                            this.ShowToastNotify(this, "连续称重:拿下商品的重量和手动删除商品的重量不一致！请重试", 5000);
                                        }
                                    }
                                    else
                                    {
                                        isSkip = false;
                                        this.ShowToastNotify(this, "连续称重:秤状态未稳定，请稳定后重试！");
                                    }
                                }
                                else
                                {
                                    isSkip = false;
                                }
                            }
                        }
                        if (isSkip)
                        {
                            //授权点击删除函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                // RemoveOrderItem acts on whatever row is selected when the
                                // authorization callback runs.
                                RemoveOrderItem();

                            });
                        }
                    }
                    break;
                #endregion
                #region 折扣
                case ModuleKeyCode.M108:
                    {
                        // Discount guards: an open order, a selected row, ForeDiscount not 0, not
                        // a combo detail row and not a gifted row. Two line-sales settings add
                        // limits, each applying only when set to exactly "0": one for rows
                        // carrying a VipDiscount promotion, one for rows carrying a DirectDiscount
                        // promotion.
                        bool isSkip = true;
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账");
                        }
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }

                        if (isSkip && CurrentItem.ForeDiscount == 0)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "商品禁止折扣", MessageBoxButtons.OK, null, null);
                        }

                        if (isSkip && CurrentItem.RowType == OrderRowType.Combo)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "不允许对套餐明细折扣", MessageBoxButtons.OK, null, null);
                        }

                        if (isSkip && CurrentItem.GiftQuantity > 0)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "已赠送的商品记录不可折扣", MessageBoxButtons.OK, null, null);
                        }


                        if (isSkip)
                        {
                            // Promotions is tested for null here, as in the check
                            // below.
                            if (CurrentItem.Promotions != null && CurrentItem.Promotions.Exists(x => x.PromotionType == PromotionType.VipDiscount))
                            {
                                // With allow_discount_for_vipdiscount_product set to "0", a row
                                // that already has a member price can't take a manual discount; an
                                // empty or other value allows it.
                                var allowDiscountForVipDiscount = DataCacheManager.GetLineSalesSetting("allow_discount_for_vipdiscount_product");
                                if (!string.IsNullOrEmpty(allowDiscountForVipDiscount) && allowDiscountForVipDiscount.Equals("0"))
                                {
                                    isSkip = false;
                                    DialogForm.ShowAlert(FindForm(), "操作提醒", "会员优惠的基础上不允许手工打折", MessageBoxButtons.OK, null, null);
                                }
                            }
                        }

                        // With allow_discount_for_promotioned_product set to "0", a row with a
                        // DirectDiscount promotion is refused. The same setting gates the bargain
                        // key below.
                        if (isSkip && CurrentItem.Promotions != null)
                        {
                            if (CurrentItem.Promotions.Exists(x => x.PromotionType == PromotionType.DirectDiscount))
                            {

                                var allowDiscountForPromotionedProduct = DataCacheManager.GetLineSalesSetting("allow_discount_for_promotioned_product");
                                if (!string.IsNullOrEmpty(allowDiscountForPromotionedProduct) && allowDiscountForPromotionedProduct.Equals("0"))
                                {
                                    isSkip = false;
                                    DialogForm.ShowAlert(FindForm(), "操作提醒", "参与促销优惠后的商品不允许再做单品打折", MessageBoxButtons.OK, null, null);
                                }
                            }
                        }

                        if (isSkip)
                        {
                            //授权点击折扣函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                // The authorization tuple is passed on to OpenDiscountDialog,
                                // unlike most callbacks here, which ignore it.
                                OpenDiscountDialog(CurrentItem, args);
                            });
                        }
                    }
                    break;
                #endregion
                #region 议价
                case ModuleKeyCode.M107:
                    {
                        // Bargain uses ForeBargain as its gate and shares the DirectDiscount
                        // setting with the discount key, but has no VipDiscount check. Its guards
                        // run in a different order from M108 (promotion before combo and gift),
                        // which decides which alert shows when several apply.
                        bool isSkip = true;
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账");
                        }
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }

                        if (isSkip && CurrentItem.ForeBargain == 0)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "商品禁止改价", MessageBoxButtons.OK, null, null);
                        }

                        if (isSkip && CurrentItem.Promotions != null)
                        {
                            if (CurrentItem.Promotions.Exists(x => x.PromotionType == PromotionType.DirectDiscount))
                            {
                                var allowDiscountForPromotionedProduct = DataCacheManager.GetLineSalesSetting("allow_discount_for_promotioned_product");
                                if (!string.IsNullOrEmpty(allowDiscountForPromotionedProduct) && allowDiscountForPromotionedProduct.Equals("0"))
                                {
                                    isSkip = false;
                                    DialogForm.ShowAlert(FindForm(), "操作提醒", "参与促销优惠后的商品不允许再做单品议价", MessageBoxButtons.OK, null, null);
                                }
                            }
                        }

                        if (isSkip && CurrentItem.RowType == OrderRowType.Combo)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "不允许对套餐明细改价", MessageBoxButtons.OK, null, null);
                        }

                        if (isSkip && CurrentItem.GiftQuantity > 0)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "已赠送的商品记录不可改价", MessageBoxButtons.OK, null, null);
                        }

                        if (isSkip)
                        {
                            //授权点击议价函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                // OpenBargainDialog also receives the authorization tuple, and
                                // BargainSource.CashierMenu marks where the request came from.
                                OpenBargainDialog(CurrentItem, args, BargainSource.CashierMenu); //收银菜单界面的议价
                            });
                        }
                    }
                    break;
                #endregion
                #region 赠送
                case ModuleKeyCode.M110:
                    {
                        // Gift guards: an open order, a selected row, ForeGift not 0, not a combo
                        // detail row and, for exchange orders, a row with a non-negative quantity.
                        bool isSkip = true;
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账");
                        }
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }

                        if (isSkip && CurrentItem.ForeGift == 0)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "该商品禁止赠送", MessageBoxButtons.OK, null, null);
                        }
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "您没有选择要操作的商品", MessageBoxButtons.OK, null, null);
                        }

                        if (isSkip && CurrentItem.RowType == OrderRowType.Combo)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "不允许赠送套餐明细", MessageBoxButtons.OK, null, null);
                        }


                        // The exchange check isn't prefixed with isSkip, so it tests CurrentItem
                        // itself and can add its toast after an earlier message.
                        if (Order.ExchangeGoods && CurrentItem != null && CurrentItem.Quantity < 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "换货商品不能修改赠送");
                        }


                        if (isSkip)
                        {
                            //授权点击赠送函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                OpenGiftOrderItem(CurrentItem);
                            });
                        }
                    }
                    break;
                #endregion
                #region 退出
                case ModuleKeyCode.M114:
                    // M114 calls DoDestoryOrder directly, with no guard or authorization in this
                    // method.
                    DoDestoryOrder();
                    break;
                #endregion
                #region 会员
                case ModuleKeyCode.M115: //添加会员
                    {
                        // If an open order already has a member, the key shows that member's info
                        // and stops. Otherwise, including when the order is completed or paid, it
                        // goes through authorization to LoadVip with no card data.
                        if (Order != null && Order.OrderStatus != OrderStatus.Completed && Order.OrderStatus != OrderStatus.Payed && Order.Member != null)
                        {
                            ShowVipInfo();
                            return;
                        }
                        //授权点击会员函数
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                        {
                            LoadVip(null, null, OrderItemJoinType.Custom, 0, 0);
                        });
                    }
                    break;
                #endregion
                #region 规格
                case ModuleKeyCode.M112:
                    {
                        bool isSkip = true;
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账");
                        }
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }

                        if (isSkip && CurrentItem.RowType == OrderRowType.Combo)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "不允许对套餐明细更换规格", MessageBoxButtons.OK, null, null);
                        }

                        if (isSkip)
                        {
                            if (CurrentItem.ProductExt.SpecList == null || CurrentItem.ProductExt.SpecList.Count < 2)
                            {
                                isSkip = false;
                                this.ShowToastNotify(this, "当前商品没有多种规格");
                            }
                        }
                        if (isSkip)
                        {
                            //授权点击规格函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                SelectSpecDialog(CurrentItem, CurrentItem.ProductExt, true);
                            });
                        }
                    }
                    break;
                #endregion
                #region 做法
                case ModuleKeyCode.M111:
                    {
                        bool isSkip = true;
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账");
                        }
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }

                        if (isSkip && CurrentItem.RowType == OrderRowType.Menu)
                        {
                            isSkip = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "只能对套餐明细设置做法", MessageBoxButtons.OK, null, null);
                        }

                        if (isSkip)
                        {
                            //授权点击做法函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                SelectMakeDialog(CurrentItem);
                            });
                        }
                    }
                    break;
                #endregion
                #region 营业员
                case ModuleKeyCode.M116: //添加营业员
                    {
                        //授权点击营业员函数
                        if (Order != null && Order.OrderStatus != OrderStatus.Completed && Order.OrderStatus != OrderStatus.Payed)
                        {
                            // On an open order, an existing salesperson shows the current
                            // salesperson info instead. A salesperson counts when the label's Tag
                            // holds non-blank text or the selected row has a non-blank SalesCode.
                            if ((_lblSalesMan.Tag != null && !string.IsNullOrWhiteSpace(_lblSalesMan.Tag?.ToString()))
                                || (CurrentItem != null && !string.IsNullOrWhiteSpace(CurrentItem.SalesCode)))
                            {
                                ShowSalesInfo();
                                return;
                            }
                        }
                        // Reached when no salesperson is set or the order is closed; the dialog
                        // opens with OrderItemJoinType.All after authorization.
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                        {
                            SelectSalesDialog(null, 0, OrderItemJoinType.All, 0);
                        });
                    }

                    break;
                #endregion
                #region 交班
                case ModuleKeyCode.M121:
                    {
                        // Shift handover is refused while an order with items is neither Completed
                        // nor Payed; an empty order doesn't block it.
                        bool isSkip = true;
                        //判断订单是否完成结账
                        if (isSkip && Order != null && Order.ItemCount > 0 && Order.OrderStatus != OrderStatus.Completed && Order.OrderStatus != OrderStatus.Payed)
                        {
                            this.ShowToastNotify(this, "订单未完成,不允许交班！");
                            isSkip = false;
                        }

                        //是否存在订单
                        var haveOrderTempCannotShift = "0";
                        // The setting have_order_temp_cannot_shift defaults to "0" when empty.
                        // Only the value "1" adds the extra check, under which a positive
                        // UpdateGdNum result refuses the handover.
                        var haveOrderValue = DataCacheManager.GetLineSalesSetting("have_order_temp_cannot_shift");
                        if (isSkip && !string.IsNullOrEmpty(haveOrderValue))
                        {
                            haveOrderTempCannotShift = haveOrderValue;
                        }
                        // Any value other than "1", including the "0" default, skips this check
                        // entirely.
                        if (isSkip && haveOrderTempCannotShift.Equals("1"))
                        {
                            if (UpdateGdNum() > 0)
                            {
                                this.ShowToastNotify(this, "当前存在挂单,不允许交班！");
                                isSkip = false;
                            }
                        }
                        if (isSkip)
                        {
                            //授权点击交班函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), Order, args =>
                            {
                                OpenShiftOver();
                            });
                        }
                    }
                    break;
                #endregion
                #region 练习模式
                case ModuleKeyCode.M122:
                    {
                        // TrainingModeChange runs as soon as the key is pressed; only the Refund
                        // call waits for authorization.
                        TrainingModeChange("");
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            Refund();
                        };
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), Order, action);

                    }
                    break;
                #endregion
                #region 返回_已汇总
                case ModuleKeyCode.M612:
                    {
                        // M612 returns to Normal mode with no authorization. It hides the
                        // other-menu panel, clears the tip on _checkoutControl2 and destroys the
                        // order. It also clears TransparentEventArgs both here and on OrderUtils,
                        // then broadcasts notOrderRefund:change.
                        Common.Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.Normal;
                        _panelOtherMenuControl.Visible = false;
                        HideTipState(_checkoutControl2);
                        DestoryOrderObject(true, true);
                        TrainingModeChange("");
                        TransparentEventArgs = null;
                        OrderUtils.Instance.TransparentEventArgs = null;
                        EventsManager.MsgEvent.Send("notOrderRefund:change", null, null);
                    }
                    break;
                #endregion
                #region 积分
                case ModuleKeyCode.M130:
                    {
                        // M130 switches the main form to the VIP menu and clicks its info button
                        // on the cashier's behalf. Nothing happens if the form isn't a
                        // DefaultTemplate or the VIP step doesn't return a VipMenuItem.
                        DefaultTemplate parentForm = FindForm() as DefaultTemplate;
                        if (parentForm != null)
                        {
                            var con = parentForm.StepToMenu(MainMenuItem.VIP, false);
                            var vip = con as VipMenuItem;
                            if (vip != null)
                            {
                                vip.InitUi();
                                // InitUi has already run synchronously. The click is then
                                // deferred: a background task sleeps 50 ms and stops if this
                                // control is disposed or has no handle. Otherwise it invokes the
                                // click on the UI thread with M130's name and extraArg.
                                Task.Factory.StartNew(() =>
                                {
                                    Thread.Sleep(50);
                                    if (IsDisposed || !IsHandleCreated)
                                    {
                                        return;
                                    }
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        vip.OnVipInfoButtonClick(vip, ModuleKeyCode.M130.Name(), extraArg);
                                    });
                                });
                            }
                        }
                    }
                    break;
                #endregion
                #region 充值
                case ModuleKeyCode.M131:
                    {
                        // Recharge returns at once when offline. A completed or paid order, or no
                        // member, is not an error: the VIP page opens with a prompt and SearchTask
                        // set to M131. With a member present, a missing default card or a card
                        // with IsStoredValue 0 stops the key with a message.
                        bool isSkip = true;
                        if (!Common.Global.Instance.Online)
                        {
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                            return;
                        }
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                        }
                        if (isSkip && Member == null)
                        {
                            isSkip = false;
                        }
                        // This guard runs only while isSkip is true, so a missing member never
                        // reaches Member.DefaultCard.
                        if (isSkip && Member.DefaultCard == null)
                        {
                            this.ShowToastNotify(this, "无会员卡不能进行充值操作");
                            return;
                        }
                        if (isSkip && Member.DefaultCard.IsStoredValue == 0)
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", "当前卡类型没有开启储值功能，不允许充值");
                            return;
                        }

                        if (isSkip)
                        {
                            //授权点击充值函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                OpenRechargeForm();
                            });
                        }
                        else
                        {
                            // Taken when isSkip was cleared without a message, that is for a
                            // closed order or no member; the VIP page is reset and told which key
                            // to run next.
                            DefaultTemplate parentForm = FindForm() as DefaultTemplate;
                            if (parentForm != null)
                            {
                                var con = parentForm.StepToMenu(MainMenuItem.VIP, false);
                                var vip = con as VipMenuItem;
                                if (vip != null)
                                {
                                    this.ShowToastNotify(vip, "请先搜索会员");
                                    vip.InitUi();
                                    vip.SearchTask = ModuleKeyCode.M131;
                                }
                            }
                        }
                    }
                    break;
                #endregion
                #region 次卡充值
                case ModuleKeyCode.M139:
                    {
                        // M139 follows the recharge pattern without the order-status and card
                        // checks: offline returns, and no member leads to the VIP page with
                        // SearchTask M139.
                        bool isSkip = true;
                        if (!Common.Global.Instance.Online)
                        {
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                            return;
                        }
                        if (isSkip && Member == null)
                        {
                            isSkip = false;
                        }
                        if (isSkip)
                        {
                            //授权点击充值函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                OpenTimesCountProjectRechargeForm();
                            });
                        }
                        else
                        {
                            DefaultTemplate parentForm = FindForm() as DefaultTemplate;
                            if (parentForm != null)
                            {
                                var con = parentForm.StepToMenu(MainMenuItem.VIP, false);
                                var vip = con as VipMenuItem;
                                if (vip != null)
                                {
                                    this.ShowToastNotify(vip, "请先搜索会员");
                                    vip.InitUi();
                                    vip.SearchTask = ModuleKeyCode.M139;
                                }
                            }
                        }
                    }
                    break;
                #endregion
                #region 次卡消费
                case ModuleKeyCode.M140:
                    {
                        // M140 is the same as M139 with its own form and SearchTask M140.
                        bool isSkip = true;
                        if (!Common.Global.Instance.Online)
                        {
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                            return;
                        }
                        if (isSkip && Member == null)
                        {
                            isSkip = false;
                        }
                        if (isSkip)
                        {
                            //授权点击次卡消费函数
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                            {
                                OpenTimesCountProjectConsumeForm();
                            });
                        }
                        else
                        {
                            DefaultTemplate parentForm = FindForm() as DefaultTemplate;
                            if (parentForm != null)
                            {
                                var con = parentForm.StepToMenu(MainMenuItem.VIP, false);
                                var vip = con as VipMenuItem;
                                if (vip != null)
                                {
                                    this.ShowToastNotify(vip, "请先搜索会员");
                                    vip.InitUi();
                                    vip.SearchTask = ModuleKeyCode.M140;
                                }
                            }
                        }
                    }
                    break;
                #endregion
                #region 锁定
                case ModuleKeyCode.M123:
                    {
                        //授权点击锁定函数
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            // The keyboard hook is unregistered before the modal LockForm opens
                            // and registered again once ShowDialog returns, so hooked keys don't
                            // reach the cashier while the lock screen is up.
                            UnRegisterHook($"{_keyCode.Name()}权限");
                            var lockForm = new LockForm();
                            lockForm.ShowDialog();
                            RegisterHook();
                        };
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), Order, action);
                    }
                    break;
                #endregion
                #region 会员列表
                case ModuleKeyCode.M150:
                    {
                        //调用会员列表
                        DefaultTemplate parentForm = FindForm() as DefaultTemplate;
                        if (parentForm != null)
                        {
                            // M150 steps to the Settings menu and reloads it with M150's name.
                            // Nothing happens if the form isn't a DefaultTemplate or StepToMenu
                            // returns null.
                            var con = parentForm.StepToMenu(MainMenuItem.Settings, false);
                            if (con != null)
                            {
                                con.Reload(ModuleKeyCode.M150.Name());
                            }
                        }
                    }
                    break;
                #endregion
                #region 会员积分换购
                case ModuleKeyCode.M290:
                    {
                        DefaultTemplate parentForm = FindForm() as DefaultTemplate;
                        if (parentForm != null)
                        {
                            // M290 steps to the Manage menu and opens its M290 sub-menu, with the
                            // same null handling as M150.
                            var con = parentForm.StepToMenu(MainMenuItem.Manage, false);
                            if (con != null)
                            {
                                con.StepToSubMenu(ModuleKeyCode.M290);
                            }
                        }
                    }
                    break;
                #endregion
                #region 要货申请单
                case ModuleKeyCode.M200:
                    {
                        //授权点击要货单函数
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            // The stock requisition list opens on the Stock menu, filtered by the
                            // purchase type's name.
                            CacheManager.ShowOtherItem<AskGoodsListParameter>(this, MainMenuItem.Stock, AskGoodsTypeEnum.PurchaseAskGoods.Name());
                        };
                        // The stock screens (M200, M231, M850, Key261) pass null as the order to
                        // CheckAuthz instead of Order.
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), null, action);
                    }
                    break;
                #endregion
                #region 清零
                case ModuleKeyCode.M124:
                    {
                        bool isSkip = true;
                        bool steelyardEnable = Common.Global.Instance.GlobalConfigBoolValue("SteelyardEnable");
                        if (isSkip && !steelyardEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "未启用电子秤");
                        }
                        if (isSkip)
                        {
                            //授权点击清零函数
                            Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                            {
                                // ClearZero is sent to the scale first; the callback doesn't wait
                                // for it.
                                WeightUtils.Instance.ClearZero();
                                // A background task waits 500 ms and then reads ClearZeroResult,
                                // so the toast and the log entry show whatever the flag holds at
                                // that moment.
                                Task.Factory.StartNew(() =>
                                {
                                    Thread.Sleep(500);
                                    string result = WeightUtils.Instance.ClearZeroResult ? "清零成功" : "清零失败";
                                    this.ShowToastNotify(this, result);
                                    string logContent = string.Format("门店:{0},[{1}]执行了[清零]操作,结果为:{2}", Common.Global.Instance.Store.Name, Common.Global.Instance.Worker.Name, result);
                                    LogUtils.WriteLog(LogAction.XS, ModuleKeyCode.M124, logContent, "", "", 0, "", "", "", "", Order);
                                });
                            };
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, action);
                        }
                    }
                    break;
                #endregion
                #region 去皮
                case ModuleKeyCode.M125:
                    {
                        bool isSkip = true;
                        bool steelyardEnable = Common.Global.Instance.GlobalConfigBoolValue("SteelyardEnable");
                        if (isSkip && !steelyardEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "未启用电子秤");
                        }
                        if (isSkip)
                        {
                            //授权点击去皮函数
                            Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                            {
                                // Tare follows the zeroing pattern: PeelSkin, a 500 ms wait on a
                                // background task, then PeelSkinResult decides the toast and the
                                // M125 log entry.
                                WeightUtils.Instance.PeelSkin();
                                Task.Factory.StartNew(() =>
                                {
                                    Thread.Sleep(500);
                                    string result = WeightUtils.Instance.PeelSkinResult ? "去皮成功" : "去皮失败";
                                    this.ShowToastNotify(this, result);
                                    string logContent = string.Format("门店:{0},[{1}]执行了[去皮]操作,结果为:{2}", Common.Global.Instance.Store.Name, Common.Global.Instance.Worker.Name, result);
                                    LogUtils.WriteLog(LogAction.XS, ModuleKeyCode.M125, logContent, "", "", 0, "", "", "", "", Order);
                                });
                            };
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, action);
                        }
                    }
                    break;
                #endregion
                #region 挂单
                case ModuleKeyCode.M119:
                    Gd();
                    break;
                #endregion
                #region 取单
                case ModuleKeyCode.M120:
                    Qd();
                    break;
                #endregion
                #region 钱箱
                case ModuleKeyCode.M128:
                    {
                        //授权钱箱函数
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            // The manual open is logged with the worker number before anything
                            // else, then OpenCashBox runs on a background task.
                            LOGGER.Info("收银员<{0}>在收银界面手动打开钱箱", Common.Global.Instance.Worker.No);
                            Task.Factory.StartNew(() =>
                            {
                                // OpenCashBox returns a pair: Item1 is the success flag and Item2
                                // the message. Success shows nothing; only a failure reaches the
                                // UI.
                                var res = PrintHelper.OpenCashBox();
                                if (false == res.Item1)
                                {
                                    if (IsDisposed || !IsHandleCreated)
                                    {
                                        return;
                                    }
                                    // The disposed and handle checks are repeated inside the
                                    // invoke because the control can go away between the task's
                                    // check and the UI thread running the delegate.
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        if (IsDisposed || !IsHandleCreated)
                                        {
                                            return;
                                        }
                                        DialogForm.ShowAlert(this, "操作提示", res.Item2);
                                    });
                                }
                            });
                        };
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, action);
                    }
                    break;
                #endregion
                #region 查看末单
                case ModuleKeyCode.M554:
                    {
                        //授权末单函数
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            // PrintLastSaleOrder runs synchronously inside the authorization
                            // callback.
                            OrderUtils.Instance.PrintLastSaleOrder();
                        };
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, action);
                    }
                    break;
                #endregion
                #region 单据打印开关
                case ModuleKeyCode.M555:
                    {
                        // ticketPrintEnable counts as true when unset. The confirm names the
                        // opposite state: "close" when printing is on, "open" when it is off. The
                        // prompt comes before authorization, so declining it never asks for
                        // authorization.
                        var ticketPrintEnable = Common.Global.Instance.GlobalConfigBoolValue("ticketPrintEnable", true);
                        var ret = DialogForm.ShowConfirm(this, "操作提醒", $"确认要{(ticketPrintEnable ? "关闭" : "开启")}打印吗？");
                        if (ret)
                        {
                            //授权单据开关函数
                            Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                            {
                                Task.Factory.StartNew(() =>
                                {
                                    PrintHelper.ChangeOpenTicketPrintSwitch();
                                });
                            };
                            // After authorization the switch is flipped on a background task; the
                            // new state isn't reported back here.
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, action);
                        }
                    }
                    break;
                #endregion
                #region 单据_已汇总打印开关
                case ModuleKeyCode.M563:
                    {
                        //授权单据开关函数
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            // Unlike M555, the package-label switch has no confirm prompt;
                            // authorization alone flips it.
                            Task.Factory.StartNew(() =>
                            {
                                PrintHelper.ChangeOpenPackageLabelPrintSwitch();
                            });
                        };
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, action);
                    }
                        break;

                #endregion
                #region 备用金
                case ModuleKeyCode.M557:
                    {
                        bool isSkip = true;
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip)
                        {
                            //授权备用金函数
                            Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                            {
                                // An open ReserveFundForm is reused by name; otherwise a new one
                                // is created, and either way it is shown through TransparentForm
                                // at 0.8 scale.
                                var reserveFundForm = (ReserveFundForm)Application.OpenForms["ReserveFundForm"];
                                if (reserveFundForm == null)
                                {
                                    reserveFundForm = new ReserveFundForm();
                                }
                                TransparentForm.CreateInstrance().ShowForm(this, FindForm(),FindForm(), reserveFundForm, 0.8f);
                            };
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, action);
                        }
                    }
                    break;
                #endregion
                #region 取消赚取
                case ModuleKeyCode.M561:
                    if (string.IsNullOrEmpty(KeyData))
                    {
                        CheckOut(KeyData, null, null);
                    }
                    break;
                #endregion
                #region 调整
                case ModuleKeyCode.M558:
                {
                    // When LoadNetwork returns false the key simply returns. In training mode the
                    // key only logs and returns, with no toast for the user.
                    if (!LoadNetwork())
                        return;
                    if (TrainingModeEnable())
                    {
                        // The same training-mode refusal, logged rather than shown, appears in the
                        // other mode entries (M559, M606, M706, M812).
                        LOGGER.Info("练习模式下不执行快速调价！");
                        return;
                    }
                    //授权快速调价函数
                    Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                    {
                        ProductAdjustPrice();
                    };
                    AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), Order, action);
                    }
                break;
                #endregion
                #region 调价模式
                case ModuleKeyCode.M559:
                    {
                        if (!LoadNetwork())
                            return;
                        if (TrainingModeEnable())
                        {
                            LOGGER.Info("练习模式下不执行调价模式！");
                            return;
                        }
                        // Entry is blocked while the order has items and its status is anything
                        // but Completed.
                        if (Order != null && Order.ItemCount > 0 && Order.OrderStatus != OrderStatus.Completed)
                        {
                            this.ShowToastNotify(this, "订单未完成，不允许执行调价模式！");
                            return;
                        }
                        //授权点击调价模式复制函数
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            // The mode is set before the order is destroyed, and the panel is
                            // shown at a fixed height rather than through SetOtherMenuSize.
                            Common.Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.AdjustPrice;
                            _panelOtherMenuControl.Visible = true;
                            // The bar's keys are rebuilt for this mode (its 退出), as another mode may
                            // have built them last. Price-adjust mode uses a fixed 60 px bar, while
                            // the other modes size the bar with SetOtherMenuSize.
                            _otherMenuControl?.RefreshUi();
                            _panelOtherMenuControl.Height = 60;
                            DestoryOrderObject(true, true);
                            TrainingModeChange("");
                        };
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), Order, action);
                    }
                    break;
                #endregion
                #region 返回_调价模式
                case ModuleKeyCode.M560:
                    // Leaving AdjustPrice doesn't destroy the order, unlike the other return keys.
                    // It resets the mode, hides the panel, leaves training mode and calls
                    // ChangeCarshierMenu, all without authorization.
                    Common.Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.Normal;
                    _panelOtherMenuControl.Visible = false;
                    TrainingModeChange("");
                    ChangeCarshierMenu();
                    break;
                #endregion
                #region 快速盘点模式
                case ModuleKeyCode.M606:
                    {
                        if (!LoadNetwork())
                            return;
                        if (TrainingModeEnable())
                        {
                            LOGGER.Info("练习模式下不执行快速盘点！");
                            return;
                        }
                        if (Order != null && Order.ItemCount > 0 && Order.OrderStatus != OrderStatus.Completed)
                        {
                            this.ShowToastNotify(this, "订单未完成，不允许执行快速盘点！");
                            return;
                        }
                        //授权点击快速盘点函数
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            // FastCheck entry. If QuickInventoryUtils.Init returns false an alert
                            // shows, but entry still goes on. The current order is destroyed
                            // before any saved inventory order is loaded.
                            Common.Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.FastCheck;
                            _panelOtherMenuControl.Visible = true;
                            SetOtherMenuSize();
                            if (!QuickInventoryUtils.Instance.Init())
                            {
                                DialogForm.ShowAlert(this, "操作提醒", "当前门店没有可管理库存的商品");
                            }
                            DestoryOrderObject(true, true);
                            TrainingModeChange("");
                            // A saved inventory order from ReloadInventoryFile is passed through
                            // ObjectUtils.Copy and bound to the grid before Order points at it.
                            // When nothing is saved, the grid stays as DestoryOrderObject left it.
                            OrderObject inventoryOrder = QuickInventoryUtils.Instance.ReloadInventoryFile();
                            if (inventoryOrder != null)
                            {
                                var order = ObjectUtils.Copy(inventoryOrder);
                                BindGrid(_gridControl, order);
                                Order = order;
                                RefreshGrid();
                            }
                        };
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), Order, action);
                    }
                    break;
                #endregion
                #region 快速盘点-增加
                case ModuleKeyCode.M600:
                    {
                        bool isSkip = true;
                        // The inventory keys share one guard set. A true GenerateInventoryEnable
                        // blocks the key with a "generating" toast. The online check isn't
                        // prefixed with isSkip, and a Completed inventory order or an empty item
                        // list refuses the key. These keys call their handlers directly, without
                        // CheckAuthz.
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成盘点单");
                        }
                        // Because this check ignores isSkip, being offline while generation runs
                        // shows both toasts.
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "当前盘点单已审核，不能执行此操作");
                        }
                        if (isSkip && Order.Items.Count == 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您还没有添加商品");
                        }
                        if (isSkip)
                        {
                            GenerateQuickInventory();
                        }
                    }
                    break;
                #endregion
                #region 快速盘点-暂存
                case ModuleKeyCode.M601:
                    {
                        bool isSkip = true;
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成盘点单");
                        }
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "当前盘点单已审核，不能执行此操作");
                        }
                        if (isSkip && Order.Items.Count == 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您还没有添加商品");
                        }

                        if (isSkip)
                        {
                            // The whole order is serialized with JsonUtils and written under
                            // Order.Id; the write's result decides what happens next.
                            bool ret = QuickInventoryUtils.Instance.WriteInventoryOrderFile(Order.Id, JsonUtils.Serialize(Order));
                            if (!ret)
                            {
                                this.ShowToastNotify(this, "成功暂存盘点单！");
                                DestoryOrderObject(true, true);
                                TrainingModeChange("");
                                SetOtherMenuSize();
                            }
                        }
                    }
                    break;
                #endregion
                #region 快速盘点-修改数量
                case ModuleKeyCode.M602:
                    {
                        bool isSkip = true;
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成盘点单");
                        }
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "当前盘点单已审核，不能执行此操作");
                        }
                        // Edit and delete on the inventory grid need a selected row rather than a
                        // non-empty list.
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }
                        if (isSkip)
                        {
                            EditQuickInventoryOrderItem(CurrentItem, false);
                        }
                    }
                    break;
                #endregion
                #region 快速盘点-删除
                case ModuleKeyCode.M603:
                    {
                        bool isSkip = true;
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成盘点单");
                        }
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "当前盘点单已审核，不能执行此操作");
                        }
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }

                        if (isSkip)
                        {
                            RemoveQuickInventoryOrderItem();
                        }
                    }
                    break;
                #endregion
                #region 快速盘点-小票
                case ModuleKeyCode.M604:
                    {
                        bool isSkip = true;
                        // The ticket key has no Completed check, so an approved inventory order
                        // can still be printed.
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成盘点单");
                        }
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip && Order.Items.Count == 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您还没有添加商品");
                        }
                        if (isSkip)
                        {
                            if (!Common.Global.Instance.Online)
                            {
                                this.ShowToastNotify(this, "离线状态下不允许打印快速盘点单");
                                return;
                            }
                            // The ticket prints on a background task with the current
                            // InventoryOrderTicketNo and Dic.
                            Task.Factory.StartNew(() =>
                            {
                                PrintHelper.PrintQuickInventoryTicket(PrintTicketEnum.QUICK_INVENTORY, "快速盘点单", Order, InventoryOrderTicketNo, Dic);
                            });
                        }
                    }
                    break;
                #endregion
                #region 返回_快速盘点模式
                case ModuleKeyCode.M605:
                    {
                        bool isSkip = true;
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成盘点单");
                        }
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }

                        if (isSkip)
                        {
                            // M605 rebuilds the inventory list. A Completed order is destroyed
                            // first, and the ticket number is cleared either way.
                            if (Order.OrderStatus == OrderStatus.Completed)
                            {
                                DestoryOrderObject(true, true);
                            }
                            TrainingModeChange("");
                            InventoryOrderTicketNo = null;
                            List<ProductExt> canSaleProductList = null;
                            // Every sellable product with StockFlag 1 and QuickInventoryFlag 1
                            // qualifies. A null list from GetCanSaleProduct is treated like an
                            // empty one and leads to the alert below.
                            var allProductList = OrderUtils.GetCanSaleProduct();
                            if (allProductList != null)
                            {
                                canSaleProductList = allProductList.FindAll(x => x.StockFlag == 1 && x.QuickInventoryFlag == 1);
                            }

                            if (canSaleProductList != null && canSaleProductList.Count > 0)
                            {
                                // Up to 499 qualifying products are added in one go; 500 or more
                                // only shows a toast advising manual entry. Example: 499 are
                                // added, 500 add none.
                                if (canSaleProductList.Count < 500)
                                {
                                    AddQuickInventoryProduct(canSaleProductList, 0, false, true);
                                }
                                else
                                {
                                    this.ShowToastNotify(this, "快速盘点商品数量超过500, 建议手动添加商品");
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "没有商品属性为管理库存且快速盘点的商品！");
                            }
                        }
                    }
                    break;
                #endregion
                #region 返回_已汇总
                case ModuleKeyCode.M607:
                    {
                        bool isSkip = true;
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成盘点单");
                        }
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }

                        if (isSkip)
                        {
                            // Leaving FastCheck resets the mode, hides the panel, destroys the
                            // order, clears the ticket number and the cached product stock data,
                            // then calls ChangeCarshierMenu.
                            Common.Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.Normal;
                            _panelOtherMenuControl.Visible = false;
                            DestoryOrderObject(true, true);
                            TrainingModeChange("");
                            InventoryOrderTicketNo = null;
                            StockApi.Instance.ClearProductStockData();
                            ChangeCarshierMenu();
                        }
                    }
                    break;
                #endregion
                #region 报损模式
                case ModuleKeyCode.M706:
                    {
                        // StockLoss entry mirrors FastCheck entry, but loads a saved order through
                        // FrmLossUtils.
                        if (!LoadNetwork())
                            return;
                        if (TrainingModeEnable())
                        {
                            LOGGER.Info("练习模式下不执行报损！");
                            return;
                        }

                        if (Order != null && Order.ItemCount > 0 && Order.OrderStatus != OrderStatus.Completed)
                        {
                            this.ShowToastNotify(this, "订单未完成，不允许执行报损！");
                            return;
                        }

                        //授权点击报损
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            Common.Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.StockLoss;
                            _panelOtherMenuControl.Visible = true;
                            SetOtherMenuSize();
                            // StockLoss entry also runs QuickInventoryUtils.Init, and a false
                            // result only shows an alert.
                            if (!QuickInventoryUtils.Instance.Init())
                            {
                                DialogForm.ShowAlert(this, "操作提醒", "当前门店没有可管理库存的商品");
                            }
                            DestoryOrderObject(true, true);
                            TrainingModeChange("");
                            // As in FastCheck, a saved loss order is passed through
                            // ObjectUtils.Copy and bound to the grid before Order is replaced;
                            // when nothing is saved, the grid stays empty.
                            OrderObject frmLossOrder = FrmLossUtils.Instance.ReloadFrmLossFile();
                            if (frmLossOrder != null)
                            {
                                var order = ObjectUtils.Copy(frmLossOrder);
                                BindGrid(_gridControl, order);
                                Order = order;
                                RefreshGrid();
                            }
                        };
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), Order, action);
                    }
                    break;
                #endregion
                #region 报损-删除
                case ModuleKeyCode.M703:
                    {
                        bool isSkip = true;
                        // The loss keys reuse GenerateInventoryEnable as their "generating" flag,
                        // with loss-order messages, and like the inventory keys they run without
                        // CheckAuthz.
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成报损单");
                        }
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "当前报损单已审核，不能执行此操作");
                        }
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }

                        if (isSkip)
                        {
                            RemoveFrmLossOrderItem();
                        }
                    }
                    break;
                #endregion
                #region 报损-打印
                case ModuleKeyCode.M704:
                    {
                        bool isSkip = true;
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成报损单");
                        }
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip && Order.Items.Count == 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您还没有添加商品");
                        }
                        if (isSkip)
                        {
                            if (!Common.Global.Instance.Online)
                            {
                                this.ShowToastNotify(this, "离线状态下不允许打印报损单");
                                return;
                            }
                            // The loss ticket prints on a background task; like the inventory
                            // ticket, it has no Completed check.
                            Task.Factory.StartNew(() =>
                            {
                                PrintHelper.PrintFrmLossTicket(PrintTicketEnum.FRML2, "报损单", Order, InventoryOrderTicketNo, Dic);
                            });
                        }
                    }
                    break;
                #endregion
                #region 报损-修改数量
                case ModuleKeyCode.M702:
                    {
                        bool isSkip = true;
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成报损单");
                        }
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "当前报损单已审核，不能执行此操作");
                        }
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }
                        if (isSkip)
                        {
                            EditFrmLossOrderItem(CurrentItem, false);
                        }
                    }
                    break;
                #endregion
                #region 报损-暂存
                case ModuleKeyCode.M701:
                    {
                        bool isSkip = true;
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成报损单");
                        }
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "当前报损单已审核，不能执行此操作");
                        }
                        if (isSkip && Order.Items.Count == 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您还没有添加商品");
                        }
                        if (isSkip)
                        {
                            // The loss order is serialized and written under Order.Id through
                            // FrmLossUtils.
                            bool ret = FrmLossUtils.Instance.WriteFrmLossOrderFile(Order.Id, JsonUtils.Serialize(Order));
                            if (!ret)
                            {
                                this.ShowToastNotify(this, "成功暂存报损单！");
                                DestoryOrderObject(true, true);
                                TrainingModeChange("");
                                SetOtherMenuSize();
                            }
                        }
                    }
                    break;
                #endregion
                #region 报损-报损
                case ModuleKeyCode.M700:
                    {
                        bool isSkip = true;
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成报损单");
                        }
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "当前报损单已审核，不能执行此操作");
                        }
                        if (isSkip && Order.Items.Count == 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您还没有添加商品");
                        }
                        if (isSkip)
                        {
                            // GenerateFrmLoss runs only with a non-empty, unapproved order while
                            // no generation is in progress.
                            GenerateFrmLoss();
                        }
                    }
                    break;
                #endregion
                #region 报损-原因
                case ModuleKeyCode.M711:
                    {
                        bool isSkip = true;
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成报损单");
                        }
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "当前报损单已审核，不能执行此操作");
                        }
                        if (isSkip && Order.Items.Count == 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您还没有添加商品");
                        }
                        if (isSkip)
                        {
                            // The reason is set on the whole order and needs at least one item.
                            LossReason(Order);
                        }
                    }
                    break;
                #endregion
                #region 报损-_已汇总
                case ModuleKeyCode.M707:
                    {
                        bool isSkip = true;
                        if (isSkip && GenerateInventoryEnable)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "正在生成报损单");
                        }
                        if (!Common.Global.Instance.Online)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "网络异常，请检查网络");
                        }
                        if (isSkip)
                        {
                            // Leaving StockLoss matches leaving FastCheck, except that
                            // ChangeCarshierMenu isn't called.
                            Common.Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.Normal;
                            _panelOtherMenuControl.Visible = false;
                            DestoryOrderObject(true, true);
                            TrainingModeChange("");
                            InventoryOrderTicketNo = null;
                            StockApi.Instance.ClearProductStockData();
                        }
                    }
                    break;
                #endregion
                #region 点评
                case ModuleKeyCode.M562:
                    {
                        // M562 opens OpenDescription directly, without authorization.
                        bool isSkip = true;
                        if (isSkip && Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单已结账");
                        }
                        if (isSkip)
                        {
                            OpenDescription();
                        }
                    }
                    break;
                #endregion
                #region More菜单
                case ModuleKeyCode.M172:
                    {
                        // An open MoreMenuForm is reused by name. Confirming a module in it calls
                        // MenuAction again with that module's key and its permission code, or an
                        // empty code when PermissionDic has none.
                        var moreOtherMenuForm = (MoreMenuForm)Application.OpenForms["MoreMenuForm"];
                        if (moreOtherMenuForm == null)
                        {
                            moreOtherMenuForm = new MoreMenuForm();
                        }

                        Action<TransparentEventArgs> showRechargeForm = args =>
                        {
                            if (args.Action == TransparentAction.ConfirmClicked)
                            {
                                if (args.Data is Module module)
                                {
                                    // The chosen key goes back through MenuAction with changeType
                                    // false, so the mode filter applies to it. If TryParse fails,
                                    // the key is default(ModuleKeyCode), which is still
                                    // dispatched.
                                    Enum.TryParse(module.KeyCode, out ModuleKeyCode moduleKeyCode);
                                    MenuAction(moduleKeyCode, PermissionUtils.PermissionDic.ContainsKey(moduleKeyCode) ? PermissionUtils.PermissionDic[moduleKeyCode].Code : "");
                                }
                            }
                        };
                        // The form is shown before its shortcut list is set; RefreshUi fills it
                        // afterwards.
                        TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), moreOtherMenuForm, 0.8, showRechargeForm);

                        //解决更多菜单里的常用菜单未更新问题，先获取值再传
                        var lastShortcutMenuList = _shortcutControl.GetLastShortcutMenu();
                        //快捷栏的个人收银设置确认
                        if (Common.Global.Instance.GlobalConfigStringValue("ShortSettingType", "1") == "2")
                        {
                            // When ShortSettingType is "2", the first ShortcutMaxCount + 3 entries
                            // are dropped before the list reaches the form. Example:
                            // ShortcutMaxCount 8 drops 11 entries, so a list of 20 passes its last
                            // 9. If the control isn't a ShortcutMenuControl, the full list passes.
                            ShortcutMenuControl shortcutMenu = _shortcutControl as ShortcutMenuControl;
                            if (shortcutMenu != null)
                            {
                                lastShortcutMenuList = lastShortcutMenuList.Skip(shortcutMenu.ShortcutMaxCount + 3).ToList();
                            }
                        }
                        // With ShortSettingType unset the default "1" applies, and the full list
                        // is passed.
                        moreOtherMenuForm.RefreshUi(lastShortcutMenuList);
                    }
                    break;
                case ModuleKeyCode.M173:
                    {
                        // M173 reuses the confirm-and-redispatch handler from M172 for
                        // MoreOtherMenuForm, but passes no shortcut list.
                        var moreOtherMenuForm = (MoreOtherMenuForm)Application.OpenForms["MoreOtherMenuForm"];
                        if (moreOtherMenuForm == null)
                        {
                            moreOtherMenuForm = new MoreOtherMenuForm();
                        }

                        Action<TransparentEventArgs> showRechargeForm = args =>
                        {
                            if (args.Action == TransparentAction.ConfirmClicked)
                            {
                                if (args.Data is Module module)
                                {
                                    Enum.TryParse(module.KeyCode, out ModuleKeyCode moduleKeyCode);
                                    MenuAction(moduleKeyCode, PermissionUtils.PermissionDic.ContainsKey(moduleKeyCode) ? PermissionUtils.PermissionDic[moduleKeyCode].Code : "");
                                }
                            }
                        };
                        TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), moreOtherMenuForm, 0.8, showRechargeForm);
                    }
                    break;
                #endregion
                #region M564礼品卡_销售
                case ModuleKeyCode.M564:
                {
                    //授权点击礼品卡销售函数
                    AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                    {
                        // An open GiftCardSaleForm is reused by name, else created; it shows after
                        // authorization.
                        var saleForm = (GiftCardSaleForm)Application.OpenForms["GiftCardSaleForm"];
                        if (saleForm == null)
                        {
                            saleForm = new GiftCardSaleForm();
                        }
                        TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), saleForm, 0.8f);
                    });
                    }
                    break;
                    #endregion
                #region M609团购
                case ModuleKeyCode.M609:
                    {
                        //授权点击支付方式函数
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, _permissionCode, Order, args =>
                        {
                            // M609 opens PayMentListControl on the MENU item through the cache
                            // manager once authorized.
                            CacheManager.ShowOtherItem<PayMentListControl>(this, MainMenuItem.MENU);
                        });
                    }
                    break;
                #endregion
                #region 切换到结算界面
                case ModuleKeyCode.M175:
                    {
                        // M175 loads the POS sellable product list with false as its argument and
                        // hands it to SelectSearchProduct, with no guard or authorization.
                        var list = PELLABEX.Core.Utils.OrderUtils.GetPosCanSaleProduct(false);
                        SelectSearchProduct(list);
                    }
                    break;
                #endregion
                #region 换货
                case ModuleKeyCode.M708:
                    {
                        bool isSkip = true;
                        // Exchange is refused only for a New order with items. An empty new order,
                        // or an order in any other status, goes on to authorization.
                        if (isSkip && Order.OrderStatus == OrderStatus.New && Order.ItemCount > 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "订单未完成，不允许执行换货！");
                        }
                        if (isSkip)
                        {
                            //授权
                            Action<Tuple<decimal, decimal, List<string>, Worker>> action = args2 =>
                            {
                                OpenExchangeGoods();
                            };
                            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.M708, PermissionUtils.GetModulePermission(ModuleKeyCode.M708), Order, action);
                        }
                    }
                    break;
                #endregion
                #region M820打印菜单返回
                case ModuleKeyCode.M820:
                    {
                        // M820 returns to Normal mode: it hides the panel, destroys the order and
                        // leaves training mode, without authorization.
                        Common.Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.Normal;
                        _panelOtherMenuControl.Visible = false;
                        DestoryOrderObject(true, true);
                        TrainingModeChange("");
                    }
                    break;
                #endregion
                #region 预包装-打印
                case ModuleKeyCode.M802:
                    {
                        // M802 prints a label for the selected row; nothing happens when there is
                        // no order or no selection.
                        if (Order != null && CurrentItem != null)
                        {
                            OrderUtils.Instance.PrintItemLabel(Order, CurrentItem, true);
                        }
                    }
                    break;
                #endregion
                #region 预包装模式
                case ModuleKeyCode.M812:
                    {
                        // Unlike the other mode entries, prepack entry has no LoadNetwork check;
                        // only training mode and an open order block it.
                        if (TrainingModeEnable())
                        {
                            LOGGER.Info("练习模式下不执行预包装模式！");
                            return;
                        }
                        if (Order != null && Order.ItemCount > 0 && Order.OrderStatus != OrderStatus.Completed)
                        {
                            this.ShowToastNotify(this, "订单未完成，不允许执行预包装模式！");
                            return;
                        }
                        //授权点击预包装模式复制函数
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            // Prepack entry sizes the panel with SetOtherMenuSize and starts from
                            // a destroyed order; no saved order is reloaded.
                            Common.Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.Prepack;
                            _panelOtherMenuControl.Visible = true;
                            SetOtherMenuSize();
                            DestoryOrderObject(true, true);
                            TrainingModeChange("");
                        };
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), Order, action);
                    }
                    break;
                #endregion
                #region 预包装-删除
                case ModuleKeyCode.M815:
                    {
                        bool isSkip = true;
                        // Prepack delete and edit need only a selected row; there is no status,
                        // online or authorization check.
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }
                        if (isSkip)
                        {
                            RemovePakcageOrderItem();
                        }
                    }
                    break;
                #endregion
                #region 预包装-已汇总
                case ModuleKeyCode.M816:
                    {
                        bool isSkip = true;
                        // An empty item list refuses the key before any task starts.
                        if (isSkip && Order.Items.Count == 0)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您还没有添加商品");
                        }
                        if (isSkip)
                        {
                            // On a background task, and only if the package-label setting is on,
                            // the rows are queued for printing.
                            Task.Factory.StartNew(() =>
                            {
                                if (Order != null && Order.Items.Count > 0 && ConfigUtils.EnablePrintPackageLabel)
                                {
                                    foreach (OrderItem item in Order.Items)
                                    {
                                        if (item.LabelPrintFlag == 1)
                                        {
                                            // Only rows with LabelPrintFlag 1 are queued, each as
                                            // PACKAGE_SALE_MODE; rows with any other flag are
                                            // skipped.
                                            PrinterQueue.Instance.PackpageModeEnqueue(new Tuple<PrintTicketEnum, object>(PrintTicketEnum.PACKAGE_SALE_MODE, item));
                                        }
                                    }
                                    // The consumer starts once, after every row has been queued.
                                    PrinterQueue.Instance.StartConsume();
                                }
                            });
                        }
                    }
                    break;
                #endregion
                #region 预包装-修改
                case ModuleKeyCode.M814:
                    {
                        bool isSkip = true;
                        if (isSkip && CurrentItem == null)
                        {
                            isSkip = false;
                            this.ShowToastNotify(this, "您没有选择要操作的商品");
                        }
                        if (isSkip)
                        {
                            // The edit dialog gets the selected row with false as its second
                            // argument, as the inventory and loss edits do.
                            EditPackageOrderItem(CurrentItem, false);
                        }
                    }
                    break;
                #endregion
                #region M819预包装返回
                case ModuleKeyCode.M819:
                    // M819 leaves Prepack the same way M820 leaves its mode.
                    Common.Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.Normal;
                    _panelOtherMenuControl.Visible = false;
                    DestoryOrderObject(true, true);
                    TrainingModeChange("");
                    break;
                #endregion
                #region M805 调0
                case ModuleKeyCode.M805:
                    // M805 acts only on the touch cashier surface and passes false; M870 passes
                    // true on the same surface.
                    if (CurrentSurfaceType == CashierSurfaceTypeEnum.CashierMenu)
                    {
                        // 兼容数字量电子秤
                        AISteelyardUtil.AddMatchingRequestForcibly(false);
                    }
                    break;
                #endregion
                #region 无人值守模式
                case ModuleKeyCode.M710:
                    // The confirm comes before authorization, so declining it never asks for
                    // authorization.
                    if (DialogForm.ShowConfirm(this, "操作提醒", "您确定是要进入无人值守模式?"))
                    {
                        //授权点击无人值守函数
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args2 =>
                        {
                            ChangeUnattendedMenuItem();
                        };
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.M710, PermissionUtils.GetModulePermission(ModuleKeyCode.M710), Order, action);
                    }
                    break;
                #endregion
                #region 订单异常
                case ModuleKeyCode.M811:
                    {
                        // Once authorized, the exception-order dialog opens, reused by name if it
                        // is already open. Its result handler runs when the dialog reports back.
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args3 =>
                        {
                            var ticketForm = (ExceptionOrderDialogForm)Application.OpenForms["ExceptionOrderDialogForm"];
                            if (ticketForm == null)
                            {
                                ticketForm = new ExceptionOrderDialogForm();
                            }
                            Action<TransparentEventArgs> showSelectTicketForm = args =>
                            {
                                // A Completed or Payed order is destroyed first, so a finished
                                // sale doesn't block the copy.
                                if (Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
                                {
                                    DestoryOrderObject(true, false);
                                }
                                // If an order with items is still present, the dialog's callback
                                // gets false and nothing is copied.
                                if (Order != null && Order.Items.Count > 0)
                                {
                                    if (args.Data is Tuple<OrderObject, Action<bool>> data)
                                    {
                                        data.Item2?.Invoke(false);
                                        return;
                                    }
                                }
                                // Only the ORDER_EXCEPTION_COPY key copies; any other key from the
                                // dialog does nothing here.
                                if (args.KeyCode == Constant.ORDER_EXCEPTION_COPY)
                                {
                                    if (args.Data is Tuple<OrderObject, Action<bool>> data)
                                    {
                                        // The dialog's order becomes Order. It is stamped with the
                                        // current worker, the selection is cleared,
                                        // CalculateStockFlag is set to false and the
                                        // continuous-weighing items are reset before the grid,
                                        // summary and member info are refreshed.
                                        Order = data.Item1;
                                        if (Order != null)
                                        {
                                            Order.WorkerName = Common.Global.Instance.Worker.Name;
                                            Order.WorkerNo = Common.Global.Instance.Worker.No;
                                            CurrentItem = null;
                                            Order.CalculateStockFlag = false;
                                            Order.WeightContinueItems = new List<OrderItem>();
                                            BindGrid(_gridControl, Order);
                                            RefreshGrid();
                                            RefreshSummary();
                                            RefreshMemberInfo(false);

                                            // Salespeople are restored from the worker cache by
                                            // number. The order-level SalesCode is set with
                                            // SalesType 1; a number missing from the cache passes
                                            // null to SettingSaleMan.
                                            if (!string.IsNullOrWhiteSpace(Order.SalesCode))
                                            {
                                                var cacheList = DataCacheManager.GetCacheList<Worker>(DataCacheEnum.Worker);
                                                var con = cacheList.FirstOrDefault(x => x.No == Order.SalesCode);
                                                Constant.SalesType = 1;
                                                SettingSaleMan(con);
                                            }
                                            // Each row with a SalesCode is made CurrentItem and
                                            // set with SalesType 0. After the loop, CurrentItem is
                                            // the last row that had a salesperson, or stays null
                                            // if none had one.
                                            Order.Items?.ForEach(x =>
                                            {
                                                if (!string.IsNullOrWhiteSpace(x.SalesCode))
                                                {
                                                    var cacheList = DataCacheManager.GetCacheList<Worker>(DataCacheEnum.Worker);
                                                    var con = cacheList.FirstOrDefault(c => c.No == x.SalesCode);
                                                    Constant.SalesType = 0;
                                                    CurrentItem = x;
                                                    SettingSaleMan(con);
                                                }
                                            });

                                            // With the customer display enabled, it gets the new
                                            // order and then a price update.
                                            if (Common.Global.Instance.EnableVice)
                                            {
                                                EventsManager.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ELECTRONIC_CHECKSTAND_UPDATE_ORDER, Order), null);
                                                EventsManager.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ELECTRONIC_CHECKSTAND_UPDATE_PRICE, null), null);
                                            }
                                            // The callback gets true only after the whole copy and
                                            // refresh has finished.
                                            data.Item2?.Invoke(true);
                                        }
                                    }
                                }
                            };
                            TransparentForm2.CreateInstrance().ShowForm(this, FindForm(), FindForm(), ticketForm, 0.8f, showSelectTicketForm);
                        };
                        //授权点击订单异常复制函数
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), Order, action);
                    }
                    break;
                #endregion
                #region 进货单
                case ModuleKeyCode.M231:
                    {
                        //授权点击进货单函数
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            // M231 opens the purchase receipt list on the Stock menu with the
                            // Receipt type's name.
                            CacheManager.ShowOtherItem<PurchaseReceiptParameter>(this, MainMenuItem.Stock, QuotePurchaseTicketTypeEnum.Receipt.Name());
                        };
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), null, action);
                    }
                    break;
                #endregion
                #region 调拔单
                case ModuleKeyCode.M850:
                    {
                        //授权点击调拔单函数
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            CacheManager.ShowOtherItem<WholesaleTicketParameter>(this, MainMenuItem.Stock, WholesaleTicketTypeEnum.Wholesale.Name());
                        };
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), null, action);
                    }
                    break;
                #endregion
                #region 商品盘点单
                case ModuleKeyCode.Key261:
                    {
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action = args =>
                        {
                            // Key261 opens the inventory check list on the Stock menu with no type
                            // argument.
                            CacheManager.ShowOtherItem<InventoryCheckListParameter>(this, MainMenuItem.Stock);
                        };
                        AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), _keyCode, PermissionUtils.GetModulePermission(_keyCode), null, action);
                    }
                    break;
                #endregion
                #region 调新商品
                case ModuleKeyCode.M840:
                    // M840 passes the trimmed search box text to CreateNewProduct, with no guard
                    // or authorization.
                    CreateNewProduct(_txtSearchCode.Text.Trim());
                    break;
                #endregion
                #region M870调皮
                case ModuleKeyCode.M870:
                    // M870 mirrors M805 with true.
                    if (CurrentSurfaceType == CashierSurfaceTypeEnum.CashierMenu)
                    {
                        // 兼容数字量电子秤
                        AISteelyardUtil.AddMatchingRequestForcibly(true);
                    }
                    break;
                #endregion
                #region 会员卡、积分、PLUS、储值错冲
                case ModuleKeyCode.会员卡挂失:
                case ModuleKeyCode.会员卡解挂:
                case ModuleKeyCode.会员卡冻结:
                case ModuleKeyCode.会员卡解冻:
                case ModuleKeyCode.会员卡退卡:
                case ModuleKeyCode.会员卡换卡:
                case ModuleKeyCode.会员修改密码:
                case ModuleKeyCode.积分调整:
                case ModuleKeyCode.兑换礼品:
                case ModuleKeyCode.兑换储值:
                case ModuleKeyCode.购买PLUS会员:
                case ModuleKeyCode.错充处理:
                case ModuleKeyCode.储值错冲:
                    {
                        // The member page does these jobs; the order's member is looked up there
                        // and the key runs once it is found.
                        var vipTask = _keyCode == ModuleKeyCode.错充处理 ? ModuleKeyCode.vip_recharge_reverse : _keyCode;
                        // 错充处理 is stored as vip_recharge_reverse; every other key here is stored
                        // as it is.
                        var cardNo = Member?.DefaultCard?.CardNo;
                        var vip = (FindForm() as DefaultTemplate)?.StepToMenu(MainMenuItem.VIP, false) as VipMenuItem;
                        if (vip != null)
                        {
                            // With no card number on the member, the VIP page is reset with a
                            // prompt; with one, it reloads by searching that card. SearchTask is
                            // set in both cases, and nothing happens if the VIP step fails.
                            if (cardNo == null)
                            {
                                this.ShowToastNotify(vip, "请先搜索会员");
                                vip.InitUi();
                            }
                            else
                            {
                                vip.Reload(new Tuple<ReloadTarget, object>(ReloadTarget.查询会员, cardNo));
                            }
                            vip.SearchTask = vipTask;
                        }
                    }
                    break;
                #endregion
                case ModuleKeyCode.WholeOrderBargain:
                case ModuleKeyCode.WholeOrderDiscount:
                    // 整单议价/整单折扣 are the pay screen's own keys: checkout opens it and runs them there
                    CheckOut4Table("-88", null, _keyCode);
                    break;
                default:
                    // Any key without its own case, including default(ModuleKeyCode) from a failed
                    // parse in the More menus, shows a "not yet available" alert.
                    DialogForm.ShowAlert(this, "提醒消息", "暂未开放，敬请期待");
                    break;
            }

            #endregion
        }
    }
}
