/*
 * Shows a paged sales summary for the current store in a tab. A date range picker, a search button
 * and a pager all lead to DoQuery. DoQuery runs one aggregate SQL over pos_order_item for the
 * current tenant, with sales and returns split by the sign of quantity. It turns each result row
 * into an object whose property names match the grid columns' DataPropertyName values, binds the
 * list to the grid, and then copies the paging totals back into the pager. A post-render handler
 * draws a line under each row, and a theme-change message re-applies the background colors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;

namespace PELLABEX.Template.Report
{
    public partial class SalesSummaryStore : Tabs.AbstractTabItem
    {
        /// <summary>
        /// Handlers are attached only after InitializeComponent has created the controls. Removing
        /// OnReportGridPostRenderRow before adding it keeps it subscribed at most once, so the line
        /// is not drawn twice per row.
        /// </summary>
        public SalesSummaryStore()
        {
            InitializeComponent();
            reportGrid1.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid1.PostRenderRow += OnReportGridPostRenderRow;
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            dpFinishDate.ValueChanged += OnDateValueChanged;
            // Registers for THEME_CHANGE messages so that ThemeChangeEventNotify runs whenever the
            // theme changes.
            PELLABEX.Common.EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Passes the filter panel and the grid to the base class's back-color rendering, so
            // both follow the new theme.
            base.RenderingBackColor(this, panelFilter, reportGrid1, null, false);
        }

        #region 搜索
        /// <summary>
        /// 查询
        /// </summary>
        public override void Reload(object args = null)
        {
            // A reload ignores args and behaves like pressing search, starting again at page 1.
            OnQueryTouchClick(this, null);
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always restarts at page 1, because a changed date range can leave the
            // old page number past the new page count. The page size still comes from the pager.
            int pageSize = pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        /// <summary>
        /// 选择项变化事件通知
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection change is treated like pressing search, so the results also restart at
            // page 1.
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 通过对象查询
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // The target page is read from the pager's CurrentPage, not from obj. The pager must
            // already hold the new page number when it raises this event.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // The grid panel is fetched before the try block so that the catch block can clear its
            // data source.
            GridPanel gridPanel = reportGrid1.PrimaryGrid;
            try
            {
                // Both ends are formatted as text in the same sortable layout. The end is
                // inclusive (<= @2), so the designer's default End of 23:59:59 covers the whole
                // day.
                string startFinishDate = dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endFinishDate = dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss");

                // In the inner UNION, sales rows (quantity >= 0) report quantity minus
                // giftQuantity as quantity and put zero in the return columns. Return rows
                // (quantity < 0) report quantity minus giftQuantity as returnQuantity and move
                // totalReceivableAmount into returnAmount. For example, a return row with quantity
                // -2 and giftQuantity 0 gives returnQuantity -2 and quantity 0. costgiftAmount is
                // giftQuantity * purPrice. The outer query sums each measure, and baseTotalAmount
                // sums totalAmount, which is zero for return rows.
                StringBuilder sbSql = new StringBuilder(@"SELECT oi.id, oi.tenantId , oi.productId, oi.barCode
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
	                                        SELECT soi.id, soi.tenantId
		                                        , soi.productId, soi.barCode, soi.subNo, soi.productName, soi.specId
		                                        , soi.specName, soi.categoryId, soi.categoryName, soi.brandId, soi.brandName
		                                        , soi.supplierId, soi.supplierName, soi.managerType, soi.purPrice
		                                        , soi.giftQuantity * soi.purPrice AS costgiftAmount, soi.quantity - soi.giftQuantity AS quantity
		                                        , 0 AS returnQuantity, soi.rquantity, soi.giftQuantity, soi.totalAmount, 0 AS returnTotalAmount
		                                        , soi.totalDiscountAmount, 0 AS returnTotalDiscountAmount, soi.totalReceivableAmount, 0 AS returnAmount, soi.ramount
		                                        , soi.giftAmount, 0 AS returnGiftAmount, (soi.quantity * soi.purPrice) as costAmount
		                                        , soi.finishDate, soi.rowType AS rowType
	                                        FROM pos_order_item soi
	                                        WHERE soi.quantity >= 0
	                                        UNION
	                                        SELECT roi.id, roi.tenantId
		                                        , roi.productId, roi.barCode, roi.subNo, roi.productName, roi.specId
		                                        , roi.specName, roi.categoryId, roi.categoryName, roi.brandId, roi.brandName
		                                        , roi.supplierId, roi.supplierName, roi.managerType, roi.purPrice
		                                        , roi.giftQuantity * roi.purPrice AS costgiftAmount, 0 AS quantity, roi.quantity - roi.giftQuantity AS returnQuantity
		                                        , roi.rquantity, roi.giftQuantity, 0 AS totalAmount, roi.totalAmount AS returnTotalAmount, 0 AS totalDiscountAmount
		                                        , roi.totalDiscountAmount AS returnTotalDiscountAmount, 0 AS totalReceivableAmount, roi.totalReceivableAmount AS returnAmount, roi.ramount, 0 AS giftAmount
		                                        , roi.giftAmount AS returnGiftAmount,(roi.quantity * roi.purPrice) as costAmount, roi.finishDate
		                                        , roi.rowType AS rowType
	                                        FROM pos_order_item roi
	                                        WHERE roi.quantity < 0
                                        ) oi");
                // @0, @1 and @2 are bound by position to the tenant id, the start text and the end
                // text passed to db.Page.
                sbSql.Append(@" where oi.tenantId = @0 AND oi.finishDate >= @1 AND oi.finishDate <= @2 ");
                // Coupon rows are left out. The enum value is written into the SQL as an integer
                // literal rather than passed as a parameter.
                sbSql.Append($@" And oi.rowType <> {Convert.ToInt32((Int32)OrderRowType.COUPON)} ");
                NPoco.Page<Dictionary<string, dynamic>> page = null;
                // The connection is opened for this query only and disposed when the using block
                // ends. page.Items is a List, so it can still be read after that.
                using (NPoco.Database db = Global.Instance.OpenDataBase)
                {
                    // NPoco's Page fetches the rows for page pageNum (1-based) of size pageSize,
                    // and also counts the matches so it can fill TotalItems and TotalPages.
                    page = db.Page<Dictionary<string, dynamic>>(pageNum, pageSize, sbSql.ToString()
                        , Global.Instance.Store.TenantId, startFinishDate, endFinishDate);
                }
                if (page != null)
                {
                    List<Dictionary<string, dynamic>> list = page.Items;
                    List<dynamic> dss = new List<dynamic>();
                    foreach (Dictionary<string, dynamic> dic in list)
                    {
                        // An aggregate with no matching rows can still return one row whose plain
                        // columns are null. Checking id skips such a row, so the grid stays empty.
                        if (dic["id"] != null)
                        {
                            // Null sums are read as 0, so the arithmetic below never sees null.
                            decimal quantity = StringUtils.GetDecimal(dic["quantity"], 0m);
                            decimal giftQuantity = StringUtils.GetDecimal(dic["giftQuantity"], 0m);
                            decimal rQuantity = StringUtils.GetDecimal(dic["returnQuantity"], 0m);
                            // The returned quantity is added, not subtracted. For example,
                            // quantity 10, giftQuantity 2 and returnQuantity -3 give 9.
                            decimal subQuantity = quantity + giftQuantity + rQuantity;
                            decimal baseTotalAmount = StringUtils.GetDecimal(dic["baseTotalAmount"], 0m);
                            decimal totalReceivableAmount = StringUtils.GetDecimal(dic["totalReceivableAmount"], 0m);
                            decimal totalDiscountAmount = StringUtils.GetDecimal(dic["totalDiscountAmount"], 0m);
                            decimal returnAmount = StringUtils.GetDecimal(dic["returnAmount"], 0m);
                            // This is a plain sum. For example, totalReceivableAmount 500 and
                            // returnAmount -80 give 420.
                            decimal subAmount = totalReceivableAmount + returnAmount;
                            decimal costgiftAmount = StringUtils.GetDecimal(dic["costgiftAmount"], 0m);
                            // The property names must match the grid columns' DataPropertyName
                            // values. Renaming one leaves that column empty. The store code and
                            // name come from the global store, not from the query, so every row
                            // shows the same store.
                            var item = new
                            {
                                storeNo = Global.Instance.Store.Code,
                                storeName = Global.Instance.Store.Name,
                                quantity = quantity,
                                giftQuantity = giftQuantity,
                                returnQuantity = rQuantity,
                                subQuantity = subQuantity,
                                baseTotalAmount = baseTotalAmount,
                                totalReceivableAmount = totalReceivableAmount,
                                totalDiscountAmount = totalDiscountAmount,
                                returnAmount = returnAmount,
                                subAmount = subAmount,
                                costgiftAmount = costgiftAmount
                            };

                            dss.Add(item);
                        }
                    }
                    // Assigning the data source replaces the previous page's rows. An empty list
                    // clears the grid.
                    gridPanel.DataSource = dss;

                    // The pager is updated from the query result so that its page count, current
                    // page and record total match what the grid shows.
                    pagerControl1.TotalPage = Convert.ToInt32(page.TotalPages);
                    pagerControl1.CurrentPage = Convert.ToInt32(page.CurrentPage);
                    pagerControl1.RecordCount = Convert.ToInt32(page.TotalItems);
                    pagerControl1.RowsPerPage = Convert.ToInt32(page.ItemsPerPage);
                }
            }
            catch (Exception e)
            {
                // On any failure the grid is cleared, the error is logged and the user is alerted.
                // The pager keeps its previous values.
                gridPanel.DataSource = null;
                base.LOGGER.Error(e, $"查询商品销售汇总数据异常");
                DialogForm.ShowAlert(this, "操作提示", $"查询商品销售汇总数据异常", MessageBoxButtons.OK);
            }
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // Changing the date range runs a new search from page 1.
            this.OnQueryTouchClick(sender, null);
        }

        #endregion

        #region 搜索框按键事件回车自动搜索方法

        /// <summary>
        /// 搜索框按键事件回车自动搜索方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a search box runs a new search from page 1.
            if (e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// Toggles the on-screen keyboard for a TextBox sender and ignores any other sender. An
        /// already open FullKeyboardInputForm is found by name and reused; if none is open, a new
        /// one is created. If the keyboard is visible it is closed. Otherwise it is shown with the
        /// box's current text, and the callback writes the typed text back into the box.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt != null)
            {
                FullKeyboardInputForm frmFullKey = System.Windows.Forms.Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (frmFullKey == null)
                {
                    frmFullKey = new FullKeyboardInputForm();
                }
                if (frmFullKey.VisibleStatus)
                {
                    frmFullKey.CloseFullKeyboard();
                }
                else
                {
                    Action<string> callback = new Action<string>((args) =>
                    {
                        txt.Text = args;
                    });
                    frmFullKey.ShowFullKeyboard(this, txt, callback, txt.Text);
                }
            }
        }
        #endregion

        /// <summary>
        /// Clears the tree and then builds it from the top level down. An empty parentId selects
        /// the root branch.
        /// </summary>
        protected void BindCategoryDataSource(DevComponents.DotNetBar.Controls.ComboTree tree, List<Entity.ProductCategory> dataSource, List<string> selectList)
        {
            tree.Nodes.Clear();
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList, null);
        }

        /// <summary>
        /// Builds the tree recursively. With an empty parentId, it adds a "全部品类" root and places
        /// under it the categories whose ParentId is null or empty. Otherwise it adds the
        /// categories whose ParentId equals parentId under parent. Each node fills in its own
        /// children before it is attached. Nodes show "Name(Products)", keep their entity in Tag,
        /// and are checked when their Id is in selectList.
        /// </summary>
        private void BuilderCategoryNode(DevComponents.DotNetBar.Controls.ComboTree tree, string parentId, List<Entity.ProductCategory> dataSource, List<string> selectList, DevComponents.AdvTree.Node parent = null)
        {
            // A null dataSource is treated as an empty list, so the tree then holds only the root
            // node.
            if (dataSource == null)
            {
                dataSource = new List<Entity.ProductCategory>();
            }
            if (string.IsNullOrEmpty(parentId))
            {
                DevComponents.AdvTree.Node rootNode = new DevComponents.AdvTree.Node();
                rootNode.Text = "全部品类";
                rootNode.CheckBoxVisible = false;
                rootNode.CheckBoxThreeState = false;
                rootNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                rootNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;

                rootNode.CheckBoxVisible = false;
                rootNode.Checked = false;

                tree.Nodes.Add(rootNode);
                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    DevComponents.AdvTree.Node firstNode = new DevComponents.AdvTree.Node();
                    firstNode.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    firstNode.CheckBoxVisible = false;
                    firstNode.CheckBoxThreeState = false;
                    firstNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    firstNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;

                    firstNode.CheckBoxVisible = false;

                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        firstNode.Checked = true;
                    }
                    else
                    {
                        firstNode.Checked = false;
                    }

                    firstNode.Tag = entity;

                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, firstNode);
                    rootNode.Nodes.Add(firstNode);
                }
            }
            else
            {
                // This branch is reached only through the recursive call, which always passes a
                // non-null parent node.
                foreach (var entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                    node.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    node.CheckBoxVisible = true;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;

                    // This overrides the true set above, so the checkbox is hidden on child nodes
                    // too, while Checked still records the selection.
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
                    parent.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// 画线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Draws a light gray line across the row, from the left edge of the first visible cell
            // to the grid's right edge. The line sits at the bottom of the last visible cell plus
            // the row's post-detail height. A new pen is created and disposed for each row.
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                Rectangle firstRectangle = row.FirstVisibleCell.ContentBounds;
                Rectangle lastRectangle = row.LastVisibleCell.ContentBounds;
                Pen p = new Pen(Color.LightGray);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(p, new System.Drawing.Point(firstRectangle.Left, lastRectangle.Bottom + row.EffectivePostDetailRowHeight),
                                                    new System.Drawing.Point(row.SuperGrid.Right, lastRectangle.Bottom + row.EffectivePostDetailRowHeight));
                p.Dispose();
            }

        }
    }
}
