/*
 * Renders an order-status cell for a DevComponents SuperGrid as a status label plus up to two
 * touch buttons, and also acts as the grid's cell editor through IGridCellEditControl. The grid
 * binds a cell with InitializeContext, which stores it and calls InitUI. InitUI reads the row's
 * Tag, picks a branch by the order's runtime type (ElemeOrder, TakeoutOrder, GroupbyOrder,
 * TakeoutPointOrder, MeiTuanOrder), and sets the label text and each button's text, tag and
 * visibility through RefreshOneUi and RefreshTwoUi. A button press raises GridButtonTouchClick
 * with the row's order object and the pressed button's tag, and _isLoading under _isLock guards it
 * against re-entry. The remaining interface members pass mouse, key, paint and invalidation calls
 * between the grid cell and this control, and keep the cell's value as the control's Text.
 */
using System.Drawing.Drawing2D;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Entity;
using PELLABEX.Entity.Waimai;

namespace PELLABEX.Component
{
    /// <summary>
    /// 外卖订单表格按钮控制组件
    /// 充当两层角色：1.grid界面按钮 2.grid单元格编辑器
    /// </summary>
    public class GridButtonControl : BaseControl, IGridCellEditControl
    {
        #region 自定义事件

        /// <summary>
        /// Handler shape for GridButtonTouchClick; the args carry the row's order object and the
        /// pressed button's Tag string.
        /// </summary>
        public delegate void WaimaiOperateEventHandler(object sender, WaimaiOperateEventArgs e);

        /// <summary>
        /// Raised by both button handlers. InitUI sets each button's tag to the same text as its
        /// label (for example "接单" or "同意"), so the subscriber receives label text rather than an
        /// identity for the button.
        /// </summary>
        public event WaimaiOperateEventHandler GridButtonTouchClick;

        #endregion

        #region 参数
        /// <summary>
        /// Set while a click is being dispatched, so that a second click reaching either handler on
        /// the same thread before the subscriber returns is dropped. The lock alone cannot do this,
        /// because Monitor locks are re-entrant for the owning thread.
        /// </summary>
        private bool _isLoading = false;

        /// <summary>
        /// Requested visibility of btnAccept, kept apart from the button itself. A child control's
        /// Visible getter also reports false whenever its parent panel is hidden, so reading the
        /// buttons back could not tell RefreshBtnPanel whether to show the panel again.
        /// </summary>
        private bool _oneVisible = true;

        /// <summary>
        /// Requested visibility of btnReject, the button driven by RefreshTwoUi; see _oneVisible.
        /// </summary>
        private bool _twoVisible = true;

        /// <summary>
        /// grid单元格
        /// </summary>
        public GridCell _Cell;
        /// <summary>
        /// grid行
        /// </summary>
        public GridRow _Row;

        /// <summary>
        /// Held only so the grid can read it back through the EditorPanel property.
        /// </summary>
        private EditorPanel _EditorPanel;

        /// <summary>
        /// 编辑位图
        /// </summary>
        private Bitmap _EditorCellBitmap;

        /// <summary>
        /// Backing field for EditorValueChanged. InitializeContext clears it directly so that
        /// binding a new cell never marks that cell dirty.
        /// </summary>
        private bool _ValueChanged;

        /// <summary>
        /// While true, OnInvalidated stops forwarding invalidations to the cell.
        /// </summary>
        private bool _SuspendUpdate;

        /// <summary>
        /// Reported to the grid through StretchBehavior; it starts as stretching in both
        /// directions.
        /// </summary>
        private StretchBehavior _StretchBehavior = StretchBehavior.Both;
        private IContainer components;
        /// <summary>
        /// Status text area that fills whatever width the button panel leaves.
        /// </summary>
        protected internal TouchLabelX lblStatusDes;
        /// <summary>
        /// Right-docked container for both buttons. RefreshBtnPanel hides it when neither button is
        /// meant to be shown.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelBtnBox;
        /// <summary>
        /// Button two: RefreshTwoUi sets its text, tag and visibility, so the action it offers
        /// depends on the order kind (接单 for Eleme, 拒单 for own takeout orders).
        /// </summary>
        protected internal TouchButtonX btnReject;
        /// <summary>
        /// Button one, driven by RefreshOneUi; it shows 拒单 for Eleme orders and 接单, 发货 or 提货 for
        /// own takeout orders.
        /// </summary>
        protected internal TouchButtonX btnAccept;

        /// <summary>
        /// Monitor object shared by both click handlers, so that the check and the set of
        /// _isLoading happen as one step.
        /// </summary>
        Object _isLock = new Object();

