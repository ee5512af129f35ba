/*
 * Builds the business-day report tab, with filters for delivery method, order status, order
 * source, cashier, order number and a date range, and three grids for category, payment and
 * promotion totals. Startup fills each filter and records its chosen item in the cur* fields. The
 * order-status list depends on the delivery method, so delivery must be filled first, and changing
 * it rebuilds the status list. The search button reads those fields, asks the service for one page
 * of results and gives that same page object to all three grids.
 */
using DevComponents.DotNetBar;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Service.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Common;
using PELLABEX.Common.Utils;

namespace PELLABEX.Template.Report
{
    public partial class BusinessDayControl : AbstractTabItem
    {
        #region 声明变量
        public CommonUtils commonUtils = new CommonUtils();

        /// <summary>
        /// 请求数据标识
        /// </summary>
        private int requestFlag = 0;

        /// <summary>
        /// 配送方式
        /// </summary>
        SalePlantEx curPostWay;

        /// <summary>
        /// 订单状态
        /// </summary>
        SalePlantEx curOrderStatus;

        /// <summary>
        /// 订单来源
        /// </summary>
        SalePlantEx curOrderSource;

        /// <summary>
        /// 分页对象
        /// </summary>
        private PageEx pager = new PageEx();
        #endregion

        /// <summary>
        /// 初始化页面组件
        /// </summary>
        /// <param name="positaion"></param>
        public override void InitializeComponents(PositionContainer positaion)
        {
            // The filters and grids are filled before the base class's InitializeComponents runs.
            this.InitUI();
            base.InitializeComponents(positaion);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitUI()
        {
            // Delivery method must come before order status, because InitOrderStatusUI picks its
            // list from the curPostWay set here.
            InitPostWayUI();
            InitOrderStatusUI();
            InitOrderSourceUI();
            InitDateUI();
            InitCashierUI();

            reportGridCategory.DefaultRowHeightDelta = 30;
            reportGridCategory.AutoGenerateColumns = false;
            // Row numbers continue across pages: the offset is (page - 1) × page size, so page 3
            // with size 20 starts numbering after 40.
            reportGridCategory.PrimaryGrid.RowHeaderIndexOffset = (reportGridCategory.GetPageIndex() - 1) * reportGridCategory.GetPagerSize();
            ViewUtils.WrapColumnSort(reportGridCategory);
            // Redraws the current page through the grid's page-change handler, the same call
            // RefreshReportGrid makes after a search.
            reportGridCategory.GridEx_PageChanged(null);

            reportGridPay.DefaultRowHeightDelta = 30;
            reportGridPay.AutoGenerateColumns = false;
            reportGridPay.PrimaryGrid.RowHeaderIndexOffset = (reportGridPay.GetPageIndex() - 1) * reportGridPay.GetPagerSize();
            ViewUtils.WrapColumnSort(reportGridPay);
            reportGridPay.GridEx_PageChanged(null);

            reportGridPromotion.DefaultRowHeightDelta = 30;
            reportGridPromotion.AutoGenerateColumns = false;
            reportGridPromotion.PrimaryGrid.RowHeaderIndexOffset = (reportGridPromotion.GetPageIndex() - 1) * reportGridPromotion.GetPagerSize();
            ViewUtils.WrapColumnSort(reportGridPromotion);
            reportGridPromotion.GridEx_PageChanged(null);
        }

        #region 数据筛选

        #region 接单状态
        /// <summary>
        /// 初始化接单状态
        /// </summary>
        private void InitPostWayUI()
        {
            // Only methods flagged Show are loaded, then turned into Text/Value pairs for the
            // combo.
            PostWayExService service = new PostWayExService();
            List<PostWayEx> list = service.QueryByParams(new PostWayEx()
            {
                Show = true
            });
            List<SalePlantEx> query = list.Select(x => new SalePlantEx() {
                Text=x.Name,
                Value = x.Id
            }).ToList();
            // The "全部" entry at index 0 has a null Value, which InitOrderStatusUI treats as no
            // delivery filter.
            query.Insert(0, new SalePlantEx
            {
                Text = "全部",
                Value = null
            });
            this.cbxPostWay.BindDataTable(query);
            // Picks the entry whose Value is empty; curPostWay then takes whatever item is
            // actually selected.
            this.cbxPostWay.SetSelectedItem("Value", string.Empty);
            curPostWay = (SalePlantEx)this.cbxPostWay.SelectedItem;
        }

        /// <summary>
        /// 物流方式变更事件
        /// </summary>
        private void OnPostWaySelectedIndexChanged(object sender, System.EventArgs e)
        {
            curPostWay = (SalePlantEx)this.cbxPostWay.SelectedItem;
            // Each delivery change rebuilds the status list and resets its selection, so an
            // earlier status choice is lost.
            InitOrderStatusUI();
        }
        #endregion

        #region 订单状态
        /// <summary>
        /// 初始化订单状态
        /// </summary>
        private void InitOrderStatusUI()
        {
            // With no delivery method (null or the null-valued "全部"), the POS status list is
            // shown; otherwise the order status list is shown.
            if (curPostWay == null || string.IsNullOrEmpty(curPostWay.Value))
            {
                this.cbxOrderStatus.BindDataTable(SalePlantEx.GetPosOrderStatus());
                // Index 0 is set first, so some item is selected before the search for the
                // empty-Value entry.
                this.cbxOrderStatus.SelectedIndex = 0;
                this.cbxOrderStatus.SetSelectedItem("Value", string.Empty);
                curOrderStatus = (SalePlantEx)this.cbxOrderStatus.SelectedItem;
            }
            else
            {
                // Only this branch resizes the combo to 150×29, and the other branch does not set
                // it back to the designer's 160×30.
                this.cbxOrderStatus.Size = new System.Drawing.Size(150, 29);
                this.cbxOrderStatus.BindDataTable(SalePlantEx.GetOrderStatus());
                this.cbxOrderStatus.SelectedIndex = 0;
                this.cbxOrderStatus.SetSelectedItem("Value", string.Empty);
                curOrderStatus = (SalePlantEx)this.cbxOrderStatus.SelectedItem;
            }
        }

        /// <summary>
        /// 订单状态变更事件
        /// </summary>
        private void OnOrderStatusSelectedIndexChanged(object sender, System.EventArgs e)
        {
            curOrderStatus = (SalePlantEx)this.cbxOrderStatus.SelectedItem;
        }
        #endregion

        #region 订单来源
        /// <summary>
        /// 初始化订单来源
        /// </summary>
        private void InitOrderSourceUI()
        {
            this.cbxOrderSource.BindDataTable(SalePlantEx.GetOrderSource());
            this.cbxOrderSource.SelectedIndex = 0;
            this.cbxOrderSource.SetSelectedItem("Value", string.Empty);
            curOrderSource = (SalePlantEx)this.cbxOrderSource.SelectedItem;
        }

        /// <summary>
        /// 订单来源变更事件
        /// </summary>
        private void OnOrderSourceSelectedIndexChanged(object sender, System.EventArgs e)
        {
            curOrderSource = (SalePlantEx)this.cbxOrderSource.SelectedItem;
        }
        #endregion

        #region 营业日期
        /// <summary>
        /// 初始化日期
        /// </summary>
        private void InitDateUI()
        {
            // The range is the current business day from the settings, joined with its begin and
            // end times and parsed by Convert.ToDateTime, which throws if the text cannot be read
            // as a date.
            DataManager dataManager = DataManager.GetInstance;
            SystemSetting setting = DataUtils.ObjToObject<SystemSetting>(dataManager.GetSystemSettings());
            DateTime startTime = DateTime.Now;
            DateTime endTime = DateTime.Now;
            // Without settings, start and end are both the current time.
            if (setting != null)
            {
                startTime = Convert.ToDateTime(setting.CurBusinessDay + " " + setting.BeginBusinessTime);
                endTime = Convert.ToDateTime(setting.CurBusinessDay + " " + setting.EndBusinessTime);
            }
            dpFinishDate.Start = startTime;
            dpFinishDate.End = endTime;
        }

        /// <summary>
        /// 完成时间变更事件
        /// </summary>
        private void OnDataValueChanged(object sender, DateRangePickerEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// 初始化收银员列表
        /// </summary>
        private void InitCashierUI()
        {
            try
            {
                // If loading cashiers fails, the error is only logged and the combo stays empty,
                // and the search then sends its text.
                List<UserName> users = NoticeService.GetInstance.GetPlatformCashiers();
                this.cbxCashier.BindDataTable(users);
                this.cbxCashier.SelectedIndex = 0;
                this.cbxCashier.SetSelectedItem("Value", string.Empty);
            }
            catch (Exception ex)
            {
                LogUtil.Info("获取收银员数据报错:" + ex);
            }
        }
        #endregion

        /// <summary>
        /// 数据查询
        /// </summary>
        private void OnSearchTouchClick(object sender, EventArgs e)
        {
            // Filter values come from the cur* fields, not from the combos. The order number is
            // trimmed, the dates are sent as DateTime.ToString() in the current culture, and the
            // cashier is sent as the combo's display text.
            Page<ReportCashier> report = NoticeService.GetInstance.GetBusinessDayReport(
                this.curPostWay.Value, this.curOrderSource.Value, this.curOrderStatus.Value,
                this.txtInput.Text.Trim(),
                dpFinishDate.Start.ToString(), dpFinishDate.End.ToString(),
                this.cbxCashier.Text);
            // All three grids share one Page object; each shows its own columns (CategoryName,
            // Name/PaidAmount, PromotionType/DiscountAmount) from it.
            this.bindData = report;
            reportGridCategory.bindData = report;
            reportGridCategory.AutoGenerateColumns = false;
            reportGridPay.bindData = report;
            reportGridPay.AutoGenerateColumns = false;
            reportGridPromotion.bindData = report;
            reportGridPromotion.AutoGenerateColumns = false;
            RefreshReportGrid();
        }

        /// <summary>
        /// Last search result, kept as object; RefreshReportGrid casts it to
        /// Page&lt;ReportCashier&gt;, so any other type stored here throws InvalidCastException.
        /// </summary>
        private Object bindData;
        /// <summary>
        /// 刷新Grid
        /// </summary>
        private void RefreshReportGrid()
        {
            Page<ReportCashier> dataList = (Page<ReportCashier>)bindData;
            reportGridCategory.bindData = dataList;
            // Passing null calls each grid's page-change handler so it redraws from the bindData
            // just set.
            reportGridCategory.GridEx_PageChanged(null);

            reportGridPay.bindData = dataList;
            reportGridPay.GridEx_PageChanged(null);

            reportGridPromotion.bindData = dataList;
            reportGridPromotion.GridEx_PageChanged(null);
        }

        /// <summary>
        /// The filter panel sits on top, then the income and order-count tiles (both start as
        /// "--"), then a five-column table with the three grids at 32% each and 2% spacer labels.
        /// The search button's TouchClick is wired to OnSearchTouchClick and the date picker's
        /// ValueChanged to OnDataValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background21 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background22 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background23 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background24 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background25 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background26 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background27 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background28 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background29 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background30 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background31 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background32 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding4 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background33 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background34 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background35 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background36 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background37 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background38 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background39 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding5 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background40 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background41 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background42 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background43 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background44 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background45 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background46 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background47 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background48 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background49 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background50 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background51 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding6 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background52 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background53 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background54 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background55 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background56 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background57 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnPrint = new PELLABEX.Component.TouchButtonX();
            this.txtInput = new PELLABEX.Component.TextBoxXEx();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.cbxOrderSource = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxOrderStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxPostWay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dpFinishDate = new PELLABEX.Component.DatePickerEx();
            this.reportTopControl = new PELLABEX.Component.ReportTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.PanelReport = new PELLABEX.Component.DoubleBufferedTableLayoutPanel();
            this.reportGridPay = new PELLABEX.Component.ReportGrid();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.reportGridCategory = new PELLABEX.Component.ReportGrid();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.reportGridPromotion = new PELLABEX.Component.ReportGrid();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panelTop = new PELLABEX.Component.DoubleBufferedTableLayoutPanel();
            this.panelCount = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblOrderCount = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX6 = new PELLABEX.Component.TouchLabelX();
            this.panelAmount = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblOrderAmount = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX3 = new PELLABEX.Component.TouchLabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.cbxCashier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelFilter.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.PanelReport.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelCount.SuspendLayout();
            this.panelAmount.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.cbxCashier);
            this.panelFilter.Controls.Add(this.btnPrint);
            this.panelFilter.Controls.Add(this.txtInput);
            this.panelFilter.Controls.Add(this.touchButtonX1);
            this.panelFilter.Controls.Add(this.cbxOrderSource);
            this.panelFilter.Controls.Add(this.cbxOrderStatus);
            this.panelFilter.Controls.Add(this.cbxPostWay);
            this.panelFilter.Controls.Add(this.dpFinishDate);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(1004, 80);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnPrint.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnPrint.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnPrint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrint.KeyCode = "";
            this.btnPrint.Location = new System.Drawing.Point(834, 40);
            this.btnPrint.Lock = false;
            this.btnPrint.LockSize = new System.Drawing.Size(26, 26);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Notify = false;
            this.btnPrint.NotifyColor = System.Drawing.Color.Red;
            this.btnPrint.NotifySize = new System.Drawing.Size(30, 16);
            this.btnPrint.NotifyText = "99+";
            this.btnPrint.Size = new System.Drawing.Size(80, 30);
            this.btnPrint.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnPrint.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnPrint.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnPrint.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnPrint.Style.BorderWidth = 2;
            this.btnPrint.Style.CornerDiameter = 2;
            this.btnPrint.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnPrint.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrint.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnPrint.Style.GradientAngle = 90;
            this.btnPrint.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnPrint.SymbolSize = 0F;
            this.btnPrint.TabIndex = 28;
            this.btnPrint.Text = "打印";
            // 
            // txtInput
            // 
            this.txtInput.BackColor = System.Drawing.Color.AliceBlue;
            this.txtInput.BackColor1 = System.Drawing.Color.AliceBlue;
            this.txtInput.BorderColor = System.Drawing.Color.AliceBlue;
            this.txtInput.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInput.Location = new System.Drawing.Point(525, 40);
            this.txtInput.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(200, 29);
            this.txtInput.TabIndex = 21;
            this.txtInput.WatermarkColor = System.Drawing.Color.Black;
            this.txtInput.WatermarkText = "单号";
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.touchButtonX1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(737, 40);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(80, 30);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.touchButtonX1.Style.BorderWidth = 2;
            this.touchButtonX1.Style.CornerDiameter = 2;
            this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 11;
            this.touchButtonX1.Text = "搜索";
            this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnSearchTouchClick);
            // 
            // cbxOrderSource
            // 
            this.cbxOrderSource.DisplayMember = "Text";
            this.cbxOrderSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxOrderSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrderSource.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxOrderSource.ForeColor = System.Drawing.Color.Black;
            this.cbxOrderSource.FormattingEnabled = true;
            this.cbxOrderSource.ItemHeight = 24;
            this.cbxOrderSource.Location = new System.Drawing.Point(350, 40);
            this.cbxOrderSource.Name = "cbxOrderSource";
            this.cbxOrderSource.Size = new System.Drawing.Size(160, 30);
            this.cbxOrderSource.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxOrderSource.TabIndex = 3;
            this.cbxOrderSource.WatermarkText = "订单来源";
            // 
            // cbxOrderStatus
            // 
            this.cbxOrderStatus.DisplayMember = "Text";
            this.cbxOrderStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxOrderStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrderStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxOrderStatus.ForeColor = System.Drawing.Color.Black;
            this.cbxOrderStatus.FormattingEnabled = true;
            this.cbxOrderStatus.ItemHeight = 24;
            this.cbxOrderStatus.Location = new System.Drawing.Point(175, 40);
            this.cbxOrderStatus.Name = "cbxOrderStatus";
            this.cbxOrderStatus.Size = new System.Drawing.Size(160, 30);
            this.cbxOrderStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxOrderStatus.TabIndex = 2;
            this.cbxOrderStatus.WatermarkText = "订单状态";
            // 
            // cbxPostWay
            // 
            this.cbxPostWay.DisplayMember = "Text";
            this.cbxPostWay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxPostWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPostWay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxPostWay.ForeColor = System.Drawing.Color.Black;
            this.cbxPostWay.FormattingEnabled = true;
            this.cbxPostWay.ItemHeight = 24;
            this.cbxPostWay.Location = new System.Drawing.Point(0, 40);
            this.cbxPostWay.Name = "cbxPostWay";
            this.cbxPostWay.Size = new System.Drawing.Size(160, 30);
            this.cbxPostWay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxPostWay.TabIndex = 1;
            this.cbxPostWay.WatermarkText = "配送方式";
            // 
            // dpFinishDate
            // 
            this.dpFinishDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dpFinishDate.DayTitle = "今天";
            this.dpFinishDate.End = new System.DateTime(2022, 8, 2, 23, 59, 59, 0);
            this.dpFinishDate.ForeColor = System.Drawing.Color.Black;
            this.dpFinishDate.Location = new System.Drawing.Point(1, 1);
            this.dpFinishDate.Name = "dpFinishDate";
            this.dpFinishDate.ShowTitle = true;
            this.dpFinishDate.Size = new System.Drawing.Size(509, 29);
            this.dpFinishDate.Start = new System.DateTime(2022, 8, 2, 0, 0, 0, 0);
            this.dpFinishDate.TabIndex = 0;
            this.dpFinishDate.ValueChanged += new PELLABEX.Component.DateRangePickerEventHandler(this.OnDataValueChanged);
            // 
            // reportTopControl
            // 
            this.reportTopControl.BackColor = System.Drawing.Color.White;
            this.reportTopControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl.Name = "reportTopControl";
            this.reportTopControl.ShowBtnReferesh = false;
            this.reportTopControl.ShowFunction = false;
            this.reportTopControl.Size = new System.Drawing.Size(1024, 40);
            this.reportTopControl.TabIndex = 18;
            this.reportTopControl.Title = "营业日报";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.PanelReport);
            this.panelMain.Controls.Add(this.labelX3);
            this.panelMain.Controls.Add(this.panelTop);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 40);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(1024, 728);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 19;
            this.panelMain.Text = "doubleBufferPanelX2";
            // 
            // PanelReport
            // 
            this.PanelReport.ColumnCount = 5;
            this.PanelReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.PanelReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.PanelReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.PanelReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.PanelReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.PanelReport.Controls.Add(this.reportGridPay, 2, 0);
            this.PanelReport.Controls.Add(this.reportGridCategory, 0, 0);
            this.PanelReport.Controls.Add(this.labelX2, 1, 0);
            this.PanelReport.Controls.Add(this.labelX4, 3, 0);
            this.PanelReport.Controls.Add(this.reportGridPromotion, 4, 0);
            this.PanelReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelReport.Location = new System.Drawing.Point(10, 232);
            this.PanelReport.Name = "PanelReport";
            this.PanelReport.RowCount = 1;
            this.PanelReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PanelReport.Size = new System.Drawing.Size(1004, 486);
            this.PanelReport.TabIndex = 46;
            // 
            // reportGridPay
            // 
            this.reportGridPay.BackColor = System.Drawing.Color.White;
            this.reportGridPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGridPay.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGridPay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPay.ForeColor = System.Drawing.Color.Black;
            this.reportGridPay.LicenseKey = "LICENSE-KEY-PLACEHOLDER";
            this.reportGridPay.Location = new System.Drawing.Point(344, 3);
            this.reportGridPay.Name = "reportGridPay";
            this.reportGridPay.PrimaryGrid.AllowEdit = false;
            this.reportGridPay.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGridPay.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGridPay.PrimaryGrid.Caption.Text = "";
            this.reportGridPay.PrimaryGrid.Caption.Visible = false;
            this.reportGridPay.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGridPay.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGridPay.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGridPay.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGridPay.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGridPay.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGridPay.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding2.Bottom = 5;
            padding2.Left = 5;
            padding2.Right = 5;
            padding2.Top = 5;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Padding = padding2;
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = System.Drawing.Color.White;
            background17.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPay.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGridPay.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGridPay.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGridPay.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.reportGridPay.PrimaryGrid.KeepRowsSorted = false;
            this.reportGridPay.PrimaryGrid.MultiSelect = false;
            this.reportGridPay.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGridPay.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGridPay.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGridPay.PrimaryGrid.Title.AllowSelection = false;
            this.reportGridPay.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGridPay.Size = new System.Drawing.Size(315, 480);
            this.reportGridPay.TabIndex = 32;
            this.reportGridPay.Text = "reportGrid1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "Name";
            this.gridColumn7.HeaderText = "支付方式";
            this.gridColumn7.Name = "Name";
            this.gridColumn7.Width = 90;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "OrderNo";
            this.gridColumn2.HeaderText = "笔数";
            this.gridColumn2.Name = "OrderNo";
            this.gridColumn2.Width = 70;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "PaidAmount";
            this.gridColumn5.HeaderText = "金额";
            this.gridColumn5.Name = "PaidAmount";
            this.gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "TempRate";
            this.gridColumn6.HeaderText = "占比";
            this.gridColumn6.Name = "TempRate";
            this.gridColumn6.Width = 70;
            // 
            // reportGridCategory
            // 
            this.reportGridCategory.BackColor = System.Drawing.Color.White;
            this.reportGridCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGridCategory.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGridCategory.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridCategory.ForeColor = System.Drawing.Color.Black;
            this.reportGridCategory.LicenseKey = "LICENSE-KEY-PLACEHOLDER";
            this.reportGridCategory.Location = new System.Drawing.Point(3, 3);
            this.reportGridCategory.Name = "reportGridCategory";
            this.reportGridCategory.PrimaryGrid.AllowEdit = false;
            this.reportGridCategory.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGridCategory.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGridCategory.PrimaryGrid.Caption.Text = "";
            this.reportGridCategory.PrimaryGrid.Caption.Visible = false;
            this.reportGridCategory.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGridCategory.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGridCategory.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGridCategory.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGridCategory.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGridCategory.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGridCategory.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background20.Color1 = System.Drawing.Color.White;
            background20.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background20;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding3.Bottom = 3;
            padding3.Left = 3;
            padding3.Right = 3;
            padding3.Top = 3;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding3;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background21.Color1 = System.Drawing.Color.White;
            background21.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background21;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background22.Color1 = System.Drawing.Color.White;
            background22.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background22;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background23.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background23.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background23;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background24.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background24.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background24;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background25.Color1 = System.Drawing.Color.White;
            background25.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background25;
            background26.Color1 = System.Drawing.Color.White;
            background26.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background26;
            background27.Color1 = System.Drawing.Color.White;
            background27.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background27;
            background28.Color1 = System.Drawing.Color.White;
            background28.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background28;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background29.Color1 = System.Drawing.Color.White;
            background29.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background29;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background30.Color1 = System.Drawing.Color.White;
            background30.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background30;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background31.Color1 = System.Drawing.Color.White;
            background31.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background31;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background32.Color1 = System.Drawing.Color.White;
            background32.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background32;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding4.Bottom = 5;
            padding4.Left = 5;
            padding4.Right = 5;
            padding4.Top = 5;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Padding = padding4;
            background33.Color1 = System.Drawing.Color.White;
            background33.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background33;
            borderColor2.Bottom = System.Drawing.Color.DarkGray;
            borderColor2.Left = System.Drawing.Color.DarkGray;
            borderColor2.Right = System.Drawing.Color.DarkGray;
            borderColor2.Top = System.Drawing.Color.DarkGray;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor2;
            borderPattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern2.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern2.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern2.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern2;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background34.Color1 = System.Drawing.Color.White;
            background34.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background34;
            background35.Color1 = System.Drawing.Color.White;
            background35.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background35;
            background36.Color1 = System.Drawing.Color.White;
            background36.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background36;
            background37.Color1 = System.Drawing.Color.White;
            background37.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background37;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background38.Color1 = System.Drawing.Color.White;
            background38.Color2 = System.Drawing.Color.White;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background38;
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridCategory.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGridCategory.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGridCategory.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGridCategory.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.reportGridCategory.PrimaryGrid.KeepRowsSorted = false;
            this.reportGridCategory.PrimaryGrid.MultiSelect = false;
            this.reportGridCategory.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGridCategory.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGridCategory.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGridCategory.PrimaryGrid.Title.AllowSelection = false;
            this.reportGridCategory.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGridCategory.Size = new System.Drawing.Size(315, 480);
            this.reportGridCategory.TabIndex = 30;
            this.reportGridCategory.Text = "reportGrid1";
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "CategoryName";
            this.gridColumn12.HeaderText = "品类";
            this.gridColumn12.Name = "CategoryName";
            this.gridColumn12.Width = 90;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "Quantity";
            this.gridColumn1.HeaderText = "数量";
            this.gridColumn1.Name = "Quantity";
            this.gridColumn1.Width = 70;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "TotalReceivableAmonut";
            this.gridColumn3.HeaderText = "实收金额";
            this.gridColumn3.Name = "TotalReceivableAmonut";
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "TempRate";
            this.gridColumn4.HeaderText = "占比";
            this.gridColumn4.Name = "TempRate";
            this.gridColumn4.Width = 70;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(324, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(14, 23);
            this.labelX2.TabIndex = 31;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(665, 3);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(14, 23);
            this.labelX4.TabIndex = 33;
            // 
            // reportGridPromotion
            // 
            this.reportGridPromotion.BackColor = System.Drawing.Color.White;
            this.reportGridPromotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGridPromotion.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGridPromotion.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPromotion.ForeColor = System.Drawing.Color.Black;
            this.reportGridPromotion.LicenseKey = "LICENSE-KEY-PLACEHOLDER";
            this.reportGridPromotion.Location = new System.Drawing.Point(685, 3);
            this.reportGridPromotion.Name = "reportGridPromotion";
            this.reportGridPromotion.PrimaryGrid.AllowEdit = false;
            this.reportGridPromotion.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGridPromotion.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGridPromotion.PrimaryGrid.Caption.Text = "";
            this.reportGridPromotion.PrimaryGrid.Caption.Visible = false;
            this.reportGridPromotion.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGridPromotion.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGridPromotion.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGridPromotion.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGridPromotion.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.reportGridPromotion.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.reportGridPromotion.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background39.Color1 = System.Drawing.Color.White;
            background39.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background39;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding5.Bottom = 3;
            padding5.Left = 3;
            padding5.Right = 3;
            padding5.Top = 3;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding5;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background40.Color1 = System.Drawing.Color.White;
            background40.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background40;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background41.Color1 = System.Drawing.Color.White;
            background41.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background41;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background42.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background42.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background42;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background43.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background43.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background43;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background44.Color1 = System.Drawing.Color.White;
            background44.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background44;
            background45.Color1 = System.Drawing.Color.White;
            background45.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background45;
            background46.Color1 = System.Drawing.Color.White;
            background46.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background46;
            background47.Color1 = System.Drawing.Color.White;
            background47.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background47;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background48.Color1 = System.Drawing.Color.White;
            background48.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background48;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background49.Color1 = System.Drawing.Color.White;
            background49.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background49;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background50.Color1 = System.Drawing.Color.White;
            background50.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background50;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background51.Color1 = System.Drawing.Color.White;
            background51.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background51;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding6.Bottom = 5;
            padding6.Left = 5;
            padding6.Right = 5;
            padding6.Top = 5;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Padding = padding6;
            background52.Color1 = System.Drawing.Color.White;
            background52.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background52;
            borderColor3.Bottom = System.Drawing.Color.DarkGray;
            borderColor3.Left = System.Drawing.Color.DarkGray;
            borderColor3.Right = System.Drawing.Color.DarkGray;
            borderColor3.Top = System.Drawing.Color.DarkGray;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor3;
            borderPattern3.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern3.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern3.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern3.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern3;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background53.Color1 = System.Drawing.Color.White;
            background53.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background53;
            background54.Color1 = System.Drawing.Color.White;
            background54.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background54;
            background55.Color1 = System.Drawing.Color.White;
            background55.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background55;
            background56.Color1 = System.Drawing.Color.White;
            background56.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background56;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background57.Color1 = System.Drawing.Color.White;
            background57.Color2 = System.Drawing.Color.White;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background57;
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGridPromotion.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGridPromotion.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGridPromotion.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGridPromotion.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.reportGridPromotion.PrimaryGrid.KeepRowsSorted = false;
            this.reportGridPromotion.PrimaryGrid.MultiSelect = false;
            this.reportGridPromotion.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGridPromotion.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGridPromotion.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGridPromotion.PrimaryGrid.Title.AllowSelection = false;
            this.reportGridPromotion.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGridPromotion.Size = new System.Drawing.Size(316, 480);
            this.reportGridPromotion.TabIndex = 34;
            this.reportGridPromotion.Text = "reportGrid1";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "PromotionType";
            this.gridColumn8.HeaderText = "促销方式";
            this.gridColumn8.Name = "Name";
            this.gridColumn8.Width = 90;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "TempTotalCount";
            this.gridColumn9.HeaderText = "数量";
            this.gridColumn9.Name = "Quantity";
            this.gridColumn9.Width = 70;
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "DiscountAmount";
            this.gridColumn10.HeaderText = "优惠金额";
            this.gridColumn10.Name = "PromotionAmount";
            this.gridColumn10.Width = 80;
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "TempRate";
            this.gridColumn11.HeaderText = "占比";
            this.gridColumn11.Name = "TempRate";
            this.gridColumn11.Width = 70;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX3.Location = new System.Drawing.Point(10, 222);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(1004, 10);
            this.labelX3.TabIndex = 36;
            // 
            // panelTop
            // 
            this.panelTop.ColumnCount = 3;
            this.panelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.88889F));
            this.panelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.222222F));
            this.panelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.88889F));
            this.panelTop.Controls.Add(this.panelCount, 2, 0);
            this.panelTop.Controls.Add(this.panelAmount, 0, 0);
            this.panelTop.Controls.Add(this.labelX1, 1, 0);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(10, 90);
            this.panelTop.Name = "panelTop";
            this.panelTop.RowCount = 1;
            this.panelTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelTop.Size = new System.Drawing.Size(1004, 132);
            this.panelTop.TabIndex = 25;
            // 
            // panelCount
            // 
            this.panelCount.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(213)))), ((int)(((byte)(207)))));
            this.panelCount.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCount.Controls.Add(this.lblOrderCount);
            this.panelCount.Controls.Add(this.touchLabelX6);
            this.panelCount.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCount.Location = new System.Drawing.Point(515, 3);
            this.panelCount.Name = "panelCount";
            this.panelCount.Size = new System.Drawing.Size(486, 126);
            this.panelCount.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCount.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(213)))), ((int)(((byte)(207)))));
            this.panelCount.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(255)))), ((int)(((byte)(252)))));
            this.panelCount.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCount.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCount.Style.GradientAngle = 90;
            this.panelCount.TabIndex = 8;
            // 
            // lblOrderCount
            // 
            this.lblOrderCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrderCount.BackColor = System.Drawing.Color.Transparent;
            this.lblOrderCount.BackColor1 = System.Drawing.Color.Transparent;
            this.lblOrderCount.BackColor2 = System.Drawing.Color.Transparent;
            this.lblOrderCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOrderCount.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOrderCount.ForeColor = System.Drawing.Color.Black;
            this.lblOrderCount.KeyCode = "";
            this.lblOrderCount.Location = new System.Drawing.Point(20, 65);
            this.lblOrderCount.Name = "lblOrderCount";
            this.lblOrderCount.Size = new System.Drawing.Size(445, 48);
            this.lblOrderCount.TabIndex = 3;
            this.lblOrderCount.Text = "--";
            this.lblOrderCount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // touchLabelX6
            // 
            this.touchLabelX6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.touchLabelX6.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX6.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX6.ForeColor = System.Drawing.Color.Black;
            this.touchLabelX6.KeyCode = "";
            this.touchLabelX6.Location = new System.Drawing.Point(20, 18);
            this.touchLabelX6.Name = "touchLabelX6";
            this.touchLabelX6.Size = new System.Drawing.Size(445, 40);
            this.touchLabelX6.TabIndex = 2;
            this.touchLabelX6.Text = "总订单数";
            this.touchLabelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelAmount
            // 
            this.panelAmount.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.panelAmount.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelAmount.Controls.Add(this.lblOrderAmount);
            this.panelAmount.Controls.Add(this.touchLabelX3);
            this.panelAmount.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAmount.Location = new System.Drawing.Point(3, 3);
            this.panelAmount.Name = "panelAmount";
            this.panelAmount.Size = new System.Drawing.Size(484, 126);
            this.panelAmount.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAmount.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.panelAmount.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(255)))), ((int)(((byte)(253)))));
            this.panelAmount.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAmount.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAmount.Style.GradientAngle = 90;
            this.panelAmount.TabIndex = 1;
            // 
            // lblOrderAmount
            // 
            this.lblOrderAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrderAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblOrderAmount.BackColor1 = System.Drawing.Color.Transparent;
            this.lblOrderAmount.BackColor2 = System.Drawing.Color.Transparent;
            this.lblOrderAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOrderAmount.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOrderAmount.ForeColor = System.Drawing.Color.Black;
            this.lblOrderAmount.KeyCode = "";
            this.lblOrderAmount.Location = new System.Drawing.Point(20, 65);
            this.lblOrderAmount.Name = "lblOrderAmount";
            this.lblOrderAmount.Size = new System.Drawing.Size(445, 48);
            this.lblOrderAmount.TabIndex = 1;
            this.lblOrderAmount.Text = "--";
            this.lblOrderAmount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // touchLabelX3
            // 
            this.touchLabelX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.touchLabelX3.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX3.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX3.ForeColor = System.Drawing.Color.Black;
            this.touchLabelX3.KeyCode = "";
            this.touchLabelX3.Location = new System.Drawing.Point(20, 18);
            this.touchLabelX3.Name = "touchLabelX3";
            this.touchLabelX3.Size = new System.Drawing.Size(445, 40);
            this.touchLabelX3.TabIndex = 0;
            this.touchLabelX3.Text = "营业收入";
            this.touchLabelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.Location = new System.Drawing.Point(493, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(16, 126);
            this.labelX1.TabIndex = 2;
            // 
            // gridColumn24
            // 
            this.gridColumn24.DataPropertyName = "TempRate";
            this.gridColumn24.HeaderText = "占比";
            this.gridColumn24.Name = "TempRate";
            this.gridColumn24.Width = 80;
            // 
            // gridColumn23
            // 
            this.gridColumn23.DataPropertyName = "PromotionAmount";
            this.gridColumn23.HeaderText = "优惠金额";
            this.gridColumn23.Name = "PromotionAmount";
            // 
            // gridColumn22
            // 
            this.gridColumn22.DataPropertyName = "Quantity";
            this.gridColumn22.HeaderText = "数量";
            this.gridColumn22.Name = "Quantity";
            this.gridColumn22.Width = 80;
            // 
            // gridColumn21
            // 
            this.gridColumn21.DataPropertyName = "Name";
            this.gridColumn21.HeaderText = "优惠";
            this.gridColumn21.Name = "Name";
            this.gridColumn21.Width = 80;
            // 
            // cbxCashier
            // 
            this.cbxCashier.DisplayMember = "Text";
            this.cbxCashier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxCashier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCashier.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCashier.ForeColor = System.Drawing.Color.Black;
            this.cbxCashier.FormattingEnabled = true;
            this.cbxCashier.ItemHeight = 24;
            this.cbxCashier.Location = new System.Drawing.Point(525, 0);
            this.cbxCashier.Name = "cbxCashier";
            this.cbxCashier.Size = new System.Drawing.Size(200, 30);
            this.cbxCashier.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCashier.TabIndex = 35;
            this.cbxCashier.WatermarkText = "收银员";
            // 
            // BusinessDayControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "BusinessDayControl";
            this.Size = new System.Drawing.Size(1024, 768);
            this.panelFilter.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.PanelReport.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelCount.ResumeLayout(false);
            this.panelAmount.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
