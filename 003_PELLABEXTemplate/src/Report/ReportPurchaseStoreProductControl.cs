/*
 * Shows a paged purchase summary by store and product. The filter controls (store, supplier,
 * barcode, self-code and date range) feed DoQuery, which reads them on the UI thread, runs the
 * PurchaseUtils request on a background task, then marshals the result back into the grid and the
 * pager. Clicking search, changing a combo selection, changing the date range or pressing Enter in
 * a text box all restart the query at page 1, while a pager page change reuses the pager's current
 * page. The custom button on each text box toggles one shared on-screen keyboard form.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using PELLABEX.Template.Tabs;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
	/// <summary>
	/// 采购汇总-门店商品汇总
	/// </summary>
	public partial class ReportPurchaseStoreProductControl : AbstractTabItem
	{
		private static NLog.Logger logger = LogManager.GetCurrentClassLogger();

		public ReportPurchaseStoreProductControl()
		{
			this.InitializeComponent();

			// Handlers are wired after InitializeComponent because the controls only exist once it
			// has run.
			this.btnQuery.TouchClick += new TouchButtonX.EventHandler(this.OnQueryTouchClick);
			this.pagerControl1.PageChangeWithObject += new Action<object>(this.OnQueryPageChangeWithObject);

			// 表格
			this.reportGrid.PostRenderRow -= this.OnReportGridPostRenderRow;
			// Removing before adding means each of these handlers is attached at most once from
			// here.
			this.reportGrid.PostRenderRow += this.OnReportGridPostRenderRow;

			this.txtBarCode.CommandKeyDown += this.OnTxtValueCommandKeyDown;
			this.txtSubNo.CommandKeyDown += this.OnTxtValueCommandKeyDown;

			this.txtBarCode.ButtonCustomClick -= this.OnTxtKeyBoardClick;
			this.txtBarCode.ButtonCustomClick += this.OnTxtKeyBoardClick;
			this.txtSubNo.ButtonCustomClick -= this.OnTxtKeyBoardClick;
			this.txtSubNo.ButtonCustomClick += this.OnTxtKeyBoardClick;

			// 变更背景颜色
			this.RenderingBackColor();

			// 监听主题色变更
			EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
		}

		public override void BackToTouchClick(object sender, EventArgs e)
		{
			base.BackToTouchClick(sender, e);
			// After the base handling, the purchase report menu is shown again inside the parent
			// panel; the `as` cast gives null if the parent is some other control type.
			CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.REPORT_PURCHASE, false);
		}

		protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
		{
			// A theme change re-applies the same background coloring used at construction.
			this.RenderingBackColor();
		}

		public void RenderingBackColor()
		{
			this.RenderingBackColor(this, this.panelFilter, this.reportGrid);
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);

			// Binding is skipped in the designer, so the combos stay empty there.
			if (this.DesignMode)
			{
				return;
			}

			// 绑定数据源
			ComboxExBindUtils.BindListSource(new ComboxListParamer<Supplier>()
			{
				CacheEnum = DataCacheEnum.SUPPLIER_LIST,
				CmbEx = this.cmbSupplier,
				Entity = new Supplier() { Name = "全部供应商" },
				SelectIndexChanged = this.OnSelectedIndexChanged
			});

			// Both combos get a leading "all" entry and share OnSelectedIndexChanged, so any
			// selection change reruns the query from page 1; the store binding also passes an
			// extra true flag.
			ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>()
			{
				CacheEnum = DataCacheEnum.STORE_LIST,
				CmbEx = this.cmbStore,
				Entity = new StoreInfo() { Name = "全部门店" },
				SelectIndexChanged = this.OnSelectedIndexChanged
			}, true);
		}

		public void RefreshUi()
		{
			// 进价视图
			var gridPanel = this.reportGrid.PrimaryGrid;
			// Column visibility follows the worker's price permission, and a fresh page-1 query
			// follows.
			if (Global.Instance.WorkerPriceAuth("purprice", "select", "price"))
			{
				gridPanel.Columns["purprice"].Visible = true;
			}
			else
			{
				gridPanel.Columns["purprice"].Visible = false;
			}

			this.OnQueryTouchClick(this, null);
		}

		/// <summary>
		/// Draws a dotted dark-gray line under each row, from the first visible cell's left edge to
		/// the last visible cell's right edge, pushed down by the post-detail row height so it sits
		/// below any detail area.
		/// </summary>
		private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
		{
			var gridRow = e.GridRow as DevComponents.DotNetBar.SuperGrid.GridRow;
			if (gridRow != null)
			{
				var celAreaBounds = gridRow.FirstVisibleCell.ContentBounds;
				var celAreaBounds2 = gridRow.LastVisibleCell.ContentBounds;
				var pen = new System.Drawing.Pen(System.Drawing.Color.DarkGray);
				pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				e.Graphics.DrawLine(pen, new Point(celAreaBounds.Left, celAreaBounds2.Bottom + gridRow.EffectivePostDetailRowHeight), new Point(celAreaBounds2.Right, celAreaBounds2.Bottom + gridRow.EffectivePostDetailRowHeight));
				pen.Dispose();
			}
		}

		/// <summary>
		/// Search always starts at page 1 with the pager's current page size; the event args are
		/// ignored, which lets the other handlers pass null.
		/// </summary>
		private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
		{
			// 每页记录条数
			var pageSize = this.pagerControl1.RowsPerPage;

			this.DoQuery(1, pageSize);
		}

		private void DoQuery(int pageNum, int pageSize)
		{
			var gridPanel = this.reportGrid.PrimaryGrid;

			try
			{
				// Every filter is read here, before the task starts, so the background work
				// touches no control; `as string` yields null when the selected value is not a
				// string.
				string storeId = this.cmbStore.SelectedValue as string;
				var supplierId = this.cmbSupplier.SelectedValue as string;
				var productNo = this.txtBarCode.Text.Trim();
				var subNo = this.txtSubNo.Text.Trim();
				// Dates go out as yyyy-MM-dd, e.g. 15 January 2021 becomes "2021-01-15".
				var startDate = dateRange.Start.ToString("yyyy-MM-dd");
				var endDate = dateRange.End.ToString("yyyy-MM-dd");

				Task.Factory.StartNew(() =>
				{
					this.ShowToastNotify(this, "查询中", 10000);
					// The reply is a tuple: Item1 is success, Item2 and Item3 feed the error
					// alert, and Item4 holds the page data.
					var response = PurchaseUtils.Instance.PurchaseSummaryStoreProduct(storeId, productNo, subNo, supplierId, startDate, endDate, pageNum, pageSize);
					return response;
				}).ContinueWith((res) =>
				{
					// The toast is closed first so it does not linger on any of the three
					// outcomes.
					this.CloseToastNotify(this);

					// A faulted task is logged, the grid is cleared and an alert is shown.
					if (res.IsFaulted)
					{
						this.LOGGER.Error(res.Exception, "查询采购汇总-门店商品汇总列表异常");
						// A control that is disposed or has no window handle cannot be invoked on,
						// so the result is dropped.
						if (this.IsDisposed || !this.IsHandleCreated)
						{
							return;
						}
						this.UIControlSafeInvoke(() =>
						{
							gridPanel.DataSource = null;
							DialogForm.ShowAlert(this, "操作提示", "查询采购汇总-门店商品汇总列表异常");
						});
						return;
					}
					var response = res.Result;
					if (response.Item1)
					{
						var responsePageData = response.Item4;
						this.ShowToastNotify(this, "查询成功");
						if (this.IsDisposed || !this.IsHandleCreated)
						{
							return;
						}
						this.UIControlSafeInvoke(() =>
						{
							// The pager takes page count, number, total and size from the reply,
							// so values returned by the server override what was requested.
							PurchaseUtils.Instance.SettingDecimalSeparator(responsePageData.ListData);
							gridPanel.DataSource = responsePageData.ListData;
							this.pagerControl1.TotalPage = responsePageData.PageCount;
							this.pagerControl1.CurrentPage = responsePageData.PageNumber;
							this.pagerControl1.RecordCount = responsePageData.TotalCount;
							this.pagerControl1.RowsPerPage = responsePageData.PageSize;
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
							gridPanel.DataSource = null;
							// The alert reads "<code>message", e.g. Item2 "500" and Item3 "failed"
							// give "<500>failed".
							DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
						});
					}
				});
			}
			catch (Exception ex)
			{
				// Only exceptions raised while reading filters or scheduling the task land here;
				// failures inside the task go through the IsFaulted branch instead.
				gridPanel.DataSource = null;
				this.LOGGER.Error(ex, "查询采购汇总-门店商品汇总列表异常");
				DialogForm.ShowAlert(this, "操作提示", "查询采购汇总-门店商品汇总列表异常");
			}
		}

		private void OnQueryPageChangeWithObject(object obj)
		{
			var pageNum = this.pagerControl1.CurrentPage;
			// 每页记录条数
			var pageSize = this.pagerControl1.RowsPerPage;
			// Unlike search, a page change keeps the page number the pager now shows.
			this.DoQuery(pageNum, pageSize);
		}

		protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
		{
			tree.Nodes.Clear();
			// Rebuilding starts from an empty parent id, which takes the root branch below.
			this.BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
		}

		/// <summary>
		/// Builds the tree recursively: an empty parentId creates the "全部品类" root and adds
		/// categories with no ParentId under it, while any other parentId adds the categories whose
		/// ParentId matches it under the given parent node. Each label is the name with Products in
		/// parentheses, e.g. "Drinks(12)"; a node is checked when its Id is in selectList, and Tag
		/// keeps the entity.
		/// </summary>
		private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
		{
			if (dataSource == null)
			{
				// A null source is treated as empty, so only the root node is added.
				dataSource = new List<ProductCategory>();
			}

			if (string.IsNullOrEmpty(parentId))
			{
				Node root = new Node();
				root.Text = "全部品类";
				root.CheckBoxVisible = false;
				root.CheckBoxThreeState = false;
				root.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
				root.ExpandVisibility = eNodeExpandVisibility.Auto;
				root.CheckBoxVisible = false;
				root.Checked = false;
				tree.Nodes.Add(root);

				foreach (ProductCategory entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
				{
					Node node = new Node();
					node.Text = string.Format("{0}({1})", entity.Name, entity.Products);
					node.CheckBoxVisible = false;
					node.CheckBoxThreeState = false;
					node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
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
					// Children are filled in before the node is attached to its parent.
					this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
					root.Nodes.Add(node);
				}
			}
			else
			{
				foreach (ProductCategory entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
				{
					Node node = new Node();
					node.Text = string.Format("{0}({1})", entity.Name, entity.Products);
					node.CheckBoxVisible = true;
					node.CheckBoxThreeState = false;
					node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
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
					this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
					parent.Nodes.Add(node);
				}
			}
		}

		private void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			this.OnQueryTouchClick(sender, null);
		}

		private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
		{
			this.OnQueryTouchClick(sender, null);
		}

		private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter starts a query; other keys pass through.
			if (e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				this.OnQueryTouchClick(sender, null);
			}
		}

		private void OnTxtKeyBoardClick(object sender, EventArgs e)
		{
			var txtBox = sender as TextBoxX;
			if (txtBox != null)
			{
				// The keyboard form is looked up among the open forms by name and reused, with a
				// new one created only if none is open.
				var existForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
				if (existForm == null)
				{
					existForm = new FullKeyboardInputForm();
				}
				// Each click toggles the keyboard: a visible keyboard is closed, otherwise it
				// opens bound to the clicked box with its current text, and the callback writes
				// the typed text back into that same box.
				if (existForm.VisibleStatus)
				{
					existForm.CloseFullKeyboard();
				}
				else
				{
					Action<string> action = (string args) =>
					{
						txtBox.Text = args;
					};
					existForm.ShowFullKeyboard(this, txtBox, action, txtBox.Text);
				}
			}
		}
	}
}
