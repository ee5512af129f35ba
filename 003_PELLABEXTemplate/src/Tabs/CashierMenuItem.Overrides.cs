/*
 * Adds products to a loss-report order, submits that order as a loss report, and removes, edits
 * and redraws order rows in the cashier's SuperGrid. Every change pairs an OrderItem in
 * this.Order.Items with a GridRow whose Tag points back to the item, and item.GridRow points to
 * the row. Methods that change rows finish by calling RefreshGrid and then move the grid selection
 * to a sensible row. GenerateFrmLoss runs the submission on a background task and sends all later
 * UI work through UIControlSafeInvoke after checking that the control still has a live handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using Newtonsoft.Json;
using PELLABEX.Template.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.Text;

namespace PELLABEX.Template.Tabs
{
    public partial class CashierMenuItem : CashierMenuBase
    {
        /// <summary>
        /// 处理报损单窗体事件
        /// </summary>
        /// <param name="productList"></param>
        /// <param name="quantity"></param>
        protected override void AddFrmLossProduct(List<ProductExt> productList, decimal quantity = 0,bool editSwitch = false, bool generateQuickItemFlag = false)
        {
            // Holds the last row added in this call, so the finally block can select and activate
            // it.
            GridRow focusedRow = null;
            GridPanel grd = gridControl.PrimaryGrid;
            try
            {
                // A null or empty list does nothing here, but the finally block still refreshes
                // the grid.
                if (productList != null && productList.Count > 0)
                {
                    List<OrderItem> sums = new List<OrderItem>();
                    foreach (ProductExt product in productList)
                    {
                        // In quick-item mode every spec of the product is checked against the
                        // order, not only product.SpecId.
                        if (generateQuickItemFlag)
                        {
                            if (product.SpecList != null && product.SpecList.Count>0)
                            {
                                foreach(ProductSpec productSpec in product.SpecList)
                                {
                                    var specId = productSpec.Id;
                                    // Duplicates are found by SpecId, so one spec can appear at
                                    // most once in the order.
                                    var existingItem = this.Order.Items.FirstOrDefault(x => x.SpecId == specId);
                                    if (existingItem != null)
                                    {
                                        string alertText = string.Empty;
                                        if (!string.IsNullOrEmpty(existingItem.SpecName))
                                        {
                                            alertText = string.Format("商品[ {0} ]({1})已存在，不允许重复输入！", existingItem.ProductName, existingItem.SpecName);
                                        }
                                        else
                                        {
                                            alertText = string.Format("商品[ {0} ]已存在，不允许重复输入！", existingItem.ProductName);
                                        }
                                        DialogForm.ShowAlert(this, "操作提示", alertText, MessageBoxButtons.OK);
                                        // This return leaves the method, so items already gathered
                                        // in sums for earlier products are not added; the finally
                                        // block still runs RefreshGrid.
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In normal mode only the product's own SpecId is checked.
                            var orderItem = this.Order.Items.FirstOrDefault(x => x.SpecId == product.SpecId);
                            if (orderItem != null)
                            {
                                // 编辑操作
                                if (editSwitch)
                                {
                                    // Edit mode overwrites the quantity of the existing line (even
                                    // 0, the default) and recalculates it, then returns without
                                    // adding a row.
                                    orderItem.Quantity = quantity;

                                    OrderUtils.Calculate(orderItem, false);
                                    return;
                                }

                                string alertText = string.Empty;
                                if (!string.IsNullOrEmpty(orderItem.SpecName))
                                {
                                    alertText = string.Format("商品[ {0} ]({1})已存在，不允许重复输入！", orderItem.ProductName, orderItem.SpecName);
                                }
                                else
                                {
                                    alertText = string.Format("商品[ {0} ]已存在，不允许重复输入！", orderItem.ProductName);
                                }
                                DialogForm.ShowAlert(this, "操作提示", alertText, MessageBoxButtons.OK);
                                return;
                            }
                        }

                        // A new item is built only after the duplicate checks pass for this
                        // product.
                        var item = OrderUtils.Instance.NewOrderItem(this.Order, product, OrderItemJoinType.Salesman);
                        // A quantity of 0 or less keeps whatever quantity NewOrderItem set by
                        // default.
                        if (quantity > 0)
                        {
                            item.Quantity = quantity;
                        }
                        // Recalculates the item's amounts before it is expanded into order lines.
                        OrderUtils.Calculate(item, false);

                        Tuple<bool, string, List<OrderItem>> tuple = null;
                        // Quick mode and normal mode use different generators, but both return
                        // (success, message, items).
                        if (generateQuickItemFlag)
                        {
                            tuple = OrderUtils.Instance.GenerateQuickInventoryOrderItem(this.Order, product, item);
                        }
                        else
                        {
                            tuple = OrderUtils.Instance.GenerateOrderItem(this.Order, product, item, true);
                        }
                        if (tuple != null)
                        {
                            // On success, Item3 may hold several order lines for one product, and
                            // all are gathered; on failure Item2 is shown as a toast and the loop
                            // goes on to the next product.
                            if (tuple.Item1)
                            {
                                List<OrderItem> list = tuple.Item3;
                                if (list != null)
                                {
                                    foreach (OrderItem orderItem in list)
                                    {
                                        sums.Add(orderItem);
                                    }
                                }
                            }
                            else
                            {
                                ShowToastNotify(this, tuple.Item2);
                            }
                        }
                    }

                    // Rows are built only after the whole loop, so the stock lookup runs once for
                    // all gathered lines.
                    if (sums != null && sums.Count > 0)
                    {
                        List<GridRow> list = new List<GridRow>();
                        // Items are added from the list returned by the stock query, not from sums
                        // directly.
                        List<OrderItem> orderItems = QuickInventoryUtils.Instance.QueryProductStockQuantity(sums);
                        for (int i = 0; i < orderItems.Count; i++)
                        {
                            OrderItem orderItem = orderItems[i];
                            // The item is added to the order and given its row in the same step,
                            // keeping Order.Items and grid rows paired.
                            this.Order.Items.Add(orderItem);

                            focusedRow = new GridRow(GetGridCells(orderItem));
                            focusedRow.RowHeight = 0;
                            focusedRow.Tag = orderItem;
                            orderItem.GridRow = focusedRow;
                            list.Add(focusedRow);
                            LOGGER.Info("收银员:" + Global.Instance.Worker.No + "添加报损商品[" + orderItem.DisplayName + "]成功");
                        }
                        // Adding the rows in one AddRange call lets the grid lay them out in a
                        // single pass.
                        grd.Rows.AddRange(list);
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, and the finally block still refreshes the
                // grid.
                LOGGER.Error(ex, "单品加入购物车异常");
            }
            finally
            {
                //重新构建Grid
                RefreshGrid(true);
                //设置选中行
                if (focusedRow != null)
                {
                    //设置选中行
                    grd.SetSelected(focusedRow, true);
                    //设置焦点
                    grd.SetActiveRow(focusedRow);
                }
            }
        }
        /// <summary>
        /// 生成报损单
        /// </summary>
        protected override void GenerateFrmLoss()
        {
            // The outer catch covers only the synchronous part; exceptions inside the background
            // task reach the continuation as a faulted task.
            try
            {
                #region 生成报损单
                if (DialogForm.ShowConfirm(this, "操作提示", "是否确认当前单据？\n请注意：确认该单据会实时修改库存数量，请谨慎操作！"))
                {
                    // One line with quantity 0 blocks the whole submission before anything is
                    // sent.
                    foreach (OrderItem orderItem in this.Order.Items)
                    {
                        if (orderItem.Quantity == 0)
                        {
                            ShowToastNotify(this, "报损商品数量不能为0");
                            return;
                        }
                    }
                    // Set before the background work starts; each branch of the continuation below
                    // clears it when it finishes.
                    GenerateInventoryEnable = true;
                    // 计算该单涉及到的所有仓库数量
                    Dic = StockUtils.Instance.StockSummaryWarehouse(Order);
                    // The slow call to GenerateFrmLoss runs off the UI thread; its (success,
                    // message, ticket number) tuple is passed to the continuation.
                    Task.Factory.StartNew(() =>
                    {
                        this.ShowToastNotify(this, "正在处理...", 10000);
                        LOGGER.Info("收银员:" + Global.Instance.Worker.No + "正在执行生成报损单，商品订单号为[" + this.Order.Id + "]");
                        Tuple<bool, string, string> tuple = FrmLossUtils.Instance.GenerateFrmLoss(this.Order);
                        // The continuation is not bound to the UI thread, so UI work below goes
                        // through UIControlSafeInvoke.
                        return tuple;
                    }).ContinueWith((res) =>
                    {
                        this.CloseToastNotify(this);
                        // On a faulted task the error is logged, GenerateInventoryEnable is
                        // cleared and an alert is shown.
                        if (res.IsFaulted)
                        {
                            LOGGER.Error(res.Exception, "生成报损单异常");
                            GenerateInventoryEnable = false;
                            if (IsDisposed || !IsHandleCreated) return;
                            this.UIControlSafeInvoke(() => DialogForm.ShowAlert(this, "操作提示", "生成报损单异常", MessageBoxButtons.OK), true, true);
                            return;
                        }
                        Tuple<bool, string, string> tuple = res.Result;
                        // Item1 marks success, and Item3 then holds the ticket number; the success
                        // branch runs only when that number is not blank.
                        if (tuple.Item1)
                        {
                            String ticketNo = tuple.Item3;
                            if (!String.IsNullOrWhiteSpace(ticketNo))
                            {
                                // Checked before invoking and again inside the delegate, because
                                // the control can be disposed while the invoke is queued.
                                if (IsDisposed || !IsHandleCreated)
                                {
                                    return;
                                }
                                this.UIControlSafeInvoke(() =>
                                {
                                    if (IsDisposed || !IsHandleCreated)
                                    {
                                        return;
                                    }
                                    StringBuilder sb = new StringBuilder();
                                    sb.AppendLine("报损成功");
                                    sb.AppendLine("");
                                    sb.AppendLine("单据编号：" + ticketNo);

                                    string logMsg = string.Format("门店:{0},[{1}]执行了[报损]操作, 单据编号为[{2}]",
                                        Global.Instance.Store.Name,
                                        Global.Instance.Worker.Name, ticketNo);
                                    LogUtils.WriteLog(LogAction.Insert, ModuleKeyCode.FrmLoss, logMsg);
                                    LOGGER.Info(logMsg);
                                    // Init is started on its own task and not awaited, so the
                                    // success alert does not wait for it.
                                    Task.Factory.StartNew(() =>
                                    {
                                        return FrmLossUtils.Instance.Init();
                                    });
                                    DialogForm.ShowAlert(this, "操作提示", sb.ToString(), MessageBoxButtons.OK);
                                    // Marking the order Cleared and calling TrainingModeChange("")
                                    // follow the success alert, so the finished order is not
                                    // reused.
                                    Order.OrderStatus = OrderStatus.Cleared;
                                    TrainingModeChange("");

                                    // Keeps the ticket number from the last successful submission.
                                    InventoryOrderTicketNo = ticketNo.ToString();
                                    GenerateInventoryEnable = false;
                                }, true, true);
                            }
                        }
                        else
                        {
                            if (IsDisposed || !IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                if (IsDisposed || !IsHandleCreated)
                                {
                                    return;
                                }
                                // The failure text puts Item2 in angle brackets before Item3; for
                                // example "E01" and "out of stock" give "<E01>out of stock".
                                LOGGER.Info("收银员:" + Global.Instance.Worker.No + "生成报损单失败，原因为[" + String.Format("<{0}>{1}", tuple.Item2, tuple.Item3) + "]");

                                DialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", tuple.Item2, tuple.Item3), MessageBoxButtons.OK);
                                GenerateInventoryEnable = false;

                            }, true, true);
                        }
                    });
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception raised before the task is scheduled also clears
                // GenerateInventoryEnable, so another submission can start.
                LOGGER.Error(ex, "生成报损单发生异常");
                GenerateInventoryEnable = false;
            }
        }
        /// <summary>
        /// 删除包装商品明细行
        /// </summary>
        protected override bool RemovePakcageOrderItem()
        {
            // Stays false on the normal path; it becomes true only when an exception is caught.
            bool ret = false;
            try
            {
                GridPanel grd = gridControl.PrimaryGrid;
                GridContainer row = grd.ActiveRow;
                if (row == null)
                {
                    return ret;
                }
                // Rows whose Tag is not an OrderItem are left alone.
                if (!(row.Tag is OrderItem))
                {
                    return ret;
                }
                OrderItem orderItem = grd.ActiveRow.Tag as OrderItem;
                // The item is looked up again by Id in the order, so the order's own instance is
                // the one removed.
                OrderItem deleteOrderItem = this.Order.Items.FirstOrDefault(x => x.Id == orderItem.Id);

                // If the item has no GridRow, nextRow stays on the active row and nothing is
                // removed.
                GridContainer nextRow = row;
                if (deleteOrderItem.GridRow != null)
                {
                    // 设置下一个选中项目
                    nextRow = deleteOrderItem.GridRow.NextVisibleRow;
                    // The next visible row is preferred, and the previous one is used only at the
                    // end of the grid.
                    if (nextRow == null)
                    {
                        nextRow = deleteOrderItem.GridRow.PrevVisibleRow;
                    }
                    // The row and the order item are removed together, keeping grid and order in
                    // step.
                    grd.Rows.Remove(deleteOrderItem.GridRow);
                    this.Order.Items.Remove(deleteOrderItem);
                    LOGGER.Info("收银员:" + Global.Instance.Worker.No + "删除预包装商品[" + deleteOrderItem.DisplayName + "]成功");
                }
                if (nextRow != null)
                {
                    grd.SetSelected(nextRow, true);
                    grd.SetActiveRow(nextRow);
                }
                else
                {
                    //没有下一个，没有上一个，就表示整单都被删除，把当前项目设置为空项目
                    CurrentItem = null;
                }
            }
            catch (Exception ex)
            {
                ret = true;
                LOGGER.Error(ex, "删除预包装商品明细");
            }
            finally
            {
                // The grid is rebuilt whether or not the removal succeeded.
                RefreshGrid(true);
            }
            return ret;
        }
        /// <summary>
        /// 编辑商品数量,预包装修改数量
        /// </summary>
        protected override bool EditPackageOrderItem(OrderItem orderItem, bool editSwitch = false)
        {

            // Stays false on the normal path and becomes true only when an exception is caught.
            bool ret = false;
            try
            {

                // An open form whose Name equals the PackageForm type name is reused, and a new
                // one is created only if none is found.
                PackageForm form = (PackageForm)Application.OpenForms[typeof(PackageForm).Name];
                if (form == null)
                {
                    form = new PackageForm();
                }
                // Runs with the item the form returns; a null or non-OrderItem result is ignored.
                Action<TransparentEventArgs> readAction = (args) =>
                {
                    OrderItem returnedItem = args.Data as OrderItem;
                    if (returnedItem != null)
                    {
                        if (editSwitch)
                        {
                            // In edit mode the returned product is added as a new grid row with
                            // quantity 0, not merged into an existing row.
                            AddGridRowWithQuantity(returnedItem.ProductExt, 0, OrderItemJoinType.Salesman,0);
                        }
                        else
                        {
                            // Otherwise the existing row is updated in place and a label is
                            // printed for the item.
                            UpdateGridRow(returnedItem, true, false, true);
                            OrderUtils.Instance.PrintItemLabel(this.Order, returnedItem, false);
                        }
                    }
                };
                // The form is shown over the host form at 0.8 opacity, with readAction as the
                // callback for its result.
                TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), form, 0.8f, readAction);
                // RefreshUi is called after ShowForm, giving the form the current order lines, the
                // item being edited and the edit flag.
                form.RefreshUi(this.Order.Items, orderItem, editSwitch);
            }
            catch (Exception ex)
            {
                ret = true;
                LOGGER.Error(ex, "编辑预包装商品数量发生异常");
            }
            return ret;
        }
        /// <summary>
        /// 字典变更通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void MenuChangedEventNotify(object sender, MsgEventArgs args)
        {
            // Notifications can arrive after the control is closed, so nothing is invoked without
            // a live handle.
            if (!IsHandleCreated || IsDisposed)
            {
                return;
            }
            this.UIControlSafeInvoke(() =>
            {
                // OrderExceptionDestory is called on the UI thread through UIControlSafeInvoke.
                OrderExceptionDestory(args);
            });
        }
        // 清除搜索条件文本
        private void Keyboard_ClearClick(object sender, EventArgs e)
        {
            txtSearchCode.Text = "";
        }
        private void OnPageDownTouchClick(object sender, TouchButtonXEventArgs e)
        {

        }
        private void OnPageUpTouchClick(object sender, TouchButtonXEventArgs e)
        {

        }
        /// <summary>
        /// Clicking the header opens the maintenance module with that module's permission.
        /// </summary>
        private void lblHead_Click(object sender, EventArgs e)
        {
            this.MenuAction(ModuleKeyCode.FrmMaintain, PermissionUtils.GetModulePermission(ModuleKeyCode.FrmMaintain), false);
        }
        /// <summary>
        /// 更新表格行数据
        /// </summary>
        /// <param name="orderItem"></param>
        /// <param name="updateAllRow"></param>
        /// <param name="isLastOne"></param>
        protected override void RefreshRow(OrderItem orderItem, bool updateAllRow = false, bool isLastOne = true)
        {
            // An item without a row either gets a new row or is skipped; it is never drawn here.
            GridRow row = orderItem.GridRow;
            if (row == null)
            {
                // 一定不是包装商品子项进行刷新
                if (orderItem.RowType != OrderRowType.Package && this.Order.Items.Find(x => x.Id == orderItem.Id) == null)
                {
                    AddGridRow(orderItem.ProductExt, orderItem);
                }
                return;
            }

            //设置明细行显示
            string display;
            // When barcodes are shown the name cell is left empty.
            if (Global.Instance.ShowBarcode())
            {
                display = "";
            }
            else
            {
                display = orderItem.DisplayName;
                // With order numbers on, the name gets a prefix; for example OrderNo 3 and name
                // "Apple" give "3.Apple".
                if (Global.Instance.ShowOrderNo())
                {
                    display = orderItem.OrderNo.ToString() + "." + orderItem.DisplayName;
                }
            }
            decimal quantity = orderItem.Quantity;
            decimal refundQuantity = orderItem.RefundQuantity;
            decimal giftQuantity = orderItem.GiftQuantity;
            string unitName = orderItem.ProductUnitName;
            decimal price = orderItem.Price;
            decimal amount = orderItem.TotalReceivableAmonut;
            decimal discountAmount = orderItem.DiscountAmount;
            orderItem.DiscountAmount = discountAmount;
            row["order"].Value = orderItem.OrderNo;
            row["name"].Value = display;
            row["quantity"].Value = ModifyUiShow(orderItem, "quantity");
            row["refund"].Value = refundQuantity;
            row["give"].Value = giftQuantity;
            // The stock and amount cells are checked for null before use, so grids without those
            // columns still work.
            if (row["stock"] != null)
            {
                row["stock"].Value = OrderUtils.ToRound(orderItem.Stock);
            }
            row["price"].Value = OrderUtils.ToRound(OrderUtils.ToRound(price, 4));
            row["unit"].Value = unitName;
            if (row["amount"] != null)
            {
                row["amount"].Value = ModifyUiShowForMoney(amount);
            }
            row["discount"].Value = discountAmount;
            // Package rows clear the price and discount cells and show the suit amount with a
            // leading "+" only when it is above 0.
            if (orderItem.RowType == OrderRowType.Package)
            {
                row["quantity"].Value = ModifyUiShow(orderItem, "quantity");
                row["price"].Value = "";
                row["amount"].Value = orderItem.SuitAmount > 0 ? "+" + ModifyUiShow(orderItem.SuitAmount) : "";
                row["discount"].Value = "";
                // The package item's DiscountAmount is reset to 0 after its discount cell was
                // written, so the reset changes the item but not that cell.
                orderItem.DiscountAmount = 0;
            }
            // 口味标记
            if (orderItem.Flavors != null && orderItem.Flavors.Count() > 0)
            {
                row["flavor"].Value = 1;
            }
            else
            {
                row["flavor"].Value = 0;
            }

            //只有主商品时才需要调用，否则会出现多余刷新
            if (updateAllRow)
            {
                if (isLastOne)
                {
                    GridPanel grd = gridControl.PrimaryGrid;
                    grd.InvalidateLayout();
                    grd.InvalidateRender();
                }
            }
            else
            {
                //通知需要重画，UI控制位置
                row.InvalidateRender(); //设置值后一般调用（修改了显示内容或值）
                row.InvalidateLayout(); //设置值后特殊情况调用（带有颜色或者UI改变位置）
            }
        }
        /// <summary>
        /// 点击充值业务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRechargeTouchClick(object sender, TouchButtonXEventArgs e)
        {
            ModuleKeyCode keyCode = ModuleKeyCode.FrmRechargeReplace;
            // If the recharge module has no permission entry, an empty code is passed to
            // MenuAction.
            MenuAction(keyCode, PermissionUtils.PermissionDic.ContainsKey(keyCode) ? PermissionUtils.PermissionDic[keyCode].Code : "");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The theme listener is removed on disposal so theme events no longer reach this
                // control.
                MsgEvent.RemoveListener(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
