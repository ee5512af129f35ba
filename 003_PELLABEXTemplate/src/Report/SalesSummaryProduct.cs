/*
 * Shows a paged per-product sales summary of the current tenant's finished order items, with a
 * totals row on each page. Each filter control (date range, category tree, brand, supplier, and
 * three keyword boxes) calls DoQuery. DoQuery builds one WHERE fragment and one parameter list,
 * runs a paged grouped query and a totals query, and maps both into anonymous rows. Those rows
 * carry property names that match the grid columns' DataPropertyName values. Any filter change
 * restarts at page 1, a pager page change keeps the current page, and the pager is refreshed from
 * each successful result.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NPoco;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
	public class SalesSummaryProduct : AbstractTabItem
	{
		private IContainer components;

		private DoubleBufferPanelX panelFilter;

		private ReportGrid reportGrid;

		private DatePickerEx dpFinishDate;

		private ComboBoxEx cbxSupplier;

		private ComboBoxEx cbxBrand;

		private GridColumn gridColumn1;

		private GridColumn gridColumn2;

		private GridColumn gridColumn3;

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

		private TouchButtonX btnQuery;

		private ComboTree treeCategory;

		private TextBoxXEx txtBarCode;

		private TextBoxXEx txtSubNo;

		private TextBoxXEx txtProductName;

		private GridColumn gridColumn13;

		private Timer timer = new Timer();

		private int seconds = 4;

		private bool isSearch;

		/// <summary>
		/// 品牌、供应商筛选项(销售报表各页)：缓存中的档案，第一项为全部；没有该下拉框的页传 null
		/// </summary>
		internal static void BindBrandSupplier(ComboBoxEx brand, ComboBoxEx supplier)
		{
			// Only the leading entity's Name is set here. DoQuery adds a brand or supplier
			// condition only when SelectedValue is a non-empty string.
			new ComboxListParamer<ProductBrand> { CacheEnum = DataCacheEnum.ProductBrand, CmbEx = brand, Entity = new ProductBrand { Name = "全部品牌" } }.BindListSource();
			new ComboxListParamer<Supplier> { CacheEnum = DataCacheEnum.Supplier, CmbEx = supplier, Entity = new Supplier { Name = "全部供应商" } }.BindListSource();
		}

		public SalesSummaryProduct()
		{
			InitializeComponent();
			RenderingBackColor(this, panelFilter, reportGrid, null);
			// Removing the handler before adding it keeps one subscription, so the separator line
			// is not painted twice for each row.
			reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
			reportGrid.PostRenderRow += OnReportGridPostRenderRow;
			btnQuery.TouchClick += OnQueryTouchClick;
			pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
			dpFinishDate.ValueChanged += OnDateValueChanged;
			// The lists are bound before their SelectedIndexChanged handlers are attached on the
			// next lines, so filling them does not start a query.
			BindBrandSupplier(cbxBrand, cbxSupplier);
			cbxSupplier.SelectedIndexChanged += OnSelectedIndexChanged;
			cbxBrand.SelectedIndexChanged += OnSelectedIndexChanged;
			// The tree is built with an empty selection list, so no node starts checked. Its
			// handler is attached only afterwards, so building the tree does not query.
			BindCategoryDataSource(treeCategory, DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.CACHE_PRODUCT_CATEGORY_REPORT_BUILDER), new List<string>());
			treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
			txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
			txtSubNo.CommandKeyDown += OnTxtValueCommandKeyDown;
			txtProductName.CommandKeyDown += OnTxtValueCommandKeyDown;
			txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
			txtSubNo.ButtonCustomClick += OnTxtKeyBoardClick;
			txtProductName.ButtonCustomClick += OnTxtKeyBoardClick;
			// Theme change messages reapply the same background rendering the constructor does.
			MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
			timer.Interval = 1000;
			timer.Tick += delegate(object s, EventArgs e)
			{
				if (seconds > 0)
				{
					seconds--;
				}
				btnQuery.Text = $"搜索({seconds}秒)";
				if (seconds == 0 && isSearch)
				{
					btnQuery.Text = "搜索";
					btnQuery.Enabled = true;
					seconds = 4;
					timer.Enabled = false;
				}
			};
		}

		protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
		{
			RenderingBackColor(this, panelFilter, reportGrid, null);
		}

		/// <summary>
		/// The args value is ignored. A reload reruns the query from page 1 with the current
		/// filters and page size.
		/// </summary>
		public override void Reload(object args = null)
		{
			OnQueryTouchClick(this, null);
		}

		private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
		{
			// A new search always starts at page 1 and keeps the pager's current page size.
			int rowsPerPage = pagerControl1.RowsPerPage;
			DoQuery(1, rowsPerPage);
		}

		private void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			OnQueryTouchClick(sender, null);
		}

		private void OnQueryPageChangeWithObject(object obj)
		{
			// Paging reuses the filters as they are now and only moves to the page the pager
			// reports.
			int currentPage = pagerControl1.CurrentPage;
			int rowsPerPage = pagerControl1.RowsPerPage;
			DoQuery(currentPage, rowsPerPage);
		}

		private void DoQuery(int pageNum, int pageSize)
		{
			GridPanel primaryGrid = reportGrid.PrimaryGrid;
			try
			{
				// Both ends of the picker's range are sent as formatted text parameters, and both
				// bounds are inclusive in the SQL.
				string startDate = dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss");
				string endDate = dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss");
				string categoryIds = "";
				// No category condition is built when there is no selection or when the selected
				// node's Tag is not a ProductCategory.
				if (treeCategory.SelectedNode != null)
				{
					ProductCategory productCategory = treeCategory.SelectedNode.Tag as ProductCategory;
					if (productCategory != null)
					{
						string categoryId = productCategory.Id;
						// Matching uses the general category cache, not the report builder cache
						// the tree was built from. Every cached category whose Path text contains
						// the selected id is included, which takes in descendants whose path lists
						// that id.
						List<ProductCategory> cacheList = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory);
						if (cacheList != null)
						{
							List<string> ids = new List<string>();
							cacheList.ForEach(delegate(ProductCategory x)
							{
								if (x.Path.Contains(categoryId))
								{
									// Each id is wrapped in single quotes with inner quotes
									// doubled before it is embedded in the SQL text. Ids A and B,
									// for example, become 'A','B'.
									ids.Add("'" + (x.Id ?? string.Empty).Replace("'", "''") + "'");
								}
							});
							categoryIds = string.Join(",", ids.ToArray());
						}
					}
				}
				string brandId = cbxBrand.SelectedValue as string;
				string supplierId = cbxSupplier.SelectedValue as string;
				string barCodeKeyword = txtBarCode.Text.Trim();
				string subNoKeyword = txtSubNo.Text.Trim();
				string productNameKeyword = txtProductName.Text.Trim();
				List<object> args = new List<object>();
				var sb = new StringBuilder();
				// The tenant and date bounds always take parameters @0 to @2, so optional filters
				// number from 3 onward.
				sb.Append(" AND oi.tenantId = @0 AND oi.finishDate >= @1 AND oi.finishDate <= @2 ");
				args.Add(Global.Instance.Store.TenantId);
				args.Add(startDate);
				args.Add(endDate);
				if (!string.IsNullOrEmpty(categoryIds))
				{
					// categoryIds stays empty when no category is chosen, when the root node (which has
					// no Tag) is chosen, or when the cache is null. In those cases no category
					// condition is added.
					sb.Append($" And oi.categoryId in ({categoryIds}) ");
				}
				if (!string.IsNullOrEmpty(brandId))
				{
					// Each optional filter takes its index from args.Count before adding its
					// value, so the numbers stay contiguous. With a brand and a product name set,
					// the brand is @3 and the name is @4.
					sb.Append(" And oi.brandId = @" + args.Count + " ");
					args.Add(brandId);
				}
				if (!string.IsNullOrEmpty(supplierId))
				{
					sb.Append(" And oi.supplierId = @" + args.Count + " ");
					args.Add(supplierId);
				}
				if (!string.IsNullOrEmpty(barCodeKeyword))
				{
					sb.Append(" And oi.barCode like @" + args.Count);
					// The keyword is wrapped in % on both sides, so it matches anywhere in the
					// column.
					args.Add("%" + barCodeKeyword + "%");
				}
				if (!string.IsNullOrEmpty(subNoKeyword))
				{
					sb.Append(" And oi.subNo like @" + args.Count + " ");
					args.Add("%" + subNoKeyword + "%");
				}
				if (!string.IsNullOrEmpty(productNameKeyword))
				{
					sb.Append(" And oi.productName like @" + args.Count + " ");
					args.Add("%" + productNameKeyword + "%");
				}
				// Gift rows are left out by comparing rowType with the enum's integer value, which
				// is written straight into the SQL text.
				sb.Append($" And oi.rowType <> {Convert.ToInt32(OrderRowType.GIFT)} ");
				// Two branches split the rows by the sign of quantity. Rows with quantity >= 0
				// fill the sale columns and rows with quantity < 0 fill the return columns, with
				// zeros in the columns they do not own. The outer query then sums both branches
				// per product and spec, so one product with both sales and returns becomes a
				// single line. The filter text sb is placed in both branches, so both use the same
				// @n parameters and one args array serves the whole statement. In both branches,
				// quantity is quantity minus giftQuantity, so gifted units are not counted twice.
				string sql = $"\r\nSELECT oi.id, oi.tenantId , oi.productId, oi.barCode\r\n, oi.subNo, oi.productName, oi.specId , oi.specName, oi.categoryId, oi.categoryName\r\n, oi.brandId, oi.brandName , oi.supplierId, oi.supplierName\r\n, SUM(oi.quantity) AS quantity, SUM(returnQuantity) AS returnQuantity\r\n, SUM(oi.rquantity) AS rquantity, SUM(oi.giftQuantity) AS giftQuantity\r\n, SUM(oi.totalDiscountAmount) AS totalDiscountAmount, SUM(oi.totalReceivableAmount) AS totalReceivableAmount\r\n, SUM(oi.returnAmount) AS returnAmount, SUM(oi.ramount) AS ramount\r\n, SUM(oi.giftAmount) AS giftAmount, SUM(oi.costAmount) AS costAmount\r\n, SUM(oi.costgiftAmount) AS costgiftAmount , SUM(oi.totalAmount) AS baseTotalAmount\r\n, oi.finishDate, oi.rowType\r\nFROM (\r\nSELECT  oi.id, oi.tenantId\r\n\t, oi.productId, oi.barCode, oi.subNo, oi.productName, oi.specId\r\n\t, oi.specName, oi.categoryId, oi.categoryName, oi.brandId, oi.brandName\r\n\t, oi.supplierId, oi.supplierName, oi.managerType, oi.purPrice\r\n\t,SUM(oi.giftQuantity * oi.purPrice) AS costgiftAmount\r\n    ,SUM(oi.quantity - oi.giftQuantity) AS quantity\r\n\t, 0 AS returnQuantity\r\n    , SUM(oi.rquantity) AS rquantity\r\n    , SUM(oi.giftQuantity) AS giftQuantity\r\n    , SUM(oi.totalAmount) AS totalAmount\r\n    , 0 AS returnTotalAmount\r\n\t,SUM(oi.totalDiscountAmount) AS totalDiscountAmount\r\n    , 0 AS returnTotalDiscountAmount\r\n    , SUM(oi.totalReceivableAmount) AS totalReceivableAmount\r\n    , 0 AS returnAmount\r\n    , SUM(oi.ramount) AS ramount\r\n\t,SUM(oi.giftAmount) AS giftAmount\r\n    , 0 AS returnGiftAmount\r\n    , SUM(oi.quantity * oi.purPrice) AS costAmount\r\n\t, oi.finishDate, oi.rowType AS rowType\r\nFROM pos_order_item oi\r\nWHERE oi.quantity >= 0 {sb}\r\nGROUP BY oi.productId, oi.specId\r\nUNION All\r\n    SELECT oi.id, oi.tenantId\r\n\t    , oi.productId, oi.barCode, oi.subNo, oi.productName, oi.specId\r\n\t    , oi.specName, oi.categoryId, oi.categoryName, oi.brandId, oi.brandName\r\n\t    , oi.supplierId, oi.supplierName, oi.managerType, oi.purPrice\r\n\t    , SUM(oi.giftQuantity * oi.purPrice) AS costgiftAmount\r\n        ,0 AS quantity\r\n        ,SUM(oi.quantity - oi.giftQuantity) AS returnQuantity\r\n\t    ,SUM(oi.rquantity) AS rquantity\r\n        ,SUM(oi.giftQuantity) AS giftQuantity\r\n        ,0 AS totalAmount\r\n        ,SUM(oi.totalAmount) AS returnTotalAmount\r\n        , 0 AS totalDiscountAmount\r\n\t    ,SUM(oi.totalDiscountAmount) AS returnTotalDiscountAmount\r\n        , 0 AS totalReceivableAmount\r\n        ,SUM(oi.totalReceivableAmount) AS returnAmount\r\n        ,SUM(oi.ramount) AS ramount\r\n        , 0 AS giftAmount\r\n\t    ,SUM(oi.giftAmount) AS returnGiftAmount\r\n        ,SUM(oi.quantity * oi.purPrice) AS costAmount\r\n        , oi.finishDate\r\n\t    , oi.rowType AS rowType\r\n    FROM pos_order_item oi\r\n    WHERE oi.quantity < 0 {sb}\r\n    GROUP BY oi.productId, oi.specId \r\n) oi";
				// This query uses the same two branches without outer grouping, so it returns one
				// row of totals over every matching item on all pages, not just the current page.
				string sql2 = $"SELECT\r\nSUM(oi.quantity) AS quantity\r\n, SUM(returnQuantity) AS returnQuantity\r\n, SUM(oi.rquantity) AS rquantity\r\n, SUM(oi.giftQuantity) AS giftQuantity\r\n, SUM(oi.totalDiscountAmount) AS totalDiscountAmount\r\n, SUM(oi.totalReceivableAmount) AS totalReceivableAmount\r\n, SUM(oi.returnAmount) AS returnAmount\r\n, SUM(oi.ramount) AS ramount\r\n, SUM(oi.giftAmount) AS giftAmount\r\n, SUM(oi.costAmount) AS costAmount\r\n, SUM(oi.costgiftAmount) AS costgiftAmount \r\n, SUM(oi.totalAmount) AS baseTotalAmount\r\nFROM (\r\n    SELECT\r\n        SUM(oi.giftQuantity * oi.purPrice) AS costgiftAmount\r\n        ,SUM(oi.quantity - oi.giftQuantity) AS quantity\r\n\t    , 0 AS returnQuantity\r\n        , SUM(oi.rquantity) AS rquantity\r\n        , SUM(oi.giftQuantity) AS giftQuantity\r\n        , SUM(oi.totalAmount) AS totalAmount\r\n        , 0 AS returnTotalAmount\r\n\t    ,SUM(oi.totalDiscountAmount) AS totalDiscountAmount\r\n        , 0 AS returnTotalDiscountAmount\r\n        , SUM(oi.totalReceivableAmount) AS totalReceivableAmount\r\n        , 0 AS returnAmount\r\n        , SUM(oi.ramount) AS ramount\r\n\t    ,SUM(oi.giftAmount) AS giftAmount\r\n        , 0 AS returnGiftAmount\r\n        , SUM(oi.quantity * oi.purPrice) AS costAmount\r\n    FROM pos_order_item oi\r\n    WHERE oi.quantity >= 0 {sb}\r\n    GROUP BY oi.productId, oi.specId \r\nUNION All\r\n    SELECT \r\n        SUM(oi.giftQuantity * oi.purPrice) AS costgiftAmount\r\n        ,0 AS quantity\r\n        ,SUM(oi.quantity - oi.giftQuantity) AS returnQuantity\r\n\t    ,SUM(oi.rquantity) AS rquantity\r\n        ,SUM(oi.giftQuantity) AS giftQuantity\r\n        ,0 AS totalAmount\r\n        ,SUM(oi.totalAmount) AS returnTotalAmount\r\n        , 0 AS totalDiscountAmount\r\n\t    ,SUM(oi.totalDiscountAmount) AS returnTotalDiscountAmount\r\n        , 0 AS totalReceivableAmount\r\n        ,SUM(oi.totalReceivableAmount) AS returnAmount\r\n        ,SUM(oi.ramount) AS ramount\r\n        , 0 AS giftAmount\r\n\t    ,SUM(oi.giftAmount) AS returnGiftAmount\r\n        ,SUM(oi.quantity * oi.purPrice) AS costAmount\r\nFROM pos_order_item oi\r\nWHERE oi.quantity < 0 {sb}\r\nGROUP BY oi.productId, oi.specId \r\n) oi";
				StringBuilder stringBuilder = new StringBuilder(sql);
				// The outer GROUP BY merges a product's sale row and return row into one line.
				// Ordering by barcode keeps the pages in a stable order.
				stringBuilder.Append(" GROUP BY oi.productId, oi.specId  ");
				stringBuilder.Append(" order by oi.barCode ASC ");
				Page<Dictionary<string, object>> page = null;
				List<Dictionary<string, object>> source = null;
				// Both queries run on one connection and use the same args array, because they
				// share the same @n placeholders.
				using (Database db = Global.Instance.OpenDataBase)
				{
					// The page number is 1-based, as supplied by the pager or by
					// OnQueryTouchClick.
					page = db.Page<Dictionary<string, object>>(pageNum, pageSize, stringBuilder.ToString(), args.ToArray());
					source = db.Fetch<Dictionary<string, object>>(sql2, args.ToArray());
				}
				if (page != null)
				{
					List<object> transList = new List<object>();
					page.Items.ForEach(delegate(Dictionary<string, object> x)
					{
						// The values come straight from the outer query's aliases. Quantity is
						// already net of gifts, and returnQuantity comes from rows whose quantity
						// is below zero.
						decimal quantity = x["quantity"].GetDecimal();
						decimal giftQuantity = x["giftQuantity"].GetDecimal();
						decimal returnQuantity = x["returnQuantity"].GetDecimal();
						decimal baseTotalAmount = x["baseTotalAmount"].GetDecimal();
						decimal totalReceivableAmount = x["totalReceivableAmount"].GetDecimal();
						decimal totalDiscountAmount = x["totalDiscountAmount"].GetDecimal();
						decimal returnAmount = x["returnAmount"].GetDecimal();
						decimal costgiftAmount = x["costgiftAmount"].GetDecimal();
						// Gifts are added back and returns are added as stored. For example, a
						// sale of 12 with 2 gifted and a return of -3 gives 10 + 2 + (-3) = 9.
						decimal subQuantity = quantity + giftQuantity + returnQuantity;
						// returnAmount is the summed totalReceivableAmount of rows with negative
						// quantity, and it is added as stored.
						decimal subAmount = totalReceivableAmount + returnAmount;
						object row = new
						{
							barCode = x["barCode"].GetString(),
							subNo = x["subNo"].GetString(),
							productName = x["productName"].GetString(),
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
						transList.Add(row);
					});
					// The totals row is added after the page's items only when the totals query
					// returns exactly one row. It repeats the same subQuantity and subAmount
					// formulas.
					if (source != null && source.Count == 1)
					{
						Dictionary<string, object> dictionary = source[0];
						object totalRow = new
						{
							barCode = "合计",
							subNo = string.Empty,
							productName = string.Empty,
							quantity = dictionary["quantity"].GetDecimal(),
							giftQuantity = dictionary["giftQuantity"].GetDecimal(),
							returnQuantity = dictionary["returnQuantity"].GetDecimal(),
							subQuantity = dictionary["quantity"].GetDecimal() + dictionary["giftQuantity"].GetDecimal() + dictionary["returnQuantity"].GetDecimal(),
							baseTotalAmount = dictionary["baseTotalAmount"].GetDecimal(),
							totalReceivableAmount = dictionary["totalReceivableAmount"].GetDecimal(),
							totalDiscountAmount = dictionary["totalDiscountAmount"].GetDecimal(),
							returnAmount = dictionary["returnAmount"].GetDecimal(),
							subAmount = dictionary["totalReceivableAmount"].GetDecimal() + dictionary["returnAmount"].GetDecimal(),
							costgiftAmount = dictionary["costgiftAmount"].GetDecimal()
						};
						transList.Add(totalRow);
					}
					primaryGrid.DataSource = transList;
					// The pager's page count, position, record count and page size are replaced
					// with the values from the returned page.
					pagerControl1.TotalPage = Convert.ToInt32(page.TotalPages);
					pagerControl1.CurrentPage = Convert.ToInt32(page.CurrentPage);
					pagerControl1.RecordCount = Convert.ToInt32(page.TotalItems);
					pagerControl1.RowsPerPage = Convert.ToInt32(page.ItemsPerPage);
				}
			}
			catch (Exception exception)
			{
				// On any failure the grid is emptied, the error is logged and an alert is shown.
				// The pager keeps its previous values.
				primaryGrid.DataSource = null;
				LOGGER.Error(exception, "查询商品销售汇总数据异常");
				DialogForm.ShowAlert(this, "操作提示", "查询商品销售汇总数据异常", MessageBoxButtons.OK);
			}
		}

		private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
		{
			OnQueryTouchClick(sender, null);
		}

		private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter starts a search. Other keys only edit the text.
			if (e.KeyCode == Keys.Return)
			{
				OnQueryTouchClick(sender, null);
			}
		}

		private void OnTxtKeyBoardClick(object sender, EventArgs e)
		{
			// A sender that is not a TextBox is ignored.
			TextBox textBox = sender as TextBox;
			if (textBox != null)
			{
				// An already open keyboard form is found by name and reused, so only one is
				// created at a time.
				FullKeyboardInputForm keyboardForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
				if (keyboardForm == null)
				{
					keyboardForm = new FullKeyboardInputForm();
				}
				// A second click while the keyboard is showing closes it instead of opening it
				// again.
				if (keyboardForm.VisibleStatus)
				{
					keyboardForm.CloseFullKeyboard();
					return;
				}
				// The keyboard's result replaces the box's whole text. It does not start a query
				// by itself.
				Action<string> callBack = delegate(string args)
				{
					textBox.Text = args;
				};
				keyboardForm.ShowFullKeyboard(this, textBox, callBack, textBox.Text);
			}
		}

		protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
		{
			// Existing nodes are cleared first, so rebinding does not duplicate the tree.
			tree.Nodes.Clear();
			BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
			if (tree.Nodes != null && tree.Nodes.Count > 0)
			{
				// Only the first node, the "all categories" root, is expanded.
				tree.Nodes[0].Expand();
			}
		}

		private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
		{
			// A null source is treated as empty, which still yields the root node with no
			// children.
			if (dataSource == null)
			{
				dataSource = new List<ProductCategory>();
			}
			// An empty parentId marks the top-level call. It adds a root node without a Tag and
			// then hangs the categories with no ParentId beneath it.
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
				foreach (ProductCategory entity in dataSource.Where((ProductCategory x) => string.IsNullOrEmpty(x.ParentId)))
				{
					Node node = new Node();
					node.Text = entity.Name;
					node.CheckBoxVisible = false;
					node.CheckBoxThreeState = false;
					node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
					node.ExpandVisibility = eNodeExpandVisibility.Auto;
					node.CheckBoxVisible = false;
					if (selectList.Exists((string x) => x.Equals(entity.Id)))
					{
						node.Checked = true;
					}
					else
					{
						node.Checked = false;
					}
					node.Tag = entity;
					// Each node's subtree is built recursively before the node is attached to its
					// parent.
					BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
					rootNode.Nodes.Add(node);
				}
				return;
			}
			// This branch is reached only through the recursive calls, which always pass the node
			// under construction as parent.
			foreach (ProductCategory entity2 in dataSource.Where((ProductCategory x) => string.Equals(x.ParentId, parentId)))
			{
				Node childNode = new Node();
				childNode.Text = entity2.Name;
				childNode.CheckBoxVisible = true;
				childNode.CheckBoxThreeState = false;
				childNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
				childNode.ExpandVisibility = eNodeExpandVisibility.Auto;
				childNode.CheckBoxVisible = false;
				if (selectList.Exists((string x) => x.Equals(entity2.Id)))
				{
					childNode.Checked = true;
				}
				else
				{
					childNode.Checked = false;
				}
				childNode.Tag = entity2;
				BuilderCategoryNode(tree, entity2.Id, dataSource, selectList, childNode);
				parent.Nodes.Add(childNode);
			}
		}

		private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
		{
			// Rows that are not GridRow instances are skipped.
			GridRow gridRow = e.GridRow as GridRow;
			if (gridRow != null)
			{
				Rectangle contentBounds = gridRow.FirstVisibleCell.ContentBounds;
				Rectangle contentBounds2 = gridRow.LastVisibleCell.ContentBounds;
				Pen pen = new Pen(Color.LightGray);
				pen.DashStyle = DashStyle.Solid;
				// A light gray line is drawn from the first cell's left edge to the grid's right
				// edge, just below the last cell plus any post-detail row height.
				e.Graphics.DrawLine(pen, new Point(contentBounds.Left, contentBounds2.Bottom + gridRow.EffectivePostDetailRowHeight), new Point(gridRow.SuperGrid.Right, contentBounds2.Bottom + gridRow.EffectivePostDetailRowHeight));
				pen.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The designer components container is disposed only on an explicit dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid has AutoGenerateColumns off, so only the 13 columns defined here appear, each
		/// bound to a property of the rows built in DoQuery. The Fill grid is added before the Top
		/// filter panel and the Bottom pager, so those two claim their edges first and the grid
		/// fills the space left over.
		/// </summary>
		private void InitializeComponent()
		{
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
			DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background backColor21 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
			txtProductName = new PELLABEX.Component.TextBoxXEx();
			txtSubNo = new PELLABEX.Component.TextBoxXEx();
			txtBarCode = new PELLABEX.Component.TextBoxXEx();
			treeCategory = new DevComponents.DotNetBar.Controls.ComboTree();
			btnQuery = new PELLABEX.Component.TouchButtonX();
			cbxBrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			cbxSupplier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			dpFinishDate = new PELLABEX.Component.DatePickerEx();
			reportGrid = new PELLABEX.Component.ReportGrid();
			gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			pagerControl1 = new PELLABEX.Component.PagerControl();
			panelFilter.SuspendLayout();
			SuspendLayout();
			panelFilter.CanvasColor = SystemColors.Control;
			panelFilter.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			panelFilter.Controls.Add(txtProductName);
			panelFilter.Controls.Add(txtSubNo);
			panelFilter.Controls.Add(txtBarCode);
			panelFilter.Controls.Add(treeCategory);
			panelFilter.Controls.Add(btnQuery);
			panelFilter.Controls.Add(cbxBrand);
			panelFilter.Controls.Add(cbxSupplier);
			panelFilter.Controls.Add(dpFinishDate);
			panelFilter.DisabledBackColor = Color.Empty;
			panelFilter.Dock = DockStyle.Top;
			panelFilter.Location = new Point(0, 0);
			panelFilter.Name = "panelFilter";
			panelFilter.Size = new Size(942, 80);
			panelFilter.Style.Alignment = StringAlignment.Center;
			panelFilter.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			panelFilter.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			panelFilter.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			panelFilter.Style.GradientAngle = 90;
			panelFilter.TabIndex = 0;
			txtProductName.BackColor = Color.AliceBlue;
			txtProductName.BackColor1 = Color.AliceBlue;
			txtProductName.BorderColor = Color.AliceBlue;
			txtProductName.CornerType = eCornerType.Square;
			txtProductName.Location = new Point(332, 42);
			txtProductName.Margin = new System.Windows.Forms.Padding(3, 11, 3, 11);
			txtProductName.Name = "txtProductName";
			txtProductName.Size = new Size(160, 30);
			txtProductName.TabIndex = 22;
			txtProductName.WatermarkColor = Color.Black;
			txtProductName.WatermarkText = "商品名称";
			txtSubNo.BackColor = Color.AliceBlue;
			txtSubNo.BackColor1 = Color.AliceBlue;
			txtSubNo.BorderColor = Color.AliceBlue;
			txtSubNo.CornerType = eCornerType.Square;
			txtSubNo.Location = new Point(166, 42);
			txtSubNo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			txtSubNo.Name = "txtSubNo";
			txtSubNo.Size = new Size(160, 30);
			txtSubNo.TabIndex = 21;
			txtSubNo.WatermarkColor = Color.Black;
			txtSubNo.WatermarkText = "自编码";
			txtBarCode.BackColor = Color.AliceBlue;
			txtBarCode.BackColor1 = Color.AliceBlue;
			txtBarCode.BorderColor = Color.AliceBlue;
			txtBarCode.CornerType = eCornerType.Square;
			txtBarCode.Location = new Point(0, 40);
			txtBarCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			txtBarCode.Name = "txtBarCode";
			txtBarCode.Size = new Size(160, 30);
			txtBarCode.TabIndex = 17;
			txtBarCode.WatermarkColor = Color.Black;
			txtBarCode.WatermarkText = "货号";
			treeCategory.BackColor = SystemColors.Window;
			treeCategory.BackgroundStyle.Class = "TextBoxBorder";
			treeCategory.BackgroundStyle.CornerType = eCornerType.Square;
			treeCategory.BackgroundStyle.TextColor = Color.FromArgb(51, 51, 51);
			treeCategory.ButtonDropDown.Visible = true;
			treeCategory.DropDownHeight = 400;
			treeCategory.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			treeCategory.ForeColor = Color.FromArgb(51, 51, 51);
			treeCategory.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			treeCategory.Location = new Point(785, 0);
			treeCategory.Name = "treeCategory";
			treeCategory.Size = new Size(127, 30);
			treeCategory.Style = eDotNetBarStyle.StyleManagerControlled;
			treeCategory.TabIndex = 13;
			treeCategory.WatermarkColor = Color.FromArgb(51, 51, 51);
			treeCategory.WatermarkText = "选择品类";
			btnQuery.BackColor1 = Color.FromArgb(26, 179, 148);
			btnQuery.BackColor2 = Color.Teal;
			btnQuery.CanvasColor = SystemColors.Control;
			btnQuery.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			btnQuery.Cursor = Cursors.Hand;
			btnQuery.DisabledBackColor = Color.Empty;
			btnQuery.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			btnQuery.KeyCode = "";
			btnQuery.Location = new Point(498, 42);
			btnQuery.Lock = false;
			btnQuery.LockSize = new Size(26, 26);
			btnQuery.Name = "btnQuery";
			btnQuery.Notify = false;
			btnQuery.NotifyColor = Color.Red;
			btnQuery.NotifySize = new Size(30, 16);
			btnQuery.NotifyText = "99+";
			btnQuery.Size = new Size(80, 30);
			btnQuery.Style.Alignment = StringAlignment.Center;
			btnQuery.Style.BackColor1.Color = Color.FromArgb(26, 179, 148);
			btnQuery.Style.BackColor2.Color = Color.FromArgb(26, 179, 148);
			btnQuery.Style.BorderColor.Color = Color.FromArgb(26, 179, 148);
			btnQuery.Style.BorderWidth = 2;
			btnQuery.Style.CornerDiameter = 2;
			btnQuery.Style.CornerType = eCornerType.Rounded;
			btnQuery.Style.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			btnQuery.Style.ForeColor.Color = Color.White;
			btnQuery.Style.GradientAngle = 90;
			btnQuery.SymbolColor = SystemColors.ControlDarkDark;
			btnQuery.SymbolSize = 0f;
			btnQuery.TabIndex = 9;
			btnQuery.Text = "搜索";
			cbxBrand.DisplayMember = "Text";
			cbxBrand.DrawMode = DrawMode.OwnerDrawFixed;
			cbxBrand.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxBrand.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			cbxBrand.ForeColor = Color.Black;
			cbxBrand.FormattingEnabled = true;
			cbxBrand.ItemHeight = 24;
			cbxBrand.Location = new Point(486, 0);
			cbxBrand.Name = "cbxBrand";
			cbxBrand.Size = new Size(145, 30);
			cbxBrand.Style = eDotNetBarStyle.StyleManagerControlled;
			cbxBrand.TabIndex = 6;
			cbxBrand.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
			cbxBrand.WatermarkFont = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			cbxBrand.WatermarkText = "选择品牌";
			cbxSupplier.DisplayMember = "Text";
			cbxSupplier.DrawMode = DrawMode.OwnerDrawFixed;
			cbxSupplier.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxSupplier.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			cbxSupplier.ForeColor = Color.Black;
			cbxSupplier.FormattingEnabled = true;
			cbxSupplier.ItemHeight = 24;
			cbxSupplier.Location = new Point(638, 0);
			cbxSupplier.Name = "cbxSupplier";
			cbxSupplier.Size = new Size(137, 30);
			cbxSupplier.Style = eDotNetBarStyle.StyleManagerControlled;
			cbxSupplier.TabIndex = 5;
			cbxSupplier.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
			cbxSupplier.WatermarkFont = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			cbxSupplier.WatermarkText = "选择供应商";
			dpFinishDate.BackColor = Color.FromArgb(221, 223, 227);
			dpFinishDate.DayTitle = "今天";
			dpFinishDate.End = new DateTime(2022, 10, 20, 23, 59, 59, 0);
			dpFinishDate.ForeColor = Color.Black;
			dpFinishDate.Location = new Point(0, 0);
			dpFinishDate.Name = "dpFinishDate";
			dpFinishDate.ShowTitle = true;
			dpFinishDate.Size = new Size(480, 30);
			dpFinishDate.Start = new DateTime(2022, 10, 20, 0, 0, 0, 0);
			dpFinishDate.TabIndex = 0;
			reportGrid.BackColor = Color.White;
			reportGrid.Dock = DockStyle.Fill;
			reportGrid.FilterExprColors.SysFunction = Color.DarkRed;
			reportGrid.ForeColor = Color.Black;
			reportGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			reportGrid.Location = new Point(0, 80);
			reportGrid.Name = "reportGrid";
			reportGrid.PrimaryGrid.AllowEdit = false;
			reportGrid.PrimaryGrid.AutoGenerateColumns = false;
			reportGrid.PrimaryGrid.Caption.RowHeight = 35;
			reportGrid.PrimaryGrid.Caption.Visible = false;
			reportGrid.PrimaryGrid.ColumnDragBehavior = (ColumnDragBehavior)0;
			reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = (ColumnHeaderClickBehavior)0;
			reportGrid.PrimaryGrid.Columns.Add(gridColumn1);
			reportGrid.PrimaryGrid.Columns.Add(gridColumn2);
			reportGrid.PrimaryGrid.Columns.Add(gridColumn3);
			reportGrid.PrimaryGrid.Columns.Add(gridColumn4);
			reportGrid.PrimaryGrid.Columns.Add(gridColumn5);
			reportGrid.PrimaryGrid.Columns.Add(gridColumn6);
			reportGrid.PrimaryGrid.Columns.Add(gridColumn7);
			reportGrid.PrimaryGrid.Columns.Add(gridColumn8);
			reportGrid.PrimaryGrid.Columns.Add(gridColumn9);
			reportGrid.PrimaryGrid.Columns.Add(gridColumn10);
			reportGrid.PrimaryGrid.Columns.Add(gridColumn11);
			reportGrid.PrimaryGrid.Columns.Add(gridColumn12);
			reportGrid.PrimaryGrid.Columns.Add(gridColumn13);
			reportGrid.PrimaryGrid.DefaultRowHeight = 35;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			backColor.Color1 = Color.White;
			backColor.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = backColor;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new Font("微软雅黑", 15f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			padding.Bottom = 3;
			padding.Left = 3;
			padding.Right = 3;
			padding.Top = 3;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = Color.Black;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			backColor2.Color1 = Color.White;
			backColor2.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = backColor2;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = Color.Black;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			backColor3.Color1 = Color.White;
			backColor3.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = backColor3;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = Color.Black;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			backColor4.Color1 = Color.FromArgb(213, 234, 255);
			backColor4.Color2 = Color.FromArgb(213, 234, 255);
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = backColor4;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = Color.Black;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			backColor5.Color1 = Color.FromArgb(213, 234, 255);
			backColor5.Color2 = Color.FromArgb(213, 234, 255);
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = backColor5;
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = Color.Black;
			backColor6.Color1 = Color.White;
			backColor6.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = backColor6;
			backColor7.Color1 = Color.White;
			backColor7.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = backColor7;
			backColor8.Color1 = Color.White;
			backColor8.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = backColor8;
			backColor9.Color1 = Color.White;
			backColor9.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = backColor9;
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			backColor10.Color1 = Color.White;
			backColor10.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = backColor10;
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.Black;
			backColor11.Color1 = Color.FromArgb(74, 179, 253);
			backColor11.Color2 = Color.FromArgb(74, 179, 253);
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = backColor11;
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.White;
			backColor12.Color1 = Color.FromArgb(74, 179, 253);
			backColor12.Color2 = Color.FromArgb(74, 179, 253);
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = backColor12;
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.White;
			backColor13.Color1 = Color.FromArgb(74, 179, 253);
			backColor13.Color2 = Color.FromArgb(74, 179, 253);
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = backColor13;
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.White;
			backColor14.Color1 = Color.White;
			backColor14.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = backColor14;
			borderColor.Bottom = Color.DarkGray;
			borderColor.Left = Color.DarkGray;
			borderColor.Right = Color.DarkGray;
			borderColor.Top = Color.DarkGray;
			reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor;
			borderPattern.Bottom = (DevComponents.DotNetBar.SuperGrid.Style.LinePattern)0;
			borderPattern.Left = (DevComponents.DotNetBar.SuperGrid.Style.LinePattern)0;
			borderPattern.Right = (DevComponents.DotNetBar.SuperGrid.Style.LinePattern)0;
			borderPattern.Top = (DevComponents.DotNetBar.SuperGrid.Style.LinePattern)0;
			reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern;
			reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = (DevComponents.DotNetBar.SuperGrid.Style.LinePattern)0;
			reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.DarkGray;
			reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = (DevComponents.DotNetBar.SuperGrid.Style.LinePattern)(-2);
			reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = Color.DarkGray;
			reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = (DevComponents.DotNetBar.SuperGrid.Style.LinePattern)2;
			reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.DarkGray;
			reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = (DevComponents.DotNetBar.SuperGrid.Style.LinePattern)2;
			backColor15.Color1 = Color.White;
			backColor15.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = backColor15;
			backColor16.Color1 = Color.White;
			backColor16.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = backColor16;
			backColor17.Color1 = Color.FromArgb(213, 234, 255);
			backColor17.Color2 = Color.FromArgb(213, 234, 255);
			reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = backColor17;
			backColor18.Color1 = Color.White;
			backColor18.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = backColor18;
			backColor19.Color1 = Color.FromArgb(213, 234, 255);
			backColor19.Color2 = Color.FromArgb(213, 234, 255);
			reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = backColor19;
			backColor20.Color1 = Color.White;
			backColor20.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = backColor20;
			reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			backColor21.Color1 = Color.White;
			backColor21.Color2 = Color.White;
			reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = backColor21;
			reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new Font("微软雅黑", 10.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = Color.Black;
			reportGrid.PrimaryGrid.FocusCuesEnabled = false;
			reportGrid.PrimaryGrid.GridLines = (GridLines)0;
			reportGrid.PrimaryGrid.InitialSelection = (RelativeSelection)0;
			reportGrid.PrimaryGrid.KeepRowsSorted = false;
			reportGrid.PrimaryGrid.MultiSelect = false;
			reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
			reportGrid.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
			reportGrid.PrimaryGrid.ShowRowGridIndex = true;
			reportGrid.PrimaryGrid.Title.AllowSelection = false;
			reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = (TopLeftHeaderSelectBehavior)0;
			reportGrid.Size = new Size(942, 547);
			reportGrid.TabIndex = 4;
			reportGrid.Text = "reportGrid1";
			gridColumn1.DataPropertyName = "barCode";
			gridColumn1.HeaderText = "条码";
			gridColumn1.Name = "barCode";
			gridColumn1.Width = 200;
			gridColumn2.DataPropertyName = "subNo";
			gridColumn2.HeaderText = "自编码";
			gridColumn2.Name = "subNo";
			gridColumn2.Width = 200;
			gridColumn3.DataPropertyName = "productName";
			gridColumn3.HeaderText = "商品名称";
			gridColumn3.Name = "productName";
			gridColumn3.Width = 240;
			gridColumn4.DataPropertyName = "quantity";
			gridColumn4.HeaderText = "销售数量";
			gridColumn4.Name = "quantity";
			gridColumn5.DataPropertyName = "returnQuantity";
			gridColumn5.HeaderText = "退货数量";
			gridColumn5.Name = "returnQuantity";
			gridColumn6.DataPropertyName = "giftQuantity";
			gridColumn6.HeaderText = "赠送数量";
			gridColumn6.Name = "giftQuantity";
			gridColumn7.DataPropertyName = "subQuantity";
			gridColumn7.HeaderText = "小计数量";
			gridColumn7.Name = "subQuantity";
			gridColumn8.DataPropertyName = "baseTotalAmount";
			gridColumn8.EditorType = typeof(GridDoubleInputEditControl);
			gridColumn8.HeaderText = "原价金额";
			gridColumn8.Name = "baseTotalAmount";
			gridColumn9.DataPropertyName = "totalReceivableAmount";
			gridColumn9.EditorType = typeof(GridDoubleInputEditControl);
			gridColumn9.HeaderText = "售价金额";
			gridColumn9.Name = "totalReceivableAmount";
			gridColumn10.DataPropertyName = "totalDiscountAmount";
			gridColumn10.EditorType = typeof(GridDoubleInputEditControl);
			gridColumn10.HeaderText = "优惠金额";
			gridColumn10.Name = "totalDiscountAmount";
			gridColumn11.DataPropertyName = "returnAmount";
			gridColumn11.EditorType = typeof(GridDoubleInputEditControl);
			gridColumn11.HeaderText = "退货金额";
			gridColumn11.Name = "returnAmount";
			gridColumn12.DataPropertyName = "subAmount";
			gridColumn12.EditorType = typeof(GridDoubleInputEditControl);
			gridColumn12.HeaderText = "小计金额";
			gridColumn12.Name = "subAmount";
			gridColumn13.DataPropertyName = "costgiftAmount";
			gridColumn13.EditorType = typeof(GridDoubleInputEditControl);
			gridColumn13.HeaderText = "赠送成本金额";
			gridColumn13.Name = "costgiftAmount";
			pagerControl1.BackColor = Color.FromArgb(239, 244, 247);
			pagerControl1.CurrentPage = 1;
			pagerControl1.DataSource = null;
			pagerControl1.Dock = DockStyle.Bottom;
			pagerControl1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			pagerControl1.ForeFont = new Font("微软雅黑", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			pagerControl1.Location = new Point(0, 627);
			pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			pagerControl1.Name = "pagerControl1";
			pagerControl1.RecordCount = 0;
			pagerControl1.RowsPerPage = 15;
			pagerControl1.Size = new Size(942, 35);
			pagerControl1.TabIndex = 5;
			pagerControl1.TotalPage = 0;
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(reportGrid);
			Controls.Add(pagerControl1);
			Controls.Add(panelFilter);
			Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			Name = "SalesSummaryProduct";
			Size = new Size(942, 662);
			panelFilter.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
