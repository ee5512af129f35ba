/*
 * Runs a paged promotion report tab. Filter controls (store, brand, category tree, scope, date
 * range, product text and plan number) are read by DoQuery on the UI thread. DoQuery then sends a
 * PromotionQueryParam to PromotionUtils.PromotionQueryRpt on a background task and binds the
 * returned page to the grid. The search button, Enter in either text box, date changes, scope
 * changes and the selection callbacks handed to the store and brand binders all restart at page 1,
 * while the pager's page-change event requeries the page it now shows. The shared isSearch flag
 * allows one query in flight and drops any call made while it is set. Before binding, coded fields
 * in each row become display text, and the pager is then synced from the server's paging values.
 */
namespace PELLABEX.Template.Report
{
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
    using PELLABEX.Entity.Promotion;
    using PELLABEX.Template.Tabs;
    using System;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class ReportPromotionQueryControl : AbstractTabItem
    {
        /// <summary>
        /// Handlers are attached only after InitializeComponent has created the controls, since
        /// every subscription below dereferences a designer field.
        /// </summary>
        public ReportPromotionQueryControl() : base()
        {
            this.InitializeComponent();

            this.btnQuery.TouchClick += new TouchButtonX.EventHandler(this.OnQueryTouchClick);
            this.pagerControl1.PageChangeWithObject += new Action<object>(this.OnQueryPageChangeWithObject);
            // The remove-then-add pair leaves exactly one subscription of this handler on the
            // grid; the removal does nothing when none exists yet.
            this.reportGrid.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);
            this.reportGrid.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);


            // Both text boxes share one Enter handler, so pressing Return in either starts a fresh
            // query from page 1.
            this.txtPlanNo.CommandKeyDown += new KeyEventHandler(this.TxtCommandKeyDown);
            this.txtProductCode.CommandKeyDown += new KeyEventHandler(this.TxtCommandKeyDown);

            // The custom button inside each text box toggles the on-screen keyboard for that same
            // box.
            this.txtProductCode.ButtonCustomClick += new EventHandler(this.ButtonCustomClick);
            this.txtPlanNo.ButtonCustomClick += new EventHandler(this.ButtonCustomClick);

