/*
 * Builds a paged report of deposit records: the filter bar (date range, store, cashier, pickup
 * status, deposit number, phone or name) feeds DoQuery, which calls DepositOrderUtils on a
 * background task and binds the returned page to reportGrid and the pager. Every filter change,
 * Enter key, search click and Reload call starts again at page 1, while the pager's page-change
 * event re-queries with its own page number and size. Selecting a row copies that row's cells into
 * the detail labels on the left and parses its hidden Ext1 column as a JSON list of items for
 * reportGrid2. The isSearch flag is shared by all these paths so that only one request is in
 * flight at a time.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common.EventsManager;
using PELLABEX.Entity.Deposit;
using DevComponents.DotNetBar.Controls;

namespace PELLABEX.Template.Report.Sales
{
    public partial class ReportDepositHistoryControl : PELLABEX.Template.Tabs.AbstractTabItem
    {
        /// <summary>
        /// True from just before the background request starts until that request returns or
        /// throws; while set, DoQuery returns at once, so a burst of filter changes does not queue
        /// many requests.
        /// </summary>
        private bool isSearch = false;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        public ReportDepositHistoryControl()
        {
            InitializeComponent();
            // The -= before each += removes any earlier subscription of the same handler, so each
            // event calls its handler once even if this wiring runs again.
            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += new Action<object>(OnQueryPageChangeWithObject);
            this.reportGrid.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += this.OnReportGridPostRenderRow;
            // Both grids share one row painter, so the master list and the item list get the same
            // dotted row separators.
            this.reportGrid2.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid2.PostRenderRow += this.OnReportGridPostRenderRow;
            this.reportGrid.CellClick -= this.ReportGrid_CellClick;
            this.reportGrid.CellClick += this.ReportGrid_CellClick;
            this.reportGrid.SelectionChanged += ReportGrid_SelectionChanged;
            this.txtDepositNo.ButtonCustomClick -= ButtonCustomClick;
            this.txtDepositNo.ButtonCustomClick += ButtonCustomClick;
            this.txtPhone.ButtonCustomClick -= ButtonCustomClick;
            this.txtPhone.ButtonCustomClick += ButtonCustomClick;
            this.txtPhone.CommandKeyDown += Txt_CommandKeyDown;
            this.txtDepositNo.CommandKeyDown += Txt_CommandKeyDown;
            //加载皮肤，订阅换肤消息通知
            this.RenderingBackColor();
            // Subscribes to theme-change messages so the colours set by RenderingBackColor are
            // applied again whenever the skin changes.
            Common.EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(this.ThemeChangeEventNotify));
            this.reportGrid2.PrimaryGrid.ShowRowHeaders = false;
            this.reportGrid2.PrimaryGrid.ColumnAutoSizeMode = ColumnAutoSizeMode.Fill;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.AllowWrap = Tbool.True;
            // Lets reportGrid2 add extra space under rows whose product names are long.
            this.reportGrid2.GetDetailRowHeight += ReportGrid2_GetDetailRowHeight;
        }

        /// <summary>
        /// Adds one unit of post-detail height for every full 8 characters of the product name,
        /// using integer division; a 20-character name gives 20 / 8 = 2, and a name of 7 characters
        /// or fewer adds nothing.
        /// </summary>
        private void ReportGrid2_GetDetailRowHeight(object sender, GridGetDetailRowHeightEventArgs e)
        {
            var item = e.GridRow.DataItem as DepositRecordDetail;
            if (item != null)
            {
                int i = StringUtils.GetInt(item.ProductName.Length / 8);
                e.PostDetailHeight += i;
            }
        }

        /// <summary>
        /// Fills the detail panel from the newly active row of reportGrid; with no active row it
        /// blanks the panel instead.
        /// </summary>
        private void ReportGrid_SelectionChanged(object sender, GridEventArgs e)
        {
            try
            {
                if (e.GridPanel.ActiveRow == null)
                {
                    refreshUI();
                    return;
                }
                int row = e.GridPanel.ActiveRow.Index;

                reportGrid2.Visible = line1.Visible = true;

                // Cells are read by position, so these indexes follow the order in which the
                // designer adds the columns: 0 DepositNo, 1 DepositTime, 2 MemberName, 3 Mobile, 4
                // WorkerName, 7 Ext1, 8 ClientTradeNo, 9 SalesName, 10 StoreName. Reordering or
                // inserting columns shifts every one of them.
                this.lblNo.Text = string.Format("寄存单号：{0}", e.GridPanel.GetCell(row, 0).Value ?? "");
                this.lblTime.Text = string.Format("时间：{0}", e.GridPanel.GetCell(row, 1).Value ?? "");
                this.lblCustomer.Text = string.Format("顾客姓名：{0}", e.GridPanel.GetCell(row, 2).Value ?? "");
                this.lblPhone.Text = string.Format("手机号：{0}", e.GridPanel.GetCell(row, 3).Value ?? "");
                this.lblCashier.Text = string.Format("收银员：{0}", e.GridPanel.GetCell(row, 4).Value ?? "");
                // Takes column 7, bound to Ext1; a null cell becomes an empty string so the check
                // below treats it as no items.
                var history = e.GridPanel.GetCell(row, 7).Value ?? "";
                this.lblConsumptionNo.Text = string.Format("消费单号：{0}", e.GridPanel.GetCell(row, 8).Value ?? "");
                this.lblSalesName.Text = string.Format("导购：{0}", e.GridPanel.GetCell(row, 9).Value ?? "");
                this.lblTitle.Text = string.Format("{0}", e.GridPanel.GetCell(row, 10).Value ?? "");

                // When Ext1 is empty, reportGrid2 is cleared.
                if (!string.IsNullOrWhiteSpace(history.ToString()))
                {
                    // Ext1 must hold a JSON array whose elements map onto DepositRecordDetail; any
                    // other JSON makes the cast or conversion throw, and the catch below only logs
                    // it.
                    var jsonArray = (JArray)JToken.Parse(history.ToString());
                    var list = jsonArray.ToObject<List<DepositRecordDetail>>();
                    reportGrid2.PrimaryGrid.DataSource = list;
                }
                else
                {
                    reportGrid2.PrimaryGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // On failure the labels set above stay filled and reportGrid2 stays visible with
                // whatever source it held before.
                LOGGER.Error(ex, $@"ReportGrid_SelectionChanged-寄存查询-获取寄存明细失败");
            }
        }

        /// <summary>
        /// Resets the detail panel to its empty state: all labels blank, and the separator line and
        /// item grid hidden until a row is selected again.
        /// </summary>
        private void refreshUI()
        {
            this.lblNo.Text = "";
            this.lblTime.Text = "";
            this.lblCashier.Text = "";
            this.lblConsumptionNo.Text = "";
            this.lblCustomer.Text = "";
            this.lblPhone.Text = "";
            this.lblSalesName.Text = "";
            this.lblTitle.Text = "";
            line1.Visible = false;
            reportGrid2.Visible = false;
        }

        /// <summary>
        /// Pressing Enter in the deposit-number or phone box runs the same page-1 search as the
        /// search button.
        /// </summary>
        private void Txt_CommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// Toggles the on-screen keyboard for the box whose custom button was clicked. An already
        /// open keyboard form is found by name and reused; the callback writes the typed text back
        /// into that same box.
        /// </summary>
        private void ButtonCustomClick(object sender, EventArgs e)
        {
            var textBox = sender as TextBoxX;
            if (textBox != null)
            {
                FullKeyboardInputForm keyboardForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (keyboardForm == null)
                {
                    keyboardForm = new FullKeyboardInputForm();
                }

                // A click while the keyboard is showing closes it instead of opening a second one.
                if (keyboardForm.VisibleStatus)
                {
                    keyboardForm.CloseFullKeyboard();
                }
                else
                {
                    Action<string> action = (string args) =>
                    {
                        textBox.Text = args;
                    };
                    keyboardForm.ShowFullKeyboard(this, textBox, action, textBox.Text);
                }
            }
        }

        private void ReportGrid_CellClick(object sender, GridCellClickEventArgs e)
        {
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// Applies the current theme's button border colour to the detail panel, then lets the base
        /// class colour the control, filter panel and grid.
        /// </summary>
        public void RenderingBackColor()
        {
            this.panelDetails.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BUTTON, "border_color");
            base.RenderingBackColor(this, this.panelFilter, this.reportGrid, null, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips data binding in the designer, where the caches and services these calls use
            // are not set up.
            if (base.DesignMode)
            {
                return;
            }

            // The store and cashier combos each get an extra "all" entry and re-query when their
            // selection changes; the true argument and the entry's placement are handled inside
            // ComboxExBindUtils.
            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>()
            {
                CacheEnum = DataCacheEnum.STORE_ALL,
                CmbEx = this.cmbStore,
                Entity = new StoreInfo() { Name = "全部门店" },
                SelectIndexChanged = OnSelectedIndexChanged,
            }, true);

            StockUtils.Instance.LoadWorkers(new ComboxListParamer<Worker>()
            {
                DisplayMember = "name",
                ValueMember = "no",
                CmbEx = this.cmbCashier,
                Entity = new Worker() { Name = "全部员工" },
                SelectIndexChanged = OnSelectedIndexChanged,

            });
            // The items are plain strings, so SelectedValue yields the chosen text, which DoQuery
            // translates into a status code.
            this.cmbStatus.DataSource = new string[] { "全部", "未取货", "部分取货", "已取货" };
            // The handler is attached after DataSource is set, so filling the list does not itself
            // start a query.
            this.cmbStatus.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        /// <summary>
        /// Draws a dotted dark-grey line under each rendered row, from the left of its first
        /// visible cell to the right of its last one. The line is moved down by the row's
        /// post-detail height so it sits below any extra space added for long product names.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                Rectangle firstVisibileCell = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle lastVisibileCell = gridRow.LastVisibleCell.ContentBounds;

                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(firstVisibileCell.Left, lastVisibileCell.Bottom + gridRow.EffectivePostDetailRowHeight)
                    , new Point(lastVisibileCell.Right, lastVisibileCell.Bottom + gridRow.EffectivePostDetailRowHeight));
                // A new Pen is created for every row painted and disposed right after drawing.
                pen.Dispose();
            }
        }

        /// <summary>
        /// 每次打开时按当前筛选条件查询
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            this.OnQueryTouchClick(this, null);
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always starts from page 1 with the pager's current page size.
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        /// <summary>
        /// The request itself takes its page number and size from these arguments.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            // Ignores the call while a request is still running, including page changes made
            // during that time.
            if (isSearch)
            {
                return;
            }

            GridPanel tblDataSet = this.reportGrid.PrimaryGrid;
            try
            {
                // An empty selection becomes an empty string, so the request carries "" for store
                // and cashier rather than null.
                Object storeId = cmbStore.SelectedValue ?? "";
                Object cashier = cmbCashier.SelectedValue ?? "";
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd");
                object q = this.cmbStatus.SelectedValue;
                var depositType = "";
                // Maps the chosen status text to the code the request expects: 未取货 gives "0", 部分取货
                // gives "1", 已取货 gives "2". 全部, or no selection, leaves depositType as "", meaning
                // no status filter.
                if (q != null)
                {
                    switch (q as string)
                    {
                        case "未取货":
                            depositType = "0";
                            break;
                        case "部分取货":
                            depositType = "1";
                            break;
                        case "已取货":
                            depositType = "2";
                            break;
                    }
                }

                // The text boxes are read here on the UI thread; the background task only uses
                // these copied strings.
                string tradeNo = this.txtDepositNo.Text;
                string mobile = this.txtPhone.Text;
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    // The flag is cleared in finally, so a throwing
                    // request does not leave searching blocked.
                    this.ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        return Core.Utils.DepositOrderUtils.Instance.DepositRecordRpt(new DepositRecordParam
                        {
                            PageNumber = pageNum,
                            PageSize = pageSize,
                            StartTime = startDate,
                            EndTime = endDate,
                            WorkerNo = cashier.ToString(),
                            StoreId = storeId.ToString(),
                            TradeNo = tradeNo,
                            Mobile = mobile,
                            DepositType = depositType
                        });
                    }
                    finally
                    {
                        // Because this runs as soon as the request returns, the flag is already
                        // cleared before the continuation below binds the results.
                        isSearch = false;
                    }
                }).ContinueWith((res) =>
                {
                    // The continuation has no scheduler given, so the grid and pager are only
                    // touched through UIControlSafeInvoke, and only while the control still exists
                    // and has a window handle.
                    this.CloseToastNotify(this);
                    // A faulted task is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        base.LOGGER.Error(res.Exception, "寄存查询-寄存记录列表异常");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            tblDataSet.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "寄存查询-寄存记录列表异常");
                        });
                        return;
                    }
                    var response = res.Result;
                    // The response is a tuple: Item1 is the success flag, Item2 and Item3 are
                    // shown in the failure alert as "<Item2>Item3", and Item4 carries the page
                    // data.
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");

                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }


                        this.UIControlSafeInvoke(() =>
                        {
                            if (data.ListData != null)
                            {
                                // Turns the status codes back into the text the status combo uses:
                                // "0" becomes 未取货, "1" 部分取货, "2" 已取货; any other value is shown
                                // unchanged.
                                data.ListData.ForEach(x =>
                                {
                                    switch (x.Status)
                                    {
                                        case "0":
                                            x.Status = "未取货";
                                            break;
                                        case "1":
                                            x.Status = "部分取货";
                                            break;
                                        case "2":
                                            x.Status = "已取货";
                                            break;
                                    }
                                });
                            }

                            tblDataSet.DataSource = data.ListData;
                            // The pager takes page count, page number, total and page size from
                            // the response, so the next page change requests what the server
                            // reported rather than what was asked for.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            tblDataSet.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }

                });
            }
            catch (Exception webex)
            {
                // Covers failures before the task starts, such as formatting the dates; the flag
                // is released here because the task's finally never ran.
                isSearch = false;
                tblDataSet.DataSource = null;
                base.LOGGER.Error(webex, "寄存查询-寄存记录列表异常");
                DialogForm.ShowAlert(this, "操作提示", "寄存查询-寄存记录列表异常");
            }
        }

        /// <summary>
        /// Re-queries with the page the pager has moved to, keeping the current filters.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// Rebuilds a category ComboTree from a flat list in which each category points at its
        /// parent through ParentId.
        /// </summary>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            tree.Nodes.Clear();
            this.BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
        }

        /// <summary>
        /// Called first with an empty parentId, which adds a single 全部品类 root and hangs every
        /// category with an empty ParentId under it. Each later call attaches to the given parent
        /// node the categories whose ParentId equals parentId, recursing once per level. A null
        /// dataSource is treated as an empty list, so only the root is added.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, String parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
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
                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    Node childNode = new Node();
                    // Labels read "Name(Products)", for example a category named Drinks with
                    // Products 12 shows as "Drinks(12)".
                    childNode.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    childNode.CheckBoxVisible = false;
                    childNode.CheckBoxThreeState = false;
                    childNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    childNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                    childNode.CheckBoxVisible = false;
                    // A node starts checked only when its Id appears in selectList.
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        childNode.Checked = true;
                    }
                    else
                    {
                        childNode.Checked = false;
                    }
                    childNode.Tag = entity;
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, childNode);
                    node.Nodes.Add(childNode);
                }
            }
            else
            {
                foreach (var entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    Node childNode = new Node();
                    childNode.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    childNode.CheckBoxVisible = true;
                    childNode.CheckBoxThreeState = false;
                    childNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    childNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                    childNode.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        childNode.Checked = true;
                    }
                    else
                    {
                        childNode.Checked = false;
                    }
                    childNode.Tag = entity;
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, childNode);
                    parent.Nodes.Add(childNode);
                }
            }

        }

        /// <summary>
        /// Shared by the store, cashier and status combos, so any filter change immediately runs a
        /// fresh page-1 search.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// Wired in the designer to the date range picker, so changing either date runs a new
        /// page-1 search.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// Same Enter-to-search rule as Txt_CommandKeyDown.
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// Same keyboard toggle as ButtonCustomClick: the first click opens the shared keyboard
        /// form for this box and a second click closes it.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            //1,滑动方式改变输入框的值
            var txt = sender as TextBoxX;
            if (txt != null)
            {
                FullKeyboardInputForm keyboardForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (keyboardForm == null)
                {
                    keyboardForm = new FullKeyboardInputForm();
                }

                if (keyboardForm.VisibleStatus)
                {
                    keyboardForm.CloseFullKeyboard();
                }
                else
                {
                    Action<string> action = (string args) =>
                    {
                        txt.Text = args;
                    };
                    keyboardForm.ShowFullKeyboard(this, txt, action, txt.Text);
                }
            }
        }
    }
}
