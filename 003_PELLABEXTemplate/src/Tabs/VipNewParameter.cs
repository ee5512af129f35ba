/*
 * Implements the tab for opening a member account. The operator enters details in the base-info
 * control and picks tags in the label control, then saves with the button or F6. Saving builds a
 * signed open-API request carrying the serialized member, posts it, and branches on the reply: on
 * success it either writes a physical card in a retry loop or shows a success overlay; on an
 * already-bound reply it offers to look up the member by mobile and open the edit tab. Leaving the
 * tab goes through CacheManager, which can pass a reload target and card number to the next view.
 * Theme colours are applied on load and again whenever a theme-change message arrives.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Enums;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.CardOperateApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Template.Properties;
using Resources = PELLABEX.Template.Properties.Resources;

namespace PELLABEX.Template.Tabs
{
    public partial class VipNewParameter : AbstractTabItem
    {
        /// <summary>
        /// Built by this field initializer rather than the designer, so it exists from construction
        /// even though it is only placed into panelLeft in OnLoad; Reload and the save handler both
        /// use this one instance.
        /// </summary>
        private VipBaseInfoControl vipBaseInfoControl1 = new VipBaseInfoControl();
        public VipNewParameter()
        {
            // Must run first, because the statements below set properties and attach handlers on
            // designer-created controls that are null until it runs.
            InitializeComponent();

            // 注册主题换肤事件
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);

            this.reportTopControl1.Title = "会员卡开户";
            // Points the header's back button at the override below, which returns to the
            // membership menu.
            this.reportTopControl1.BackToClick += new EventHandler(BackToTouchClick);

            // Saving starts only from this subscription and from the F6 branch in ProcessCmdKey.
            this.btnSave.TouchClick += OnButtonSaveTouchClick;
        }

        /// <summary>
        /// 刷新皮肤
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Reuses the same routine as the initial load, so a runtime theme change gives the
            // same colours as a fresh tab.
            RenderingBackColor();
        }

        /// <summary>
        /// Every colour is looked up in SkinConfig for the current Global theme in the FrmMain
        /// group, so the skin must define each key used here.
        /// </summary>
        public void RenderingBackColor()
        {
            this.reportTopControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FrmMain, "module_back_color");
            // The chained assignment evaluates right to left: one "back_color" lookup is assigned
            // to all five properties.
            this.BackColor = this.panelMain.BackColor = this.panelMain.Style.BackColor1.Color = this.panelMain.Style.BackColor2.Color = this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FrmMain, "back_color");

            this.panelLeft.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FrmMain, "module_back_color");
            this.panelLeft.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FrmMain, "module_back_color");
            this.panelLeft.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FrmMain, "module_back_color");

            this.panelBottom.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FrmMain, "module_back_color");
            this.panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FrmMain, "module_back_color");
            this.panelBottom.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FrmMain, "module_back_color");

            // The two accept keys go to the gradient ends in crossed order: BackColor1 takes
            // "btn_accept_color2" and BackColor2 takes "btn_accept_color".
            btnSave.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FrmMain, "btn_accept_color2");
            btnSave.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FrmMain, "btn_accept_color");
            btnSave.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FrmMain, "font_white_color");
        }

        /// <summary>
        /// Runs the base back behaviour first, then asks CacheManager to show the membership menu
        /// inside this tab's parent panel, with no reload target.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<VipMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.Vip);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the method returns early, so the runtime control is not added and
            // SkinConfig is not queried.
            if (base.DesignMode)
            {
                return;
            }

            vipBaseInfoControl1.Dock = DockStyle.Fill;
            this.panelLeft.Controls.Add(vipBaseInfoControl1);

            // Initial colouring; later changes arrive through ThemeChangeEventNotify.
            this.RenderingBackColor();
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            string mobile = string.Empty;
            // Only a string argument is taken as a mobile number to prefill; null or any other
            // type leaves it as an empty string.
            if (args is string)
            {
                mobile = (string)args;
            }
            // Both controls are refreshed on every reload of the tab.
            vipBaseInfoControl1.RefreshUi(mobile);
            vipBaseLabelControl1.RefreshUi();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The save handler does not read its event args, so null is passed; the key still goes
            // to base, whose result decides whether it counts as handled.
            if (keyData == Keys.F6)
            {
                OnButtonSaveTouchClick(this, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                //练习模式下不执行会员开户
                if (TrainingModeEnable())
                {
                    LOGGER.Info("练习模式下不执行会员开户！");
                    return;
                }

                // Item1 is the validity flag, Item2 the message and Item3 the member; when
                // invalid, only the message is shown and no request is sent.
                Tuple<bool, string, Member> result = vipBaseInfoControl1.GetMemberInfo();
                if (!result.Item1)
                {
                    ShowToastNotify(this, result.Item2);
                    return;
                }

                Member member = result.Item3;
                // Store, source and worker fields are set here from Global, overwriting anything
                // the control may have filled in.
                member.ShopId = Global.Instance.Authc.StoreId;
                member.ShopNo = Global.Instance.Authc.StoreNo;
                member.SourceNo = "pos";
                member.WorkerNo = Global.Instance.Worker.No;
                List<MemberTag> memberTags = vipBaseLabelControl1.SelectedItems;
                member.TagList = memberTags;
                // The 10000 argument keeps the toast up while the post runs; it is closed once the
                // response is parsed, or in the generic catch.
                ShowToastNotify(this, "正在开户...", 10000);
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.Cbd);
                var httpParams = OpenApiUtils.Instance.NewParameters(openApi);
                httpParams.Add("name", "member.open");
                httpParams.Add("data", JsonUtils.Serialize(member));
                List<string> unsigns = new List<string>() { "data" };
                // Sign must be added last, because it is computed over httpParams as they stand,
                // with the "data" list passed as unsigns.
                httpParams.Add("sign", OpenApiUtils.Instance.Sign(openApi, httpParams, unsigns));
                // The response body comes back as a string, which this handler waits for before
                // continuing; 20 is passed as the final argument.
                string respStr = HttpClientUtils.PostAsync(openApi, openApi.Url, httpParams, 20);
                // If the response cannot be parsed, the exception ends up in the generic catch
                // below, which closes the "正在开户..." toast and tells the operator.
                var resp = JsonUtils.Deserialize<EntityResponse<Dictionary<string, string>>>(respStr);
                LOGGER.Info("会员卡开户<{0}>返回结果：{1}", member.Mobile, respStr);
                CloseToastNotify(this);
                // Success has two levels: the response Code must be Success, and then the Data
                // "status" must be "0".
                if (resp.Code == UiResponseState.Success)
                {
                    // The data dictionary is expected to contain "status", "msg", "cardNo" and
                    // "cardMedium". If any key is missing, a KeyNotFoundException is thrown into
                    // the generic catch below.
                    string status = resp.Data["status"];
                    string msg = resp.Data["msg"];
                    if ("0".Equals(status))
                    {
                        // 开户成功
                        string cardNo = resp.Data["cardNo"];

                        // Only cardMedium "3" leads to a physical card write; any other value
                        // shows the success overlay instead.
                        if (resp.Data["cardMedium"] == "3")
                        {
                            ShowToastNotify(this, "开户成功，正在写卡。。。");
                            //写卡
                            while (true)
                            {
                                // The loop repeats until a write succeeds or the operator declines
                                // a retry; each pass writes the same cardNo for the same tenant.
                                var writeResult = CardDeviceFactory.GetCardDeviceApi().WriteCard(cardNo, Global.Instance.Authc.TenantId);

                                if (writeResult.Item1)
                                {
                                    //写卡成功
                                    NewDialogForm.ShowAlert(this, "开户成功", "卡号：" + cardNo);

                                    //自动弹出预存款页面
                                    base.BackToTouchClick(this, null);
                                    // Calls base back rather than the override, so the menu is
                                    // shown once with AccountRecharge and the new card number
                                    // instead of plainly.
                                    CacheManager.ShowMainMenuItem<VipMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.Vip, false, new Tuple<ReloadTarget, object>(ReloadTarget.AccountRecharge, cardNo));

                                    break;
                                }
                                else
                                {
                                    //写卡失败
                                    if (DialogForm.ShowConfirm(this, "操作提示", string.Format("会员卡[{0}]开户成功，写卡失败，原因：{1} \r\n是否重试写卡?", cardNo, writeResult.Item2)))
                                    {
                                        //点击重试的处理逻辑
                                        ShowToastNotify(this, "正在写卡。。。");
                                    }
                                    else
                                    {
                                        //点击取消的处理逻辑
                                        BackToTouchClick(sender, EventArgs.Empty);
                                        // Cancelling uses the override, which shows the menu with
                                        // no reload target; the account already exists on the
                                        // server at this point.
                                        break;
                                    }
                                }
                            };
                        }
                        else
                        {
                            ShowSuccessForm(cardNo, "开户成功", "卡号：" + cardNo);
                        }

                        // Reached after both media branches, so the operation log is written even
                        // when the operator gave up writing the card.
                        string description = string.Format("门店:{0},[{1}]执行了[会员卡开户]操作,会员手机号为[{2}],会员卡号为[{3}]", Global.Instance.Store.Name,
                          Global.Instance.Worker.Name, member.Mobile, cardNo);
                        //新增日志
                        LogUtils.WriteLog(LogAction.CheckIn, ModuleKeyCode.VIP_OPEN_BASIC, description);
                        LOGGER.Info(description + string.Format(",会员等级为{0}", member.MemberLevel));
                    }
                    else
                    {
                        // A Success code with a non-"0" status shows the msg from Data, not
                        // resp.Msg.
                        NewFailDialogForm.ShowAlert(this, "开户失败", "原因：" + msg);
                    }
                }
                else if (resp.Msg.Contains("已绑定会员卡"))
                {
                    // A failure whose message contains the already-bound text shows a confirm
                    // dialog whose body is drawn by Tip_Paint.
                    bool result2 = DialogForm2.ShowConfirm(this, "提示", "", Tip_Paint, false);
                    if (result2)
                    {
                        // The lookup runs on the thread pool and the save handler returns without
                        // waiting; the continuation also runs off the UI thread.
                        Task.Run(() =>
                        {
                            //查询
                            return MemberUtils.Instance.QueryMemberInfoByMobile(member.Mobile);
                        }).ContinueWith((res) =>
                        {
                            // Each guard ends silently, whether the query faulted, returned null,
                            // or has no Item3 or no rows; the operator sees nothing in these
                            // cases.
                            if (res.IsFaulted)
                            {
                                return;
                            }

                            if (res.Result == null)
                            {
                                return;
                            }
                            if (res.Result.Item3 == null)
                            {
                                return;
                            }
                            if (res.Result.Item3.ListData == null)
                            {
                                return;
                            }
                            if (res.Result.Item3.ListData.Count <= 0)
                            {
                                return;
                            }

                            //跳转到编辑页面
                            this.UIControlSafeInvoke(() =>
                            {
                                // Count was checked above, so the first row is the member opened
                                // for editing.
                                Member m = res.Result.Item3.ListData?.FirstOrDefault();
                                OpenVipEditForm(m);
                            });
                        });
                    }
                    else
                    {
                        NewFailDialogForm.ShowAlert(this, "开户失败", "原因：" + resp.Msg);
                    }
                }
                else
                {
                    NewFailDialogForm.ShowAlert(this, "开户失败", "原因：" + resp.Msg);
                }
            }
            catch (NotSupportedException notsupport)
            {
                NewFailDialogForm.ShowAlert(this, "写卡失败，未设置启用读卡器", notsupport.Message);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "开户异常");
                CloseToastNotify(this);
                NewFailDialogForm.ShowAlert(this, "操作提示", "开户异常");
            }
        }

        /// <summary>
        /// 根据会员信息打开编辑页面
        /// </summary>
        /// <param name="member"></param>
        public void OpenVipEditForm(Member member = null)
        {
            try
            {
                // The edit tab opens only from this callback, which CheckAuthz receives for
                // VIP_OPEN_BASIC; the tuple argument is ignored, and the captured member is passed
                // under the key "member".
                Action<Tuple<decimal, decimal, List<string>, PELLABEX.Entity.Worker>> responseAction = (Tuple<decimal, decimal, List<string>, PELLABEX.Entity.Worker> args) =>
                {
                    Dictionary<string, Member> m = new Dictionary<string, Member>();
                    m["member"] = member;

                    CacheManager.ShowOtherItem<VipMemberEdit>(this, MainMenuItem.Vip, m);
                };

                AuthzUtils.Instance.CheckAuthz(this, FindForm(), this.FindForm(), ModuleKeyCode.VIP_OPEN_BASIC, PermissionUtils.GetModulePermission(ModuleKeyCode.VIP_OPEN_BASIC), null, responseAction);
            }
            catch (Exception ex)
            {
                // Failures are only logged; the operator gets no message.
                LOGGER.Error(ex, "打开开卡页面发生异常");
            }
        }

        /// <summary>
        /// Positions follow the panel width: for a 600-wide panel, width is 300, so the icon is
        /// drawn at (275, 50) as 60x56, the title at (255, 115), and the question at (145, 185)
        /// after width drops to 120 and 25 is added.
        /// </summary>
        private void Tip_Paint(object sender, PaintEventArgs e)
        {
            var senders = sender as DevComponents.DotNetBar.PanelEx;
            Font bigfont = new Font("微软雅黑", 18);
            Font font = new Font("微软雅黑", 12);
            SolidBrush sb = new SolidBrush(Color.FromArgb(102, 102, 102));
            int height = 10;
            int width = senders.Width / 2;
            // Clearing first repaints the whole panel background before the icon and text are
            // drawn.
            e.Graphics.Clear(Color.FromArgb(239, 244, 247));
            e.Graphics.DrawImage(Resources.警告_2x, width - 25, 50, 60, 56);
            height += 105;
            using (SolidBrush s = new SolidBrush(Color.FromArgb(90, 90, 90)))
            {
                e.Graphics.DrawString("开户失败\n", bigfont, s, new PointF()
                {
                    X = width - 45,
                    Y = height
                });

            }
            width -= 180;
            height += 70;
            e.Graphics.DrawString("开户失败, 会员已存在, 是否继续去开卡？\n", font, sb, new PointF()
            {
                X = width + 25,
                Y = height
            });
            sb.Dispose();
        }

        /// <summary>
        /// 开户成功后弹出弹层提示
        /// </summary>
        /// <param name="cardNo"></param>
        /// <param name="title"></param>
        /// <param name="message"></param>
        private void ShowSuccessForm(string cardNo, string title, string message)
        {
            try
            {
                // An already open VipOpenSuccessDialogForm is found by form name and reused;
                // otherwise a new one is created.
                VipOpenSuccessDialogForm f = Application.OpenForms["VipOpenSuccessDialogForm"] as VipOpenSuccessDialogForm;
                if (f == null)
                {
                    f = new VipOpenSuccessDialogForm();
                }

                // Only TransparentAction.Keyboard results navigate; any other action leaves this
                // tab showing.
                Action<TransparentEventArgs> responseAction = (TransparentEventArgs args) =>
                {
                    if (args.Action == TransparentAction.Keyboard)
                    {
                        // "cashier" moves to checkout with the card number, and "recharge" reloads
                        // the membership menu with AccountRecharge, the same target used after a
                        // card write. Any other key reloads it with ReloadTarget.Other.
                        switch (args.KeyCode)
                        {
                            case "cashier":
                                //跳转收银
                                this.BackToTouchClick(this, EventArgs.Empty);
                                // If the hosting form is not a DefaultTemplate, the
                                // null-conditional call skips the step to the cashier, after the
                                // tab has already gone back.
                                DefaultTemplate defaultTemplate = this.FindForm() as DefaultTemplate;
                                defaultTemplate?.StepToMenu(MainMenuItem.Cashier, false, new Tuple<ReloadTarget, object>(ReloadTarget.Cashier, cardNo), false);

                                break;
                            case "recharge":
                                base.BackToTouchClick(this, null);
                                CacheManager.ShowMainMenuItem<VipMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.Vip, false, new Tuple<ReloadTarget, object>(ReloadTarget.AccountRecharge, cardNo));

                                break;
                            default:
                                base.BackToTouchClick(this, null);
                                CacheManager.ShowMainMenuItem<VipMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.Vip, false, new Tuple<ReloadTarget, object>(ReloadTarget.Other, cardNo));

                                break;
                        }
                    }
                };

                // Shows the dialog over a black layer with opacity 0.8; the title and message are
                // filled in by RefreshUi after this call.
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), f, 0.8, responseAction, layerColor: "#000000");

                f.RefreshUi(title, message);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "开户成功后的处理发生异常");
            }
        }

        private void OnReBackCardTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Only the success flag of the device result is checked; its message is not shown.
            if (CardDeviceFactory.GetCardDeviceApi().ResetToEmptyCard(Global.Instance.Authc.TenantId).Item1)
            {
                NewDialogForm.ShowAlert(this, "还原成功", "");
            }
            else
            {
                NewFailDialogForm.ShowAlert(this, "还原失败", "");
            }
        }

        private void OnTestWriteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Writes this fixed number to the card device for the current tenant and reports only
            // whether it succeeded.
            string patientNo = "3730021000000627";
            if (CardDeviceFactory.GetCardDeviceApi().WriteCard(patientNo, Global.Instance.Authc.TenantId).Item1)
            {
                NewDialogForm.ShowAlert(this, "开户成功", "卡号：" + patientNo);
            }
            else
            {
                NewFailDialogForm.ShowAlert(this, "开户失败", "");
            }
        }
    }

    partial class VipNewParameter
    {

        #region Component Designer generated code
        private IContainer components;
        private TouchButtonX btnSave;
        private DoubleBufferPanelX panelMain;
        private VipBaseLabelControl vipBaseLabelControl1;
        private ReportTopControl reportTopControl1;
        private DoubleBufferPanelX panelLeft;
        private DoubleBufferPanelX panelBottom;

        /// <summary>
        /// components is disposed only when disposing and non-null, before base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the header docks top and panelMain fills the rest, holding panelLeft
        /// (fill) and the 260-wide tag control (right); panelBottom inside panelLeft holds the save
        /// button. The colours set here are replaced by RenderingBackColor at load, and because
        /// WinForms docks in reverse order of addition, the header is added last so it takes the
        /// top before panelMain fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelLeft = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.vipBaseLabelControl1 = new PELLABEX.Component.VipBaseLabelControl();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.panelMain.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.DeepSkyBlue;
            this.btnSave.BackColor2 = System.Drawing.Color.SandyBrown;
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(10, 0);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(644, 45);
            // 
            // 
            // 
            this.btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0F;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "开户(F6)";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.Gainsboro;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelMain.Controls.Add(this.panelLeft);
            this.panelMain.Controls.Add(this.vipBaseLabelControl1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 44);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(944, 724);
            // 
            // 
            // 
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Alpha = ((byte)(0));
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 10;
            // 
            // panelLeft
            // 
            this.panelLeft.CanvasColor = System.Drawing.Color.AliceBlue;
            this.panelLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelLeft.Controls.Add(this.panelBottom);
            this.panelLeft.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeft.Location = new System.Drawing.Point(10, 10);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panelLeft.Size = new System.Drawing.Size(664, 704);
            // 
            // 
            // 
            this.panelLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeft.Style.BackColor1.Color = System.Drawing.Color.AliceBlue;
            this.panelLeft.Style.BackColor2.Color = System.Drawing.Color.AliceBlue;
            this.panelLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLeft.Style.CornerDiameter = 4;
            this.panelLeft.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLeft.Style.GradientAngle = 90;
            this.panelLeft.TabIndex = 10;
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 639);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.panelBottom.Size = new System.Drawing.Size(664, 55);
            // 
            // 
            // 
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 9;
            this.panelBottom.Text = "doubleBufferPanelX1";
            // 
            // vipBaseLabelControl1
            // 
            this.vipBaseLabelControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.vipBaseLabelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.vipBaseLabelControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vipBaseLabelControl1.Location = new System.Drawing.Point(674, 10);
            this.vipBaseLabelControl1.Name = "vipBaseLabelControl1";
            this.vipBaseLabelControl1.SelectedItems = null;
            this.vipBaseLabelControl1.Size = new System.Drawing.Size(260, 704);
            this.vipBaseLabelControl1.TabIndex = 6;
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.White;
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(944, 44);
            this.reportTopControl1.TabIndex = 44;
            this.reportTopControl1.Title = "";
            // 
            // VipNewParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "VipNewParameter";
            this.Size = new System.Drawing.Size(944, 768);
            this.panelMain.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
