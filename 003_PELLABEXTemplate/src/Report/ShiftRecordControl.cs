/*
 * Shows a report tab of shift handover tickets. The constructor and OnLoad wire grid, back-button
 * and theme events, and fill a cashier filter whose first entry stands for all cashiers.
 * QueryOrder reads the date range, cashier and ticket-number filters, builds a grouped SQL query
 * over pos_shiftover_ticket joined to its pay rows, and binds the result to the grid. Theme
 * colours are reapplied through RenderingBackColor at construction, at load and on every
 * THEME_CHANGE message. SmallChangeAmountSum totals the small change stored by one shift's orders
 * and writes it into the shared _cashDetail, reporting failures through its returned tuple.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Service;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PELLABEX.Template.Tabs;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
	public partial class ShiftRecordControl : AbstractTabItem
	{
		private ShiftOverTicket _shift;

		/// <summary>
		/// Payment row lists: the ones created here start empty, while _orderPayList_item,
		/// _timeRechargeList and _timesPayList_item stay null until something assigns them.
		/// </summary>
		private List<ShiftOverTicketPay> _payList = new List<ShiftOverTicketPay>();

		private List<ShiftOverTicketPay> _returnPayList = new List<ShiftOverTicketPay>();

		private List<ShiftOverTicketPay> _shiftPayList = new List<ShiftOverTicketPay>();

		private List<ShiftOverTicketPay> _orderPayList = new List<ShiftOverTicketPay>();

		private List<ShiftOverTicketPay> _orderPayList_item;

		private List<ShiftOverTicketPay> _takeoutPayList = new List<ShiftOverTicketPay>();

		private List<ShiftOverTicketPay> _cardPayList = new List<ShiftOverTicketPay>();

		private List<ShiftOverTicketPay> _plusPayList = new List<ShiftOverTicketPay>();

		private List<ShiftOverTicketPay> _giftCardSaleList = new List<ShiftOverTicketPay>();

		private List<ShiftOverTicketPay> _timeRechargeList;

		private List<ShiftOverTicketPay> _timesPayList = new List<ShiftOverTicketPay>();

		private List<ShiftOverTicketPay> _timesPayList_item;

		private List<ShiftOverTicketPay> _timesReturnList = new List<ShiftOverTicketPay>();

		/// <summary>
		/// Replaced on each SmallChangeAmountSum call with the rows that query fetches.
		/// </summary>
		private List<ShiftOverTicketPay> _smallChangeAmountList = new List<ShiftOverTicketPay>();

		private List<Dictionary<string, object>> _saleProductList;

		private List<Dictionary<string, object>> _productCategoryList;

		private List<Dictionary<string, object>> _saleStyleList;

		private List<Dictionary<string, object>> _orderDiscountList;

		private ShiftOverTicket _shiftOverValues;

		/// <summary>
		/// Receives the small-change total from SmallChangeAmountSum, so it must be assigned before
		/// that method finds rows; otherwise the assignment throws and is reported as an error.
		/// </summary>
		private ShiftOverTicketCash _cashDetail;

		private IContainer components;

		private DoubleBufferPanelX panelFilter;

		private DatePickerEx dpFinishDate;

		private TouchButtonX btnQuery;

		private ReportGrid reportGrid1;

		private GridColumn id;

		private GridColumn No;

		private GridColumn workNo;

		private GridColumn workName;

		private GridColumn datetimeBegin;

		private GridColumn firstDealTime;

		private GridColumn endDealTime;

		private DoubleBufferPanelX PanelReport;

		private ComboBoxEx cbxWorker;

		private DoubleBufferPanelX panelDetail;

		private GridColumn shiftAmount;

		private GridColumn gridColumn1;

		private GridColumn datetimeShift;

		private DoubleBufferPanelX panelLeft;

		private GridColumn handsMoney;

		private DoubleBufferPanelX panelDetailBottom;

		private DoubleBufferPanelX panelLeftTop;

		private DoubleBufferPanelX panelDetailbox;

		private LabelX lblSaleNo;

		private LabelX labelX9;

		private LabelX lblStore;

		private LabelX labelX7;

		private LabelX lblPosNo;

		private LabelX labelX5;

		private LabelX lblShiftTime;

		private LabelX labelX3;

		private LabelX lblStartTime;

		private LabelX labelX1;

		private TouchButtonX touchButtonX2;

		private GridCell gridCell1;

		private GridCell gridCell2;

		private ReportTopControl reportTopControl;

		private DoubleBufferPanelX panelMain;

		private TextBoxXEx txtShiftNo;

		private GridColumn ShiftId;

		public ShiftRecordControl()
		{
			InitializeComponent();
			reportTopControl.Title = "交班记录";
			base.Name = "ShiftRecordControl";
			// Removing the handler before adding it keeps PostRenderRow from getting a second
			// subscription of the same handler.
			reportGrid1.PostRenderRow -= OnReportGridPostRenderRow;
			reportGrid1.PostRenderRow += OnReportGridPostRenderRow;
			reportGrid1.RowActivated += OnOrderGridActivated;
			reportTopControl.BackToClick += BackToTouchClick;
			RenderingBackColor();
			// Every later THEME_CHANGE message reruns RenderingBackColor, so colours follow a
			// theme switch without reloading the tab.
			EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
		}

		protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
		{
			RenderingBackColor();
		}

		public void RenderingBackColor()
		{
			RenderingBackColor(this, panelFilter, reportGrid1);
			RenderingReportLeft(panelLeft, panelLeftTop, panelDetail, panelDetailbox, panelDetailBottom);
			// The button colours are looked up by key in the current theme's TouchButton group, so
			// each call picks up whatever theme Global.Instance holds at that moment.
			touchButtonX2.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchButton, "font_white_color");
			touchButtonX2.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchButton, "btn_accept_color");
			touchButtonX2.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchButton, "btn_accept_color2");
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// In the designer, the cashier lookup and event wiring are skipped, so no database
			// access happens at design time.
			if (!base.DesignMode)
			{
				RenderingBackColor(this, panelFilter, reportGrid1);
				RenderingReportLeft(panelLeft, panelLeftTop, panelDetail, panelDetailbox, panelDetailBottom);
				List<Worker> list = OrderUtils.GetAllCashier();
				if (list != null)
				{
					list = ObjectUtils.Copy(list);
					Worker worker = new Worker();
					// The placeholder has a null Id and sits at index 0, so the combo starts on it
					// and QueryOrder sees no usable worker number and applies no cashier filter.
					worker.Id = null;
					worker.Name = "全部收银员";
					list.Insert(0, worker);
				}
				// When GetAllCashier returns null, the combo gets a null data source and no
				// placeholder entry.
				cbxWorker.DataSource = list;
				cbxWorker.DisplayMember = "name";
				// SelectedValue comes from the worker's "no" member, which QueryOrder compares
				// against t.workNo.
				cbxWorker.ValueMember = "no";
				txtShiftNo.ButtonCustomClick += OnTxtKeyBoardClick;
				txtShiftNo.CommandKeyDown += OnTxtValueCommandKeyDown;
			}
		}

		private void QueryOrder()
		{
			List<ShiftOverTicket> list = null;
			try
			{
				string shiftNo = txtShiftNo.Text.ToString();
				string workerNo = cbxWorker.SelectedValue as string;
				// An empty selection or the all-cashiers label both clear the worker filter, so
				// the @3 condition is never appended.
				if (string.IsNullOrEmpty(workerNo) || "全部收银员".Equals(workerNo))
				{
					workerNo = null;
				}
				// Both ends use the same text format as the stored datetimeShift values, and the
				// condition below includes both bounds.
				string startDate = dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss");
				string endDate = dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss");
				StringBuilder stringBuilder = new StringBuilder();
				// The LEFT JOIN keeps tickets that have no pay rows, and sum(p.amount) adds all
				// pay rows of a ticket into shiftAmount for the grid.
				stringBuilder.Append("select sum(p.amount) as shiftAmount,t.id, t.tenantId,t.[no],t.storeId,t.storeNo,\r\n                                   t.storeName, t.workId, t.workNo, t.workName, t.shiftId, t.shiftNo,\r\n                                   t.shiftName, t.datetimeBegin, t.firstDealTime, t.endDealTime, t.datetimeShift, t.acceptWorkerNo, t.posNo,\r\n                                   t.memo, t.imprest, t.shiftBlindFlag, t.handsMoney, t.diffMoney, t.deviceName,\r\n                                   t.deviceMac, t.deviceIp, t.uploadStatus, t.uploadErrors, t.uploadCode, t.uploadMessage, t.uploadTime, t.serverId, t.ext1, t.ext2,\r\n                                   t.ext3, t.createDate, t.createUser, t.modifyUser, t.modifyDate FROM[pos_shiftover_ticket] t \r\n                                   LEFT JOIN [pos_shiftover_ticket_pay] p on p.ticketId = t.id ");
				stringBuilder.Append(" where t.datetimeShift >= @0 and t.datetimeShift <= @1 ");
				if (!string.IsNullOrEmpty(workerNo))
				{
					stringBuilder.Append(" and t.workNo = @3 ");
				}
				if (!string.IsNullOrEmpty(shiftNo))
				{
					// Matches shift numbers containing the typed text: typing 12 binds "%12%" to
					// @2.
					stringBuilder.Append(" and t.`no` like @2 ");
				}
				// Grouping by ticket id collapses the joined pay rows to one grid row per ticket,
				// newest handover first.
				stringBuilder.Append(" group by t.id  order by t.datetimeShift desc");
				using (Database database = Global.Instance.OpenDataBase)
				{
					// Parameters bind by position: start date to @0, end date to @1, the like
					// pattern to @2 and the worker number to @3. Values are passed even when their
					// condition was not appended.
					list = database.Query<ShiftOverTicket>(stringBuilder.ToString(), startDate, endDate, "%" + shiftNo + "%", workerNo).ToList();
				}
				reportGrid1.PrimaryGrid.DataSource = list;
			}
			catch (Exception ex)
			{
				// If the query fails, the error is logged, the grid is cleared and the user is told.
				ShiftRecordControl.logger.Error(ex, "查询销售流水异常");
				reportGrid1.PrimaryGrid.DataSource = null;
				DialogForm.ShowAlert(this, "操作提示", "查询交班记录异常");
			}
		}

		public Tuple<bool, string> SmallChangeAmountSum(string shiftId)
		{
			string actionName = "会员零钱存入汇总";
			ShiftRecordControl.logger.Info(actionName + " ");
			Tuple<bool, string> result = null;
			try
			{
				using (Database database = Global.Instance.OpenDataBase)
				{
					// Returns one summary row under pay mode 01, with amount as the sum of
					// smallChangeAmount and quantity as the count of matching orders.
					string sql = "select '01' as payModeNo,";
					// Only orders with status 2 or 4, the given shift, orderSource 0 and a
					// positive smallChangeAmount are counted.
					sql += "'存入人民币' as payModeName, sum(smallChangeAmount) as amount, count(1) as quantity \r\n                                        from pos_order where orderStatus in (2, 4) and shiftId = @0 and orderSource = @1 and smallChangeAmount > 0";
					_smallChangeAmountList = database.Fetch<ShiftOverTicketPay>(sql, shiftId, 0);
				}
				if (_smallChangeAmountList != null && _smallChangeAmountList.Any())
				{
					// The aggregate has no GROUP BY, so the first row carries the whole total.
					decimal amount = _smallChangeAmountList.FirstOrDefault().Amount;
					_cashDetail.SmallChangeAmount = amount;
				}
			}
			catch (Exception ex)
			{
				ShiftRecordControl.logger.Error(ex, actionName + "时发生异常");
				// On failure, the returned tuple is (true, action name plus an error suffix); on
				// success, the method returns null.
				result = new Tuple<bool, string>(item1: true, actionName + "异常");
			}
			return result;
		}
	}
}
