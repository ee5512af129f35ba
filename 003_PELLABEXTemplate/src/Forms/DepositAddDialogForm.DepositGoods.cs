/*
 * Runs the deposit dialog's two modes. Sale mode checks lines of a looked-up sale in gridControl.
 * Goods mode copies searched products from gridControl_product into gridDetail for a member.
 * SwitchMode swaps the visible panels and resets the member, the sale grid and the chosen goods,
 * so each entry point calls it first. CheckRow keeps gridDetail in step with the product grid's
 * check cells, and UpdateGoodsQuantity recomputes the total after each change. The product grid's
 * key handler passes keys other than F1 and Space to DoCmdKey. SaveBefore checks that something
 * can be saved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 寄存: the mode switch (goods of a sale or goods typed in directly), the goods picking and the
    /// keyboard commands listed in the form's hint line.
    /// </summary>
    public partial class DepositAddDialogForm : BaseForm
    {
        /// <summary>
        /// new hides the form's inherited ProductName property, so inside this class the name means
        /// the grid column.
        /// </summary>
        private new DevComponents.DotNetBar.SuperGrid.GridColumn ProductName;
        private ExchangeDepositType _exchangeType = ExchangeDepositType.Order;
        private bool _isLoading = false;
        /// <summary>
        /// Goods-mode member. SwitchMode clears it, and SaveBefore refuses goods-mode saving while
        /// it is null.
        /// </summary>
        private Member member;
        /// <summary>
        /// Clone of the sale line being edited, whose Quantity holds the free amount.
        /// DepositAddDialogForm_Click reuses it to reopen the dialog.
        /// </summary>
        private OrderItem copyItem;

        public DepositAddDialogForm()
        {
            // Must run before the event wiring below, because it creates the controls being wired.
            InitializeComponent();
            RenderingBackColor();
            // 按单寄存 / 按商品寄存 switch the mode, as F3 does.
            btnExchangeOrder.Click += (s, e) => SwitchMode(ExchangeDepositType.Order);
            btnExchangeGoods.Click += (s, e) => SwitchMode(ExchangeDepositType.Deposit);
            // 查找 and 查商品 search as F2 does
            ButtonSearch.Click += OnButtonSearchClick;
            btnSearchGoods.Click += BtnSearchGoods_Click;
            // The top bar's close button shares OnCloseClick with the cancel button.
            this.newTopControl1.CloseClick += new EventHandler(this.OnCloseClick);
        }

        /// <summary>
        /// Shown from the cashier menu; starts in sale mode with keyword in the search box.
        /// </summary>
        public void RefreshUi(string keyword)
        {
            // The mode is switched first because SwitchMode discards state; the keyword is written
            // after those resets.
            SwitchMode(ExchangeDepositType.Order);
            Init();
            txtValue.Text = keyword ?? string.Empty;
        }

        /// <summary>
        /// 寄存 from a cashier line: 按商品寄存 for the order's member, the line's good searched by
        /// its barcode and its spec ticked at the line's quantity.
        /// </summary>
        public void RefreshUi(Member orderMember, OrderItem item)
        {
            // The member is queried after the switch, because SwitchMode sets member back to null.
            SwitchMode(ExchangeDepositType.Deposit);
            Init();
            QueryMemberInfo(orderMember.Id, MemberCardNoType.MemberId, orderMember.Id);
            txtSearchGoods.Text = item.BarCode;
            // The search lists every product whose code, barcode or name contains the barcode, and
            // it clears txtSearchGoods afterwards.
            BtnSearchGoods_Click(btnSearchGoods, EventArgs.Empty);
            // Of the listed products, the first with the line's SpecId is chosen; with no match
            // nothing is chosen.
            var row = gridControl_product.PrimaryGrid.Rows.OfType<GridRow>().FirstOrDefault(r => Convert.ToString(r["SpecId"].Value) == item.SpecId);
            if (row != null)
            {
                // The quantity is set before checking, because CheckRow copies the row's quantity
                // into gridDetail.
                row["Quantity"].Value = item.Quantity;
                row["Checked"].Value = true;
                CheckRow(row);
            }
        }

        private void SwitchMode(ExchangeDepositType type)
        {
            _exchangeType = type;
            bool order = type == ExchangeDepositType.Order;
            panelLeft.Visible = order;
            panelProduct.Visible = !order;
            panelDepositGoods.Visible = !order;
            btnExchangeOrder.Style.BorderSide = order ? eBorderSide.Bottom : eBorderSide.None;
            btnExchangeGoods.Style.BorderSide = order ? eBorderSide.None : eBorderSide.Bottom;
            // Invalidate(true) repaints the tab strip and its children, so the moved underline
            // shows.
            panelEx1.Invalidate(true);
            lblReason.Text = order ? "订单信息" : "寄存商品";
            // Switching mode drops the member, the sale grid data and the chosen goods; the
            // product search results stay listed.
            member = null;
            gridControl.PrimaryGrid.DataSource = null;
            gridDetail.PrimaryGrid.Rows.Clear();
            UpdateGoodsQuantity();
        }

        /// <summary>
        /// Checks that something can be saved in the current mode.
        /// </summary>
        private bool SaveBefore()
        {
            if (_exchangeType == ExchangeDepositType.Order)
            {
                if (_orderObject == null)
                {
                    ShowToastNotify(this, "请先查询销售单");
                    return false;
                }
                // An empty check cell counts as unchecked, because Convert.ToBoolean(null) returns
                // false.
                if (!gridControl.PrimaryGrid.Rows.OfType<GridRow>().Any(r => Convert.ToBoolean(r["Checked"].Value)))
                {
                    ShowToastNotify(this, "请选择寄存商品");
                    return false;
                }
                return true;
            }
            // Goods mode needs a member and at least one chosen row; focus goes to the search box
            // to look up the member.
            if (member == null)
            {
                ShowToastNotify(this, "请先查询会员");
                txtValue.Focus();
                return false;
            }
            if (gridDetail.PrimaryGrid.Rows.Count == 0)
            {
                ShowToastNotify(this, "请选择寄存商品");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 查商品: lists the sellable goods whose code, barcode or name holds the typed text.
        /// </summary>
        private void BtnSearchGoods_Click(object sender, EventArgs e)
        {
            string keyword = txtSearchGoods.Text.Trim();
            if (string.IsNullOrEmpty(keyword))
            {
                ShowToastNotify(this, "请输入商品编码、条码或名称");
                return;
            }
            // Matching is a case-sensitive substring test on code, barcode and name, with null
            // fields treated as empty.
            var products = OrderUtils.GetPosCanSaleProduct(false)
                .Where(p => (p.No ?? "").Contains(keyword) || (p.BarCode ?? "").Contains(keyword) || (p.Name ?? "").Contains(keyword))
                .ToList();
            // Earlier results are discarded on each search; goods already chosen stay in
            // gridDetail.
            gridControl_product.PrimaryGrid.Rows.Clear();
            foreach (var p in products)
            {
                // Values are positional in the product grid's column order; each product starts at
                // quantity 1 and unchecked.
                var row = new GridRow(p.Id, null, p.BarCode, p.Name, p.SpecName, p.SalePrice, p.SpecId, 1M, false, p.BarCode);
                gridControl_product.PrimaryGrid.Rows.Add(row);
            }
            if (products.Count == 0)
            {
                ShowToastNotify(this, "未找到商品");
            }
            // The box is cleared after every search, including one that found nothing.
            txtSearchGoods.Text = string.Empty;
            gridControl_product.Focus();
        }

        /// <summary>
        /// Puts a checked product row into the chosen goods, or takes an unchecked one out.
        /// </summary>
        private void CheckRow(GridRow row)
        {
            if (row == null) return;
            string id = Convert.ToString(row["Id"].Value);
            string specId = Convert.ToString(row["SpecId"].Value);
            // Rows match on both Id and SpecId, so two specs of one product stay separate rows.
            var existing = gridDetail.PrimaryGrid.Rows.OfType<GridRow>()
                .FirstOrDefault(r => Convert.ToString(r["Id"].Value) == id && Convert.ToString(r["SpecId"].Value) == specId);
            if (Convert.ToBoolean(row["Checked"].Value))
            {
                // A row already chosen is not added again and keeps its quantity, even if the
                // product row's quantity has changed since.
                if (existing == null)
                {
                    // Values follow gridDetail's column order: Id, Check, BarCode, ProductName,
                    // SpecName, Quantity, SpecId, ProductNo. A null quantity becomes 1.
                    gridDetail.PrimaryGrid.Rows.Add(new GridRow(id, true, row["BarCode"].Value, row["ProductName"].Value, row["SpecName"].Value,
                        Convert.ToDecimal(row["Quantity"].Value ?? 1M), specId, row["ProductNo"].Value));
                }
            }
            else if (existing != null)
            {
                gridDetail.PrimaryGrid.Rows.Remove(existing);
            }
            UpdateGoodsQuantity();
        }

        private void UpdateGoodsQuantity()
        {
            // Sums only gridDetail, counting empty cells as 0; chosen quantities 2 and 1.5 show
            // 共3.5件.
            decimal total = gridDetail.PrimaryGrid.Rows.OfType<GridRow>().Sum(r => Convert.ToDecimal(r["Quantity"].Value ?? 0M));
            lblQuantity_Goods.Text = string.Format("共{0}件", total);
        }

        private void OnGridProductKeyDown(object sender, KeyEventArgs e)
        {
            // F1 and Space toggle the active product row here, because DoCmdKey's F1 acts only in
            // sale mode.
            if (e.KeyCode == Keys.F1 || e.KeyCode == Keys.Space)
            {
                var row = gridControl_product.PrimaryGrid.ActiveRow as GridRow;
                if (row != null)
                {
                    row["Checked"].Value = !Convert.ToBoolean(row["Checked"].Value);
                    CheckRow(row);
                }
                return;
            }
            DoCmdKey(e.KeyCode);
        }

        /// <summary>
        /// The keys of the hint line: F3 mode, F1 select, F4 quantity, A all, C clear, F2 search,
        /// Enter save, Esc close.
        /// </summary>
        private void DoCmdKey(Keys key)
        {
            switch (key)
            {
                case Keys.F3:
                    // Toggling the mode goes through SwitchMode, so it also clears the member and
                    // the chosen goods.
                    SwitchMode(_exchangeType == ExchangeDepositType.Order ? ExchangeDepositType.Deposit : ExchangeDepositType.Order);
                    break;
                case Keys.F1:
                    if (_exchangeType == ExchangeDepositType.Order) CheckRow();
                    break;
                case Keys.F4:
                    {
                        // F4 edits the active row of the sale grid in sale mode, or of the chosen
                        // goods in goods mode.
                        var grid = _exchangeType == ExchangeDepositType.Order ? gridControl : gridDetail;
                        var row = grid.PrimaryGrid.ActiveRow as GridRow;
                        if (row != null) EditQuantity(row);
                    }
                    break;
                case Keys.F2:
                    if (_exchangeType == ExchangeDepositType.Order) OnButtonSearchClick(ButtonSearch, EventArgs.Empty);
                    else BtnSearchGoods_Click(btnSearchGoods, EventArgs.Empty);
                    break;
                case Keys.A:
                    OnButtonCheckedAllClick(btnChoose, null);
                    break;
                case Keys.C:
                    // The clear button is hidden, so C is the usual way to reach this handler.
                    touchButtonX8_Click(touchButtonX8, EventArgs.Empty);
                    break;
                case Keys.Enter:
                    OnButtonAcceptClick(btnAccept, null);
                    break;
                case Keys.Escape:
                    CloseForm();
                    break;
            }
        }

        /// <summary>
        /// Asks how much of a sale line to deposit, at most what is still free (item.Quantity).
        /// </summary>
        private void OpenDepositDialog(OrderItem item)
        {
            var dialog = new QuantityDialogForm();
            Action<TransparentEventArgs> action = args =>
            {
                // Anything other than a decimal result leaves the line unchanged.
                if (!(args.Data is decimal)) return;
                decimal quantity = (decimal)args.Data;
                // item.Quantity is the free amount from EditQuantity. For example, with 5 sold and
                // 2 already deposited, 4 is refused and 3 is accepted.
                if (quantity > item.Quantity)
                {
                    ShowToastNotify(this, string.Format("寄存数量不能大于{0}", item.Quantity));
                    return;
                }
                var row = gridControl.PrimaryGrid.Rows.OfType<GridRow>().FirstOrDefault(r => Convert.ToString(r["Id"].Value) == item.Id);
                if (row != null)
                {
                    row["Quantity"].Value = quantity;
                    // A quantity of zero unchecks the line; any positive quantity checks it.
                    row["Checked"].Value = quantity > 0;
                }
            };
            TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), dialog, 0.8f, action, null, null, null, "#000000");
            // The dialog is filled after ShowForm, starting from the line's current deposit entry.
            dialog.RefreshUi(item.DepositQuantity, 3);
        }

        private void EditQuantity(GridRow row)
        {
            if (_exchangeType == ExchangeDepositType.Order)
            {
                // Nothing happens without a loaded order or a sale line with that Id.
                var item = _orderObject?.Items.FirstOrDefault(x => x.Id == Convert.ToString(row["Id"].Value));
                if (item == null) return;
                // Working on a deep clone keeps the order's own line unchanged when Quantity is
                // overwritten below.
                copyItem = PELLABEX.Common.Utils.ObjectUtils.DeepCloneByEmit(item);
                // Free quantity is sold minus already deposited; for example, 5 sold and 2
                // deposited gives 3.
                copyItem.Quantity = Convert.ToDecimal(row["SaleQuantity"].Value ?? 0M) - Convert.ToDecimal(row["DepositQuantity"].Value ?? 0M);
                // The current entry goes into DepositQuantity, which OpenDepositDialog uses as the
                // dialog's starting value.
                copyItem.DepositQuantity = Convert.ToDecimal(row["Quantity"].Value ?? 0M);
                OpenDepositDialog(copyItem);
                return;
            }
            // In goods mode there is no upper bound: any decimal result replaces the row's
            // quantity.
            var dialog = new QuantityDialogForm();
            Action<TransparentEventArgs> action = args =>
            {
                if (args.Data is decimal)
                {
                    row["Quantity"].Value = (decimal)args.Data;
                    UpdateGoodsQuantity();
                }
            };
            TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), dialog, 0.8f, action, null, null, null, "#000000");
            dialog.RefreshUi(Convert.ToDecimal(row["Quantity"].Value ?? 1M), 3);
        }

        /// <summary>
        /// A click in the quantity editor of the sale grid opens the deposit dialog for the line.
        /// </summary>
        private void DepositAddDialogForm_Click(object sender, EventArgs e)
        {
            // Does nothing until EditQuantity has run at least once; after that it reopens the
            // dialog for the last edited sale line.
            if (copyItem != null) OpenDepositDialog(copyItem);
        }

        /// <summary>
        /// Chosen goods: the quantity cell edits the quantity, the check cell takes the row out.
        /// </summary>
        private void gridDetail_CellClick(object sender, GridCellClickEventArgs e)
        {
            var row = e.GridCell.GridRow;
            if (e.GridCell.GridColumn.Name == "Quantity")
            {
                EditQuantity(row);
            }
            else if (e.GridCell.GridColumn.Name == "Check")
            {
                string id = Convert.ToString(row["Id"].Value);
                // Product rows are matched by Id only, so every spec of that product is unchecked,
                // while only the clicked row leaves gridDetail.
                foreach (GridRow p in gridControl_product.PrimaryGrid.Rows.OfType<GridRow>().Where(r => Convert.ToString(r["Id"].Value) == id))
                {
                    p["Checked"].Value = false;
                }
                gridDetail.PrimaryGrid.Rows.Remove(row);
                UpdateGoodsQuantity();
            }
        }

        /// <summary>
        /// 全选(A): checks every line of the sale, or every listed product.
        /// </summary>
        private void OnButtonCheckedAllClick(object sender, TouchButtonXEventArgs e)
        {
            // Sale mode sets only the check cells; the quantities stay as they were.
            if (_exchangeType == ExchangeDepositType.Order)
            {
                foreach (GridRow row in gridControl.PrimaryGrid.Rows.OfType<GridRow>())
                {
                    row["Checked"].Value = true;
                }
                return;
            }
            foreach (GridRow row in gridControl_product.PrimaryGrid.Rows.OfType<GridRow>())
            {
                row["Checked"].Value = true;
                // Each listed product goes through CheckRow, which skips rows already chosen, so
                // pressing A twice adds no duplicates.
                CheckRow(row);
            }
        }

        /// <summary>
        /// 清除已选(C): unchecks everything that was chosen.
        /// </summary>
        private void touchButtonX8_Click(object sender, EventArgs e)
        {
            // Clears the check cells and the chosen goods in both modes, whichever mode is active.
            foreach (GridRow row in gridControl.PrimaryGrid.Rows.OfType<GridRow>())
            {
                row["Checked"].Value = false;
            }
            foreach (GridRow row in gridControl_product.PrimaryGrid.Rows.OfType<GridRow>())
            {
                row["Checked"].Value = false;
            }
            gridDetail.PrimaryGrid.Rows.Clear();
            UpdateGoodsQuantity();
        }
    }
}
