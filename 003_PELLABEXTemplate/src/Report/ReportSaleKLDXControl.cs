/*
 * Runs a sales query screen: filter values from the combo boxes, category tree, date range, two
 * radio groups and two code boxes are packed into a KLDXParam and sent through
 * PurchaseUtils.KLDXSalesQuery on a worker task. A continuation turns the raw row fields into
 * display text and binds the rows and the paging figures on the UI thread. The search button,
 * Enter in a code box, a radio change, a combo selection, a date change and a pager move all
 * funnel into DoQuery. The isSearch flag is shared between the UI thread and the worker, so only
 * one query runs at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PELLABEX.Common.Transport;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Template.Tabs;
using PELLABEX.Core.Utils;
using PELLABEX.Common.Utils;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Threading.Tasks;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using System.Data;
using System.Drawing.Drawing2D;

namespace PELLABEX.Template.Report
{
    public partial class ReportSaleKLDXControl: AbstractTabItem
	{
		/// <summary>
		/// Set by DoQuery on the UI thread and cleared on the worker in QueryReportList's finally
		/// block, or in DoQuery's catch if the task never started.
		/// </summary>
		private bool isSearch;
		private static NLog. Logger logger = NLog. LogManager. GetCurrentClassLogger ();
		public ReportSaleKLDXControl()
		{
			InitializeComponent();
			// These are the triggers for a query; each ends in DoQuery with page 1, except the
			// pager, which keeps its current page.
			this.btnQuery.TouchClick += OnQueryTouchClick;
			this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
			// The handler is removed before it is added, so it is attached only once even if this
			// runs again.
			this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
			this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
			this.txtProductCode.ButtonCustomClick += ButtonCustomClick;
			this.txtSubNo.ButtonCustomClick += ButtonCustomClick;
			this.txtProductCode.CommandKeyDown += TxtCode_CommandKeyDown;
			this.txtSubNo.CommandKeyDown += TxtCode_CommandKeyDown;
			RenderingBackColor();
			// Re-applies the radio images whenever a theme-change message arrives.
			EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
			this.reportTopControl.BackToClick += BackToTouchClick;
			this.reportTopControl.Title = "扣率代销销售查询";
		}
		private void TxtCode_CommandKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				OnQueryTouchClick(sender, null);
			}
		}

		public override void BackToTouchClick(object sender, EventArgs e)
		{
			base.BackToTouchClick(sender, e);
			// After the base handling, the business menu is shown in the parent panel, with the
			// sales business entry as the target.
			CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX,MainMenuItem.SalesBusiness );
		}

		private void ButtonCustomClick(object sender, EventArgs e)
		{
			TextBoxX txtBox = sender as TextBoxX;
			if (txtBox != null)
			{
				// An on-screen keyboard that is already open is found by form name and reused, so
				// the two code boxes share one keyboard.
				FullKeyboardInputForm frmKeyboard = System.Windows.Forms.Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
				if (frmKeyboard == null)
				{
					frmKeyboard = new FullKeyboardInputForm();

				}

				// The button toggles the keyboard: a click while it is shown closes it instead of
				// retargeting it.
				if (frmKeyboard.VisibleStatus)
				{
					frmKeyboard.CloseFullKeyboard();
				}
				else
				{
					var callbackAction = new Action<string>((args) =>
					{
						txtBox.Text = args;
					});
					// The callback writes the keyboard's result back into the box that opened it;
					// the box's current text is passed as the starting value.
					frmKeyboard.ShowFullKeyboard(this, txtBox, callbackAction, txtBox.Text);
				}
			}
		}

		#region 主题切换
		protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
		{
			RenderingBackColor();
		}

		public void RenderingBackColor()
        {
			foreach (var item in this.doubleBufferPanelX1.Controls)
            {
				SetTheme(item);
            }

			foreach (var item in this.doubleBufferPanelX2.Controls)
			{
				SetTheme(item);
			}


			RenderingBackColor(this, panelFilter, reportGrid, null);
		}
		//设置主题色 调用位置：主题切换事件通知
		void SetTheme(object item)
		{
			CheckBoxX chk = item as CheckBoxX;
			if (chk != null)
			{
				// Detaching before attaching keeps repeated theme changes from stacking handlers,
				// which would fire one query per stacked copy.
				chk.CheckedChanged -= CheckBox_CheckedChanged;
				chk.CheckedChanged += CheckBox_CheckedChanged;
				// The checked image depends on the current theme; the unchecked image set in the
				// designer is left as it is.
				chk.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.BLUE ? Properties.Resources.单选_选中1 : Properties.Resources.单选_选中;
			}
		}
		private void CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Any radio change starts a fresh query from page 1.
			OnQueryTouchClick(sender, null);
		}
		#endregion


		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// In the designer, no cache-backed data is bound.
			if (this.DesignMode) return;

			#region 加载品类主数据
			ComboxExBindUtils.BindCategoryDataSource(this.treeCategory);
			#endregion

			// Each list gets a leading "all" entry whose name is shown, and changing a selection
			// re-runs the query.
			ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>()
			{
				CacheEnum = DataCacheEnum.STORE_LIST,
				CmbEx = this.cmbStore,
				Entity = new StoreInfo { Name = "全部门店" },
				SelectIndexChanged = OnSelectedIndexChanged
			}, true);
			ComboxExBindUtils.BindListSource(new ComboxListParamer<ProductBrand>()
			{
				CacheEnum = DataCacheEnum.BRAND_LIST,
				CmbEx = this.cmbBrand,
				Entity = new ProductBrand { Name = "全部品牌" },
				SelectIndexChanged = OnSelectedIndexChanged
			}); ComboxExBindUtils.BindListSource(new ComboxListParamer<Supplier>()
			{
				CacheEnum = DataCacheEnum.SUPPLIER_LIST,
				CmbEx = this.cmbSupplier,
				Entity = new Supplier { Name = "全部供应商" },
				SelectIndexChanged = OnSelectedIndexChanged
			});
		}





		private void OnReportGridPostRenderRow(object sender, DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs e)
		{
			if (e.GridRow is DevComponents.DotNetBar.SuperGrid.GridRow row)
			{
				Rectangle first = row.FirstVisibleCell.ContentBounds;
				Rectangle last = row.LastVisibleCell.ContentBounds;
				// The pen is disposed right after drawing, because this runs once per rendered
				// row.
				Pen mypen = new Pen(Color.DarkGray);
				mypen.DashStyle = DashStyle.Dot;
				// The dotted separator spans from the first visible cell's left edge to the last
				// visible cell's right edge, lowered by the post-detail height so it sits below
				// any detail area.
				e.Graphics.DrawLine(mypen, new Point(first.Left, last.Bottom + row.EffectivePostDetailRowHeight), new Point(last.Right, last.Bottom + row.EffectivePostDetailRowHeight));
				mypen.Dispose();
			}
		}

		#region 查询
		private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
		{
			// Uses the pager's current page size; this starts at 15 from the designer and later
			// takes the server's PageSize.
			int pageNum = this.pagerControl1.RowsPerPage;
			this.DoQuery(1, pageNum);

		}
		private void DoQuery(int pageNum, int pageSize)
		{
			// A query already in flight makes this call return without doing anything. The flag is
			// set here before the worker task starts and cleared in QueryReportList, which runs on
			// it, so a click during a running query is dropped rather than queued.
			if (this.isSearch)
				return;

			var primaryGrid = this.reportGrid.PrimaryGrid;

			try
			{
				string storeId = this.cmbStore.SelectedValue as string;
				string brandId = this.cmbBrand.SelectedValue as string;
				string supplierId = this.cmbSupplier.SelectedValue as string;
				// Maps the sale-type radios to a filter code: "all" gives "", sales gives "0", and
				// anything else (refund) gives "1".
				string salesType = chkSalesAll.Checked ? "" : chkSales.Checked ? "0" : "1";
				// Same mapping for the sale channel: "all" gives "", retail gives "0", wholesale
				// gives "1".
				string salesSign = chkSalesSignAll.Checked ? "" : chkSalesSignRetail.Checked ? "0" : "1";
				string categoryId = null;
				if (this.treeCategory.SelectedNode != null)
				{
					ProductCategory category = this.treeCategory.SelectedNode.Tag as ProductCategory;
					if (category != null)
					{
						categoryId = category.Id;
					}
				}
				// Only the date part is sent; for example, a range from 2021-01-12 00:00 to
				// 2021-01-12 23:59:59 becomes "2021-01-12" for both ends.
				string startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
				string endDate = this.dateRange.End.ToString("yyyy-MM-dd");
				// The barcode is trimmed, while the sub-code text is passed exactly as typed.
				string productNo = this.txtProductCode.Text.Trim();
				string subNo = this.txtSubNo.Text;

				this.isSearch = true;
				 Task.Factory.StartNew(() =>
				{
					return QueryReportList(startDate, endDate, categoryId, storeId, supplierId, productNo, subNo, brandId, salesType,
					 salesSign, pageNum, pageSize);
				}).ContinueWith(res =>
				{
					// The "querying" toast is closed first, on every outcome.
					this.CloseToastNotify();
					if (res.IsFaulted)
					{
						LOGGER.Error(res.Exception, "查询扣率代销销售查询列表异常");
						// Once the control is disposed or has no handle, nothing is marshalled to
						// the UI thread.
						if (this.IsDisposed || !this.IsHandleCreated)
						{
							return;
						}
						this.UIControlSafeInvoke(() =>
						{
							primaryGrid.DataSource = null;
							DialogForm.ShowAlert(this, "操作提示", "查询扣率代销销售查询列表异常", MessageBoxButtons.OK);
						}, true);
						return;
					}
					var response = res.Result;
					if (response.Item1)
					{
						BasePagerResponseData<KLDXInfo> data = response.Item4;
						this.ShowToastNotify("查询成功");
						if (this.IsDisposed || !this.IsHandleCreated)
						{
							return;
						}
						this.UIControlSafeInvoke(() =>
						{
							if (data.ListData != null)
							{
								data.ListData.ForEach(x =>
								{
									// Numeric strings are reformatted with two decimals and group
									// separators; for example, "1234.5" becomes "1,234.50" under a
									// culture that groups with commas.
									x.Amount = string.Format("{0:N2}", StringUtils.GetDecimal(x.Amount));
									x.CostAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.CostAmount));
									x.CostPrice = string.Format("{0:N2}", StringUtils.GetDecimal(x.CostPrice));
									x.Price = string.Format("{0:N2}", StringUtils.GetDecimal(x.Price));
									x.Quantity = string.Format("{0:N2}", StringUtils.GetDecimal(x.Quantity));
									// Status "0" shows as "否"; any other value, including null,
									// shows as "是".
									x.Status = x.Status == "0" ? "否" : "是";
									x.DeductionAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.DeductionAmount));
									// Codes other than "0" and "1", including null, become an
									// empty cell.
									x.SaleSign = x.SaleSign == "0" ? "零售" : x.SaleSign == "1" ? "批发" : "";
									x.SaleType = x.SaleType == "0" ? "销售" : x.SaleType == "1" ? "退货" : "";
								});
							}
							// The pager is taken from the server reply, so its page count, page
							// and page size follow what the server actually returned.
							primaryGrid.DataSource = data.ListData;
							this.pagerControl1.TotalPage = data.PageCount;//总页数
							this.pagerControl1.CurrentPage = data.PageNumber;
							this.pagerControl1.RecordCount = data.TotalCount;
							this.pagerControl1.RowsPerPage = data.PageSize;
						}, true);
					}
					else
					{
						if (this.IsDisposed || !this.IsHandleCreated)
						{
							return;
						}
						this.UIControlSafeInvoke(() =>
						{
							primaryGrid.DataSource = null;
							// The alert shows the error code in angle brackets before the message;
							// for example, code 500 with message "x" shows as "<500>x".
							DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK);
						}, true);
					}
				});
			}
			catch (Exception ex)
			{
				// The flag must be cleared here, because QueryReportList never ran to clear it.
				this.isSearch = false;
				primaryGrid.DataSource = null;
				LOGGER.Error(ex, "查询扣率代销销售查询列表异常");
				DialogForm.ShowAlert(this, "操作提示", "查询扣率代销销售查询列表异常", MessageBoxButtons.OK);
			}
		}

		private Tuple<bool, int, string, BasePagerResponseData<KLDXInfo>> QueryReportList(string startDate,
			 string endDate,
			 string categoryId,
			 string storeId,
			 string supplierId,
			 string productNo,
			 string subNo,
			 string brandId,
			 string salesType,
			 string salesSign,
			 int pageNumber,
			 int pageSize)
		{
			// The toast is requested from the worker thread with a 10 * 1000 timeout; the
			// continuation closes it when the reply arrives.
			this.ShowToastNotify("查询中", 10 * 1000);
			try
			{
				PurchaseUtils request = PurchaseUtils.Instance;
				KLDXParam param = new KLDXParam();
				param.PageSize = pageSize;
				param.PageNumber = pageNumber;
				param.StartTime = startDate;
				param.EndTime = endDate;
				param.CategoryId = categoryId;
				param.StoreId = storeId;
				param.SupplierId = supplierId;
				param.ProductNo = productNo;
				param.SubNo = subNo;
				param.BrandId = brandId;
				param.SalesType = salesType;
				param.SaleSign = salesSign;
				// The tuple holds: success flag, error code, message, and the paged data.
				return request.KLDXSalesQuery(param);
			}
			finally
			{
				// The flag is cleared before the continuation runs, so a query started from the
				// continuation's UI work is not blocked.
				this.isSearch = false;
			}
		}

		private void OnQueryPageChangeWithObject(object obj)
		{
			int page = this.pagerControl1.CurrentPage;
			int pageSize = this.pagerControl1.RowsPerPage;
			this.DoQuery(page, pageSize);
		}

		private void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			this.OnQueryTouchClick(sender, null);
		}
		private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
		{
			this.OnQueryTouchClick(sender, null);
		}
		#endregion



		private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
		{
			// Same Enter-to-search behavior as TxtCode_CommandKeyDown.
			if (e.KeyCode == Keys.Enter)
			{
				OnQueryTouchClick(sender, null);
			}
		}

		/// <summary>
		/// Same keyboard toggle and write-back as ButtonCustomClick.
		/// </summary>
		private void OnTxtKeyBoardClick(object sender, EventArgs e)
		{
			TextBoxX txtBox = sender as TextBoxX;
			if (txtBox != null)
			{
				FullKeyboardInputForm frmKeyboard = System.Windows.Forms.Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
				if (frmKeyboard == null)
				{
					frmKeyboard = new FullKeyboardInputForm();

				}

				if (frmKeyboard.VisibleStatus)
				{
					frmKeyboard.CloseFullKeyboard();
				}
				else
				{
					Action<string> callbackAction = (args) =>
					{
						txtBox.Text = args;
					};
					frmKeyboard.ShowFullKeyboard(this, txtBox, callbackAction, txtBox.Text);
				}
			}
		}
	}
}
