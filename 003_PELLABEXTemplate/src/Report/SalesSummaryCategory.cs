/*
 * Shows a paged, per-category sales summary for the current store's tenant over a chosen
 * finish-date range, followed by one row of grand totals. The query button, date changes, category
 * selection, paging and Reload all lead into DoQuery. DoQuery turns the date range and the
 * selected category node into SQL parameters, then runs a paged per-category query and a one-row
 * totals query on a single database connection. It maps the resulting rows into anonymous objects
 * that the designer-defined grid columns bind to. The constructor builds the category dropdown
 * from a cached list, with an extra root node that means no category filter, and a post-render
 * hook draws a separator line under each grid row.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// Tab page for the category sales report; InitializeComponent creates its controls and the
    /// constructor wires up its behaviour.
    /// </summary>
    public class SalesSummaryCategory : AbstractTabItem
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SalesSummaryCategory()
        {
            // The controls must exist before any handler below is attached, since each
            // subscription uses a designer-created field.
            InitializeComponent();

            // Removing the handler before adding it keeps it from being attached twice, which
            // would draw each separator line twice.
            reportGrid1.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid1.PostRenderRow += OnReportGridPostRenderRow;
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            dpFinishDate.ValueChanged += OnDateValueChanged;
            // Fills the category dropdown with an empty selection list, so no node starts checked;
            // the tree comes from the report-builder category cache, while DoQuery expands a
            // selection from a different cache entry.
            BindCategoryDataSource(treeCategory, DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.CACHE_PRODUCT_CATEGORY_REPORT_BUILDER), new List<string>());
            // This is hooked only after the tree is filled, so only later selections run a query,
            // and each one restarts at page 1.
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;

            //注册整体颜色风格变更事件
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// 收到整体颜色风格变更事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor(this, this.panelFilter, this.reportGrid1, null, false);
        }

        /// <summary>
        /// Refreshes by rerunning the query from page 1; the args parameter is ignored.
        /// </summary>
        public override void Reload(object args = null)
        {
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// Every fresh query starts at page 1 with the pager's current page size, so changing a
        /// filter never leaves the user on a page that may no longer exist.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// Paging is the only path that asks for a page other than 1; it reads both the page number
        /// and the page size back from the pager.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// Builds and runs the report query for one page and binds the result to the grid. pageNum
        /// is 1-based, as NPoco's Page expects. Any exception, including a database error, empties
        /// the grid, is logged and shows an alert instead of propagating.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            GridPanel panel = this.reportGrid1.PrimaryGrid;
            try
            {
                // Both bounds are sent as formatted text with seconds and compared inclusively in
                // the WHERE clause, so a range ending at 23:59:59 covers the whole last day.
                string startTime = this.dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endTime = this.dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss");
                List<string> categoryIds = new List<string>();

                // With no selected node, or with the root node (which has no Tag), categoryIds
                // stays empty and no category filter is applied.
                if (treeCategory.SelectedNode != null)
                {
                    ProductCategory category = treeCategory.SelectedNode.Tag as ProductCategory;
                    if (category != null)
                    {
                        var categoryId = category.Id;
                        // Candidate categories come from the DATA cache, not from the tree's own
                        // cache; a null cache leaves the filter off.
                        var allCacheCategoies = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.DATA, false);
                        if (allCacheCategoies != null)
                        {
                            List<string> ids = new List<string>();
                            allCacheCategoies.ForEach(x =>
                            {
                                // Every cached category whose Path contains the selected Id is
                                // included. If none match, ids stays empty and the report covers
                                // all categories rather than none.
                                if (x.Path.Contains(categoryId))
                                {
                                    ids.Add(x.Id);
                                }
                            });
                            categoryIds = ids;
                        }
                    }
                }

                // Positional parameters are @0 tenant, @1 start, @2 end, and @3 for the optional
                // category list; their order matters because the SQL refers to them by index.
                List<object> args = new List<object>();
                args.Add(Global.Instance.Store.TenantId);
                args.Add(startTime);
                args.Add(endTime);

                StringBuilder sbWhere = new StringBuilder();
                sbWhere.Append(" AND oi.tenantId = @0 AND oi.finishDate >= @1 AND oi.finishDate <= @2 ");
                if (categoryIds.Count > 0)
                {
                    // NPoco expands a list argument into one placeholder per element, so @3
                    // becomes a comma-separated set inside IN.
                    sbWhere.Append(" And oi.categoryId in (@3) ");
                    args.Add(categoryIds);
                }
                // The suspended row type is written in as its integer value rather than passed as
                // a parameter, so the parameter indexes stay at @0 to @3.
                sbWhere.Append(string.Format(" And oi.rowType <> {0} ", Convert.ToInt32(OrderRowType.SUSPEND)));

                #region SQL语句
                // The inner UNION splits rows by sign of quantity. Rows with quantity >= 0 fill
                // the sale columns, and rows with quantity < 0 fill the return columns. Each half
                // puts 0 in the other half's columns, so after the outer SUM a category gets sales
                // and returns in separate fields. For example, rows of 5 and -2 give quantity 5
                // and returnQuantity -2, each less its gifts.
                string sql = string.Format(@"
SELECT oi.id, oi.tenantId , oi.productId, oi.barCode
, oi.subNo, oi.productName, oi.specId , oi.specName, oi.categoryId, oi.categoryName
, oi.brandId, oi.brandName , oi.supplierId, oi.supplierName
, SUM(oi.quantity) AS quantity, SUM(returnQuantity) AS returnQuantity
, SUM(oi.rquantity) AS rquantity, SUM(oi.giftQuantity) AS giftQuantity
, SUM(oi.totalDiscountAmount) AS totalDiscountAmount, SUM(oi.totalReceivableAmount) AS totalReceivableAmount
, SUM(oi.returnAmount) AS returnAmount, SUM(oi.ramount) AS ramount
, SUM(oi.giftAmount) AS giftAmount, SUM(oi.costAmount) AS costAmount
, SUM(oi.costgiftAmount) AS costgiftAmount , SUM(oi.totalAmount) AS baseTotalAmount
, oi.finishDate, oi.rowType,pc.code as categoryCode
 FROM (
  SELECT  oi.id, oi.tenantId
, oi.productId, oi.barCode, oi.subNo, oi.productName, oi.specId
, oi.specName, oi.categoryId, oi.categoryName, oi.brandId, oi.brandName
, oi.supplierId, oi.supplierName, oi.managerType, oi.purPrice
,SUM(oi.giftQuantity * oi.purPrice) AS costgiftAmount
,SUM(oi.quantity - oi.giftQuantity) AS quantity
, 0 AS returnQuantity
, SUM(oi.rquantity) AS rquantity
, SUM(oi.giftQuantity) AS giftQuantity
, SUM(oi.totalAmount) AS totalAmount
, 0 AS returnTotalAmount
,SUM(oi.totalDiscountAmount) AS totalDiscountAmount
, 0 AS returnTotalDiscountAmount
, SUM(oi.totalReceivableAmount) AS totalReceivableAmount
, 0 AS returnAmount
, SUM(oi.ramount) AS ramount
,SUM(oi.giftAmount) AS giftAmount
, 0 AS returnGiftAmount
, SUM(oi.quantity * oi.purPrice) AS costAmount
, oi.finishDate, oi.rowType AS rowType
FROM pos_order_item oi
WHERE oi.quantity >= 0 {0}
group by oi.categoryId
UNION All
SELECT oi.id, oi.tenantId
	, oi.productId, oi.barCode, oi.subNo, oi.productName, oi.specId
	, oi.specName, oi.categoryId, oi.categoryName, oi.brandId, oi.brandName
	, oi.supplierId, oi.supplierName, oi.managerType, oi.purPrice
	, SUM(oi.giftQuantity * oi.purPrice) AS costgiftAmount
    ,0 AS quantity
    ,SUM(oi.quantity - oi.giftQuantity) AS returnQuantity
	,SUM(oi.rquantity) AS rquantity
    ,SUM(oi.giftQuantity) AS giftQuantity
    ,0 AS totalAmount
    ,SUM(oi.totalAmount) AS returnTotalAmount
    , 0 AS totalDiscountAmount
	,SUM(oi.totalDiscountAmount) AS returnTotalDiscountAmount
    , 0 AS totalReceivableAmount
    ,SUM(oi.totalReceivableAmount) AS returnAmount
    ,SUM(oi.ramount) AS ramount
    , 0 AS giftAmount
	,SUM(oi.giftAmount) AS returnGiftAmount
    ,SUM(oi.quantity * oi.purPrice) AS costAmount
    , oi.finishDate
	, oi.rowType AS rowType
FROM pos_order_item oi
WHERE oi.quantity < 0 {1}
group by oi.categoryId
) oi
left join pos_product_category as pc on oi.categoryId = pc.id", sbWhere, sbWhere);
                #endregion

                // Uses the same two halves as the detail query but has no outer grouping or
                // category join, so the outer SUM folds every category into one row. An aggregate
                // with no GROUP BY still returns one row when nothing matches. sbWhere is placed
                // into both halves, so one args array serves both.
                string sqlTotal = string.Format(@"SELECT
SUM(oi.quantity) AS quantity
, SUM(returnQuantity) AS returnQuantity
, SUM(oi.rquantity) AS rquantity
, SUM(oi.giftQuantity) AS giftQuantity
, SUM(oi.totalDiscountAmount) AS totalDiscountAmount
, SUM(oi.totalReceivableAmount) AS totalReceivableAmount
, SUM(oi.returnAmount) AS returnAmount
, SUM(oi.ramount) AS ramount
, SUM(oi.giftAmount) AS giftAmount
, SUM(oi.costAmount) AS costAmount
, SUM(oi.costgiftAmount) AS costgiftAmount 
, SUM(oi.totalAmount) AS baseTotalAmount
FROM (
    SELECT
        SUM(oi.giftQuantity * oi.purPrice) AS costgiftAmount
        ,SUM(oi.quantity - oi.giftQuantity) AS quantity
	    , 0 AS returnQuantity
        , SUM(oi.rquantity) AS rquantity
        , SUM(oi.giftQuantity) AS giftQuantity
        , SUM(oi.totalAmount) AS totalAmount
        , 0 AS returnTotalAmount
	    ,SUM(oi.totalDiscountAmount) AS totalDiscountAmount
        , 0 AS returnTotalDiscountAmount
        , SUM(oi.totalReceivableAmount) AS totalReceivableAmount
        , 0 AS returnAmount
        , SUM(oi.ramount) AS ramount
	    ,SUM(oi.giftAmount) AS giftAmount
        , 0 AS returnGiftAmount
        , SUM(oi.quantity * oi.purPrice) AS costAmount
    FROM pos_order_item oi
    WHERE oi.quantity >= 0 {0}
    GROUP BY oi.categoryId
UNION All
    SELECT 
        SUM(oi.giftQuantity * oi.purPrice) AS costgiftAmount
        ,0 AS quantity
        ,SUM(oi.quantity - oi.giftQuantity) AS returnQuantity
	    ,SUM(oi.rquantity) AS rquantity
        ,SUM(oi.giftQuantity) AS giftQuantity
        ,0 AS totalAmount
        ,SUM(oi.totalAmount) AS returnTotalAmount
        , 0 AS totalDiscountAmount
	    ,SUM(oi.totalDiscountAmount) AS returnTotalDiscountAmount
        , 0 AS totalReceivableAmount
        ,SUM(oi.totalReceivableAmount) AS returnAmount
        ,SUM(oi.ramount) AS ramount
        , 0 AS giftAmount
	    ,SUM(oi.giftAmount) AS returnGiftAmount
        ,SUM(oi.quantity * oi.purPrice) AS costAmount
FROM pos_order_item oi
WHERE oi.quantity < 0 {1}
GROUP BY oi.categoryId
) oi", sbWhere, sbWhere);


                StringBuilder sbSql = new StringBuilder(sql);
                // The outer grouping by category merges each category's sale half and return half
                // into one report row; ordering by the joined category code gives pages a fixed
                // row order.
                sbSql.Append(" group by oi.categoryId ");
                sbSql.Append(" order by pc.code ASC ");

                NPoco.Page<Dictionary<string, object>> orderList = null;
                List<Dictionary<string, object>> orderTotalList = null;
                // One connection serves both queries and is disposed before the results are
                // mapped.
                using (var db = Global.Instance.OpenDataBase)
                {
                    // NPoco's Page runs a count query and a paged query, filling Items plus the
                    // page totals that later update the pager.
                    orderList = db.Page<Dictionary<string, object>>(pageNum, pageSize, sbSql.ToString(), args.ToArray());
                    // The totals cover every matching category, not just the current page.
                    orderTotalList = db.Fetch<Dictionary<string, object>>(sqlTotal, args.ToArray());
                }

                if (orderList != null)
                {
                    List<Dictionary<string, object>> items = orderList.Items;

                    // A dynamic list lets the page rows and the totals row share one data source;
                    // both are anonymous objects with the same property names, types and order.
                    List<dynamic> transList = new List<dynamic>();
                    items.ForEach(x =>
                    {
                        var quantity = StringUtils.GetDecimal(x["quantity"]);
                        var giftQuantity = StringUtils.GetDecimal(x["giftQuantity"]);
                        var returnQuantity = StringUtils.GetDecimal(x["returnQuantity"]);
                        // returnQuantity is negative in the returns half, so this sum nets returns
                        // out. For example, 10 sold + 2 gift + (-3) returned gives 9.
                        var subQuantity = quantity + giftQuantity + returnQuantity;

                        var baseTotalAmount = StringUtils.GetDecimal(x["baseTotalAmount"]);
                        var totalReceivableAmount = StringUtils.GetDecimal(x["totalReceivableAmount"]);
                        var totalDiscountAmount = StringUtils.GetDecimal(x["totalDiscountAmount"]);
                        var returnAmount = StringUtils.GetDecimal(x["returnAmount"]);
                        // For example, a receivable of 100 with returnAmount -20 gives 80;
                        // returnAmount comes from the receivable amounts of negative-quantity
                        // rows.
                        var subAmount = totalReceivableAmount + returnAmount;

                        var costgiftAmount = StringUtils.GetDecimal(x["costgiftAmount"]);

                        // Each property name here must match a grid column's DataPropertyName for
                        // its value to appear, so renaming either side breaks that column.
                        var transItem = new
                        {
                            categoryCode = StringUtils.GetString(x["categoryCode"]),
                            categoryName = StringUtils.GetString(x["categoryName"]),
                            quantity = quantity,
                            giftQuantity = giftQuantity,
                            returnQuantity = returnQuantity,
                            subQuantity = subQuantity,
                            baseTotalAmount = baseTotalAmount,
                            totalReceivableAmount = totalReceivableAmount,
                            totalDiscountAmount = totalDiscountAmount,
                            returnAmount = returnAmount,
                            subAmount = subAmount,
                            costgiftAmount = costgiftAmount
                        };

                        transList.Add(transItem);
                    });

                    // The totals row is appended after the page rows, so every page shows up to
                    // pageSize category rows plus this one totals row.
                    if (orderTotalList != null && orderTotalList.Count == 1)
                    {
                        Dictionary<string, object> total = orderTotalList[0];
                        transList.Add(new
                        {
                            categoryCode = "合计",
                            categoryName = string.Empty,
                            quantity = StringUtils.GetDecimal(total["quantity"]),
                            giftQuantity = StringUtils.GetDecimal(total["giftQuantity"]),
                            returnQuantity = StringUtils.GetDecimal(total["returnQuantity"]),
                            subQuantity = StringUtils.GetDecimal(total["quantity"]) + StringUtils.GetDecimal(total["giftQuantity"]) + StringUtils.GetDecimal(total["returnQuantity"]),
                            baseTotalAmount = StringUtils.GetDecimal(total["baseTotalAmount"]),
                            totalReceivableAmount = StringUtils.GetDecimal(total["totalReceivableAmount"]),
                            totalDiscountAmount = StringUtils.GetDecimal(total["totalDiscountAmount"]),
                            returnAmount = StringUtils.GetDecimal(total["returnAmount"]),
                            subAmount = StringUtils.GetDecimal(total["totalReceivableAmount"]) + StringUtils.GetDecimal(total["returnAmount"]),
                            costgiftAmount = StringUtils.GetDecimal(total["costgiftAmount"]),
                        });
                    }
                    // Setting DataSource replaces the whole grid content; the columns stay as
                    // defined in the designer because AutoGenerateColumns is off.
                    panel.DataSource = transList;

                    // The pager is synced from NPoco's result, so its page count, current page and
                    // page size match what was actually queried.
                    pagerControl1.TotalPage = Convert.ToInt32(orderList.TotalPages);
                    pagerControl1.CurrentPage = Convert.ToInt32(orderList.CurrentPage);
                    pagerControl1.RecordCount = Convert.ToInt32(orderList.TotalItems);
                    pagerControl1.RowsPerPage = Convert.ToInt32(orderList.ItemsPerPage);
                }
            }
            catch (Exception ex)
            {
                // Clearing the data source on failure keeps the grid from showing rows from an
                // earlier query; the pager keeps its old values.
                panel.DataSource = null;

                LOGGER.Error(ex, "查询商品销售汇总数据异常");

                DialogForm.ShowAlert(this, "操作提示", "查询商品销售汇总数据异常", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 搜索日期发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // Any change to the date range reruns the query from page 1.
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 输入框按键事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the query from page 1; other keys are ignored.
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 开启键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Only TextBox senders are handled; any other sender does nothing.
            TextBox txt = sender as TextBox;
            if (txt != null)
            {
                // Reuses a keyboard form that is already open, found by name in
                // Application.OpenForms, and creates one only when none is open.
                FullKeyboardInputForm form = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (form == null)
                {
                    form = new FullKeyboardInputForm();
                }

                // Acts as a toggle: a click while the keyboard is visible closes it and does not
                // reopen it.
                if (form.VisibleStatus == true)
                {
                    form.CloseFullKeyboard();
                    return;
                }

                // The callback writes the keyboard's result back into the same text box, and the
                // current text is passed in as the starting value.
                Action<string> actionWithString = (string args) =>
                {
                    txt.Text = args;
                };

                form.ShowFullKeyboard(this, txt, actionWithString, txt.Text);
            }
        }

        /// <summary>
        /// 绑定商品分类数据源
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="dataSource"></param>
        /// <param name="selectList"></param>
        protected void BindCategoryDataSource(DevComponents.DotNetBar.Controls.ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Clearing first makes a rebind replace the existing nodes rather than add to them.
            tree.Nodes.Clear();

            //构建树节点
            this.BuilderCategoryNode(tree, string.Empty, dataSource, selectList, null);

            //默认展开根节点
            if (tree.Nodes != null && tree.Nodes.Count > 0)
            {
                // The first node is the extra root, so expanding it shows the top-level categories
                // when the dropdown opens.
                tree.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// 构建商品分类树节点
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="parentId"></param>
        /// <param name="dataSource"></param>
        /// <param name="selectList"></param>
        /// <param name="parent"></param>
        private void BuilderCategoryNode(DevComponents.DotNetBar.Controls.ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, DevComponents.AdvTree.Node parent = null)
        {
            // A null source still produces the root node, with no categories under it.
            if (dataSource == null)
                dataSource = new List<ProductCategory>();

            // An empty parentId marks the top-level call, which adds the root node and places
            // every category with an empty ParentId beneath it.
            if (string.IsNullOrEmpty(parentId))
            {
                DevComponents.AdvTree.Node root = new DevComponents.AdvTree.Node();
                root.Text = "全部品类";                                         //文本设置
                root.CheckBoxVisible = false;                                   //设置复选框是否可见
                root.CheckBoxThreeState = false;                                //设置复选框为三态
                root.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox; //设置复选框风格
                root.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;//设置折叠按钮可见样式
                root.CheckBoxVisible = false;
                root.Checked = false;
                tree.Nodes.Add(root);

                foreach (ProductCategory entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                    node.Text = entity.Name;                            //文本设置
                    node.CheckBoxVisible = false;                       //设置复选框是否可见
                    node.CheckBoxThreeState = false;                    //设置复选框为三态
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox; //设置复选框风格
                    node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;//设置折叠按钮可见样式
                    node.CheckBoxVisible = false;
                    // A node is checked only when its Id is in selectList; with the empty list the
                    // constructor passes, no node is checked.
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    // The Tag holds the entity that DoQuery reads back to get the category Id.
                    node.Tag = entity;

                    // Children are built before this node is attached, recursing depth-first
                    // through the ParentId links.
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    root.Nodes.Add(node);
                }
            }
            else
            {
                // Later calls add the categories whose ParentId equals parentId; a category whose
                // ParentId matches no listed category is never reached and does not appear.
                foreach (ProductCategory entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                    node.Text = entity.Name;                            //文本设置
                    node.CheckBoxVisible = true;                        //设置复选框是否可见
                    node.CheckBoxThreeState = false;                    //设置复选框为三态
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox; //设置复选框风格
                    node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;//设置折叠按钮可见样式
                    // This later assignment is the one that takes effect, so child nodes show no
                    // checkbox either.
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

                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    parent.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// 报表GridControlPostRenderRow事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Only rows that cast to GridRow get a line; every other row kind is skipped.
            var gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                Rectangle firstRect = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle lastRect = gridRow.LastVisibleCell.ContentBounds;

                Pen pen = new Pen(Color.LightGray);
                pen.DashStyle = DashStyle.Solid;
                // The line runs from the first visible cell's left edge to the grid's right edge,
                // placed below the last visible cell plus any post-detail row height.
                e.Graphics.DrawLine(pen, new Point(firstRect.Left, lastRect.Bottom + gridRow.EffectivePostDetailRowHeight),
                    new Point(gridRow.SuperGrid.Right, lastRect.Bottom + gridRow.EffectivePostDetailRowHeight));
                // A new pen is created for each row and disposed right after drawing, so each
                // render releases its GDI+ object.
                pen.Dispose();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not when called with
            // disposing false, and the base control then does its own cleanup.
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
            DevComponents.DotNetBar.SuperGrid.Style.Background background20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background21 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.treeCategory = new DevComponents.DotNetBar.Controls.ComboTree();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.dpFinishDate = new PELLABEX.Component.DatePickerEx();
            this.reportGrid1 = new PELLABEX.Component.ReportGrid();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.treeCategory);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.dpFinishDate);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 40);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 0;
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
            this.treeCategory.ButtonDropDown.Visible = true;
            this.treeCategory.DropDownHeight = 400;
            this.treeCategory.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.treeCategory.Location = new System.Drawing.Point(486, 0);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.Size = new System.Drawing.Size(160, 29);
            this.treeCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.treeCategory.TabIndex = 13;
            this.treeCategory.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.WatermarkText = "选择品类";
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
            this.btnQuery.Location = new System.Drawing.Point(666, 0);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 2;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "搜索";
            // 
            // dpFinishDate
            // 
            this.dpFinishDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dpFinishDate.DayTitle = "今天";
            this.dpFinishDate.End = new System.DateTime(2019, 4, 19, 23, 59, 59, 0);
            this.dpFinishDate.ForeColor = System.Drawing.Color.Black;
            this.dpFinishDate.Location = new System.Drawing.Point(0, 0);
            this.dpFinishDate.Name = "dpFinishDate";
            this.dpFinishDate.Size = new System.Drawing.Size(480, 30);
            this.dpFinishDate.Start = new System.DateTime(2019, 4, 19, 0, 0, 0, 0);
            this.dpFinishDate.TabIndex = 0;
            // 
            // reportGrid1
            // 
            this.reportGrid1.BackColor = System.Drawing.Color.White;
            this.reportGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid1.ForeColor = System.Drawing.Color.Black;
            this.reportGrid1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.reportGrid1.Location = new System.Drawing.Point(0, 40);
            this.reportGrid1.Name = "reportGrid1";
            // 
            // 
            // 
            this.reportGrid1.PrimaryGrid.AllowEdit = false;
            this.reportGrid1.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid1.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid1.PrimaryGrid.Caption.Visible = false;
            this.reportGrid1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid1.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.reportGrid1.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background11.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.White;
            background12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background12.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.White;
            background13.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background13.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.White;
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background17.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background18;
            background19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background19.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background19;
            background20.Color1 = System.Drawing.Color.White;
            background20.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background20;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background21.Color1 = System.Drawing.Color.White;
            background21.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background21;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid1.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.Horizontal;
            this.reportGrid1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.First;
            this.reportGrid1.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid1.PrimaryGrid.MultiSelect = false;
            this.reportGrid1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid1.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid1.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.Default;
            this.reportGrid1.Size = new System.Drawing.Size(942, 587);
            this.reportGrid1.TabIndex = 4;
            this.reportGrid1.Text = "reportGrid1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "categoryCode";
            this.gridColumn1.HeaderText = "类别编码";
            this.gridColumn1.Name = "categoryCode";
            this.gridColumn1.Width = 160;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "categoryName";
            this.gridColumn3.HeaderText = "类别名称";
            this.gridColumn3.Name = "categoryName";
            this.gridColumn3.Width = 160;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "quantity";
            this.gridColumn4.HeaderText = "销售数量";
            this.gridColumn4.Name = "quantity";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "returnQuantity";
            this.gridColumn5.HeaderText = "退货数量";
            this.gridColumn5.Name = "returnQuantity";
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "giftQuantity";
            this.gridColumn6.HeaderText = "赠送数量";
            this.gridColumn6.Name = "giftQuantity";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "subQuantity";
            this.gridColumn7.HeaderText = "小计数量";
            this.gridColumn7.Name = "subQuantity";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "baseTotalAmount";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn8.HeaderText = "原价金额";
            this.gridColumn8.Name = "baseTotalAmount";
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "totalReceivableAmount";
            this.gridColumn9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn9.HeaderText = "售价金额";
            this.gridColumn9.Name = "totalReceivableAmount";
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "totalDiscountAmount";
            this.gridColumn10.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn10.HeaderText = "优惠金额";
            this.gridColumn10.Name = "totalDiscountAmount";
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "returnAmount";
            this.gridColumn11.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn11.HeaderText = "退货金额";
            this.gridColumn11.Name = "returnAmount";
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "subAmount";
            this.gridColumn12.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn12.HeaderText = "小计金额";
            this.gridColumn12.Name = "subAmount";
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "costgiftAmount";
            this.gridColumn13.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn13.HeaderText = "赠送成本金额";
            this.gridColumn13.Name = "costgiftAmount";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 627);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(942, 35);
            this.pagerControl1.TabIndex = 5;
            this.pagerControl1.TotalPage = 0;
            // 
            // SalesSummaryCategory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "SalesSummaryCategory";
            this.Size = new System.Drawing.Size(942, 662);
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer container released in Dispose; it may be null, which Dispose checks before
        /// using it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DoubleBufferPanelX panelFilter;
        /// <summary>
        /// Its columns bind by DataPropertyName to the anonymous row properties built in DoQuery.
        /// </summary>
        private ReportGrid reportGrid1;
        /// <summary>
        /// Its Start and End bound the finish-date range of every query.
        /// </summary>
        private DatePickerEx dpFinishDate;
        private GridColumn gridColumn1;
        private GridColumn gridColumn3;
        /// <summary>
        /// Holds page number, page size and totals; DoQuery reads the first two and writes back all
        /// four after each successful query.
        /// </summary>
        private PagerControl pagerControl1;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private TouchButtonX btnQuery;
        /// <summary>
        /// Each category node's Tag holds its ProductCategory; the root node's Tag is empty.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboTree treeCategory;
    }
}
