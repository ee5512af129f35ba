/*
 * Shows a paged member-card consumption summary report. The date range, card type, member level
 * and keyword filters feed DoQuery, which sends the report request on a worker task and then binds
 * the result to reportGrid and pagerControl1 on the UI thread. The search button, Enter in the
 * keyword box, a date change and a combo selection all restart the query at page 1. A pager page
 * change asks for the pager's current page instead. The isSearch flag, shared by the UI thread and
 * the worker, lets only one request run at a time, and each grid row gets a dotted line drawn
 * under it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Report.Member
{

    /// <summary>
    /// 会员卡消费汇总报表
    /// </summary>
    public class MemberCardConsumeSummmaryControl : AbstractTabItem
    {

        /// <summary>
        /// Shared by the UI thread and the worker task. It is cleared in the worker's finally block
        /// and in DoQuery's catch, so neither a failed request nor a failed start leaves querying
        /// blocked.
        /// </summary>
        private bool isSearch = false;
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Wires every query trigger to OnQueryTouchClick or DoQuery. The combo triggers are added
        /// later, in OnLoad, because the combos get their items there.
        /// </summary>
        public MemberCardConsumeSummmaryControl()
        {
            this.InitializeComponent();

            // Other callers pass null for the event args; OnQueryTouchClick never reads them.
            this.btnQuery.TouchClick += OnQueryTouchClick;

            // 分页事件
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;

            // Removing the handler before adding it keeps at most one PostRenderRow subscription
            // from this constructor, so each row's line is drawn once per render.
            this.reportGrid.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += this.OnReportGridPostRenderRow;

            this.txtVipNo.CommandKeyDown += TxtVipNo_CommandKeyDown;

            RenderingBackColor();
            // Re-applies the same colours whenever a theme-change message arrives.
            MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
        }


        private void TxtVipNo_CommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }


        public void RenderingBackColor()
        {
            RenderingBackColor(this, this.panelFilter, this.reportGrid, null, false);
        }



        /// <summary>
        /// Skipped in the designer because the bindings read cached data. Each combo gets an extra
        /// "all" entry, and a selection change runs a new query from page 1.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }

            ComboxExBindUtils.BindListSource<MemberLevel>(new ComboxListParamer<MemberLevel>()
            {
                CmbEx = this.cmbVipLevel,
                CacheEnum = DataCacheEnum.MemberLevel,
                Entity = new MemberLevel()
                {
                    Name = "全部等级"
                },
                SelectIndexChanged = OnSelectedIndexChanged
            });

            ComboxExBindUtils.BindListSource<MemberCardType>(new ComboxListParamer<MemberCardType>()
            {
                CmbEx = this.cmbCardType,
                CacheEnum = DataCacheEnum.MemberCardType,
                Entity = new MemberCardType()
                {
                    Name = "全部卡类型"
                },
                SelectIndexChanged = OnSelectedIndexChanged
            });
        }


        /// <summary>
        /// Draws a dotted dark-gray line from the left edge of the first visible cell to the right
        /// edge of the last one. The line sits at the last cell's content bottom plus the row's
        /// post-detail height; with a bottom of 100 and a height of 0, it is drawn at y = 100. The
        /// pen is created and disposed for each row.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs e)
        {
            var row = e.GridRow as DevComponents.DotNetBar.SuperGrid.GridRow;
            if (row != null)
            {
                var firstVisibleCellRect = row.FirstVisibleCell.ContentBounds;
                var lastVisibleCellRect = row.LastVisibleCell.ContentBounds;
                var pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(firstVisibleCellRect.Left, lastVisibleCellRect.Bottom + row.EffectivePostDetailRowHeight), new Point(lastVisibleCellRect.Right, lastVisibleCellRect.Bottom + row.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

        /// <summary>
        /// Every filter-driven query starts at page 1 with the pager's current page size, which the
        /// designer sets to 15 at start.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// All filter values are read here on the UI thread, before the task starts, so the worker
        /// never touches a control. Dates are sent as yyyy-MM-dd only; if start and end fall on the
        /// same day, that one day is requested.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            // The grid panel is captured once so both the continuation and the catch block can
            // clear or bind it.
            var panel = this.reportGrid.PrimaryGrid;
            try
            {
                var cardType = cmbCardType.SelectedValue as string;
                var vipLevel = cmbVipLevel.SelectedValue as string;
                var keyword = txtVipNo.Text.Trim();
                var startDate = dateRange.Start.ToString("yyyy-MM-dd");
                var endDate = dateRange.End.ToString("yyyy-MM-dd");



                if (isSearch)
                {
                    return;
                }
                // Only the click that finds the flag clear starts a query; others while one runs
                // are dropped, so a page change or filter change in that window is lost and the
                // grid keeps the old page. The flag is set here, before the task starts.
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    // Called from the worker with 1000 * 10 as its third argument.
                    // CloseToastNotify in the continuation closes it whether the request failed or
                    // not.
                    ShowToastNotify(this, "查询中", 1000 * 10);

                    try
                    {
                        var response = MemberUtils.Instance.MemberCardConsumeSummaryRptQuery(new MemberCardConsumeSummmaryParam()
                        {
                            PageNumber = pageNum,
                            PageSize = pageSize,

                            StartTime = startDate,
                            EndTime = endDate,

                            CardTypeId = cardType,
                            MemberLevelId = vipLevel,
                            MemberKeyword = keyword
                        });

                        return response;
                    }
                    finally
                    {
                        // Clearing here means the flag is already off when the continuation runs,
                        // so a new query can start before this result is bound.
                        isSearch = false;
                    }

                }).ContinueWith((res) =>
                {
                    this.CloseToastNotify(this);
                    // A faulted task is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询储值卡消费汇总列表异常");
                        // The tab may be closed while the request runs; invoking on a disposed
                        // control or one without a handle would throw, so the result is dropped.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        ControlExtensions.UIControlSafeInvoke(this, () =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询储值卡消费汇总列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }

                    var response = res.Result;
                    // Item1 selects the branch: on success Item4 carries the page data, and on
                    // failure Item2 and Item3 are shown as "<Item2>Item3".
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        ShowToastNotify(this, "查询成功");

                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }

                        if (data.ListData != null)
                        {
                            // Runs on the worker before binding. Both amount strings become
                            // two-decimal text with group separators, so "1234.5" shows as
                            // "1,234.50" under a culture using commas and periods.
                            data.ListData.ForEach(x =>
                            {
                                x.ConsumeAmount = string.Format("{0:N2}", StringUtils.GetDecimal( x.ConsumeAmount));
                                x.ReturnAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.ReturnAmount));
                            });
                        }


                        // 修改界面显示需要保证在UI线程
                        ControlExtensions.UIControlSafeInvoke(this, () =>
                        {
                            // 绑定数据 - gridview
                            panel.DataSource = data.ListData;

                            // 设置总页码
                            this.pagerControl1.TotalPage = data.PageCount;
                            // The pager takes the page number, counts and page size from the
                            // response rather than from the request, so the pager shows whatever
                            // the server returned.
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;

                        });

                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        ControlExtensions.UIControlSafeInvoke(this, () =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK);

                        });

                    }
                });

            }
            catch (Exception e)
            {
                // Only errors raised before or while starting the task reach here, so the flag
                // must be reset here or no later query could run.
                isSearch = false;
                panel.DataSource = null;
                LOGGER.Error(e, "查询储值卡消费汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询储值卡消费汇总列表异常", MessageBoxButtons.OK);
            }
        }



        /// <summary>
        /// Unlike the filter triggers, this keeps the page the user moved to.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            var curr = this.pagerControl1.CurrentPage;
            var pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(curr, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// Same Return-key behaviour as TxtVipNo_CommandKeyDown.
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }


        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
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
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtVipNo = new PELLABEX.Component.TextBoxEx2(this.components);
            this.cmbCardType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbVipLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DateNoTimeMainPickerEx();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.memberNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.memberName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.memberLevelName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.cardNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.cardTypeName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.cardFaceNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.mobile = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.consumeAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.returnAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelFilter.Controls.Add(this.txtVipNo);
            this.panelFilter.Controls.Add(this.cmbCardType);
            this.panelFilter.Controls.Add(this.cmbVipLevel);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(1015, 81);
            // 
            // 
            // 
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 9;
            // 
            // txtVipNo
            // 
            this.txtVipNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtVipNo.Border.Class = "TextBoxBorder";
            this.txtVipNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVipNo.ButtonCustom.Symbol = "\uF11C";
            this.txtVipNo.ButtonCustom.Visible = true;
            this.txtVipNo.ButtonCustom2.Symbol = "\uF11C";
            this.txtVipNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtVipNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtVipNo.ForeColor = System.Drawing.Color.Black;
            this.txtVipNo.Location = new System.Drawing.Point(15, 38);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.PreventEnterBeep = true;
            this.txtVipNo.Size = new System.Drawing.Size(225, 29);
            this.txtVipNo.TabIndex = 116;
            this.txtVipNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtVipNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtVipNo.WatermarkText = "姓名、卡号、手机号";
            // 
            // cmbCardType
            // 
            this.cmbCardType.DisplayMember = "Text";
            this.cmbCardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbCardType.ForeColor = System.Drawing.Color.Black;
            this.cmbCardType.FormattingEnabled = true;
            this.cmbCardType.ItemHeight = 24;
            this.cmbCardType.Location = new System.Drawing.Point(246, 37);
            this.cmbCardType.Name = "cmbCardType";
            this.cmbCardType.Size = new System.Drawing.Size(185, 30);
            this.cmbCardType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cmbCardType.TabIndex = 112;
            this.cmbCardType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbCardType.WatermarkText = "卡类型";
            // 
            // cmbVipLevel
            // 
            this.cmbVipLevel.DisplayMember = "Text";
            this.cmbVipLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVipLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVipLevel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbVipLevel.ForeColor = System.Drawing.Color.Black;
            this.cmbVipLevel.FormattingEnabled = true;
            this.cmbVipLevel.ItemHeight = 24;
            this.cmbVipLevel.Location = new System.Drawing.Point(437, 37);
            this.cmbVipLevel.Name = "cmbVipLevel";
            this.cmbVipLevel.Size = new System.Drawing.Size(160, 30);
            this.cmbVipLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cmbVipLevel.TabIndex = 111;
            this.cmbVipLevel.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbVipLevel.WatermarkText = "会员等级";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(603, 37);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            // 
            // 
            // 
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 24;
            this.btnQuery.Text = "搜索";
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 1, 18, 0, 0, 0, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(15, 3);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 29);
            this.dateRange.Start = new System.DateTime(2021, 1, 18, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
            this.dateRange.ValueChanged += new PELLABEX.Component.DateRangePickerEventHandler(this.OnDateValueChanged);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 600);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(1015, 35);
            this.pagerControl1.TabIndex = 25;
            this.pagerControl1.TotalPage = 0;
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator.CanOverflow = false;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bindingNavigator.GripMargin = new System.Windows.Forms.Padding(0);
            this.bindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.bindingNavigator.Location = new System.Drawing.Point(140, 0);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.bindingNavigator.Size = new System.Drawing.Size(1, 0);
            this.bindingNavigator.TabIndex = 1;
            // 
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.reportGrid.Location = new System.Drawing.Point(0, 81);
            this.reportGrid.Name = "reportGrid";
            // 
            // 
            // 
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.Default;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.memberNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.memberName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.memberLevelName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.cardNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.cardTypeName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.cardFaceNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.mobile);
            this.reportGrid.PrimaryGrid.Columns.Add(this.consumeAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.returnAmount);
            this.reportGrid.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoLine;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoLine;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoLine;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoLine;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NoLine;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = ((DevComponents.DotNetBar.SuperGrid.Style.LinePattern)(-2));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = System.Drawing.Color.White;
            background17.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.Horizontal;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.SelectAllRows;
            this.reportGrid.Size = new System.Drawing.Size(1015, 519);
            this.reportGrid.TabIndex = 34;
            this.reportGrid.Text = "reportGrid1";
            // 
            // memberNo
            // 
            this.memberNo.DataPropertyName = "MemberNo";
            this.memberNo.HeaderText = "会员编号";
            this.memberNo.Name = "memberNo";
            this.memberNo.Width = 150;
            // 
            // memberName
            // 
            this.memberName.DataPropertyName = "MemberName";
            this.memberName.HeaderText = "会员姓名";
            this.memberName.Name = "memberName";
            this.memberName.Width = 120;
            // 
            // memberLevelName
            // 
            this.memberLevelName.DataPropertyName = "MemberLevelName";
            this.memberLevelName.HeaderText = "会员等级";
            this.memberLevelName.Name = "memberLevelName";
            this.memberLevelName.Width = 150;
            // 
            // cardNo
            // 
            this.cardNo.DataPropertyName = "CardNo";
            this.cardNo.HeaderText = "卡号";
            this.cardNo.Name = "cardNo";
            this.cardNo.Width = 200;
            // 
            // cardTypeName
            // 
            this.cardTypeName.DataPropertyName = "CardTypeName";
            this.cardTypeName.HeaderText = "卡类型";
            this.cardTypeName.Name = "cardTypeName";
            // 
            // cardFaceNo
            // 
            this.cardFaceNo.DataPropertyName = "CardFaceNo";
            this.cardFaceNo.HeaderText = "卡面号";
            this.cardFaceNo.Name = "cardFaceNo";
            this.cardFaceNo.Width = 200;
            // 
            // mobile
            // 
            this.mobile.DataPropertyName = "Mobile";
            this.mobile.HeaderText = "手机号";
            this.mobile.Name = "mobile";
            this.mobile.Width = 150;
            // 
            // consumeAmount
            // 
            this.consumeAmount.DataPropertyName = "ConsumeAmount";
            this.consumeAmount.HeaderText = "储值消费金额";
            this.consumeAmount.Name = "consumeAmount";
            // 
            // returnAmount
            // 
            this.returnAmount.DataPropertyName = "ReturnAmount";
            this.returnAmount.HeaderText = "消费退款金额";
            this.returnAmount.Name = "returnAmount";
            // 
            // MemberCardConsumeSummmaryControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "MemberCardConsumeSummmaryControl";
            this.Size = new System.Drawing.Size(1015, 635);
            this.panelFilter.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Owns txtVipNo and bindingNavigator, which were built with it, so Dispose releases them
        /// through components.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private PELLABEX.Component.TouchButtonX btnQuery;
        /// <summary>
        /// Its ValueChanged is wired to OnDateValueChanged in the designer code, not in the
        /// constructor.
        /// </summary>
        private PELLABEX.Component.DateNoTimeMainPickerEx dateRange;
        /// <summary>
        /// Its CurrentPage and RowsPerPage are read to build each request and are overwritten from
        /// every successful response.
        /// </summary>
        private PELLABEX.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private PELLABEX.Component.ReportGrid reportGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn memberNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn memberName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn memberLevelName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn cardTypeName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn cardFaceNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn mobile;
        private DevComponents.DotNetBar.SuperGrid.GridColumn consumeAmount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn returnAmount;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbVipLevel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCardType;
        /// <summary>
        /// Its trimmed text is sent as the member keyword; an empty box sends an empty keyword.
        /// </summary>
        private TextBoxEx2 txtVipNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn cardNo;
    }
}
