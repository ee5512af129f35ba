/*
 * Shows a paged report of purchase totals per store and per day: a filter bar with a date range
 * and a store combo, a read-only grid, and a pager. The search button, a store change, a date
 * change, a page change and RefreshUi all lead to DoQuery. DoQuery fetches on a background task,
 * then moves the result into the grid and pager on the UI thread. The isSearch flag is the shared
 * state that drops new queries while a fetch is running. Theme messages repaint the backgrounds,
 * and two helpers build a category tree for a ComboTree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using PELLABEX.Template.Tabs;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.AdvTree;
using NLog;

namespace PELLABEX.Template.Report
{
    public class ReportPurchaseStoreDayControl : AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Guards DoQuery against overlapping fetches. It is set before the task starts and cleared
        /// in the task's finally once the fetch returns or throws. DoQuery's catch also clears it
        /// if starting the task throws.
        /// </summary>
        private bool isSearch = false;

        /// <summary>
        /// Designer container: the bindingNavigator is created with it, and it is disposed in
        /// Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStore;
        private PELLABEX.Component.TouchButtonX btnQuery;
        private PELLABEX.Component.DateNoTimeMainPickerEx dateRange;
        /// <summary>
        /// Holds the paging state. RowsPerPage and CurrentPage feed each query, and every
        /// successful response writes TotalPage, CurrentPage, RecordCount and RowsPerPage back, so
        /// the server's values replace the requested ones.
        /// </summary>
        private PELLABEX.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private PELLABEX.Component.ReportGrid reportGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;

        #region Instance

        /// <summary>
        /// 构造函数
        /// </summary>
        public ReportPurchaseStoreDayControl()
        {
            // The child controls must exist before the handlers below can be attached to them.
            InitializeComponent();

            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing before adding leaves a single subscription, so the separator line is drawn
            // once per row even if this handler was already attached.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            RenderingBackColor();
            // Theme messages rerun RenderingBackColor so the backgrounds follow the new theme.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// 外观设置改变事件执行
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 渲染背景颜色
        /// </summary>
        public void RenderingBackColor()
        {
            // Passes the control itself, the filter panel and the grid to the base-class overload,
            // which applies the theme background to them.
            RenderingBackColor(this, panelFilter, reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer the store combo is not bound to cached data. At run time, changing
            // the store selection reruns the search through OnSelectedIndexChanged.
            if (DesignMode)
            {
                return;
            }
            //绑定门店
            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>()
            {
                CacheEnum = DataCacheEnum.BasicData_Store,
                CmbEx = cmbStore,
                Entity = new StoreInfo() { Name = "全部门店" },
                SelectIndexChanged = OnSelectedIndexChanged
            }, true);
        }

        #endregion Instance

        #region 公开函数

        /// <summary>
        /// 刷新界面数据
        /// </summary>
        public void RefreshUi()
        {
            //当前权限用户原价显示判断
            GridPanel panel = reportGrid.PrimaryGrid;
            // The "purprice" column is visible only when the worker has this price permission. The
            // check runs on every refresh, so a permission change takes effect before the search
            // restarts at page 1.
            if (Global.Instance.WorkerPriceAuth("purprice", "select", "price"))
            {
                panel.Columns["purprice"].Visible = true;
            } 
            else
            {
                panel.Columns["purprice"].Visible = false;
            }
            // OnQueryTouchClick ignores its event args, so null is accepted here.
            OnQueryTouchClick(this, null);
        }
        #endregion 公开函数

        #region 私有函数

        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Rows that are not GridRow instances get no separator.
            GridRow pRow = e.GridRow as GridRow;
            if (pRow == null)
            {
                return;
            }
            //获取最后一个单元格的位置
            Rectangle firstRect = pRow.FirstVisibleCell.ContentBounds;
            Rectangle lastRect = pRow.LastVisibleCell.ContentBounds;
            Pen pn = new Pen(Color.DarkGray);
            pn.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            // The dotted line runs from the left edge of the first visible cell to the right edge
            // of the last one. Its y value is the last cell's content bottom plus the post-detail
            // row height, e.g. a bottom of 30 and a height of 5 gives y 35.
            e.Graphics.DrawLine(pn, new Point(firstRect.Left, lastRect.Bottom + pRow.EffectivePostDetailRowHeight), new Point(lastRect.Right, lastRect.Bottom + pRow.EffectivePostDetailRowHeight));
            // A new Pen is created for each rendered row, so it is disposed here each time.
            pn.Dispose();
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always restarts at page 1 and keeps the pager's current page size.
            int pageNum = pagerControl1.RowsPerPage;
            DoQuery(1, pageNum);
        }

        /// <summary>
        /// Reads the filters on the calling thread and runs PurchaseSummaryStoreData on a task. The
        /// continuation handles three outcomes: a thrown fetch is logged and clears the grid; a
        /// false success flag clears the grid and shows the returned code and message; success
        /// fills the grid and syncs the pager. A call made while isSearch is true returns without
        /// querying.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            //正在查询
            if (isSearch)
            {
                return;
            }

            GridPanel panel = reportGrid.PrimaryGrid;
            try
            {
                // The as cast yields null when SelectedValue is null or not a string, and that
                // null is passed on as the store filter.
                string storeId = cmbStore.SelectedValue as string;
                // Only the date part is sent, so a one-day range sends the same date string as
                // both start and end.
                string startDate = dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = dateRange.End.ToString("yyyy-MM-dd");
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        return PurchaseUtils.Instance.PurchaseSummaryStoreData(storeId, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        // The flag clears as soon as the fetch ends, before the continuation
                        // applies its results.
                        isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // Runs first in every outcome, so the toast closes once the fetch has ended.
                    CloseToastNotify(this);
                    //查询异常
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询采购汇总-门店日汇总列表异常");
                        // Once the control is disposed or has no window handle, the error is only
                        // logged.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询采购汇总-门店日汇总列表异常", MessageBoxButtons.OK);
                        }, true, true);
                        return;
                    }
                    // Item1 is the success flag, Item2 and Item3 are the code and message shown on
                    // failure, and Item4 is the paged data.
                    Tuple<bool, int, string, BasePagerResponseData<PurchaseSumInfoList>> response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<PurchaseSumInfoList> data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        //退出或未初始完毕，退出
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            //多价格处理
                            PurchaseUtils.Instance.SettingDecimalSeparator(data.ListData);
                            // AutoGenerateColumns is off, so only the declared columns appear,
                            // each matched to a row property by its DataPropertyName.
                            panel.DataSource = data.ListData;
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        }, true, true);
                    }
                    else
                    {
                        //退出或未初始完毕，退出
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            //刷新重置
                            panel.DataSource = null;
                            // The alert reads as <code>message, e.g. code 500 with message "x"
                            // gives "<500>x".
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK);
                        }, true, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // Reached when reading the filters or starting the task throws. The task's finally
                // has not run in that case, so the flag is cleared here.
                isSearch = false;
                //刷新重置
                panel.DataSource = null;
                LOGGER.Error(ex, "查询采购汇总-门店日汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", $"查询采购汇总-门店日汇总列表异常", MessageBoxButtons.OK);
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Reads the page and size from the pager itself, so the pager's CurrentPage must
            // already hold the new page when it raises this event.
            int pageNumber = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNumber, pageSize);
        }

        /// <summary>
        /// 加载分类数据
        /// </summary>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Clearing first stops repeated calls from stacking duplicate trees.
            tree.Nodes.Clear();
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
        }

        /// <summary>
        /// 分类信息里树型结构
        /// </summary>
        /// <param name="tree">树</param>
        /// <param name="parentId">父节点Id</param>
        /// <param name="dataSource">数据源</param>
        /// <param name="selectList">已选节点信息</param>
        /// <param name="parent">分支树节点</param>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            // A null source is treated as empty, so the root call still adds the all-categories
            // node.
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }
            // The root call builds one all-categories node, puts every category with a null or
            // empty ParentId under it, and recurses into each for its children.
            if (string.IsNullOrEmpty(parentId))
            {
                //全部品类节点
                Node allNode = new Node();
                allNode.Text = "全部品类";
                allNode.CheckBoxVisible = false;
                allNode.CheckBoxThreeState = false;
                allNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                allNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                allNode.CheckBoxVisible = false;
                allNode.Checked = false;
                tree.Nodes.Add(allNode);
                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    Node pNode = new Node();
                    // The label is the name plus the product count, e.g. Name "Tea" with Products
                    // 12 shows "Tea(12)".
                    pNode.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    pNode.CheckBoxVisible = false;
                    pNode.CheckBoxThreeState = false;
                    pNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    pNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                    pNode.CheckBoxVisible = false;
                    // A node starts checked when its Id appears in selectList, so selectList must
                    // not be null.
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        pNode.Checked = true;
                    }
                    else
                    {
                        pNode.Checked = false;
                    }
                    pNode.Tag = entity;
                    // Children are built into pNode depth first, before pNode is attached. The
                    // recursion follows ParentId links, so they must form a tree without cycles.
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, pNode);
                    allNode.Nodes.Add(pNode);
                }
            }
            else
            {
                // In the child call, a category with a null ParentId matches no parent, and parent
                // must be set.
                foreach (var entity in dataSource.Where(x => string.Equals(x.ParentId, parentId)))
                {
                    Node pNode = new Node();
                    pNode.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    pNode.CheckBoxVisible = true;
                    pNode.CheckBoxThreeState = false;
                    pNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    pNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                    pNode.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        pNode.Checked = true;
                    }
                    else
                    {
                        pNode.Checked = false;
                    }
                    pNode.Tag = entity;
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, pNode);
                    parent.Nodes.Add(pNode);
                }
            }
        }

        /// <summary>
        /// 文本框选择项发生变化时
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Any store selection change reruns the search from page 1.
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 日期发生变化时
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // Any date range change reruns the search from page 1.
            OnQueryTouchClick(sender, null);
        }
        /// <summary>
        /// 触发查询
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search.
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 触发键盘
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX txt = sender as TextBoxX;
            if (txt != null)
            {
                // Reuses a keyboard form that is already open, found by its name in OpenForms. A
                // new one is created only when none is open.
                FullKeyboardInputForm fullKeyBoard = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (fullKeyBoard == null)
                {
                    fullKeyBoard = new FullKeyboardInputForm();
                }
                // Clicking while the keyboard is visible closes it instead of opening another.
                if (fullKeyBoard.VisibleStatus == true)
                {
                    //关闭键盘
                    fullKeyBoard.CloseFullKeyboard();
                }
                else
                {
                    // The callback writes the keyboard's result back into the clicked text box,
                    // which started from its current text.
                    Action<string> completed = (args) =>
                    {
                        txt.Text = args;
                    };
                    fullKeyBoard.ShowFullKeyboard(this, txt, completed, txt.Text);
                }
            }
        }
        #endregion 私有函数

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components before the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the filter panel is docked to the top, the pager to the bottom, and
        /// the grid fills the rest. The grid is added to Controls first, so it is docked last and
        /// takes the space left by the other two. The pager's default of 15 rows per page sizes the
        /// first query. The date picker's ValueChanged handler is wired here, not in the
        /// constructor.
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
            this.cmbStore = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DateNoTimeMainPickerEx();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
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
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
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
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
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
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(692, 1);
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
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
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
            this.reportGrid.LicenseKey = "SUPERGRID-LICENSE-KEY";
            this.reportGrid.Location = new System.Drawing.Point(0, 37);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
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
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRow;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid.Size = new System.Drawing.Size(962, 563);
            this.reportGrid.TabIndex = 34;
            this.reportGrid.Text = "reportGrid1";
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "StoreNo";
            this.gridColumn6.HeaderText = "门店编码";
            this.gridColumn6.Name = "storeNo";
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "StoreName";
            this.gridColumn16.HeaderText = "门店名称";
            this.gridColumn16.Name = "storeName";
            this.gridColumn16.Width = 150;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "ConfirmDate";
            this.gridColumn1.HeaderText = "日期";
            this.gridColumn1.Name = "confirmDate";
            this.gridColumn1.Width = 150;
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
            // ReportPurchaseStoreDayControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "ReportPurchaseStoreDayControl";
            this.Size = new System.Drawing.Size(962, 635);
            this.panelFilter.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
