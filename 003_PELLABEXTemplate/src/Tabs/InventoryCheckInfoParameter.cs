/*
 * Shows a paged, filterable grid of stocktake detail rows inside a tab. DoQuery reads the filters
 * on the UI thread: date range, category tree, brand, batch number, barcode and self-coded number.
 * It passes them to StockUtils.Instance.InventoryCheckInfo on a background task, and a
 * continuation writes the returned page into the grid and pager through UIControlSafeInvoke. The
 * search button, Enter in a text box, category, brand or date changes, RefreshUi and pager
 * navigation all funnel into DoQuery; only paging asks for a page other than 1. OnLoad fills the
 * category tree and brand list from the data cache and sets cost-column visibility by price
 * permission.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NPoco;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar;
namespace PELLABEX.Template.Tabs
{
    public class InventoryCheckInfoParameter : AbstractTabItem
    {
        /// <summary>
        /// While true, DoQuery returns at once. A page change or filter change made during a
        /// running query is therefore dropped, not queued.
        /// </summary>
        private bool isSearch = false;

        private System.ComponentModel.IContainer components = null;
        private ReportGrid reportGrid;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private DoubleBufferPanelX panelFilter;
        private DevComponents.DotNetBar.Controls.ComboTree treeCategory;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBrand;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarCode;
        private TouchButtonX btnQuery;
        private DatePickerEx dateRange;
        private DevComponents.DotNetBar.Controls.TextBoxX txtApplyNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSubNo;
        private GridColumn gridColumn12;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private ReportTopControl reportTopControl1;
        private DoubleBufferPanelX panelMain;
        /// <summary>
        /// Handlers are wired here, after InitializeComponent has created every control they attach
        /// to.
        /// </summary>
        public InventoryCheckInfoParameter() : base()
        {
            InitializeComponent();
            reportTopControl1.Title = "盘点明细";

            reportTopControl1.BackToClick += BackToTouchClick;
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing before adding leaves this row painter subscribed once, even if the handler
            // was already attached.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            // The three text boxes share handlers. Enter runs a page-1 query, and the custom
            // button opens the on-screen keyboard for whichever box raised it.
            txtApplyNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtSubNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtApplyNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
            txtSubNo.ButtonCustomClick += OnTxtKeyBoardClick;

            RenderingBackColor();
            // The call above paints with the theme active at construction; this subscription
            // repaints whenever a theme-change message arrives.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
        }
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }
        /// <summary>
        /// 渲染背景
        /// </summary>
        public void RenderingBackColor()
        {
            // The base overload styles this control, the filter panel and the grid. The main panel
            // then takes the skin's "back_color" and the filter panel its "module_back_color",
            // each written to the canvas and both gradient stops.
            RenderingBackColor(this, panelFilter, reportGrid, null, false);
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTENT_PANEL, "back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTENT_PANEL, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTENT_PANEL, "back_color");

            panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTENT_PANEL, "module_back_color");
            panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTENT_PANEL, "module_back_color");
            panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTENT_PANEL, "module_back_color");
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // At design time loading stops here, before the data cache and permission checks are
            // touched.
            if (this.DesignMode)
            {
                return;
            }
            // A missing category cache becomes an empty list, leaving the tree with only its "all
            // categories" root. The empty select list leaves every node unchecked.
            var categories = PELLABEX.Common.DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.CATEGORY) ?? new List<ProductCategory>();
            BindCategoryDataSource(treeCategory, categories, new List<string>());

            var brands = PELLABEX.Common.DataCacheManager.GetCacheList<ProductBrand>(DataCacheEnum.BRAND);
            if (brands != null)
            {
                // The "all brands" entry is inserted into the list returned by ObjectUtils.Copy,
                // not into the list object taken from the cache.
                brands = ObjectUtils.Copy(brands);

                // This entry's null Id makes SelectedValue null when it is chosen, so DoQuery
                // sends no brand filter. When the cache holds no brands, the combo gets a null
                // DataSource and has no entries.
                var allCategory = new ProductBrand
                {
                    Id = null,
                    Name = "全部品牌",
                };
                brands.Insert(0, allCategory);
            }
            cmbBrand.DataSource = brands;
            cmbBrand.DisplayMember = "name";
            cmbBrand.ValueMember = "id";

            // These handlers are attached only after DataSource is set, so binding the brand list
            // cannot start a query through them.
            cmbBrand.SelectedIndexChanged += OnSelectedIndexChanged;
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
            dateRange.ValueChanged += OnDateValueChanged;

            var primaryGrid = this.reportGrid.PrimaryGrid;

            //成本相关权限
            if (Global.Instance.WorkerPriceAuth("costprice", "select", "price"))
            {
                // Columns are looked up by Name. InitializeComponent gives each column a Name
                // equal to its data property, so "costPrice" and "costAmount" must stay in step
                // with it.
                primaryGrid.Columns["costPrice"].Visible = true;
                primaryGrid.Columns["costAmount"].Visible = true;
            }
            else
            {
                primaryGrid.Columns["costPrice"].Visible = false;
                primaryGrid.Columns["costAmount"].Visible = false;
            }
        }
        public override void RefreshUi()
        {
            // Reruns the query from page 1 with the current filters and page size.
            this.OnQueryTouchClick(this, null);
        }
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, the stocktaking menu item is shown in the parent panel. If
            // Parent is not a DoubleBufferPanelX, the cast passes null.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.PRODUCT_STOCKTAKING_MENU);
        }
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Draws a dotted dark-gray line under each painted row. It runs from the left edge of
            // the first visible cell to the right edge of the last. It sits at the content bottom
            // plus the post-detail height: a bottom of 120 with height 0 gives y = 120.
            var row = e.GridRow as GridRow;
            if (row != null)
            {
                Rectangle fBounds = row.FirstVisibleCell.ContentBounds;
                Rectangle lBounds = row.LastVisibleCell.ContentBounds;

                // A pen is created and disposed for every painted row.
                Pen kv = new Pen(Color.DarkGray);
                kv.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(kv, new Point(fBounds.Left, lBounds.Bottom + row.EffectivePostDetailRowHeight), new Point(lBounds.Right, lBounds.Bottom + row.EffectivePostDetailRowHeight));
                kv.Dispose();
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The search always restarts at page 1 and keeps the pager's current rows per page, 15
            // as first configured.
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// 查询操作
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // A second request is ignored while one is still running. The flag is set before the
            // task and cleared in its finally block, so it resets even when the service call
            // throws.
            if (isSearch)
            {
                return;
            }

            GridPanel primaryGrid = this.reportGrid.PrimaryGrid;

            try
            {
                string productNo = this.txtBarCode.Text.Trim();
                string ticketNo = this.txtApplyNo.Text.Trim();
                string subNo = this.txtSubNo.Text.Trim();
                // Values that are not strings, and the "all brands" entry, both give a null brand
                // id.
                string brandId = this.cmbBrand.SelectedValue as string;

                string categoryId = null;

                // The "all categories" root carries no Tag. Selecting it, or nothing, leaves
                // categoryId null, so no category filter is sent.
                if (treeCategory.SelectedNode != null)
                {
                    ProductCategory categoryEntity = treeCategory.SelectedNode.Tag as ProductCategory;
                    if (categoryEntity != null)
                    {
                        categoryId = categoryEntity.Id;
                    }
                }

                // Both bounds are sent as 24-hour text with seconds, such as "yyyy-MM-dd 23:59:59"
                // for an end of day.
                string startDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");

                //查询
                this.isSearch = true;
                // Every filter value is captured in locals before the task starts, so the worker
                // never reads the controls.
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中", 10000);

                    try
                    {
                        // The tuple's Item1 is the success flag, Item2 and Item3 make up the
                        // failure message, and Item4 holds the page data.
                        return StockUtils.Instance.InventoryCheckInfo(null, ticketNo, categoryId, brandId, productNo, subNo, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        this.isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // The progress toast is closed whatever the outcome.
                    this.CloseToastNotify(this);

                    // A faulted task closes the toast, logs the error, clears the grid and shows
                    // a dialog.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询盘点明细列表异常");
                        // Once the control is disposed or has no handle, nothing is marshalled to
                        // the UI; the error is only logged.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            primaryGrid.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询盘点明细列表异常");
                        });
                        return;
                    }
                    var response = res.Result;
                    // On success the grid is bound to the list, and the pager takes page count,
                    // page number, total and page size from the response.
                    if (response.Item1)
                    {
                        BasePagerResponseData<Object> data = response.Item4;

                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            primaryGrid.DataSource = data.ListData;

                            // The pager shows what the server returned, so a page number or size
                            // it adjusted replaces the one requested.
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        // On a reported failure the grid is cleared. The alert reads
                        // "<Item2>Item3", so a code "E1" with text "busy" shows "<E1>busy".
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            primaryGrid.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // This catch only covers the synchronous part: reading the filters and starting
                // the task. Failures inside the task are handled by the continuation instead.
                primaryGrid.DataSource = null;
                LOGGER.Error(ex, "查询盘点明细列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询盘点明细列表异常");
            }
        }
        private void OnQueryPageChangeWithObject(object obj)
        {
            // Paging reuses whatever the filter controls hold now, not the values of the previous
            // search.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }
        protected void BindCategoryDataSource(DevComponents.DotNetBar.Controls.ComboTree tree, List<Entity.ProductCategory> dataSource, List<string> selectList)
        {
            // Clears the tree, then builds it from the top level, marked by an empty parent id.
            tree.Nodes.Clear();
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
        }
        /// <summary>
        /// Works recursively. With an empty parentId it adds an "all categories" root, with every
        /// category whose ParentId is null or empty below it. Otherwise it adds the categories
        /// whose ParentId equals parentId under the given parent node.
        /// </summary>
        private void BuilderCategoryNode(DevComponents.DotNetBar.Controls.ComboTree tree, string parentId, List<Entity.ProductCategory> dataSource, List<string> selectList, DevComponents.AdvTree.Node parent = null)
        {
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }

            // Only the first call takes this branch. Recursive calls always pass a non-empty id
            // and the node built by the caller.
            if (string.IsNullOrEmpty(parentId))
            {
                Node rootNode = new Node();
                rootNode.Text = "全部品类";
                rootNode.CheckBoxVisible = false;
                rootNode.CheckBoxThreeState = false;
                rootNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                rootNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                rootNode.CheckBoxVisible = false;
                rootNode.Checked = false;
                tree.Nodes.Add(rootNode);


                foreach (ProductCategory entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    Node node = new Node();
                    // Node text is the name with the product count, e.g. "Drinks(12)". The entity
                    // is kept in Tag for DoQuery to read.
                    node.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    node.CheckBoxVisible = false;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;
                    // A node starts checked only when its Id appears in selectList.
                    if(selectList.Exists(x=>x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    node.Tag = entity;

                    // Each node's subtree is built before the node is attached to its own parent.
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    rootNode.Nodes.Add(node);

                }
            }
            else
            {
                // Matching uses string Equals on ParentId, so ids must match exactly, case
                // included.
                foreach (ProductCategory entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    Node node = new Node();

                    node.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    node.CheckBoxVisible = true;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    node.Tag = entity;

                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    parent.Nodes.Add(node);

                }
            }
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // A category or brand selection starts a page-1 query.
            OnQueryTouchClick(sender, null);
        }
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key runs the query; other keys pass through.
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var textBox = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (textBox != null)
            {
                // An open form with this name is reused; otherwise a new one is created.
                var fullKeyboardInputForm = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm ?? new FullKeyboardInputForm();
                // If the keyboard is already visible, this click only closes it and opens nothing
                // for this box.
                if (fullKeyboardInputForm.VisibleStatus)
                {
                    fullKeyboardInputForm.CloseFullKeyboard();
                    return;
                }

                Action<string> completeHandle = (args) =>
                {
                    // The keyboard's result replaces the box text. Changing the text does not
                    // start a query by itself.
                    textBox.Text = args;

                };
                fullKeyboardInputForm.ShowFullKeyboard(this, textBox, completeHandle, textBox.Text);
            }
        }
        /// <summary>
        /// 清除使用的任何资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the binding navigator, before base
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and lays out all controls. AutoGenerateColumns is false, so the grid shows only
        /// the twelve columns added here. Each column's Name matches its DataPropertyName, and
        /// OnLoad relies on that to find the cost columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtApplyNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSubNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.treeCategory = new DevComponents.DotNetBar.Controls.ComboTree();
            this.cmbBrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtBarCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DatePickerEx();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.reportGrid.Location = new System.Drawing.Point(10, 95);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.reportGrid.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = System.Drawing.Color.White;
            background17.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Clear;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.reportGrid.Size = new System.Drawing.Size(942, 541);
            this.reportGrid.TabIndex = 35;
            this.reportGrid.Text = "reportGrid1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "warehouseNo";
            this.gridColumn1.HeaderText = "仓库编号";
            this.gridColumn1.Name = "warehouseNo";
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "warehouseName";
            this.gridColumn2.HeaderText = "仓库名称";
            this.gridColumn2.Name = "warehouseName";
            this.gridColumn2.Width = 150;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "checkNo";
            this.gridColumn5.HeaderText = "盘点批号";
            this.gridColumn5.Name = "checkNo";
            this.gridColumn5.Width = 240;
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "productNo";
            this.gridColumn12.HeaderText = "商品条码";
            this.gridColumn12.Name = "productNo";
            this.gridColumn12.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "subNo";
            this.gridColumn3.HeaderText = "自编码";
            this.gridColumn3.Name = "subNo";
            this.gridColumn3.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "productName";
            this.gridColumn4.HeaderText = "商品名称";
            this.gridColumn4.Name = "productName";
            this.gridColumn4.Width = 240;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "specName";
            this.gridColumn6.HeaderText = "规格";
            this.gridColumn6.Name = "specName";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "unitName";
            this.gridColumn7.HeaderText = "单位";
            this.gridColumn7.Name = "unitName";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "stockQuantity";
            this.gridColumn8.HeaderText = "系统库存";
            this.gridColumn8.Name = "stockQuantity";
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "checkQuantity";
            this.gridColumn9.HeaderText = "盘点数量";
            this.gridColumn9.Name = "checkQuantity";
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "costPrice";
            this.gridColumn10.HeaderText = "库存成本价";
            this.gridColumn10.Name = "costPrice";
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "costAmount";
            this.gridColumn11.HeaderText = "盘点金额";
            this.gridColumn11.Name = "costAmount";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 690);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(962, 35);
            this.pagerControl1.TabIndex = 34;
            this.pagerControl1.TotalPage = 0;
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator.CanOverflow = false;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bindingNavigator.GripMargin = new System.Windows.Forms.Padding(0);
            this.bindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.bindingNavigator.Location = new System.Drawing.Point(128, 0);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.bindingNavigator.Size = new System.Drawing.Size(1, 0);
            this.bindingNavigator.TabIndex = 1;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelFilter.Controls.Add(this.txtApplyNo);
            this.panelFilter.Controls.Add(this.txtSubNo);
            this.panelFilter.Controls.Add(this.treeCategory);
            this.panelFilter.Controls.Add(this.cmbBrand);
            this.panelFilter.Controls.Add(this.txtBarCode);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 85);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.RibbonStripCaptionText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 33;
            // 
            // txtApplyNo
            // 
            this.txtApplyNo.BackColor = System.Drawing.Color.White;
            this.txtApplyNo.Border.Class = "TextBoxBorder";
            this.txtApplyNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtApplyNo.ButtonCustom.Symbol = "\uF11C";
            this.txtApplyNo.ButtonCustom.Visible = true;
            this.txtApplyNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtApplyNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtApplyNo.ForeColor = System.Drawing.Color.Black;
            this.txtApplyNo.Location = new System.Drawing.Point(3, 42);
            this.txtApplyNo.Name = "txtApplyNo";
            this.txtApplyNo.PreventEnterBeep = true;
            this.txtApplyNo.Size = new System.Drawing.Size(206, 29);
            this.txtApplyNo.TabIndex = 106;
            this.txtApplyNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtApplyNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtApplyNo.WatermarkText = "盘点批号";
            // 
            // txtSubNo
            // 
            this.txtSubNo.BackColor = System.Drawing.Color.White;
            this.txtSubNo.Border.Class = "TextBoxBorder";
            this.txtSubNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSubNo.ButtonCustom.Symbol = "\uF11C";
            this.txtSubNo.ButtonCustom.Visible = true;
            this.txtSubNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtSubNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSubNo.ForeColor = System.Drawing.Color.Black;
            this.txtSubNo.Location = new System.Drawing.Point(451, 42);
            this.txtSubNo.Name = "txtSubNo";
            this.txtSubNo.PreventEnterBeep = true;
            this.txtSubNo.Size = new System.Drawing.Size(206, 29);
            this.txtSubNo.TabIndex = 105;
            this.txtSubNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSubNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSubNo.WatermarkText = "商品自编码";
            // 
            // treeCategory
            // 
            this.treeCategory.BackColor = System.Drawing.SystemColors.Window;
            this.treeCategory.BackgroundStyle.Class = "TextBoxBorder";
            this.treeCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeCategory.ButtonDropDown.Visible = true;
            this.treeCategory.DropDownHeight = 180;
            this.treeCategory.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeCategory.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.treeCategory.Location = new System.Drawing.Point(489, 0);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.Size = new System.Drawing.Size(180, 29);
            this.treeCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.treeCategory.TabIndex = 101;
            this.treeCategory.WatermarkText = "品类";
            // 
            // cmbBrand
            // 
            this.cmbBrand.DisplayMember = "Text";
            this.cmbBrand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrand.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBrand.ForeColor = System.Drawing.Color.Black;
            this.cmbBrand.FormattingEnabled = true;
            this.cmbBrand.ItemHeight = 24;
            this.cmbBrand.Location = new System.Drawing.Point(675, 0);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(194, 30);
            this.cmbBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbBrand.TabIndex = 68;
            this.cmbBrand.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbBrand.WatermarkText = "品牌";
            // 
            // txtBarCode
            // 
            this.txtBarCode.BackColor = System.Drawing.Color.White;
            this.txtBarCode.Border.Class = "TextBoxBorder";
            this.txtBarCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarCode.ButtonCustom.Symbol = "\uF11C";
            this.txtBarCode.ButtonCustom.Visible = true;
            this.txtBarCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtBarCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.ForeColor = System.Drawing.Color.Black;
            this.txtBarCode.Location = new System.Drawing.Point(227, 42);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.PreventEnterBeep = true;
            this.txtBarCode.Size = new System.Drawing.Size(206, 29);
            this.txtBarCode.TabIndex = 52;
            this.txtBarCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarCode.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBarCode.WatermarkText = "商品条码";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(776, 41);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 24;
            this.btnQuery.Text = "搜索";
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2020, 12, 5, 23, 59, 59, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(0, 3);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 29);
            this.dateRange.Start = new System.DateTime(2020, 12, 5, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.White;
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(962, 44);
            this.reportTopControl1.TabIndex = 39;
            this.reportTopControl1.Title = "";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMain.Controls.Add(this.reportGrid);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 44);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(962, 646);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.RibbonStripCaptionText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 40;
            this.panelMain.Text = "doubleBufferPanelX1";
            // 
            // InventoryCheckInfoParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "InventoryCheckInfoParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
