/*
 * Shows a paged per-brand sales summary for the current tenant. It reads pos_order_item rows whose
 * finishDate falls within the date picker's range, optionally limited to the brand chosen in the
 * combo box. The query button, a brand change, a date change and Reload all start again at page 1
 * with the pager's page size. The pager's own page change reruns DoQuery with its current page.
 * DoQuery fetches one page of per-brand rows and one overall totals row, builds grid rows from
 * both, and writes the returned paging figures back to the pager, which the next page change
 * reads.
 */
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using NPoco;

namespace PELLABEX.Template.Report
{
    /// <summary>
    ///   品牌销售汇总报表
    /// </summary>
    public partial class SalesSummaryBrand : PELLABEX.Template.Tabs.AbstractTabItem
    {
        /// <summary>
        /// Wires the grid, pager, date picker and brand combo to the shared query path, then
        /// subscribes to theme-change messages.
        /// </summary>
        public SalesSummaryBrand()
        {
            this.InitializeComponent();
            // Removing the handler before adding it keeps exactly one subscription to the grid's
            // row post-render event.
            this.reportGrid1.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid1.PostRenderRow += this.OnReportGridPostRenderRow;
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            dpFinishDate.ValueChanged += OnDateValueChanged;
            // The combo is filled before SelectedIndexChanged is attached, so filling it does not
            // fire a query during construction.
            SalesSummaryProduct.BindBrandSupplier(cbxBrand, null);
            cbxBrand.SelectedIndexChanged += OnSelectedIndexChanged;
           
           //注册主题更改事件
           MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);
        }
        #region Event

