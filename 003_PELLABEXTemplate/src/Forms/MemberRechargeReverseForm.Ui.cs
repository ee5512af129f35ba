/*
 * Sets up the member recharge-reversal tab: it loads the card's recharge scheme, computes the
 * bonus from the entered amount, and paints the card balances before and after the correction.
 * RefreshUi starts the flow. It loads recharge data and starts a background scheme query. When
 * that query returns, CalculateScheme runs again on the UI thread. Editing either amount box
 * re-runs the calculation. The confirm panel's paint handler re-queries the member, sets _cardNo
 * from the active grid row and draws both balance sets. Success_Paint later reuses _cardNo. OnLoad
 * binds the eligible pay modes and re-skins the controls whenever the theme changes.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NPoco;
using System;
using System.Linq;
using System.Windows.Forms;

using System.Threading.Tasks;
using System.Drawing;
using System.Collections.Generic;
using PELLABEX.Common.EventsManager;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 充值确认
    /// </summary>
    public partial class MemberRechargeReverseForm : AbstractTabItem
    {
        /// <summary>
        /// Picks the highest scheme tier whose StartAmount does not exceed rechargeValue and shows
        /// its gift amount, plus the recharge amount including that gift. Example: tiers start at
        /// 100 and 500, and 300 is entered. The 100 tier applies. If it gives 20, the gift box
        /// shows 20 and the recharge box shows 320.
        /// </summary>
        private void CalculateScheme(decimal rechargeValue)
        {
            // The gift box is reset first, so the early returns below leave a zero gift rather
            // than one from a previous tier.
            txtGiftAmount.Text = "0";

            // With no scheme loaded, or a scheme with no tiers, the recharge amount is just the
            // entered value and no gift is applied.
            if (_scheme == null || _scheme.DetailList == null)
            {
                txtRechargeAmount.Text = rechargeValue.ToString();
                return;
            }

            // Sorting the matching tiers by StartAmount descending puts the best-qualifying tier
            // first, so only index 0 is needed.
            List<MemberCardRechargeSchemeDetailResponse> detailList = _scheme.DetailList
                .FindAll(x => x.StartAmount <= rechargeValue)
                .OrderByDescending(x => x.StartAmount).ToList();

            // An amount below every tier's StartAmount gets no bonus. _giftPoint is only assigned
            // further down, so these returns leave its previous value in place.
            if (detailList.Count == 0)
            {
                txtRechargeAmount.Text = rechargeValue.ToString(); ;
                return;
            }

            //只要一条数据
            MemberCardRechargeSchemeDetailResponse detail = detailList[0];

            //赠送金额
            decimal giftAmount = 0;
            // The gift amount counts only when its flag is 1, and it is rounded to two decimals.
            if (detail.GiftAmountFlag == 1)
            {
                giftAmount = OrderUtils.ToRound(detail.GiftAmountValue, 2);
            }
            //赠送积分
            decimal giftPoint = 0;
            // With GiftPointType 0, points are a fixed GiftPointValue. With type 1, GiftPointValue
            // is a percentage of the recharge. Any other type gives zero points.
            if (detail.GiftPointFlag == 1)
            {
                switch (detail.GiftPointType)
                {
                    //直接赠送
                    case 0:
                        {
                            giftPoint = detail.GiftPointValue;
                            break;
                        }
                    //按比例赠送
                    case 1:
                        {
                            // Example: GiftPointValue 5 with a recharge of 300 gives 5 / 100 × 300
                            // = 15 points, rounded to two decimals.
                            giftPoint = OrderUtils.ToRound((detail.GiftPointValue / 100) * rechargeValue, 2);
                            break;
                        }
                    default: break;
                }
            }

            _giftPoint = giftPoint;
            txtGiftAmount.Text = giftAmount.ToString();
            // The recharge box shows the sum of the entered amount and the gift, not the entered
            // amount alone.
            txtRechargeAmount.Text = (giftAmount + rechargeValue).ToString();
        }

        /// <summary>
        /// 加载充值方案
        /// </summary>
        private void LoadRechargeScheme()
        {
            try
            {
                // Nothing is loaded when the network check fails, so the tab keeps whatever scheme
                // state it already had.
                if (!LoadNetwork())
                {
                    return;
                }

                // The per-tier gift descriptions are rebuilt from scratch on each load, so earlier
                // cards' entries do not linger.
                giftDetail.Clear();

                ShowToastNotify(this, "加载方案中...");
                if (_member.DefaultCard != null)
                {
                    // The scheme query runs on a background task so the UI stays responsive. The
                    // continuation closes the toast and decides between scheme mode and free
                    // recharge.
                    Task.Factory.StartNew(() =>
                    {
                        return MemberUtils.Instance.MemberCardRechargeSchemeQuery(_member.DefaultCard.CardNo);
                    }).ContinueWith(task =>
                    {
                        CloseToastNotify(this);
                        // A faulted query switches to free recharge and returns before the amounts
                        // are recalculated, so the boxes keep their current values.
                        if (task.IsFaulted)
                        {
                            _freeRecharge = true;
                            ControlState();

                            LOGGER.Error("查询会员卡充值方案异常：" + task.Exception.Message);
                            return;
                        }
                        else
                        {
                            Tuple<bool, int, string, MemberCardRechargeSchemeResponse> res = task.Result;
                            // Item1 is the success flag, Item2 the result code, Item3 the message
                            // and Item4 the scheme payload.
                            if (res.Item1)
                            {
                                _scheme = res.Item4;
                                _freeRecharge = false;
                                ControlState();

                                if (_scheme != null && _scheme.DetailList != null && _scheme.DetailList.Count > 0)
                                {
                                    // Tiers are walked in ascending StartAmount order, so gift
                                    // descriptions are added from the lowest threshold up. Only
                                    // tiers with GiftLpFlag 1 are added.
                                    var detailList = _scheme.DetailList.OrderBy(x => x.StartAmount).ToList();
                                    foreach (var detail in detailList)
                                    {
                                        if (detail.GiftLpFlag == 1)
                                        {
                                            this.giftDetail.Add(detail.StartAmount, $"{detail.LpContentDesc} 数量[{detail.LpNum}]");
                                        }
                                    }
                                }

                                // If the tab was closed or its handle never created while the
                                // query ran, the final recalculation is skipped.
                                if (IsDisposed || !IsHandleCreated)
                                {
                                    return;
                                }
                            }
                            else if (res.Item2 == 9) //没有方案
                            {
                                // Result code 9 means the card has no scheme. Recharge is then
                                // allowed freely instead of reporting an error.
                                _freeRecharge = true;
                                ControlState();

                                ShowToastNotify(this, "没有充值方案，已开启自动充值");
                                if (IsDisposed || !IsHandleCreated)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // Any other failure code is shown to the user. The code below
                                // still runs, so the amounts are recalculated without a scheme.
                                this.UIControlSafeInvoke(() =>
                                {
                                    NewFailDialogForm.ShowAlert(this, "操作提示", "<" + res.Item2 + ">" + res.Item3);
                                }, true, true);
                            }
                        }

                        // The amounts are recalculated on the UI thread once the scheme is known.
                        // This replaces the result of the earlier CalculateScheme call in
                        // RefreshUi, which ran before the query finished.
                        this.UIControlSafeInvoke(() =>
                        {
                            CalculateScheme(txtAmount.DecimalValue);
                            txtAmount.Focus();
                        }, true, true);
                    });
                }
            }
            catch (Exception ex)
            {
                // Only exceptions thrown while starting the query land here. Failures inside the
                // background task are handled by the IsFaulted branch above.
                LOGGER.Error(ex, "加载会员卡充值方案异常");
                NewFailDialogForm.ShowAlert(this, "操作提示", "加载会员卡充值方案异常");
            }
        }

        /// <summary>
        /// Re-reads the member by the default card number. On success it applies the result to the
        /// form on the UI thread through MemberAlertLoader, and otherwise it shows the returned
        /// message as a toast.
        /// </summary>
        private void QueryMember(bool isLoad = false)
        {
            var memberResult = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.CardNo, _member.DefaultCard.CardNo);
            if (memberResult.Item1)
            {
                this.UIControlSafeInvoke(() =>
                {
                    new MemberAlertLoader { Form = this, memberResult = memberResult, isLoad = isLoad }.Apply();
                }, false, true);
            }
            else
            {
                ShowToastNotify(this, memberResult.Item2);
            }
        }

        private void RechargeReverseConfirm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The member is re-queried each time this panel paints, before the balances are read
            // from _member.
            QueryMember();

            var font = "微软雅黑";
            Font font1 = new Font(font, 10);
            Font font2 = new Font(font, 11);
            Font font3 = new Font(font, 12);

            SolidBrush brush1 = new SolidBrush(Color.Red);
            SolidBrush brush2 = new SolidBrush(Color.Black);
            SolidBrush brush3 = new SolidBrush(Color.Gray);
            SolidBrush brush5 = new SolidBrush(Color.Green);
            var row = 13;
            var s = 2;

            // The active grid row supplies the card number and the amounts being reversed. That
            // row must exist and hold the cardNo, actualAmount and giftAmount cells.
            var gr = this.gridControl.PrimaryGrid.ActiveRow as GridRow;
            // _cardNo is stored here for Success_Paint, so the success panel shows the card chosen
            // when this panel was last painted.
            _cardNo = gr.GetCell("cardNo").Value.ToString();
            var panelEx = (sender as PanelEx);
            var card = _member.DefaultCard;

            decimal amount = card.GlobalAmount;
            decimal giftAount = card.GiftAmount;
            decimal totalAmount = card.TotalAmount;

            actualAmount = TryConvertUtil.ToDecimal(gr.GetCell("actualAmount").Value);
            // Corrected paid balance = current balance − the row's paid amount + the newly entered
            // amount. Example: 500 − 200 + 150 = 450.
            aAmount = (amount - actualAmount) + txtAmount.DecimalValue;

            giftAmount = TryConvertUtil.ToDecimal(gr.GetCell("giftAmount").Value);
            // The gift balance is corrected the same way. Example: 80 − 20 + 10 = 70, so the
            // corrected total becomes 450 + 70 = 520.
            aGiftAmount = (giftAount - giftAmount) + txtGiftAmount.DecimalValue;

            aTotalAmount = aAmount + aGiftAmount;

            // The top block draws the card's current balances in red. A divider follows, then the
            // corrected balances in green, in the same three columns.
            e.Graphics.Clear(Color.White);
            e.Graphics.DrawString("修正前", font2, brush1, new PointF() { X = 10, Y = row });
            e.Graphics.DrawString("会员余额如下:\r\n", font2, brush2, new PointF() { X = 65, Y = row });
            row += 28;
            e.Graphics.DrawString("实收金额余额:", font1, brush3, new PointF() { X = 10, Y = row });
            e.Graphics.DrawString($" {amount}  ", font3, brush1, new PointF() { X = 90, Y = (row - s) });
            e.Graphics.DrawString("赠送金额余额:", font1, brush3, new PointF() { X = 170, Y = row });
            e.Graphics.DrawString($" {giftAount}  \r\n", font3, brush1, new PointF() { X = 250, Y = (row - s) });
            e.Graphics.DrawString("卡合计余额:", font1, brush3, new PointF() { X = 320, Y = row });
            e.Graphics.DrawString($" {totalAmount}  \r\n", font3, brush1, new PointF() { X = 385, Y = (row - s) });

            // The divider spans the panel width with a 10-pixel margin on each side, so it follows
            // any resizing of the panel.
            row += 35;
            using (Pen p2 = new Pen(Color.WhiteSmoke))
            {
                e.Graphics.DrawLine(p2, new Point(10, row), new Point(panelEx.Width - 10, row));
            }

            row += 15;
            e.Graphics.DrawString("修正后", font2, brush5, new PointF() { X = 10, Y = row });
            e.Graphics.DrawString("会员余额如下:\r\n", font2, brush2, new PointF() { X = 65, Y = row });
            row += 30;
            e.Graphics.DrawString("实收金额余额:", font1, brush3, new PointF() { X = 10, Y = row });
            e.Graphics.DrawString($" {aAmount}  ", font3, brush5, new PointF() { X = 90, Y = (row - s) });
            e.Graphics.DrawString("赠送金额余额:", font1, brush3, new PointF() { X = 170, Y = row });
            e.Graphics.DrawString($" {aGiftAmount}  \r\n", font3, brush5, new PointF() { X = 250, Y = (row - s) });
            e.Graphics.DrawString("卡合计余额:", font1, brush3, new PointF() { X = 320, Y = row });
            e.Graphics.DrawString($" {aTotalAmount}  \r\n", font3, brush5, new PointF() { X = 385, Y = (row - s) });

            // The brushes and fonts are created on every paint, so they are disposed here to
            // release their GDI handles.
            brush1.Dispose(); brush2.Dispose(); brush3.Dispose(); brush5.Dispose(); font1.Dispose(); font2.Dispose(); font3.Dispose();
        }

        /// <summary>
        /// Draws the success summary: an icon and heading centred on the panel, then the member,
        /// card number, amounts and remaining balance and points. _cardNo comes from the last
        /// confirm-panel paint.
        /// </summary>
        private void Success_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            var panelEx = (sender as PanelEx);
            Font font1 = new Font("微软雅黑", 10);
            Font font2 = new Font("微软雅黑", 14);
            SolidBrush brush1 = new SolidBrush(Color.Gray);
            var row = 10;
            // The panel's horizontal midpoint anchors the icon. After the heading, left moves 55
            // pixels further left to align the detail lines.
            var left = panelEx.Width / 2;

            var name = _member.Name;
            var cardNo = _cardNo;
            var amout = txtAmount.DecimalValue;
            var giftAmount = txtGiftAmount.DecimalValue;
            var giftPoint = 0;

            var totalAmount = _member.TotalAmount;
            var remainPoint = _member.TotalPoint;

            //清空画布
            e.Graphics.Clear(Color.White);
            e.Graphics.DrawImage(PELLABEX.Template.Properties.Resources.成功, left - 25, 10, 45, 45);

            row += (45 - 20);
            using (SolidBrush brush2 = new SolidBrush(Color.Black))
            {
                e.Graphics.DrawString("\n错冲处理成功\n", font2, brush2, new PointF() { X = left - 55, Y = row });
            }
            left -= 55;
            row += 60;
            // Each detail line is shifted left by an offset based on its text length, which keeps
            // the lines roughly centred.
            e.Graphics.DrawString("会员：" + name + "\n", font1, brush1, new PointF() { X = left - name.Length + 5, Y = row });
            row += 18;
            e.Graphics.DrawString("卡号：" + cardNo + "\n", font1, brush1, new PointF() { X = left - (cardNo.Length + 5), Y = row });
            row += 18;
            e.Graphics.DrawString($"充值金额：{amout}\n", font1, brush1, new PointF() { X = left + 10 - amout.ToString().Length, Y = row });
            row += 18;
            e.Graphics.DrawString($"赠送金额：{giftAmount}   赠送积分：{giftPoint}\n", font1, brush1, new PointF() { X = left - (giftAmount.ToString().Length + giftPoint.ToString().Length) - 18, Y = row });
            row += 18;
            e.Graphics.DrawString($"账户余额：{totalAmount}   剩余积分：{remainPoint}\n", font1, brush1, new PointF() { X = left - (totalAmount.ToString().Length + remainPoint.ToString().Length) - 50, Y = row });

            brush1.Dispose(); font1.Dispose(); font2.Dispose();
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Returning from this tab re-opens the VIP main menu in the parent panel.
            CacheManager.ShowMainMenuItem<VipMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.Vip, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            var cache = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, false);
            if (cache != null)
            {
                // Only pay modes flagged for both recharge and front-end use are offered, minus
                // the four codes listed here.
                var payModeList = cache.FindAll(x => x.RechargeFlag == 1 && x.FrontFlag == 1 && x.No != "POS-X86" && x.No != "13" && x.No != "12" && x.No != "09");
                // A copy of the filtered list is bound to the pay-mode picker rather than the
                // cached list itself.
                this.rechargePayModeControl1.BindDataSource(ObjectUtils.Copy(payModeList));
            }

            RenderingBackColor();
            // A subscription to theme-change messages re-applies the skin colours while the tab is
            // loaded.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, (sender, args) =>
                {
                    RenderingBackColor();
                }, null, false);
        }

        /// <summary>
        /// Opening the salesperson picker first requires the HYZZYY permission check. The picker
        /// opens only from the success callback.
        /// </summary>
        private void OnSelectSalesTouchClick(object sender, TouchButtonXEventArgs e)
        {
            //转营业员权限
            AuthzUtils.Instance.CheckAuthz(
                this,
                this.FindForm(),
                this.FindForm(),
                ModuleKeyCode.HYZZYY,
                "10013",
                orderObject: null,
                callback: (args) =>
                {
                    SelectSalesDialog();
                },
                errback: null);

        }

        private bool SelectSalesDialog()
        {
            bool ret = false;

            try
            {
                // An already open SelectSalesForm is reused, and a new one is created only when
                // none is open.
                var frm = (SelectSalesForm)Application.OpenForms["SelectSalesForm"];

                if (frm == null)
                {
                    frm = new SelectSalesForm();
                }

                // Only a Worker result is accepted. Its name is shown in the salesperson box and
                // its number is kept in Tag.
                Action<TransparentEventArgs> callback = (args) =>
                {
                    if (args.Data is Worker)
                    {
                        var worker = (Worker)args.Data;
                        txtSaleMan.Text = worker.Name;
                        txtSaleMan.Tag = worker.No;
                    }
                };

                // The picker is hosted in a transparent overlay at 0.8 opacity, and the callback
                // above receives the selection.
                TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(),
                    frm, 0.8f, callback);

                // The picker's contents and this tab's colours are refreshed after the overlay
                // call returns.
                frm.RefreshUi(null);
                RenderingBackColor();
            }
            catch (Exception ex)
            {
                ret = false;
                LOGGER.Error(ex, "选营业员发生异常");
            }
            return ret;
        }

        /// <summary>
        /// Entry point for showing a member. Recharge data and scheme loading start first.
        /// CalculateScheme then runs at once with whatever scheme is already loaded, and runs again
        /// when the background query finishes.
        /// </summary>
        public void RefreshUi(Member member)
        {
            this._member = member;

            if (_member != null)
            {
                LoadRechargeData("");
                LoadRechargeScheme();
                CalculateScheme(txtAmount.DecimalValue);

                vipInfo2Control1.RefreshUi(member);
            }

            // The network state is checked even when member is null, so the tab's network
            // indication is refreshed on every call.
            LoadNetwork();
        }

        /// <summary>
        /// Applies the current theme's Vip1 colours to the grid footer, the background, the keypad,
        /// the panel's labels and buttons, and the text boxes.
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBackColor(this, null, null, this.gridControl);

            // Both gradient colours of the footer are set to the same value, which gives it a flat
            // fill.
            this.gridControl.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color1 =
                  SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "module_back_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "module_back_color");


            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "back_trans_color");

            var controlCollection = this.panelEx2.Controls;

            // The keypad uses fixed black text on white keys, and only the pressed-key colour
            // follows the theme.
            numericKeyboardControl1.ColorTable.TextColor = Color.Black;
            numericKeyboardControl1.ColorTable.KeysColor = Color.White;
            numericKeyboardControl1.ColorTable.DownKeysColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "btn_accept_color");
            numericKeyboardControl1.ResumeLayout();
            numericKeyboardControl1.Refresh();

            // Only direct children of panelEx2 are re-coloured. Controls nested deeper keep their
            // own colours.
            foreach (Control c in controlCollection)
            {
                if (c is LabelX)
                {
                    c.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_font_color3");
                }

                if (c is TouchButtonX)
                {
                    var button = (TouchButtonX)c;
                    button.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "btn_other_color");
                    button.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "btn_other_color2");

                    button.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "btn_other_color");
                    button.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "btn_other_color2");

                    button.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "btn_other_color");
                }
            }

            ButtonSearch.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "btn_other_color");

            // The salesperson box gets fixed light-grey and white colours here. The shared block
            // at the end then overrides its border styling together with the description box.
            txtSaleMan.DisabledBackColor = Color.LightGray;
            txtSaleMan.BackColor = Color.White;
            txtSaleMan.Border.BorderColor = ColorTranslator.FromHtml("#DDDFE3");

            //实收金额
            txtAmount.Border.Border = DevComponents.DotNetBar.eStyleBorderType.None;
            txtAmount.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_back_color");
            txtAmount.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_back_color");
            txtAmount.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_back_color_gray");
            txtAmount.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_back_color_gray");
            txtAmount.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_font_color2");
            txtAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txtAmount.Border.CornerDiameter = 4;

            //赠送金额
            txtGiftAmount.Border.Border = DevComponents.DotNetBar.eStyleBorderType.None;
            txtGiftAmount.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_back_color");
            txtGiftAmount.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_back_color");
            txtGiftAmount.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_back_color_gray");
            txtGiftAmount.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_back_color_gray");
            txtGiftAmount.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_font_color2");
            txtGiftAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txtGiftAmount.Border.CornerDiameter = 4;

            //备注
            txtDescription.Border.Border = txtSaleMan.Border.Border = DevComponents.DotNetBar.eStyleBorderType.None;
            txtDescription.Border.BackColor = txtSaleMan.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_back_color");
            txtDescription.Border.BackColor2 = txtSaleMan.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_back_color");
            txtDescription.Border.BorderColor = txtSaleMan.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_back_color_gray");
            txtDescription.Border.BorderColor2 = txtSaleMan.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_back_color_gray");
            txtDescription.Border.TextColor = txtSaleMan.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Vip1, "text_font_color2");
            txtDescription.Border.CornerType = txtSaleMan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txtDescription.Border.CornerDiameter = txtSaleMan.Border.CornerDiameter = 4;
        }

        /// <summary>
        /// Clicking the keypad moves focus to the order-number box.
        /// </summary>
        private void numericKeyboardControl1_Click(object sender, EventArgs e)
        {
            this.txtRechareOrderNo.Focus();
        }

        /// <summary>
        /// Each change to the paid amount re-runs the tier lookup, so the gift and recharge boxes
        /// stay in step with the entered value.
        /// </summary>
        private void txtAmount_OnValueChanged(object sender, EnterEventArg e)
        {
            CalculateScheme(txtAmount.DecimalValue);
        }

        private void txtGiftAmount_OnValueChanged(object sender, EnterEventArg e)
        {
            // A manually edited gift replaces the scheme gift in the recharge total. Example: a
            // paid amount of 300 with a gift of 20 shows 320. _giftPoint is left unchanged.
            txtRechargeAmount.Text = (txtGiftAmount.DecimalValue + txtAmount.DecimalValue).ToString();
        }
    }
}