            // Colours are applied once now, and again on every THEME_CHANGE message through
            // ThemeChangeEventNotify.
            this.RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);

            this.reportTopControl.BackToClick += new EventHandler(this.BackToTouchClick);
            this.reportTopControl.Title = "促销查询";
        }

        /// <summary>
        /// Only Return triggers a query; passing null event args is harmless because
        /// OnQueryTouchClick reads neither argument.
        /// </summary>
        private void TxtCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, the business report menu is shown in the parent panel; the
            // as-cast passes null when the parent is not a DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.BusinessScopeReport);
        }

        private void ButtonCustomClick(object sender, EventArgs e)
        {
            if (sender is TextBoxX textBoxX)
            {
                // Application.OpenForms is indexed by form Name, so an already open keyboard form
                // is reused instead of a second one being created.
                var frm = (FullKeyboardInputForm)Application.OpenForms[nameof(FullKeyboardInputForm)];

                if (frm == null)
                {
                    frm = new FullKeyboardInputForm();
                }

                // A click while the keyboard is showing closes it and returns, so the button acts
                // as a toggle.
                if (frm.VisibleStatus)
                {
                    frm.CloseFullKeyboard();
                    return;
                }

                // The callback writes the keyboard's result back into the box that was clicked,
                // and that box's current text is passed in as the starting value.
                Action<string> action = (args) =>
                {
                    textBoxX.Text = args;
                };

                frm.ShowFullKeyboard(this, textBoxX, action, textBoxX.Text);
            }
        }

        protected void ThemeChangeEventNotify(object sender, Common.EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            // Passes this control, the filter panel and the grid to the inherited three-argument
            // overload, so a theme change recolours all three.
            RenderingBackColor(this, this.panelFilter, this.reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the binding calls below are skipped, so no cached lists are loaded
            // at design time.
            if (this.DesignMode)
            {
                return;
            }

            // Store and brand lists are bound from cached data, each with a leading "all" entry,
            // and OnSelectedIndexChanged is handed over as the selection callback so that picking
            // one reruns the query.
            ComboxExBindUtils.BindCategoryDataSource(this.treeCategory);
            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>()
            {
                CacheEnum = DataCacheEnum.StoreInfo,
                CmbEx = this.cmbStore,
                Entity = new StoreInfo() { Name = "全部门店" },
                SelectIndexChanged = this.OnSelectedIndexChanged
            }, true);

            ComboxExBindUtils.BindListSource(new ComboxListParamer<ProductBrand>()
            {
                CacheEnum = DataCacheEnum.ProductBrand,
                CmbEx = this.cmbBrand,
                Entity = new ProductBrand() { Name = "全部品牌" },
                SelectIndexChanged = this.OnSelectedIndexChanged
            });

            // A ComboBox with no ValueMember returns the item itself as SelectedValue, so DoQuery
            // switches on these strings directly. The first entry matches no case there and sends
            // an empty ScopeType. The other six map to A, C, B, P, CAB and COB.
            this.cmbPromotionScoop.DataSource = new string[] { "全部促销范围", "全场", "分类", "品牌", "商品", "分类下的品牌", "分类或品牌" };
            // The handler is attached after DataSource is set, so the selection change caused by
            // binding the array does not start a query.
            this.cmbPromotionScoop.SelectedIndexChanged += new EventHandler(this.OnSelectedIndexChanged);
        }


        /// <summary>
        /// Draws a dark-gray dotted rule under each GridRow, running from the left edge of the
        /// first visible cell to the right edge of the last visible cell. It sits at the last
        /// cell's bottom plus the row's post-detail height, so the rule stays below any detail
        /// area. Other row types are left untouched.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            if (e.GridRow is GridRow row)
            {
                var left = row.FirstVisibleCell.ContentBounds;
                var right = row.LastVisibleCell.ContentBounds;

                Pen pen = new Pen(System.Drawing.Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, new System.Drawing.Point(left.Left, right.Bottom + row.EffectivePostDetailRowHeight), new System.Drawing.Point(right.Right, right.Bottom + row.EffectivePostDetailRowHeight));

                // The pen is created for each row and released right after its one line is drawn.
                pen.Dispose();
            }
        }

        /// <summary>
        /// 促销查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always asks for page 1 with the pager's current size; for example, with
            // the initial 15 rows per page it requests page 1 of size 15.
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // While a query is in flight, any further request, including a page change, returns
            // here and is not queued.
            if (this.isSearch)
            {
                return;
            }
            // Captured before the try so that the catch block and both failure paths of the
            // continuation can clear the grid.
            var gridpanel = this.reportGrid.PrimaryGrid;

            try
            {
                // All filter values are read here on the UI thread, because the task below runs
                // elsewhere and captures only these locals, never the controls.
                string _storeId = this.cmbStore.SelectedValue as string;
                string _brandId = this.cmbBrand.SelectedValue as string;

                string promotionScoop = this.cmbPromotionScoop.SelectedValue as string;
                var scopeValue = "";
                // Unmatched text, including the "all" entry and a null SelectedValue, leaves
                // scopeValue empty.
                switch (promotionScoop)
                {
                    case "全场":
                        scopeValue = "A";
                        break;

                    case "分类":
                        scopeValue = "C";
                        break;

                    case "品牌":
                        scopeValue = "B";
                        break;

                    case "商品":
                        scopeValue = "P";
                        break;

                    case "分类下的品牌":
                        scopeValue = "CAB";
                        break;

                    case "分类或品牌":
                        scopeValue = "COB";
                        break;
                    default:
                        break;
                }

                string categoryId = null;

                // categoryId stays null when no node is selected or when the node's Tag is not a
                // ProductCategory.
                if (this.treeCategory.SelectedNode != null)
                {
                    if (this.treeCategory.SelectedNode.Tag is ProductCategory selectedTag)
                    {
                        categoryId = selectedTag.Id;
                    }
                }

                // Only the date part of each bound is sent, formatted as a zero-padded
                // year-month-day string.
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd");
                // Product text is trimmed before sending, while the plan number is passed exactly
                // as typed.
                string productNo = this.txtProductCode.Text.Trim();
                string sn = this.txtPlanNo.Text;

                // The flag is set just before the task starts. It is cleared in the task's finally
                // once the server call returns or throws, or in the catch below if setup fails.
                this.isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    // The progress toast is shown from inside the task and is closed first thing
                    // in the continuation, whatever the outcome.
                    this.ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        PromotionQueryParam param = new PromotionQueryParam();

                        param.PageSize = pageSize;
                        param.PageNumber = pageNum;
                        param.StartTime = startDate;
                        param.EndTime = endDate;
                        param.CategoryId = categoryId;
                        param.StoreId = _storeId;
                        param.ProductNo = productNo;
                        param.BrandId = _brandId;
                        param.SN = sn;
                        param.ScopeType = scopeValue;

                        // Item1 of the tuple is the success flag, Item2 and Item3 are shown in the
                        // failure alert, and Item4 holds the page of rows with its paging totals.
                        var tuple = PELLABEX.Core.Utils.PromotionUtils.PromotionQueryRpt(param);
                        return tuple;
                    }
                    finally
                    {
                        this.isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // The continuation runs off the UI thread after the worker ends in any state,
                    // so the toast is closed before branching.
                    this.CloseToastNotify(this);
                    // A faulted task is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, "促销查询异常");
                        // A disposed control or one without a window handle cannot be invoked on,
                        // so the continuation stops here after logging.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        // Grid and dialog work goes through UIControlSafeInvoke because this code
                        // is not on the UI thread.
                        this.UIControlSafeInvoke(() =>
                        {
                            gridpanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "促销查询异常", MessageBoxButtons.OK);
                        }, true);
                        return;
                    }

                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;

                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            // A null ListData skips the row conversion, but the null list is still
                            // bound below, which empties the grid.
                            if (data.ListData != null)
                            {
                                data.ListData.ForEach(x =>
                                {
                                    // Rows are rewritten in place into display strings. StartTime
                                    // becomes a range; for example, start 08:00 and end 22:00 give
                                    // 08:00~22:00.
                                    x.StartTime = x.StartTime + "~" + x.EndTime;
                                    // Only the exact string "1" counts as approved; any other
                                    // value, null included, shows as under audit.
                                    x.ConfirmStatus = x.ConfirmStatus == "1" ? ConfirmStatusEnum.Success.Name() : ConfirmStatusEnum.UnderAudit.Name();
                                    // Each amount is parsed by GetDecimal and printed with two
                                    // decimals and group separators; for example, 1234.5 becomes
                                    // 1,234.50 where the culture uses a comma for grouping.
                                    x.Amount = string.Format("{0:N2}", x.Amount.GetDecimal());
                                    x.SalePrice = string.Format("{0:N2}", x.SalePrice.GetDecimal());
                                    x.SpecialPrice = string.Format("{0:N2}", x.SpecialPrice.GetDecimal());
                                    x.LowerAmountLimit = string.Format("{0:N2}", x.LowerAmountLimit.GetDecimal());
                                    x.LowerQuantityLimit = string.Format("{0:N2}", x.LowerQuantityLimit.GetDecimal());
                                    x.GiftProNumLimit = string.Format("{0:N2}", x.GiftProNumLimit.GetDecimal());
                                    // A null or blank discount shows as 0%; otherwise the parsed
                                    // number gets a percent sign appended.
                                    x.Discount = (string.IsNullOrWhiteSpace(x.Discount) ? "0" : x.Discount.GetDecimal().ToString()) + "%";
                                    // N, W and M map to the every-day, every-week and every-month
                                    // names; any other code blanks the column.
                                    switch (x.DayType)
                                    {
                                        case "N":
                                            x.DayType = DayTypeEnum.EveryDay.Name();
                                            break;

                                        case "W":
                                            x.DayType = DayTypeEnum.EveryWeek.Name();
                                            break;
                                        case "M":
                                            x.DayType = DayTypeEnum.EveryMonth.Name();
                                            break;
                                        default:
                                            x.DayType = "";
                                            break;
                                    }
                                    // Mode codes D, T and F map to the three ModelEnum names;
                                    // anything else shows empty.
                                    switch (x.Mode)
                                    {
                                        case "D":
                                            x.Mode = ModelEnum.Dynamic.Name();
                                            break;

                                        case "T":
                                            x.Mode = ModelEnum.SpecialPrice.Name();
                                            break;

                                        case "F":
                                            x.Mode = ModelEnum.Gift.Name();
                                            break;

                                        default:
                                            x.Mode = "";
                                            break;
                                    }
                                    // Status codes 0 to 3 map in order to not started, in
                                    // progress, synchronizing and ended; other values show empty.
                                    switch (x.Status)
                                    {
                                        case "0":
                                            x.Status = StatusEnum.NotStart.Name();
                                            break;

                                        case "1":
                                            x.Status = StatusEnum.InProgress.Name();
                                            break;

                                        case "2":
                                            x.Status = StatusEnum.Synchronizing.Name();
                                            break;

                                        case "3":
                                            x.Status = StatusEnum.PromotionEnd.Name();
                                            break;

                                        default:
                                            x.Status = "";
                                            break;
                                    }
                                    // strType starts empty and the switch has no default, so an
                                    // unlisted code leaves the rule column blank. The first
                                    // segment of most codes matches the lowercase ScopeType
                                    // letters (p, b, c, a, cab, cob), and the second matches the
                                    // Mode letters d, t and f. For example, c_d_s_fullmoney shows
                                    // as 买满多少金额折扣.
                                    var strType = "";
                                    switch (x.Type)
                                    {
                                        case "p_d_s_zjzk":
                                        case "b_d_s_zjzk":
                                        case "c_d_s_zjzk":
                                        case "a_d_s_zjzk":
                                            strType = "直接折扣";
                                            break;

                                        case "p_d_s_fullmoney":
                                        case "b_d_s_fullmoney":
                                        case "c_d_s_fullmoney":
                                        case "a_d_s_fullmoney":
                                            strType = "买满多少金额折扣";
                                            break;

                                        case "p_d_s_fullquantity":
                                        case "b_d_s_fullquantity":
                                        case "c_d_s_fullquantity":
                                        case "a_d_s_fullquantity":
                                            strType = "件数折";
                                            break;

                                        case "p_d_m_rxz":
                                        case "b_d_m_rxz":
                                        case "c_d_m_rxz":
                                            strType = "任选折(混合)";
                                            break;

                                        case "cab_d_m_zjzk":
                                            strType = "直接折扣(混合)";
                                            break;

                                        case "cob_d_m_fullquantity":
                                        case "cab_d_m_fullquantity":
                                            strType = "件数折(混合)";
                                            break;

                                        case "cob_d_m_fullmoney":
                                        case "cab_d_m_fullmoney":
                                            strType = "买满多少金额折扣(混合)";
                                            break;

                                        case "p_t_s_doubleprice":
                                        case "b_t_s_doubleprice":
                                        case "c_t_s_doubleprice":
                                            strType = "偶数特价";
                                            break;

                                        case "p_t_s_ryx":
                                        case "b_t_s_ryx":
                                        case "c_t_s_ryx":
                                            strType = "任意选";
                                            break;

                                        case "cab_t_m_ryx":
                                        case "cob_t_m_ryx":
                                            strType = "任意选(混合)";
                                            break;

                                        case "p_t_s_zjtj":
                                            strType = "直接特价";
                                            break;

                                        case "p_t_s_fullquantity":
                                            strType = "件数特价";
                                            break;

                                        case "p_t_s_tjzh":
                                            strType = "条件组合特价";
                                            break;

                                        case "p_f_s_singlensm":
                                        case "b_f_s_singlensm":
                                        case "c_f_s_singlensm":
                                        case "a_f_s_singlensm":
                                            strType = "买满N元减M元";
                                            break;

                                        case "p_f_s_doublensm":
                                        case "b_f_s_doublensm":
                                        case "c_f_s_doublensm":
                                        case "a_f_s_doublensm":
                                            strType = "买满N元减M元(倍数减)";
                                            break;

                                        case "a_f_s_giftlowerproduct":
                                        case "b_f_s_giftlowerproduct":
                                        case "c_f_s_giftlowerproduct":
                                        case "f_s_giftlowerproduct":
                                            strType = "买满多少个商品送低价商品";
                                            break;

                                        case "p_f_s_npmgiftproduct":
                                        case "b_f_s_npmgiftproduct":
                                        case "c_f_s_npmgiftproduct":
                                        case "a_f_s_npmgiftproduct":
                                            strType = "买满N元加M元送商品";
                                            break;

                                        case "cab_f_m_quantitygiftproduct":
                                        case "p_f_s_quantitygiftproduct":
                                        case "b_f_s_quantitygiftproduct":
                                        case "c_f_s_quantitygiftproduct":
                                        case "a_f_s_quantitygiftproduct":
                                            strType = "买满多少个商品送赠品";
                                            break;

                                        case "cob_f_m_giftlowerproduct":
                                        case "cab_f_m_giftlowerproduct":
                                        case "p_f_m_giftlowerproduct":
                                            strType = "买满多少个商品送低价商品(混合)";
                                            break;
                                    }
                                    x.Type = strType;
                                });
                            }
                            // The pager takes its values from the reply, not the request, so a
                            // page number or size adjusted by the server is what the pager shows.
                            gridpanel.DataSource = data.ListData;
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            // The page size written here is the one the next search button click
                            // will request.
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        }, true);
                    }
                    else
                    {
                        // A reply with Item1 false clears the grid and shows the server's message,
                        // unless the control is already gone.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            gridpanel.DataSource = null;
                            // The message is built as <Item2>Item3; for example, Item2 "500" and
                            // Item3 "timeout" give <500>timeout.
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                        }, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // Reached only when reading the filters or starting the task throws on the UI
                // thread. The flag is reset so that this failure does not block later searches.
                this.isSearch = false;
                gridpanel.DataSource = null;
                this.LOGGER.Error(ex, "促销查询异常");
                DialogForm.ShowAlert(this, "操作提示", "促销查询异常", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 查询点击分页按钮触发的事件
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // The pager has already moved to the chosen page, so its current page and size are
            // requeried as they stand.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }


        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change on a bound combo box restarts the search at page 1.
            this.OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // Every change of the date range restarts the search at page 1.
            this.OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            if (sender is TextBoxX textBox)
            {
                var frm = (FullKeyboardInputForm)Application.OpenForms[nameof(FullKeyboardInputForm)];

                if (frm == null)
                {
                    frm = new FullKeyboardInputForm();
                }

                if (frm.VisibleStatus)
                {
                    frm.CloseFullKeyboard();
                    return;
                }

                Action<string> action = (args) =>
                {
                    textBox.Text = args;
                };

                frm.ShowFullKeyboard(this, textBox, action, textBox.Text);
            }
        }
    }
}
