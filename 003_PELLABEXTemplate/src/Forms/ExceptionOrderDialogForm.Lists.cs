/*
 * Lists sale orders that the local database marks as exceptional, shows the items of the chosen
 * order, and lets the user copy that order into a new one; it also fills a second grid with member
 * recharge exceptions and applies theme colours to a grid. On load, BindSaleList reads the rows
 * under the global lock, fills gridControl, stores a parsed order in this.Order and makes the
 * first row active. gridControl_RowActivated then needs this.Order to be non-null, and reads the
 * row's ItemJson and OrderJson cells to fill gridDetail. The copy button reads the same active
 * row, re-keys a copy of the order and hands it to the owner through OnAcceptButtonClick. The form
 * closes only when the owner's callback reports success.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Printer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;
using NLog;

#endregion

namespace PELLABEX.Template.Forms
{
    public partial class ExceptionOrderDialogForm : BaseForm
    {

        #region 私有方法

        /// <summary>
        /// 设置表格样式
        /// </summary>
        /// <param name="gridControl"></param>
        private void RendGridStyle(SuperGridControl gridControl)
        {
            #region 数据表格样式配置

            //背景色
            gridControl.BackColor = SkinConfig.Instance.GetColor(
                Global.Instance.Theme,
                ThemeGroupEnum.GROUP11,
                "module_back_color");

            //表头
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "title_color");

            // Setting both ends of the background to the same theme colour gives the header a
            // solid fill instead of a gradient.
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "title_color");

            // Header text is white whatever theme is active, so the title colour must stay dark
            // enough to read on.
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;

            // The hover, selected and selected-hover header states below use the same title
            // colour, so headers never change look when pointed at or selected.
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "title_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "title_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "title_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "title_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "title_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "title_color");

            //列样式
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "module_back_color");

            // Cells use the module background in every state set here, including Selected and
            // SelectedMouseOver, so a selected cell's background looks the same as an unselected
            // one.
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "module_back_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "module_back_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "module_back_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "module_back_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.GROUP11,
                    "module_back_color");

            #endregion
        }

        #endregion

        #region 事件响应

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExceptionOrderDialogForm_Load(object sender, EventArgs e)
        {
            // 加载实体
           BindSaleList();
        }

        /// <summary>
        /// 单击行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_RowActivated(object sender, GridRowActivatedEventArgs e)
        {
            // The detail grid is cleared first, so it stays empty when there is no active row, no
            // parsed order or no item JSON.
            gridDetail.PrimaryGrid.DataSource = null;

            if (gridControl.ActiveRow != null)
            {
                var row = gridControl.ActiveRow as GridRow;
                if (row != null)
                {
                    // this.Order is set by BindSaleList only after at least one row's OrderJson
                    // parsed; while it is null no details are shown.
                    if (this.Order != null)
                    {
                        // Cells are looked up by column name; ItemJson comes from order.ItemJson
                        // and OrderJson from the re-serialized order built in BindSaleList.
                        var itemJson = row.Cells["ItemJson"].Value;
                        if (itemJson != null && !string.IsNullOrWhiteSpace(itemJson.ToString()))
                        {
                            // The items are deserialized anew on each activation, so the amount
                            // changes below affect only the bound detail list, not the JSON stored
                            // in the row.
                            var items = JsonUtils.Deserialize<List<OrderItem>>(itemJson.ToString());
                            var order = JsonUtils.Deserialize<OrderObject>(row.Cells["OrderJson"].Value.ToString());

                            // Single-item rounding runs only when both configuration flags are
                            // true; otherwise the items are shown with their stored amounts.
                            var show_single_maling = Global.Instance.GlobalConfigBoolValue("cart_show_single_maling"); //销售界面是否单品显示抹零
                            var showMaling = Global.Instance.GlobalConfigBoolValue("malingSignleEnable"); //是否单品显示抹零
                            foreach (var item in items)
                            {
                                if (show_single_maling && showMaling)
                                {
                                    // An item is skipped entirely when any of its promotions has a
                                    // plan containing this marker, and its TotalAmount stays as
                                    // deserialized.
                                    var hasRym = item.Promotions.Exists(x => !string.IsNullOrWhiteSpace(x.PromotionPlan) && x.PromotionPlan.Contains("ryx")); //已存在销售人员
                                    if (!hasRym)
                                    {
                                        var itemAmount = item.TotalReceivableAmonut;
                                        // The result is negated, so if CalculateMaling returned
                                        // 0.30 for an item amount of 12.30, malingAmount would be
                                        // -0.30 and the amount 12.00.
                                        var malingAmount = OrderUtils.Instance.CalculateMaling(itemAmount, "malingSingleRule",
                                                    "malingSignleEnable") * -1; //抹零金额
                                        if (malingAmount != 0)
                                        {
                                            // If the row's order already has a Ling or MALING
                                            // promotion, the item is not rounded a second time.
                                            // Only the plain rounding below is applied.
                                            var hasMaling = order.Promotions?.Find(p => p.PromotionType == PromotionType.Ling || p.PromotionType==PromotionType.MALING); //判断是否已抹零
                                            if (hasMaling == null)
                                            {
                                                itemAmount = itemAmount + malingAmount;
                                            }
                                        }
                                        // TotalAmount is overwritten for every item that reaches
                                        // here, even when malingAmount is zero or the order was
                                        // already rounded, so it always comes from ToRound of
                                        // TotalReceivableAmonut plus any item rounding.
                                        item.TotalAmount = OrderUtils.ToRound(itemAmount);
                                    }
                                }
                            }

                            // The adjusted list becomes the detail grid's data source only when
                            // ItemJson was present.
                            gridDetail.PrimaryGrid.DataSource = items;
                        }
                    }
                }
            }
        }

        #endregion

        #region 数据绑定
        /// <summary>
        /// 销售订单列表绑定
        /// </summary>
        private void BindSaleList()
        {
            // Existing rows are removed so that binding again does not add duplicates.
            gridControl.PrimaryGrid.Rows.Clear();

            List<OrderException> details = null;
            var count = 0;
            // Both queries run under the shared SyncLock with a connection that is disposed before
            // the lock is released.
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Only exceptions whose online pay log has payStatus other than 1 and
                    // QuoteStatus 0 are listed, newest createDate first.
                    details = db.Query<OrderException>("select e.* from pos_order_exception e inner join pos_online_pay_log o on o.tradeNo = e.tradeNo where o.payStatus<>1 and o.QuoteStatus = 0 order by e.createDate desc")
                        .ToList();

                    // The title count uses the same filter as the list, plus the number of
                    // recharge exceptions whose recharge order has rechargeStatus 0, so it can be
                    // larger than the number of rows shown here.
                    count = db.ExecuteScalar<int>("select count(1) from pos_order_exception e inner join pos_online_pay_log o on o.tradeNo = e.tradeNo where o.payStatus<>1 and o.QuoteStatus = 0");
                    count += db.ExecuteScalar<int>("select count(1) from pos_recharge_order_exception e left join pos_card_recharge_order r on r.tradeNo = e.tradeNo where r.rechargeStatus=0;");
                }
            }

            newTopControl1.Title = $"异常订单({count})";

            if (details != null && details.Count > 0)
            {
                for (int i = 0; i < details.Count; i++)
                {
                    var detail = details[i];
                    // Rows with blank OrderJson are skipped, but numbering uses the loop index, so
                    // if the second record were skipped the grid would show numbers 1 and 3.
                    if (!string.IsNullOrWhiteSpace(detail.OrderJson))
                    {
                        try
                        {
                            var order = JsonUtils.Deserialize<OrderObject>(detail.OrderJson);
                            if (order != null)
                            {
                                // Order ends up holding the last order in the list that parsed,
                                // which is the oldest because of the createDate desc sort.
                                this.Order = order;

                                // Pay names are used only when the order has pays: a blank PayType
                                // is built from all pay names, a set PayType is replaced when
                                // there is more than one pay, and a single pay leaves a set
                                // PayType unchanged.
                                if (order.Pays != null && order.Pays.Count > 0)
                                {
                                    if (string.IsNullOrWhiteSpace(order.PayType))
                                    {
                                        order.PayType += "," + string.Join(",", (order.Pays.Select(s => s.Name).ToArray()));
                                    }
                                    else if (order.Pays.Count > 1)
                                    {
                                        order.PayType = string.Join(",", (order.Pays.Select(s => s.Name).ToArray()));
                                    }
                                }

                                // OrderNo is replaced by the 1-based list position before
                                // serializing, so the stored OrderJson carries this display
                                // number.
                                order.OrderNo = (i + 1).ToString();
                                // Cell values must match the grid's column order. The fifth cell
                                // combines the discount and rounding amounts, and the last cell
                                // holds the re-serialized order that row activation and the copy
                                // button read.
                                var gridRow = new GridRow(detail.Id,
                                    order.OrderNo,
                                    order.TradeNo,
                                    order.Amount,
                                    order.DiscountAmount + order.MalingAmount,
                                    order.PaidAmount,
                                    order.PayType,
                                    order.PayStatus.Name(),
                                    order.SaleDate,
                                    order.ItemJson,
                                    order.OnlinePayLogId,
                                    JsonUtils.Serialize(order)
                                    );
                                gridControl.PrimaryGrid.Rows.Add(gridRow);

                            }
                        }
                        catch (Exception ex)
                        {
                            // A row whose JSON fails to parse or to build is logged and left out,
                            // and the loop continues with the next record.
                            logger.Error(ex, "加载异常订单异常");
                        }
                    }
                }

                // The first added row is selected and made active, so the copy button has an order
                // to work on without a click.
                if (gridControl.PrimaryGrid.Rows.Count > 0)
                {

                    var row = gridControl.PrimaryGrid.Rows.FirstOrDefault() as GridRow;
                    gridControl.PrimaryGrid.SetSelected(row, true);
                    gridControl.PrimaryGrid.SetActiveRow(row);
                }
            }
        }

        /// <summary>
        /// 会员充值异常订单列表绑定
        /// </summary>
        private void BindMemberRechargeList()
        {
            // Clearing first keeps repeated binds from stacking rows.
            gridRecharge.PrimaryGrid.Rows.Clear();

            List<RechargeOrderException> details = null;
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Recharge exceptions are read newest first, and only those whose recharge
                    // order has rechargeStatus 0.
                    details = db.Query<RechargeOrderException>("select e.* from pos_recharge_order_exception e left join pos_card_recharge_order r on r.tradeNo = e.tradeNo where r.rechargeStatus=0 order by e.createDate desc;")
                        .ToList();
                }
            }
            if (details != null && details.Count > 0)
            {
                for (int i = 0; i < details.Count; i++)
                {
                    var detail = details[i];
                    if (!string.IsNullOrWhiteSpace(detail.OrderJson))
                    {
                        try
                        {
                            var order = JsonUtils.Deserialize<CardRechargeOrder>(detail.OrderJson);
                            if (order != null)
                            {
                                // The display number is set on the parsed object only, because the
                                // row stores detail.OrderJson unchanged rather than a
                                // re-serialized order.
                                order.OrderNo = (i + 1).ToString();
                                var gridRow = new GridRow(detail.Id,
                                    order.OrderNo,
                                    order.TradeNo,
                                    order.ChargeAmount,
                                    order.GiftAmount,
                                    order.PayTypeName,
                                    order.PayStatusStr,
                                    order.CardNo,
                                    order.Mobile,
                                    order.WorkerName,
                                    order.CreateDate,
                                    detail.OrderJson
                                    );
                                gridRecharge.PrimaryGrid.Rows.Add(gridRow);

                            }
                        }
                        catch (Exception ex)
                        {
                            // A failing record is logged and skipped; the remaining records are
                            // still bound.
                            logger.Error(ex, "加载充值异常异常订单异常");
                        }
                    }
                }

                if (gridRecharge.PrimaryGrid.Rows.Count > 0)
                {

                    // The first recharge row is selected and made active, the same as in the sale
                    // list.
                    var row = gridRecharge.PrimaryGrid.Rows.FirstOrDefault() as GridRow;
                    gridRecharge.PrimaryGrid.SetSelected(row, true);
                    gridRecharge.PrimaryGrid.SetActiveRow(row);
                }
            }
        }
        #endregion

        #region 基类重写方法
        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        protected override void CloseForm()
        {
            // The menu change message is sent before any window closes, with null arguments.
            EventsManager.MsgEvent.Send("menu:changed", null, null);
            // When an owner is set, it is closed before this form.
            if (Owner != null)
            {
                Owner.Close();
            }

            Close();
        }
        #endregion

  

        #region 按钮操作

        /// <summary>
        /// 复制为新单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopyNewOrder_Click(object sender, EventArgs e)
        {
            // In member recharge mode the button does nothing and shows no message.
            if (exceptionOrderType == ExceptionOrderType.MemberRecharge)
            {
                return;
            }

            // Only the sale grid's active row is used, and its OrderJson cell is the re-serialized
            // order from BindSaleList.
            var row = gridControl.PrimaryGrid.ActiveRow;
            if (row != null)
            {
                var gridRow = row as GridRow;
                if (gridRow != null)
                {
                    var orderJson = gridRow.GetCell("OrderJson").Value;
                    if (orderJson == null || string.IsNullOrWhiteSpace(orderJson.ToString()))
                    {
                        return;
                    }

                    var order = JsonUtils.Deserialize<OrderObject>(orderJson.ToString());
                    if (order == null)
                    {
                        return;
                    }


                    // The copy gets the current local time as its finish date, in year-month-day
                    // hour:minute:second form.
                    order.FinishDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


                    // Only the third value of the returned tuple is used as the new ticket number.
                    var ticketNo = OrderUtils.Instance.GenerateTicketNo(4, false, false).Item3;
                    // The old trade number is captured before it is overwritten, so the log record
                    // can show both numbers.
                    var oldTradeNo = order?.TradeNo;
                    var record =
                        $"门店:{Global.Instance.Store.Name},[{Global.Instance.Worker.Name}]执行销售异常订单复制操作,旧单号[{oldTradeNo}],新单号:[{ticketNo}]";
                    logger.Info(record);
                    // The new trade number is set after logging and before re-keying, so every
                    // child record below receives it.
                    order.TradeNo = ticketNo;

                    /* 添加日志 */
                    LogUtils.WriteLog(LogAction.ADD, ModuleKeyCode.SCM_200001, record, "", ticketNo,
                        order.ReceivableAmount);

                    // The order and all child records get new ids and are linked to the new id and
                    // trade number, so the copy shares no keys with the exceptional order.
                    order.Id = IdWorkerUtils.Instance.NextId(); //订单
                    /* 订单目项信息 */
                    if (order.Items != null && order.Items.Count > 0)
                    {
                        for (int i = 0; i < order.Items.Count; i++)
                        {
                            OrderItem item = order.Items[i];
                            item.Id = IdWorkerUtils.Instance.NextId();
                            item.OrderId = order.Id;
                            item.TradeNo = order.TradeNo;

                            /* 支付信息明细 */
                            item.ItemPayList = new List<OrderItemPay>();
                            if (item.ItemPayList != null && item.ItemPayList.Count > 0)
                            {
                                for (int j = 0; j < item.ItemPayList.Count; j++)
                                {
                                    OrderItemPay pay = item.ItemPayList[j];
                                    pay.Id = IdWorkerUtils.Instance.NextId();
                                    pay.ItemId = item.Id;
                                    pay.OrderId = order.Id;
                                    pay.TradeNo = order.TradeNo;
                                }
                            }

                            // Item promotions are kept, and each one is given a new id and linked
                            // to its item's new id.
                            if (item.Promotions != null)
                            {
                                for (int j = 0; j < item.Promotions.Count; j++)
                                {
                                    PromotionItem itemPromotion = item.Promotions[j];
                                    itemPromotion.Id = IdWorkerUtils.Instance.NextId();
                                    itemPromotion.ItemId = item.Id;
                                    itemPromotion.OrderId = order.Id;
                                    itemPromotion.TradeNo = order.TradeNo;

                                }
                            }
                        }

                        // Order-level pays are dropped as well, but only when the order has items,
                        // because this happens inside the items block.
                        order.Pays = new List<OrderPay>();
                        /* 订单支付信息 */
                        if (order.Pays != null && order.Pays.Count > 0)
                        {
                            for (int i = 0; i < order.Pays.Count; i++)
                            {
                                OrderPay pay = order.Pays[i];
                                pay.Id = IdWorkerUtils.Instance.NextId();
                                pay.OrderId = order.Id;
                                pay.TradeNo = order.TradeNo;
                            }
                        }

                        // Promotions the order took part in are kept and re-keyed like the item
                        // promotions.
                        if (order.AttendPromotions != null && order.AttendPromotions.Count > 0)
                        {
                            for (int i = 0; i < order.AttendPromotions.Count; i++)
                            {
                                PromotionOrder itemPromotion = order.AttendPromotions[i];
                                itemPromotion.Id = IdWorkerUtils.Instance.NextId();
                                itemPromotion.OrderId = order.Id;
                                itemPromotion.TradeNo = order.TradeNo;

                            }
                        }



                    }

                    // The power-off order file is deleted before the copy is handed over.
                    OrderUtils.Instance.DeletePowerOffOrderFile();
                    // The owner receives the order together with a callback. A false result means
                    // the current sale cart still has goods, so a toast is shown and the form
                    // stays open. A true result closes the form.
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Encrypt, Constant.ORDER_EXCEPTION_COPY, new Tuple<OrderObject, Action<bool>>(order, flag =>
                    {
                        if (!flag)
                        {
                            this.ShowToastNotify(this,"当前销售购物车存在商品,无法复制为新单！");
                            return;
                        }
                        CloseForm();
                    })));
                    // This return keeps the "select an order" toast from showing after a handover.
                    return;
                }
            }

            // Reached when there is no active row or it is not a GridRow.
            this.ShowToastNotify(this, "请选择订单操作");
        }

        #endregion

    }
}