        #endregion

        #region 构造
        /// <summary>
        /// Builds the designer layout, then attaches the click handlers. Removing each handler
        /// before adding it leaves exactly one subscription per button. Both buttons start visible,
        /// but InitUI shows or hides them for each row.
        /// </summary>
        public GridButtonControl()
        {
            this.InitializeComponent();
            this.btnAccept.Visible = true;
            this.btnReject.Visible = true;
            this.btnAccept.TouchClick -= OnAcceptionClick;
            this.btnAccept.TouchClick += OnAcceptionClick;
            this.btnReject.TouchClick -= OnRejectClick;
            this.btnReject.TouchClick += OnRejectClick;
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Components, "grid_btn_back_color");
        }
        private void OnMouseHover(object sender, EventArgs e)
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Components, "grid_btn_back_color");
        }
        #endregion

        #region 加载事件

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            bool b = DesignMode;
        }
        #endregion

        #region 方法

        /// <summary>
        /// Recomputes the label and buttons for the row that owns _Cell. It first hides both
        /// buttons and clears their text and tags. It then tries the row's Tag as each order type
        /// in turn and applies the first match. For each kind, a status switch sets the baseline
        /// and a later refund or return switch may override it. When the Tag matches none of the
        /// types, the buttons stay hidden and the label is cleared.
        /// </summary>
        public void InitUI()
        {
            // Does nothing until a cell is assigned; InitializeContext assigns it before calling
            // this method.
            if (_Cell != null)
            {

                #region 1.获取行

                // Cached in _Row. The row's Tag holds the order object that selects every branch
                // below.
                _Row = _Cell.GridRow;

                #endregion

                #region 2.初始化，清空所有按钮

                // Because of this reset, any status that a switch below does not handle ends with
                // both buttons hidden and empty tags.
                this.RefreshOneUi("", "", false);
                this.RefreshTwoUi("", "", false);

                #endregion

                #region 3.各自业务情况

                // The label is cleared unless a branch assigns this.
                string statusText = string.Empty;

                #region 3.1.饿了么
                // Eleme orders compare raw status strings. An unrecognised string falls to the
                // default case and shows 其他 with both buttons hidden.
                ElemeOrder elemeOrder = _Row.Tag as ElemeOrder;
                if (elemeOrder != null)
                {
                    // Only pending and unprocessed orders expose buttons: button one offers 拒单 and
                    // button two offers 接单.
                    switch (elemeOrder.Status)
                    {

                        #region 冻结单
                        case "pending":
                            statusText = "未生效";
                            RefreshOneUi("拒单", "拒单", true);
                            RefreshTwoUi("接单", "接单", true);
                            break;
                        #endregion

                        #region 未处理订单
                        case "unprocessed":
                            statusText = "未处理";
                            RefreshOneUi("拒单", "拒单", true);
                            RefreshTwoUi("接单", "接单", true);
                            break;
                        #endregion
                        #region 退单中
                        case "refunding":
                            statusText = "退单中";
                            RefreshOneUi("拒单", "拒单", false);
                            RefreshTwoUi("接单", "接单", false);
                            break;
                        #endregion

                        #region 已处理订单
                        case "valid":
                            statusText = "已处理";
                            RefreshOneUi("拒单", "拒单", false);
                            RefreshTwoUi("接单", "接单", false);
                            break;
                        #endregion

                        #region 无效订单
                        case "invalid":
                            statusText = "无效单";
                            RefreshOneUi("拒单", "拒单", false);
                            RefreshTwoUi("接单", "接单", false);
                            break;
                        #endregion

                        #region 已完成订单
                        case "settled":
                            statusText = "已完成";
                            RefreshOneUi("拒单", "拒单", false);
                            RefreshTwoUi("接单", "接单", false);
                            break;
                        #endregion
                        default: statusText = "其他";
                            RefreshOneUi("拒单", "拒单", false);
                            RefreshTwoUi("接单", "接单", false);
                            break;
                    }

                    // Runs after the status switch and overrides it. An applied refund shows 拒绝/同意
                    // on buttons one and two; a successful refund shows 已退单 with both buttons
                    // hidden. Any other refund value keeps the result of the status switch. For
                    // example, status valid with refund applied ends as 申请退单 with both buttons
                    // visible.
                    switch (elemeOrder.RefundStatus)
                    {
                        case "applied":
                            statusText = "申请退单";
                            RefreshOneUi("拒绝", "拒绝", true);
                            RefreshTwoUi("同意", "同意", true);
                            break;
                        case "successful":
                            statusText = "已退单";
                            RefreshOneUi("拒绝", "拒绝", false);
                            RefreshTwoUi("同意", "同意", false);
                            break;
                    }
                }
                #endregion
                else
                {
                    #region 3.2.自有外卖订单
                    // Own takeout orders start from the status enum's display name and a black
                    // label. The switch below replaces that name only in some cases.
                    TakeoutOrder takeoutOrder = _Row.Tag as TakeoutOrder;
                    if (takeoutOrder != null)
                    {
                        statusText = takeoutOrder.OrderStatus.Name();

                        // 颜色须重置
                        this.lblStatusDes.ForeColor = Color.Black;

                        switch (takeoutOrder.OrderStatus)
                        {
                            #region 未接单
                            // These three states show no buttons and paint the label red.
                            case TakeoutOrderStatus.CREATED://未支付订单
                            case TakeoutOrderStatus.CONFIRMED:
                            case TakeoutOrderStatus.REBUCKLING:
                                this.RefreshOneUi("接单", "接单", false);
                                this.RefreshTwoUi("拒单", "拒单", false);
                                this.lblStatusDes.ForeColor = Color.Red;

                                break;
                            #endregion

                            // The only state of an own takeout order in which both 接单 and 拒单 are
                            // offered.
                            case TakeoutOrderStatus.RECEVIED:  //已收单，待接单
                                this.RefreshOneUi("接单", "接单", true);
                                this.RefreshTwoUi("拒单", "拒单", true);
                                break;
                            #region 已接单
                            // Delivery and errand orders get a visible 发货 button. Any other post
                            // way shows 已接单 with no buttons.
                            case TakeoutOrderStatus.ACCEPTED:
                                if (takeoutOrder.PostWay == PostWay.外送 ||
                                    takeoutOrder.PostWay == PostWay.跑腿)
                                {
                                    this.RefreshOneUi("发货", "发货", true);
                                    this.RefreshTwoUi("拒单", "拒单", false);
                                }
                                else
                                {
                                    statusText = "已接单";
                                    this.RefreshOneUi("发货", "发货", false);
                                    this.RefreshTwoUi("拒单", "拒单", false);
                                }

                                break;
                            #endregion

                            #region 已完成
                            // Completed orders hide both buttons and keep the status name.
                            case TakeoutOrderStatus.COMPLETED:
                                this.RefreshOneUi("接单", "接单", false);
                                this.RefreshTwoUi("拒单", "拒单", false);
                                break;

                            #endregion

                            #region 自提
                            // Ready for pick-up: only 提货, on button one.
                            case TakeoutOrderStatus.READYOFGOODS:
                                this.RefreshOneUi("提货", "提货", true);
                                this.RefreshTwoUi("拒单", "拒单", false);
                                break;
                                #endregion
                        }

                        // Return status is checked after order status and overrides it wherever it
                        // matches; the default case keeps the order-status result. For example, an
                        // ACCEPTED delivery order with ReturnStatus Ask ends as 退货申请, with 同意 on
                        // button one and 拒绝 on button two, both visible.
                        switch (takeoutOrder.ReturnStatus)
                        {
                            #region 退货
                            case TakeoutOrderReturnStatus.Ask:
                                this.lblStatusDes.ForeColor = Color.Black;
                                statusText = "退货申请";
                                this.RefreshOneUi("同意", "同意", true);
                                this.RefreshTwoUi("拒绝", "拒绝", true);
                                break;
                            // Only pick-up orders get an active 确认 button while the return is
                            // awaited. Other post ways show the same text with no buttons.
                            case TakeoutOrderReturnStatus.Agreed:
                                #region 自提
                                if (takeoutOrder.PostWay == PostWay.自提)
                                {
                                    statusText = "待退回";
                                    this.RefreshOneUi("确认", "确认", true);
                                    this.RefreshTwoUi("取消", "取消", false);
                                }
                                #endregion
                                #region 其他
                                else
                                {
                                    statusText = "待退回";
                                    this.RefreshOneUi("确认", "确认", false);
                                    this.RefreshTwoUi("取消", "取消", false);
                                }
                                #endregion

                                break;
                            // Express orders get a 确认 button for the returned goods. For other
                            // post ways, only the label changes, to the return-status name in red.
                            // The buttons keep whatever the order-status switch set, so an
                            // ACCEPTED delivery order still shows 发货.
                            case TakeoutOrderReturnStatus.AlreadyReturn://待商家处理（同意退货后，商家收到客户退货）
                                if (takeoutOrder.PostWay == PostWay.快递)
                                {
                                    this.lblStatusDes.ForeColor = Color.Black;
                                    statusText = "已退回,待处理";
                                    this.RefreshOneUi("确认", "确认", true);
                                    this.RefreshTwoUi("取消", "取消", false);
                                }
                                else
                                {
                                    this.lblStatusDes.ForeColor = Color.Red;
                                    statusText= takeoutOrder.ReturnStatus.Name();
                                }
                                
                                break;
                            // These return states hide both buttons and show the return-status
                            // name in red.
                            case TakeoutOrderReturnStatus.Rejected:
                            case TakeoutOrderReturnStatus.Closed:
                            case TakeoutOrderReturnStatus.Completed:
                                this.RefreshOneUi("确认", "确认", false);
                                this.RefreshTwoUi("取消", "取消", false);
                                this.lblStatusDes.ForeColor = Color.Red;
                                statusText = takeoutOrder.ReturnStatus.Name();
                                break;
                            default:
                                break;
                                #endregion
                        }
                    }
                    #endregion
                    else
                    {
                        #region 3.3.团购订单
                        // Group-buy orders follow the same pattern: the status name in black, then
                        // a switch on their own status enum.
                        GroupbyOrder groupbyorder = _Row.Tag as GroupbyOrder;

                        if (groupbyorder != null)
                        {
                            statusText = groupbyorder.GroupOrderStatus.Name();

                            // 颜色须重置
                            this.lblStatusDes.ForeColor = Color.Black;

                            switch (groupbyorder.GroupOrderStatus)
                            {
                                // Confirmed delivery or errand orders get 发货 and pick-up orders
                                // get 提货, both with an empty label. Any other post way keeps the
                                // status name and shows no buttons.
                                case GroupbyOrderStatus.CONFIRMED:
                                    if (groupbyorder.PostWay == PostWay.外送 ||
                                        groupbyorder.PostWay == PostWay.跑腿)
                                    {
                                        statusText = "";
                                        this.RefreshOneUi("发货", "发货", true);
                                        this.RefreshTwoUi("拒单", "拒单", false);
                                    }
                                    else if (groupbyorder.PostWay == PostWay.自提)
                                    {
                                        statusText = "";
                                        this.RefreshOneUi("提货", "提货", true);
                                        this.RefreshTwoUi("拒单", "拒单", false);
                                    }
                                    break;

                                // The remaining handled states hide both buttons; Invalidate also
                                // clears the label. Statuses not listed keep the status name, with
                                // the buttons still hidden from the reset step.
                                case GroupbyOrderStatus.AlreadyDeliverd:
                                    statusText = "已发货";
                                    this.RefreshOneUi("接单", "接单", false);
                                    this.RefreshTwoUi("拒单", "拒单", false);
                                    break;

                                case GroupbyOrderStatus.Consigneed:
                                    statusText = "已收货";
                                    this.RefreshOneUi("接单", "接单", false);
                                    this.RefreshTwoUi("拒单", "拒单", false);
                                    break;

                                case GroupbyOrderStatus.Invalidate:
                                    statusText = "";
                                    this.RefreshOneUi("接单", "接单", false);
                                    this.RefreshTwoUi("拒单", "拒单", false);
                                    break;

                                case GroupbyOrderStatus.Refund:
                                    statusText = "已退款";
                                    this.RefreshOneUi("接单", "接单", false);
                                    this.RefreshTwoUi("拒单", "拒单", false);
                                    break;
                            }
                        }
                        #endregion
                        else
                        {
                            #region 3.4.主线小票订单
                            // Point orders handle only three statuses. Every other status shows
                            // its display name with no buttons.
                            TakeoutPointOrder takeoutpointorder = _Row.Tag as TakeoutPointOrder;
                            if (takeoutpointorder != null)
                            {
                                statusText = takeoutpointorder.OrderStatus.Name();

                                // 颜色须重置
                                this.lblStatusDes.ForeColor = Color.Black;

                                switch (takeoutpointorder.OrderStatus)
                                {
                                    case TakeoutOrderStatus.ACCEPTED:
                                        statusText = "";
                                        RefreshOneUi("发货", "发货", true);
                                        RefreshTwoUi("拒单", "拒单", false);
                                        break;

                                    case TakeoutOrderStatus.COMPLETED:
                                        statusText = "已完成";
                                        RefreshOneUi("接单", "接单", false);
                                        RefreshTwoUi("拒单", "拒单", false);
                                        break;

                                    case TakeoutOrderStatus.READYOFGOODS:
                                        statusText = "";
                                        RefreshOneUi("提货", "提货", true);
                                        RefreshTwoUi("拒单", "拒单", false);
                                        break;
                                }
                            }
                            #endregion
                            else
                            {
                                #region 3.5.美团
                                // The Meituan status is stored as an int, so each case casts the
                                // enum value.
                                MeiTuanOrder meituanOrder = _Row.Tag as MeiTuanOrder;
                                if (meituanOrder != null)
                                {
                                    switch (meituanOrder.Status)
                                    {
                                        #region 已提交
                                        case (int)MeiTuanOrderStatus.BeCommit:
                                            statusText = "已提交";
                                            RefreshOneUi("拒单", "拒单", false);
                                            RefreshTwoUi("接单", "接单", false);
                                            break;
                                        #endregion
                                        #region 免支付未生效
                                        // In the two states before acceptance, button one carries
                                        // 接单 and button two 拒单, the reverse of the Eleme layout.
                                        // Because the event carries the label text, the subscriber
                                        // sees the same strings either way.
                                        case (int)MeiTuanOrderStatus.BeNoStatus:
                                            statusText = "未生效";
                                            RefreshTwoUi("拒单", "拒单", true);
                                            RefreshOneUi("接单", "接单", true);
                                            break;
                                        #endregion
                                        #region 生效待接单
                                        case (int)MeiTuanOrderStatus.BeAccept:
                                            statusText = "待接单";
                                            RefreshTwoUi("拒单", "拒单", true);
                                            RefreshOneUi("接单", "接单", true);
                                            break;
                                        #endregion
                                        #region 已接单
                                        case (int)MeiTuanOrderStatus.BeAcceptAndNoFinish:
                                            statusText = "已接单";
                                            RefreshOneUi("出餐", "出餐", false);
                                            RefreshTwoUi("出餐", "出餐", false);
                                            break;
                                        #endregion
                                        #region 已配送
                                        case (int)MeiTuanOrderStatus.BeDispatch:
                                            statusText = "已配送";
                                            RefreshOneUi("拒单", "拒单", false);
                                            RefreshTwoUi("接单", "接单", false);
                                            break;
                                        #endregion
                                        #region 已送达
                                        case (int)MeiTuanOrderStatus.BeReceive:
                                            statusText = "已送达";
                                            RefreshOneUi("拒单", "拒单", false);
                                            RefreshTwoUi("接单", "接单", false);
                                            break;
                                        #endregion
                                        #region 订单完成
                                        case (int)MeiTuanOrderStatus.BeFinish:
                                            statusText = "已完成";
                                            RefreshOneUi("出餐", "出餐", false);
                                            RefreshTwoUi("出餐", "出餐", false);
                                            break;
                                        #endregion
                                        #region 订单取消
                                        case (int)MeiTuanOrderStatus.BeCancel:
                                            statusText = "已取消";
                                            RefreshOneUi("拒单", "拒单", false);
                                            RefreshTwoUi("接单", "接单", false);
                                            break;
                                        #endregion
                                        default:
                                            statusText = "其他";
                                            RefreshOneUi("拒单", "拒单", false);
                                            RefreshTwoUi("接单", "接单", false);
                                            break;
                                    }
                                    // Refund status is ignored for cancelled orders. For any other
                                    // status, Noapplies or Applied switches the cell to 申请退单, with
                                    // 同意 on button one and 拒绝 on button two, both visible. Other
                                    // refund values keep the status result.
                                    if (meituanOrder.Status != (int)MeiTuanOrderStatus.BeCancel)
                                    {
                                        switch (meituanOrder.RefundStatus)
                                        {
                                            case MeituanRefundStatus.Noapplies:
                                            case MeituanRefundStatus.Applied:
                                                statusText = "申请退单";
                                                RefreshTwoUi("拒绝", "拒绝", true);
                                                RefreshOneUi("同意", "同意", true);
                                                break;
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                }

                #endregion

                #region 设置状态文本
                // The label text is applied once, after all branches, so the last assignment to
                // statusText wins.
                this.lblStatusDes.Text = statusText;

                // With both buttons hidden, the label is re-centred across the full control width.
                // For a 66-pixel label in a 222-pixel control, x = (222 - 66) / 2 = 78.
                if (this.btnAccept.Visible == false && btnReject.Visible == false)
                {
                    this.lblStatusDes.Location = new Point((base.Width - this.lblStatusDes.Width) / 2, lblStatusDes.Location.Y);
                }
                #endregion
            }
        }

        /// <summary>
        /// Sets button one's label and tag; the tag later becomes the event's operation string. It
        /// then re-applies theme colours looked up from SkinConfig for the current theme, records
        /// the requested visibility and updates the panel. Only button one has its colours reset
        /// here.
        /// </summary>
        void RefreshOneUi(string text, string tag, bool visible)
        {
            this.btnAccept.Text = text;
            this.btnAccept.Tag = tag;
            this.btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Components, "grid_btn_back_color");
            this.btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Components, "grid_btn_back_color");
            this.btnAccept.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Components, "grid_select_color");
            this.btnAccept.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Components, "grid_btn_back_color");
            btnAccept.Visible = visible;
            _oneVisible = visible;
            RefreshBtnPanel();
        }

        /// <summary>
        /// Same as RefreshOneUi but for button two, and it leaves that button's colours unchanged.
        /// </summary>
        void RefreshTwoUi(string text, string tag, bool visible)
        {
            this.btnReject.Text = text;
            this.btnReject.Tag = tag;
            btnReject.Visible = visible;
            _twoVisible = visible;
            RefreshBtnPanel();
        }
        /// <summary>
        /// Shows the button panel when at least one button was requested visible, reading the
        /// mirror flags rather than the buttons. Hiding the panel lets the docked label take the
        /// full width.
        /// </summary>
        void RefreshBtnPanel()
        {
            panelBtnBox.Visible = _oneVisible || _twoVisible;
            lblStatusDes.Refresh();
        }


        /// <summary>
        /// 接单按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAcceptionClick(object sender, TouchButtonXEventArgs e)
        {
            // Both handlers share this lock and the _isLoading flag, so only one click is
            // dispatched at a time and a click arriving during dispatch is ignored rather than
            // queued.
            lock (_isLock)
            {
                //订单正在加载时不进行重复处理
                if (this._isLoading)
                {
                    return;
                }

                this._isLoading = true;

                try
                {
                    // The event receives the row's current Tag, not the cached _Row, together with
                    // the button's Tag string. Nothing is raised when there are no subscribers.
                    TouchButtonX btn = sender as TouchButtonX;
                    if (btn != null)
                    {
                        if (GridButtonTouchClick != null)
                        {
                            GridButtonTouchClick(this, new WaimaiOperateEventArgs(_Cell.GridRow.Tag, btn.Tag.ToString()));
                        }
                    }
                }
                finally
                {
                    // The flag is reset when the handler returns, whether or not it throws.
                    this._isLoading = false;
                }
            }
        }

        /// <summary>
        /// 拒单按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRejectClick(object sender, TouchButtonXEventArgs e)
        {
            // Works exactly like OnAcceptionClick. The pressed button's tag, not the handler,
            // tells the subscriber which action was chosen.
            lock (_isLock)
            {
                //订单正在加载时不进行重复处理
                if (this._isLoading)
                {
                    return;
                }
                this._isLoading = true;

                try
                {
                    TouchButtonX btn = sender as TouchButtonX;
                    if (btn != null)
                    {
                        if (GridButtonTouchClick != null)
                        {
                            GridButtonTouchClick(this, new WaimaiOperateEventArgs(_Cell.GridRow.Tag, btn.Tag.ToString()));
                        }
                    }
                }
                finally
                {
                    this._isLoading = false;
                }
            }
        }

        #endregion

        #region 重写普通事件

        /// <summary>
        /// Lets the grid paint the cell background behind the control first. This requires _Cell to
        /// be assigned.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            _Cell.PaintEditorBackground(e, this);
            base.OnPaintBackground(e);
        }

        /// <summary>
        /// Converts a cell value to the text the control shows. Null, or DBNull when the panel
        /// treats DBNull as its null value, gives an empty string. For an expression cell, the
        /// value is read as the expression string and evaluated. Anything else goes through
        /// Convert.ToString.
        /// </summary>
        public virtual string GetValue(object value)
        {
            GridPanel p = _Cell.GridPanel;

            if (value == null || ((p.NullValue == NullValue.DBNull) && value == DBNull.Value))
                return "";

            if (_Cell.IsValueExpression)
                value = _Cell.GetExpValue((string)value);

            return System.Convert.ToString(value);
        }

        /// <summary>
        /// The value is kept only as Text; EditorValue and EditorFormattedValue read it back.
        /// </summary>
        private void SetValue(string s)
        {
            this.Text = s;
        }


        /// <summary>
        /// Every invalidation of this control asks the cell to re-render, unless no cell is
        /// attached yet or SuspendUpdate is set.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            if (_Cell != null && !_SuspendUpdate)
            {
                _Cell.InvalidateRender();
            }

        }

        #endregion

        #region  IGridCellEditControl 成员
        #region 属性

        /// <summary>
        /// Tells the grid that an edit in this control may be interrupted at any time.
        /// </summary>
        public bool CanInterrupt
        {
            get { return true; }
        }

        public CellEditMode CellEditMode
        {
            get { return CellEditMode.NonModal; }
        }

        public GridCell EditorCell
        {
            get { return _Cell; }
            set { _Cell = value; }
        }

        /// <summary>
        /// The control owns the bitmap: assigning a new one disposes the previous one first.
        /// </summary>
        public Bitmap EditorCellBitmap
        {
            get { return _EditorCellBitmap; }
            set
            {
                if (_EditorCellBitmap != null)
                    _EditorCellBitmap.Dispose();

                _EditorCellBitmap = value;
            }
        }

        /// <summary>
        /// Reads back the Text stored by SetValue.
        /// </summary>
        public virtual string EditorFormattedValue
        {
            get
            {
                return this.Text as string;
            }
        }

        public EditorPanel EditorPanel
        {
            get { return _EditorPanel; }
            set { _EditorPanel = value; }
        }

        /// <summary>
        /// Setting formats the value through GetValue before storing it as Text. Getting returns
        /// that string, which matches EditorValueType.
        /// </summary>
        public virtual object EditorValue
        {
            get
            {
                return this.Text as string;
            }
            set
            {
                SetValue(GetValue(value));
            }
        }

        /// <summary>
        /// Only a change to true notifies the cell, through SetEditorDirty. Clearing the flag
        /// notifies nothing, and assigning the current value again is ignored.
        /// </summary>
        public virtual bool EditorValueChanged
        {
            get
            {
                return _ValueChanged;
            }
            set
            {
                if (_ValueChanged != value)
                {
                    _ValueChanged = value;
                    if (value)
                        _Cell.SetEditorDirty(this);
                }
            }
        }

        public virtual Type EditorValueType
        {
            get { return typeof(string); }
        }

        public virtual StretchBehavior StretchBehavior
        {
            get { return _StretchBehavior; }
            set { _StretchBehavior = value; }
        }

        public bool SuspendUpdate
        {
            get
            {
                return _SuspendUpdate;
            }
            set
            {
                _SuspendUpdate = value;
            }
        }

        /// <summary>
        /// A value change asks the grid to re-render the cell.
        /// </summary>
        public virtual ValueChangeBehavior ValueChangeBehavior
        {
            get { return ValueChangeBehavior.InvalidateRender; }
        }
        #endregion

        #region 方法



        /// <summary>
        /// Entry point the grid uses to bind the control to a cell, and the order of steps matters.
        /// _Cell must be stored before InitUI, which reads its row. The value is then copied to
        /// Text, Enabled follows the cell's ReadOnly flag, and the style's font and text colour are
        /// applied when a style is given. _ValueChanged is cleared last through the field, so setup
        /// never marks the cell dirty.
        /// </summary>
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style)
        {
            _Cell = cell;

            //初始化按钮状态
            this.InitUI();

            SetValue(GetValue(_Cell.Value));

            this.Enabled = !_Cell.ReadOnly;
            if (style != null)
            {
                this.Font = style.Font;
                this.ForeColor = style.TextColor;
            }
            _ValueChanged = false;
        }

        /// <summary>
        /// Always proposes the current control size, 222 by 32 from the designer unless changed,
        /// and ignores the constraint.
        /// </summary>
        public virtual Size GetProposedSize(Graphics g, GridCell cell, CellVisualStyle style, Size constraintSize)
        {
            return this.Size;
        }

        /// <summary>
        /// BeginEdit, EndEdit and CancelEdit all return false without doing anything else.
        /// </summary>
        public virtual bool BeginEdit(bool selectAll)
        {
            return false;
        }

        public virtual bool EndEdit()
        {
            return false;
        }

        public virtual bool CancelEdit()
        {
            return false;
        }

        /// <summary>
        /// Rendering is handed back to the cell, which receives this control.
        /// </summary>
        public virtual void CellRender(Graphics g)
        {
            _Cell.CellRender(this, g);
        }

        /// <summary>
        /// Key presses from the cell are forwarded to the control's own KeyDown handling.
        /// </summary>
        public virtual void CellKeyDown(KeyEventArgs e)
        {
            Keys kcode = e.KeyData;
            OnKeyDown(e);
        }

        /// <summary>
        /// Claims a key only when the grid does not want it.
        /// </summary>
        public virtual bool WantsInputKey(Keys key, bool gridWantsKey)
        {
            return gridWantsKey == false;
        }

        /// <summary>
        /// Mouse move, enter, up and down are forwarded into the control's standard handlers.
        /// </summary>
        public virtual void OnCellMouseMove(MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        public virtual void OnCellMouseEnter(EventArgs e)
        {
            OnMouseEnter(e);
        }

        /// <summary>
        /// Leaving the cell only repaints the control; OnMouseLeave is not raised.
        /// </summary>
        public virtual void OnCellMouseLeave(EventArgs e)
        {
            Refresh();
        }

        public virtual void OnCellMouseUp(MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        public virtual void OnCellMouseDown(MouseEventArgs e)
        {
            OnMouseDown(e);
        }


        #endregion
        #endregion
        /// <summary>
        /// Disposes the designer component container when one exists, then disposes the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panelBtnBox = new DevComponents.DotNetBar.PanelEx();
            this.btnReject = new TouchButtonX();
            this.btnAccept = new TouchButtonX();
            this.lblStatusDes = new TouchLabelX();
            this.panelBtnBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBtnBox
            // 
            this.panelBtnBox.CanvasColor = System.Drawing.Color.Transparent;
            this.panelBtnBox.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtnBox.Controls.Add(this.btnReject);
            this.panelBtnBox.Controls.Add(this.btnAccept);
            this.panelBtnBox.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBtnBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBtnBox.Location = new System.Drawing.Point(66, 0);
            this.panelBtnBox.Name = "panelBtnBox";
            this.panelBtnBox.Size = new System.Drawing.Size(156, 32);
            this.panelBtnBox.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtnBox.Style.BackColor1.Alpha = ((byte)(0));
            this.panelBtnBox.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelBtnBox.Style.BackColor2.Alpha = ((byte)(0));
            this.panelBtnBox.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelBtnBox.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtnBox.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panelBtnBox.Style.BorderWidth = 0;
            this.panelBtnBox.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtnBox.Style.GradientAngle = 90;
            this.panelBtnBox.TabIndex = 149;
            // 
            // btnReject
            // 
            this.btnReject.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(0)))));
            this.btnReject.BackColor2 = System.Drawing.Color.DarkRed;
            this.btnReject.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnReject.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReject.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnReject.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.btnReject.KeyCode = "";
            this.btnReject.Location = new System.Drawing.Point(8, 2);
            this.btnReject.Lock = false;
            this.btnReject.LockSize = new System.Drawing.Size(26, 26);
            this.btnReject.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.btnReject.Name = "btnReject";
            this.btnReject.Notify = false;
            this.btnReject.NotifyColor = System.Drawing.Color.Red;
            this.btnReject.NotifySize = new System.Drawing.Size(30, 16);
            this.btnReject.NotifyText = "99+";
            this.btnReject.Size = new System.Drawing.Size(60, 29);
            this.btnReject.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnReject.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(0)))));
            this.btnReject.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(0)))));
            this.btnReject.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnReject.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(57)))), ((int)(((byte)(29)))));
            this.btnReject.Style.BorderWidth = 2;
            this.btnReject.Style.CornerDiameter = 4;
            this.btnReject.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnReject.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.btnReject.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnReject.Style.GradientAngle = 90;
            this.btnReject.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnReject.SymbolSize = 0F;
            this.btnReject.TabIndex = 140;
            this.btnReject.Tag = "N";
            this.btnReject.Text = "拒单";
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.BackColor2 = System.Drawing.Color.Teal;
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(89, 2);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(60, 29);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnAccept.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.Style.BorderWidth = 2;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 139;
            this.btnAccept.Tag = "Y";
            this.btnAccept.Text = "接单";
            // 
            // lblStatusDes
            // 
            this.lblStatusDes.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusDes.BackColor1 = System.Drawing.Color.Transparent;
            this.lblStatusDes.BackColor2 = System.Drawing.Color.Transparent;
            this.lblStatusDes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatusDes.BackgroundStyle.WordWrap = true;
            this.lblStatusDes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusDes.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatusDes.KeyCode = "";
            this.lblStatusDes.Location = new System.Drawing.Point(0, 0);
            this.lblStatusDes.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.lblStatusDes.Name = "lblStatusDes";
            this.lblStatusDes.Size = new System.Drawing.Size(66, 32);
            this.lblStatusDes.TabIndex = 124;
            this.lblStatusDes.Text = "待接单";
            this.lblStatusDes.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblStatusDes.WordWrap = true;
            // 
            // GridButtonControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.lblStatusDes);
            this.Controls.Add(this.panelBtnBox);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "GridButtonControl";
            this.Size = new System.Drawing.Size(222, 32);
            this.panelBtnBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
