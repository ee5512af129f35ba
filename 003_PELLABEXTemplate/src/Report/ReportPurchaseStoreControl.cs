/*
 * Shows a paged purchase summary per store in a grid, filtered by a store drop-down and a date
 * range. Changing the store or dates, pressing the query button or Enter, and moving to another
 * page all lead into DoQuery. DoQuery reads the filters on the UI thread, calls
 * PurchaseUtils.Instance.PurchaseSummaryStore on a background task, and writes rows and paging
 * totals back through UIControlSafeInvoke. The isSearch flag is the state shared by those paths;
 * it drops any request that arrives while a query is running. A post-render hook draws a dotted
 * divider under each row, and helpers build a category tree and toggle an on-screen keyboard for
 * text boxes.
 */
using PELLABEX.Common;
using PELLABEX.Core.Utils;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Report
{
    public class ReportPurchaseStoreControl : AbstractTabItem
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Container created in InitializeComponent; Dispose releases it together with the
        /// components registered in it, such as bindingNavigator.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Set true just before the background query starts and cleared when it finishes or when
        /// starting it fails; while it is true, DoQuery returns at once, so a second click or page
        /// change is ignored rather than queued.
        /// </summary>
        private bool isSearch = false;

        private DoubleBufferPanelX panelFilter;
        private ComboBoxEx cmbStore;
        private TouchButtonX btnQuery;
        private DateNoTimeMainPickerEx dateRange;
        private PagerControl pagerControl1;
        private BindingNavigator bindingNavigator;
        private ReportGrid reportGrid;
        /// <summary>
        /// Each grid column binds by DataPropertyName to a property of the row objects in ListData,
        /// and its Name is the key used for lookups such as Columns[...].
        /// </summary>
        private GridColumn gridColumn15;
        private GridColumn gridColumn19;
        private GridColumn gridColumn4;
        private GridColumn gridColumn12;
        private GridColumn gridColumn3;
        private GridColumn gridColumn18;
        private GridColumn gridColumn2;
        private GridColumn gridColumn11;
        private GridColumn gridColumn9;
        private GridColumn gridColumn13;
        private GridColumn gridColumn8;
        private GridColumn gridColumn14;
        private GridColumn gridColumn10;

        public ReportPurchaseStoreControl()
        {
            InitializeComponent();
            // The query button, store change, date change and Enter key all end in
            // OnQueryTouchClick, which always restarts at page 1; only the pager keeps its current
            // page.
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing before adding keeps at most one subscription of the divider painter on the
            // grid.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            // Colours are applied now and again each time a THEME_CHANGE message arrives through
            // the subscription below.
            RenderingBackColor();

            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            // Passes the control itself, the filter panel and the grid to the base-class overload,
            // the same three on every theme change.
            RenderingBackColor(this, panelFilter, reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Data binding is skipped when hosted in the designer; the store list and its handler
            // are only needed at run time.
            if (base.DesignMode)
            {
                return;
            }
            // Fills the store drop-down from the cached StoreInfoList and passes an extra
            // StoreInfo named 全部门店 as Entity; after binding, each selection change reruns the
            // query from page 1.
            ComboxExBindUtils.BindListSource<StoreInfo>(new ComboxListParamer<StoreInfo>
            {
                CacheEnum = DataCacheEnum.StoreInfoList,
                CmbEx = cmbStore,
                Entity = new StoreInfo
                {
                    Name = "全部门店"
                },
                SelectIndexChanged = OnSelectedIndexChanged
            }, true);
        }

        public void RefreshUi()
        {
            GridPanel panel = reportGrid.PrimaryGrid;
            // The result of WorkerPriceAuth alone decides whether the column named purprice is
            // shown, and this is set before the grid is reloaded.
            if (Global.Instance.WorkerPriceAuth("purprice", "select", "price"))
            {
                panel.Columns["purprice"].Visible = true;
            }
            else
            {
                panel.Columns["purprice"].Visible = false;
            }
            // Reloads from page 1 with the pager's current page size.
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// 每行设置底部分割线样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Only GridRow instances get the line; other row kinds pass through untouched.
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                System.Drawing.Rectangle firstCellBounds = gridRow.FirstVisibleCell.ContentBounds;
                System.Drawing.Rectangle lastCellBounds = gridRow.LastVisibleCell.ContentBounds;
                System.Drawing.Pen cellPen = new System.Drawing.Pen(System.Drawing.Color.DarkGray);
                cellPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // The line runs from the left edge of the first visible cell to the right edge of
                // the last, below the content plus any post-detail height; for example, a
                // last-cell bottom of 35 and a post-detail height of 0 draw at y = 35.
                e.Graphics.DrawLine(cellPen,
                    new System.Drawing.Point(firstCellBounds.Left, lastCellBounds.Bottom + gridRow.EffectivePostDetailRowHeight),
                    new System.Drawing.Point(lastCellBounds.Right, lastCellBounds.Bottom + gridRow.EffectivePostDetailRowHeight));
                // A pen is created for every row, so it is released right after drawing.
                cellPen.Dispose();
            }
        }


        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Uses whatever page size the pager holds, 15 by the designer default until a response
            // overwrites it.
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            if (isSearch)
            {
                return;
            }
            var panel = reportGrid.PrimaryGrid;
            try
            {
                // Filter values are read here on the UI thread and captured by the task; a
                // non-string SelectedValue becomes null. Only the date part is sent, so a one-day
                // range gives the same yyyy-MM-dd for start and end.
                var storeId = cmbStore.SelectedValue as string;
                var startDate = dateRange.Start.ToString("yyyy-MM-dd");
                var endDate = dateRange.End.ToString("yyyy-MM-dd");
                // Set only after the inputs are read; the catch below also resets it for errors
                // thrown before the task starts.
                isSearch = true;
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    // The flag is cleared in the finally, so it is cleared
                    // before the continuation runs, even when the call throws.
                    ShowToastNotify(this, "查询中", 10 * 1000);
                    try
                    {
                        // The call returns a tuple: Item1 is success, Item2 and Item3 feed the
                        // error message, and Item4 carries ListData and the paging numbers.
                        return PurchaseUtils.Instance.PurchaseSummaryStore(storeId, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        isSearch = false;
                    }

                }).ContinueWith(res =>
                {
                    // The progress toast is closed whatever the outcome.
                    CloseToastNotify(this);
                    // On a fault the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询采购汇总-门店汇总列表异常");
                        // UI work is skipped once the control is disposed or has no window handle,
                        // since invoking onto it needs a live handle.
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询采购汇总-门店汇总列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            // Rows pass through SettingDecimalSeparator before binding. The pager
                            // then takes every paging value from the response, so a server page
                            // size that differs from the requested one replaces RowsPerPage for
                            // later queries.
                            PurchaseUtils.Instance.SettingDecimalSeparator(data.ListData);
                            panel.DataSource = data.ListData;
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            // Error text is formatted as <Item2>Item3; for example, Item2 500 and
                            // Item3 timeout show <500>timeout.
                            DialogForm.ShowAlert(this, "操作提示",
                            string.Format("<{0}>{1}", response.Item2, response.Item3)
                            , MessageBoxButtons.OK);
                            return;
                        });
                    }
                });
            }
            catch (Exception err)
            {
                // Reached only for exceptions thrown before or while scheduling the task; failures
                // of the query itself arrive as a faulted task in the continuation. This runs on
                // the calling thread, so the grid is cleared directly.
                isSearch = false;
                panel.DataSource = null;
                LOGGER.Error(err, "查询采购汇总-门店汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询采购汇总-门店汇总列表异常", MessageBoxButtons.OK);
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Uses the page the pager has moved to and its current size, unlike the button path,
            // which resets to page 1.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Clearing first makes each call a full rebuild; starting from an empty parent id
            // creates the root.
            tree.Nodes.Clear();
            this.BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
        }
        /// <summary>
        /// Recursive builder. An empty parentId adds a 全部品类 root to the tree and hangs the
        /// categories with a null or empty ParentId under it; any other parentId adds the
        /// categories whose ParentId equals it under parent. selectList must not be null, and a
        /// null dataSource is treated as empty.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, DevComponents.AdvTree.Node parent = null)
        {
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }
            DevComponents.AdvTree.Node node;
            if (string.IsNullOrEmpty(parentId))
            {
                node = new DevComponents.AdvTree.Node();
                node.Text = "全部品类";
                node.CheckBoxVisible = false;
                node.CheckBoxThreeState = false;
                node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                node.CheckBoxVisible = false;
                node.Checked = false;

                tree.Nodes.Add(node);

                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    DevComponents.AdvTree.Node item = new DevComponents.AdvTree.Node();
                    // The label is the name followed by the product count; for example, Name Tea
                    // with Products 12 gives Tea(12).
                    item.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    item.CheckBoxVisible = false;
                    item.CheckBoxThreeState = false;
                    item.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    item.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    item.CheckBoxVisible = false;
                    // Checked when the id appears in selectList; matching uses string Equals, so
                    // the text must agree exactly.
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;
                    }
                    item.Tag = entity;
                    // Recursing before the Add means each subtree is built depth first and
                    // attached to item while item is still detached from the tree.
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, item);
                    node.Nodes.Add(item);
                }
            }
            else
            {
                // Children are matched by ParentId equal to parentId and attached to the node
                // passed from the level above.
                foreach (var entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    DevComponents.AdvTree.Node item = new DevComponents.AdvTree.Node();
                    item.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    item.CheckBoxVisible = true;
                    item.CheckBoxThreeState = false;
                    item.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    item.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    item.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;
                    }
                    item.Tag = entity;
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, item);
                    parent.Nodes.Add(item);
                }
            }
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a query; other keys fall through.
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        #region 键盘事件

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX txtBox = sender as TextBoxX;
            if (txtBox != null)
            {
                // Reuses a keyboard form already open under that name in Application.OpenForms,
                // otherwise creates one.
                FullKeyboardInputForm keyboardInputForm = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (keyboardInputForm == null)
                {
                    keyboardInputForm = new FullKeyboardInputForm();
                }
                // A click while the keyboard is showing closes it instead of reopening it.
                if (keyboardInputForm.VisibleStatus)
                {
                    keyboardInputForm.CloseFullKeyboard();
                    return;
                }

                // The callback writes the keyboard's result into the clicked text box; the current
                // text is passed as the starting value.
                Action<string> action = (args) =>
                {
                    txtBox.Text = args;
                };
                keyboardInputForm.ShowFullKeyboard(this, txtBox, action, txtBox.Text);
            }

        }

        #endregion
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on an explicit dispose; base.Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.cmbStore = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DateNoTimeMainPickerEx();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.cmbStore);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(962, 37);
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
            // cmbStore
            // 
            this.cmbStore.DisplayMember = "Text";
            this.cmbStore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbStore.ForeColor = System.Drawing.Color.Black;
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.ItemHeight = 24;
            this.cmbStore.Location = new System.Drawing.Point(489, 1);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(193, 30);
            this.cmbStore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbStore.TabIndex = 68;
            this.cmbStore.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbStore.WatermarkText = "门店";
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
            this.btnQuery.Location = new System.Drawing.Point(688, 3);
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
            this.dateRange.End = new System.DateTime(2021, 1, 8, 23, 59, 59, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(3, 3);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 29);
            this.dateRange.Start = new System.DateTime(2021, 1, 8, 0, 0, 0, 0);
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
            this.reportGrid.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.reportGrid.Location = new System.Drawing.Point(0, 37);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.Disabled;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.NoSort;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn10);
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
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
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
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.Both;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.SelectAll;
            this.reportGrid.Size = new System.Drawing.Size(962, 563);
            this.reportGrid.TabIndex = 34;
            this.reportGrid.Text = "reportGrid1";
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "StoreNo";
            this.gridColumn15.HeaderText = "门店编码";
            this.gridColumn15.Name = "storeNo";
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "StoreName";
            this.gridColumn19.HeaderText = "门店名称";
            this.gridColumn19.Name = "storeName";
            this.gridColumn19.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "ReceiveQty";
            this.gridColumn4.HeaderText = "采购箱数";
            this.gridColumn4.Name = "receiveQty";
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "ReceiveQuantity";
            this.gridColumn12.HeaderText = "采购数量";
            this.gridColumn12.Name = "receiveQuantity";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "ReturnQty";
            this.gridColumn3.HeaderText = "退货箱数";
            this.gridColumn3.Name = "returnQty";
            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "ReturnQuantity";
            this.gridColumn18.HeaderText = "退货数量";
            this.gridColumn18.Name = "returnQuantity";
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "GiftQty";
            this.gridColumn2.HeaderText = "赠送箱数";
            this.gridColumn2.Name = "giftQty";
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "GiftQuantity";
            this.gridColumn11.HeaderText = "赠送数量";
            this.gridColumn11.Name = "giftQuantity";
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "Qty";
            this.gridColumn9.HeaderText = "小计箱数";
            this.gridColumn9.Name = "qty";
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "Quantity";
            this.gridColumn13.HeaderText = "小计数量";
            this.gridColumn13.Name = "quantity";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "ReceiveAmount";
            this.gridColumn8.HeaderText = "采购金额";
            this.gridColumn8.Name = "receiveAmount";
            this.gridColumn8.Width = 150;
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "ReturnAmount";
            this.gridColumn14.HeaderText = "退货金额";
            this.gridColumn14.Name = "returnAmount";
            this.gridColumn14.Width = 150;
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "Amount";
            this.gridColumn10.HeaderText = "小计金额";
            this.gridColumn10.Name = "amount";
            this.gridColumn10.Width = 150;
            // 
            // ReportPurchaseStoreControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "ReportPurchaseStoreControl";
            this.Size = new System.Drawing.Size(962, 635);
            this.panelFilter.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
