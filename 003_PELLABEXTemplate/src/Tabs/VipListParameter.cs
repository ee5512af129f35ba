/*
 * Shows a paged member list with filters for level, card status, search text and own-store
 * members. The query button, the checkbox, a level change, the Enter key and RefreshUi all go
 * through OnQueryTouchClick, which restarts at page 1. Pager page changes call DoQuery with the
 * pager's current page instead. DoQuery reads the filters on the UI thread and runs the member
 * query on a background task. A continuation then marshals back to bind the grid and overwrite the
 * pager's page count, page number, record count and page size from the response.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Layout;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PagerControl = PELLABEX.Component.PagerControl;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 会员列表
    /// </summary>
    public partial class VipListParameter : AbstractTabItem
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public VipListParameter()
        {
            // InitializeComponent must run first because it creates reportTopControl1 and
            // pagerControl1, which the next lines subscribe to.
            InitializeComponent();
            reportTopControl1.Title = "会员列表";
            reportTopControl1.BackToClick += BackToTouchClick;
            // Page changes re-query at the pager's current page rather than resetting to page 1.
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
        }

        /// <summary>
        /// 返回到主菜单
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Parent goes through an as-cast, so a parent that is not a DoubleBufferPanelX is
            // passed as null.
            CacheManager.ShowMainMenuItem<VipMenuItem>(base.Parent as DoubleBufferPanelX, MainMenuItem.Vip);
        }

        /// <summary>
        /// 刷新样式
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void RefreshUi()
        {
            base.RefreshUi();
            // Restores the checkbox from global config, where "1" means checked and the default
            // "0" leaves it unchecked. Setting Checked can raise CheckedChanged, which runs its
            // own query and saves the value.
            string val = Global.Instance.GlobalConfigStringValue("show_only_store_member", "0");
            this.cbxMember.Checked = val == "1";
            OnQueryTouchClick(this, null);
            base.LoadNetwork();
        }

        /// <summary>
        /// 绘制行样式
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                // Draws a dotted line under the row from the first to the last visible cell,
                // shifted down by the post-detail row height. For example, a last-cell bottom of
                // 100 and a height of 0 put the line at y=100.
                Rectangle bounds = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle bounds2 = gridRow.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(bounds.Left, bounds2.Bottom + gridRow.EffectivePostDetailRowHeight), new Point(bounds2.Right, bounds2.Bottom + gridRow.EffectivePostDetailRowHeight));
                // A new pen is created on every call, so it is disposed here each time.
                pen.Dispose();
            }
        }

        /// <summary>
        /// 分页事件
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // Reads the page number the pager has already moved to.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 选中等级查询
        /// </summary>
        private void CbxMemberLevel_SelectedValueChanged(object sender, EventArgs e)
        {
            // A level change restarts the query at page 1.
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            // Always page 1, so a narrower filter cannot ask for a page past the end of its new
            // result set.
            this.DoQuery(1, pageSize);
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            // When LoadNetwork returns false, the method returns before reading filters, and the
            // grid and pager stay as they were.
            if (base.LoadNetwork() == false)
            {
                return;
            }
            // Captured here so the continuation closures can clear or rebind the grid.
            GridPanel panel = reportGrid.PrimaryGrid;
            try
            {
                // The trimmed text is passed as is, including an empty string.
                string memberInfo = this.txtMemberInfo.Text.Trim();
                string levelId = null;
                // No selection, or a value that is not a MemberLevel, leaves levelId null.
                MemberLevel level = this.cbxMemberLevel.SelectedValue as MemberLevel;
                if (level != null)
                {
                    levelId = level.Id;
                }
                // Falls back to -1 when SelectedValue cannot convert to int, for example when
                // nothing is selected.
                var status = PELLABEX.Common.Utils.TryConvertUtil.ToInt(this.cmbCardSatus.SelectedValue, -1);
                int openStoreFlag = this.cbxMember.Checked ? 1 : 0;
                //功能线是否启用按开户门店查询
                var function = DataCacheManager.GetLineSystemSet("MEMBER", "currentStoreMember");
                if (!string.IsNullOrEmpty(function) && function.Equals("1"))
                {
                    if (Global.Instance.Authc.StoreNo != "0000")
                    {
                        openStoreFlag = 1;
                    }
                }
                //执行查询
                Task.Factory
                    .StartNew(() =>
                {
                    // Runs on a thread-pool thread. The result tuple holds a success flag, a code,
                    // a message and the paged data.
                    base.ShowToastNotify(this, "查询中");
                    return MemberUtils.Instance.QueryMemberList(levelId, memberInfo, pageNum, pageSize, openStoreFlag, status);
                })
                    .ContinueWith(res =>
                {
                    // A failed task is logged, the grid is cleared and the user gets an alert.
                    if (res.IsFaulted)
                    {
                        base.LOGGER.Error(res.Exception, "查询门店会员列表异常");
                        // The control may be closed while the query runs, so the handle is checked
                        // before marshalling to the UI thread with UIControlSafeInvoke.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询门店会员列表异常");
                        });
                        return;
                    }
                    // Item1 chooses the branch. On success Item4 is bound; on failure Item2 and
                    // Item3 form the alert text.
                    Tuple<bool, int, string, BasePagerResponseData<MemberListResponse>> response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<MemberListResponse> data = response.Item4;
                        base.ShowToastNotify(this, "查询成功");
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
                                    // SmallChangeAmount is rounded to 2 decimals. A Status string
                                    // that Enum.TryParse accepts, as a name or a numeric string,
                                    // is replaced by the enum's ToString; text it rejects is kept
                                    // unchanged.
                                    x.SmallChangeAmount = OrderUtils.ToRound(x.SmallChangeAmount, 2);
                                    if (Enum.TryParse(x.Status, out MemberCardStatusEnum refStatusEnum))
                                    {
                                        x.Status = refStatusEnum.ToString();
                                    }
                                });
                            }
                            // Null ListData binds null and clears the grid.
                            panel.DataSource = data.ListData;
                            // The pager takes its values from the response, so a page size the
                            // server returns becomes the size used by later queries.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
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
                            panel.DataSource = null;
                            // For example, code 500 with message "x" shows "<500>x".
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // Only exceptions thrown before the task starts land here. Faults inside the task
                // are handled in the continuation.
                panel.DataSource = null;
                base.LOGGER.Error(ex, "查询门店会员列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询门店会员列表异常");
            }
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // Queries first, then stores the choice under the same key name that RefreshUi reads.
            OnQueryTouchClick(sender, null);
            ConfigUtils.SaveConfig("operate_remember", "show_only_store_member", this.cbxMember.Checked ? "1" : "0");
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers a query; other keys are ignored.
            if (e.KeyCode == Keys.Enter)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            if (sender is TextBoxX textBoxX)
            {
                // Reuses an open keyboard form found by name, or creates a new one when none is
                // open.
                FullKeyboardInputForm fullKeyboardInput = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (fullKeyboardInput == null)
                {
                    fullKeyboardInput = new FullKeyboardInputForm();
                }
                // A second click acts as a toggle: it closes a visible keyboard and does not
                // reopen it.
                if (fullKeyboardInput.VisibleStatus)
                {
                    fullKeyboardInput.CloseFullKeyboard();
                    return;
                }

                // The callback writes the keyboard's text back into the box that was clicked.
                Action<string> notify = args =>
                {
                    textBoxX.Text = args;
                };

                fullKeyboardInput.ShowFullKeyboard(this, textBoxX, notify, textBoxX.Text);
            }
        }

        public void RenderingBackColor()
        {
            // The shared helper themes the control, filter panel and grid. The lines below then
            // override specific colors from the QyxsGoodsItem skin group.
            this.RenderingBackColor(this, panelFilter, reportGrid);

            this.BackColor = SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, ThemeGroupEnum.QyxsGoodsItem, "back_color");
            this.btnQuery.Style.ForeColor.Color = SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, ThemeGroupEnum.QyxsGoodsItem, "font_white_color");
            this.btnQuery.BackColor1 = SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, ThemeGroupEnum.QyxsGoodsItem, "btn_accept_color");
            this.btnQuery.BackColor2 = SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, ThemeGroupEnum.QyxsGoodsItem, "btn_accept_color2");
            // The KXLY theme gets its own checked image.
            this.cbxMember.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.KXLY ? Properties.Resources.复选_选中1 : Properties.Resources.复选_选中;
            this.cbxMember.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.KXLY ? Properties.Resources.复选_未选中 : Properties.Resources.复选_未选中;
        }
    }
}
