/*
 * Shows a per-store stock summary report. The filter controls (text boxes, numeric stock range,
 * checkboxes, brand and store lists, category tree) feed DoQuery, which reads them on the UI
 * thread, calls StockUtils.Instance.StockSummaryStore on a background task and binds the returned
 * rows to the grid. A query starts from the search button, from Enter in a text box, from a list
 * or tree selection change, and from every RefreshUi call. The isSearch flag turns requests made
 * while a query is running into no-ops. OnLoad fills the lists from the data cache, and
 * theme-change messages re-run the colour and checkbox-image setup.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.AdvTree;
namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 库存-门店汇总
    /// </summary>
    public class StockSummaryStoreControl : PELLABEX.Template.Tabs.AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set on the UI thread just before the query task starts, and cleared in that task's
        /// finally block (or in DoQuery's catch). While it is true, every new query request returns
        /// at once.
        /// </summary>
        private bool isSearch;

        public StockSummaryStoreControl()
        {
            InitializeComponent();
            this.btnQuery.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(OnQueryTouchClick);
            // Removing the handler before adding it keeps at most one subscription, because
            // removing a handler that is not attached does nothing.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            //客户端输入框回车事件
            this.txtSubNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtProductName.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtRem.CommandKeyDown += OnTxtValueCommandKeyDown;
            //文本框单击体会键盘
            this.txtSubNo.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtProductName.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtRem.ButtonCustomClick += OnTxtKeyBoardClick;
            // The theme styling is applied once at construction and again on each THEME_CHANGE
            // message received through the handler below.
            this.RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the cache-backed lists are not bound.
            if (DesignMode)
            {
                return;
            }
            // Each list starts with its 全部 entry, whose null Id sends no filter (全部门店: the current store).
            this.BindCategoryDataSource(this.treeCategory, DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory), new List<string>());
            ComboxExBindUtils.BindListSource(new ComboxListParamer<ProductBrand>
            {
                CacheEnum = DataCacheEnum.ProductBrand,
                CmbEx = this.cmbBrand,
                Entity = new ProductBrand { Name = "全部品牌" },
                SelectIndexChanged = OnSelectedIndexChanged
            });
            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>
            {
                CacheEnum = DataCacheEnum.StoreInfo,
                CmbEx = this.cmbStore,
                Entity = new StoreInfo { Name = "全部门店" },
                SelectIndexChanged = OnSelectedIndexChanged
            });
            // The tree's handler is attached after its nodes are built, as BindListSource attaches the lists' after binding them.
            this.treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }
        public void RenderingBackColor()
        {
            RenderingBackColor(this, this.panelFilter, this.reportGrid);
            // Both checkboxes share one checked image chosen by the current theme; the light theme
            // uses the 复选_选中1 resource.
            this.chkIsNonzero.CheckBoxImageChecked = this.chkNoneNgative.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.Light ? PELLABEX.Template.Properties.Resources.复选_选中1 : PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkIsNonzero.CheckBoxImageUnChecked = this.chkNoneNgative.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.Light ? PELLABEX.Template.Properties.Resources.复选_未选中 : PELLABEX.Template.Properties.Resources.复选_未选中;
        }
        public override void RefreshUi()
        {
            var primaryGrid = this.reportGrid.PrimaryGrid;
            // The cost amount and cost price columns are shown only when the current worker holds
            // the cost price select permission. This is re-evaluated on every refresh, and a query
            // is then run.
            if (Global.Instance.WorkerPriceAuth("costprice", "select", "price"))
            {
                // Columns are found by the Name values set in InitializeComponent ("costAmount",
                // "costPrice"), so renaming a column there breaks this lookup.
                primaryGrid.Columns["costAmount"].Visible = true;
                primaryGrid.Columns["costPrice"].Visible = true;
            }
            else
            {
                primaryGrid.Columns["costAmount"].Visible = false;
                primaryGrid.Columns["costPrice"].Visible = false;
            }
            OnQueryTouchClick(this, null);
        }

        void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                //绘制最后一列横线
                var firstRow = row.FirstVisibleCell.ContentBounds;
                var lastRow = row.LastVisibleCell.ContentBounds;
                // The pen is disposed right after drawing because a new one is created for every
                // rendered row.
                Pen linePen = new Pen(Color.DarkGray);
                linePen.DashStyle = DashStyle.Dot;
                // The dotted line spans from the first visible cell's left edge to the last
                // visible cell's right edge, at y = last cell bottom + post-detail height; for
                // example, a bottom of 35 and a post-detail height of 0 draw it at y 35.
                e.Graphics.DrawLine(linePen, new Point(firstRow.Left, lastRow.Bottom + row.EffectivePostDetailRowHeight), new Point(lastRow.Right, lastRow.Bottom + row.EffectivePostDetailRowHeight));
                linePen.Dispose();
            }
        }
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Every entry point asks only for page 1 with up to 500 rows.
            int pageSize = 500;
            DoQuery(1, pageSize);
        }
        private void DoQuery(int pageNum, int pageSize)
        {
            // Re-entry guard: a query already running makes this call a no-op. The flag is set
            // before the task starts.
            if (this.isSearch) return;
            var panel = this.reportGrid.PrimaryGrid;
            try
            {
                // All filter values are read here, on the UI thread, and captured by the task
                // lambda, because WinForms controls must not be read from the background thread.
                var productName = this.txtProductName.Text.Trim();
                var rem = this.txtRem.Text.Trim();
                var barCode = this.txtBarCode.Text.Trim();
                var subNo = this.txtSubNo.Text.Trim();
                var start = this.numStart.Text;
                var end = this.numEnd.Text;
                var isNonzero = this.chkIsNonzero.Checked ? 1 : 0;
                var isNoneNgative = this.chkNoneNgative.Checked ? 1 : 0;
                var brandId = this.cmbBrand.SelectedValue as string;
                string storeId = this.cmbStore.SelectedValue as string;
                string categoryId = null;
                // categoryId stays null when no node is selected or when the 全部品类 node is
                // selected, because that node has no Tag.
                if (this.treeCategory.SelectedNode != null)
                {
                    var cate = this.treeCategory.SelectedNode.Tag as ProductCategory;
                    if (cate != null)
                    {
                        categoryId = cate.Id;
                    }
                }
                this.isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        return StockUtils.Instance.StockSummaryStore(rem, productName, categoryId, brandId, barCode, subNo, isNonzero, isNoneNgative, start, end, pageNum, pageSize, storeId);
                    }
                    finally
                    {
                        // This runs in finally, so the four text boxes are emptied after every
                        // query, successful or not. The numeric range, checkboxes and selections
                        // are kept.
                        this.UIControlSafeInvoke(() =>
                        {
                            this.txtBarCode.Text = string.Empty;
                            this.txtSubNo.Text = string.Empty;
                            this.txtProductName.Text = string.Empty;
                            this.txtRem.Text = string.Empty;
                        }, false, true);
                        this.isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // The progress toast is closed whatever the outcome.
                    this.CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        // On a fault the error is logged, the grid is cleared and an alert is shown.
                        this.LOGGER.Error(res.Exception, "查询库存-门店汇总列表异常");
                        // A control that has been disposed, or whose handle was never created, is
                        // not touched. The error is still logged first.
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询库存-门店汇总列表异常");
                        });
                    }
                    else
                    {
                        var response = res.Result;
                        // Item1 is the success flag. On success Item4.ListData holds the rows; on
                        // failure Item2 and Item3 are shown as "<Item2>Item3", e.g. "<E01>msg".
                        if (response.Item1)
                        {
                            var data = response.Item4;
                            this.ShowToastNotify(this, "查询成功");
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            // Each row's quantity is replaced in place, before binding, by its
                            // decimal value formatted with four decimals; for example 12.5 becomes
                            // "12.5000".
                            foreach (dynamic d in data.ListData)
                            {
                                d.quantity = TryConvertUtil.ToDecimal(d.quantity, 0).ToString("F4");
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                panel.DataSource = data.ListData;
                            });
                        }
                        else
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            this.UIControlSafeInvoke(() =>
                            {
                                panel.DataSource = null;
                                DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                            });
                        }

                    }
                });
            }
            catch (Exception ex)
            {
                // Only exceptions raised before or while the task is started reach this catch.
                // Resetting the flag lets the next query run.
                this.isSearch = false;
                panel.DataSource = null;
                this.LOGGER.Error(ex, "查询库存-门店汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询库存-门店汇总列表异常");
            }

        }
        /// <summary>
        /// Rebuilds the whole tree from scratch. The first node is the 全部品类 node, so expanding it
        /// shows the top-level categories.
        /// </summary>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            tree.Nodes.Clear();
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
            if (tree.Nodes != null && tree.Nodes.Count > 0)
            {
                tree.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// Builds the tree recursively. The root call (empty parentId) adds the 全部品类 node and
        /// places under it the categories whose ParentId is null or empty. Each category then
        /// recurses with its own Id to collect children whose ParentId equals that Id.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            // A null source yields a tree holding only the 全部品类 node.
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }

            if (string.IsNullOrEmpty(parentId))
            {
                var allNode = new Node();
                allNode.Text = "全部品类";
                allNode.CheckBoxVisible = false;
                allNode.CheckBoxThreeState = false;
                allNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                allNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                allNode.CheckBoxVisible = false;//不显示选择框 
                allNode.Checked = false;
                tree.Nodes.Add(allNode);
                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    var node = new Node();
                    node.Text = entity.Name;
                    node.CheckBoxVisible = false;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;//不显示选择框 
                    // A node starts checked only if its Id is in selectList; OnLoad passes an
                    // empty list, so every node starts unchecked.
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
                    allNode.Nodes.Add(node);
                }
            }
            else
            {
                // This branch is reached only through recursion, which always passes the parent
                // node, so parent is not null here.
                foreach (var entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    var node = new Node();
                    node.Text = entity.Name;
                    node.CheckBoxVisible = true;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;//不显示选择框 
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
                    // Children are attached to the node built by the caller, not to the tree root.
                    parent.Nodes.Add(node);
                }
            }
        }
        /// <summary>
        /// Shared by the brand and store lists and the category tree, so each selection change
        /// re-runs the query. A change made while a query is running is dropped by the isSearch
        /// guard.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a query; other command keys are ignored.
            if (e.KeyCode == Keys.Enter)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }
        //输入框打开键盘
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Only TextBoxX senders open the keyboard; any other sender is ignored.
            var target = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (target != null)
            {
                //打开键盘
                var targeOpendForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                var fullKeyboardInputForm = targeOpendForm;
                if (fullKeyboardInputForm == null)
                {
                    fullKeyboardInputForm = new FullKeyboardInputForm();
                }
                // Clicking while the keyboard is visible closes it, so the button works as a
                // toggle.
                if (fullKeyboardInputForm.VisibleStatus)
                {
                    fullKeyboardInputForm.CloseFullKeyboard();
                }
                else
                {
                    // The callback writes the typed text back into the box that was clicked, and
                    // the box's current text is passed in as the starting value.
                    Action<string> backfill = (args) =>
                    {
                        target.Text = args;
                    };
                    fullKeyboardInputForm.ShowFullKeyboard(this, target, backfill, target.Text);
                }
            }
        }
        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer component container is disposed here; everything else is left to
            // the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background21 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding5 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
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
            DevComponents.DotNetBar.SuperGrid.Style.Background background33 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background34 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background35 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background36 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background37 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background38 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background39 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background40 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.chkNoneNgative = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkIsNonzero = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbStore = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtRem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtProductName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSubNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBarCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.numEnd = new PELLABEX.Component.NumericTextBox();
            this.numStart = new PELLABEX.Component.NumericTextBox();
            this.treeCategory = new DevComponents.DotNetBar.Controls.ComboTree();
            this.cmbBrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.chkNoneNgative);
            this.panelFilter.Controls.Add(this.chkIsNonzero);
            this.panelFilter.Controls.Add(this.cmbStore);
            this.panelFilter.Controls.Add(this.txtRem);
            this.panelFilter.Controls.Add(this.txtProductName);
            this.panelFilter.Controls.Add(this.txtSubNo);
            this.panelFilter.Controls.Add(this.txtBarCode);
            this.panelFilter.Controls.Add(this.numEnd);
            this.panelFilter.Controls.Add(this.numStart);
            this.panelFilter.Controls.Add(this.treeCategory);
            this.panelFilter.Controls.Add(this.cmbBrand);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(962, 112);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 9;
            // 
            // chkNoneNgative
            // 
            // 
            // 
            // 
            this.chkNoneNgative.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNoneNgative.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.chkNoneNgative.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.checkbox_checked;
            this.chkNoneNgative.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.checkbox_unchecked;
            this.chkNoneNgative.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkNoneNgative.Location = new System.Drawing.Point(836, 0);
            this.chkNoneNgative.Name = "chkNoneNgative";
            this.chkNoneNgative.Size = new System.Drawing.Size(123, 29);
            this.chkNoneNgative.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNoneNgative.TabIndex = 144;
            this.chkNoneNgative.Text = "不包含负库存";
            // 
            // chkIsNonzero
            // 
            // 
            // 
            // 
            this.chkIsNonzero.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkIsNonzero.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.chkIsNonzero.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.checkbox_checked;
            this.chkIsNonzero.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.checkbox_unchecked;
            this.chkIsNonzero.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkIsNonzero.Location = new System.Drawing.Point(711, 0);
            this.chkIsNonzero.Name = "chkIsNonzero";
            this.chkIsNonzero.Size = new System.Drawing.Size(120, 29);
            this.chkIsNonzero.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkIsNonzero.TabIndex = 143;
            this.chkIsNonzero.Text = "不包含零库存";
            // 
            // cmbStore
            // 
            this.cmbStore.DisplayMember = "Text";
            this.cmbStore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbStore.ForeColor = System.Drawing.Color.Black;
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.ItemHeight = 24;
            this.cmbStore.Location = new System.Drawing.Point(0, 79);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(160, 30);
            this.cmbStore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbStore.TabIndex = 127;
            this.cmbStore.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbStore.WatermarkText = "门店查询";
            // 
            // txtRem
            // 
            this.txtRem.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtRem.Border.Class = "TextBoxBorder";
            this.txtRem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRem.ButtonCustom.Symbol = "\uF11C";
            this.txtRem.ButtonCustom.Visible = true;
            this.txtRem.DisabledBackColor = System.Drawing.Color.White;
            this.txtRem.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRem.ForeColor = System.Drawing.Color.Black;
            this.txtRem.Location = new System.Drawing.Point(540, 0);
            this.txtRem.Name = "txtRem";
            this.txtRem.PreventEnterBeep = true;
            this.txtRem.Size = new System.Drawing.Size(160, 29);
            this.txtRem.TabIndex = 123;
            this.txtRem.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRem.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRem.WatermarkText = "商品助记码";
            // 
            // txtProductName
            // 
            this.txtProductName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtProductName.Border.Class = "TextBoxBorder";
            this.txtProductName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProductName.ButtonCustom.Symbol = "\uF11C";
            this.txtProductName.ButtonCustom.Visible = true;
            this.txtProductName.DisabledBackColor = System.Drawing.Color.White;
            this.txtProductName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProductName.ForeColor = System.Drawing.Color.Black;
            this.txtProductName.Location = new System.Drawing.Point(360, 0);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.PreventEnterBeep = true;
            this.txtProductName.Size = new System.Drawing.Size(160, 29);
            this.txtProductName.TabIndex = 122;
            this.txtProductName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtProductName.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProductName.WatermarkText = "商品名称";
            // 
            // txtSubNo
            // 
            this.txtSubNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSubNo.Border.Class = "TextBoxBorder";
            this.txtSubNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSubNo.ButtonCustom.Symbol = "\uF11C";
            this.txtSubNo.ButtonCustom.Visible = true;
            this.txtSubNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtSubNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSubNo.ForeColor = System.Drawing.Color.Black;
            this.txtSubNo.Location = new System.Drawing.Point(180, 0);
            this.txtSubNo.Name = "txtSubNo";
            this.txtSubNo.PreventEnterBeep = true;
            this.txtSubNo.Size = new System.Drawing.Size(160, 29);
            this.txtSubNo.TabIndex = 117;
            this.txtSubNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSubNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSubNo.WatermarkText = "商品自编码";
            // 
            // txtBarCode
            // 
            this.txtBarCode.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtBarCode.Border.Class = "TextBoxBorder";
            this.txtBarCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarCode.ButtonCustom.Symbol = "\uF11C";
            this.txtBarCode.ButtonCustom.Visible = true;
            this.txtBarCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtBarCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.ForeColor = System.Drawing.Color.Black;
            this.txtBarCode.Location = new System.Drawing.Point(0, 0);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.PreventEnterBeep = true;
            this.txtBarCode.Size = new System.Drawing.Size(160, 29);
            this.txtBarCode.TabIndex = 116;
            this.txtBarCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarCode.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBarCode.WatermarkText = "商品条码";
            // 
            // numEnd
            // 
            this.numEnd.AllowDecimalSeparator = true;
            this.numEnd.AllowNegativeSign = false;
            this.numEnd.AllowSpace = false;
            this.numEnd.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.numEnd.Border.Class = "TextBoxBorder";
            this.numEnd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numEnd.DisabledBackColor = System.Drawing.Color.White;
            this.numEnd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numEnd.ForeColor = System.Drawing.Color.Black;
            this.numEnd.Location = new System.Drawing.Point(540, 40);
            this.numEnd.MaxDecimalDigit = 2;
            this.numEnd.Name = "numEnd";
            this.numEnd.PreventEnterBeep = true;
            this.numEnd.Size = new System.Drawing.Size(160, 29);
            this.numEnd.TabIndex = 115;
            this.numEnd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.numEnd.WatermarkText = "库存区间上限";
            // 
            // numStart
            // 
            this.numStart.AllowDecimalSeparator = true;
            this.numStart.AllowNegativeSign = false;
            this.numStart.AllowSpace = false;
            this.numStart.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.numStart.Border.Class = "TextBoxBorder";
            this.numStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numStart.DisabledBackColor = System.Drawing.Color.White;
            this.numStart.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numStart.ForeColor = System.Drawing.Color.Black;
            this.numStart.Location = new System.Drawing.Point(360, 40);
            this.numStart.MaxDecimalDigit = 2;
            this.numStart.Name = "numStart";
            this.numStart.PreventEnterBeep = true;
            this.numStart.Size = new System.Drawing.Size(160, 29);
            this.numStart.TabIndex = 114;
            this.numStart.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.numStart.WatermarkText = "库存区间下限";
            // 
            // treeCategory
            // 
            this.treeCategory.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.treeCategory.BackgroundStyle.Class = "TextBoxBorder";
            this.treeCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeCategory.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // 
            // 
            this.treeCategory.ButtonDropDown.Visible = true;
            this.treeCategory.DropDownHeight = 180;
            this.treeCategory.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.treeCategory.Location = new System.Drawing.Point(0, 40);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.Size = new System.Drawing.Size(160, 29);
            this.treeCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.treeCategory.TabIndex = 101;
            this.treeCategory.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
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
            this.cmbBrand.Location = new System.Drawing.Point(180, 40);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(160, 30);
            this.cmbBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBrand.TabIndex = 68;
            this.cmbBrand.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbBrand.WatermarkText = "品牌";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.Teal;
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(747, 40);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(73, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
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
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            // 
            // 
            // 
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.reportGrid.Location = new System.Drawing.Point(0, 112);
            this.reportGrid.Name = "reportGrid";
            // 
            // 
            // 
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            // 
            // 
            // 
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.reportGrid.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background21.Color1 = System.Drawing.Color.White;
            background21.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background21;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding5.Bottom = 3;
            padding5.Left = 3;
            padding5.Right = 3;
            padding5.Top = 3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding5;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background22.Color1 = System.Drawing.Color.White;
            background22.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background22;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background23.Color1 = System.Drawing.Color.White;
            background23.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background23;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background24.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background24.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background24;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background25.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background25.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background25;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background26.Color1 = System.Drawing.Color.White;
            background26.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background26;
            background27.Color1 = System.Drawing.Color.White;
            background27.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background27;
            background28.Color1 = System.Drawing.Color.White;
            background28.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background28;
            background29.Color1 = System.Drawing.Color.White;
            background29.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background29;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background30.Color1 = System.Drawing.Color.White;
            background30.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background30;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background31.Color1 = System.Drawing.Color.White;
            background31.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background31;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background32.Color1 = System.Drawing.Color.White;
            background32.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background32;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background33.Color1 = System.Drawing.Color.White;
            background33.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background33;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background34.Color1 = System.Drawing.Color.White;
            background34.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background34;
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
            background35.Color1 = System.Drawing.Color.White;
            background35.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background35;
            background36.Color1 = System.Drawing.Color.White;
            background36.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background36;
            background37.Color1 = System.Drawing.Color.White;
            background37.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background37;
            background38.Color1 = System.Drawing.Color.White;
            background38.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background38;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background39.Color1 = System.Drawing.Color.White;
            background39.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background39;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.reportGrid.Size = new System.Drawing.Size(962, 523);
            this.reportGrid.TabIndex = 29;
            this.reportGrid.Text = "reportGrid1";
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "quantity";
            this.gridColumn12.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
            this.gridColumn12.HeaderText = "库存数量";
            this.gridColumn12.Name = "quantity";
            this.gridColumn12.Width = 200;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "costAmount";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn8.HeaderText = "库存成本金额";
            this.gridColumn8.Name = "costAmount";
            this.gridColumn8.Width = 200;
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "saleAmount";
            this.gridColumn14.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn14.HeaderText = "售价金额";
            this.gridColumn14.Name = "saleAmount";
            this.gridColumn14.Width = 200;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.DataPropertyName = "costPrice";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn1.HeaderText = "成本价";
            this.gridColumn1.Name = "costPrice";
            // 
            // StockSummaryStoreControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.panelFilter);
            this.Name = "StockSummaryStoreControl";
            this.Size = new System.Drawing.Size(962, 635);
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBrand;
        private PELLABEX.Component.TouchButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.ComboTree treeCategory;
        private PELLABEX.Component.ReportGrid reportGrid;
        /// <summary>
        /// Bound to costAmount. RefreshUi shows it only when the worker has the cost price select
        /// permission.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        /// <summary>
        /// Bound to quantity, which DoQuery rewrites as a four-decimal string before binding.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        /// <summary>
        /// Upper bound of the stock range. Its text is passed to the query without conversion, as
        /// numStart's is.
        /// </summary>
        private PELLABEX.Component.NumericTextBox numEnd;
        private PELLABEX.Component.NumericTextBox numStart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSubNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProductName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStore;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoneNgative;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkIsNonzero;
        /// <summary>
        /// Bound to costPrice and toggled by RefreshUi together with the cost amount column.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        #endregion
    }
}
