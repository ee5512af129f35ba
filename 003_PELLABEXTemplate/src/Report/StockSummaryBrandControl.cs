/*
 * Shows stock totals grouped by brand, one page at a time, in a grid that ends with a totals row,
 * filtered by brand, store, a quantity range and two checkboxes that leave out zero or negative
 * stock. The query button, a brand or store change and RefreshUi all call DoQuery for page 1,
 * while pager navigation calls it for the pager's current page. DoQuery reads the filters on the
 * UI thread, runs StockUtils.StockSummaryBrand on a background task, then hands the rows and
 * paging numbers back to the grid and pager on the UI thread. The isSearch flag drops any query
 * that arrives while one is still running, and THEME_CHANGE messages reapply the colours and
 * checkbox images.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    public class StockSummaryBrandControl : AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set to true just before the background task starts, and cleared in that task's finally
        /// block or in DoQuery's catch, so DoQuery returns at once while a query is in flight.
        /// </summary>
        private bool isSearch;

        private System.ComponentModel.IContainer components;
        private DoubleBufferPanelX panelFilter;
        private ComboBoxEx cmbBrand;
        private TouchButtonX btnQuery;
        private ReportGrid reportGrid;
        private GridColumn gridColumn8;
        private GridColumn gridColumn12;
        private GridColumn gridColumn14;
        private NumericTextBox numEnd;
        private NumericTextBox numStart;
        private GridColumn gridColumn1;
        private PagerControl pagerControl1;
        private BindingNavigator bindingNavigator;
        private ComboBoxEx cmbStore;
        private CheckBoxX chkNoneNgative;
        private CheckBoxX chkIsNonzero;

        public StockSummaryBrandControl()
        {
            InitializeComponent();

            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // The -= before += keeps this handler from being attached twice if it was already
            // subscribed.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            RenderingBackColor();

            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // List binding is skipped in the designer, so only a running control loads brands and
            // stores.
            if (DesignMode)
            {
                return;
            }
            // Each list starts with its 全部 entry, whose null Id sends no filter (全部门店: the current store).
            ComboxExBindUtils.BindListSource(new ComboxListParamer<ProductBrand>
            {
                CacheEnum = DataCacheEnum.ProductBrand,
                CmbEx = cmbBrand,
                Entity = new ProductBrand { Name = "全部品牌" },
                SelectIndexChanged = OnSelectedIndexChanged
            });
            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>
            {
                CacheEnum = DataCacheEnum.StoreInfo,
                CmbEx = cmbStore,
                Entity = new StoreInfo { Name = "全部门店" },
                SelectIndexChanged = OnSelectedIndexChanged
            });
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            //设置背景
            RenderingBackColor(this, panelFilter, reportGrid, null, false);

            // The night theme gets its own checked image for both checkboxes.
            chkIsNonzero.CheckBoxImageChecked = chkNoneNgative.CheckBoxImageChecked = Global.Instance.Theme == Entity.ThemeEnum.NIGHT ? Properties.Resources.复选_选中1 : Properties.Resources.复选_选中;
            chkIsNonzero.CheckBoxImageUnChecked = chkNoneNgative.CheckBoxImageUnChecked = Global.Instance.Theme == Entity.ThemeEnum.NIGHT ? Properties.Resources.复选_未选中 : Properties.Resources.复选_未选中;
        }

        /// <summary>
        /// Shows costAmount only when the worker has cost price select authority, then reruns the
        /// query from page 1 so the grid matches the current filters.
        /// </summary>
        public override void RefreshUi()
        {
            #region 列表

            GridPanel grid = reportGrid.PrimaryGrid;

            //成本价权限控制
            if (Global.Instance.WorkerPriceAuth("costprice", "select", "price"))
            {
                grid.Columns["costAmount"].Visible = true;
            }
            else
            {
                grid.Columns["costAmount"].Visible = false;
            }

            #endregion

            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// Draws a dotted dark-gray rule under each grid row, from the left edge of its first
        /// visible cell to the right edge of its last. EffectivePostDetailRowHeight is added so the
        /// line sits below any post-detail area. The pen is disposed after each row.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                Rectangle firstCellBounds = row.FirstVisibleCell.ContentBounds;
                Rectangle lastCellBounds = row.LastVisibleCell.ContentBounds;
                Pen myPen = new Pen(Color.DarkGray);
                myPen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(myPen,
                    new Point(firstCellBounds.Left, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight),
                    new Point(lastCellBounds.Right, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight));

                myPen.Dispose();
            }
        }

        /// <summary>
        /// Keeps the pager's page size and asks for the page the pager now shows.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int pageNum = pagerControl1.CurrentPage, pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// A new search always starts again at page 1, using the pager's rows per page (15 as set
        /// up in the designer).
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            if (isSearch)
            {
                return;
            }

            #region 列表

            GridPanel grid = reportGrid.PrimaryGrid;

            #endregion

            try
            {
                // Every filter is read here on the UI thread because the task lambda must not
                // touch controls. The range bounds go as raw text, and a brand or store whose
                // SelectedValue is not a string is sent as null.
                string start = numStart.Text;
                string end = numEnd.Text;
                int isnonzero = chkIsNonzero.Checked ? 1 : 0;
                int isnonegative = chkNoneNgative.Checked ? 1 : 0;
                string brandId = cmbBrand.SelectedValue as string;
                string storeId = cmbStore.SelectedValue as string;

                isSearch = true;
                // The cast fixes the result shape: Item1 chooses success or failure, Item2 and
                // Item3 make up the failure message, and Item4 holds the paged data.
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        return (Tuple<bool, int, string, BasePagerResponseData<object>>)StockUtils.Instance.StockSummaryBrand(brandId, isnonzero, isnonegative, start, end, pageNum, pageSize, storeId);
                    }
                    finally
                    {
                        // Runs whether the call returns or throws, and before the continuation, so
                        // the next query is not blocked.
                        isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询库存-品牌汇总列表异常");
                        // Once the control is disposed or has no handle, UI work is skipped,
                        // because invoking on it would throw.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        ControlExtensions.UIControlSafeInvoke(this, () =>
                        {
                            grid.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询库存-品牌汇总列表异常", MessageBoxButtons.OK);
                        }, true);
                        return;
                    }

                    var response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<object> data = response.Item4;

                        ShowToastNotify(this, "查询成功");

                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }

                        ControlExtensions.UIControlSafeInvoke(this, () =>
                        {
                            // Each row's quantity is rewritten as a string with four decimals, for
                            // example 12.5 becomes "12.5000". A value that cannot be converted
                            // shows as "0.0000".
                            foreach (var item in data.ListData)
                            {
                                ((dynamic)item).quantity = TryConvertUtil.ToDecimal(((dynamic)item).quantity, 0).ToString("F4");
                            }

                            // The first element of SumData supplies the totals row, labelled 合计 in
                            // the brand column. It is added after the page rows so it shows last,
                            // and its quantity is not reformatted.
                            if (data.SumData != null)
                            {
                                JArray sumData = (JArray)data.SumData;
                                JObject sum = JObject.FromObject(new
                                {
                                    brandName = "合计",
                                    quantity = Enumerable.First(sumData)["quantity"].ToString(),
                                    costAmount = Enumerable.First(sumData)["costAmount"].ToString(),
                                    saleAmount = Enumerable.First(sumData)["saleAmount"].ToString()
                                });
                                data.ListData.Add(sum);
                            }

                            // The pager takes its page count, page number, record count and page
                            // size from the response, so it follows whatever page the server
                            // returned.
                            grid.DataSource = data.ListData;
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        }, true);
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }

                        ControlExtensions.UIControlSafeInvoke(this, () =>
                        {
                            grid.DataSource = null;
                            // For example, Item2 = 500 and Item3 = "err" show as "<500>err".
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                        }, true);
                    }
                });
            }
            catch (Exception ex)
            {
                isSearch = false;
                grid.DataSource = null;

                LOGGER.Error(ex, "查询库存-品牌汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询库存-品牌汇总列表异常", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// A change of brand or store reruns the search from page 1, just as the query button does.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The filter panel is docked at the top, the pager at the bottom, and the grid fills the
        /// rest. The columns bind through DataPropertyName to brandName, quantity, costAmount and
        /// saleAmount, and the column Name costAmount is the key RefreshUi uses to show or hide
        /// cost amounts.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Background background1 = new Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            Background background2 = new Background();
            Background background3 = new Background();
            Background background4 = new Background();
            Background background5 = new Background();
            Background background6 = new Background();
            Background background7 = new Background();
            Background background8 = new Background();
            Background background9 = new Background();
            Background background10 = new Background();
            Background background11 = new Background();
            Background background12 = new Background();
            Background background13 = new Background();
            Background background14 = new Background();
            BorderColor borderColor1 = new BorderColor();
            BorderPattern borderPattern1 = new BorderPattern();
            Background background15 = new Background();
            Background background16 = new Background();
            Background background17 = new Background();
            Background background18 = new Background();
            Background background19 = new Background();
            panelFilter = new DoubleBufferPanelX();
            chkNoneNgative = new CheckBoxX();
            chkIsNonzero = new CheckBoxX();
            cmbStore = new ComboBoxEx();
            numEnd = new NumericTextBox();
            numStart = new NumericTextBox();
            cmbBrand = new ComboBoxEx();
            btnQuery = new TouchButtonX();
            reportGrid = new ReportGrid();
            gridColumn1 = new GridColumn();
            gridColumn12 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn14 = new GridColumn();
            pagerControl1 = new PagerControl();
            bindingNavigator = new BindingNavigator(components);
            panelFilter.SuspendLayout();
            pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavigator).BeginInit();
            SuspendLayout();
            // 
            // panelFilter
            // 
            panelFilter.CanvasColor = SystemColors.Control;
            panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelFilter.Controls.Add(chkNoneNgative);
            panelFilter.Controls.Add(chkIsNonzero);
            panelFilter.Controls.Add(cmbStore);
            panelFilter.Controls.Add(numEnd);
            panelFilter.Controls.Add(numStart);
            panelFilter.Controls.Add(cmbBrand);
            panelFilter.Controls.Add(btnQuery);
            panelFilter.DisabledBackColor = Color.Empty;
            panelFilter.Dock = DockStyle.Top;
            panelFilter.Location = new Point(0, 0);
            panelFilter.Name = "panelFilter";
            panelFilter.Size = new Size(962, 71);
            panelFilter.Style.Alignment = StringAlignment.Center;
            panelFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelFilter.Style.GradientAngle = 90;
            panelFilter.TabIndex = 9;
            // 
            // chkNoneNgative
            // 
            chkNoneNgative.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkNoneNgative.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            chkNoneNgative.CheckBoxImageChecked = Properties.Resources.checkbox_checked;
            chkNoneNgative.CheckBoxImageUnChecked = Properties.Resources.checkbox_unchecked;
            chkNoneNgative.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            chkNoneNgative.Location = new Point(708, 0);
            chkNoneNgative.Name = "chkNoneNgative";
            chkNoneNgative.Size = new Size(120, 29);
            chkNoneNgative.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkNoneNgative.TabIndex = 148;
            chkNoneNgative.Text = "不包含负库存";
            // 
            // chkIsNonzero
            // 
            chkIsNonzero.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkIsNonzero.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            chkIsNonzero.CheckBoxImageChecked = Properties.Resources.checkbox_checked;
            chkIsNonzero.CheckBoxImageUnChecked = Properties.Resources.checkbox_unchecked;
            chkIsNonzero.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            chkIsNonzero.Location = new Point(583, 0);
            chkIsNonzero.Name = "chkIsNonzero";
            chkIsNonzero.Size = new Size(120, 29);
            chkIsNonzero.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkIsNonzero.TabIndex = 147;
            chkIsNonzero.Text = "不包含零库存";
            // 
            // cmbStore
            // 
            cmbStore.DisplayMember = "Text";
            cmbStore.DrawMode = DrawMode.OwnerDrawFixed;
            cmbStore.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbStore.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cmbStore.ForeColor = Color.Black;
            cmbStore.FormattingEnabled = true;
            cmbStore.ItemHeight = 24;
            cmbStore.Location = new Point(0, 36);
            cmbStore.Name = "cmbStore";
            cmbStore.Size = new Size(193, 30);
            cmbStore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbStore.TabIndex = 122;
            cmbStore.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            cmbStore.WatermarkText = "门店查询";
            // 
            // numEnd
            // 
            numEnd.AllowDecimalSeparator = true;
            numEnd.AllowNegativeSign = false;
            numEnd.AllowSpace = false;
            numEnd.BackColor = Color.White;
            numEnd.Border.Class = "TextBoxBorder";
            numEnd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numEnd.DisabledBackColor = Color.White;
            numEnd.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            numEnd.ForeColor = Color.Black;
            numEnd.Location = new Point(394, 0);
            numEnd.MaxDecimalDigit = 2;
            numEnd.Name = "numEnd";
            numEnd.PreventEnterBeep = true;
            numEnd.Size = new Size(177, 29);
            numEnd.TabIndex = 115;
            numEnd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            numEnd.WatermarkText = "库存区间上限";
            // 
            // numStart
            // 
            numStart.AllowDecimalSeparator = true;
            numStart.AllowNegativeSign = false;
            numStart.AllowSpace = false;
            numStart.BackColor = Color.White;
            numStart.Border.Class = "TextBoxBorder";
            numStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numStart.DisabledBackColor = Color.White;
            numStart.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            numStart.ForeColor = Color.Black;
            numStart.Location = new Point(202, 0);
            numStart.MaxDecimalDigit = 2;
            numStart.Name = "numStart";
            numStart.PreventEnterBeep = true;
            numStart.Size = new Size(186, 29);
            numStart.TabIndex = 114;
            numStart.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            numStart.WatermarkText = "库存区间下限";
            // 
            // cmbBrand
            // 
            cmbBrand.DisplayMember = "Text";
            cmbBrand.DrawMode = DrawMode.OwnerDrawFixed;
            cmbBrand.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBrand.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cmbBrand.ForeColor = Color.Black;
            cmbBrand.FormattingEnabled = true;
            cmbBrand.ItemHeight = 24;
            cmbBrand.Location = new Point(0, 0);
            cmbBrand.Name = "cmbBrand";
            cmbBrand.Size = new Size(193, 30);
            cmbBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbBrand.TabIndex = 68;
            cmbBrand.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            cmbBrand.WatermarkText = "品牌";
            // 
            // btnQuery
            // 
            btnQuery.BackColor1 = Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            btnQuery.BackColor2 = Color.Teal;
            btnQuery.CanvasColor = SystemColors.Control;
            btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnQuery.Cursor = Cursors.Hand;
            btnQuery.DisabledBackColor = Color.Empty;
            btnQuery.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            btnQuery.KeyCode = "";
            btnQuery.Location = new Point(840, -1);
            btnQuery.Lock = false;
            btnQuery.LockSize = new Size(26, 26);
            btnQuery.Name = "btnQuery";
            btnQuery.Notify = false;
            btnQuery.NotifyColor = Color.Red;
            btnQuery.NotifySize = new Size(30, 16);
            btnQuery.NotifyText = "99+";
            btnQuery.Size = new Size(73, 30);
            btnQuery.Style.Alignment = StringAlignment.Center;
            btnQuery.Style.BackColor1.Color = Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            btnQuery.Style.BackColor2.Color = Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            btnQuery.Style.BorderColor.Color = Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            btnQuery.Style.BorderWidth = 2;
            btnQuery.Style.CornerDiameter = 4;
            btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            btnQuery.Style.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            btnQuery.Style.ForeColor.Color = Color.White;
            btnQuery.Style.GradientAngle = 90;
            btnQuery.SymbolColor = SystemColors.ControlDarkDark;
            btnQuery.SymbolSize = 0F;
            btnQuery.TabIndex = 24;
            btnQuery.Text = "搜索";
            // 
            // reportGrid
            // 
            reportGrid.BackColor = Color.White;
            reportGrid.Dock = DockStyle.Fill;
            reportGrid.FilterExprColors.SysFunction = Color.DarkRed;
            reportGrid.ForeColor = Color.Black;
            reportGrid.LicenseKey = "LICENSE-KEY-PLACEHOLDER";
            reportGrid.Location = new Point(0, 71);
            reportGrid.Name = "reportGrid";
            reportGrid.PrimaryGrid.AllowEdit = false;
            reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            reportGrid.PrimaryGrid.Caption.Text = "";
            reportGrid.PrimaryGrid.Caption.Visible = false;
            reportGrid.PrimaryGrid.ColumnDragBehavior = ColumnDragBehavior.None;
            reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = ColumnHeaderClickBehavior.None;
            reportGrid.PrimaryGrid.Columns.Add(gridColumn1);
            reportGrid.PrimaryGrid.Columns.Add(gridColumn12);
            reportGrid.PrimaryGrid.Columns.Add(gridColumn8);
            reportGrid.PrimaryGrid.Columns.Add(gridColumn14);
            reportGrid.PrimaryGrid.DefaultRowHeight = 35;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = Alignment.MiddleCenter;
            background1.Color1 = Color.White;
            background1.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = Color.Black;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = Alignment.MiddleCenter;
            background2.Color1 = Color.White;
            background2.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = Color.Black;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = Alignment.MiddleCenter;
            background3.Color1 = Color.White;
            background3.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = Color.Black;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = Alignment.MiddleCenter;
            background4.Color1 = Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = Color.Black;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = Alignment.MiddleCenter;
            background5.Color1 = Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = Color.Black;
            background6.Color1 = Color.White;
            background6.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = Color.White;
            background7.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = Color.White;
            background8.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = Color.White;
            background9.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = Alignment.MiddleCenter;
            background10.Color1 = Color.White;
            background10.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.Black;
            background11.Color1 = Color.White;
            background11.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.Black;
            background12.Color1 = Color.White;
            background12.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.Black;
            background13.Color1 = Color.White;
            background13.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.Black;
            reportGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            background14.Color1 = Color.White;
            background14.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = Color.DarkGray;
            borderColor1.Left = Color.DarkGray;
            borderColor1.Right = Color.DarkGray;
            borderColor1.Top = Color.DarkGray;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = LinePattern.Solid;
            borderPattern1.Left = LinePattern.Solid;
            borderPattern1.Right = LinePattern.Solid;
            borderPattern1.Top = LinePattern.Solid;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = LinePattern.Solid;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.DarkGray;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = LinePattern.None;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = Color.DarkGray;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = LinePattern.Dot;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.DarkGray;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = LinePattern.Dot;
            background15.Color1 = Color.White;
            background15.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = Color.White;
            background16.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = Color.White;
            background17.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
            background18.Color1 = Color.White;
            background18.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
            reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = Alignment.MiddleCenter;
            background19.Color1 = Color.White;
            background19.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
            reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new Font("微软雅黑", 10.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = Color.Black;
            reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            reportGrid.PrimaryGrid.GridLines = GridLines.None;
            reportGrid.PrimaryGrid.InitialSelection = RelativeSelection.FirstRow;
            reportGrid.PrimaryGrid.KeepRowsSorted = false;
            reportGrid.PrimaryGrid.MultiSelect = false;
            reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            reportGrid.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            reportGrid.PrimaryGrid.Title.AllowSelection = false;
            reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = TopLeftHeaderSelectBehavior.NoSelection;
            reportGrid.Size = new Size(962, 529);
            reportGrid.TabIndex = 29;
            reportGrid.Text = "reportGrid1";
            // 
            // gridColumn1
            // 
            gridColumn1.DataPropertyName = "brandName";
            gridColumn1.HeaderText = "品牌";
            gridColumn1.Name = "brandName";
            gridColumn1.Width = 150;
            // 
            // gridColumn12
            // 
            gridColumn12.DataPropertyName = "quantity";
            gridColumn12.EditorType = typeof(GridDoubleInputEditControl);
            gridColumn12.HeaderText = "库存数量";
            gridColumn12.Name = "quantity";
            gridColumn12.Width = 200;
            // 
            // gridColumn8
            // 
            gridColumn8.DataPropertyName = "costAmount";
            gridColumn8.EditorType = typeof(GridDoubleInputEditControl);
            gridColumn8.HeaderText = "库存成本金额";
            gridColumn8.Name = "costAmount";
            gridColumn8.Width = 200;
            // 
            // gridColumn14
            // 
            gridColumn14.DataPropertyName = "saleAmount";
            gridColumn14.EditorType = typeof(GridDoubleInputEditControl);
            gridColumn14.HeaderText = "售价金额";
            gridColumn14.Name = "saleAmount";
            gridColumn14.Width = 200;
            // 
            // pagerControl1
            // 
            pagerControl1.BackColor = Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            pagerControl1.Controls.Add(bindingNavigator);
            pagerControl1.CurrentPage = 1;
            pagerControl1.DataSource = null;
            pagerControl1.Dock = DockStyle.Bottom;
            pagerControl1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            pagerControl1.ForeFont = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            pagerControl1.Location = new Point(0, 600);
            pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pagerControl1.Name = "pagerControl1";
            pagerControl1.RecordCount = 0;
            pagerControl1.RowsPerPage = 15;
            pagerControl1.Size = new Size(962, 35);
            pagerControl1.TabIndex = 34;
            pagerControl1.TotalPage = 0;
            // 
            // bindingNavigator
            // 
            bindingNavigator.AddNewItem = null;
            bindingNavigator.BackColor = Color.Transparent;
            bindingNavigator.CanOverflow = false;
            bindingNavigator.CountItem = null;
            bindingNavigator.DeleteItem = null;
            bindingNavigator.Dock = DockStyle.None;
            bindingNavigator.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            bindingNavigator.GripMargin = new System.Windows.Forms.Padding(0);
            bindingNavigator.GripStyle = ToolStripGripStyle.Hidden;
            bindingNavigator.LayoutStyle = ToolStripLayoutStyle.Flow;
            bindingNavigator.Location = new Point(128, 0);
            bindingNavigator.MoveFirstItem = null;
            bindingNavigator.MoveLastItem = null;
            bindingNavigator.MoveNextItem = null;
            bindingNavigator.MovePreviousItem = null;
            bindingNavigator.Name = "bindingNavigator";
            bindingNavigator.PositionItem = null;
            bindingNavigator.RenderMode = ToolStripRenderMode.Professional;
            bindingNavigator.Size = new Size(1, 0);
            bindingNavigator.TabIndex = 1;
            // 
            // StockSummaryBrandControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(reportGrid);
            Controls.Add(pagerControl1);
            Controls.Add(panelFilter);
            Name = "StockSummaryBrandControl";
            Size = new Size(962, 635);
            panelFilter.ResumeLayout(false);
            pagerControl1.ResumeLayout(false);
            pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavigator).EndInit();
            ResumeLayout(false);
        }
    }
}
