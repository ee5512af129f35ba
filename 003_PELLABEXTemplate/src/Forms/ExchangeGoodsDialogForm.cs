/*
 * Dialog for exchanging goods in one of two modes: by order, where a trade number typed in
 * txtValue is searched, or by goods, where sellable products are searched by code, name, spec or
 * quick code and ticked into a chosen list. BtnExchange_Click switches modes, clearing the result
 * grid and the exchangeGoods list and swapping which search panel and detail grid are shown. In
 * goods mode BindDetailGrid copies exchangeGoods into gridDetail and totals the ticked quantity
 * and amount. ProcessCmdKey sends every key through DoCmdKey, which runs the shortcuts and times
 * plain keystrokes to tell a barcode scanner from typing.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.BarcodeScale;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace PELLABEX.Template.Forms
{
    public partial class ExchangeGoodsDialogForm : BaseForm
    {
        /// <summary>
        /// True when the latest unhandled keystroke came less than 50 ms after the one before. Only
        /// DoCmdKey's default branch sets it, so a scanner's closing Return keeps the value from
        /// the last character and BtnSearchGoods_Click sees it.
        /// </summary>
        private bool _scaningFlag;
        /// <summary>
        /// Order whose items bound quantity edits in order mode; while it is null,
        /// OnGridControlCellValueChanged skips the limit check.
        /// </summary>
        private OrderObject _orderObject;
        private string _tradeNo;
        private IContainer components;
        private DoubleBufferPanelX bottomContainer;
        private DoubleBufferPanelX panelMain;
        private TouchButtonX btnCancel;
        private TouchButtonX btnAccept;
        private DoubleBufferPanelX panelRight;
        private ReasonControl reasonControl;
        private DevComponents.DotNetBar.LabelX lblReason;
        private NumericTextBox txtValue;
        private ButtonX ButtonSearch;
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
        private DevComponents.DotNetBar.LabelX lblAmount;
        private DevComponents.DotNetBar.LabelX lblQuantity;
        private GridColumn Id;
        private newTopControl newTopControl1;
        private DevComponents.DotNetBar.LabelX lblTips;
        private DoubleBufferPanelX panelContent;
        private DoubleBufferPanelX panelRIghtBottom;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DoubleBufferPanelX panelLeftBottom;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DoubleBufferPanelX panelFilter;
        private DevComponents.DotNetBar.LabelX labelX1;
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
        private DevComponents.DotNetBar.LabelX labelX4;
        private PanelEx panelEx1;
        private PanelEx btnExchangeGoods;
        private PanelEx btnExchangeOrder;
        private PanelEx panelEx3;
        private ButtonX btnSearchGoods;
        private TextBoxEx2 txtSearchGoods;
        private GridColumn gridColumn1;
        private SuperGridControl gridDetail;
        /// <summary>
        /// Time of the previous keystroke that reached DoCmdKey's default branch, the base for the
        /// 50 ms scanner test.
        /// </summary>
        private DateTime lastInput = DateTime.Now;
        private GridColumn gridColumn2;
        private GridColumn gridColumn9;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn10;
        private string _lastInputValue = string.Empty;
        private TouchButtonX touchButtonX8;
        private GridColumn gridColumn3;
        private GridColumn gridColumn11;
        /// <summary>
        /// Starts as Order to match the constructor's layout, where the detail grid is hidden and
        /// the result grid fills the panel.
        /// </summary>
        private ExchangeGoodsType _exchangeType = ExchangeGoodsType.Order;

        /// <summary>
        /// Rows chosen in goods mode. They are the same GridRow objects added to gridControl, so a
        /// quantity edit there changes them too, while gridDetail only holds copies made by
        /// BindDetailGrid. Cells[9], the spec Id, is the key used to avoid duplicates.
        /// </summary>
        private List<GridRow> exchangeGoods = new List<GridRow>();

        public ExchangeGoodsDialogForm()
        {
            this.InitializeComponent();
            this.RenderingBackColor(false);
            this.newTopControl1.Title = "换货";
            this.newTopControl1.CloseClick += OnCloseClick;
            this.Name = "ExchangeGoodsDialogForm";
            this.InitializeGrid();
            // Removing each handler before adding it keeps it attached only once.
            this.btnExchangeOrder.Click -= BtnExchange_Click;
            this.btnExchangeOrder.Click += BtnExchange_Click;
            this.btnExchangeGoods.Click -= BtnExchange_Click;
            this.btnExchangeGoods.Click += BtnExchange_Click;
            this.btnSearchGoods.Click += BtnSearchGoods_Click;
            this.gridDetail.Visible = false;
            this.gridControl.Dock = DockStyle.Fill;
            this.txtValue.IsShortcutEnable = true;
        }

        /// <summary>
        /// Fills gridControl with one row per matching product, or one per spec when a product has
        /// more than one spec. Rows already in exchangeGoods, or every row when the input came from
        /// a scanner, are ticked and added to exchangeGoods, and the detail grid and totals are
        /// then rebound.
        /// </summary>
        private void BtnSearchGoods_Click(object sender, EventArgs e)
        {
            if (base.IsDisposed || !base.IsHandleCreated)
                return;

            if (string.IsNullOrWhiteSpace(this.txtSearchGoods.Text.Trim()))
                return;
            // A single character such as "a" shows a toast and stops here; "ab" goes on.
            if (this.txtSearchGoods.Text.Trim().Length < 2)
            {
                ShowToastNotify(this, "搜索字符不能少于2个", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue, null);
                return;
            }

            this.gridControl.PrimaryGrid.Rows.Clear();
            string inputVal = this.txtSearchGoods.Text.Trim();
            //得到所有销售商品
            List<ProductExt> productList = OrderUtils.GetPosCanSaleProduct();
            List<ProductExt> selectProductList = new List<ProductExt>();

            //扫码情况
            if (_scaningFlag)
            {
                // A scan matches only on AllCode containing the input; if that finds nothing, the
                // input falls through to the wider text search below.
                selectProductList = productList.FindAll(x => x.AllCode.Contains(inputVal));
            }

            if (selectProductList.Count == 0)
            {
                // Products whose Rem equals the input exactly come first and are removed from
                // productList so the wider search cannot list them a second time.
                var quickCodeProList = productList.FindAll(x => x.Rem == inputVal);
                if (quickCodeProList != null && quickCodeProList.Any())
                {
                    quickCodeProList.ForEach(x =>
                    {
                        productList.Remove(x);
                    });
                }
                selectProductList.AddRange(quickCodeProList);
                // The wider match covers code, spec name, sub number, name, short name, Rem
                // ignoring case, and for ColorSizeFlag 1 products a SpecCode containing the
                // lower-cased input. These results are sorted by AllCode and follow the Rem
                // matches.
                var finds = productList.FindAll(x => x.AllCode.Contains(inputVal)
                        || x.SpecName.Contains(inputVal) || (x.SubNo ?? string.Empty).Contains(inputVal) || x.Name.Contains(inputVal)
                        || (x.ShortName ?? string.Empty).Contains(inputVal) || (x.Rem ?? string.Empty).ToUpper().Contains(inputVal.ToUpper())
                        || (x.ColorSizeFlag == 1 && !string.IsNullOrWhiteSpace(x.SpecCode) && x.SpecCode.Contains(inputVal.ToLower())));
                if (finds != null && finds.Any())
                {
                    finds = finds.OrderBy(x => x.AllCode).ToList();
                    selectProductList.AddRange(finds);
                }
            }
            this.txtSearchGoods.Text = string.Empty;


            if (OrderUtils.Instance.GetProductSetting()?.ShowWeight == 1)
            {
                // With the product setting ShowWeight at 1, only WeightFlag 1 products are kept,
                // whether they came from the scan or the text match.
                selectProductList = selectProductList?.FindAll(x => x.WeightFlag == 1);
            }

            // Running row number: with two products, the first having three specs, its specs are
            // numbered 1 to 3 and the second product 4.
            int index = 0;
            // Rows are built on a worker thread. Every grid and exchangeGoods change is marshalled
            // back through UIControlSafeInvoke; the worker reads a copy of exchangeGoods and
            // changes index.
            List<GridRow> chosenGoods = this.exchangeGoods.ToList();
            Task.Factory.StartNew(() =>
            {
                selectProductList?.ForEach(x =>
                {
                    // The tick starts from the scan flag, and each spec is also ticked when it is
                    // found already chosen.
                    bool cheched = _scaningFlag;
                    GridRow newRow = new GridRow();
                    if (x.SpecList != null && x.SpecList.Count > 1)
                    {
                        for (int i = 0; i < x.SpecList.Count; i++)
                        {
                            index++;
                            var spec = x.SpecList[i];
                            // A spec counts as chosen when a row in the copy has the same spec Id
                            // in Cells[9].
                            var find = chosenGoods.Find(f => f.Cells[9].Value.ToString() == spec.Id);
                            cheched = _scaningFlag || find != null;

                            // Cell order is product Id, row number, barcode, name with spec,
                            // quantity 1, price, amount equal to price for one unit, tick, product
                            // Id again, spec Id; BindDetailGrid and the chosen-list checks depend
                            // on these positions.
                            newRow = new GridRow(x.Id, index, x.BarCode,
                              string.Format("{0}({1})", x.Name, spec.Specification),
                              1m, TryConvertUtil.ToDecimal(spec.SalePrice), TryConvertUtil.ToDecimal(spec.SalePrice), cheched, x.Id, spec.Id);
                            // Only newly ticked specs are added. The Exists check before adding
                            // also stops a second add when the same spec Id comes up more than
                            // once in one search.
                            bool addChosen = cheched && find == null;
                            // A separate local is captured because newRow is reassigned for the
                            // next spec, and the delegate must add this spec's row.
                            GridRow specRow = newRow;
                            this.UIControlSafeInvoke(() =>
                            {
                                if (addChosen && !this.exchangeGoods.Exists(f => f.Cells[9].Value.ToString() == spec.Id))
                                {
                                    this.exchangeGoods.Add(specRow);
                                }
                                this.gridControl.PrimaryGrid.Rows.Add(specRow);
                            });
                        }
                    }
                    else
                    {
                        // A product without several specs is keyed by its own SpecId.
                        var find = chosenGoods.Find(f => f.Cells[9].Value.ToString() == x.SpecId);
                        if (!cheched && find != null)
                        {
                            cheched = true;
                        }
                        index++;
                        newRow = new GridRow(x.Id, index, x.BarCode, x.Name,
                        1m, TryConvertUtil.ToDecimal(x.SalePrice), TryConvertUtil.ToDecimal(x.SalePrice), cheched, x.Id, x.SpecId);
                        bool addChosen = cheched && find == null;
                        this.UIControlSafeInvoke(() =>
                        {
                            if (addChosen && !this.exchangeGoods.Exists(f => f.Cells[9].Value.ToString() == x.SpecId))
                            {
                                this.exchangeGoods.Add(newRow);
                            }
                            this.gridControl.PrimaryGrid.Rows.Add(newRow);
                        });
                    }
                });
                if (this.gridControl.PrimaryGrid.Rows.Count > 0)
                {
                    // The first result becomes the active row so arrow keys, F1 and F4 act on it
                    // at once.
                    this.UIControlSafeInvoke(() => { this.gridControl.PrimaryGrid.SetActiveRow(this.gridControl.PrimaryGrid.Rows.FirstOrDefault() as GridRow); });
                }
                // Called after every row has been handed over, so the totals include rows ticked
                // by this search.
                this.UIControlSafeInvoke(() => { this.BindDetailGrid(); });
            });

        }
        /// <summary>
        /// Rebuilds gridDetail from exchangeGoods and writes the ticked totals into the labels.
        /// Detail cells run Id, tick, barcode, name, quantity, price, amount, product Id, spec Id,
        /// so the tick moves from position 7 to second. An empty exchangeGoods leaves the grid
        /// empty and both totals at 0.
        /// </summary>
        private void BindDetailGrid()
        {
            this.gridDetail.PrimaryGrid.Rows.Clear();
            this.exchangeGoods.ForEach(x =>
            {
                this.gridDetail.PrimaryGrid.Rows.Add(new GridRow(new object[] { x[0].Value, x[7].Value, x[2].Value, x[3].Value, x[4].Value, x[5].Value, x[6].Value, x[8].Value, x[9].Value }));
            });
            decimal quantity = 0;
            decimal amount = 0;
            foreach (var item in this.exchangeGoods)
            {
                // Only ticked rows are summed: rows of quantity 2 with amount 10 and quantity 1
                // with amount 5 give 3 and 15.
                if (item.Cells["Checked"] != null && Convert.ToBoolean(item.Cells["Checked"].Value))
                {
                    quantity = quantity + Convert.ToDecimal(item.Cells["Quantity"].Value);
                    amount = amount + Convert.ToDecimal(item.Cells["Amount"].Value);
                }
            }
            // Each label's Tag holds the format string the total is placed into.
            this.lblQuantity.Text = string.Format(this.lblQuantity.Tag.ToString(), quantity);
            this.lblAmount.Text = string.Format(this.lblAmount.Tag.ToString(), OrderUtils.ToRound(amount));
        }
        /// <summary>
        /// Shared by both mode buttons; the sender decides the mode.
        /// </summary>
        private void BtnExchange_Click(object sender, EventArgs e)
        {
            // With the line setting change_product_by_order at "1", goods mode cannot be entered
            // and only the order button goes on.
            if (DataCacheManager.GetLineSalesSetting("change_product_by_order") == "1")
            {
                PanelEx temp = sender as PanelEx;
                if (temp != null && temp.Name == "btnExchangeGoods")
                {
                    ShowToastNotify(this, "当前不能进行无单换货，请搜索订单！", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue, null);
                    return;
                }
            }
            // Both buttons lose their bottom border before the clicked one is highlighted with the
            // theme's main and back colours.
            this.btnExchangeOrder.Style.BorderSide = this.btnExchangeGoods.Style.BorderSide = eBorderSide.None;
            PanelEx panelEx = sender as PanelEx;
            panelEx.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Bottom, "main_color");
            panelEx.Style.BorderSide = eBorderSide.Bottom;
            panelEx.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Bottom, "back_color");
            panelEx.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Bottom, "back_color");
            panelEx.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Bottom, "back_color");
            // panelRight is shown in order mode and panelEx3 in goods mode, never both.
            this.panelRight.Visible = panelEx.Name == this.btnExchangeOrder.Name;
            this.panelEx3.Visible = !this.panelRight.Visible;
            this._exchangeType = this.panelRight.Visible ? ExchangeGoodsType.Order : ExchangeGoodsType.Goods;
            // Each switch, even to the mode already active, drops the listed rows and every chosen
            // item.
            this.gridControl.PrimaryGrid.Rows.Clear();
            this.exchangeGoods.Clear();
            if (this._exchangeType == ExchangeGoodsType.Order)
            {
                this.touchButtonX8.Visible = false;
                this.gridDetail.Visible = false;
                this.gridControl.Dock = DockStyle.Fill;
                this.txtValue.Focus();
            }
            else
            {
                // Goods mode docks the result grid to the top to make room for the detail grid;
                // BindDetailGrid here empties it and sets both totals to 0.
                this.touchButtonX8.Visible = true;
                this.gridDetail.Visible = true;
                this.gridControl.Dock = DockStyle.Top;
                this.BindDetailGrid();
                this.txtSearchGoods.Focus();
            }
        }

        /// <summary>
        /// Every key goes through DoCmdKey first, and the base result still decides whether the key
        /// counts as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            DoCmdKey(keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Unless the active row's quantity cell is being edited, each key first moves focus to the
        /// current mode's search box, so typed or scanned characters land there.
        /// </summary>
        protected void DoCmdKey(Keys keyData)
        {
            GridPanel primaryGrid = gridControl.PrimaryGrid;
            GridContainer activeRow = primaryGrid.ActiveRow;
            // While the quantity cell, Cells[4], is in its editor, keys are left to the editor.
            if (activeRow != null && (activeRow as GridRow).Cells[4].IsEditorCell)
            {
                return;
            }

            if (this._exchangeType == ExchangeGoodsType.Goods)
            {
                base.ActiveControl = this.txtSearchGoods;
                this.txtSearchGoods.Focus();
            }
            else
            {
                base.ActiveControl = this.txtValue;
                this.txtValue.Focus();
            }
            switch (keyData)
            {
                case Keys.Left:
                    reasonControl.SelectPre();
                    return;
                case Keys.Right:
                    reasonControl.SelectNext();
                    return;
                case Keys.Escape:
                    CloseForm();
                    return;
                case Keys.Delete:
                    OnTouchClick(this, new TouchButtonXEventArgs("clear"));
                    return;
                case Keys.Up:
                case Keys.Down:
                    if (base.IsHandleCreated)
                    {
                        if (activeRow != null)
                        {
                            // At the first or last row the index stays the same, so Up on row 0
                            // reselects row 0.
                            int num = activeRow.RowIndex;
                            if (keyData == Keys.Up && activeRow.RowIndex > 0)
                            {
                                num--;
                            }
                            else if (keyData == Keys.Down && activeRow.RowIndex + 1 < primaryGrid.Rows.Count)
                            {
                                num++;
                            }

                            var newRow = gridControl.PrimaryGrid.Rows[num] as GridRow;
                            primaryGrid.SetSelected(activeRow, false);
                            primaryGrid.SetSelected(newRow, true);
                            newRow.ScrollToBottom();
                            primaryGrid.SetActiveRow(newRow);
                        }
                        else if (primaryGrid.Rows.Count > 0)
                        {
                            // With no active row, either arrow selects the first row.
                            GridRow newRow = primaryGrid.Rows.FirstOrDefault() as GridRow;
                            primaryGrid.SetSelected(newRow, true);
                            primaryGrid.SetActiveRow(newRow);
                        }
                    }
                    break;
                case Keys.Return:
                    // Return searches when the current mode's box has text and otherwise accepts,
                    // so a scanner's closing Return runs the search and a second Return accepts.
                    if (this._exchangeType == ExchangeGoodsType.Goods && !string.IsNullOrWhiteSpace(this.txtSearchGoods.Text))
                    {
                        this.BtnSearchGoods_Click(null, null);
                    }
                    else if (this._exchangeType == ExchangeGoodsType.Order && !string.IsNullOrWhiteSpace(this.txtValue.Text))
                    {
                        this.OnButtonSearchClick(this.ButtonSearch, null);
                    }
                    else
                    {
                        this.OnButtonAcceptClick(this.btnAccept, null);
                    }
                    break;
                // A ticks all rows through the check-all handler and then clears the current
                // search box; C does the same with touchButtonX8's handler.
                case Keys.A:
                    OnButtonCheckedAllClick(this.btnChoose, null);
                    this.InitSearch();
                    return;
                case Keys.C:
                    this.touchButtonX8_Click(null, null);
                    this.InitSearch();
                    return;
                case Keys.F1:
                    // F1 passes the active row to CheckRow.
                    this.CheckRow(gridControl.ActiveRow as GridRow);
                    return;
                case Keys.F2:

                    if (this._exchangeType == ExchangeGoodsType.Goods)
                    {
                        this.BtnSearchGoods_Click(null, null);
                    }
                    else
                    {
                        this.OnButtonSearchClick(this.ButtonSearch, null);
                    }
                    break;
                // F3 flips to the other mode, refused with a toast while change_product_by_order
                // is "1".
                case Keys.F3:
                    if (DataCacheManager.GetLineSalesSetting("change_product_by_order") == "1")
                    {
                        ShowToastNotify(this, "当前不能进行无单换货，请搜索订单！", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue, null);
                        break;
                    }
                    else
                    {
                        var btn = this._exchangeType == ExchangeGoodsType.Order ? this.btnExchangeGoods : this.btnExchangeOrder;
                        this.BtnExchange_Click(btn, null);
                        break;
                    }
                // F4 opens the active row's quantity cell for editing, after which the guard at
                // the top lets keys through to it.
                case Keys.F4:
                    if (base.IsHandleCreated && activeRow != null)
                    {
                        (activeRow as GridRow).Cells[4].BeginEdit(true);
                    }
                    break;
                default:
                    // Any other key is timed against the previous one: keys 10 ms apart set the
                    // scan flag, keys 200 ms apart clear it. Keys handled by the cases above do
                    // not move lastInput.
                    DateTime now = DateTime.Now;
                    if (now.Subtract(lastInput).TotalMilliseconds < 50)
                        _scaningFlag = true;
                    else
                        _scaningFlag = false;
                    lastInput = now;
                    break;
            }
        }

        /// <summary>
        /// Clears only the search box of the current mode.
        /// </summary>
        private void InitSearch()
        {
            if (this._exchangeType == ExchangeGoodsType.Order)
            {
                this.txtValue.Text = "";
            }
            else
            {
                this.txtSearchGoods.Text = "";
            }
        }

        /// <summary>
        /// Re-renders the background so the form follows a theme change.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor(false);
        }
        /// <summary>
        /// Only Quantity changes are handled: in order mode the value is held to the order's
        /// remaining quantity, and in both modes Amount is recomputed as quantity times price.
        /// </summary>
        private void OnGridControlCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            GridRow row = e.GridCell.GridRow;
            if (e.GridCell.GridColumn.Name == "Quantity")
            {
                if (this._exchangeType == ExchangeGoodsType.Order)
                {
                    string itemId = Convert.ToString(row["Id"].Value);
                    if (_orderObject != null && _orderObject.Items.Exists(x => x.Id == itemId))
                    {
                        OrderItem orderItem = _orderObject.Items.Find(x => x.Id == itemId);

                        decimal oldValue = default(decimal);
                        decimal.TryParse(e.OldValue.ToString(), out oldValue);
                        decimal newValue = default(decimal);
                        decimal.TryParse(e.NewValue.ToString(), out newValue);
                        // The limit applies only when the old value parsed to more than 0; a
                        // change from 0 or from unparseable text is not checked.
                        if (oldValue > 0)
                        {
                            //数量不允许大于订单数量减去退货数量
                            if (newValue <= 0 || newValue > orderItem.Quantity - orderItem.RefundQuantity)
                            {
                                // Example: 5 ordered with 2 refunded leaves 3, so changing 1 to 4,
                                // or to 0, puts 1 back.
                                e.GridCell.Value = oldValue;
                            }
                        }
                    }
                }

                // Amount uses the cell's value after any revert, so quantity 3 at price 2.50 gives
                // 7.50.
                decimal quantity = Convert.ToDecimal(e.GridCell.Value);
                decimal price = Convert.ToDecimal(row["Price"].Value);
                row["Amount"].Value = quantity * price;
            }
        }

        /// <summary>
        /// Loads the refund reasons into a four-row, two-column reason grid and focuses the order
        /// number box. A non-empty tradeNo is put in that box and searched at once; null or empty
        /// leaves the box blank for entry.
        /// </summary>
        public void RefreshUi(string tradeNo)
        {
            _tradeNo = tradeNo;
            //加载原因
            List<Baseparameter> reasons = BaseParameterUtils.GetDetailReason("refundReason");
            this.reasonControl.Rows = 4;
            this.reasonControl.Columns = 2;
            this.reasonControl.BindDataSource(reasons, true);
            this.txtValue.Focus();
            base.ActiveControl = this.txtValue;
            //自动搜索一次 
            if (string.IsNullOrEmpty(_tradeNo))
            {
                this.txtValue.Text = string.Empty;
            }
            else
            {
                this.txtValue.Text = _tradeNo;
                this.OnButtonSearchClick(this.ButtonSearch, System.EventArgs.Empty);
            }
        }
    }
}
