/*
 * Shows a paged report of inventory variance per product. A filter panel collects the date range,
 * category, brand, gain or loss type, ticket number, barcode and self code. DoQuery sends these to
 * StockUtils.Instance.InventoryVarianceProduct on a background task, then binds the returned page
 * to the grid and pager on the UI thread. OnLoad fills the category tree and brand list from
 * DataCacheManager, sets the cost columns' visibility from the worker's price permission, and runs
 * the first query. After that, search clicks, Enter presses, filter changes and page changes all
 * go through DoQuery, which the shared isSearch flag keeps to one request at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

using PELLABEX.Template.Tabs;
using PELLABEX.Printer;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;

using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using System.Drawing.Printing;
using PELLABEX.Core.Utils;
using System.Threading.Tasks;

namespace PELLABEX.Template.Report
{
    public class InventoryVarianceGoodsSummaryControl : AbstractTabItem
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set just before the background task starts, and cleared in that task's finally block or
        /// in DoQuery's outer catch. While it is true, DoQuery returns at once, so a filter change
        /// made during a running query is dropped, not queued.
        /// </summary>
        private bool isSearch = false;

        private System.ComponentModel.IContainer components;
        private DoubleBufferPanelX panelFilter;
        private ComboBoxEx cmbBrand;
        private TextBoxX txtBarCode;
        private TouchButtonX btnQuery;
        private DatePickerEx dateRange;
        private PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private ComboTree treeCategory;
        private ReportGrid reportGrid;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn10;
        private TextBoxX txtApplyNo;
        private TextBoxX txtSubNo;
        private ComboBoxEx cmbChickType;
        private GridColumn gridColumn12;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;

        /// <summary>
        /// This array is bound directly as the combo's data source, so the selected value is the
        /// string itself, which DoQuery passes to Enum.TryParse.
        /// </summary>
        private string[] _chickType = new string[] { "盈亏方式", "盘盈", "盘亏" };

        public InventoryVarianceGoodsSummaryControl()
        {
            InitializeComponent();

            // The date picker's ValueChanged handler is wired inside InitializeComponent. The
            // brand and category handlers are wired at the end of OnLoad, once their data sources
            // are bound.
            this.btnQuery.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnQueryTouchClick);

            this.pagerControl1.PageChangeWithObject += new Action<object>(this.OnQueryPageChangeWithObject);

            // Removing the handler before adding it keeps the row-drawing handler from being
            // attached twice.
            this.reportGrid.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);
            this.reportGrid.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);

            this.txtApplyNo.CommandKeyDown += new KeyEventHandler(this.OnTxtValueCommandKeyDown);
            this.txtBarCode.CommandKeyDown += new KeyEventHandler(this.OnTxtValueCommandKeyDown);
            this.txtSubNo.CommandKeyDown += new KeyEventHandler(this.OnTxtValueCommandKeyDown);
            this.txtApplyNo.ButtonCustomClick += new EventHandler(this.OnTxtKeyBoardClick);
            this.txtBarCode.ButtonCustomClick += new EventHandler(this.OnTxtKeyBoardClick);
            this.txtSubNo.ButtonCustomClick += new EventHandler(this.OnTxtKeyBoardClick);

            this.RenderingBackColor();
            // Re-applies the background colours whenever a THEME_CHANGE message arrives through
            // EventsManager.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, PELLABEX.Common.EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            this.RenderingBackColor(this, this.panelFilter, this.reportGrid, null);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, skips the cache reads, permission check and initial query.
            if(this.DesignMode)
            {
                return;
            }

            List<ProductCategory> dataSource = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.PRODUCT_CATEGORY);
            // An empty select list leaves every category node unchecked.
            this.BindCategoryDataSource(this.treeCategory, dataSource, new List<string>() { });

            var brandList = DataCacheManager.GetCacheList<ProductBrand>(DataCacheEnum.PRODUCT_BRAND);
            if (brandList != null)
            {
                // Works on the copy returned by ObjectUtils.Copy, not on the cached list, and puts
                // an entry with a null Id first. When that entry is selected, SelectedValue gives
                // null, so no brand filter is sent.
                brandList = ObjectUtils.Copy<List<ProductBrand>>(brandList);

                ProductBrand defaultBrand = new ProductBrand();
                defaultBrand.Id = null;
                defaultBrand.Name = "全部品牌";
                brandList.Insert(0, defaultBrand);
            }
            this.cmbBrand.DataSource = brandList;
            this.cmbBrand.DisplayMember = "name";
            this.cmbBrand.ValueMember = "id";
            
            this.cmbChickType.DataSource = this._chickType;

            // Attached only after the data sources are bound, so that filling the combos does not
            // start queries of its own.
            this.cmbBrand.SelectedIndexChanged += new EventHandler(this.OnSelectedIndexChanged);
            this.treeCategory.SelectedIndexChanged += new EventHandler(this.OnSelectedIndexChanged);

            GridPanel panel = this.reportGrid.PrimaryGrid;
            // The cost columns are found by their Name, which is set in InitializeComponent. Both
            // are shown only when the worker has the costprice select permission.
            if (Global.Instance.WorkerPriceAuth("costprice", "select", "price"))
            {
                panel.Columns["checkCostAmount"].Visible = true;
                panel.Columns["varianceCostAmount"].Visible = true;
            }
            else
            {
                panel.Columns["checkCostAmount"].Visible = false;
                panel.Columns["varianceCostAmount"].Visible = false;
            }

            // Loads page 1 with the pager's default rows per page as soon as the control appears.
            this.OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// Draws a dotted dark-gray line from the first to the last visible cell. Its y position is
        /// the bottom of the last cell's content plus the row's post-detail height.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                Rectangle bounds1 = row.FirstVisibleCell.ContentBounds;
                Rectangle bounds2 = row.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen,
                    new Point(bounds1.Left, bounds2.Bottom + row.EffectivePostDetailRowHeight),
                    new Point(bounds2.Right, bounds2.Bottom + row.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

        /// <summary>
        /// Always restarts at page 1 and keeps the pager's current page size. Internal callers pass
        /// a null event argument, which this method does not read.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        /// <summary>
        /// Reads the filters on the UI thread, runs the service call on a worker task, and returns
        /// the results to the UI through a continuation. Calls made while isSearch is set are
        /// ignored.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            if (isSearch)
            {
                return;
            }

            GridPanel panel = this.reportGrid.PrimaryGrid;

            try
            {
                string productNo = this.txtBarCode.Text.Trim();
                string ticketNo = this.txtApplyNo.Text.Trim();
                string subNo = this.txtSubNo.Text.Trim();

                string brandId = this.cmbBrand.SelectedValue as string;
                
                // categoryId stays null when no node is selected or when the "全部品类" root is
                // selected, because that root has no Tag.
                string categoryId = null;
                if (this.treeCategory.SelectedNode != null)
                {
                    ProductCategory category = this.treeCategory.SelectedNode.Tag as ProductCategory;
                    if (category != null)
                    {
                        categoryId = category.Id;
                    }
                }

                string chickTypeText = this.cmbChickType.SelectedValue as string;

                // The numeric value of the parsed enum is what is sent to the service.
                InventoryChickType chickType = InventoryChickType.None;
                if (!string.IsNullOrEmpty(chickTypeText))
                {
                    Enum.TryParse<InventoryChickType>(chickTypeText, out chickType);
                }

                // Both ends are sent as "yyyy-MM-dd HH:mm:ss" strings, so an end time of 23:59:59
                // includes the whole last day.
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
                
                // The flag is raised only after every filter has been read. An exception before
                // this point therefore leaves it false, and the outer catch clears it again in any
                // case.
                this.isSearch = true;
                // The tuple carries a success flag (Item1), an error code (Item2), a message
                // (Item3) and the page data (Item4).
                Task.Factory.StartNew<Tuple<bool, int, string, BasePagerResponseData<object>>>(() =>
                {
                    this.ShowToastNotify(this, "查询中", 10000);

                    try
                    {
                        return StockUtils.Instance.InventoryVarianceProduct(null, ticketNo, categoryId, brandId, productNo, subNo, (int)chickType,
                            startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        // Clears the flag as soon as the service call returns or throws, before
                        // the continuation has bound the grid.
                        this.isSearch = false;
                    }
                }).ContinueWith((res) =>
                {
                    // The continuation runs whether the task faulted or not, so the "查询中" toast is
                    // closed in every case.
                    this.CloseToastNotify(this);

                    // A faulted task is logged, the grid is cleared and the user is alerted.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, "查询盘点差异商品汇总列表异常");
                        // The control may have been closed while the query ran. Invoking on a
                        // disposed control or one without a handle would fail, so the method
                        // returns here.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询盘点差异商品汇总列表异常");
                        });
                        return;
                    }

                    Tuple<bool, int, string, BasePagerResponseData<object>> response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<object> data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");

                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(delegate
                        {
                            // Copies the server's paging values back into the pager. For example,
                            // a PageSize of 20 returned by the server replaces a RowsPerPage of 15
                            // for later page changes.
                            panel.DataSource = data.ListData;

                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        }, true);
                    }
                    else
                    {
                        // Same disposal check as above, taken before the error path touches the
                        // grid.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(delegate
                        {
                            panel.DataSource = null;

                            //操作提示
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        }, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // Covers exceptions raised on the UI thread while reading filters or starting the
                // task. It resets the flag so the next search is not blocked.
                this.isSearch = false;
                panel.DataSource = null;

                this.LOGGER.Error(ex, "查询盘点差异商品汇总列表异常");
                //操作提示
                DialogForm.ShowAlert(this, "操作提示", "查询盘点差异商品汇总列表异常");
            }
        }

        /// <summary>
        /// Asks for the page the pager has moved to, using the pager's current page size.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// Clears the tree and rebuilds it from the top by passing an empty parent id.
        /// </summary>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            tree.Nodes.Clear();

            this.BuilderCategoryNode(tree, string.Empty, dataSource, selectList, null);
        }

        /// <summary>
        /// Builds the tree by recursion. With an empty parentId it creates the "全部品类" root and adds
        /// each category whose ParentId is null or empty under it. Otherwise it adds the categories
        /// whose ParentId matches under parent. Node text is "Name(Products)", so a category named
        /// Tea with Products 12 shows "Tea(12)". Each node's Tag holds its ProductCategory.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            // A null data source is treated as empty, which leaves only the root node.
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>() { };
            }

            if (string.IsNullOrEmpty(parentId))
            {
                Node node = new Node();
                node.Text = "全部品类";
                node.CheckBoxVisible = false;
                node.CheckBoxThreeState = false;
                node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                node.ExpandVisibility = eNodeExpandVisibility.Auto;
                node.CheckBoxVisible = false;
                node.Checked = false;
                tree.Nodes.Add(node);

                foreach (ProductCategory entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    Node newNode = new Node();
                    newNode.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    newNode.CheckBoxVisible = false;
                    newNode.CheckBoxThreeState = false;
                    newNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    newNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                    newNode.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        newNode.Checked = true;
                    }
                    else
                    {
                        newNode.Checked = false;
                    }
                    newNode.Tag = entity;

                    // Builds the node's children before the node is added to its parent.
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, newNode);

                    node.Nodes.Add(newNode);
                }
            }
            else
            {
                foreach (ProductCategory entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    Node newNode = new Node();
                    newNode.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    newNode.CheckBoxVisible = true;
                    newNode.CheckBoxThreeState = false;
                    newNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    newNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                    newNode.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        newNode.Checked = true;
                    }
                    else
                    {
                        newNode.Checked = false;
                    }
                    newNode.Tag = entity;

                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, newNode);

                    parent.Nodes.Add(newNode);
                }
            }
        }

        /// <summary>
        /// Fires for both brand and category changes, and restarts the query at page 1.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// Only Enter starts a query; other keys pass through.
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// Toggles the on-screen keyboard for the clicked text box. It reuses an open form found by
        /// name in Application.OpenForms or creates a new one. If the keyboard is visible it is
        /// closed; otherwise it is shown seeded with the box's text, and the callback writes the
        /// entered value back to that box.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX txt = sender as TextBoxX;
            if (txt != null)
            {
                FullKeyboardInputForm k = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (k == null)
                {
                    k = new FullKeyboardInputForm();
                }
                if (k.VisibleStatus)
                {
                    k.CloseFullKeyboard();
                }
                else
                {
                    Action<String> action = new Action<String>((String args) =>
                    {
                        txt.Text = args;
                    });
                    k.ShowFullKeyboard(this, txt, action, txt.Text);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container before calling the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the filter panel at the top, the pager at the bottom and the grid in between to
        /// fill the rest. Each grid column's Name matches its DataPropertyName, which OnLoad relies
        /// on when it looks up the cost columns by name.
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
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.cmbChickType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtApplyNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSubNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.treeCategory = new DevComponents.DotNetBar.Controls.ComboTree();
            this.cmbBrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtBarCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DatePickerEx();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.cmbChickType);
            this.panelFilter.Controls.Add(this.txtApplyNo);
            this.panelFilter.Controls.Add(this.txtSubNo);
            this.panelFilter.Controls.Add(this.treeCategory);
            this.panelFilter.Controls.Add(this.cmbBrand);
            this.panelFilter.Controls.Add(this.txtBarCode);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(962, 80);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 9;
            // 
            // cmbChickType
            // 
            this.cmbChickType.DisplayMember = "Text";
            this.cmbChickType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbChickType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChickType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbChickType.ForeColor = System.Drawing.Color.Black;
            this.cmbChickType.FormattingEnabled = true;
            this.cmbChickType.ItemHeight = 24;
            this.cmbChickType.Location = new System.Drawing.Point(801, 0);
            this.cmbChickType.Name = "cmbChickType";
            this.cmbChickType.Size = new System.Drawing.Size(122, 30);
            this.cmbChickType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbChickType.TabIndex = 109;
            this.cmbChickType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbChickType.WatermarkText = "盈亏方式";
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
            this.txtApplyNo.Location = new System.Drawing.Point(0, 40);
            this.txtApplyNo.Name = "txtApplyNo";
            this.txtApplyNo.PreventEnterBeep = true;
            this.txtApplyNo.Size = new System.Drawing.Size(180, 29);
            this.txtApplyNo.TabIndex = 108;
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
            this.txtSubNo.Location = new System.Drawing.Point(400, 40);
            this.txtSubNo.Name = "txtSubNo";
            this.txtSubNo.PreventEnterBeep = true;
            this.txtSubNo.Size = new System.Drawing.Size(180, 29);
            this.txtSubNo.TabIndex = 107;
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
            this.treeCategory.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.treeCategory.Location = new System.Drawing.Point(503, 0);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.Size = new System.Drawing.Size(135, 29);
            this.treeCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.cmbBrand.Location = new System.Drawing.Point(658, 0);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(123, 30);
            this.cmbBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.txtBarCode.Location = new System.Drawing.Point(200, 40);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.PreventEnterBeep = true;
            this.txtBarCode.Size = new System.Drawing.Size(180, 29);
            this.txtBarCode.TabIndex = 52;
            this.txtBarCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarCode.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBarCode.WatermarkText = "商品条码";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(600, 40);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(48, 165, 228);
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
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 5, 7, 23, 59, 59, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(3, 0);
            this.dateRange.Name = "dateRange";
            this.dateRange.ShowTitle = true;
            this.dateRange.Size = new System.Drawing.Size(480, 29);
            this.dateRange.Start = new System.DateTime(2021, 5, 7, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
            this.dateRange.ValueChanged += new PELLABEX.Component.DateRangePickerEventHandler(this.OnDateValueChanged);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 600);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(962, 35);
            this.pagerControl1.TabIndex = 25;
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
            this.bindingNavigator.Location = new System.Drawing.Point(140, 0);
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
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.reportGrid.Location = new System.Drawing.Point(0, 80);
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
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn17);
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
            background4.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background4.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background5.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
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
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid.Size = new System.Drawing.Size(962, 520);
            this.reportGrid.TabIndex = 29;
            this.reportGrid.Text = "reportGrid1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "productNo";
            this.gridColumn1.HeaderText = "条码";
            this.gridColumn1.Name = "productNo";
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "subNo";
            this.gridColumn2.HeaderText = "自编码";
            this.gridColumn2.Name = "subNo";
            this.gridColumn2.Width = 200;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "productName";
            this.gridColumn5.HeaderText = "商品";
            this.gridColumn5.Name = "productName";
            this.gridColumn5.Width = 240;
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
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "stockQuantity";
            this.gridColumn12.HeaderText = "系统库存";
            this.gridColumn12.Name = "stockQuantity";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "checkQuantity";
            this.gridColumn8.HeaderText = "盘点数量";
            this.gridColumn8.Name = "checkQuantity";
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "checkCostAmount";
            this.gridColumn10.HeaderText = "盘点金额";
            this.gridColumn10.Name = "checkCostAmount";
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "varianceQuantity";
            this.gridColumn14.HeaderText = "盈亏数量";
            this.gridColumn14.Name = "varianceQuantity";
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "varianceCostAmount";
            this.gridColumn15.HeaderText = "盈亏金额";
            this.gridColumn15.Name = "varianceCostAmount";
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "categoryName";
            this.gridColumn16.HeaderText = "品类";
            this.gridColumn16.Name = "categoryName";
            // 
            // gridColumn17
            // 
            this.gridColumn17.DataPropertyName = "brandName";
            this.gridColumn17.HeaderText = "品牌";
            this.gridColumn17.Name = "brandName";
            // 
            // InventoryVarianceGoodsSummaryControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "InventoryVarianceGoodsSummaryControl";
            this.Size = new System.Drawing.Size(962, 635);
            this.panelFilter.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
