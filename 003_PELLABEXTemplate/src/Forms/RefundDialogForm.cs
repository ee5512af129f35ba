/*
 * Lets a cashier look up a finished order by its full trade number, choose which lines and how
 * many units to return, and check that choice before a refund. RefreshUi stores the order and,
 * when it carries a trade number, fills the search box and runs OnButtonSearchClick, which binds
 * the order's non-Modify lines to the grid. Clicking a Quantity cell opens QuantityForm on a clone
 * of the line and writes its result back into the cell. OnGridControlCellValueChanged then clamps
 * that value, recomputes the line amount and totals the checked rows into the labels and
 * _refundAmount. SaveBefore applies the coupon rules.
 */
namespace PELLABEX.Template.Forms
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.SuperGrid;
    using PELLABEX.Common;
    using PELLABEX.Common.Utils;
    using PELLABEX.Component;
    using PELLABEX.Core;
    using PELLABEX.Core.Bean;
    using PELLABEX.Core.Order;
    using PELLABEX.Core.Utils;
    using PELLABEX.Entity;
    using PELLABEX.NUI;
    using PELLABEX.NUI.Adapter;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class RefundDialogForm : BaseForm
    {
        /// <summary>
        /// 订单
        /// </summary>
        private OrderObject _orderObject;
        /// <summary>
        /// 交易号
        /// </summary>
        private string _tradeNo;
        /// <summary>
        /// 退货金额
        /// </summary>
        private decimal _refundAmount;


        /// <summary>
        /// Deep clone of the most recently clicked line, with its Quantity and DepositQuantity set
        /// to the grid's current value. EditQuantityCell_Click reuses it, so the quantity dialog
        /// can be reopened without touching the order's own item.
        /// </summary>
        private OrderItem copyItem;
        int writeRfidCount = 0;

        //线上退款回调
        List<RefundInvoke> refundCallBacks = new List<RefundInvoke>();
        //线上退款渠道
        private List<string> onlinePayList = new List<string>() { "04", "0405", "12", "09", "13", "05" };
        //移动支付原路退款开关
        string mobilePaymentReturnFlag = DataCacheManager.GetLineSalesSetting("mobile_payment_return_flag") ?? "0";
        //移动支付原路退款新增操作标识开关
        string mobilePaymentReturnOpr = DataCacheManager.GetLineSalesSetting("mobile_payment_return_opr") ?? "0";
        //是否执行完回调判断是否需要调用原路退退方法
        bool isComplete = true;
        List<string> rfidSpecIds = new List<string>();

        /// <summary>
        /// InitializeComponent has to run first because every control used below, such as
        /// newTopControl1 and gridControl, is created there.
        /// </summary>
        public RefundDialogForm()
        {
            InitializeComponent();
            //将当前窗体
            this.RenderingBackColor(false);
            this.newTopControl1.Title = "退货";

            this.newTopControl1.CloseClick += this.OnCloseClick;
            this.Name = "RefundDialogForm";
            this.InitializeGrid();
        }

        /// <summary>
        /// DoCmdKey sees every key, including keys typed while the search box has focus. Returning
        /// the base result lets normal key handling carry on afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            this.DoCmdKey(keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// keyData carries modifier bits, so each case matches only the bare key. For example,
        /// Shift+A arrives as Keys.A | Keys.Shift and falls through every case.
        /// </summary>
        protected void DoCmdKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left://向左箭头
                    this.reasonControl.SelectPre();
                    break;
                case Keys.Right://向右箭头
                    this.reasonControl.SelectNext();
                    break;
                case Keys.Down://箭头下
                    {
                        // Only acts when no row is active yet: it activates and selects the first
                        // row so that later arrows move from there. Once a row is active, the
                        // grid's own navigation handles the key.
                        var primaryGrid = this.gridControl.PrimaryGrid;
                        if (!(primaryGrid.ActiveRow is GridRow) && primaryGrid.Rows.Count > 0)
                        {
                            if (primaryGrid.Rows[0] is GridRow firstRow)
                            {
                                primaryGrid.SetActiveRow(firstRow);
                                primaryGrid.SetSelected(firstRow, true);
                            }
                        }
                    }
                    break;
                case Keys.Up://箭头上
                    {
                        // Same as the Down case: the first arrow press puts focus on row 0, not on
                        // the last row.
                        var primaryGrid = this.gridControl.PrimaryGrid;
                        if (!(primaryGrid.ActiveRow is GridRow) && primaryGrid.Rows.Count > 0)
                        {
                            if (primaryGrid.Rows[0] is GridRow firstRow)
                            {
                                primaryGrid.SetActiveRow(firstRow);
                                primaryGrid.SetSelected(firstRow, true);
                            }
                        }
                    }
                    break;
                case Keys.Escape://ESC
                    this.CloseForm();
                    break;
                case Keys.Delete://DEL
                    this.OnTouchClick(this, new TouchButtonXEventArgs("clear"));
                    break;
                // In the search box, Enter runs the search and then moves focus into the grid.
                // Anywhere else it acts as the accept button.
                case Keys.Return://回车
                    if (this.txtValue.Focused)
                    {
                        this.OnButtonSearchClick(this.ButtonSearch, null);
                        this.gridControl.Focus();
                    }
                    else
                    {
                        this.OnButtonAcceptClick(this.btnAccept, new TouchButtonXEventArgs(""));
                    }
                    break;
                case Keys.A://全选(A)
                    {
                        this.OnButtonCheckedAllClick(this.btnChoose, null);
                        break;
                    }
                case Keys.R://退货(R)
                    {
                        this.OnButtonRefundClick(this.btnRefund, null);
                        break;
                    }
                case Keys.F1://勾选(F1)
                    {
                        this.CheckRow();
                        break;
                    }
                case Keys.F2://查询(F2)
                    {
                        this.OnButtonSearchClick(this.ButtonSearch, null);
                        break;
                    }
            }
        }

        /// <summary>
        /// Accepts only the digits, backspace (char 8) and '.' (char 46). Setting Handled drops any
        /// other character before it reaches the box.
        /// </summary>
        private void DepositAddDialogForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', (char)8, (char)46 }.Contains(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only clicks in the Quantity column react. The row's Id is matched against
        /// _orderObject.Items, and rows with no matching item are ignored.
        /// </summary>
        private void OnOrderGridCellClick(object sender, GridCellClickEventArgs e)
        {
            var columnName = e.GridCell.GridColumn.Name;
            switch (columnName)
            {
                case "Quantity":
                    {
                        var orderItemId = Convert.ToString(e.GridCell.GridRow["Id"].Value);
                        var orderItem = _orderObject.Items.FirstOrDefault(x => x.Id == orderItemId);
                        if (orderItem != null)
                        {
                            var dcObj = TryConvertUtil.ToDecimal(e.GridCell.GridRow["Quantity"].Value);
                            copyItem = ObjectUtils.DeepCloneByEmit(orderItem);
                            copyItem.Quantity = dcObj;
                            var column = this.gridControl.PrimaryGrid.Columns["Quantity"];
                            var textBox = column.EditControl as GridTextBoxXEditControl;
                            // Removing the handler before adding it keeps exactly one
                            // subscription, however many times cells are clicked, so a single
                            // click on the editor opens the dialog only once.
                            textBox.Click -= EditQuantityCell_Click;
                            textBox.Click += EditQuantityCell_Click;
                            copyItem.DepositQuantity = TryConvertUtil.ToDecimal(e.GridCell.GridRow["Quantity"].Value);
                            this.OpenRefundQuantityDialog(copyItem);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Reopens the quantity dialog for the last clicked line. Nothing happens until a Quantity
        /// cell has been clicked at least once.
        /// </summary>
        private void EditQuantityCell_Click(object sender, EventArgs e)
        {
            if (copyItem != null)
            {
                this.OpenRefundQuantityDialog(copyItem);
            }
        }

        /// <summary>
        /// Returns true only when an exception was caught and logged, otherwise false. The call
        /// sites here do not read the result.
        /// </summary>
        private bool OpenRefundQuantityDialog(OrderItem orderItem)
        {
            var flag = false;
            try
            {
                // Reuses a QuantityForm that is already open under that name, so a second dialog
                // is not created. A new one is built only when none is found.
                QuantityForm quantityForm = (QuantityForm)System.Windows.Forms.Application.OpenForms["QuantityForm"];
                if (quantityForm == null)
                {
                    quantityForm = new QuantityForm();
                }
                var openAfterAct = new Action<TransparentEventArgs>(args =>
                {

                    // Only a decimal result is applied. It goes to the Quantity column's edit
                    // control, and committing that edit raises OnGridControlCellValueChanged,
                    // where the range check happens. Any other result type leaves the cell
                    // unchanged.
                    object por = args.Data;
                    if (por is decimal)
                    {
                        var quantity = (decimal)por;
                        var column = this.gridControl.PrimaryGrid.Columns["Quantity"];
                        var textBox = column.EditControl as GridTextBoxXEditControl;
                        textBox.EditorValue = quantity;
                    }

                });
                TransparentFormExt3.CreateInstrance()
                           .ShowForm(this,
                           FindForm(),
                           FindForm(),
                           quantityForm,
                           0.8,
                           openAfterAct);

                // The dialog is filled with the cloned line only after ShowForm has been called.
                quantityForm.RefreshUi(orderItem, false);
            }
            catch (Exception ex)
            {
                flag = true;
                LOGGER.Error(ex, "退款商品修改数量异常");
            }
            return flag;
        }

        #region 主题改变

        /// <summary>
        /// 主题改变的消息通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, Common.EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor(false);
        }
        #endregion

        /// <summary>
        /// 表格控件值更改完毕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGridControlCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // Runs after any cell edit. Only Quantity edits change a row, but the totals at the
            // end are recomputed for every column, including Checked, so ticking or unticking a
            // row updates the labels.
            var cell = e.GridCell.GridRow;
            switch (e.GridCell.GridColumn.Name)
            {
                case "Quantity":
                    {
                        // The row is tied to its order item through the hidden Id column. A row
                        // whose Id is not in _orderObject.Items keeps its value and amount as they
                        // are.
                        var itemId = Convert.ToString(cell["Id"].Value);
                        if (_orderObject.Items.Exists(x => x.Id == itemId))
                        {
                            var item = _orderObject.Items.Find(x => x.Id == itemId);
                            var decimalMinus = 0m;
                            // TryParse leaves 0 when parsing fails, so an unreadable old value
                            // skips the range check below.
                            decimal.TryParse(e.OldValue.ToString(), out decimalMinus);
                            var decimalPositive = 0m;
                            decimal.TryParse(e.NewValue.ToString(), out decimalPositive);
                            // Example: Quantity 5 and RefundQuantity 2 leave 3 returnable.
                            // Changing 2 to 4, or to 0, puts the cell back to 2. The check applies
                            // only when the old value was above 0; after an old value of 0 any new
                            // value is kept.
                            if (decimalMinus > 0)
                            {
                                if (decimalPositive <= 0 || decimalPositive > (item.Quantity - item.RefundQuantity))
                                {
                                    e.GridCell.Value = decimalMinus;
                                }
                            }

                            // The line amount is the kept quantity times the unit price, for
                            // example 3 × 12.50 = 37.50; all that is left shows what is left of the
                            // line (its flat makes too), as the refund of its last units books it.
                            var cellQuantity = Convert.ToDecimal(e.GridCell.Value);
                            var price = Convert.ToDecimal(cell["Price"].Value);
                            cell["Amount"].Value = cellQuantity == item.Quantity - item.RefundQuantity ? item.UsableRefundAmount : cellQuantity * price;
                        }
                    }
                    break;
                case "Checked":
                    break;
            }

            // Sums Quantity and Amount over the checked rows only. Each label's Tag holds its
            // format string. The label shows the amount after OrderUtils.ToRound to 2 places,
            // while _refundAmount keeps the unrounded sum. Example: checked amounts 20 and 12.345
            // give 32.345 in _refundAmount.
            GridPanel grid = e.GridPanel;
            Decimal quantity = 0M, amount = 0M;
            foreach (GridRow row in grid.Rows)
            {
                if (Convert.ToBoolean(row["Checked"].Value))
                {
                    quantity += Convert.ToDecimal(row["Quantity"].Value);
                    amount += Convert.ToDecimal(row["Amount"].Value);
                }
            }
            this.lblQuantity.Text = string.Format(this.lblQuantity.Tag.ToString(), quantity);
            this.lblAmount.Text = string.Format(this.lblAmount.Tag.ToString(), Core.Utils.OrderUtils.ToRound(amount, 2));
            _refundAmount = amount;
        }


        /// <summary>
        /// 刷新  是退货还是原价改价的页面，退货是有交易号的
        /// </summary>
        public void RefreshUi(OrderObject order)
        {
            // A null order gives a null trade number, which leads into the manual-entry branch
            // below.
            this._orderObject = order;
            this._tradeNo = _orderObject?.TradeNo;

            // The refund reasons are laid out in a grid of 4 rows and 2 columns.
            var reasonData = BaseParameterUtils.GetDetailReason("refundReason");
            this.reasonControl.Rows = 4;
            this.reasonControl.Columns = 2;
            this.reasonControl.BindDataSource(reasonData, true);

            this.txtValue.Focus();
            this.ActiveControl = txtValue;

            // Without a trade number, the refund button is shown and the cashier types an order
            // number. With one, the button is hidden, the number is filled in and the search runs
            // at once. The search then finds the stored order by matching TradeNo, so it does not
            // fetch the order again.
            if (string.IsNullOrEmpty(_tradeNo))
            {
                this.btnRefund.Visible = true;
                this.txtValue.Text = string.Empty;
            }
            else
            {
                //原价改价 是不能退货的
                this.btnRefund.Visible = false;
                this.txtValue.Text = _tradeNo;

                OnButtonSearchClick(this.ButtonSearch, EventArgs.Empty);
            }
        }

        private void InitializeGrid()
        {
            //配置GridControl基础信息
            var primaryGrid = this.gridControl.PrimaryGrid;
            // Rows are 35 pixels high and all cells use Constant.NORMAL_FONT.
            primaryGrid.DefaultRowHeight = 35;
            primaryGrid.GridPanel.DefaultVisualStyles.CellStyles.Default.Font = Constant.NORMAL_FONT;
        }

        #region "对话框事件"

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        //关闭对话窗口
        protected override void CloseForm()
        {
            // All closing goes through UIControlSafeInvoke, so Escape, the close button and other
            // callers end the same way.
            this.UIControlSafeInvoke(() => { this.CloseDialog(); });
        }

        private void CloseDialog()
        {
            // When this dialog has an owner, the owner is closed first and then the dialog itself.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }

            this.Close();
        }
        #endregion

        #region "订单查询"

        /// <summary>
        /// 搜索查询订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnButtonSearchClick(object sender, EventArgs e)
        {
            // sender must be a ButtonX. The cast comes before the try block, so any other type
            // throws here without being caught or logged.
            var button = (ButtonX)sender;
            try
            {
                // The button stays disabled while the search runs. The finally block turns it back
                // on and restores its caption, even after the early returns below.
                button.Enabled = false;
                button.Text = "搜...";
                var text = txtValue.Text.Trim();
                if (string.IsNullOrEmpty(text))
                {
                    txtValue.Focus();
                    return;
                }

                // Inputs under 22 characters are rejected with a toast, so partial order numbers
                // are never sent to the lookup.
                if (text.Length < 22)
                {
                    this.ShowToastNotify(this, "线上退款不支持模糊单号查询！", eToastPosition.MiddleCenter);
                    this.txtValue.Focus();
                    return;
                }
                // When the typed number matches the order already held, that order is reused with
                // no remote lookup. Unlike the lookup branch, the grid is not cleared first.
                if (_orderObject != null && _orderObject.TradeNo == text)
                {
                    // Orders from the RemoteKey or KeyCheck sources are refused before any rows
                    // are bound.
                    if (_orderObject.OrderSource == OrderSource.RemoteKey || _orderObject.OrderSource == OrderSource.KeyCheck)
                    {
                        this.ShowToastNotify(this, $"当前为{_orderObject.OrderSource.Name()}订单，暂不支持退货操作", eToastPosition.MiddleCenter);
                        this.txtValue.Focus();
                        return;
                    }
                    
                    // Only Finished orders fill the grid, and Modify rows are left out. A Refund
                    // order shows a toast. Any other status binds nothing, yet focus still moves
                    // to the grid.
                    if (_orderObject.OrderStatus == OrderStatus.Finished)
                    {
                        var items = ObjectUtils.Copy(_orderObject.Items?.FindAll(x => x.RowType != OrderRowType.Modify));
                        this.gridControl.PrimaryGrid.DataSource = items;
                    }
                    else if (_orderObject.OrderStatus == OrderStatus.Refund)
                    {
                        this.ShowToastNotify(this, "已退单不能再次进行退单，请确认！", eToastPosition.MiddleCenter);
                        this.txtValue.Focus();
                        return;
                    }
                    this.ActiveControl = this.gridControl;
                    this.ActiveControl.Focus();
                }
                else
                {
                    // Item1 of the tuple reports success and Item3 holds the order. Without both,
                    // _orderObject becomes null, which ends in the "not found" toast.
                    var tuple = Core.Utils.OrderUtils.Instance.GetOrderDetails(new Dictionary<string, object> { { "tradeNo", text } });

                    if (tuple.Item1 && tuple.Item3 != null)
                    {
                        _orderObject = tuple.Item3;
                    }
                    else
                    {
                        _orderObject = null;
                    }
                    // The grid is emptied before the checks, so a rejected or missing order never
                    // leaves the rows of an earlier order on screen.
                    this.gridControl.PrimaryGrid.DataSource = new List<OrderItem>();
                    

                    if (_orderObject != null)
                    {
                        if (_orderObject.OrderSource == OrderSource.RemoteKey || _orderObject.OrderSource == OrderSource.KeyCheck)
                        {
                            this.ShowToastNotify(this, $"当前为{_orderObject.OrderSource.Name()}订单，暂不支持退货操作", eToastPosition.MiddleCenter);
                            this.txtValue.Focus();
                            return;
                        }
                        
                        if (_orderObject.OrderStatus == OrderStatus.Finished)
                        {
                            var items = ObjectUtils.Copy(_orderObject.Items.FindAll(x => x.RowType != OrderRowType.Modify));
                            this.gridControl.PrimaryGrid.DataSource = items;
                        }
                        else if (_orderObject.OrderStatus == OrderStatus.Refund)
                        {
                            this.ShowToastNotify(this, "已退单不能再次进行退单，请确认！", eToastPosition.MiddleCenter);
                            this.txtValue.Focus();
                            return;
                        }
                        this.ActiveControl = this.gridControl;
                        this.ActiveControl.Focus();
                    }
                    else
                    {
                        this.ShowToastNotify(this, "找不到该订单", eToastPosition.MiddleCenter);
                        this.txtValue.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // A lookup failure is logged and focus returns to the search box; the grid may
                // already have been emptied above.
                LOGGER.Error(ex, $"查询订单发生异常");
                this.txtValue.Focus();
            }
            finally
            {
                button.Enabled = true;
                button.Text = "查找F2";
            }
        }

        /// <summary>
        /// 选择所有
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnButtonCheckedAllClick(object sender, TouchButtonXEventArgs e)
        {
            // Ticks every row whose quantity is above 0. Rows that are already ticked, and rows at
            // 0, keep their current state.
            var rowCollection = this.gridControl.PrimaryGrid.Rows;

            foreach (GridRow cells in rowCollection)
            {
                if (TryConvertUtil.ToDecimal(cells.Cells["Quantity"].Value) > decimal.Zero)
                {
                    cells["Checked"].Value = true;
                }
            }
        }

        /// <summary>
        /// Returns false without checking anything when the form is disposed or has no window
        /// handle yet.
        /// </summary>
        private bool SaveBefore()
        {

            if (this.IsDisposed || !this.IsHandleCreated) return false;
            //对GridControl的值进行保存处理
            this.UIControlSafeInvoke(() => { this.btnAccept.Focus(); });

            var checkFlag = false;
            decimal flagQty = 0;
            //订单里面是否存在个人优惠券的退款，如果存在，退货数量必须等量
            bool flag = _orderObject.Pays.Exists(x => x.No == "16" || x.No == "07");

            //遍历表控件的每一行，并读取行的值
            foreach (GridRow row in this.gridControl.PrimaryGrid.Rows)
            {
                // Ticked rows add their quantity to flagQty. Without a coupon payment, the loop
                // stops at the first ticked row, so flagQty holds that row's quantity alone.
                if (Convert.ToBoolean(row["Checked"].Value))
                {
                    var qty = Convert.ToDecimal(row["Quantity"].Value);
                    flagQty += qty;
                    checkFlag = true;
                    if (!flag)
                    {
                        break;
                    }

                    var itemId = Convert.ToString(row["Id"].Value);
                    if (_orderObject.Items.Exists(x => x.Id == itemId))
                    {
                        var item = _orderObject.Items.Find(x => x.Id == itemId);
                        // Example: a line ordered as 2 but returned as 1 fails this test and
                        // blocks the refund. Comparing absolute values lets a sign difference such
                        // as -2 against 2 pass.
                        if (Math.Abs(qty) != Math.Abs(item.Quantity))
                        {
                            this.ShowToastNotify(this, "当前销售单存在优惠券支付，不允许部分退！", eToastPosition.MiddleCenter);
                            return false;
                        }

                    }
                    continue;
                }
                else
                {
                    // With a coupon payment, a single unticked row blocks the refund.
                    if (flag)
                    {
                        this.ShowToastNotify(this, "当前销售单存在优惠券支付，不允许部分退！", eToastPosition.MiddleCenter);
                        return false;
                    }
                }

                var payment = _orderObject.Pays.Find(x => x.No == "16");

                if (payment != null)
                {
                    ShowToastNotify(this, "该订单存在抖音券支付记录，仅支持整单退货", eToastPosition.MiddleCenter);
                    return false;
                }
            }

            // No ticked row reached: nothing was chosen.
            if (!checkFlag)
            {
                this.ShowToastNotify(this, "请选择要退货的商品", eToastPosition.MiddleCenter);
                return false;
            }

            // Ticked rows whose quantities sum to 0 or less, for example every ticked row at 0,
            // count as nothing to refund.
            if (flagQty <= 0)
            {
                this.ShowToastNotify(this, "没有需要退货的商品", eToastPosition.MiddleCenter);
                return false;
            }
            return true;
        }
        #endregion

        #region 控件

        /// <summary>
        /// The handlers look cells up by the column names Quantity, Id, Price, Amount and Checked,
        /// so those strings must keep matching the columns' Name values.
        /// </summary>
        private IContainer components;
        private DoubleBufferPanelX bottomContainer;
        private DoubleBufferPanelX panelMain;
        private TouchButtonX btnCancel;
        private TouchButtonX btnAccept;
        private DoubleBufferPanelX panelRight;
        private ReasonControl reasonControl;
        private LabelX lblReason;
        private NumericTextBox txtValue;
        private ButtonX ButtonSearch;
        private TouchButtonX btnRefund;
        private TouchButtonX btnChoose;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem18;
        private DoubleBufferPanelX leftContainer;
        private DoubleBufferPanelX panelTotal;
        private SuperGridControl gridControl;
        private GridColumn Quantity;
        private GridColumn OrderNo;
        private GridColumn ProductName;
        private GridColumn BarCode;
        private GridColumn Price;
        private GridColumn Amount;
        private GridColumn Checked;
        private LabelX lblAmount;
        private LabelX lblQuantity;
        private GridColumn Id;
        private newTopControl newTopControl1;
        private LabelX lblTips;
        private DoubleBufferPanelX panelContent;
        private DoubleBufferPanelX panelRIghtBottom;
        private LabelX labelX2;
        private DoubleBufferPanelX panelLeftBottom;
        private LabelX labelX3;
        private DoubleBufferPanelX panelFilter;
        private LabelX labelX1;
        private DoubleBufferPanelX panelKeyboad;
        private DoubleBufferedTableLayoutPanel numericKeyboardControl1;
        private TouchButtonX touchButtonX4;
        private TouchLabelX touchLabelX1;
        private TouchButtonX touchButtonX11;
        private TouchButtonX touchButtonX10;
        private TouchButtonX touchButtonX9;
        private TouchButtonX touchButtonX7;
        private TouchButtonX touchButtonX6;
        private TouchButtonX touchButtonX5;
        private TouchButtonX touchButtonX3;
        private TouchButtonX touchButtonX2;
        private TouchButtonX touchButtonX1;
        private TouchButtonX touchButtonX14;
        private LabelX labelX4;
        private LabelX labelX5;

        #endregion
    }
}
