/*
 * Shows a paged, filterable stock summary per product in a grid, and prints the rows currently
 * loaded. DoQuery reads the filter controls on the UI thread and calls
 * StockUtils.Instance.StockSummaryProduct on a background task. It then writes the rows, an
 * optional totals row and the paging figures back to the grid and pager through
 * UIControlSafeInvoke. DoQuery, its background task and page changes share the isSearch flag and
 * the searchTexts array. OnLoad fills the brand, store and category filters and hooks their
 * selection changes, and each change re-runs the query from page one.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// Overrides RefreshUi from AbstractTabItem, so each refresh re-applies the cost-column
    /// permission and re-queries.
    /// </summary>
    public class StockSummaryProductControl : Tabs.AbstractTabItem
    {
        /// <summary>
        /// Used only by the print handler's catch block; DoQuery logs through LOGGER instead.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        public StockSummaryProductControl()
        {
            InitializeComponent();
            // The search button always queries page one with the current text filters.
            btnQuery.TouchClick += OnQueryTouchClick;
            // A pager page change goes through OnQueryPageChangeWithObject, which reuses the
            // stored text filters instead of the cleared text boxes.
            this.pagerControl1.PageChangeWithObject += new Action<object>(OnQueryPageChangeWithObject);
            // Removing the handler before adding it leaves exactly one subscription, so each row
            // gets one dotted line drawn.
            this.reportGrid.PostRenderRow -= new System.EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);
            this.reportGrid.PostRenderRow += new System.EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);
            // Pressing Enter in any of the four text filters runs a fresh search, as the button
            // does.
            this.txtSubNo.CommandKeyDown += this.OnTxtValueCommandKeyDown;
            this.txtBarCode.CommandKeyDown += this.OnTxtValueCommandKeyDown;
            this.txtProductName.CommandKeyDown += this.OnTxtValueCommandKeyDown;
            this.txtRem.CommandKeyDown += this.OnTxtValueCommandKeyDown;
            // The custom button on each text box opens or closes the on-screen keyboard for that
            // box.
            this.txtSubNo.ButtonCustomClick += this.OnTxtKeyBoardClick;
            this.txtBarCode.ButtonCustomClick += this.OnTxtKeyBoardClick;
            this.txtProductName.ButtonCustomClick += this.OnTxtKeyBoardClick;
            this.txtRem.ButtonCustomClick += this.OnTxtKeyBoardClick;
            // Same remove-then-add pattern, so one tap prints one ticket.
            this.btnPrint.TouchClick -= BtnPrint_TouchClick;
            this.btnPrint.TouchClick += BtnPrint_TouchClick;
            // Applies the current theme once at construction, and then again on every THEME_CHANGE
            // message.
            this.RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The cache lookups and list bindings below are skipped in the designer.
            if (DesignMode)
            {
                return;
            }
            // Each list starts with its 全部 entry, whose null Id sends no filter (全部门店: the current store).
            BindCategoryDataSource(treeCategory, DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory), new List<string>());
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
            // The tree's handler is attached after its nodes are built, as BindListSource attaches the lists' after binding them.
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        /// <summary>
        /// Builds a product summary ticket from the grid's current page and prints it. Failures are
        /// logged and shown as a toast.
        /// </summary>
        private void BtnPrint_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                var dataLoop = this.reportGrid.PrimaryGrid.DataSource as List<dynamic>;

                // A grid whose data source is missing or is not a List<dynamic> counts as empty
                // here.
                if (dataLoop == null || !dataLoop.Any())
                {
                    this.ShowToastNotify(this, "没有可打印的内容");
                    return;
                }

                dataLoop = dataLoop.ToList();
                // The grid list ends with the totals row when DoQuery appends one, so that row is
                // dropped here. ToList makes a copy first, so the grid's own data source keeps it.
                if (Convert.ToString((object)dataLoop[dataLoop.Count - 1].productNo) == "合计")
                {
                    dataLoop.RemoveAt(dataLoop.Count - 1);
                }

                // Each row becomes one ticket line, and null name, quantity or unit values fall
                // back to "", 0 and "".
                List<PELLABEX.Core.PrintEngine.ProductData> product = new List<PELLABEX.Core.PrintEngine.ProductData>();
                foreach (var item in dataLoop)
                {
                    product.Add(new PELLABEX.Core.PrintEngine.ProductData
                    {
                        ProductName = item.productName ?? "",
                        ProductQuantity = item.quantity ?? 0,
                        ProductUnit = item.unitName ?? ""
                    });

                    // The check runs after each add, so the loop stops at 201 lines. For example,
                    // 300 rows print the first 201.
                    if (product.Count > 200)
                    {
                        break;
                    }
                }

                // The store shown on the ticket is the combo's display text; an empty text prints
                // as 全部门店.
                var storeText = this.cmbStore.Text;

                // ProductSum adds up the quantities of the lines actually printed, not of the
                // whole result set. StockName is null when no store is set.
                var dataSource = new PELLABEX.Core.PrintEngine.ProductSummaryDataSource
                {
                    PrintPerson = Global.Instance.Worker.Name,
                    ProductLoop = product,
                    ProductSum = product.Sum(x => x.ProductQuantity),
                    StockName = Global.Instance.Store?.WarehouseNo,
                    Store = storeText == "" ? "全部门店" : storeText
                };
                PrintHelper.PrintProductSummaryTicket(Entity.PrintTicketEnum.JP308商品汇总单, dataSource);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, "打印商品汇总单失败！");
                this.ShowToastNotify(this, "打印商品汇总单失败！");
            }
        }

        #region 公共方法
        /// <summary>
        /// MsgEvent handler for THEME_CHANGE; it re-applies the colours and checkbox images.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Colours the control, filter panel and grid through the base overload, then picks
        /// checkbox images for the theme.
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBackColor(this, this.panelFilter, reportGrid, null);
            // Dark_Blue gets the 复选_选中1 checked image, and every other theme gets 复选_选中.
            chkIsNonzero.CheckBoxImageChecked = chkNoneNgative.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.Dark_Blue ? Properties.Resources.复选_选中1 : Properties.Resources.复选_选中;
            // The unchecked image is 复选_未选中 under either theme.
            chkIsNonzero.CheckBoxImageUnChecked = chkNoneNgative.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.Dark_Blue ? Properties.Resources.复选_未选中 : Properties.Resources.复选_未选中;
        }

        /// <summary>
        /// Shows the costPrice and costAmount columns only when WorkerPriceAuth allows reading cost
        /// prices. The columns are found by their Name, which InitializeComponent sets equal to the
        /// JSON key.
        /// </summary>
        public override void RefreshUi()
        {
            var panel = this.reportGrid.PrimaryGrid;
            if (Global.Instance.WorkerPriceAuth("costprice", "select", "price"))
            {
                panel.Columns["costAmount"].Visible = true;
                panel.Columns["costPrice"].Visible = true;
            }
            else
            {
                panel.Columns["costAmount"].Visible = false;
                panel.Columns["costPrice"].Visible = false;
            }
            // Every refresh reloads page one with whatever is typed in the text boxes at that
            // moment.
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// Draws a dotted dark-gray rule under each rendered row, from the left edge of the first
        /// visible cell to the right edge of the last.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            var row = e.GridRow as DevComponents.DotNetBar.SuperGrid.GridRow;

            if (row != null)
            {
                Rectangle rowLeftBounds = row.FirstVisibleCell.ContentBounds;
                Rectangle rowRightBounds = row.LastVisibleCell.ContentBounds;
                System.Drawing.Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // The line sits below the cell content plus the post-detail row height. For a row
                // with content bottom 100 and detail height 0, it is drawn at y = 100.
                e.Graphics.DrawLine(pen, new System.Drawing.Point(rowLeftBounds.Left, rowRightBounds.Bottom + row.EffectivePostDetailRowHeight),
                    new System.Drawing.Point(rowRightBounds.Right, rowRightBounds.Bottom + row.EffectivePostDetailRowHeight));
                // Each call creates a new pen and disposes it here.
                pen.Dispose();
            }
        }

        /// <summary>
        /// True from just before the background task starts until its finally block runs; DoQuery
        /// returns early while it is set.
        /// </summary>
        private bool isSearch = false;

        /// <summary>
        /// The text filters (name, remark, barcode, sub no) of the search the pager pages through.
        /// </summary>
        private string[] searchTexts = { "", "", "", "" };

        /// <summary>
        /// A fresh search asks for page one with the pager's current rows-per-page value.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// Reads every filter and starts the server query on a background task. The continuation
        /// fills the grid and pager, or clears the grid and shows an alert. newSearch is true for
        /// button, Enter and selection-change searches, and false for page changes.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize, bool newSearch = true)
        {
            // While a query is running, a new request is dropped rather than queued. The flag is
            // set before the background task starts and cleared inside it.
            if (isSearch)
            {
                return;
            }
            var panel = this.reportGrid.PrimaryGrid;

            try
            {
                var productName = this.txtProductName.Text.Trim();
                var rem = this.txtRem.Text.Trim();
                var barCode = this.txtBarCode.Text.Trim();
                var subNo = this.txtSubNo.Text.Trim();
                // The text boxes are emptied after each query, so a page change queries with the
                // text filters of the search it pages through.
                if (newSearch)
                {
                    searchTexts = new[] { productName, rem, barCode, subNo };
                }
                else
                {
                    productName = searchTexts[0];
                    rem = searchTexts[1];
                    barCode = searchTexts[2];
                    subNo = searchTexts[3];
                }
                // The stock range bounds go through as raw text, so an empty box sends an empty
                // string.
                var start = this.numStart.Text;
                var end = this.numEnd.Text;
                // The two checkboxes are sent as 1 or 0.
                int isNonzero = chkIsNonzero.Checked ? 1 : 0;
                int isNoneNgative = chkNoneNgative.Checked ? 1 : 0;
                // The as string cast gives null when SelectedValue is not a string.
                string brandId = this.cmbBrand.SelectedValue as string;
                var storeId = this.cmbStore.SelectedValue as string;
                // categoryId stays null unless the selected node's Tag is a ProductCategory. The
                // 全部品类 top node has no Tag, so choosing it sends no category.
                string categoryId = null;
                if (this.treeCategory.SelectedNode != null)
                {
                    var categoryIdTag = this.treeCategory.SelectedNode.Tag as ProductCategory;
                    if (categoryIdTag != null)
                    {
                        categoryId = categoryIdTag.Id;
                    }
                }
                isSearch = true;
                Task<Tuple<bool, int, string, BasePagerResponseData<dynamic>>>.Factory.StartNew(() =>
                {
                    // The 10000 argument is passed with the loading toast; the success toast or
                    // CloseToastNotify replaces it later.
                    ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        // Runs off the UI thread using only locals captured above, so the query
                        // reads no control state from here.
                        return StockUtils.Instance.StockSummaryProduct<dynamic>(rem, productName, categoryId, brandId,
                            barCode, subNo, isNonzero, isNoneNgative, start, end, pageNum, pageSize, storeId);
                    }
                    finally
                    {
                        // This clears the four text filters after every query, whether it succeeds
                        // or fails. A later page change keeps them from searchTexts.
                        ControlExtensions.UIControlSafeInvoke(this, () =>
                        {
                            this.txtBarCode.Text = string.Empty;
                            this.txtSubNo.Text = string.Empty;
                            this.txtProductName.Text = string.Empty;
                            this.txtRem.Text = string.Empty;
                        }, false);
                        isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // A faulted task closes the toast, logs the error, clears the grid and shows an
                    // alert.
                    if (res.IsFaulted)
                    {
                        CloseToastNotify(this);
                        LOGGER.Error(res.Exception, "查询库存-商品汇总列表异常");
                        // Skips UI work when the control was closed or never got a handle while
                        // the query ran.
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        ControlExtensions.UIControlSafeInvoke(this, () =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询库存-商品汇总列表异常", MessageBoxButtons.OK);
                        }, true);
                    }
                    else
                    {
                        // Item1 is success, Item4 holds the page data, and on failure Item2 and
                        // Item3 are shown as "<Item2>Item3".
                        Tuple<bool, int, string, BasePagerResponseData<dynamic>> response = res.Result;
                        if (response.Item1)
                        {
                            BasePagerResponseData<dynamic> data = response.Item4;
                            ShowToastNotify(this, "查询成功");
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            ControlExtensions.UIControlSafeInvoke(this, () =>
                            {
                                foreach (var item in data.ListData)
                                {
                                    // Quantity is shown with four decimals and sale price with
                                    // two, so 3 becomes "3.0000" and 12.5 becomes "12.50".
                                    item.quantity = TryConvertUtil.ToDecimal(item.quantity, 0).ToString("F4");
                                    item.salePrice = TryConvertUtil.ToDecimal(item.salePrice, 0).ToString("F2");
                                }
                                if (data.SumData != null)
                                {
                                    // The totals row takes quantity, costAmount and saleAmount
                                    // from the first element of SumData. It is added after the
                                    // formatting loop, so its values keep the server's text. Its
                                    // productNo of 合计 is the marker the print handler strips.
                                    JArray jArray = (JArray)data.SumData;
                                    data.ListData.Add(JObject.FromObject(new { productNo = "合计", subNo = "", productName = "", specName = "", salePrice = "", quantity = jArray.First()["quantity"].ToString(), unitName = "--", costAmount = jArray.First()["costAmount"].ToString(), costPrice = "", saleAmount = jArray.First()["saleAmount"].ToString() }));
                                }
                                // The pager takes page count, page number, record count and page
                                // size from the response. The next page change therefore uses the
                                // server's page size.
                                panel.DataSource = data.ListData;
                                this.pagerControl1.TotalPage = data.PageCount;
                                this.pagerControl1.CurrentPage = data.PageNumber;
                                this.pagerControl1.RecordCount = data.TotalCount;
                                this.pagerControl1.RowsPerPage = data.PageSize;
                            }, true);
                            return;
                        }
                        // A response with Item1 false clears the grid and shows the server's code
                        // and message.
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        ControlExtensions.UIControlSafeInvoke(this, () =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                        }, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // Resetting the flag here keeps a failure on this thread from blocking every later
                // query.
                isSearch = false;
                panel.DataSource = null;
                LOGGER.Error(ex, "查询库存-商品汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询库存-商品汇总列表异常", MessageBoxButtons.OK);
            }
        }

        //分页
        private void OnQueryPageChangeWithObject(object obj)
        {
            // Uses the pager's new current page, and DoQuery with newSearch false reloads the
            // stored text filters.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize, false);
        }
        #endregion

        #region 品线
        /// <summary>
        /// Rebuilds the category tree from scratch and expands its first node, the 全部品类 entry. Ids
        /// in selectList come up checked.
        /// </summary>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            tree.Nodes.Clear(); //清除节点
            this.BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
            if (tree.Nodes != null && tree.Nodes.Count > 0)
            {
                tree.Nodes[0].Expand();

            }
        }

        /// <summary>
        /// Recursive builder for the category tree. An empty parentId builds the 全部品类 root and its
        /// top-level categories. Any other parentId adds that category's children under parent.
        /// Categories whose ParentId matches no Id in the list never appear.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            // A null list is treated as empty, which leaves only the 全部品类 node.
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }
            if (string.IsNullOrEmpty(parentId))
            {
                Node topNode = new Node();
                topNode.Text = "全部品类";
                topNode.CheckBoxVisible = false;
                topNode.CheckBoxThreeState = false;
                topNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                topNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                topNode.CheckBoxVisible = false;
                topNode.Checked = false;
                tree.Nodes.Add(topNode);
                // Top-level categories are those whose ParentId is null or empty.
                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    Node node = new Node();
                    node.Text = entity.Name;
                    node.CheckBoxVisible = false;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;
                    //显示已启用
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    // The Tag carries the ProductCategory that DoQuery reads as the category
                    // filter.
                    node.Tag = entity;
                    // Children are attached before this node is added, so each subtree is complete
                    // when it joins the tree.
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    topNode.Nodes.Add(node);
                }
            }
            else
            {
                // Children are matched by exact ParentId string equality against the parent's Id.
                foreach (var entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    Node node = new Node();
                    node.Text = entity.Name;
                    node.CheckBoxVisible = true;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = eNodeExpandVisibility.Auto;
                    // This later assignment wins, so child checkboxes stay hidden as well.
                    node.CheckBoxVisible = false;
                    //显示已启用
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    node.Tag = entity;
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    parent.Nodes.Add(node);
                }
            }
        }
        #endregion

        /// <summary>
        /// Shared by the brand, store and category selectors; any change starts a new search from
        /// page one.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        //回车查询
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Return triggers a search; other command keys pass through.
            if (e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        //默认键盘
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Only TextBoxX senders are handled; other senders do nothing.
            TextBoxX ctrl = sender as TextBoxX;
            if (ctrl != null)
            {
                // Reuses the keyboard form if one is already open under that name, and otherwise
                // creates a new one.
                FullKeyboardInputForm formKeyboard = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (formKeyboard == null)
                {
                    formKeyboard = new FullKeyboardInputForm();
                }
                // The button toggles the keyboard: a visible keyboard is closed, otherwise it
                // opens for this box.
                if (formKeyboard.VisibleStatus)
                {
                    formKeyboard.CloseFullKeyboard();
                }
                else
                {
                    // Typed text replaces the box's whole text, starting from the box's current
                    // text.
                    Action<string> callback = (args) =>
                    {
                        ctrl.Text = args;
                    };
                    formKeyboard.ShowFullKeyboard(this, ctrl, callback, ctrl.Text);
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base class dispose the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Creates and lays out the filter panel, pager and grid. Each grid column's Name and
        /// DataPropertyName match the JSON keys that DoQuery and the totals row fill in.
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
            this.chkNoneNgative = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkIsNonzero = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnPrint = new PELLABEX.Component.TouchButtonX();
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
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.chkNoneNgative);
            this.panelFilter.Controls.Add(this.chkIsNonzero);
            this.panelFilter.Controls.Add(this.btnPrint);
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
            this.panelFilter.Size = new System.Drawing.Size(1244, 112);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 9;
            // 
            // chkNoneNgative
            // 
            this.chkNoneNgative.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNoneNgative.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.chkNoneNgative.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.checkbox_checked;
            this.chkNoneNgative.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.checkbox_unchecked;
            this.chkNoneNgative.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkNoneNgative.Location = new System.Drawing.Point(840, 0);
            this.chkNoneNgative.Name = "chkNoneNgative";
            this.chkNoneNgative.Size = new System.Drawing.Size(123, 29);
            this.chkNoneNgative.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNoneNgative.TabIndex = 142;
            this.chkNoneNgative.Text = "不包含负库存";
            // 
            // chkIsNonzero
            // 
            this.chkIsNonzero.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkIsNonzero.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.chkIsNonzero.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.checkbox_checked;
            this.chkIsNonzero.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.checkbox_unchecked;
            this.chkIsNonzero.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkIsNonzero.Location = new System.Drawing.Point(715, 0);
            this.chkIsNonzero.Name = "chkIsNonzero";
            this.chkIsNonzero.Size = new System.Drawing.Size(120, 29);
            this.chkIsNonzero.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkIsNonzero.TabIndex = 141;
            this.chkIsNonzero.Text = "不包含零库存";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnPrint.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnPrint.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnPrint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrint.KeyCode = "";
            this.btnPrint.Location = new System.Drawing.Point(1142, 39);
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
            this.btnPrint.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnPrint.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnPrint.Style.BorderWidth = 2;
            this.btnPrint.Style.CornerDiameter = 4;
            this.btnPrint.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnPrint.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrint.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnPrint.Style.GradientAngle = 90;
            this.btnPrint.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnPrint.SymbolSize = 0F;
            this.btnPrint.TabIndex = 134;
            this.btnPrint.Text = "打印";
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
            this.txtRem.Border.Class = "TextBoxBorder";
            this.txtRem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRem.ButtonCustom.Symbol = "\uF11C";
            this.txtRem.ButtonCustom.Visible = true;
            this.txtRem.DisabledBackColor = System.Drawing.Color.White;
            this.txtRem.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRem.ForeColor = System.Drawing.Color.Black;
            this.txtRem.Location = new System.Drawing.Point(581, 40);
            this.txtRem.Name = "txtRem";
            this.txtRem.PreventEnterBeep = true;
            this.txtRem.Size = new System.Drawing.Size(177, 29);
            this.txtRem.TabIndex = 123;
            this.txtRem.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRem.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRem.WatermarkText = "商品助记码";
            // 
            // txtProductName
            // 
            this.txtProductName.BackColor = System.Drawing.Color.White;
            this.txtProductName.Border.Class = "TextBoxBorder";
            this.txtProductName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProductName.ButtonCustom.Symbol = "\uF11C";
            this.txtProductName.ButtonCustom.Visible = true;
            this.txtProductName.DisabledBackColor = System.Drawing.Color.White;
            this.txtProductName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProductName.ForeColor = System.Drawing.Color.Black;
            this.txtProductName.Location = new System.Drawing.Point(389, 40);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.PreventEnterBeep = true;
            this.txtProductName.Size = new System.Drawing.Size(186, 29);
            this.txtProductName.TabIndex = 122;
            this.txtProductName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtProductName.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProductName.WatermarkText = "商品名称";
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
            this.txtSubNo.Location = new System.Drawing.Point(189, 40);
            this.txtSubNo.Name = "txtSubNo";
            this.txtSubNo.PreventEnterBeep = true;
            this.txtSubNo.Size = new System.Drawing.Size(193, 29);
            this.txtSubNo.TabIndex = 117;
            this.txtSubNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSubNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSubNo.WatermarkText = "商品自编码";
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
            this.txtBarCode.Location = new System.Drawing.Point(0, 40);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.PreventEnterBeep = true;
            this.txtBarCode.Size = new System.Drawing.Size(181, 29);
            this.txtBarCode.TabIndex = 116;
            this.txtBarCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarCode.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBarCode.WatermarkText = "商品条码、规格码";
            // 
            // numEnd
            // 
            this.numEnd.AllowDecimalSeparator = true;
            this.numEnd.AllowNegativeSign = false;
            this.numEnd.AllowSpace = false;
            this.numEnd.BackColor = System.Drawing.Color.White;
            this.numEnd.Border.Class = "TextBoxBorder";
            this.numEnd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numEnd.DisabledBackColor = System.Drawing.Color.White;
            this.numEnd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numEnd.ForeColor = System.Drawing.Color.Black;
            this.numEnd.Location = new System.Drawing.Point(540, 0);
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
            this.numStart.Border.Class = "TextBoxBorder";
            this.numStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numStart.DisabledBackColor = System.Drawing.Color.White;
            this.numStart.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numStart.ForeColor = System.Drawing.Color.Black;
            this.numStart.Location = new System.Drawing.Point(360, 0);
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
            this.treeCategory.BackgroundStyle.Class = "TextBoxBorder";
            this.treeCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeCategory.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.ButtonDropDown.Visible = true;
            this.treeCategory.DropDownHeight = 180;
            this.treeCategory.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.treeCategory.Location = new System.Drawing.Point(0, 0);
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
            this.cmbBrand.Location = new System.Drawing.Point(180, 0);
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
            this.btnQuery.Location = new System.Drawing.Point(764, 40);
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
            this.pagerControl1.SelfPageSize = false;
            this.pagerControl1.Size = new System.Drawing.Size(1244, 35);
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
            this.reportGrid.Location = new System.Drawing.Point(0, 112);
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
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn14);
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
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.reportGrid.PrimaryGrid.InitialSelection = ((DevComponents.DotNetBar.SuperGrid.RelativeSelection)(4));
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid.Size = new System.Drawing.Size(1244, 488);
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
            this.gridColumn12.DataPropertyName = "quantity";
            this.gridColumn12.HeaderText = "库存数量";
            this.gridColumn12.Name = "quantity";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "costPrice";
            this.gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn3.HeaderText = "成本价";
            this.gridColumn3.Name = "costPrice";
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
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "salePrice";
            this.gridColumn4.HeaderText = "售价";
            this.gridColumn4.Name = "salePrice";
            // 
            // StockSummaryProductControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "StockSummaryProductControl";
            this.Size = new System.Drawing.Size(1244, 635);
            this.panelFilter.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Owns the BindingNavigator and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBrand;
        private PELLABEX.Component.TouchButtonX btnQuery;
        /// <summary>
        /// Starts at 15 rows per page, and DoQuery overwrites its figures after each successful
        /// query.
        /// </summary>
        private PELLABEX.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private DevComponents.DotNetBar.Controls.ComboTree treeCategory;
        private PELLABEX.Component.ReportGrid reportGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        /// <summary>
        /// Named costAmount, so RefreshUi can show or hide it by permission together with the
        /// costPrice column.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private PELLABEX.Component.NumericTextBox numEnd;
        private PELLABEX.Component.NumericTextBox numStart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSubNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProductName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStore;
        private PELLABEX.Component.TouchButtonX btnPrint;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoneNgative;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkIsNonzero;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
    }
}
