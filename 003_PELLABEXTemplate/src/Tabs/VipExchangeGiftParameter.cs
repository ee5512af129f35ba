/*
 * Lets an operator exchange a member's points for gifts. Reload clears the inputs, takes the
 * member passed in and starts InstallGiftReport, which fetches the member's gift list in the
 * background and binds it to reportGrid1 after filtering by the search box. Clicks and edits in
 * the grid tick rows and call SummaryPoint, which writes the point total of the ticked rows into
 * txtTotalPoint. OnAcceptTouchClick checks the ticked rows against their remaining limits and the
 * member's balance, encrypts the password and submits the exchange. On success it logs the action,
 * broadcasts a member change, re-queries the member, prints a ticket and updates the used
 * quantities. Shared state is _member, which Reload sets and QueryMemberInfo replaces; its Id keys
 * both the list query and the exchange request.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Component;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Tabs
{
    public partial class VipExchangeGiftParameter : AbstractTabItem
    {
        /// <summary>
        /// Current member for this tab. Reload sets it only when its argument is a Member, so a
        /// call with null or another type keeps the previous member. QueryMemberInfo replaces it
        /// after a successful exchange, and InstallGiftReport and OnAcceptTouchClick dereference it
        /// with no null check.
        /// </summary>
        private Member _member;
        public VipExchangeGiftParameter()
        {
            InitializeComponent();

            reportTopControl1.Title = "兑换礼品";
            // The back button leads to BackToTouchClick, which returns to the member menu.
            reportTopControl1.BackToClick += BackToTouchClick;
            // Clicking a cell ticks or unticks its row and re-sums points (OnCellClick).
            reportGrid1.CellClick += OnCellClick;
            // Editing a cell marks the row and re-sums points (OnCellValueChanged).
            reportGrid1.CellValueChanged += OnCellValueChanged;

            // Colours are applied once here from the current theme, and again on every
            // THEME_CHANGE message through ThemeChangeEventNotify.
            RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary> 主题变化通知事件 </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        #region grid事件

        /// <summary>
        /// A click in the quantity column can only tick a row, so the operator can edit the amount
        /// without unticking it. A click in any other column flips the tick. The total is
        /// recomputed only when the tick actually changes.
        /// </summary>
        private void OnCellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
        {
            var gridCell = e.GridCell;

            // A click outside a cell gives no GridCell, and the row lookup below would fail on
            // null.
            if (gridCell == null)
            {
                return;
            }
            var gridRow = e.GridCell.GridRow;
            // An unset Checked cell converts to false, so a fresh row counts as unticked.
            var b = Convert.ToBoolean(gridRow["Checked"].Value);

            if (gridCell.GridColumn.Name.Equals("quantity"))
            {
                if (!b)
                {
                    gridRow["Checked"].Value = true;
                    SummaryPoint();
                }
            }
            else
            {
                // Example: a ticked row clicked on its name becomes unticked, and SummaryPoint
                // drops its points from the total.
                gridRow["Checked"].Value = !b;
                SummaryPoint();
            }
        }




        #endregion

        /// <summary> 会员功能列表点击进入功能事件 </summary>
        /// <param name="args">参数实体</param>
        public override void Reload(object args = null)
        {
            // 每次加载，加额外动作加在这里
            InitUi();

            // The "as" cast gives null for any non-Member argument, so the member panel is
            // refreshed only for a real member.
            var member = args as Member;
            if (member != null)
            {
                _member = member;

                vipInfo2Control1.RefreshUi(member);
            }
            // InstallGiftReport already calls LoadNetwork before it queries, and LoadNetwork is
            // then called again on the next line.
            InstallGiftReport();
            LoadNetwork();
        }

        /// <summary>
        /// Resets the point total, the password and the grid, so nothing from a previous member
        /// stays visible while the new list loads.
        /// </summary>
        private void InitUi()
        {
            txtTotalPoint.Text = string.Empty;
            txtPwd.Text = string.Empty;
            reportGrid1.PrimaryGrid.DataSource = null;
        }


        #region private method
        /// <summary>
        /// Any edited cell, including the quantity typed in, leads to a recomputed total.
        /// Exceptions are logged and not rethrown, so a bad edit does not break grid event
        /// handling.
        /// </summary>
        private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            try
            {
                // This sets the grid row's own Checked property, while SummaryPoint and the
                // exchange read the row's "Checked" column cell.
                e.GridCell.GridRow.Checked = true;

                SummaryPoint();
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "单元格变动处理异常");
            }
        }

        /// <summary>
        /// Reloads the member's gift list from the server. The grid is emptied at once, and the
        /// list is rebound later on the UI thread. It also runs on every change of the search text.
        /// </summary>
        private void InstallGiftReport()
        {
            // When LoadNetwork returns false, nothing is queried and the grid keeps its current
            // contents.
            if (!LoadNetwork())
            {
                return;
            }

            var grid = reportGrid1.PrimaryGrid;
            // The grid is cleared before the background query, so an old list is not shown while
            // the new one loads.
            grid.DataSource = null;
            Task.Factory.StartNew(() =>
            {
                return MemberUtils.Instance.QueryMemberGiftInfoList(_member.Id);
            }).ContinueWith(x =>
                {
                    if (x.IsFaulted)
                    {
                        LOGGER.Error(x.Exception, "加载礼品列表异常");
                    }
                    else
                    {
                        var res = x.Result;
                        // The query returns a tuple: a success flag, a message to show on failure,
                        // and the gift list.
                        if (!res.Item1)
                        {
                            ShowToastNotify(this, res.Item2);
                            return;
                        }
                        // Every gift starts with a quantity of 1, so a newly ticked row is worth
                        // one unit's points. CheckQuantity compares this same Quantity field
                        // against the limit.
                        foreach (var info in res.Item3)
                        {
                            //为数量赋默认值
                            info.Quantity = 1;
                        }

                        // The continuation runs off the UI thread. If the tab was closed or has no
                        // window handle yet, the result is dropped instead of being marshalled
                        // onto the control.
                        if (!IsHandleCreated || IsDisposed) return;

                        this.UIControlSafeInvoke(() =>
                        {
                            // The search text is read when the result arrives, not when the query
                            // starts. Each of several quick keystrokes starts its own query, and
                            // each result is filtered by whatever the box holds when that result
                            // lands.
                            string keyword = txtSearch.Text.Trim();
                            List<MemberGiftInfo> list = res.Item3;
                            if (!string.IsNullOrWhiteSpace(keyword))
                            {
                                // Keeps gifts whose name or barcode contains the trimmed keyword.
                                // String.Contains is an ordinal, case-sensitive match. Gifts with
                                // a null barcode can match only by name. A blank keyword binds the
                                // whole list.
                                list = res.Item3.FindAll(f => f.Name.Contains(keyword) || (f.Barcode != null && f.Barcode.Contains(keyword)));
                            }
                            grid.DataSource = list;
                        });
                    }
                }
                );
        }

        /// <summary> 检查兑换数量是否超限</summary>
        /// <returns>第一个是检查结果，第二个是检查消息</returns>
        public Tuple<bool, string> CheckQuantity(MemberGiftInfo info)
        {
            // Returns (true, empty) when the gift's quantity is within its limit. Otherwise it
            // returns false and a message with the product name, the used count and the remaining
            // count.
            var b = true;
            var msg = string.Empty;

            // A ValidQuantity of "不限" means no limit, so such a gift always passes. Any other
            // value is parsed as a decimal and rounded.
            if (!info.ValidQuantity.Equals("不限"))
            {
                var usedQuantity = OrderUtils.ToRound(info.UsedQuantity);
                var validQuantity = StringUtils.GetDecimal(info.ValidQuantity);
                validQuantity = OrderUtils.ToRound(validQuantity);

                // Example: ValidQuantity "3" and Quantity 5 fails, and so does 4. A quantity of 3
                // passes because the test is strictly greater-than.
                if (info.Quantity > validQuantity)
                {
                    b = false;
                    var productName = info.Name;
                    // The spec name is added in parentheses so that variants of the same gift can
                    // be told apart in the alert.
                    if (!string.IsNullOrEmpty(info.SpecName))
                    {
                        productName = productName + "(" + info.SpecName + ")";
                    }

                    msg = string.Format("商品 [ {0} ] \n已兑换数量：{1} \n剩余可兑换数量：{2} ", productName, usedQuantity,
                        validQuantity);
                }
            }

            return new Tuple<bool, string>(b, msg);
        }


        #endregion



        #region 触按处理
        /// <summary> 确认兑换按钮事件 </summary>
        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // No network means nothing is sent. The button is still enabled at this point.
            if (!LoadNetwork())
            {
                return;
            }

            // In training mode no request is sent, and only a log line is written.
            if (TrainingModeEnable())
            {
                LOGGER.Info("练习模式下不执行会员兑换礼品！");
                return;
            }

            // A member with no default card passes this check. A card with any status other than 1
            // blocks the exchange.
            if (_member.DefaultCard != null && _member.DefaultCard.Status != 1)
            {
                ShowToastNotify(this, "会员卡状态非法");
                return;
            }

            // Focus moves to the button so any in-progress grid edit ends before the rows are
            // read. The button stays disabled until the request finishes, which blocks double
            // submission.
            touchButtonX1.Focus();
            touchButtonX1.Enabled = false;
            // Becomes true only after the confirm dialog starts the background request. While it
            // is false, the last line of this method re-enables the button, which covers cancel
            // and exceptions.
            var running = false;


            try
            {
                var productList = new List<GiftExchangeProduct>();
                var infoList = new List<MemberGiftInfo>();
                var grid = reportGrid1.PrimaryGrid;
                var b = true;
                var msg = "";
                int count = 0;
                // Collects every ticked row with a positive quantity into productList, and the
                // matching MemberGiftInfo into infoList in the same order. Both lists are later
                // passed to the printer and to RefreshInvalidQuantity.
                foreach (GridRow row in grid.Rows)
                {
                    if (Convert.ToBoolean(row["Checked"].Value))
                    {
                        // count includes ticked rows with a zero quantity. This separates "nothing
                        // ticked" from "ticked but no quantity" in the checks below.
                        count++;
                        // The quantity is read from the grid cell, while CheckQuantity checks
                        // info.Quantity on the bound item. Example: a ticked row whose quantity is
                        // 0 is counted but skipped, so if that is the only ticked row the operator
                        // is asked to enter quantities.
                        var value = StringUtils.GetInt(row.Cells["quantity"].Value);
                        if (value <= 0)
                        {
                            continue;
                        }

                        var info = row.DataItem as MemberGiftInfo;
                        if (info == null) continue;

                        var tuple = CheckQuantity(info);

                        // b is overwritten for each row, and the loop stops at the first failure,
                        // so a false result and its message survive the loop.
                        b = tuple.Item1;
                        if (!b)
                        {
                            msg = tuple.Item2;
                            break;
                        }

                        // Each line's points are quantity times unit points. Example: 3 × 12.5 =
                        // 37.5.
                        var p = new GiftExchangeProduct()
                        {
                            GiftId = info.Id,
                            Point = info.Point,
                            Num = value,
                            TotalPoint = value * info.Point
                        };

                        infoList.Add(info);
                        productList.Add(p);
                    }
                }

                #region 错误处理

                // Over-limit errors come first, then the empty selection, then the missing
                // quantity. Each one re-enables the button itself before returning.
                if (!b)
                {
                    touchButtonX1.Enabled = true;
                    NewFailDialogForm.ShowAlert(this, "操作提示", msg);
                    return;
                }

                if (count == 0)
                {
                    touchButtonX1.Enabled = true;
                    ShowToastNotify(this, "请选择兑换商品");
                    return;
                }

                if (productList.Count == 0)
                {
                    touchButtonX1.Enabled = true;
                    ShowToastNotify(this, "请输入兑换商品的数量");
                    return;
                }

                #endregion

                // Example: lines of 37.5 and 10 give 47.5, rounded to two places. The total is
                // refused when it exceeds the member's cached TotalPoint.
                var totalPoint = productList.Sum(x => x.TotalPoint);
                totalPoint = OrderUtils.ToRound(totalPoint, 2);
                if (totalPoint > _member.TotalPoint)
                {
                    touchButtonX1.Enabled = true;
                    NewFailDialogForm.ShowAlert(this, "操作提示", $"兑换失败！剩余积分不足！需要[{totalPoint}],当前剩余[{_member.TotalPoint}]");
                    return;
                }

                // isNoPwd is 1 when no password was typed. In that case the value sent in place of
                // the password is the total point string, RSA-encrypted with the configured public
                // key. A typed password is DES-encrypted instead.
                var isNoPwd = 0;
                var cardPwd = txtPwd.Text;
                if (string.IsNullOrEmpty(cardPwd))
                {
                    isNoPwd = 1;
                    cardPwd = RSAFromPkcs8.encryptData(totalPoint.ToString(), Constant.CARD_PAY_RSA_PUBLICKKEY);
                }
                else
                {
                    cardPwd = DesUtils.EncryptString(cardPwd);
                }


                // Nothing is sent unless the operator confirms the displayed total.
                if (DialogForm.ShowConfirm(this, "操作提示", "确认使用 " + totalPoint.ToString() + " 积分兑换礼品"))
                {
                    // The toast stays up for up to 30 seconds and is closed when the request
                    // completes.
                    ShowToastNotify(this, "正在处理...", 30000);
                    running = true;
                    // flag and data are captured by the continuations. The first continuation sets
                    // them, and the chained second continuation runs after it and reads them to
                    // decide on printing.
                    var flag = false;
                    MemberPointExchange data = new MemberPointExchange();
                    Task.Factory.StartNew(() =>
                    {
                        // The last argument tells the server whether the member's current card
                        // number type is the core card number.
                        return MemberUtils.Instance.MemberGiftExchangeProduct(_member.Id, cardPwd, isNoPwd, productList, (_member.CurMemberCardNoType == MemberCardNoType.CoreMemberCardNo));
                    }).ContinueWith(res =>
                    {
                        // The toast is closed for every outcome, including failure.
                        CloseToastNotify(this);

                        if (res.IsFaulted)
                        {
                            LOGGER.Error(res.Exception, "兑换异常");
                            if (IsDisposed || !IsHandleCreated) return;
                            this.UIControlSafeInvoke(() =>
                            {
                                if (IsDisposed || !IsHandleCreated) return;
                                NewFailDialogForm.ShowAlert(this, "操作提示", "兑换异常");
                            });
                        }
                        else
                        {
                            var response = res.Result;
                            if (response.Item1)
                            {
                                // flag is set before the disposed check, so the ticket is still
                                // printed and the used quantities updated even if the tab closed
                                // while the request was running.
                                data = response.Item3;
                                flag = true;

                                if (IsDisposed || !IsHandleCreated) return;

                                this.UIControlSafeInvoke(() =>
                                {
                                    if (IsDisposed || !IsHandleCreated) return;
                                    NewDialogForm.ShowAlert(this, "操作提示", "兑换成功 剩余积分：" + data.AftTotalPoint);
                                    //记录日志

                                    string content =
                                        $"门店:{Global.Instance.Store.Name},[{Global.Instance.Worker.Name}]执行了[兑换礼品]操作,会员号为[{_member.Mobile}],使用积分为[{data.ShouldPoint}]";
                                    LogUtils.WriteLog(LogAction.ADD, ModuleKeyCode.Model07, content);
                                    // Other parts of the program subscribed to MEMBER_INFO_CHANGE
                                    // are notified with the member as it was before the refresh.
                                    MsgEvent.Send(Constant.MEMBER_INFO_CHANGE, _member);


                                    //查询最新的会员信息
                                    if (!string.IsNullOrWhiteSpace(_member.Mobile))
                                    {
                                        // The member is re-queried by mobile number when one is
                                        // present, otherwise by member number as a physical card
                                        // number, so the info panel shows the new balance.
                                        QueryMemberInfo(_member.Mobile);
                                    }
                                    else
                                    {
                                        QueryMemberInfo(_member.No, MemberCardNoType.PhysMemberCardNo);
                                    }
                                });
                            }
                            else
                            {
                                if (IsDisposed || !IsHandleCreated) return;
                                this.UIControlSafeInvoke(() =>
                                {
                                    if (IsDisposed || !IsHandleCreated) return;
                                    NewFailDialogForm.ShowAlert(this, "操作提示", "兑换失败！" + response.Item2);
                                });
                            }
                        }
                    }).ContinueWith((result) =>
                    {
                        // Runs after the result handling, whatever its outcome, and re-enables the
                        // button that was disabled before the request.
                        if (!IsDisposed && IsHandleCreated)
                        {
                            this.UIControlSafeInvoke(() => touchButtonX1.Enabled = true);
                        }
                        if (flag)
                        {
                            // Printing runs on its own task, so the grid update waits for the
                            // ticket but the UI does not. The update is marshalled back to the UI
                            // thread.
                            Task.Factory.StartNew(() =>
                            {
                                PrintHelper.PrintVipRechargeGift(PrintTicketEnum.RechargeGift, data, productList, infoList, _member);

                                if (IsDisposed || !IsHandleCreated) return;
                                this.UIControlSafeInvoke(() => RefreshInvalidQuantity(productList));
                            });
                        }
                    });
                }

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "兑换异常");
            }

            // Covers every path that did not start the request: cancelled confirm or a caught
            // exception.
            if (!running) touchButtonX1.Enabled = true;
        }

        /// <summary>
        /// Unticks every row. For rows with a positive quantity that were part of this exchange, it
        /// adds the exchanged amount to UsedQuantity, resets the quantity to 1 and writes the used
        /// and remaining values back to the grid.
        /// </summary>
        private void RefreshInvalidQuantity(List<GiftExchangeProduct> productList)
        {
            try
            {
                var grid = reportGrid1.PrimaryGrid;
                foreach (GridRow row in grid.Rows)
                {
                    // Every row is unticked, including rows that were not exchanged.
                    row["Checked"].Value = false;

                    //重新计算可兑换数量
                    var count = StringUtils.GetInt(row.Cells["quantity"].Value);
                    if (count > 0)
                    {
                        var item = row.DataItem;

                        var info = item as MemberGiftInfo;
                        if (info != null)
                        {
                            // Matches by gift Id. If productList had two lines for the same gift,
                            // only the first would be applied here.
                            var p = productList.FirstOrDefault(x => x.GiftId.Equals(info.Id));
                            if (p != null)
                            {
                                // Example: UsedQuantity 3 and an exchange of 2 becomes 5, rounded
                                // to two places.
                                info.UsedQuantity = OrderUtils.ToRound(info.UsedQuantity + p.Num, 2);
                                row["quantity"].Value = 1;

                                //修改已兑换数量
                                row["usedQuantity"].Value = info.UsedQuantity;
                                // The cell gets whatever info.ValidQuantity holds after
                                // UsedQuantity has been updated.
                                row["validQuantity"].Value = info.ValidQuantity;
                            }
                        }
                    }
                }

                //清除密码
                txtPwd.Text = string.Empty;
                // Clears the password and the total, because the exchange has consumed them.
                txtTotalPoint.Text = string.Empty;
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "积分兑换商品  刷新剩余兑换数量异常");
            }

        }


        /// <summary>
        /// Fetches fresh member data in the background and updates _member and the info panel on
        /// the UI thread. By default the value is looked up as a core card number.
        /// </summary>
        private void QueryMemberInfo(string value, MemberCardNoType memberCardNoType = MemberCardNoType.CoreMemberCardNo)
        {
            try
            {
                ShowToastNotify(this, "正在刷新会员数据...", 30000);
                Task.Factory.StartNew(() =>
                {
                    // The third argument of the call is false.
                    return MemberApiFactory.GetMemberApi().QueryMemberInfo(memberCardNoType, value, false);
                }).ContinueWith((task) =>
                {
                    CloseToastNotify(this);
                    if (task.IsFaulted)
                    {
                        LOGGER.Error(task.Exception.GetBaseException(), "加载对应分类商品到商品控件异常");
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            var result = task.Result;
                            if (result.Item1)
                            {
                                // A successful query replaces the shared member used by later
                                // exchanges.
                                _member = result.Item3;
                                // The first card in the list becomes the default card. The status
                                // check in OnAcceptTouchClick reads it.
                                if (_member != null && _member.CardList.Count > 0)
                                {
                                    //设置默认会员卡号
                                    _member.DefaultCard = _member.CardList[0];
                                }
                                this.UIControlSafeInvoke(() => vipInfo2Control1.RefreshUi(_member));
                            }
                            else
                            {
                                // 失败
                                ShowToastNotify(this, result.Item2);
                                // On failure the info panel is cleared with null, while _member
                                // keeps its previous value.
                                this.UIControlSafeInvoke(() => vipInfo2Control1.RefreshUi(null));
                            }
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                ShowToastNotify(this, "查询会员异常");
                LOGGER.Error(ex, "查询会员异常");
            }
        }


        #endregion

        #region 积分统计
        /// <summary> 统计积分</summary>
        public void SummaryPoint()
        {
            // Sums unit points × quantity over ticked rows, rounding each line to two places.
            // Example: rows of 2 × 12.5 and 1 × 3 give 28.
            var totalPoint = decimal.Zero;

            var grid = reportGrid1.PrimaryGrid;
            foreach (GridRow row in grid.Rows)
            {
                if (Convert.ToBoolean(row["Checked"].Value))
                {
                    // A ticked row with an empty or negative quantity has its cell set to 0 and
                    // adds nothing to the total.
                    var value = row.Cells["quantity"].Value;
                    if (value == null)
                    {
                        row.Cells["quantity"].Value = 0;
                        continue;
                    }

                    var number = StringUtils.GetInt(value);
                    if (number < 0)
                    {
                        row.Cells["quantity"].Value = 0;
                        continue;
                    }

                    var info = row.DataItem as MemberGiftInfo;
                    if (info != null)
                    {
                        // Rows whose bound item is not a MemberGiftInfo add nothing.
                        totalPoint = totalPoint + OrderUtils.ToRound(info.Point * number, 2);
                    }
                }
                // The text box is written on every pass of the loop, so after the last row it
                // holds the full sum. An empty grid leaves the text box untouched.
                txtTotalPoint.Text = totalPoint.ToString();


            }
        }
        #endregion
        /// <summary> 返回事件 </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);

            // Shows the member menu in the parent panel. When the parent is not a
            // DoubleBufferPanelX, null is passed.
            CacheManager.ShowMainMenuItem<VipMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.Member);
        }

        /// <summary> 渲染组件颜色 </summary>
        public void RenderingBackColor()
        {
            // Every colour comes from SkinConfig, keyed by the current theme and a colour name.
            // Calling this again after a theme change repaints each control listed here.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");

            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");


            panelLefttop.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            panelLefttop.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            panelLefttop.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");

            panelReport.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");
            panelReport.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");
            panelReport.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");


            vipInfo2Control1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");

            txtTotalPoint.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            // The transparent border fill and the text colour set to the module background keep
            // the box blending into its panel.
            txtTotalPoint.Border.BackColor = Color.Transparent;
            txtTotalPoint.Border.BackColor2 = Color.Transparent;
            txtTotalPoint.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "border_color");
            txtTotalPoint.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "border_color");
            txtTotalPoint.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");

            txtPwd.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            txtPwd.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "border_color");
            txtPwd.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "border_color");
            txtPwd.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");

            lblPwdTil.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            lblPwdTil.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            lblPwdTil.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.None;

            lblPoint.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            lblPoint.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            lblPoint.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.None;

            touchButtonX1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "btn_query_color");
            touchButtonX1.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "btn_query_color");
            touchButtonX1.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "btn_query_color2");
            touchButtonX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "btn_query_color");
            touchButtonX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "btn_query_color2");

            // Grid colours override the designer's white defaults: header lines and the panel
            // border are removed, and the header row uses the title colour with white text.
            if (reportGrid1 != null)
            {
                reportGrid1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");

                //整体区域
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = LinePattern.None;
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.Transparent;
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = LinePattern.None;

                reportGrid1.PrimaryGrid.RowHeaderWidth = 0;//竖着的列

                //表头颜色
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.White;
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.White;
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.White;

                // 表头的列
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "title_color");

                // Cells and rows share one colour for hover, selection and selected-hover, so a
                // ticked-and-selected row looks the same as a hovered one.
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "grid_select_color");

                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "grid_select_color");

                // According to the designer, the grid's parent is panelReport, so this sets the
                // back_color background again through the parent reference.
                if (reportGrid1.Parent != null)
                {
                    var assetBar = reportGrid1.Parent as DoubleBufferPanelX;
                    if (assetBar != null)
                    {
                        assetBar.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");
                        assetBar.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");
                    }
                }

            }
        }

        /// <summary>
        /// Every edit to the search text reloads and refilters the whole gift list from the server.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            InstallGiftReport();
        }
    }
}