        /// <summary>
        /// Runs when a THEME_CHANGE message arrives, through the registration made in the
        /// constructor. It re-applies background colours to the tab, the filter panel and the grid.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            ///主题更改
            RenderingBackColor(this, this.panelFilter, this.reportGrid1);
        }

        /// <summary>
        /// Always restarts at page 1 and ignores args, so reloading drops the pager's current page.
        /// </summary>
        public override void Reload(object args = null)
        {
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// Starts at page 1 using the pager's RowsPerPage. The designer sets that to 15, and
        /// DoQuery later overwrites it with the page size the database reports.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1,pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// The pager raises this event after updating CurrentPage, so both values are read back
        /// from it rather than from the event argument.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum,pageSize);
        }

        /// <summary>
        /// Builds the SQL, runs the paged per-brand query and the totals query on one connection,
        /// and maps both results into grid rows. Any exception clears the grid and shows an alert.
        /// The pager keeps its previous figures in that case.
        /// </summary>
        private void DoQuery(int  pageNum,int pageSize)
        {
            var primaryGrid = this.reportGrid1.PrimaryGrid;
            try
            {
                /// 查询
                string startDate = dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss");
                // Both bounds are inclusive in the WHERE clause. With the designer defaults,
                // 00:00:00 to 23:59:59, a single whole day is covered.
                string endDate = dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss");

                // A null or empty value means no brand is chosen. In that case the brandId
                // condition and its @3 argument are both left out.
                var selectedBrand = this.cbxBrand.SelectedValue as string;
                StringBuilder sb = new StringBuilder();
                // The list order must match the @0, @1, @2 and @3 placeholders, because NPoco
                // binds them by position.
                List<object> args = new List<object> { Global.Instance.Store.TenantId, startDate, endDate };
                sb.Append(" AND oi.tenantId = @0 AND oi.finishDate >= @1 AND oi.finishDate <= @2 ");
                if (!string.IsNullOrEmpty(selectedBrand)) {
                    sb.Append(" And oi.brandId = @3 ");
                    args.Add(selectedBrand);
                }
                // Rows of type Present are excluded. The enum's integer is written straight into
                // the SQL rather than passed as a parameter.
                sb.Append(string.Format(" And oi.rowType <> {0} ", Convert.ToInt32(OrderRowType.Present)));
                // The same filter text is inserted into both UNION ALL branches. Both branches use
                // the same placeholder numbers, so one argument array serves them. Rows with
                // quantity of zero or more fill the sales columns, with quantity reduced by
                // giftQuantity. Rows with negative quantity fill returnQuantity and returnAmount,
                // and their sales columns are zero. Each branch groups by brand, and the outer
                // SELECT sums the two branches.
                string from = String.Format(@"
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
    GROUP BY oi.brandId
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
        GROUP BY oi.brandId
 ) oi", sb, sb);
                // Uses the same filter and the same sales/returns split, grouped inside by product
                // and spec. It has no outer GROUP BY, so it yields one totals row over every
                // matching row, not only those on the current page.
                string from2 = String.Format(@"SELECT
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
    GROUP BY oi.productId, oi.specId 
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
GROUP BY oi.productId, oi.specId 
) oi", sb, sb);

                StringBuilder sql = new StringBuilder(from);
                // The outer grouping follows the subquery alias. It merges a brand's sales row and
                // returns row into one line, so paging counts brands.
                sql.Append(" group by oi.brandId ");

                NPoco.Page<Dictionary<string, object>> page = null;
                List<Dictionary<string, object>>  summaryDataSource = null;
                using (NPoco.Database db = Global.Instance.OpenDataBase)
                {
                     // NPoco's Page runs a count query and a paged query. pageNum is 1-based, and
                     // the count fills TotalItems and TotalPages.
                     page = db.Page<Dictionary<string, object>>(pageNum, pageSize, sql.ToString(), args.ToArray());
                     summaryDataSource = db.Fetch<Dictionary<string, object>>(from2, args.ToArray());
                }
               
                //查询出来的数据没有为null表示有数据
                if (page != null)
                {
                    // Every value is read through GetDecimal with 0 passed as the fallback
                    // argument, so the arithmetic below always works on decimals.
                    var ds = page.Items;
                    List<Object> transList = new List<object>(); 
                    ds.ForEach(x => {
                        var quantity = StringUtils.GetDecimal(x["quantity"], 0);
                        var giftQuantity = StringUtils.GetDecimal(x["giftQuantity"], 0);
                        var returnQuantity = StringUtils.GetDecimal(x["returnQuantity"], 0);
                        
                        // returnQuantity is summed from negative quantities, so adding it
                        // subtracts returns. For example, sales of 10 with 2 gifts give quantity 8
                        // and giftQuantity 2. A return of -3 then gives subQuantity 8 + 2 - 3 = 7.
                        var subQuantity = quantity + giftQuantity + returnQuantity; 
                        var baseTotalAmount = StringUtils.GetDecimal(x["baseTotalAmount"], 0);
                        var totalReceivableAmount = StringUtils.GetDecimal(x["totalReceivableAmount"], 0);
                        var totalDiscountAmount = StringUtils.GetDecimal(x["totalDiscountAmount"], 0);
                        var returnAmount = StringUtils.GetDecimal(x["returnAmount"],0);
                        
                        // The return amount is added to the receivable amount. For example, a
                        // receivable amount of 500 and a returnAmount of -120 give a subAmount of
                        // 380.
                        var subAmount = totalReceivableAmount + returnAmount;
                        var costgiftAmount = StringUtils.GetDecimal(x["costgiftAmount"], 0);
                        // The property names match the DataPropertyName of each designer column.
                        // Renaming one would leave that column empty.
                        var sf = new
                        {
                            brandName = StringUtils.GetString(x["brandName"]),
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
                        transList.Add(sf);
                     });
                    //汇总数据
                    if (summaryDataSource != null && summaryDataSource.Count == 1)
                    {
                        var sm = summaryDataSource[0];

                        var sf = new
                        {
                            brandName = "合计",
                            quantity = StringUtils.GetDecimal(sm["quantity"], 0),
                            giftQuantity = StringUtils.GetDecimal(sm["giftQuantity"], 0),
                            returnQuantity = StringUtils.GetDecimal(sm["returnQuantity"],0),
                            
                            subQuantity = StringUtils.GetDecimal(sm["quantity"], 0) + StringUtils.GetDecimal(sm["giftQuantity"],0) + StringUtils.GetDecimal(sm["returnQuantity"],0),
                            baseTotalAmount = StringUtils.GetDecimal(sm["baseTotalAmount"], 0),
                            totalReceivableAmount = StringUtils.GetDecimal(sm["totalReceivableAmount"], 0),
                            totalDiscountAmount = StringUtils.GetDecimal(sm["totalDiscountAmount"],0),
                            returnAmount = StringUtils.GetDecimal(sm["returnAmount"], 0),
                            subAmount = StringUtils.GetDecimal(sm["totalReceivableAmount"],0) + StringUtils.GetDecimal(sm["returnAmount"],0),
                            costgiftAmount = StringUtils.GetDecimal(sm["costgiftAmount"],0)
                        };
                        // The totals row is labelled 合计 in brandName, and its subQuantity and
                        // subAmount use the same formulas as the per-brand rows.
                        transList.Add(sf);
                    }
                  
                    primaryGrid.DataSource = transList;
                    //分页
                    this.pagerControl1.TotalPage = Convert.ToInt32(page.TotalPages);
                    this.pagerControl1.CurrentPage = Convert.ToInt32(page.CurrentPage);
                    this.pagerControl1.RecordCount = Convert.ToInt32(page.TotalItems);
                    this.pagerControl1.RowsPerPage = Convert.ToInt32(page.ItemsPerPage);
                }
            }
            catch (Exception e)
            {
                // Clearing the data source stops stale rows from an earlier query being shown
                // after a failure.
                primaryGrid.DataSource = null;
                LOGGER.Error(e, "查询商品销售汇总数据异常");
                DialogForm.ShowAlert(this, "操作提示", "查询商品销售汇总数据异常", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Changing the date range always returns to page 1.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// Pressing Enter runs the query from page 1; any other key is ignored.
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// Toggles the on-screen keyboard for the sending TextBox and does nothing for any other
        /// sender. An already open keyboard form is found by name and reused. If it is visible it
        /// is closed; otherwise it is shown with a callback that writes the typed text back into
        /// the box.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox != null)
            {
                var fullKeyboardInputForm = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (fullKeyboardInputForm == null)
                {
                   fullKeyboardInputForm = new FullKeyboardInputForm();
                }
                if (fullKeyboardInputForm.VisibleStatus)
                {
                    fullKeyboardInputForm.CloseFullKeyboard();
                }
                else
                {
                  Action<string>  reFullAction = (args) =>
                    {
                        textBox.Text = args;
                    };
                    fullKeyboardInputForm.ShowFullKeyboard(this, textBox, reFullAction, textBox.Text);
                }
            }
        }

        /// 绑定品类数据
        protected void BindCategoryDataSource(DevComponents.DotNetBar.Controls.ComboTree tree,
           List<ProductCategory> dataSource, List<string> selectList)
        {
            // The tree is cleared first, so binding again replaces the nodes instead of adding to
            // them.
            tree.Nodes.Clear();
            this.BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
        }

        /// <summary>
        /// Builds the category tree recursively. An empty parentId adds a 全部品类 root node and
        /// attaches each category with an empty ParentId beneath it. A non-empty parentId adds the
        /// categories whose ParentId matches under the given parent node. Each node shows
        /// "Name(Products)" and stores its category in Tag. It is checked when its Id appears in
        /// selectList.
        /// </summary>
        private void BuilderCategoryNode(DevComponents.DotNetBar.Controls.ComboTree tree, string parentId,
            List<ProductCategory> dataSource, List<string> selectList, DevComponents.AdvTree.Node parent = null)
        {
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }
            if (string.IsNullOrEmpty(parentId))
            {
                DevComponents.AdvTree.Node all = new DevComponents.AdvTree.Node();
                all.Text = "全部品类";
                all.CheckBoxVisible = false;
                all.CheckBoxThreeState = false;
                all.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                all.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                all.CheckBoxVisible = false;
                all.Checked = false;
                tree.Nodes.Add(all);
                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    DevComponents.AdvTree.Node SecondNode = new DevComponents.AdvTree.Node();
                    SecondNode.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    SecondNode.CheckBoxVisible = false;
                    SecondNode.CheckBoxThreeState = false;
                    SecondNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    SecondNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    SecondNode.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        SecondNode.Checked = true;
                    }
                    else
                    {
                        SecondNode.Checked = false;
                    }
                    SecondNode.Tag = entity;
                    // Children are attached to SecondNode before SecondNode itself is added to the
                    // root node.
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, SecondNode);
                    all.Nodes.Add(SecondNode);
                }
            }
            else
            {
                foreach (var entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                    node.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    node.CheckBoxVisible = true;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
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
        /// Draws a light gray line under each rendered row. The line runs from the first visible
        /// cell's left edge to the grid's right edge, placed below any post-detail area of the row.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow gp = e.GridRow as GridRow;
            if (gp != null)
            {
                Rectangle rect1 = gp.FirstVisibleCell.ContentBounds;
                Rectangle rect2 = gp.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.LightGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                //此处未考虑行头
                e.Graphics.DrawLine(pen, new Point(rect1.Left,
                    rect2.Bottom + gp.EffectivePostDetailRowHeight),
                    new Point(gp.SuperGrid.Right,
                    rect2.Bottom + gp.EffectivePostDetailRowHeight));
                // A new Pen is created for every row render, so it is disposed here to release its
                // GDI handle.
                pen.Dispose();
            }
        }
        #endregion
        #region Private

        #endregion
    }
}
