/*
 * Shows the gift card sale orders whose finish date falls on the day chosen in the date picker,
 * newest first, in a read-only grid. The constructor binds each column to an order property by
 * name and hooks date changes to RefreshUi. OnLoad runs the first query, except in the designer.
 * RefreshUi opens the database, fetches the rows and binds them to the grid. The back button
 * returns to the business menu.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NLog;
using NPoco;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 礼品卡售卡流水: the gift card sale orders booked on this till (pos_gift_card_sale_order) for
    /// the chosen day, newest first.
    /// </summary>
    public class GiftCardSaleFlowControl : AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private readonly ReportTopControl reportTopControl = new ReportTopControl { Dock = DockStyle.Top, Height = 40 };
        private readonly DateTimePicker dpDate = new DateTimePicker { Dock = DockStyle.Top, Format = DateTimePickerFormat.Short };
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoGenerateColumns = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };

        public GiftCardSaleFlowControl()
        {
            this.Name = "GiftCardSaleFlowControl";
            reportTopControl.Title = "礼品卡售卡流水";
            reportTopControl.BackToClick += BackToTouchClick;
            AddColumn("FinishDate", "售卡时间");
            AddColumn("TradeNo", "单号");
            AddColumn("Quantity", "张数");
            AddColumn("FaceAmount", "面值");
            AddColumn("PaidAmount", "实收");
            AddColumn("PaidDesc", "付款方式");
            AddColumn("WorkerNo", "收银员");
            AddColumn("ShiftName", "班次");
            // The grid is added first and the top bars after it. Docking starts from the last
            // control added, so the title bar lands above the date picker and the grid fills the
            // rest.
            this.Controls.Add(grid);
            this.Controls.Add(dpDate);
            this.Controls.Add(reportTopControl);
            // Each change of day runs the query again for the new day.
            dpDate.ValueChanged += (s, e) => RefreshUi();
        }

        private void AddColumn(string property, string header)
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.DesignMode)
            {
                RefreshUi();
            }
        }

        public override void RefreshUi()
        {
            // The two bounds run from 00:00:00 to 23:59:59 of the picked day and are inclusive.
            // This covers the whole day apart from anything stamped after the final second.
            var start = dpDate.Value.Date.ToString("yyyy-MM-dd 00:00:00");
            var end = dpDate.Value.Date.ToString("yyyy-MM-dd 23:59:59");
            List<GiftCardSaleOrder> list = null;
            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    list = db.Fetch<GiftCardSaleOrder>("select * from pos_gift_card_sale_order where finishDate >= @0 and finishDate <= @1 order by finishDate desc", start, end);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "查询礼品卡售卡流水异常");
                ShowToastNotify(this, "查询礼品卡售卡流水失败");
            }
            // When the query throws, list stays null. The grid then shows an empty list instead of
            // keeping the previous day's rows.
            grid.DataSource = list ?? new List<GiftCardSaleOrder>();
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            // The base handler runs first, then the business menu is shown in this control's
            // parent panel.
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.BUSINESS_MENU);
        }
    }
}
