using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Category.Horizontal;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Business;
using PELLABEX.Template.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// The state every cashier page shares: the controls a page hands over through SetControls,
    /// the order being rung up and its selected line, and the steps the menu keys and pieces
    /// call (adding and removing lines, refreshing the cart and the summary, the dialogs).
    /// </summary>
    public partial class CashierMenuBase
    {
        #region 控件

        protected TextBoxEx2 _txtSearchCode;
        protected LabelX _lblAmount;
        protected LabelX _lblPosNo;
        protected LabelX _lblCashier;
        protected LabelX _lblSalesMan;
        protected LabelX _lblMemberLevel;
        protected LabelX _lblMemberName;
        protected LabelX _lblPoints;
        protected LabelX _lblTotalQuantity;
        protected AmountLabel _lblReceivableAmount;
        protected CheckoutControl _checkoutControl;
        protected CheckoutControl _checkoutControl2;
        protected ChangeAmountControl _changeAmountControl;
        protected SuperGridControl _gridControl;
        protected LabelX _lblTotalNum;
        protected shortcutMenuControlBase _shortcutControl;
        protected ShoppingCartBase _shoppingCart;
        protected LabelX _lblCardNo;
        protected Control _extControl18;
        protected Control _panelOtherMenuControl;
        /// <summary>The mode bar's height as the page lays it out (调价 mode makes it 60 px).</summary>
        private int _otherMenuHeight;
        protected Control _extControl20;
        protected ProductControlBase _productControl;
        protected OtherMenuControl _otherMenuControl;
        protected WeightControlBase _weightControl;
        protected FullKeyboardControl2 _keyboard;
        protected shortcutMenuControlBase _shortcutMenuControl3;
        protected Control _extControl26;
        protected Control _btnShoppingBag;
        protected Control _btnCancelOrder;
        protected Control _memberPanel;
        protected WeightLoading _weightLoading;
        protected Control _extControl31;
        protected LabelX _lblSmallChangeAmount;
        protected Control _btnRecharge;
        protected LabelX _lblHYNO;
        /// <summary>The touch till's 近期购买/常购商品/常购品牌/计次信息 keys, shown while the order has a member.</summary>
        private Control _memberBuyInfoPanel;

        #endregion

        #region 状态

        private OrderObject _order;

        /// <summary>
        /// The order being rung up; a new one is started the first time it is read.
        /// </summary>
        public OrderObject Order
        {
            get
            {
                if (_order == null && !DesignMode)
                {
                    _order = NewOrder();
                }
                return _order;
            }
            set { _order = OrderUtils.Order = value; }
        }

        /// <summary>The line selected in the cart, or null.</summary>
        protected OrderItem CurrentItem { get; set; }

        /// <summary>The member of the current order.</summary>
        protected Member Member
        {
            get { return _order?.Member; }
        }

        /// <summary>The result the last dialog handed back, cleared when the order is reset.</summary>
        protected TransparentEventArgs TransparentEventArgs { get; set; }

        /// <summary>The layout this page shows; pages set it in their constructor.</summary>
        public CashierSurfaceTypeEnum CurrentSurfaceType { get; set; } = CashierSurfaceTypeEnum.CashierMenu;

        /// <summary>The key data of the last menu key pressed (the pay mode for a pay key).</summary>
        protected string KeyData;

        /// <summary>True while a quick stocktake or a loss report is being entered.</summary>
        protected bool GenerateInventoryEnable;
        protected string InventoryOrderTicketNo;
        protected Dictionary<string, decimal> Dic = new Dictionary<string, decimal>();

        /// <summary>True while the current checkout pays with the member's card.</summary>
        protected bool isPayVip;

        /// <summary>True when a product change arrived during a sale; it is applied at checkout.</summary>
        protected bool ProductChangeTask;

        /// <summary>The category last picked on the category bar; a refresh of the tiles (none passed) keeps it.</summary>
        private ProductCategory _checkedCategory;

        protected List<string> rfidSpecIds = new List<string>();
        protected int writeRfidCount;

        protected DateTime remarkClickTs = DateTime.MinValue;
        protected bool IgnoreClick;

        /// <summary>Unlocks the cart after a checkout in checkout mode.</summary>
        protected Timer _timer = new Timer();

        /// <summary>Raised when a product tile is clicked, with the product.</summary>
        public event Action<ProductExt> DoProductClick;

        /// <summary>Raised when the AI recognition region must be shown again.</summary>
        public event Action<bool> RefreshAIRegion;

        #endregion

        #region 初始化

        /// <summary>
        /// Takes the page's controls by position (a null marks a control the page lacks) and
        /// wires the search box, the cart, the keyboard and the unlock timer to the shared steps.
        /// </summary>
        protected void SetControls(TextBoxEx2 txtSearchCode, LabelX lblAmount, LabelX lblPosNo, LabelX lblCashier, LabelX lblSalesMan,
            LabelX lblMemberLevel, LabelX lblMemberName, LabelX lblPoints, LabelX lblTotalQuantity, AmountLabel lblReceivableAmount,
            CheckoutControl checkoutControl, CheckoutControl checkoutControl2, ChangeAmountControl changeAmountControl, SuperGridControl gridControl, LabelX lblTotalNum,
            shortcutMenuControlBase shortcutControl, ShoppingCartBase shoppingCart, LabelX lblCardNo, Control extControl18, Control panelOtherMenuControl,
            Control extControl20, ProductControlBase productControl, OtherMenuControl otherMenuControl, WeightControlBase weightControl, FullKeyboardControl2 keyboard,
            shortcutMenuControlBase shortcutMenuControl3, Control extControl26, Control btnShoppingBag, Control btnCancelOrder, Control memberPanel,
            WeightLoading weightLoading, Control extControl31, LabelX lblSmallChangeAmount, Control btnRecharge, LabelX lblHYNO)
        {
            _txtSearchCode = txtSearchCode;
            _lblAmount = lblAmount;
            _lblPosNo = lblPosNo;
            _lblCashier = lblCashier;
            _lblSalesMan = lblSalesMan;
            _lblMemberLevel = lblMemberLevel;
            _lblMemberName = lblMemberName;
            _lblPoints = lblPoints;
            _lblTotalQuantity = lblTotalQuantity;
            _lblReceivableAmount = lblReceivableAmount;
            _checkoutControl = checkoutControl;
            _checkoutControl2 = checkoutControl2;
            _changeAmountControl = changeAmountControl;
            _gridControl = gridControl;
            _lblTotalNum = lblTotalNum;
            _shortcutControl = shortcutControl;
            _shoppingCart = shoppingCart;
            _lblCardNo = lblCardNo;
            _extControl18 = extControl18;
            _panelOtherMenuControl = panelOtherMenuControl;
            _otherMenuHeight = panelOtherMenuControl?.Height ?? 0;
            _extControl20 = extControl20;
            _productControl = productControl;
            _otherMenuControl = otherMenuControl;
            _weightControl = weightControl;
            _keyboard = keyboard;
            _shortcutMenuControl3 = shortcutMenuControl3;
            _extControl26 = extControl26;
            _btnShoppingBag = btnShoppingBag;
            _btnCancelOrder = btnCancelOrder;
            _memberPanel = memberPanel;
            _weightLoading = weightLoading;
            _extControl31 = extControl31;
            _lblSmallChangeAmount = lblSmallChangeAmount;
            _btnRecharge = btnRecharge;
            _lblHYNO = lblHYNO;

            if (_txtSearchCode != null)
            {
                _txtSearchCode.KeyDown -= OnSearchCodeKeyDown;
                _txtSearchCode.KeyDown += OnSearchCodeKeyDown;
            }
            if (_gridControl != null)
            {
                InitializeShoppingCart(_gridControl);
                _gridControl.PostRenderRow -= GridControlPostRenderRow;
                _gridControl.PostRenderRow += GridControlPostRenderRow;
                _gridControl.RowActivated -= OnGridRowActivated;
                _gridControl.RowActivated += OnGridRowActivated;
            }
            if (_keyboard != null)
            {
                _keyboard.CloseClick -= OnKeyboardCloseClick;
                _keyboard.CloseClick += OnKeyboardCloseClick;
                _keyboard.ClearClick -= Keyboard_ClearClick;
                _keyboard.ClearClick += Keyboard_ClearClick;
                _keyboard.EnterClick -= OnKeyboardEnterClick;
                _keyboard.EnterClick += OnKeyboardEnterClick;
            }
            if (_btnRecharge != null)
            {
                _btnRecharge.Click -= OnRechargeClick;
                _btnRecharge.Click += OnRechargeClick;
            }
            if (_btnCancelOrder != null)
            {
                _btnCancelOrder.Click -= OnCancelOrderClick;
                _btnCancelOrder.Click += OnCancelOrderClick;
            }
            _timer.Tick -= OnUnlockTimerTick;
            _timer.Tick += OnUnlockTimerTick;
            ChangeSurfaceType();
        }

        /// <summary>Builds the cart columns from the page's shopping cart layout.</summary>
        protected void InitializeShoppingCart(SuperGridControl grid)
        {
            RefreshShoppingCart(_shoppingCart, grid);
        }

        /// <summary>
        /// Lays the cart grid out again from a layout: one column per layout row, named after it,
        /// hidden when the row is not displayed (库存 also without 显示库存), shown at its place (No), with its row height and colours.
        /// </summary>
        protected void RefreshShoppingCart(ShoppingCartBase cart, SuperGridControl grid)
        {
            if (cart == null || grid == null)
            {
                return;
            }
            var panel = grid.PrimaryGrid;
            panel.Columns.Clear();
            foreach (var row in cart.Rows.OrderBy(x => x.Order))
            {
                var column = new GridColumn(row.Name)
                {
                    HeaderText = string.IsNullOrWhiteSpace(row.Alias) ? row.Text : row.Alias,
                    Visible = row.Display && (row.Name != "stock" || Global.Instance.ShowStock()),
                    Width = row.Width,
                    FillWeight = row.Width,
                    DisplayIndex = row.No,
                };
                // The header takes the title colours the page set on the cart from its theme.
                column.HeaderStyles.Default.Background = column.HeaderStyles.MouseOver.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(ColorTranslator.FromHtml(cart.TitleColor));
                column.HeaderStyles.Default.TextColor = ColorTranslator.FromHtml(cart.TitleForeColor);
                panel.Columns.Add(column);
            }
            panel.DefaultRowHeight = cart.RowHeight;
            // The rows take the text and back colours the page set on the cart from its theme.
            var cells = panel.DefaultVisualStyles.CellStyles;
            cells.Default.TextColor = ColorTranslator.FromHtml(cart.TextColorDefault);
            cells.Selected.TextColor = cells.SelectedMouseOver.TextColor = ColorTranslator.FromHtml(cart.TextColorSelect);
            cells.Default.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(ColorTranslator.FromHtml(cart.BackColor));
            cells.Selected.Background = cells.SelectedMouseOver.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(ColorTranslator.FromHtml(cart.BgSelect));
            if (!string.IsNullOrWhiteSpace(cart.BackColor))
            {
                grid.BackColor = ColorTranslator.FromHtml(cart.BackColor);
            }
            if (_order != null)
            {
                BindGrid(grid, _order);
            }
        }

        protected Color GetThemeColor(string key)
        {
            return SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CashierMain, key);
        }

        /// <summary>Called when the page is shown again: the mode labels and the cart follow the current state.</summary>
        protected void CashierLoadChangeMode()
        {
            TrainingModeChange("");
            if (_lblCashier != null)
            {
                _lblCashier.Text = Global.Instance.Worker?.Name;
            }
            if (_lblPosNo != null)
            {
                _lblPosNo.Text = Global.Instance.Authc?.PosNo;
            }
            if (_gridControl != null && Order != null)
            {
                BindGrid(_gridControl, Order);
            }
            RefreshSummary();
            RefreshMemberInfo(false);
        }

        /// <summary>Sets the layout this page stands for, after its class; training mode overrides it.</summary>
        public void ChangeSurfaceType()
        {
            if (Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.TrainingModel)
            {
                CurrentSurfaceType = CashierSurfaceTypeEnum.TrainingMode;
            }
            else if (this is CashierWhiteMenuItem)
            {
                CurrentSurfaceType = CashierSurfaceTypeEnum.扫码白版;
            }
            else if (this is CashierBlendMenuItem)
            {
                CurrentSurfaceType = CashierSurfaceTypeEnum.混合版;
            }
            else if (this is CashierUnattendedMenuItem)
            {
                CurrentSurfaceType = CashierSurfaceTypeEnum.无人值守;
            }
            else if (this is CashierScanMenuItem)
            {
                CurrentSurfaceType = CashierSurfaceTypeEnum.扫码黑版;
            }
            else
            {
                CurrentSurfaceType = CashierSurfaceTypeEnum.触摸版;
            }
        }

        #endregion

        #region 订单

        private OrderObject NewOrder()
        {
            // The current order (OrderUtils.Order), whose member the lines are priced for.
            return OrderUtils.Order = OrderUtils.Instance.NewOrderObject();
        }

        /// <summary>The order takes its ticket number when its first line is added.</summary>
        private void EnsureTradeNo()
        {
            if (!string.IsNullOrEmpty(Order.TradeNo))
            {
                return;
            }
            var ticket = OrderUtils.Instance.GenerateTicketNo();
            if (ticket.Item1)
            {
                Order.TradeNo = ticket.Item3;
            }
        }

        /// <summary>
        /// Ends the current order and starts a new one. clearGrid empties the cart; clearMember
        /// also drops the member labels; notifyVice sends the empty order to the second screen.
        /// </summary>
        protected void DestoryOrderObject(bool clearGrid, bool clearMember, bool notifyVice = true)
        {
            var member = clearMember ? null : _order?.Member;
            _order = NewOrder();
            _order.Member = member;
            CurrentItem = null;
            _weightControl?.InitUi();
            TransparentEventArgs = null;
            if (clearGrid && _gridControl != null)
            {
                _gridControl.PrimaryGrid.Rows.Clear();
                _gridControl.PrimaryGrid.InvalidateRender();
            }
            RefreshSummary();
            RefreshMemberInfo(clearMember);
            if (notifyVice && Global.Instance.EnableVice)
            {
                EventsManager.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ORDER, _order), null);
            }
        }

        /// <summary>Cancels the whole order after the cashier confirms.</summary>
        protected void DoDestoryOrder()
        {
            if (Order.Items.Count == 0)
            {
                ShowToastNotify(this, "购物车中没有商品");
                return;
            }
            if (!DialogForm.ShowConfirm(this, "操作提醒", "您确定要取消当前订单吗?"))
            {
                return;
            }
            LogUtils.WriteLog(LogAction.XS, ModuleKeyCode.CASHIER, string.Format("门店:{0},[{1}]执行了[整单取消]操作,单号:[{2}]", Global.Instance.Store?.Name, Global.Instance.Worker?.Name, Order.TradeNo), "", Order.TradeNo, Order.ReceivableAmount, "", "", "", "", Order);
            DestoryOrderObject(true, true);
        }

        /// <summary>
        /// A menu-change notice: an empty or finished order, or the order just made an exception
        /// order (Constant.ORDER_EXCEPTION_FLAG), is dropped so the till starts a new one.
        /// </summary>
        protected void OrderExceptionDestory(MsgEventArgs args)
        {
            if (_order == null)
            {
                return;
            }
            if (_order.Items.Count == 0 || _order.OrderStatus == OrderStatus.Completed || _order.OrderStatus == OrderStatus.Payed || Constant.ORDER_EXCEPTION_FLAG.Equals(args?.Data))
            {
                DestoryOrderObject(true, true, false);
            }
        }

        /// <summary>Clears the cart and rebuilds it from the order's lines.</summary>
        protected void BindGrid(SuperGridControl grid, OrderObject order)
        {
            if (grid == null || order == null)
            {
                return;
            }
            var panel = grid.PrimaryGrid;
            panel.Rows.Clear();
            foreach (var item in order.Items)
            {
                var row = new GridRow(GetGridCells(item));
                row.Tag = item;
                item.GridRow = row;
                panel.Rows.Add(row);
            }
            foreach (var item in order.Items)
            {
                RefreshRow(item, true, item == order.Items.LastOrDefault());
            }
            panel.InvalidateLayout();
            panel.InvalidateRender();
        }

        /// <summary>The cell values of a new cart row, one per column, filled in by RefreshRow.</summary>
        protected object[] GetGridCells(OrderItem item)
        {
            int count = _gridControl?.PrimaryGrid.Columns.Count ?? 0;
            var cells = new object[count];
            for (int i = 0; i < count; i++)
            {
                cells[i] = "";
            }
            for (int i = 0; i < count; i++)
            {
                var name = _gridControl.PrimaryGrid.Columns[i].Name;
                if (name == "underline" || name == "flavor")
                {
                    cells[i] = 1;
                }
            }
            return cells;
        }

        /// <summary>
        /// Recalculates the order and repaints every row; rebuild also rebinds the rows, which a
        /// split or merge of lines needs.
        /// </summary>
        protected void RefreshGrid(bool rebuild = false)
        {
            if (Order == null)
            {
                return;
            }
            OrderUtils.Calculate(Order);
            if (rebuild)
            {
                BindGrid(_gridControl, Order);
            }
            else
            {
                var last = Order.Items.LastOrDefault();
                foreach (var item in Order.Items)
                {
                    RefreshRow(item, true, item == last);
                }
            }
            RefreshSummary();
        }

        /// <summary>
        /// Recalculates the order after a line changed and repaints that line; selects it when
        /// asked. refreshSummary updates the totals.
        /// </summary>
        protected void UpdateGridRow(OrderItem item, bool refreshSummary, bool select, bool notifyVice = false)
        {
            if (item == null)
            {
                return;
            }
            OrderUtils.Calculate(Order);
            RefreshRow(item);
            if (select && item.GridRow != null)
            {
                SelectRow(item);
            }
            if (refreshSummary)
            {
                RefreshSummary();
            }
            if (notifyVice && Global.Instance.EnableVice)
            {
                EventsManager.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ORDER, Order), null);
            }
        }

        private void SelectRow(OrderItem item)
        {
            var row = item.GridRow;
            if (row == null || _gridControl == null)
            {
                return;
            }
            foreach (var other in _gridControl.PrimaryGrid.Rows.OfType<GridRow>())
            {
                other.IsSelected = false;
            }
            _gridControl.PrimaryGrid.SetActiveRow(row, true);
            CurrentItem = item;
            BindWeightControl(item);
        }

        private void OnGridRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            CurrentItem = e.NewActiveRow?.Tag as OrderItem;
            BindWeightControl(CurrentItem);
        }

        /// <summary>The weight control shows the weighed line added or selected: its name, 单价 and 金额.</summary>
        private void BindWeightControl(OrderItem item)
        {
            if (item?.WeightFlag == 1)
            {
                _weightControl?.BindUi(item);
            }
        }

        /// <summary>
        /// Adds a product to the order as a new line (or as the given line), prices it through
        /// the promotions, draws its row and refreshes the totals. Returns the line, or null
        /// when the product cannot be sold.
        /// </summary>
        protected OrderItem AddGridRow(ProductExt product, OrderItem item = null)
        {
            if (product == null)
            {
                return null;
            }
            if (Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
            {
                DestoryOrderObject(true, false);
            }
            // A settled order's lines stay on show until the next order's first line.
            else if (Order.Items.Count == 0 && _gridControl != null)
            {
                _gridControl.PrimaryGrid.Rows.Clear();
            }
            EnsureTradeNo();
            if (item == null)
            {
                item = OrderUtils.Instance.NewOrderItem(Order, product, OrderItemJoinType.触摸点击);
            }
            item.TradeNo = Order.TradeNo;
            var result = OrderUtils.Instance.GenerateOrderItem(Order, product, item);
            if (!result.Item1)
            {
                ShowToastNotify(this, result.Item2);
                return null;
            }
            bool rebuild = false;
            foreach (var line in result.Item3)
            {
                OrderUtils.Calculate(line);
                Order.Items.Add(line);
                if (_gridControl != null)
                {
                    var row = new GridRow(GetGridCells(line));
                    row.Tag = line;
                    line.GridRow = row;
                    _gridControl.PrimaryGrid.Rows.Add(row);
                }
                var data = PromotionEngine.Calculate(Order, line);
                rebuild |= data.Item2;
            }
            // The lines take the prices of the promotions the engine gave them; a second-item
            // price gives the order's other lines theirs too.
            (rebuild ? Order.Items : result.Item3).ForEach(x => OrderUtils.Calculate(x));
            OrderUtils.Calculate(Order);
            if (rebuild)
            {
                RefreshGrid(true);
            }
            else
            {
                foreach (var line in result.Item3)
                {
                    RefreshRow(line);
                }
                RefreshSummary();
            }
            SelectRow(item);
            if (Global.Instance.EnableVice)
            {
                EventsManager.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ORDER, Order), null);
            }
            GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Price, item.Price.ToString("f2"));
            return item;
        }

        /// <summary>Adds a product with a given quantity (0 keeps the default of 1).</summary>
        protected OrderItem AddGridRowWithQuantity(ProductExt product, decimal quantity, OrderItemJoinType joinType, int weightFlag)
        {
            var item = OrderUtils.Instance.NewOrderItem(Order, product, joinType);
            if (quantity != 0)
            {
                item.Quantity = quantity;
            }
            if (weightFlag != 0)
            {
                item.WeightFlag = weightFlag;
            }
            return AddGridRow(product, item);
        }

        /// <summary>Removes the selected line after the checks and refreshes the cart.</summary>
        protected void RemoveOrderItem()
        {
            var item = CurrentItem;
            if (item == null)
            {
                ShowToastNotify(this, "您没有选择要操作的商品");
                return;
            }
            Order.Items.Remove(item);
            Order.WeightContinueItems.Remove(item);
            var row = item.GridRow;
            if (row != null && _gridControl != null)
            {
                _gridControl.PrimaryGrid.Rows.Remove(row);
            }
            OrderUtils.Instance.RefreshItemOrderNo(Order);
            LogUtils.WriteLog(LogAction.XS, ModuleKeyCode.CASHIER, string.Format("门店:{0},[{1}]执行了[删除商品]操作,商品为[{2}]", Global.Instance.Store?.Name, Global.Instance.Worker?.Name, item.ProductName), "", item.TradeNo, item.ReceivableAmount, item.BarCode, item.SpecId, item.ProductName, item.SpecName, Order);
            CurrentItem = Order.Items.LastOrDefault();
            if (Order.Items.Count == 0)
            {
                DestoryOrderObject(true, false);
                return;
            }
            // The good's lines left are priced again, so a second-item price goes with its line.
            Order.Items.FindAll(x => x.SpecId == item.SpecId).ForEach(x => Promote(x));
            RefreshGrid(true);
            if (CurrentItem != null)
            {
                SelectRow(CurrentItem);
            }
        }

        /// <summary>
        /// Keeps the lines that hang off a line (its add-ons, ParentId = the line's id) at the
        /// line's quantity after the quantity changed.
        /// </summary>
        protected void ContactProduct(OrderItem item)
        {
            if (item == null || Order == null)
            {
                return;
            }
            var children = Order.Items.FindAll(x => x.ParentId == item.Id && x.Id != item.Id);
            foreach (var child in children)
            {
                child.Quantity = item.Quantity;
                RefreshRow(child);
            }
            if (children.Count > 0)
            {
                OrderUtils.Calculate(Order);
                RefreshSummary();
            }
        }

        /// <summary>
        /// True when the stock allows selling the quantity, or when selling without stock is
        /// allowed; otherwise tells the cashier and returns false.
        /// </summary>
        protected bool AllowSaleStock(string specId, string name, decimal quantity, OrderItem item)
        {
            if (Global.Instance.GlobalConfigBoolValue("allow_negative_stock_sale", false))
            {
                return true;
            }
            decimal stock = item?.Stock ?? 0;
            if (stock >= quantity)
            {
                return true;
            }
            DialogForm.ShowAlert(this, "操作提醒", string.Format("[{0}]库存不足，当前库存{1}", name, OrderUtils.ToRound(stock)), MessageBoxButtons.OK);
            return false;
        }

        /// <summary>Amount text for the cart: rounded to two places.</summary>
        protected string ModifyUiShowForMoney(decimal amount)
        {
            return OrderUtils.ToRound(amount, 2).ToString("0.00");
        }

        /// <summary>Writes the order totals into the summary labels and tells the second screen.</summary>
        protected void RefreshSummary()
        {
            if (_order == null)
            {
                return;
            }
            OrderUtils.Calculate(_order);
            if (_lblTotalQuantity != null)
            {
                _lblTotalQuantity.Text = string.Format(_lblTotalQuantity.Tag.ToString(), _order.TotalQuantity);
            }
            if (_lblTotalNum != null)
            {
                _lblTotalNum.Text = string.Format(_lblTotalNum.Tag.ToString(), OrderUtils.ToRound(_order.Items.Sum(x => x.Quantity), 3));
            }
            if (_lblReceivableAmount != null)
            {
                _lblReceivableAmount.AmountText = ModifyUiShowForMoney(_order.ReceivableAmount);
            }
        }

        /// <summary>Shows the member of the order (or clears the member labels).</summary>
        protected void RefreshMemberInfo(bool clear)
        {
            var member = clear ? null : _order?.Member;
            if (_lblMemberName != null) _lblMemberName.Text = member?.Name ?? "";
            if (_lblCardNo != null) _lblCardNo.Text = member?.DefaultCard?.CardNo ?? "";
            if (_lblHYNO != null) _lblHYNO.Text = member?.Mobile ?? "";
            if (_lblMemberLevel != null) _lblMemberLevel.Text = member?.MemberLevelName ?? "";
            if (_lblPoints != null) _lblPoints.Text = member != null ? OrderUtils.ToRound(member.TotalPoint).ToString() : "";
            if (_lblAmount != null) _lblAmount.Text = member != null ? ModifyUiShowForMoney(member.TotalAmount) : "";
            if (_lblSmallChangeAmount != null) _lblSmallChangeAmount.Text = member != null ? ModifyUiShowForMoney(member.SmallChangeAmount) : "";
            if (_memberBuyInfoPanel != null) _memberBuyInfoPanel.Visible = member != null;
            if (member == null) _memberBuyInfoFlyout?.Close();
        }

        #endregion

        #region 扫描

        private void OnSearchCodeKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Enter2Search(false);
            }
        }

        private void OnKeyboardEnterClick(object sender, EventArgs e)
        {
            Enter2Search(true);
        }

        /// <summary>
        /// Looks the search text up as a bar code or product number (then as part of a name) and
        /// adds the match; several matches go to the selection dialog. Empty text with items in
        /// the cart opens the payment, a pay code the scan pay.
        /// </summary>
        protected void Enter2Search(bool fromKeyboard)
        {
            var text = _txtSearchCode?.Text?.Trim();
            if (string.IsNullOrEmpty(text))
            {
                if (Order.Items.Count > 0 && Order.OrderStatus != OrderStatus.Completed)
                {
                    // as the 结账 key, which a special mode refuses
                    MenuAction(ModuleKeyCode.M101, PermissionUtils.GetModulePermission(ModuleKeyCode.M101));
                }
                return;
            }
            _txtSearchCode.Text = "";
            var products = OrderUtils.GetPosCanSaleProduct(false) ?? new List<ProductExt>();
            // A scale barcode rings up the weighed product with its weight, or with the quantity its amount buys.
            var scale = OrderUtils.Instance.ParseScaleBarcode(text, products);
            if (scale != null)
            {
                var weighed = scale.Item1;
                if (scale.Item3 > 0)
                {
                    AddProduct(weighed, OrderItemJoinType.扫描数量码, scale.Item3);
                }
                else if (weighed.SalePrice > 0)
                {
                    AddProduct(weighed, OrderItemJoinType.扫描金额码, OrderUtils.ToRound(scale.Item2 / weighed.SalePrice, 3));
                }
                return;
            }
            // A pay code (支付码) with lines on the order starts the scan pay with it.
            var payMode = Order.Items.Count > 0 ? OrderUtils.Instance.GetSearchValuePayMode(text) : null;
            if (payMode != null)
            {
                CheckOut4Table(payMode.No, text);
                return;
            }
            var list = products.FindAll(x => x.BarCode == text || x.No == text);
            if (list.Count == 0)
            {
                list = products.FindAll(x => (x.Name != null && x.Name.Contains(text)) || (x.BarCode != null && x.BarCode.EndsWith(text)));
            }
            if (list.Count == 0)
            {
                ShowToastNotify(this, string.Format("未找到商品[{0}]", text));
                return;
            }
            if (list.Count == 1)
            {
                AddProduct(list[0], OrderItemJoinType.扫描条码);
                return;
            }
            SelectSearchProduct(list, text);
        }

        /// <summary>
        /// Takes a scanned or picked product the way the cashier mode asks: price adjust opens
        /// its price change, quick stocktake and loss report count it, otherwise (sale, training,
        /// prepack) it is a new line, after the stock check when the setting asks for it.
        /// quantity (a scale barcode's weight) goes before the weight on the scale.
        /// </summary>
        protected void AddProduct(ProductExt product, OrderItemJoinType joinType, decimal quantity = 0)
        {
            // A weighed product takes the stable weight on the scale as its quantity; under 连续称重
            // only what the scale holds beyond the goods already weighed.
            bool continuous = false;
            if (quantity <= 0 && product.WeightFlag == 1 && _weightControl != null && _weightControl.Weight > 0)
            {
                if (_weightControl.WeightStatus != WeightStatusEnum.Stable)
                {
                    ShowToastNotify(this, string.Format("秤状态[{0}]未稳定，请稳定后重试！", _weightControl.WeightStatus.Name()));
                    return;
                }
                quantity = _weightControl.Weight;
                continuous = product.WeightWay == 1 && OrderUtils.Instance.WeightContinueSwitch();
                if (continuous && Order.OrderStatus != OrderStatus.Completed && Order.OrderStatus != OrderStatus.Payed)
                {
                    quantity -= OrderUtils.Instance.GetWeightProductTotalQuantity(Order);
                    if (quantity <= 0)
                    {
                        ShowToastNotify(this, "连续称重:请放上新的商品后重试！");
                        return;
                    }
                }
            }
            switch (Global.Instance.CashierMenuItemMode)
            {
                case CashierMenuItemModeEnum.AdjustPrice:
                    ProductAdjustPrice(product);
                    return;
                case CashierMenuItemModeEnum.FastCheck:
                    AddFrmLossProduct(new List<ProductExt> { product }, quantity, false, true);
                    return;
                case CashierMenuItemModeEnum.StockLoss:
                    AddFrmLossProduct(new List<ProductExt> { product }, quantity, false, false);
                    return;
            }
            // 类别设置's 不显示的类别，不允许销售: a good of a category the till's category bar hides is not sold
            if (Global.Instance.GlobalConfigBoolValue("CategorySettingEnable") && Global.Instance.GlobalConfigBoolValue("CategorySalesEnable"))
            {
                var categories = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.PRODUCT_CATEGORY);
                var category = categories?.Find(x => x.Id == product.CategoryId);
                if (category != null && !category.Visiable && !categories.Exists(c => c.Visiable && c.ParentId == category.Id))
                {
                    ShowToastNotify(this, string.Format("商品[{0}]的类别不显示，不允许销售", product.Name));
                    return;
                }
            }
            var item = OrderUtils.Instance.NewOrderItem(Order, product, joinType);
            if (quantity > 0)
            {
                item.Quantity = quantity;
            }
            // 无单退货: the line goes back negative, as a refund by receipt's lines do
            if (Order.CashierAction == CashierAction.REFUND)
            {
                item.Quantity = 0 - item.Quantity;
            }
            if (Global.Instance.GlobalConfigBoolValue("add_product_check_stock") && (product.StockFlag == 1))
            {
                var total = Order.Items.FindAll(x => x.SpecId == product.SpecId).Sum(x => x.Quantity) + item.Quantity;
                if (!AllowSaleStock(product.SpecId, product.Name, total, item))
                {
                    return;
                }
            }
            var added = AddGridRow(product, item);
            if (added != null)
            {
                if (continuous)
                {
                    Order.WeightContinueItems.Add(added);
                }
                ContactProduct(added);
                DoProductClick?.Invoke(product);
            }
        }

        /// <summary>
        /// Lets the cashier pick from the products that can be sold (the search text, when
        /// given, is the picker's key word) and adds the chosen ones.
        /// </summary>
        protected void SelectSearchProduct(List<ProductExt> list, string keyword = null)
        {
            var form = Application.OpenForms["SelectWeightForm"] as PELLABEX.Component.Forms.SelectWeightForm ?? new PELLABEX.Component.Forms.SelectWeightForm();
            Action<TransparentEventArgs> callback = args =>
            {
                if (args.Data is ProductExt product)
                {
                    AddProduct(product, OrderItemJoinType.触摸点击);
                }
                else if (args.Data is List<ProductExt> products)
                {
                    products.ForEach(x => AddProduct(x, OrderItemJoinType.触摸点击));
                }
            };
            TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), form, 0.8, callback);
            form.RefreshUi(false, keyword, false);
        }

        protected void OnProductClick(object sender, ProductEventArgs e)
        {
            if (e?.Data != null)
            {
                AddProduct(e.Data, OrderItemJoinType.触摸点击);
            }
        }

        protected void OnCategoryCheckedChanged(object sender, CategoryEventArgs e)
        {
            if (_productControl == null)
            {
                return;
            }
            var products = OrderUtils.GetPosCanSaleProduct(false) ?? new List<ProductExt>();
            if (e != null)
            {
                _checkedCategory = e.Data;
            }
            var categoryId = _checkedCategory?.Id;
            var list = string.IsNullOrEmpty(categoryId) ? products : categoryId == "15638590767" ? HotSellingUtils.HotSellingProducts(products) : products.FindAll(x => x.CategoryId == categoryId);
            _productControl.BindDataSource(list, PriceTypeEnum.零售价);
        }

        /// <summary>A product change from the server: applied now, or at checkout when a sale is open.</summary>
        protected void ProductDataSourceChange(object sender, MsgEventArgs args)
        {
            if (_order != null && _order.Items.Count > 0)
            {
                ProductChangeTask = true;
                return;
            }
            ProductChangeTask = false;
            this.UIControlSafeInvoke(() => OnCategoryCheckedChanged(this, null));
        }

        /// <summary>A menu tile: its key code goes to MenuAction with its permission.</summary>
        protected void OnMenuMouseDown(object sender, MenuEventArgs e)
        {
            if (e == null || string.IsNullOrWhiteSpace(e.KeyCode))
            {
                return;
            }
            ModuleKeyCode keyCode;
            if (!Enum.TryParse(e.KeyCode, out keyCode))
            {
                DialogForm.ShowAlert(this, "提醒消息", "暂未开放，敬请期待");
                return;
            }
            KeyData = e.KeyData?.ToString();
            MenuAction(keyCode, e.PermissionCode);
        }

        /// <summary>A click on the amount or quantity labels opens the payment.</summary>
        protected void LblReceivableAmount_Click(object sender, EventArgs e)
        {
            if (Order.Items.Count == 0)
            {
                return;
            }
            CheckOut4Table("-88", null);
        }

        private void OnRechargeClick(object sender, EventArgs e)
        {
            MenuAction(ModuleKeyCode.C_Recharge, "", true);
        }

        private void OnCancelOrderClick(object sender, EventArgs e)
        {
            DoDestoryOrder();
        }

        private void OnUnlockTimerTick(object sender, EventArgs e)
        {
            _timer.Stop();
            HideTipState(_checkoutControl);
        }

        #endregion

        #region 结账

        /// <summary>Starts the payment of the order with a pay mode ("-88" for the plain pay dialog); payFormKey is a key of the pay screen it then runs.</summary>
        protected void CheckOut4Table(string payModeNo, string inputVal, ModuleKeyCode? payFormKey = null)
        {
            if (Order.Items.Count == 0)
            {
                ShowToastNotify(this, "请先添加商品");
                return;
            }
            if (Order.OrderStatus == OrderStatus.Completed || Order.OrderStatus == OrderStatus.Payed)
            {
                ShowToastNotify(this, "订单已结账");
                return;
            }
            CheckOut(payModeNo, inputVal, null, payFormKey);
        }

        protected void HideTipState(Control control)
        {
            if (control != null)
            {
                control.Visible = false;
            }
        }

        /// <summary>Shows the training-mode marker of the page.</summary>
        protected void TrainingModeChange(string text)
        {
            bool training = Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.TrainingModel || CurrentSurfaceType == CashierSurfaceTypeEnum.TrainingMode;
            if (_lblPosNo != null)
            {
                _lblPosNo.Text = training ? "练习模式" : (string.IsNullOrEmpty(text) ? Global.Instance.Authc?.PosNo : text);
            }
        }

        /// <summary>Sizes the other-menu panel to its menu.</summary>
        protected void SetOtherMenuSize()
        {
            if (_panelOtherMenuControl == null)
            {
                return;
            }
            if (_otherMenuControl != null)
            {
                _otherMenuControl.RefreshUi();
            }
            _panelOtherMenuControl.Height = _otherMenuHeight;
            _panelOtherMenuControl.BringToFront();
        }

        /// <summary>Returns from a special mode to the normal cashier menu.</summary>
        protected void ChangeCarshierMenu()
        {
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
            if (_panelOtherMenuControl != null)
            {
                _panelOtherMenuControl.Visible = false;
            }
            GenerateInventoryEnable = false;
            TrainingModeChange("");
            EventsManager.MsgEvent.Send(Constant.THEME_MODE_CHANGE, null, null);
        }

        /// <summary>
        /// Hands the window over to the unattended layout; the layout in use is kept as
        /// unattended_before_cashier_item, which leaving unattended mode restores.
        /// </summary>
        protected void ChangeUnattendedMenuItem()
        {
            var parentForm = ParentForm as DefaultTemplate;
            if (parentForm != null)
            {
                DestoryOrderObject(true, true);
                ConfigUtils.SaveConfig("operate_remember", "unattended_before_cashier_item", Global.Instance.GlobalConfigStringValue("cashier_surface_type", "0"));
                parentForm.ChangeCashierType(CashierSurfaceTypeEnum.Unattended);
                parentForm.StepToMenu(MainMenuItem.CashierMenuItem, true);
            }
        }

        #endregion

        #region 热键

        /// <summary>While the cashier is shown its hook keys go to it, as the member page does; each time it is shown it follows the settings (RefreshBySetting).</summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            RefreshBySetting();
            UnRegisterHook("收银界面Reload");
            RegisterHook("收银界面Reload");
        }

        public override void Unload(object args = null)
        {
            base.Unload(args);
            UnRegisterHook("收银界面unload");
        }

        public override void RegisterHook(string msg = null)
        {
            base.RegisterHook(msg);
            KeyboardUtils.Instance.RegisterHook(AppHookKeyDown, msg);
        }

        public override void UnRegisterHook(string msg = null)
        {
            KeyboardUtils.Instance.UnRegisterHook(AppHookKeyDown, msg);
        }

        /// <summary>A cashier hook key (pos_hook_key, group Cashier, Module = the module's key code) runs its module as its button does.</summary>
        protected override void AppHookKeyDown(object sender, KeyEventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            var item = HookKey.Instance.GetHookKeyItem(HookKeyGroupEnum.Cashier, e.KeyData);
            ModuleKeyCode keyCode;
            if (item == null || !Enum.TryParse(item.Module, out keyCode))
            {
                return;
            }
            e.Handled = true;
            MenuAction(keyCode, PermissionUtils.PermissionDic.ContainsKey(keyCode) ? PermissionUtils.PermissionDic[keyCode].Code : "");
        }

        #endregion
    }
}
