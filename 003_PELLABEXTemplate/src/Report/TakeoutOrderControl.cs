/*
 * Lists takeout orders in a grid with source and status filters, keeps their count badges current
 * from message-center events, and turns an automatic-refund push into a local return order. OnLoad
 * binds the source list (微店, 拼团, 美团), the status and grid-button handlers, the pager and the
 * detail-panel painter. Reload asks for fresh menu counts and subscribes to three message
 * subjects. MsgEventNotify updates the badges, and for 微店 it uses the two count fields as its
 * shared state. MsgCenterEventNotify fetches the cancelled order by id, negates every amount to
 * build a return, and hands the result to OrderUtils.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.MsgCenter;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NLog;
using DevComponents.DotNetBar.SuperGrid;
using System.Threading.Tasks;
using DevComponents.DotNetBar.Layout;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Rendering;
using PELLABEX.Common.Utils;
using PELLABEX.Common.Transport;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 微店订单管理
    /// </summary>
    public partial class TakeoutOrderControl : AbstractTabItem
    {
        private TakeoutOrder _orderObject;
        private object _currentOrderObject;
        private List<TakeOutTransport> transportList;
        /// <summary>
        /// Pending and pickup order counts for the 微店 source; MsgEventNotify reads both, summing
        /// them for the source badge and choosing one of them for a status badge.
        /// </summary>
        private int undealWeidianTotalCount;
        private int zitiWeidianTotalCount;

        private System.ComponentModel.IContainer components;
        private ReportGrid reportGrid;
        private GridColumn tradeNo;
        private GridColumn source;
        private GridColumn payTypeStr;
        private GridColumn address;
        private GridColumn paidAmount;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private GridColumn phone;
        private GridColumn name;
        private PagerControl pagerControl1;
        private BindingNavigator bindingNavigator;
        private GridColumn orderStatus;
        private DatePickerEx dpFinishDate;
        private TouchLabelX touchLabelX1;
        private SimpleItemControl sourceItemControl;
        private TouchLabelX touchLabelX2;
        private SimpleItemControl statusItemControl;
        private DoubleBufferPanelX panelFilter;
        private DoubleBufferPanelX leftContainer;
        private TouchLabelX btnPageUp;
        private TouchLabelX btnPageDown;
        private ItemPanel panelLeftBottom;
        private MetroTileItem repairOrder;
        private GridColumn id;
        private GridColumn No;
        private GridColumn orderNo;
        private DoubleBufferPanelX panelOrderDetail;
        private GridColumn createDate;
        private MetroTileItem metroTileItem1;
        private MetroTileItem metroTileItem2;
        private MetroTileItem tileRePrint;
        private GridColumn postWayDes;
        private GridColumn deliveryTime;
        private TextBoxXEx txtKeyword;
        private TouchButtonX btnQuery;
        private DoubleBufferPanelX panelTransport;
        private TouchButtonX btnTransportAdd;
        private TouchButtonX btnTransportOrder;
        private GridColumn deliveryStatus;
        private GridColumn sourceOrderNo;

        /// <summary>
        /// One static logger is shared by every instance; the background continuation below also
        /// writes to the instance LOGGER.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public TakeoutOrderControl()
        {
            // Creates the designer-declared controls in the fields above; OnLoad and SetTheme
            // dereference them, so they must exist first.
            InitializeComponent();
        }

        /// <summary>
        /// Acts only on a payload whose inner Data is a four-part tuple with the 减库存通知微店自动退货推送消息
        /// type; any other message is ignored. A payload that is not a MsgEntity throws on the cast
        /// chain and lands in the outer catch, where it is only logged.
        /// </summary>
        protected void MsgCenterEventNotify(object sender, MsgEventArgs args)
        {
            try
            {
                // 消息接收处理 处理微店自动退货消息的处理
                var msgArgs = args.Data as MsgEntity;
                // The as-cast yields null for any other tuple shape, and the null check on the
                // next line then skips the whole message.
                var msgData = (msgArgs.Data as Tuple<WaimaiEnum, MenuTileNotifyType, List<Dictionary<string, string>>, TakeoutTypeEnum>);
                if (msgData != null && msgData.Item4 == TakeoutTypeEnum.减库存通知微店自动退货推送消息)
                {

                    // Item3 is a list of key/value dictionaries carrying the order fields.
                    List<Dictionary<string, string>> msgDatas = msgData.Item3;

                    // 获取消息中的元素

                    var optData = msgDatas.Find(x => x.ContainsKey("tradeNo"));


                    if(optData != null)
                    {
                        //查询
                        Task.Factory.StartNew(() =>
                        {
                            this.ShowToastNotify(this, "查询中...", 10 * 1000);
                            String _id = String.Empty;
                            // TryGetValue works as the Find predicate, so the search stops at the
                            // first dictionary holding "id" and leaves _id set to its value. If no
                            // dictionary has that key, the last failed TryGetValue leaves _id
                            // null.
                            msgDatas.Find(x => {
                                return x.TryGetValue("id", out _id);
                            });

                            // The tuple result is read below: Item1 is success, Item2 and Item3
                            // form the error text shown as "<Item2>Item3", and Item4 is the paged
                            // data.
                            return TakeoutOrderUtils.Instance.TakeoutOrderList(_id);
                        }).ContinueWith(res =>
                        {
                            try
                            {
                                this.CloseToastNotify(this);
                                // Reading res.Result on a faulted task would rethrow, so the error
                                // is logged and the method returns before that.
                                if (res.IsFaulted)
                                {
                                    this.LOGGER.Error(res.Exception, "后台取消订单，生成本地退货单-查询列表异常");
                                    return;
                                }

                                var response = res.Result;
                                if (response.Item1)
                                {
                                    // The control may have been closed while the query ran; in
                                    // that case nothing further is built or shown.
                                    if (this.IsDisposed || !this.IsHandleCreated) return;

                                    var pagerResponseData = response.Item4;

                                    // The first row of the list becomes the ticket that is
                                    // converted and later passed with the finished return.
                                    pagerResponseData.Ticket = pagerResponseData.ListData.FirstOrDefault();

                                    string tips = "后台手动取消已接单的订单";

                                    var result = TakeoutOrderUtils.Instance.ConvertToOrder(pagerResponseData.Ticket);
                                    if (result.Item1)
                                    {
                                        Dictionary<string, Object> map = JsonUtils.Deserialize<Dictionary<string, Object>>(((dynamic)pagerResponseData.Ticket).ToString());

                                        OrderObject orderObject = result.Item3;
                                        // The original number is kept in OrgTradeNo and a fresh
                                        // ticket number replaces TradeNo; every pay, item pay and
                                        // promotion below is re-pointed to this new number.
                                        orderObject.OrgTradeNo = orderObject.TradeNo;
                                        orderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo(4, true).Item3;
                                        // The copy becomes a valid Return order whose payment
                                        // status is Invalid.
                                        orderObject.CashierAction = CashierAction.Return;
                                        orderObject.OrderStatus = OrderStatus.Valid;
                                        orderObject.PaymentStatus = OrderPaymentStatus.Invalid;
                                        // These header totals are negated before the item loop, so
                                        // the Sums still see positive item values. For example,
                                        // item amounts 30 and 20 give Amount -50, and item
                                        // receivables 45 with freight 5 give ReceivableAmount -50.
                                        // If the item loop moved above this block, the signs would
                                        // flip twice.
                                        orderObject.TotalQuantity = 0 - orderObject.TotalQuantity;
                                        orderObject.Amount = 0 - orderObject.Items.Sum(x => x.Amount);
                                        orderObject.DiscountAmount = 0 - orderObject.DiscountAmount;
                                        orderObject.ReceivableAmount = 0 - (orderObject.Items.Sum(x => x.ReceivableAmount) + orderObject.FreightAmount);
                                        orderObject.PaidAmount = 0 - orderObject.PaidAmount;
                                        orderObject.ReceivedAmount = 0 - orderObject.ReceivedAmount;
                                        // A return earns no points, so AddPoint is zeroed rather
                                        // than negated.
                                        orderObject.AddPoint = 0;
                                        // Each payment is negated, and RefundAmount records the
                                        // magnitude again. A pay of 50 becomes Amount -50 with
                                        // RefundAmount 50.
                                        foreach (var pay in orderObject.Pays)
                                        {
                                            pay.TradeNo = orderObject.TradeNo;
                                            pay.Amount = 0 - pay.Amount;
                                            pay.InputAmount = 0 - pay.InputAmount;
                                            pay.PaidAmount = 0 - pay.PaidAmount;
                                            pay.RefundAmount = pay.Amount * -1;
                                        }
                                        // This sums the already negated PaidAmount of pays flagged
                                        // IncomeFlag 1. Two such pays of 30 and 20 give -50, while
                                        // non-income pays are left out.
                                        orderObject.RealPayAmount = orderObject.Pays.FindAll(x => x.IncomeFlag == 1).Sum(x => x.PaidAmount);

                                        // Each line item gets the same treatment: new trade
                                        // number, Return action, and negated quantity and money
                                        // fields.
                                        foreach (OrderItem item in orderObject.Items)
                                        {
                                            item.TradeNo = orderObject.TradeNo;
                                            item.CashierAction = CashierAction.Return;
                                            // Refund counters restart at zero on the new return
                                            // document instead of carrying over from the sale.
                                            item.RefundQuantity = 0;
                                            item.RefundAmount = 0;
                                            item.Quantity = 0 - item.Quantity;
                                            item.Amount = 0 - item.Amount;
                                            item.ReceivableAmount = 0 - item.ReceivableAmount;
                                            item.TotalReceivableAmonut = 0 - item.TotalReceivableAmonut;
                                            item.AddPoint = 0 - item.AddPoint;
                                            // This is derived from the values negated just above,
                                            // so the order matters. Amount -30 and
                                            // ReceivableAmount -25 give DiscountAmount -5.
                                            item.DiscountAmount = item.Amount - item.ReceivableAmount;
                                            // FlavorDiscountAmount is not negated here; with
                                            // DiscountAmount -5 and a flavor discount of 1, the
                                            // result is -6.
                                            item.TotalDiscountAmount = item.DiscountAmount - item.FlavorDiscountAmount;
                                            item.TotalAmount = item.Amount;
                                            List<OrderItemPay> itemPays = item.ItemPayList;
                                            // Item pay shares are negated, and each row gets a
                                            // fresh Id from IdWorkerUtils rather than keeping the
                                            // source order's Id.
                                            foreach (OrderItemPay pay in itemPays)
                                            {
                                                pay.TradeNo = orderObject.TradeNo;
                                                pay.ShareAmount = 0 - pay.ShareAmount;
                                                pay.Id = IdWorkerUtils.Instance.NextId();
                                            }


                                            if (item.Flavors != null && item.Flavors.Count > 0)
                                            {
                                                foreach (FlavorItem flavorItem in item.Flavors)
                                                {
                                                    // Item.Quantity is already negative here, so the
                                                    // product is negative as well. For example,
                                                    // BaseQuantity 2 and item quantity -3 give -6.
                                                    flavorItem.Quantity = flavorItem.BaseQuantity * item.Quantity;
                                                    // Flavor rows are stamped with the current time and
                                                    // the logged-in worker's No.
                                                    flavorItem.CreateDate = DateTimeUtils.GetNowFormat();
                                                    flavorItem.CreateUser = Global.Instance.Worker.No;
                                                }
                                            }


                                            // After negation every item with a positive original
                                            // quantity is now below zero, so this skips the
                                            // promotion step only for items that started
                                            // non-positive; the others have their promotions rewritten.
                                            if (item.Quantity >= decimal.Zero)
                                            {
                                                continue;
                                            }

                                            // Promotions are negated and stamped just like
                                            // flavors, but only for items that reached this point
                                            // past the quantity check.
                                            if (item.Promotions != null && item.Promotions.Count > 0)
                                            {
                                                foreach (PromotionItem promotion in item.Promotions)
                                                {
                                                    promotion.TradeNo = orderObject.TradeNo;
                                                    promotion.Amount = 0 - promotion.Amount;
                                                    promotion.DiscountAmount = 0 - promotion.DiscountAmount;
                                                    promotion.CreateDate = DateTimeUtils.GetNowFormat();
                                                    promotion.CreateUser = Global.Instance.Worker.No;
                                                }
                                            }

                                        }

                                        // Persists the built return together with the raw ticket;
                                        // Item1 reports success and Item2 carries the failure
                                        // message shown below.
                                        var saleRes = OrderUtils.Instance.TakeoutOrderFinished(orderObject, pagerResponseData.Ticket);

                                        //生成退货单成功
                                        if (saleRes.Item1)
                                        {
                                            this.ShowToastNotify(this, "退货成功");
                                        }
                                        else
                                        {
                                            this.UIControlSafeInvoke(() =>
                                            {
                                                var message = saleRes.Item2;
                                                logger.Error($"{tips} 退货成功 " + $" 订单入库失败:{message}");
                                                NewFailDialogForm.ShowAlert(this, "提醒消息", message);

                                            });

                                        }

                                    }
                                    else
                                    {
                                        // ConvertToOrder failed, so no return is built; its
                                        // message is logged and shown to the user.
                                        this.UIControlSafeInvoke(() =>
                                        {
                                            var message = result.Item2;
                                            logger.Error($"{tips} 退货成功 " + $" 转换本地订单失败:{message}");
                                            NewFailDialogForm.ShowAlert(this, "提醒消息", $"转换本地订单失败:{message}");

                                        });

                                    }
                                }
                                else
                                {
                                    // The query itself reported failure. The disposal check is
                                    // repeated inside the invoked delegate, because the control
                                    // can be disposed between queuing the delegate and running it.
                                    if (this.IsDisposed || !this.IsHandleCreated)
                                        return;

                                    this.UIControlSafeInvoke(() =>
                                    {
                                        if (this.IsDisposed || !this.IsHandleCreated)
                                            return;

                                        NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception while building or saving the return is logged and
                                // shown here, so it does not stay unobserved inside the
                                // continuation task.
                                this.LOGGER.Error(ex, "微店取消订单转本地订单数据异常");

                                if (this.IsDisposed || !this.IsHandleCreated)
                                    return;

                                this.UIControlSafeInvoke(() =>
                                {

                                    if (this.IsDisposed || !this.IsHandleCreated)
                                        return;

                                    NewFailDialogForm.ShowAlert(this, "操作提示", $"微店取消订单转本地订单数据异常");
                                });
                            }


                        });

                    }

                }

            }
            catch (Exception ex)
            {
                // This catch covers only the synchronous part. Errors in the query task come back
                // through res.IsFaulted, and errors in the continuation are handled by the inner
                // catch.
                logger.Error(ex, "消息仓库消息处理发生异常");
            }

        }


        /// <summary>
        /// Toggles the full on-screen keyboard for the keyword box. It reuses an open form named
        /// "FullKeyboardInputForm" or creates one; a click while it is visible closes it instead.
        /// </summary>
        private void TxtKeyword_ButtonCustomClick(object sender, EventArgs e)
        {
            var txt = sender as TextBoxX;
            if (txt is null) return;

            var keyboardForm = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm ?? new FullKeyboardInputForm();
            if (keyboardForm.VisibleStatus)
            {
                keyboardForm.CloseFullKeyboard();
                return;
            }
            // The close callback writes the typed text back into the same text box.
            Action<string> full_close_handler = new Action<string>((args) =>
            {
                txt.Text = args;
            });

            // The current box text is passed in as the keyboard's starting value.
            keyboardForm.ShowFullKeyboard(this, txt, full_close_handler, txt.Text);

        }

        private void SetTheme()
        {
            // Every colour is read from SkinConfig for the current theme under the Menu group.
            // Chained assignments give several properties one colour, here the panel's own and
            // both background-style colours.
            this.panelLeftBottom.BackColor =
            this.panelLeftBottom.BackgroundStyle.BackColor = this.panelLeftBottom.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "back_color");

            this.dpFinishDate.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "module_back_color");

            txtKeyword.WatermarkColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "text_font_color3");
            txtKeyword.BackColor1 = Color.White;
            txtKeyword.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "back_color");
            txtKeyword.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "back_color");
            txtKeyword.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "text_font_color3");

            this.btnQuery.BackColor1 = this.btnQuery.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "btn_other_border_color");

            this.doubleBufferPanelX2.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "back_color");
            this.doubleBufferPanelX2.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "back_color");

            this.panelOrderDetail.Style.BackColor1.Color =
            this.panelOrderDetail.Style.BackColor2.Color =
            this.panelOrderDetail.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "back_color");

            this.leftContainer.Style.BackColor1.Color =
            this.leftContainer.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "back_color");

            // Both transport buttons and all four metro tiles take the same btn_query_border_color
            // for both fill and border.
            btnTransportOrder.Style.BackColor1.Color =
            btnTransportOrder.Style.BackColor2.Color =
            btnTransportOrder.Style.BorderColor.Color =
            btnTransportAdd.Style.BackColor1.Color =
            btnTransportAdd.Style.BackColor2.Color =
            btnTransportAdd.Style.BorderColor.Color = tileRePrint.TileStyle.BackColor =
            tileRePrint.TileStyle.BackColor2 = tileRePrint.TileStyle.BorderColor =
            tileRePrint.TileStyle.BorderColor2 = repairOrder.TileStyle.BackColor =
            repairOrder.TileStyle.BackColor2 = repairOrder.TileStyle.BorderColor =
            repairOrder.TileStyle.BorderColor2 = metroTileItem1.TileStyle.BackColor =
            metroTileItem1.TileStyle.BackColor2 = metroTileItem1.TileStyle.BorderColor =
            metroTileItem1.TileStyle.BorderColor2 = metroTileItem2.TileStyle.BackColor =
            metroTileItem2.TileStyle.BackColor2 = metroTileItem2.TileStyle.BorderColor =
            metroTileItem2.TileStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "btn_query_border_color");

        }

        /// <summary>
        /// On a theme change, the backgrounds of this control, the filter panel and the grid are
        /// re-rendered first, and then SetTheme reapplies the per-control colours.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor(this, panelFilter, this.reportGrid);
            SetTheme();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void Reload(object args = null)
        {
            // The base reload runs first, then a "menutitle:notify" request with empty data goes
            // to "msgCenter" so that fresh counts are pushed back.
            base.Reload(args);

            //通知菜单按钮请求
            MsgEvent.Send("msgCenter", new MsgEntity
            {
                Subject = "menutitle:notify",
                Operate = MsgEntityOperate.None,
                Data = string.Empty
            });

            GetStoreTransportInfo();


            // Each Receive is preceded by a RemoveListener call on the same subject. The
            // "menutitle:notify" replies feed MsgEventNotify, which updates the badges.
            MsgEvent.RemoveListener("menutitle:notify", null);
            MsgEvent.Receive("menutitle:notify", MsgEventNotify);

            MsgEvent.RemoveListener("waimai_reload_data", null);
            MsgEvent.Receive("waimai_reload_data", MsgEventReloadNotify);

            MsgEvent.RemoveListener("waimai_auto_refund", null);
            MsgEvent.Receive("waimai_auto_refund", MsgEventAutoRefundNotify);


        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The Visual Studio designer also calls OnLoad, so the data binding and event wiring
            // are skipped there.
            if (DesignMode)
                return;

            List<SimpleItem> sonSources = new List<SimpleItem>();
            sonSources.Add(new SimpleItem() { Key = TicketSourceEnum.微店.ToString() });
            sonSources.Add(new SimpleItem() { Key = TicketSourceEnum.拼团.ToString() });
            sonSources.Add(new SimpleItem() { Key = TicketSourceEnum.美团.ToString() });

            // The three sources are bound as checkable items; the "-=" before each "+=" keeps a
            // second OnLoad from attaching the handler twice.
            sourceItemControl.AllowCheck = true;
            sourceItemControl.BindDataSource(sonSources);
            sourceItemControl.SimpleItemClick -= OnSourceSimpleItemClick;
            sourceItemControl.SimpleItemClick += OnSourceSimpleItemClick;


            statusItemControl.SimpleItemClick -= OnSimpleItemClick;
            statusItemControl.SimpleItemClick += OnSimpleItemClick;

            // 微店 starts selected, which is also the only source whose badges MsgEventNotify
            // rebuilds from the count fields.
            sourceItemControl.SetSelectedItem(TicketSourceEnum.微店.ToString());

            // The orderStatus column is made editable with a GridButtonControl editor, so each
            // status cell acts as a button that raises OnGridButtonTouchClick.
            var column = this.reportGrid.PrimaryGrid.Columns["orderStatus"];
            column.ReadOnly = false;
            column.EditorType = typeof(GridButtonControl);

            var gridButtonControl = column.EditControl as GridButtonControl;

            gridButtonControl.GridButtonTouchClick += OnGridButtonTouchClick;

            // Page changes from the pager are routed to OnQueryPageChangeWithObject.
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;

            this.panelOrderDetail.Paint -= OnOrderDetailPaint;
            this.panelOrderDetail.Paint += OnOrderDetailPaint;
        }

        #region 初始化门店配备运输公司信息
        private void GetStoreTransportInfo()
        {
        }
        #endregion

        #region 消息订阅
        /// <summary>
        /// Expects a List of four-part tuples: source, notify type, value text and takeout type.
        /// Items of any other type are logged and skipped, and a null list is logged once.
        /// </summary>
        protected void MsgEventNotify(object sender, MsgEventArgs args)
        {
            var msgData = args.Data as List<Object>;
            if (msgData != null)
            {
                foreach (Object item in msgData)
                {
                    var msgOrder = item as Tuple<WaimaiEnum, MenuTileNotifyType, String, TakeoutTypeEnum>;
                    if (msgOrder != null)
                    {
                        // 消费来源
                        TicketSourceEnum eSource = TicketSourceEnum.None;
                        // Maps each WaimaiEnum value to a TicketSourceEnum; an unknown value
                        // leaves None, is logged, and skips the update below.
                        if (msgOrder.Item1 == WaimaiEnum.微店订单)
                        {
                            eSource = TicketSourceEnum.微店;
                        }
                        else if (msgOrder.Item1 == WaimaiEnum.拼团订单)
                        {
                            eSource = TicketSourceEnum.拼团;
                        }
                        else if (msgOrder.Item1 == WaimaiEnum.积分兑换)
                        {
                            eSource = TicketSourceEnum.积分兑换;
                        }
                        else if (msgOrder.Item1 == WaimaiEnum.美团订单)
                        {
                            eSource = TicketSourceEnum.美团;
                        }
                        else if (msgOrder.Item1 == WaimaiEnum.饿了么订单)
                        {
                            eSource = TicketSourceEnum.饿了么;
                        }
                        else
                        {
                            logger.Error(">>>>>>>>>>>>>>>>>>>>> 外卖类型错误：" + msgOrder.ToString());
                        }

                        if (eSource != TicketSourceEnum.None)
                        {
                            String itemValue = msgOrder.Item3;
                            // Only count notifications change badges. A count of "0" becomes an
                            // empty mark. For 微店 the incoming value is replaced by the sum of the
                            // two fields, so pickup 3 and pending 2 give "5".
                            if (msgOrder.Item2 == MenuTileNotifyType.数量)
                            {
                                if ("0".Equals(itemValue))
                                {
                                    itemValue = string.Empty;
                                }
                                if (eSource == TicketSourceEnum.微店)
                                {
                                    itemValue = (zitiWeidianTotalCount + undealWeidianTotalCount).ToString();
                                }
                                // 刷新订单来源状态
                                sourceItemControl.UpdateItemMark(eSource.ToString(), itemValue);

                                // 判断当前加载的订单来源，刷新订单处理状态
                                TicketSourceEnum currentQueryEnum = TicketSourceEnum.None;
                                // The selected source is found by parsing its text as the enum. A
                                // failed parse leaves None, which never equals a mapped source, so
                                // the status badges are then left alone.
                                Enum.TryParse(sourceItemControl.SelectedItem.Text, out currentQueryEnum);
                                if (currentQueryEnum == eSource)
                                {
                                    if (eSource == TicketSourceEnum.微店)
                                    {
                                        // For 微店, a status name containing 自提 shows the pickup
                                        // count and one containing 待处理 shows the pending count.
                                        // Any other 微店 status keeps the summed value, so with 3
                                        // and 2 it would show "5".
                                        if (msgOrder.Item4.Name().Contains("自提"))
                                        {
                                            itemValue = zitiWeidianTotalCount.ToString();
                                        }
                                        else if (msgOrder.Item4.Name().Contains("待处理"))
                                        {
                                            itemValue = undealWeidianTotalCount.ToString();
                                        }

                                    }

                                    // The status badge is keyed by the takeout type's Name(), so
                                    // the message must carry the same name as a status item for
                                    // the mark to appear.
                                    statusItemControl.UpdateItemMark(msgOrder.Item4.Name(), itemValue);
                                }

                            }
                        }
                    }
                    else
                    {
                        logger.Error("外卖消息类型异常:" + JsonUtils.Serialize(item));
                    }
                }
            }
            else
            {
                logger.Error(">>>>>>>>>>>>>>>>>>>>> 外卖消息异常，消息data为空");
            }
        }


        #endregion
    }
}
