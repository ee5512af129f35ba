/*
 * Shows a paged grid of stock in/out records that the user filters by date range, ticket type,
 * ticket number, barcode, own code, category, brand and supplier. The filter controls, the query
 * button, Enter in the text boxes and the pager all lead to DoQuery with a page number and a page
 * size. DoQuery checks the date span and starts the service call on a background task. A
 * continuation then fills the grid and the pager, or shows an alert. The isSearch flag is shared
 * by the UI thread and that task. OnLoad fills the category tree and the brand and supplier lists
 * from the data cache, and a theme-change message repaints the backgrounds.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.AdvTree;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 出入库明细
    /// </summary>
    public class StockRecordInfoParameter : AbstractTabItem
    {
        /// <summary>
        /// 查询标记 true 查询中  false 未查询
        /// </summary>
        private bool isSearch = false;

        /// <summary>
        /// Designer container; bindingNavigator is created with it, so Dispose releases it along
        /// with the container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// PrimaryGrid of this grid receives the ListData of each successful query and is set to
        /// null on any failure.
        /// </summary>
        private ReportGrid reportGrid;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        /// <summary>
        /// CurrentPage and RowsPerPage are read by the query handlers and overwritten from each
        /// successful response.
        /// </summary>
        private PagerControl pagerControl1;
        private BindingNavigator bindingNavigator;
        private DoubleBufferPanelX panelFilter;
        /// <summary>
        /// Each category node keeps its ProductCategory in Tag, and DoQuery reads the category Id
        /// from there.
        /// </summary>
        private ComboTree treeCategory;
        private ComboBoxEx cmbBrand;
        private TextBoxX txtBarCode;
        private TouchButtonX btnQuery;
        /// <summary>
        /// Start and End bound the query and decide which span limit applies.
        /// </summary>
        private DatePickerEx dateRange;
        private TextBoxX txtSubNo;
        private GridColumn gridColumn12;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private ComboBoxEx cmbSupplier;
        /// <summary>
        /// SelectedValue is read with an as-string cast, so a value that is not a string gives null
        /// and no ticket-type filter.
        /// </summary>
        private ComboBoxEx cmbTicketType;
        private TextBoxX txtTicketNo;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private DoubleBufferPanelX panelMain;
        private ReportTopControl reportTopControl1;

        /// <summary>
        /// Wires every filter control so that a change reruns the query, then applies the current
        /// theme colors.
        /// </summary>
        public StockRecordInfoParameter()
        {
            InitializeComponent();

            reportTopControl1.Title = "出入库明细";
            reportTopControl1.BackToClick += BackToTouchClick;

            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it leaves exactly one subscription, so each row
            // gets one line.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            // The three text boxes share one handler that queries page 1 when Enter is pressed.
            txtTicketNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtSubNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            
            // The custom button on each text box toggles the on-screen keyboard for that box.
            txtTicketNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
            txtSubNo.ButtonCustomClick += OnTxtKeyBoardClick;
            // A new date range or ticket type reruns the query from page 1.
            dateRange.ValueChanged += OnDateValueChanged;
            cmbTicketType.SelectedIndexChanged += OnSelectedIndexChanged;

            // 背景色渲染
            RenderingBackColor();
            // Repaints the backgrounds whenever a theme-change message arrives.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// Binds the filter lists after the base load, when the cached data is read.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the cache is not read and no list is bound.
            if (DesignMode)
            {
                return;
            }
            // Each list starts with its 全部 entry, whose null Id sends no filter.
            BindCategoryDataSource(treeCategory, DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory), new List<string>());
            ComboxExBindUtils.BindListSource(new ComboxListParamer<ProductBrand>
            {
                CacheEnum = DataCacheEnum.ProductBrand,
                CmbEx = cmbBrand,
                Entity = new ProductBrand { Name = "全部品牌" },
                SelectIndexChanged = OnSelectedIndexChanged
            });
            ComboxExBindUtils.BindListSource(new ComboxListParamer<Supplier>
            {
                CacheEnum = DataCacheEnum.Supplier,
                CmbEx = cmbSupplier,
                Entity = new Supplier { Name = "全部供应商" },
                SelectIndexChanged = OnSelectedIndexChanged
            });
            // The tree's handler is attached after its nodes are built, as BindListSource attaches the lists' after binding them.
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        /// <summary>
        /// Reapplies the background colors after a theme change.
        /// </summary>
        protected void ThemeChangeEventNotify(Object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        /// <summary>
        /// Passes this control, the filter panel and the grid to the base class coloring routine.
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBackColor(this, panelFilter, reportGrid);
        }

        /// <summary>
        /// Runs the base back action, then shows the business menu in the parent panel; a parent
        /// that is not a DoubleBufferPanelX is passed on as null.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.BUSINESS, false);
        }
        /// <summary>
        /// 渲染行样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Draws a dotted dark-gray line under each rendered row. It runs from the left edge of
            // the first visible cell to the right edge of the last one, at the last cell's bottom
            // plus the post-detail height. With bottom 100 and post-detail height 0, the line is
            // drawn at y = 100.
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                Rectangle rectFirst = row.FirstVisibleCell.ContentBounds;
                Rectangle rectLast = row.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(rectFirst.Left, rectLast.Bottom + row.EffectivePostDetailRowHeight), new Point(rectLast.Right, rectLast.Bottom + row.EffectivePostDetailRowHeight));
                // A new pen is made and released for every row.
                pen.Dispose();
            }
        }

        /// <summary>
        /// 点击查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always starts at page 1 and keeps the pager's current rows per page,
            // which the designer sets to 15.
            int pageSize = pagerControl1.RowsPerPage;

            DoQuery(1, pageSize);
        }
       
        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // Drops the request while a background query is in flight, so pager clicks, Enter and
            // button taps do not stack calls. The flag is set before the task starts and
            // cleared once the service call returns or throws.
            if (isSearch) { return; }
            // The grid panel is captured here so the continuation updates the same panel.
            var panel = reportGrid.PrimaryGrid;
            try
            {
                // 商品条码
                string productNo = txtBarCode.Text.Trim();
                // 业务单号
                string ticketNo = txtTicketNo.Text.Trim();
                // 商品自编码
                string subNo = txtSubNo.Text.Trim();
                // 业务类型
                string ticketType = cmbTicketType.SelectedValue as string;
                // 供应商
                string supplierId = cmbSupplier.SelectedValue as string;
                // 品牌
                string brandId = cmbBrand.SelectedValue as string;
                // 品类
                string categoryId = null;
                // Only a node whose Tag is a ProductCategory gives an Id. The 全部品类 root has no
                // Tag, so choosing it sends no category.
                if (treeCategory.SelectedNode != null)
                {
                    if (treeCategory.SelectedNode.Tag is ProductCategory category)
                    {
                        categoryId = category.Id;
                    }
                }
                // 查询开始日期
                string startDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                // 查询结束日期
                string endDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");

                // Trimmed text that is empty counts as no filter. With only the date range set,
                // the span may be at most 3 months; with any other filter, it may be at most one
                // year.
                if (string.IsNullOrWhiteSpace(productNo)
                    && string.IsNullOrWhiteSpace(subNo)
                    && string.IsNullOrWhiteSpace(ticketType)
                    && string.IsNullOrWhiteSpace(supplierId)
                    && string.IsNullOrWhiteSpace(brandId)
                    && string.IsNullOrWhiteSpace(categoryId)
                    && string.IsNullOrWhiteSpace(ticketNo))
                {
                    // The comparison is strict, so End exactly at Start plus 3 months is allowed.
                    // AddMonths clamps to the end of the month: from Jan 31 the limit is Apr 30,
                    // so an End of May 1 is rejected.
                    if (dateRange.End > dateRange.Start.AddMonths(3))
                    {
                        isSearch = false;
                        ShowToastNotify(this, "查询时间跨度不能大于3个月");
                        return;
                    }
                }
                else
                {
                    if (dateRange.End > dateRange.Start.AddYears(1))
                    {
                        isSearch = false;
                        ShowToastNotify(this, "查询条件不能大于一年");
                        return;
                    }
                }
                

                // The flag is set on the UI thread before the task starts, and the task clears it
                // in its finally block.
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    // The waiting toast is shown from the task thread before the call; the
                    // continuation closes it.
                    base.ShowToastNotify(this, "查询中",10000);
                    try
                    {
                        // The result tuple carries a success flag in Item1, a code and a message
                        // in Item2 and Item3, and the page data in Item4.
                        return StockUtils.Instance.StockRecordInfo(ticketType, ticketNo, categoryId, brandId, supplierId, productNo, subNo, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        isSearch = false;
                    }
                })
                .ContinueWith(res =>
                {
                    // The continuation runs for success and for fault alike, so it closes the
                    // toast first.
                    this.CloseToastNotify(this);
                    // Reading Result on a faulted task would rethrow inside the continuation, so
                    // return here after logging, clearing the grid and showing an alert.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询出入库明细列表异常");
                        // A disposed control or one without a handle cannot take the invoke, so
                        // the UI update is skipped.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询出入库明细列表异常", MessageBoxButtons.OK, null, null);
                        }, true, true);
                        return;
                    }

                    var response = res.Result;
                    // On success, the grid and the pager take the values the server returned,
                    // including the page size.
                    if (response.Item1)
                    {
                        BasePagerResponseData<object> data = response.Item4;
                        base.ShowToastNotify(this, "查询成功");
                        // The success toast is shown before this check, so it appears even when
                        // the grid update is skipped.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = data.ListData;

                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        }, true, true);
                    }
                    else
                    {
                        // On a reported failure, the grid is cleared and the code and message are
                        // joined as "<code>message"; for example Item2 "500" and Item3 "error"
                        // give "<500>error".
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;

                            DialogForm.ShowAlert(
                            this,
                            "操作提示",
                            string.Format("<{0}>{1}", response.Item2, response.Item3),
                            MessageBoxButtons.OK,
                            null, null);
                        }, true, true);
                    }
                });
            }
            catch (Exception e)
            {
                // Handles only exceptions raised on the UI thread while reading the filters or
                // starting the task; failures inside the task go through IsFaulted.
                panel.DataSource = null;
                LOGGER.Error(e, "查询出入库明细列表异常");
                DialogForm.ShowAlert(
                           this,
                           "操作提示",
                           "查询出入库明细列表异常",
                           MessageBoxButtons.OK,
                           null, null);
            }
        }

        /// <summary>
        /// 查询分页
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // Reruns the query for the page the pager now shows, with its current rows per page.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;

            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// Rebuilds the tree from scratch, starting from an empty parent Id so the 全部品类 root is
        /// created.
        /// </summary>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            tree.Nodes.Clear();

            // No parent node is passed, because the root branch adds its nodes to the tree and to
            // the new root.
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList, null);

            if (tree.Nodes != null && tree.Nodes.Count > 0)
            {
                // Expands the root so the top-level categories are visible when the drop-down
                // opens.
                tree.Nodes[0].Expand();
            }

        }

        /// <summary>
        /// Builds the category nodes depth-first. An empty parentId creates the root and the
        /// categories whose ParentId is null or empty. Any other parentId adds the categories whose
        /// ParentId equals it under the given parent. Each node is tagged with its entity and
        /// checked when its Id is in selectList. The ParentId links must form a tree, or the
        /// recursion does not end. For example, A with no parent and B under A give 全部品类 &gt; A
        /// &gt; B.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            // A null source becomes an empty list, so only the root node is built.
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }

            if (string.IsNullOrEmpty(parentId))
            {
                var root = new Node();
                root.Text = "全部品类";
                root.CheckBoxVisible = false;
                root.CheckBoxThreeState = false;
                root.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                root.ExpandVisibility = eNodeExpandVisibility.Auto;
                root.CheckBoxVisible = false;
                root.Checked = false;
                tree.Nodes.Add(root);

                var children = dataSource.Where(x => string.IsNullOrEmpty(x.ParentId));
                foreach (var entity in children)
                {
                    Node tmp = new Node();
                    tmp.Text = entity.Name;
                    tmp.CheckBoxVisible = false;
                    tmp.CheckBoxThreeState = false;
                    tmp.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    tmp.ExpandVisibility = eNodeExpandVisibility.Auto;
                    tmp.CheckBoxVisible = false;
                    // Ids are matched with Equals, so an Id in the selection list marks its node
                    // checked.
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        tmp.Checked = true;
                    }
                    else
                    {
                        tmp.Checked = false;
                    }
                    tmp.Tag = entity;
                    // Children are attached to tmp before tmp is added, so each subtree is
                    // complete when it joins the tree.
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, tmp);
                    root.Nodes.Add(tmp);
                }
            }
            else
            {
                // Equals on the parent Id is an exact string match, and a null ParentId never
                // matches here.
                var subs = dataSource.Where((x => parentId.Equals(x.ParentId)));
                foreach (var entity in subs)
                {
                    Node tmp = new Node();
                    tmp.Text = entity.Name;
                    tmp.CheckBoxVisible = true;
                    tmp.CheckBoxThreeState = false;
                    tmp.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    tmp.ExpandVisibility = eNodeExpandVisibility.Auto;
                    tmp.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        tmp.Checked = true;
                    }
                    else
                    {
                        tmp.Checked = false;
                    }
                    tmp.Tag = entity;
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, tmp);
                    parent.Nodes.Add(tmp);
                }
            }

        }


        /// <summary>
        /// Any selection change runs a page-1 query. The event args are passed as null because the
        /// query handler does not read them.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// A new date range likewise runs a page-1 query.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Other keys do nothing; only Enter runs the query.
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 输入框键盘点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // A sender that is not a TextBoxX is ignored.
            var txt = sender as TextBoxX;

            if (txt != null)
            {
                // An open keyboard form is found in Application.OpenForms by its type name and
                // reused; otherwise a new one is created.
                FullKeyboardInputForm keyboradForm = (FullKeyboardInputForm)Application.OpenForms[typeof(PELLABEX.Component.FullKeyboardInputForm).Name];
                if (keyboradForm == null)
                    keyboradForm = new PELLABEX.Component.FullKeyboardInputForm();
                // The button toggles the keyboard: a visible keyboard is closed, and a hidden one
                // opens for this box with its current text.
                if (keyboradForm.VisibleStatus)
                {
                    keyboradForm.CloseFullKeyboard();
                }
                else
                {
                    Action<string> callback = args =>
                    {

                        // The typed text replaces the box contents. This alone starts no query,
                        // since the box handlers react only to Enter.
                        txt.Text = args;
                    };
                    keyboradForm.ShowFullKeyboard(this, txt, callback, txt.Text);
                }
            }
        }

        /// <summary>
        /// 获取单据类型
        /// </summary>
        /// <returns></returns>
        public List<StockTicketType> GetTicketType()
        {
            List<StockTicketType> list = new List<StockTicketType>();
            try
            {
                StockTicketType s1 = new StockTicketType()
                {
                    Sign = "CGRK",
                    Name = "采购入库",
                    Value = "1"
                };
                StockTicketType s2 = new StockTicketType()
                {
                    Sign = "CGTH",
                    Name = "采购退货",
                    Value = "2"
                };
                StockTicketType s3 = new StockTicketType()
                {
                    Sign = "PSCK",
                    Name = "配送发货",
                    Value = "3"
                };
                StockTicketType s4 = new StockTicketType()
                {
                    Sign = "PSRK",
                    Name = "调拨入库",
                    Value = "5"
                };
                StockTicketType s5 = new StockTicketType()
                {
                    Sign = "XSCK",
                    Name = "销售出库",
                    Value = "7"
                };
                StockTicketType s6 = new StockTicketType()
                {
                    Sign = "XSTH",
                    Name = "销售退货",
                    Value = "8"
                };
                StockTicketType s7 = new StockTicketType()
                {
                    Sign = "PDCK",
                    Name = "盘点差异出库",
                    Value = "9"
                };
                StockTicketType s8 = new StockTicketType()
                {
                    Sign = "PDRK",
                    Name = "盘点差异入库",
                    Value = "10"
                };
                StockTicketType s9 = new StockTicketType()
                {
                    Sign = "PFXS",
                    Name = "批发销售",
                    Value = "11"
                };
                StockTicketType s10 = new StockTicketType()
                {
                    Sign = "PFTH",
                    Name = "批发退货",
                    Value = "12"
                };
                StockTicketType s11 = new StockTicketType()
                {
                    Sign = "ZCCK",
                    Name = "转仓出库",
                    Value = "13"
                };
                StockTicketType s12 = new StockTicketType()
                {
                    Sign = "ZCRK",
                    Name = "转仓入库",
                    Value = "14"
                };
                StockTicketType s13 = new StockTicketType()
                {
                    Sign = "CLCK",
                    Name = "自动拆零出库",
                    Value = "15"
                };
                StockTicketType s14 = new StockTicketType()
                {
                    Sign = "CLRK",
                    Name = "自动拆零入库",
                    Value = "16"
                };
                StockTicketType s15 = new StockTicketType()
                {
                    Sign = "ZHCK",
                    Name = "自动转货出库",
                    Value = "17"
                };
                StockTicketType s16 = new StockTicketType()
                {
                    Sign = "ZHRK",
                    Name = "自动转货入库",
                    Value = "18"
                };
                StockTicketType s17 = new StockTicketType()
                {
                    Sign = "QHCK",
                    Name = "寄存取货出库",
                    Value = "19"
                };
                StockTicketType s18 = new StockTicketType()
                {
                    Sign = "JCRK",
                    Name = "寄存入库",
                    Value = "20"
                };
                StockTicketType s19 = new StockTicketType()
                {
                    Sign = "QTRK",
                    Name = "其他入库",
                    Value = "99"
                };
                StockTicketType s20 = new StockTicketType()
                {
                    Sign = "QTCK",
                    Name = "其他出库",
                    Value = "100"
                };
                // The order of these calls is the order in the returned list.
                list.Add(s1);
                list.Add(s2);
                list.Add(s3);
                list.Add(s4);
                list.Add(s5);
                list.Add(s6);
                list.Add(s7);
                list.Add(s8);
                list.Add(s9);
                list.Add(s10);
                list.Add(s11);
                list.Add(s12);
                list.Add(s13);
                list.Add(s14);
                list.Add(s15);
                list.Add(s16);
                list.Add(s17);
                list.Add(s18);
                list.Add(s19);
                list.Add(s20);
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "组装库存单据类型异常");
            }
            return list;
        }

        /// <summary>
        /// Disposes the designer container, and with it the binding navigator, before the base
        /// cleanup.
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
        /// Creates and lays out the controls. The grid does not generate columns, so it shows only
        /// the 21 columns added here, each bound by DataPropertyName to a lowercase field of the
        /// rows in ListData. The filter panel docks on top of the grid inside panelMain. The title
        /// bar docks at the top and the pager at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.reportGrid = new ReportGrid();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.gridColumn18 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.gridColumn20 = new GridColumn();
            this.gridColumn21 = new GridColumn();
            this.gridColumn22 = new GridColumn();
            this.pagerControl1 = new PagerControl();
            this.bindingNavigator = new BindingNavigator(this.components);
            this.panelFilter = new DoubleBufferPanelX();
            this.cmbTicketType = new ComboBoxEx();
            this.cmbSupplier = new ComboBoxEx();
            this.txtTicketNo = new TextBoxX();
            this.txtSubNo = new TextBoxX();
            this.treeCategory = new ComboTree();
            this.cmbBrand = new ComboBoxEx();
            this.txtBarCode = new TextBoxX();
            this.btnQuery = new TouchButtonX();
            this.dateRange = new DatePickerEx();
            this.panelMain = new DoubleBufferPanelX();
            this.reportTopControl1 = new ReportTopControl();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportGrid
            // 
            this.reportGrid.BackColor = Color.White;
            this.reportGrid.Dock = DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = Color.DarkRed;
            this.reportGrid.ForeColor = Color.Black;
            this.reportGrid.LicenseKey = "<DOTNETBAR-LICENSE-KEY>";
            this.reportGrid.Location = new Point(10, 90);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.reportGrid.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = Alignment.MiddleCenter;
            background1.Color1 = Color.White;
            background1.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = Alignment.MiddleCenter;
            background2.Color1 = Color.White;
            background2.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = Alignment.MiddleCenter;
            background3.Color1 = Color.White;
            background3.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = Alignment.MiddleCenter;
            background4.Color1 = Color.FromArgb(213, 234, 255);
            background4.Color2 = Color.FromArgb(213, 234, 255);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = Alignment.MiddleCenter;
            background5.Color1 = Color.FromArgb(213, 234, 255);
            background5.Color2 = Color.FromArgb(213, 234, 255);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = Color.Black;
            background6.Color1 = Color.White;
            background6.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = Color.White;
            background7.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = Color.White;
            background8.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = Color.White;
            background9.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = Alignment.MiddleCenter;
            background10.Color1 = Color.White;
            background10.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.Black;
            background11.Color1 = Color.White;
            background11.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.Black;
            background12.Color1 = Color.White;
            background12.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.Black;
            background13.Color1 = Color.White;
            background13.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            background14.Color1 = Color.White;
            background14.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = Color.DarkGray;
            borderColor1.Left = Color.DarkGray;
            borderColor1.Right = Color.DarkGray;
            borderColor1.Top = Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = LinePattern.Solid;
            borderPattern1.Left = LinePattern.Solid;
            borderPattern1.Right = LinePattern.Solid;
            borderPattern1.Top = LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = LinePattern.None;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = LinePattern.Dot;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = LinePattern.Dot;
            background15.Color1 = Color.White;
            background15.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = Color.White;
            background16.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = Color.White;
            background17.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
            background18.Color1 = Color.White;
            background18.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = Alignment.MiddleCenter;
            background19.Color1 = Color.White;
            background19.Color2 = Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new Font("微软雅黑", 10.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = Color.Black;
            this.reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid.PrimaryGrid.GridLines = GridLines.None;
            this.reportGrid.PrimaryGrid.InitialSelection = RelativeSelection.Row;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid.Size = new Size(942, 546);
            this.reportGrid.TabIndex = 35;
            this.reportGrid.Text = "reportGrid1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "warehouseNo";
            this.gridColumn1.HeaderText = "仓库编号";
            this.gridColumn1.Name = "warehouseNo";
            this.gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "warehouseName";
            this.gridColumn2.HeaderText = "仓库名称";
            this.gridColumn2.Name = "warehouseName";
            this.gridColumn2.Width = 150;
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "ticketDate";
            this.gridColumn13.HeaderText = "日期";
            this.gridColumn13.Name = "ticketDate";
            this.gridColumn13.Width = 180;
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
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "ticketNo";
            this.gridColumn14.HeaderText = "业务单号";
            this.gridColumn14.Name = "ticketNo";
            this.gridColumn14.Width = 240;
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "ticketTypeName";
            this.gridColumn15.HeaderText = "业务类型";
            this.gridColumn15.Name = "ticketTypeName";
            this.gridColumn15.Width = 80;
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "supplierName";
            this.gridColumn16.HeaderText = "供应商";
            this.gridColumn16.Name = "supplierName";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "unitName";
            this.gridColumn7.HeaderText = "单位";
            this.gridColumn7.Name = "unitName";
            // 
            // gridColumn17
            // 
            this.gridColumn17.DataPropertyName = "productDate";
            this.gridColumn17.HeaderText = "生产日期";
            this.gridColumn17.Name = "productDate";
            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "expiryTime";
            this.gridColumn18.HeaderText = "过期日期";
            this.gridColumn18.Name = "expiryTime";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "inQuantity";
            this.gridColumn8.EditorType = typeof(GridDoubleInputEditControl);
            this.gridColumn8.HeaderText = "进项数量";
            this.gridColumn8.Name = "inQuantity";
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "outQuantity";
            this.gridColumn9.EditorType = typeof(GridDoubleInputEditControl);
            this.gridColumn9.HeaderText = "出项数量";
            this.gridColumn9.Name = "outQuantity";
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "inPrice";
            this.gridColumn10.HeaderText = "进项单价";
            this.gridColumn10.Name = "inPrice";
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "outPrice";
            this.gridColumn11.HeaderText = "出项单价";
            this.gridColumn11.Name = "outPrice";
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "diffPrice";
            this.gridColumn19.HeaderText = "进出差价";
            this.gridColumn19.Name = "diffPrice";
            // 
            // gridColumn20
            // 
            this.gridColumn20.DataPropertyName = "amount";
            this.gridColumn20.EditorType = typeof(GridDoubleInputEditControl);
            this.gridColumn20.HeaderText = "进项金额";
            this.gridColumn20.Name = "amount";
            // 
            // gridColumn21
            // 
            this.gridColumn21.DataPropertyName = "outAmount";
            this.gridColumn21.EditorType = typeof(GridDoubleInputEditControl);
            this.gridColumn21.HeaderText = "出项金额";
            this.gridColumn21.Name = "outAmount";
            // 
            // gridColumn22
            // 
            this.gridColumn22.DataPropertyName = "diffAmount";
            this.gridColumn22.EditorType = typeof(GridDoubleInputEditControl);
            this.gridColumn22.HeaderText = "金额差额";
            this.gridColumn22.Name = "diffAmount";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = Color.FromArgb(239, 244, 247);
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = DockStyle.Bottom;
            this.pagerControl1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new Point(0, 690);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.SelfPageSize = false;
            this.pagerControl1.Size = new Size(962, 35);
            this.pagerControl1.TabIndex = 34;
            this.pagerControl1.TotalPage = 0;
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.BackColor = Color.Transparent;
            this.bindingNavigator.CanOverflow = false;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = DockStyle.None;
            this.bindingNavigator.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bindingNavigator.GripMargin = new System.Windows.Forms.Padding(0);
            this.bindingNavigator.GripStyle = ToolStripGripStyle.Hidden;
            this.bindingNavigator.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.bindingNavigator.Location = new Point(128, 0);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.RenderMode = ToolStripRenderMode.Professional;
            this.bindingNavigator.Size = new Size(1, 0);
            this.bindingNavigator.TabIndex = 1;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.cmbTicketType);
            this.panelFilter.Controls.Add(this.cmbSupplier);
            this.panelFilter.Controls.Add(this.txtTicketNo);
            this.panelFilter.Controls.Add(this.txtSubNo);
            this.panelFilter.Controls.Add(this.treeCategory);
            this.panelFilter.Controls.Add(this.cmbBrand);
            this.panelFilter.Controls.Add(this.txtBarCode);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = Color.Empty;
            this.panelFilter.Dock = DockStyle.Top;
            this.panelFilter.Location = new Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new Size(942, 80);
            this.panelFilter.Style.Alignment = StringAlignment.Center;
            this.panelFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 33;
            // 
            // cmbTicketType
            // 
            this.cmbTicketType.DisplayMember = "Text";
            this.cmbTicketType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTicketType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTicketType.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbTicketType.ForeColor = Color.Black;
            this.cmbTicketType.FormattingEnabled = true;
            this.cmbTicketType.ItemHeight = 24;
            this.cmbTicketType.Location = new Point(0, 40);
            this.cmbTicketType.Name = "cmbTicketType";
            this.cmbTicketType.Size = new Size(180, 30);
            this.cmbTicketType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTicketType.TabIndex = 112;
            this.cmbTicketType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbTicketType.WatermarkText = "业务类型";
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.DisplayMember = "Text";
            this.cmbSupplier.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbSupplier.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSupplier.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbSupplier.ForeColor = Color.Black;
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.ItemHeight = 24;
            this.cmbSupplier.Location = new Point(768, 0);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new Size(125, 30);
            this.cmbSupplier.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSupplier.TabIndex = 111;
            this.cmbSupplier.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbSupplier.WatermarkText = "供应商";
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.BackColor = Color.White;
            this.txtTicketNo.Border.Class = "TextBoxBorder";
            this.txtTicketNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTicketNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTicketNo.ButtonCustom.Visible = true;
            this.txtTicketNo.DisabledBackColor = Color.White;
            this.txtTicketNo.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtTicketNo.ForeColor = Color.Black;
            this.txtTicketNo.Location = new Point(380, 40);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.PreventEnterBeep = true;
            this.txtTicketNo.Size = new Size(160, 29);
            this.txtTicketNo.TabIndex = 106;
            this.txtTicketNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTicketNo.WatermarkFont = new Font("微软雅黑", 12F);
            this.txtTicketNo.WatermarkText = "业务单号";
            // 
            // txtSubNo
            // 
            this.txtSubNo.BackColor = Color.White;
            this.txtSubNo.Border.Class = "TextBoxBorder";
            this.txtSubNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSubNo.ButtonCustom.Symbol = "\uF11C";
            this.txtSubNo.ButtonCustom.Visible = true;
            this.txtSubNo.DisabledBackColor = Color.White;
            this.txtSubNo.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtSubNo.ForeColor = Color.Black;
            this.txtSubNo.Location = new Point(560, 40);
            this.txtSubNo.Name = "txtSubNo";
            this.txtSubNo.PreventEnterBeep = true;
            this.txtSubNo.Size = new Size(160, 29);
            this.txtSubNo.TabIndex = 105;
            this.txtSubNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSubNo.WatermarkFont = new Font("微软雅黑", 12F);
            this.txtSubNo.WatermarkText = "商品自编码";
            // 
            // treeCategory
            // 
            this.treeCategory.BackColor = SystemColors.Window;
            this.treeCategory.BackgroundStyle.Class = "TextBoxBorder";
            this.treeCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeCategory.ButtonDropDown.Visible = true;
            this.treeCategory.DropDownHeight = 180;
            this.treeCategory.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.treeCategory.LicenseKey = "<DOTNETBAR-LICENSE-KEY>";
            this.treeCategory.Location = new Point(485, 0);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.Size = new Size(145, 29);
            this.treeCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.treeCategory.TabIndex = 101;
            this.treeCategory.WatermarkText = "品类";
            // 
            // cmbBrand
            // 
            this.cmbBrand.DisplayMember = "Text";
            this.cmbBrand.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbBrand.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBrand.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbBrand.ForeColor = Color.Black;
            this.cmbBrand.FormattingEnabled = true;
            this.cmbBrand.ItemHeight = 24;
            this.cmbBrand.Location = new Point(640, 0);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new Size(119, 30);
            this.cmbBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBrand.TabIndex = 68;
            this.cmbBrand.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbBrand.WatermarkText = "品牌";
            // 
            // txtBarCode
            // 
            this.txtBarCode.BackColor = Color.White;
            this.txtBarCode.Border.Class = "TextBoxBorder";
            this.txtBarCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarCode.ButtonCustom.Symbol = "\uF11C";
            this.txtBarCode.ButtonCustom.Visible = true;
            this.txtBarCode.DisabledBackColor = Color.White;
            this.txtBarCode.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.ForeColor = Color.Black;
            this.txtBarCode.Location = new Point(200, 40);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.PreventEnterBeep = true;
            this.txtBarCode.Size = new Size(160, 29);
            this.txtBarCode.TabIndex = 52;
            this.txtBarCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarCode.WatermarkFont = new Font("微软雅黑", 12F);
            this.txtBarCode.WatermarkText = "商品条码";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = Color.FromArgb(26, 179, 148);
            this.btnQuery.BackColor2 = Color.Teal;
            this.btnQuery.CanvasColor = SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = Cursors.Hand;
            this.btnQuery.DisabledBackColor = Color.Empty;
            this.btnQuery.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new Point(740, 40);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = Color.Red;
            this.btnQuery.NotifySize = new Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new Size(89, 30);
            this.btnQuery.Style.Alignment = StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = Color.FromArgb(26, 179, 148);
            this.btnQuery.Style.BackColor2.Color = Color.FromArgb(26, 179, 148);
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = Color.FromArgb(26, 179, 148);
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 24;
            this.btnQuery.Text = "搜索";
            // 
            // dateRange
            // 
            this.dateRange.BackColor = Color.FromArgb(221, 223, 227);
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new DateTime(2025, 8, 19, 23, 59, 59, 0);
            this.dateRange.ForeColor = Color.Black;
            this.dateRange.Location = new Point(0, 0);
            this.dateRange.Name = "dateRange";
            this.dateRange.ShowTitle = true;
            this.dateRange.Size = new Size(480, 29);
            this.dateRange.Start = new DateTime(2025, 8, 19, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = Color.Gainsboro;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.reportGrid);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = Color.Empty;
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 44);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new Size(962, 646);
            this.panelMain.Style.Alignment = StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = Color.Gainsboro;
            this.panelMain.Style.BackColor2.Color = Color.Gainsboro;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 39;
            this.panelMain.Text = "doubleBufferPanelX1";
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = Color.White;
            this.reportTopControl1.Dock = DockStyle.Top;
            this.reportTopControl1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new Size(962, 44);
            this.reportTopControl1.TabIndex = 43;
            this.reportTopControl1.Title = "";
            // 
            // StockRecordInfoParameter
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "StockRecordInfoParameter";
            this.Size = new Size(962, 725);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
