/*
 * A report tab that pages through dispatch summary rows, one row per ticket, filtered by receiving
 * store, ticket type, category, brand, barcode, ticket number and date range. The constructor
 * wires the buttons, the pager, the text boxes and theme events. OnLoad fills the filter sources,
 * attaches the filter-change handlers and runs the first query. Every query path ends in DoQuery,
 * which reads the filters on the UI thread and calls StockUtils on a background task. It then
 * binds the result and the pager values back through UIControlSafeInvoke. The isSearch flag drops
 * any query requested while one is still running.
 */
using DevComponents.AdvTree;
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
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// Tab page whose filter panel, grid and pager all feed the single DoQuery routine.
    /// </summary>
    public class DispatchSmmaryTicketControl : AbstractTabItem
    {
        //标识正在搜索
        private bool isSearch = false;
        /// <summary>
        /// 搜索单据类型
        /// </summary>
        private string[] _ticketType = new string[] { "全部单据类型","直调出库", "直调入库" };

        public DispatchSmmaryTicketControl()
        {
            InitializeComponent();
            // A button click always restarts at page 1 through OnQueryTouchClick.
            btnQuery.TouchClick += this.OnQueryTouchClick;

            // Pager navigation reloads with the pager's own current page and size, not page 1.
            pagerControl1.PageChangeWithObject += new Action<object>(OnQueryPageChangeWithObject);

            // Removing the handler before adding it keeps exactly one subscription, so each row's
            // divider is drawn once.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            // Both text boxes share the Enter-key handler, so Enter in either one runs a query.
            txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtTicketNo.CommandKeyDown += OnTxtValueCommandKeyDown;

            //软键盘
            txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
            txtTicketNo.ButtonCustomClick += OnTxtKeyBoardClick;
            //背景渲染
            RenderingBackColor();
            // Re-applies the background colours whenever a theme-change message is received.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 背景颜色渲染
        /// </summary>
        public void RenderingBackColor()
        {
            // Hands this control, the filter panel and the grid to the inherited overload, which
            // applies the colours.
            RenderingBackColor(this, this.panelFilter, this.reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer there is no cache or service to query, so all data binding and the
            // initial query are skipped.
            if (DesignMode)
            {
                return;
            }
            //搜索条件
            this.cmbTicketType.DataSource = _ticketType;
            List<ProductCategory> productTypes = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.PRODUCT_CATEGORY_OPTIONS);
            // An empty selection list leaves every category node unchecked.
            BindCategoryDataSource(treeCategory, productTypes, new List<string>());
            List<ProductBrand> brandInfos = DataCacheManager.GetCacheList<ProductBrand>(DataCacheEnum.BRAND_INFO);
            if (brandInfos != null)
            {
                // The "all brands" entry goes into the list returned by ObjectUtils.Copy, and that
                // list is what gets bound.
                brandInfos = ObjectUtils.Copy<List<ProductBrand>>(brandInfos);

                // A null Id makes SelectedValue null, so choosing this entry sends a null brandId
                // to the query.
                ProductBrand brandAll = new ProductBrand()
                {
                    Id = null,
                    Name = "全部品牌"
                };

                brandInfos.Insert(0, brandAll);
            }
            // If the cache returns no brand list, the combo is bound to null and brandId stays
            // null.
            this.cmbBrand.DataSource = brandInfos;
            this.cmbBrand.DisplayMember = "name";
            this.cmbBrand.ValueMember = "id";

            //收货门店
            List<StoreInfo> storeInfos = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.STORE_INFO);
            if (storeInfos != null)
            {
                storeInfos = ObjectUtils.Copy<List<StoreInfo>>(storeInfos);

                // The "all stores" entry has an empty Id, so choosing it sends an empty receiveId.
                StoreInfo storeInfo = new StoreInfo()
                {
                    Code = string.Empty,
                    Name = "全部门店",
                    Id = string.Empty
                };
                storeInfos.Insert(0, storeInfo);
                //排除自身门店
                List<StoreInfo> _storeInfos = storeInfos.FindAll(x => x.Id != Global.Instance.Authc.StoreId);
                this.cmbReceiveStore.DataSource = _storeInfos;
                this.cmbReceiveStore.DisplayMember = "DisplayName";
                this.cmbReceiveStore.ValueMember = "Id";
            }
            // The handlers are attached only after the DataSource assignments above, so the index
            // changes caused by binding do not start queries during load.
            this.cmbReceiveStore.SelectedIndexChanged += OnSelectedIndexChanged;
            this.cmbBrand.SelectedIndexChanged += OnSelectedIndexChanged;
            this.treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
            this.dateRange.ValueChanged += new DateRangePickerEventHandler(OnDateValueChanged);
            //默认点击搜索
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// 分割线绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Rows that are not GridRow instances get no divider.
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                // The dotted divider spans from the left of the first visible cell to the right of
                // the last. It is drawn at the last cell's content bottom plus the row's
                // post-detail height. For example, a bottom of 100 and a height of 0 puts the line
                // at y=100.
                Rectangle rectangle1 = row.FirstVisibleCell.ContentBounds;
                Rectangle rectangle2 = row.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(rectangle1.Left, rectangle2.Bottom + row.EffectivePostDetailRowHeight), new Point(rectangle2.Right, rectangle2.Bottom + row.EffectivePostDetailRowHeight));
                // A new pen is created and disposed for every rendered row.
                pen.Dispose();
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            //变更页码
            int pageSize = pagerControl1.RowsPerPage;
            // Starting at page 1 keeps a changed filter from asking for a page beyond the new
            // result count.
            DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            // A request made while a query runs is dropped, not queued. Pager clicks and filter
            // changes during a search do nothing.
            if (isSearch)
            {
                return;
            }
            // The grid panel is taken here so the continuation can bind to it without touching the
            // control tree first.
            GridPanel gridPanel = reportGrid.PrimaryGrid;
            try
            {
                // All filters are read here on the UI thread; the task lambda sees only these
                // captured values.
                string barCode = this.txtBarCode.Text.Trim();
                string brandId = this.cmbBrand.SelectedValue as string;
                string receiveId = this.cmbReceiveStore.SelectedValue as string;

                string ticketNo = this.txtTicketNo.Text.Trim();

                //商品类别
                string categoryId = null;
                if (this.treeCategory.SelectedNode != null)
                {
                    ProductCategory typeEntity = this.treeCategory.SelectedNode.Tag as ProductCategory;
                    if (typeEntity != null)
                    {
                        categoryId = typeEntity.Id;
                    }
                }
                //单据类型
                int ticketType=-1;
                string _ticketType = this.cmbTicketType.SelectedValue as string;
                if (_ticketType != null)
                {
                    switch (_ticketType)
                    {
                        case "直调出库": ticketType = 0; break;
                        case "直调入库": ticketType = 1; break;
                        default: break;
                    }
                }
                //日期
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");

                // isSearch is set here, before StartNew, and cleared on the worker thread. The
                // finally block clears it even when the call throws.
                isSearch = true;
                // The service call runs off the UI thread. The continuation is given no UI
                // scheduler, so every grid and pager update goes through UIControlSafeInvoke.
                Task.Factory.StartNew(() =>
                {
                    // The "querying" toast is shown from inside the task, before the service call.
                    ShowToastNotify(this, "查询中");
                    try
                    {
                        // The tuple holds a success flag, an int code, a message and the paged
                        // data. The code and the message are used only when the flag is false.
                        return StockUtils.Instance.DispatchSummaryTicket(receiveId, ticketNo, ticketType
                            , categoryId, brandId, barCode, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        isSearch = false;
                    }
                   
                }).ContinueWith((Task<Tuple<bool, int, string, BasePagerResponseData<Object>>> res) =>
                {
                    // A faulted task is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询配送汇总-按单汇总列表异常");
                        // The error is logged even if the control has already been disposed; only
                        // the UI update is skipped.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询配送汇总-按单汇总列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    Tuple<bool, int, string, BasePagerResponseData<Object>> response = res.Result;
                    // On success, Item4 supplies both the rows and the paging numbers.
                    if (response.Item1)
                    {
                        BasePagerResponseData<Object> data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        // The disposal check comes after the success toast, so the toast may
                        // appear even when the grid is gone.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(delegate ()
                        {
                            // The pager takes every value from the response, including
                            // RowsPerPage, so the next query uses the page size the server
                            // returned.
                            gridPanel.DataSource = data.ListData;

                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        // A false flag clears the grid. The alert shows "<code>message"; for
                        // example, Item2=500 and Item3="x" give "<500>x".
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(delegate ()
                        {
                            gridPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // This catch covers only the synchronous part, which reads the filters and starts
                // the task. Exceptions thrown inside the task reach the IsFaulted branch instead.
                gridPanel.DataSource = null;
                LOGGER.Error(ex, "查询配送汇总-按单汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询配送汇总-按单汇总列表异常", MessageBoxButtons.OK);
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Reads the page the pager has just moved to, together with its current page size.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 树形分类加载
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="dataSource"></param>
        /// <param name="selectList"></param>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Clearing first keeps repeated binding from stacking duplicate nodes.
            tree.Nodes.Clear();
            // An empty parentId selects the root branch, which builds the whole tree.
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList, null);
        }

        /// <summary>
        /// Builds the category tree recursively. With an empty parentId, it adds an "all
        /// categories" root and places each top-level category (null or empty ParentId) under it.
        /// Otherwise it adds each category whose ParentId equals parentId under the given parent.
        /// The root has no Tag, so selecting it gives DoQuery a null categoryId.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            if (dataSource == null)
            {
                // With no data, only the root node is added.
                dataSource = new List<ProductCategory>();
            }
            if (string.IsNullOrEmpty(parentId))
            {
                Node rootNode = new Node();
                rootNode.Text = "全部品类";
                rootNode.CheckBoxVisible = false;
                rootNode.CheckBoxThreeState = false;
                rootNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                rootNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                rootNode.CheckBoxVisible = false;
                rootNode.Checked = false;
                tree.Nodes.Add(rootNode);
                foreach (ProductCategory entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    Node node = new Node();
                    // The label is the name followed by the product count, for example
                    // "Drinks(12)".
                    node.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    node.CheckBoxVisible = false;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;
                    // A node is checked only when its Id appears in selectList.
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    node.Tag = entity;
                    // Children are built onto the node before it is attached, so each subtree is
                    // complete when added.
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    rootNode.Nodes.Add(node);
                }
            }
            else
            {
                // The match is an ordinal string equality on ParentId.
                foreach (ProductCategory entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    Node node = new Node();
                    node.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    node.CheckBoxVisible = true;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = eNodeExpandVisibility.Auto;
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

                    // In this branch the caller always passes the node being built, so the parent
                    // is set.
                    parent.Nodes.Add(node);
                }
            }
        }
        /// <summary>
        /// Store, brand and category changes all re-query from page 1.
        /// </summary>
        void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers a query; other keys pass through.
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 弹出键盘处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Senders that are not TextBoxX are ignored.
            TextBoxX txtValue = sender as TextBoxX;
            if (txtValue != null)
            {
                // An already open keyboard form, found by name, is reused; otherwise a new one is
                // created.
                FullKeyboardInputForm keyboard = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (keyboard == null)
                {
                    keyboard = new FullKeyboardInputForm();
                }
                //如果已经显示
                if (keyboard.VisibleStatus)
                {
                    // A click while the keyboard is showing closes it, so the button works as a
                    // toggle.
                    keyboard.CloseFullKeyboard();
                }
                else
                {
                    //回调委托
                    Action<string> callback = (args) =>
                    {
                        // The callback writes the typed text back into the box that opened the
                        // keyboard.
                        txtValue.Text = args;
                    };
                    // The box's current text is passed in as the keyboard's starting value.
                    keyboard.ShowFullKeyboard(this, txtValue, callback, txtValue.Text);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes the designer container, which includes the pager's binding navigator.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the filter panel is docked to the top, the pager to the bottom and
        /// the grid fills the rest. AutoGenerateColumns is off, so only the nine declared columns
        /// appear. Each column is bound by its DataPropertyName to a property of the returned row
        /// objects.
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
            this.cmbTicketType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtTicketNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbReceiveStore = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dateRange = new PELLABEX.Component.DatePickerEx();
            this.txtBarCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.treeCategory = new DevComponents.DotNetBar.Controls.ComboTree();
            this.cmbBrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.cmbTicketType);
            this.panelFilter.Controls.Add(this.txtTicketNo);
            this.panelFilter.Controls.Add(this.cmbReceiveStore);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.Controls.Add(this.txtBarCode);
            this.panelFilter.Controls.Add(this.treeCategory);
            this.panelFilter.Controls.Add(this.cmbBrand);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(962, 80);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 9;
            // 
            // cmbTicketType
            // 
            this.cmbTicketType.DisplayMember = "Text";
            this.cmbTicketType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTicketType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTicketType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbTicketType.ForeColor = System.Drawing.Color.Black;
            this.cmbTicketType.FormattingEnabled = true;
            this.cmbTicketType.ItemHeight = 24;
            this.cmbTicketType.Location = new System.Drawing.Point(186, 40);
            this.cmbTicketType.Name = "cmbTicketType";
            this.cmbTicketType.Size = new System.Drawing.Size(160, 30);
            this.cmbTicketType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTicketType.TabIndex = 133;
            this.cmbTicketType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbTicketType.WatermarkText = "单据类型";
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.BackColor = System.Drawing.Color.White;
            this.txtTicketNo.Border.Class = "TextBoxBorder";
            this.txtTicketNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTicketNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTicketNo.ButtonCustom.Visible = true;
            this.txtTicketNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTicketNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTicketNo.ForeColor = System.Drawing.Color.Black;
            this.txtTicketNo.Location = new System.Drawing.Point(558, 40);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.PreventEnterBeep = true;
            this.txtTicketNo.Size = new System.Drawing.Size(160, 29);
            this.txtTicketNo.TabIndex = 132;
            this.txtTicketNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTicketNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTicketNo.WatermarkText = "单号";
            // 
            // cmbReceiveStore
            // 
            this.cmbReceiveStore.DisplayMember = "Text";
            this.cmbReceiveStore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReceiveStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiveStore.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbReceiveStore.ForeColor = System.Drawing.Color.Black;
            this.cmbReceiveStore.FormattingEnabled = true;
            this.cmbReceiveStore.ItemHeight = 24;
            this.cmbReceiveStore.Location = new System.Drawing.Point(0, 40);
            this.cmbReceiveStore.Name = "cmbReceiveStore";
            this.cmbReceiveStore.Size = new System.Drawing.Size(160, 30);
            this.cmbReceiveStore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbReceiveStore.TabIndex = 128;
            this.cmbReceiveStore.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbReceiveStore.WatermarkText = "收货门店";
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2019, 4, 19, 23, 59, 59, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(0, 0);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 29);
            this.dateRange.Start = new System.DateTime(2019, 4, 19, 0, 0, 0, 0);
            this.dateRange.TabIndex = 127;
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
            this.txtBarCode.Location = new System.Drawing.Point(372, 40);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.PreventEnterBeep = true;
            this.txtBarCode.Size = new System.Drawing.Size(160, 29);
            this.txtBarCode.TabIndex = 116;
            this.txtBarCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarCode.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBarCode.WatermarkText = "商品条码";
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
            this.treeCategory.Location = new System.Drawing.Point(486, 1);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.Size = new System.Drawing.Size(160, 29);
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
            this.cmbBrand.Location = new System.Drawing.Point(665, -1);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(160, 30);
            this.cmbBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBrand.TabIndex = 68;
            this.cmbBrand.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbBrand.WatermarkText = "品牌";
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
            this.btnQuery.Location = new System.Drawing.Point(744, 40);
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
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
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
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn13);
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
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRow;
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
            this.gridColumn1.DataPropertyName = "receiveStoreNo";
            this.gridColumn1.HeaderText = "收货门店编号";
            this.gridColumn1.Name = "receiveStoreNo";
            this.gridColumn1.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "receiveStoreName";
            this.gridColumn3.HeaderText = "收货门店名称";
            this.gridColumn3.Name = "receiveStoreName";
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "dispatchQuantity";
            this.gridColumn12.HeaderText = "调出数量";
            this.gridColumn12.Name = "dispatchQuantity";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "dispatchAmount";
            this.gridColumn8.HeaderText = "调出金额";
            this.gridColumn8.Name = "dispatchAmount";
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "noTaxDispatchAmount";
            this.gridColumn14.HeaderText = "不含税调出金额";
            this.gridColumn14.Name = "noTaxDispatchAmount";
            this.gridColumn14.Width = 120;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "receiveQuantity";
            this.gridColumn9.HeaderText = "调入数量";
            this.gridColumn9.Name = "receiveQuantity";
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "receiveAmount";
            this.gridColumn10.HeaderText = "调入金额";
            this.gridColumn10.Name = "receiveAmount";
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "noTaxReceiveAmount";
            this.gridColumn11.HeaderText = "不含税调入金额";
            this.gridColumn11.Name = "noTaxReceiveAmount";
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "taxAmount";
            this.gridColumn13.HeaderText = "税额";
            this.gridColumn13.Name = "taxAmount";
            // 
            // DispatchSmmaryTicketControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "DispatchSmmaryTicketControl";
            this.Size = new System.Drawing.Size(962, 635);
            this.panelFilter.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBrand;
        private PELLABEX.Component.TouchButtonX btnQuery;
        /// <summary>
        /// Holds the page number and page size that every query reads and that each successful
        /// response overwrites.
        /// </summary>
        private PELLABEX.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private DevComponents.DotNetBar.Controls.ComboTree treeCategory;
        /// <summary>
        /// The grid whose PrimaryGrid DoQuery binds and whose rows get the dotted divider.
        /// </summary>
        private PELLABEX.Component.ReportGrid reportGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarCode;
        private PELLABEX.Component.DatePickerEx dateRange;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbReceiveStore;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTicketNo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTicketType;

        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
    }
}
