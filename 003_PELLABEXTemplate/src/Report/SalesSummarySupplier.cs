/*
 * Shows a per-supplier sales summary as a paged grid, filtered by a date range and an optional
 * supplier. The constructor wires the query button, the pager, the date picker and the supplier
 * box to the same query path. The first three all restart at page 1, while a page change keeps the
 * pager's current page. DoQuery builds one shared WHERE fragment and runs two SQL statements
 * through NPoco: a paged per-supplier query and an unpaged grand-total query. It then maps the
 * rows to anonymous objects whose property names match the grid columns' DataPropertyName values,
 * and appends a total row. The category-tree builders and the keyboard handlers are separate
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NPoco;
using ButtonItem = DevComponents.DotNetBar.ButtonItem;
using PELLABEX.Common.EventsManager;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// SalesSummarySupplier  Report
    /// </summary>
    public partial class SalesSummarySupplier : AbstractTabItem
    {
        /// <summary>
        /// constructor
        /// </summary>
        public SalesSummarySupplier()
        {
            // The designer must run first, because every control used by the handler wiring below
            // is created there.
            InitializeComponent();

            // Removing the handler before adding it keeps a single subscription, so the separator
            // line is not drawn twice per row.
            reportGrid1.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(OnReportGridPostRenderRow);
            reportGrid1.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(OnReportGridPostRenderRow);
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            dpFinishDate.ValueChanged += OnDateValueChanged;
            // The supplier box is filled before its SelectedIndexChanged handler is attached, so
            // loading the items does not start a query.
            SalesSummaryProduct.BindBrandSupplier(null, cbxSupplier);
            cbxSupplier.SelectedIndexChanged += OnSelectedIndexChanged;
            // Repaints the filter panel and grid backgrounds whenever a THEME_CHANGE message is
            // published.
            Common.EventsManager.MsgEvent.Receive(Common.Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor(this, panelFilter, reportGrid1);
        }

        /// <summary>
        /// query Touch Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void Reload(object args = null)
        {
            // Reloading always restarts at page 1 with the pager's current page size.
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// The query button, the date change and the supplier change all come here, so any filter
        /// change resets paging to page 1 instead of keeping a page number that may no longer
        /// exist.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// query OnSelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// query Page Change With Object
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // The pager has already moved to the requested page when this event fires, so its
            // CurrentPage and RowsPerPage are used as they stand.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// Do query
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            // Kept outside the try so the catch block can clear the grid on failure.
            GridPanel gp = reportGrid1.PrimaryGrid;
            try
            {
                // Both ends are formatted to the second and compared inclusively below, so the
                // picker's end time of 23:59:59 covers the whole last day.
                string startDate = dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss");
                // An empty or missing selection leaves supplierId null or empty, and the supplier
                // filter is then left out.
                string supplierId = cbxSupplier.SelectedValue as string;
                System.Text.StringBuilder sbWhere = new System.Text.StringBuilder();
                // The positional parameters @0, @1 and @2 match queryArgs in order. @3 is added
                // only when a supplier is chosen.
                sbWhere.Append(" AND oi.tenantId = @0 AND oi.finishDate >= @1 AND oi.finishDate <= @2 ");
                if (!string.IsNullOrEmpty(supplierId))
                {
                    sbWhere.Append(" And oi.supplierId = @3 ");
                }
                // The Returned row type is written into the SQL as an integer literal, so these
                // rows are excluded from both the sales branch and the returns branch.
                sbWhere.Append(string.Format(" And oi.rowType <> {0} ", Convert.ToInt32(OrderRowType.Returned)));
                // The array always has four entries, even when @3 is not referenced. This lets one
                // array serve every variant of the WHERE text.
                object[] queryArgs = new object[] { Common.Global.Instance.Store.TenantId, startDate, endDate, supplierId };

                // The same WHERE fragment is inserted into both UNION branches. Rows with quantity
                // >= 0 count as sales and rows with quantity < 0 count as returns. Sales quantity
                // is quantity minus giftQuantity, so a sold line of 12 with 2 gifts yields
                // quantity 10. Each branch zeroes the other branch's columns, so the outer SUM
                // adds sales and return figures per supplier without mixing them.
                string sql_strat = string.Format(
                     @"
SELECT oi.id, oi.tenantId , oi.productId, oi.barCode
	, oi.subNo, oi.productName, oi.specId , oi.specName, oi.categoryId, oi.categoryName
	, oi.brandId, oi.brandName , oi.supplierId, oi.supplierName
	, SUM(oi.quantity) AS quantity, SUM(returnQuantity) AS returnQuantity
	, SUM(oi.rquantity) AS rquantity, SUM(oi.giftQuantity) AS giftQuantity
	, SUM(oi.totalDiscountAmount) AS totalDiscountAmount, SUM(oi.totalReceivableAmount) AS totalReceivableAmount
	, SUM(oi.returnAmount) AS returnAmount, SUM(oi.ramount) AS ramount
	, SUM(oi.giftAmount) AS giftAmount, SUM(oi.costAmount) AS costAmount
	, SUM(oi.costgiftAmount) AS costgiftAmount , SUM(oi.totalAmount) AS baseTotalAmount
    , oi.finishDate, oi.rowType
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
    GROUP BY oi.supplierId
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
    GROUP BY oi.supplierId
   ) oi", sbWhere, sbWhere);

                // Uses the same two-branch shape without any grouping in the outer SELECT, so it
                // returns one row of grand totals for the whole filter, not just the current page.
                string total_sql = string.Format(@"SELECT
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
    GROUP BY  oi.supplierId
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
GROUP BY  oi.supplierId
) oi", sbWhere, sbWhere);
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder(sql_strat);
                // The outer GROUP BY is appended here, which merges each supplier's sales row and
                // returns row into one result row.
                sbSql.Append(string.Format(" group by oi.supplierId"));

                NPoco.Page<Dictionary<String, Object>> page = null;
                List<Dictionary<String, Object>> totaldata = null;
                using (NPoco.Database deb = Common.Global.Instance.OpenDataBase)
                {
                    // NPoco's Page runs the grouped query for the requested page and also reports
                    // the total item and page counts. The totals query runs on the same open
                    // connection.
                    page = deb.Page<Dictionary<String, Object>>(pageNum, pageSize, sbSql.ToString(), queryArgs);
                    totaldata = deb.Fetch<Dictionary<String, Object>>(total_sql, queryArgs);
                }

                if (page != null)
                {
                    // Maps supplier Id to supplier number from the cache. A duplicate Id would
                    // make Add throw, which lands in the catch block below.
                    List<Supplier> supplierList = DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.COMMON_SUPPLIER_CACHE);
                    Dictionary<string, string> supplierDic = new Dictionary<string, string>();
                    supplierList.ForEach(x => { supplierDic.Add(x.Id, x.No); });

                    List<Dictionary<String, Object>> rows = page.Items;
                    List<Object> transList = new List<object>();
                    rows.ForEach(x =>
                    {
                        decimal quantity = StringUtils.GetDecimal(x["quantity"], 0);
                        decimal giftQuantity = StringUtils.GetDecimal(x["giftQuantity"], 0);
                        decimal returnQuantity = StringUtils.GetDecimal(x["returnQuantity"], 0);

                        // Adds back the gifts that the SQL subtracted, together with the returns.
                        // For example, quantity 10, gifts 2 and returnQuantity -3 give a subtotal
                        // of 9.
                        decimal subQuantity = quantity + giftQuantity + returnQuantity;

                        decimal baseTotalAmount = StringUtils.GetDecimal(x["baseTotalAmount"], 0);

                        decimal totalReceivableAmount = StringUtils.GetDecimal(x["totalReceivableAmount"], 0);
                        decimal totalDiscountAmount = StringUtils.GetDecimal(x["totalDiscountAmount"], 0);

                        decimal returnAmount = StringUtils.GetDecimal(x["returnAmount"], 0);
                        // Net amount is the sold receivable plus the return receivable. For
                        // example, 100 and a returnAmount of -20 give 80.
                        decimal subAmount = totalReceivableAmount + returnAmount;

                        // The grid's gift column shows gift cost (giftQuantity times purPrice),
                        // not the giftAmount column.
                        decimal giftAmount = StringUtils.GetDecimal(x["costgiftAmount"], 0);

                        // The property names must match the grid columns' DataPropertyName values,
                        // or those cells stay empty. A supplier that is not in the cache gets an
                        // empty number.
                        var obj = new
                        {
                            supplierNo = supplierDic.Keys.Contains(Convert.ToString(x["supplierId"])) ? supplierDic[Convert.ToString(x["supplierId"])] : "",
                            supplierName = StringUtils.GetString(x["supplierName"]),
                            quantity = quantity,
                            giftQuantity = giftQuantity,
                            returnQuantity = returnQuantity,
                            subQuantity = subQuantity,

                            baseTotalAmount = baseTotalAmount,

                            totalReceivableAmount = totalReceivableAmount,
                            totalDiscountAmount = totalDiscountAmount,

                            returnAmount = returnAmount,
                            subAmount = subAmount,

                            costgiftAmount = giftAmount
                        };
                        transList.Add(obj);
                    });

                    // total row 
                    if (totaldata != null && totaldata.Count == 1)
                    {
                        // The total row is appended to every page and reflects the whole filtered
                        // range, so a page can show up to pageSize supplier rows plus this row. It
                        // is skipped unless the totals query returns exactly one row.
                        Dictionary<String, Object> total = totaldata[0];
                        transList.Add(new
                        {
                            supplierNo = "合计",
                            supplierName = string.Empty,

                            quantity = StringUtils.GetDecimal(total["quantity"], 0),
                            giftQuantity = StringUtils.GetDecimal(total["giftQuantity"], 0),
                            returnQuantity = StringUtils.GetDecimal(total["returnQuantity"], 0),
                            subQuantity = StringUtils.GetDecimal(total["quantity"], 0) + StringUtils.GetDecimal(total["giftQuantity"], 0) + StringUtils.GetDecimal(total["returnQuantity"], 0),

                            baseTotalAmount = StringUtils.GetDecimal(total["baseTotalAmount"], 0),

                            totalReceivableAmount = StringUtils.GetDecimal(total["totalReceivableAmount"], 0),
                            totalDiscountAmount = StringUtils.GetDecimal(total["totalDiscountAmount"], 0),

                            returnAmount = StringUtils.GetDecimal(total["returnAmount"], 0),
                            subAmount = StringUtils.GetDecimal(total["totalReceivableAmount"], 0) + StringUtils.GetDecimal(total["returnAmount"], 0),

                            costgiftAmount = StringUtils.GetDecimal(total["costgiftAmount"], 0)

                        });
                    }

                    // Binding replaces the whole grid content on every query.
                    gp.DataSource = transList;

                    // The pager is synced to NPoco's figures so its page count and record count
                    // follow the current filter.
                    pagerControl1.TotalPage = Convert.ToInt32(page.TotalPages);
                    pagerControl1.CurrentPage = Convert.ToInt32(page.CurrentPage);
                    pagerControl1.RecordCount = Convert.ToInt32(page.TotalItems);
                    pagerControl1.RowsPerPage = Convert.ToInt32(page.ItemsPerPage);
                }

            }
            catch (Exception e)
            {
                // On any failure the grid is cleared, the exception is logged and the user sees an
                // alert. The pager keeps its previous values.
                gp.DataSource = null;
                LOGGER.Error(e, "查询商品销售汇总数据异常");
                DialogForm.ShowAlert(this, "操作提示", "查询商品销售汇总数据异常");
            }
        }

        /// <summary>
        /// Any change to the date range requeries from page 1.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Enter triggers the same page-1 query as the button.
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            if (sender is TextBox textBox)
            {
                // Reuses an open keyboard form found by its name, or creates a new one.
                if (!(Application.OpenForms["FullKeyboardInputForm"] is FullKeyboardInputForm form))
                {
                    form = new FullKeyboardInputForm();
                }
                // A second click while the keyboard is visible only closes it, so the click acts
                // as a toggle.
                if (form.VisibleStatus)
                {
                    form.CloseFullKeyboard();
                    return;
                }
                // The callback writes the typed text back into the text box that was clicked.
                Action<string> action = args =>
                {
                    textBox.Text = args;
                };
                form.ShowFullKeyboard(this, textBox, action, textBox.Text);
            }
        }

        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            tree.Nodes.Clear();
            // The tree is cleared first because BuilderCategoryNode only adds nodes.
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
        }

        /// <summary>
        /// When parentId is empty this builds a fixed root node and hangs each category with no
        /// ParentId under it. Otherwise it adds each child of parentId to the parent node,
        /// recursing depth-first. A node is checked when its Id appears in selectList.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, DevComponents.AdvTree.Node parent = null)
        {
            if (dataSource == null)
            {
                // A null source is treated as empty, so only the root node is produced.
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
                    DevComponents.AdvTree.Node nodeItem = new DevComponents.AdvTree.Node();
                    // The label shows the category name followed by its Products value in
                    // parentheses.
                    nodeItem.Text = $"{entity.Name}({entity.Products})";
                    nodeItem.CheckBoxVisible = false;
                    nodeItem.CheckBoxThreeState = false;
                    nodeItem.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    nodeItem.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    nodeItem.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        nodeItem.Checked = true;
                    }
                    else
                    {
                        nodeItem.Checked = false;
                    }
                    nodeItem.Tag = entity;
                    // Children are built before this node joins the root, so each subtree is
                    // complete when it is attached.
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, nodeItem);
                    node.Nodes.Add(nodeItem);
                }
            }
            else
            {
                foreach (var entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    DevComponents.AdvTree.Node nodeItem = new DevComponents.AdvTree.Node();
                    nodeItem.Text = $"{entity.Name}({entity.Products})";
                    nodeItem.CheckBoxVisible = true;
                    nodeItem.CheckBoxThreeState = false;
                    nodeItem.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    nodeItem.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    // The checkbox ends up hidden because this later assignment overrides the
                    // earlier true, although Checked is still set.
                    nodeItem.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        nodeItem.Checked = true;
                    }
                    else
                    {
                        nodeItem.Checked = false;
                    }
                    nodeItem.Tag = entity;
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, nodeItem);
                    // This branch is reached only through recursion, where parent is always the
                    // node that was just created.
                    parent.Nodes.Add(nodeItem);
                }
            }

        }

        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                // Draws a light gray line under each row, from the left edge of the first visible
                // cell to the grid's right edge. The line is pushed down by any post-detail row
                // height so it sits below that area.
                System.Drawing.Rectangle firstCell = row.FirstVisibleCell.ContentBounds;
                System.Drawing.Rectangle lastCell = row.LastVisibleCell.ContentBounds;

                Pen pen = new Pen(Color.LightGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(pen, new Point(firstCell.Left, lastCell.Bottom + row.EffectivePostDetailRowHeight),
                            new Point(row.SuperGrid.Right, lastCell.Bottom + row.EffectivePostDetailRowHeight));

                // The pen is created on every row render, so it is disposed here each time.
                pen.Dispose();
            }
        }
    }
}
