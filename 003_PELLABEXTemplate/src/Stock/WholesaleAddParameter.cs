/*
 * Provides the editing page for a wholesale outbound ticket, which is a tab that shows a header
 * form and a product grid. The constructor builds the controls, wires the back button and
 * subscribes to theme changes so RenderingBackColor repaints the panels. InitData is the single
 * reset point: it clears the grid, applies the price permission and the wholesale settings, then
 * switches on _aduq to set up view, new or edit mode, loading ticket lines in view and edit modes.
 * SetFooter sums the grid's quantity and amount columns into a footer template from
 * GetGridFootFormat, which has one placeholder per visible column.
 */
#region << 引 用 >>
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.BarcodeScale.Utils;
using PELLABEX.BarcodeScale;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Common.EventsManager;
using System.Drawing;
using DevComponents.DotNetBar;
using NPoco;
using PELLABEX.Core.Utils;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Entity.Wholesale;
using PELLABEX.Entity;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using PELLABEX.Template.Tabs;

#endregion

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 功能描述：Stock
    ///			  批发出库单
    /// </summary>
    public partial class WholesaleAddParameter : AbstractTabItem
    {

        #region << 页面名称 >>

        /// <summary>
        /// Holds the worker number of the ticket creator; InitData sets it to the current worker
        /// each time it resets the page.
        /// </summary>
        private string _setMan = "";

        /// <summary>
        /// 状态
        /// </summary>
        private ADUQEnum _aduq = ADUQEnum.Q;

        private bool isRef = false;

        /// <summary>
        /// 是否需要撤销
        /// </summary>
        protected override bool NeedUndo
        {
            get
            {
                // Undo is offered only in delete or update mode, and only when the current worker
                // holds permission PH044; query and add modes never allow it.
                return (this._aduq == ADUQEnum.D || this._aduq == ADUQEnum.U) && Global.Instance.HasPermission("PH044"); ;
            }
        }

        /// <summary>
        /// 订货单
        /// </summary>
        private WholesaleListResponse _ticket = null;
        private long customerLevel = 0;
        /// <summary>
        /// 指定类别
        /// </summary>
        Dictionary<string, object> levelInfo = new Dictionary<string, object>();
        List<long> specialSpecIds = new List<long>();
        /// <summary>
        /// 客户级别分类折扣
        /// </summary>
        List<CustomerLevelCategoryDiscountInfo> levelCategoryDiscounts = new List<CustomerLevelCategoryDiscountInfo>();
        /// <summary>
        /// Cleared together with the grid rows at the start of InitData, so the two start each load
        /// empty together.
        /// </summary>
        List<WholesaleDetail> wholesaleDetails = new List<WholesaleDetail>();
        /// <summary>
        /// InitData reads WholesaleSetting through this without a null check on the model itself,
        /// so it must be assigned before InitData runs.
        /// </summary>
        private WholesaleSellDetailModel _model;

        private System.ComponentModel.IContainer components;
        private TouchButtonX btnSave;
        private LabelX lblNo;
        private LabelX lblDispatchStore;
        private LabelX labelX3;
        private DateTimeInput dataPayLimitDate;
        private LabelX lblSetMan;
        private DoubleBufferPanelX panelFilter;
        private SuperGridControl superGridControl1;
        private TouchButtonX btnChoose;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private LabelX labelX1;
        private NumericTextBox txtNoPayedAmount;
        private TouchButtonX btnDelete;
        private ComboBoxEx cmbWarehouse;
        private LabelX lblSetDate;
        private ReportTopControl reportTopControl1;
        private DoubleBufferPanelX panelMain;
        private LabelX labelX6;
        private LabelX labelX5;
        private ComboBoxEx cmbSaleStore;
        private LabelX labelX2;
        private TextBoxX txtNo;
        private ComboBoxEx cmbSalesmanChosen;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn22;
        private GridColumn gridColumn21;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private TextBoxX txtDescription;
        private GridColumn giftOutQuantity;
        private GridColumn originPurchPrice;
        private TextBoxX txtRefNo;
        private LabelX labelX4;
        private ComboBoxEx cmbCustomer;
        private LabelX labelX7;
        private NumericTextBox txtPrePayAmount;
        private LabelX labelX13;
        private NumericTextBox txtDiscountAmount;
        private LabelX labelX12;
        private NumericTextBox txtValidCreditline;
        private LabelX labelX11;
        private NumericTextBox txtCreditline;
        private LabelX labelX10;
        private NumericTextBox txtUnpaidAmount;
        private LabelX labelX9;
        private NumericTextBox txtPayedAmount;
        private LabelX labelX8;
        private LabelX labelX16;
        private TextBoxX txtPayWay;
        private LabelX labelX15;
        private TextBoxX txtSetMan;
        private TextBoxX txtConfirmUser;
        private TextBoxX txtRouteName;
        private LabelX labelX19;
        private ComboBoxEx cmbPost;
        private LabelX labelX14;
        private DateTimeInput dtDeliverDate;
        private LabelX labelX18;
        private DateTimeInput dtConfirmDate;
        private LabelX labelX17;
        private DateTimeInput dtSetDate;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn23;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn purchaseSpec;
        private GridColumn gridColumn4;
        private TouchButtonX btnPrint;
        private TouchButtonX btnAudit;

        /// <summary>
        /// InitializeComponent must run first because the following lines use reportTopControl1 and
        /// the panels it creates.
        /// </summary>
        public WholesaleAddParameter()
        {
            InitializeComponent();
            // The back button in the top bar is routed to the shared back handler of the tab.
            this.reportTopControl1.BackToClick += BackToTouchClick;
            RenderingBackColor();
            // Subscribes to the global theme-change message so the page repaints whenever the
            // theme switches after construction.
            MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);

        }
        /// <summary>
        /// Handler for the theme-change message; it only reapplies the panel colors.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Runs the shared coloring for the form and grid, then sets each panel's canvas and both
        /// gradient colors to the same theme key so the panel shows one solid color.
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBackColor(this, null, null, this.superGridControl1, false);
            // The main panel takes the theme's base back_color.
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Base, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Base, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Base, "back_color");

            // The filter panel takes module_back_color so it stands apart from the main panel
            // behind it.
            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Base, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Base, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Base, "module_back_color");

        }
        private void GetWarehouseList()
        {
        }

        //设置脚注
        private void SetFooter()
        {
            // Skips the work when the control is gone or has no window yet, because the grid
            // cannot be read safely then.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            // Each running total adds one grid column over all rows.
            Decimal TotalSendQty = 0;
            Decimal TotalOutQty = 0;
            Decimal TotalGiftOutQty = 0;
            Decimal TotalAmount = 0;
            Decimal TotalSaleAmount = 0;
            Decimal TotalBaseAmount = 0;
            // Only entries that cast to GridRow are summed; any other row type in the collection
            // is skipped.
            foreach (var row in superGridControl1.PrimaryGrid.Rows)
            {
                var gridRow = row as GridRow;
                if (gridRow != null)
                {
                    // Each cell value goes through TryConvertUtil.ToDecimal; for example, qty
                    // cells of 1.5 and 2.25 give TotalSendQty 3.75, which the footer shows after
                    // rounding to 4 places.
                    TotalSendQty += TryConvertUtil.ToDecimal(gridRow.Cells["qty"].Value);
                    TotalOutQty += TryConvertUtil.ToDecimal(gridRow.Cells["outQuantity"].Value);
                    TotalGiftOutQty += TryConvertUtil.ToDecimal(gridRow.Cells["giftOutQuantity"].Value);
                    TotalAmount += TryConvertUtil.ToDecimal(gridRow.Cells["amount"].Value);
                    TotalSaleAmount += TryConvertUtil.ToDecimal(gridRow.Cells["saleAmount"].Value);
                    TotalBaseAmount += TryConvertUtil.ToDecimal(gridRow.Cells["baseAmount"].Value);
                }
            }
            // The argument order must match the visible column order. "合计" goes under the first
            // column, then the quantity totals and the amount total follow at fixed positions.
            // When InitData hides price and amount, the amount total is left out, so only empty
            // placeholders move left and no total lands under another header. Quantities
            // are rounded to 4 places and the amount to 2.
            string text = string.Format(GetGridFootFormat(),"合计","","","","","","","",
                                                 OrderUtils.ToRound(TotalSendQty, 4),
                                                 OrderUtils.ToRound(TotalOutQty, 4),
                                                 OrderUtils.ToRound(TotalGiftOutQty, 4),
                                                 "",
                                                  superGridControl1.PrimaryGrid.Columns["amount"].Visible ? (object)OrderUtils.ToRound(TotalAmount, 2) : "",
                                                 "","", "", "", "", "", "", "", "", "", "", "", "", "");
            // The footer is replaced as a whole each time, so totals never build up across calls.
            superGridControl1.PrimaryGrid.Footer.Text = text;
        }

        /// <summary>
        /// Builds a markup template with one span per visible, non-zero-width column between the
        /// first and last visible columns, each span as wide as its column, so footer values line
        /// up under the headers.
        /// </summary>
        private string GetGridFootFormat()
        {
            GridPanel gridPanel = this.superGridControl1.PrimaryGrid;
            GridColumn firstVisibleColumn = gridPanel.FirstVisibleColumn;
            GridColumn lastVisibleColumn = gridPanel.LastVisibleColumn;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int i = 0;
            // Walks column indexes rather than the visible list, so hidden columns in the range
            // still have to be filtered out below.
            for (int index = firstVisibleColumn.ColumnIndex; index <= lastVisibleColumn.ColumnIndex; index++)
            {
                string alignLeft = "center";
                // Only the first visible column is left-aligned, which keeps the total label at
                // the left edge; every other cell is centered.
                if (index == firstVisibleColumn.ColumnIndex)
                {
                    alignLeft = "left";
                }
                GridColumn column = gridPanel.Columns[index];
                if (column.Visible)
                {
                    // A column with zero width gets no span and no placeholder, so later
                    // placeholders shift down by one.
                    if (column.Bounds.Width > 0)
                    {
                        // The placeholder is passed as an argument, so "{n}" ends up as literal
                        // text in the template for the later string.Format; n increases only for
                        // columns that got a span. For example, with columns 0 to 4 visible and
                        // column 2 hidden, columns 0, 1, 3 and 4 get {0} to {3}. SetFooter passes
                        // 27 values, so more than 27 spans would make its string.Format fail.
                        sb.AppendFormat("<span align=\"" + alignLeft + "\" width=\"{0}\"><font size=\"+2\"><b>{1}</b></font></span>", column.Bounds.Width, "{" + i++ + "}");
                    }
                }
            }
            // The template holds only placeholders and markup; SetFooter fills in the values.
            return sb.ToString();
        }

        /// <summary>
        /// 数据加载入口
        /// </summary>
        private void InitData()
        {
            // Returns before any reset when the control is gone or has no window, leaving all
            // fields as they were.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            // When offline the method stops before clearing anything, so the grid and fields keep
            // their earlier contents and only a toast is shown.
            if (Global.Instance.Online == false)
            {
                this.ShowToastNotify(this, "离线状态不能查询");
                return;
            }

            var masterGrid = superGridControl1.PrimaryGrid;
            masterGrid.Rows.Clear();
            // Grid rows and the detail list are emptied before anything else so that mode setup
            // and LoadTicketDetail start from nothing.
            wholesaleDetails.Clear();
            //批发授权
            if (Global.Instance.WorkerPriceAuth("batchprice", "select", "price"))
            {
                // Price and amount are shown or hidden together by the batch-price permission;
                // SetFooter reads the amount column's visibility to decide whether to print the
                // amount total.
                masterGrid.Columns["amount"].Visible = true;
                masterGrid.Columns["price"].Visible = true;
            }
            else
            {
                masterGrid.Columns["price"].Visible = false;
                masterGrid.Columns["amount"].Visible = false;
            }

            #region    初始化控件
            // Every header field is emptied so values from an earlier ticket never carry over into
            // the one being set up.
            this.txtNo.Text = string.Empty;
            this.txtPayWay.Text = string.Empty;
            this.txtConfirmUser.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
            this.txtDiscountAmount.Text = string.Empty;
            this.txtNoPayedAmount.Text = string.Empty;
            this.txtPayedAmount.Text = string.Empty;
            this.txtRefNo.Text = string.Empty;
            this.txtRouteName.Text = string.Empty;
            this.txtSetMan.Text = string.Empty;
            this.txtRefNo.Tag = null;
            this.txtValidCreditline.Text = string.Empty;
            this.txtCreditline.Text = string.Empty;
            this.txtPrePayAmount.Text = string.Empty;
            this.txtUnpaidAmount.Text = string.Empty;

            // All dates except the confirm date default to now; the confirm date is blanked.
            this.dataPayLimitDate.Value = DateTime.Now;
            this.dtConfirmDate.Text = "";
            this.dtDeliverDate.Value = DateTime.Now;
            this.dtSetDate.Value = DateTime.Now;

            // System-filled fields such as number, payment figures, credit lines, creator and
            // dates are read-only in every mode.
            this.txtNo.Enabled = false;
            this.txtNoPayedAmount.Enabled = false;
            this.txtPayedAmount.Enabled = false;
            this.txtDiscountAmount.Enabled = false;
            this.txtConfirmUser.Enabled = false;
            this.txtUnpaidAmount.Enabled = false;
            this.txtPrePayAmount.Enabled = false;
            this.txtCreditline.Enabled = false;
            this.txtRouteName.Enabled = false;
            this.txtValidCreditline.Enabled = false;
            this.txtPayWay.Enabled = false;
            this.txtSetMan.Enabled = false;
            this.dtConfirmDate.Enabled = false;
            this.dtSetDate.Enabled = false;
            this.txtRefNo.ReadOnly = true;

            // User-editable header fields start enabled; view mode and the wholesale settings
            // below may disable them again.
            this.dtDeliverDate.Enabled = true;
            dataPayLimitDate.Enabled = true;
            this.cmbCustomer.Enabled = true;
            this.cmbSalesmanChosen.Enabled = true;
            this.cmbSaleStore.Enabled = true;
            this.cmbPost.Enabled = true;
            this.cmbWarehouse.Enabled = true;
            this.txtDescription.Enabled = true;
            this.txtRefNo.Enabled = true;

            this.dataPayLimitDate.Value = DateTime.Now;
            this.dtSetDate.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.dataPayLimitDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.dataPayLimitDate.Text = string.Empty;
            // The creator field always shows the worker who opened the page, not one taken from
            // the ticket.
            this._setMan = Global.Instance.Worker.No;
            this.txtSetMan.Text = this._setMan;
            this.txtNo.Text = string.Empty;
            this.txtNoPayedAmount.Text = string.Empty;
            this.txtDescription.Text = string.Empty;

            // Buttons default to the new-ticket state: save, choose and delete are on, while audit
            // and print need an existing ticket and start off.
            this.btnSave.Enabled = true;
            this.btnChoose.Enabled = true;
            this.btnDelete.Enabled = true;
            this.btnAudit.Enabled = false;
            this.btnPrint.Enabled = false;

            // These columns start editable in every mode, and later steps only lock them. The
            // subNo column is never unlocked here.
            masterGrid.Columns["productNo"].AllowEdit = true;
            masterGrid.Columns["qty"].AllowEdit = true;
            masterGrid.Columns["outQuantity"].AllowEdit = true;
            masterGrid.Columns["giftOutQuantity"].AllowEdit = true;
            masterGrid.Columns["price"].AllowEdit = true;
            masterGrid.Columns["amount"].AllowEdit = true;
            masterGrid.Columns["productionDate"].AllowEdit = true;
            masterGrid.Columns["expiryTime"].AllowEdit = true;
            masterGrid.Columns["memo"].AllowEdit = true;

            // The same background color marks each editable column; view mode resets them to
            // white.
            Color color = ColorTranslator.FromHtml("193,255,192");
            masterGrid.Columns["productNo"].CellStyles.Default.Background.Color1 = color;
            masterGrid.Columns["qty"].CellStyles.Default.Background.Color1 = color;
            masterGrid.Columns["outQuantity"].CellStyles.Default.Background.Color1 = color;
            masterGrid.Columns["giftOutQuantity"].CellStyles.Default.Background.Color1 = color;
            masterGrid.Columns["price"].CellStyles.Default.Background.Color1= color;
            masterGrid.Columns["amount"].CellStyles.Default.Background.Color1= color;
            masterGrid.Columns["productionDate"].CellStyles.Default.Background.Color1 = color;
            masterGrid.Columns["expiryTime"].CellStyles.Default.Background.Color1 = color;
            masterGrid.Columns["memo"].CellStyles.Default.Background.Color1 = color;
            #endregion
            //限制修改
            if (_model.WholesaleSetting != null )
            {
                // Restrictions apply only when salesRefeOrder is "1". Product choice, salesman,
                // store, product number and sub-number are then locked, and price and quantity are
                // locked further by their own flags.
                if (string.IsNullOrWhiteSpace(this._model.WholesaleSetting?.salesRefeOrder) == false && this._model.WholesaleSetting?.salesRefeOrder == "1")
                {
                    this.btnChoose.Enabled = false;
                    this.cmbSalesmanChosen.Enabled = false;
                    this.cmbSaleStore.Enabled = false;
                    masterGrid.Columns["productNo"].AllowEdit = false;
                    masterGrid.Columns["subNo"].AllowEdit = false;
                    var p = this._model.WholesaleSetting.banModifyPrice;
                    // When banModifyPrice is "1", price and amount are locked but keep the
                    // editable background color.
                    if (!string.IsNullOrWhiteSpace(p) && p == "1")//禁止修改金额
                    {
                        masterGrid.Columns["price"].AllowEdit = false;
                        masterGrid.Columns["amount"].AllowEdit = false;
                    }
                    // When banModifyQuantity is "1", all three quantity columns are locked
                    // together.
                    var q = this._model.WholesaleSetting.banModifyQuantity;
                    if (!string.IsNullOrWhiteSpace(q) && q == "1")
                    {
                        masterGrid.Columns["outQuantity"].AllowEdit = false;
                        masterGrid.Columns["giftOutQuantity"].AllowEdit = false;
                        masterGrid.Columns["qty"].AllowEdit = false;
                    }
                }

            }
            // The mode in _aduq decides the final button, field and column state; delete mode has
            // no case, so it keeps the editable reset state and loads no lines.
            switch (this._aduq)
            {
                    #region 查看销售单据
                // View mode needs _ticket to be set, because its order number and ticket number
                // are read without a null check.
                case ADUQEnum.Q:
                    {
                        // In view mode only print stays active; every edit control and grid column
                        // is locked below.
                        this.btnPrint.Enabled = true;
                        this.btnSave.Enabled = false;
                        this.btnChoose.Enabled = false;
                        this.btnDelete.Enabled = false;

                        this.dtDeliverDate.Enabled = false;
                        this.dataPayLimitDate.Enabled = false;
                        this.cmbCustomer.Enabled = false;
                        this.cmbSalesmanChosen.Enabled = false;
                        this.cmbSaleStore.Enabled = false;
                        this.cmbPost.Enabled = false;
                        this.cmbWarehouse.Enabled = false;
                        this.txtRefNo.Enabled = false;
                        this.txtDescription.Enabled = false;
                        // In view mode the reference box shows the order number of the ticket.
                        this.txtRefNo.Text = _ticket.orderNo;
                        
                        masterGrid.Columns["productNo"].AllowEdit = false;
                        masterGrid.Columns["subNo"].AllowEdit = false;
                        masterGrid.Columns["qty"].AllowEdit = false;
                        masterGrid.Columns["outQuantity"].AllowEdit = false;
                        masterGrid.Columns["giftOutQuantity"].AllowEdit = false;
                        masterGrid.Columns["price"].AllowEdit = false;
                        masterGrid.Columns["amount"].AllowEdit = false;
                        masterGrid.Columns["productionDate"].AllowEdit = false;
                        masterGrid.Columns["expiryTime"].AllowEdit = false;
                        masterGrid.Columns["memo"].AllowEdit = false;

                        // Locked columns go back to a white background so the page no longer looks
                        // editable.
                        masterGrid.Columns["productNo"].CellStyles.Default.Background.Color1 = Color.White;
                        masterGrid.Columns["subNo"].CellStyles.Default.Background.Color1 = Color.White;
                        masterGrid.Columns["qty"].CellStyles.Default.Background.Color1 = Color.White;
                        masterGrid.Columns["outQuantity"].CellStyles.Default.Background.Color1 = Color.White;
                        masterGrid.Columns["giftOutQuantity"].CellStyles.Default.Background.Color1 = Color.White;
                        masterGrid.Columns["price"].CellStyles.Default.Background.Color1 = Color.White;
                        masterGrid.Columns["amount"].CellStyles.Default.Background.Color1 = Color.White;
                        masterGrid.Columns["productionDate"].CellStyles.Default.Background.Color1 = Color.White;
                        masterGrid.Columns["expiryTime"].CellStyles.Default.Background.Color1 = Color.White;
                        masterGrid.Columns["memo"].CellStyles.Default.Background.Color1 = Color.White;
                        // The title carries the ticket number of the ticket being shown.
                        reportTopControl1.Title = String.Format("查看批发出库单[{0}]", this._ticket.no);
                        // Lines are loaded only after every column is locked, so the loaded rows
                        // appear read-only.
                        LoadTicketDetail();
                        break;
                    }
                #endregion
                #region 新增销售单据
                // New mode keeps the editable reset state; it only detaches any data source,
                // blanks the footer and sets the title.
                case ADUQEnum.A:
                    {
                        // The data source is set to null after the rows were cleared above, so the
                        // grid starts fully empty.
                        this.superGridControl1.PrimaryGrid.DataSource = null;
                        this.superGridControl1.PrimaryGrid.Footer.Text = "";
                        reportTopControl1.Title = "新建批发出库单";
                        break;
                    }
                #endregion
                #region 修改销售单据
                // Edit mode keeps the reset editability and setting locks, and adds audit and
                // print because the ticket already exists.
                case ADUQEnum.U:
                    {
                        this.btnAudit.Enabled = true;
                        this.btnPrint.Enabled = true;
                        reportTopControl1.Title = "修改批发出库单";
                        // Lines are loaded after the setting restrictions, so loaded rows follow
                        // the price and quantity locks.
                        LoadTicketDetail();
                        break;
                    }
                #endregion
            }
        }

       
   
    }
    #endregion 
}
