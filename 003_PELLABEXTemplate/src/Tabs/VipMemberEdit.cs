/*
 * Shows a tab page that either edits a member's details or opens a new card for one. Reload picks
 * the mode from its argument: a bare Member selects 修改会员信息, and a dictionary selects 会员开卡. Both
 * fill the form on the left and the tag selector on the right. The save button routes to
 * SaveOpenNewCard or EditMemberInfo by that mode. Each path checks LoadNetwork, reads validated
 * fields from vipBaseInfoControl1 and sends them to the server; on success it logs the action and
 * returns to the member menu. _member, set by Reload, supplies the Id for both saves, so Reload
 * must run before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using DevComponents.DotNetBar;
using PELLABEX.Core.Utils;
using System.Collections;

namespace PELLABEX.Template.Tabs
{
    public partial class VipMemberEdit : AbstractTabItem
    {
        /// <summary>
        /// Set by Reload and reset to 修改会员信息 on every call; it picks the save path in
        /// OnButtonSaveTouchClick and becomes the page title.
        /// </summary>
        private VipOperation _operation = VipOperation.修改会员信息;
        /// <summary>
        /// Member from the last Reload; both save paths copy its Id onto the entity they send.
        /// </summary>
        private Member _member = null;
        /// <summary>
        /// Created here rather than in InitializeComponent, and added to panelLeft only in OnLoad
        /// outside design mode.
        /// </summary>
        private VipBaseInfoControl vipBaseInfoControl1 = new VipBaseInfoControl();
        public VipMemberEdit()
        {
            InitializeComponent();
            // Initial title only; Reload replaces it with the operation name.
            reportTopControl1.Title = "编辑会员信息";
            reportTopControl1.BackToClick += new EventHandler(BackToTouchClick);
            btnSave.TouchClick += new TouchButtonX.EventHandler(OnButtonSaveTouchClick);
            // Subscribes to theme-change messages so the colours are reapplied while the tab stays
            // open.
            EventsManager.MsgEvent.Receive(PELLABEX.Common.Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        /// <summary>
        /// After the base handling, switches the parent panel to the 会员管理 member menu; both save
        /// paths call this after a successful save.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<VipMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.会员管理);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer only the layout from InitializeComponent is shown; the form control
            // and skin colours are not applied.
            if (DesignMode)
            {
                return;
            }
            vipBaseInfoControl1.Dock = DockStyle.Fill;
            panelLeft.Controls.Add(vipBaseInfoControl1);
            RenderingBackColor();
        }
        /// <summary>
        /// Reads every colour from the Order group of the current theme. Both gradient stops of
        /// each panel get the same colour, so the panels render flat. The save button's gradient
        /// runs from btn_accept_color2 to btn_accept_color.
        /// </summary>
        public void RenderingBackColor()
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Order, "back_color");
            this.reportTopControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Order, "module_back_color");
            panelLeft.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Order, "module_back_color");
            panelLeft.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Order, "module_back_color");
            panelLeft.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Order, "module_back_color");
            panelBottom.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Order, "module_back_color");
            panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Order, "module_back_color");
            panelBottom.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Order, "module_back_color");
            btnSave.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Order, "btn_accept_color2");
            btnSave.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Order, "btn_accept_color");
            btnSave.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Order, "font_white_color");
        }
        /// <summary>
        /// 数据展示
        /// </summary>
        /// <param name="args"></param>
        public override void Reload(object args)
        {
            base.Reload(args);
            // Resets state first, so an argument of neither type leaves no member from an earlier
            // call and falls back to edit mode.
            _member = null;
            _operation = VipOperation.修改会员信息;
            Member member = args as Member;
            if (member != null)
            {
                if (member != null)
                {
                    _member = member;
                    // The flag is false here and true in the open-card branch; that is the only
                    // difference between the two form refreshes.
                    vipBaseInfoControl1.RefreshUi(member, false);
                    vipBaseLabelControl1.RefreshUi(member);
                }
            }
            else
            {
                // Any other argument is tried as a dictionary. Finding one switches to 会员开卡 even
                // if it has no "member" key, in which case _member stays null and the form is not
                // refreshed.
                Dictionary<string, Member> dict = args as Dictionary<string, Member>;
                if (dict != null)
                {
                    _operation = VipOperation.会员开卡;
                    if (dict.Keys.Contains("member"))
                    {
                        _member = dict["member"];
                        vipBaseInfoControl1.RefreshUi(_member, true);
                        vipBaseLabelControl1.RefreshUi(_member);
                    }
                }
            }
            // The title shows the enum member's name, e.g. 会员开卡 when a dictionary was passed.
            reportTopControl1.Title = _operation.ToString();
            // The result is ignored here; both save paths call LoadNetwork again and stop when it
            // returns false.
            LoadNetwork();
        }
        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // In training mode nothing is sent to the server; only an info log line is written.
            if (TrainingModeEnable())
            {
                LOGGER.Info("练习模式下不执行会员信息修改！");
                return;
            }
            if (_operation == VipOperation.会员开卡)
            {
               SaveOpenNewCard(sender);
                return;
            }
            EditMemberInfo(sender);
        }
        /// <summary>
        /// 会员开卡
        /// </summary>
        /// <param name="sender"></param>
        private void SaveOpenNewCard(object sender)
        {
            try
            {
                if (!LoadNetwork())
                {
                    return;
                }
                // GetCardInfo returns (valid, message, member); when the first item is false, the
                // message is shown as a toast and nothing is sent.
                Tuple<bool, string, Member> valResult = vipBaseInfoControl1.GetCardInfo();
                if (!valResult.Item1)
                {
                    ShowToastNotify(this, valResult.Item2);
                    return;
                }
                Member entity = valResult.Item3;
                // Only the Id comes from the member given to Reload; every other field comes from
                // the form.
                entity.Id = _member.Id;
                // The 10000 duration keeps the toast up during the blocking OpenNewCard call; it
                // is closed as soon as the call returns.
                ShowToastNotify(this, "正在保存...", 10000);
                Tuple<bool, string, Dictionary<string, object>> apiResult = MemberUtils.Instance.OpenNewCard(entity.Id, entity.CardNo, entity.CardTypeId, entity.Password, entity.Description, entity.CreditAmount, entity.Mobile, entity.CardFaceNo);
                CloseToastNotify(this);
                // Item1 only says the call went through. Business success is read from dataMap,
                // where status "0" means the card was opened and "cardNo" holds the number shown
                // and logged.
                if (apiResult.Item1)
                {
                    Dictionary<string, object> dataMap = apiResult.Item3;
                    if (dataMap["status"].ToString().Equals("0"))
                    {
                        NewDialogForm.ShowAlert(this, "操作成功", "开卡成功,卡号:" + dataMap["cardNo"]?.ToString());
                        string storeMsg = string.Format("门店:{0},[{1}]执行了[会员卡开户]操作,开户的会员手机号为[{2}],会员卡号为[{3}]",
                     Global.Instance.Store.Name, Global.Instance.Worker.Name, entity.Mobile, dataMap["cardNo"]);
                        LogUtils.WriteLog(LogAction.VipMemberOpen, ModuleKeyCode.KQ013, storeMsg);
                        BackToTouchClick(sender, EventArgs.Empty);
                    }
                    else
                    {
                          // Any status other than "0" shows the server's msg text.
                          NewFailDialogForm.ShowAlert(this, "操作失败", dataMap["msg"].ToString());
                    }
                }
                else
                {
                    LOGGER.Error("会员开卡失败");
                    NewFailDialogForm.ShowAlert(this, "操作失败", apiResult.Item2);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "操作异常");
                NewFailDialogForm.ShowAlert(this, "操作失败", "操作异常");
            }
        }
        /// <summary>
        /// 编辑会员
        /// </summary>
        /// <param name="sender"></param>
        private void EditMemberInfo( object sender)
        {
            try
            {
                if (!LoadNetwork())
                {
                    return;
                }
                // Same validation pattern as card opening, using GetMemberInfo instead.
                Tuple<bool,string,Member> valResult= vipBaseInfoControl1.GetMemberInfo();
                if (!valResult.Item1)
                {
                    ShowToastNotify(this, valResult.Item2);
                    return;
                }
                Member entity = valResult.Item3;
                // These fields are set by the client rather than the form: source "pos", the
                // Reload member's Id, and store and worker numbers from Global.
                entity.SourceNo = "pos";
                entity.Id = _member.Id;
                entity.ShopId = Global.Instance.Authc.StoreId;
                entity.ShopNo = Global.Instance.Authc.StoreNo;
                entity.WorkerNo = Global.Instance.Worker.No;
                // Selected tags are copied as GroupId/Id pairs only; an empty selection sends an
                // empty TagList.
                var list = vipBaseLabelControl1.SelectedItems;
                List<MemberTag> tagList = new List<MemberTag>();
                list.ForEach(x => {
                    MemberTag member = new MemberTag { GroupId = x.GroupId,Id=x.Id };
                    tagList.Add(member);
                });
                entity.TagList = tagList;
                // Builds a member.update request. NextApi picks a Vip endpoint and NewParameters
                // seeds the sorted parameter list. Sign is computed from that list with "data"
                // named in signs, so it is added after name and data.
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.Vip);
                SortedList<string, string> parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "member.update");
                parameters.Add("data", JsonUtils.Serialize(entity));
                List<string> signs = new List<string>();
                signs.Add("data");
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters, signs));
                // The 20 is passed as the timeout argument; the call returns the response text,
                // which is parsed straight away.
                string data = HttpClientUtils.PostAsync(openApi, openApi.Url, parameters, 20);
                EntityResponse<Dictionary<string, string>> packageResponse = JsonUtils.Deserialize<EntityResponse<Dictionary<string, string>>>(data);
                LOGGER.Info("修改会员信息<{0}>返回结果：{1}", entity.Mobile, data);

                // Code 0 means the request was accepted. The update itself succeeded only when
                // Data's status is "1", unlike the "0" checked when opening a card.
                if (packageResponse.Code == 0)
                {
                    Dictionary<string, string> dataMap = packageResponse.Data;
                    if (dataMap["status"].ToString().Equals("1"))
                    {
                        NewDialogForm.ShowAlert(this, "操作成功", "");
                        // Broadcasts the edited entity under MEMBER_INFO_CHANGE so subscribed
                        // views can refresh that member.
                        EventsManager.MsgEvent.Send(Constant.MEMBER_INFO_CHANGE, entity);
                        string storeMsg = string.Format("门店:{0},[{1}]执行了[会员信息修改]操作,修改的会员手机号为[{2}]",
                     Global.Instance.Store.Name, Global.Instance.Worker.Name, entity.Mobile);
                        // Written under module code KQ021; card opening uses KQ013.
                        LogUtils.WriteLog(LogAction.VipMemberOpen, ModuleKeyCode.KQ021, storeMsg);
                        BackToTouchClick(sender, EventArgs.Empty);
                    }
                    else
                    {
                        NewFailDialogForm.ShowAlert(this, "操作失败", dataMap["msg"].ToString());
                    }
                }
                else
                {
                    // A non-zero Code shows the response Msg instead of reading Data.
                    NewFailDialogForm.ShowAlert(this, "操作失败", packageResponse.Msg);
                }
            }
            catch(Exception ex)
            {
                LOGGER.Error(ex, "操作异常");
                NewFailDialogForm.ShowAlert(this, "操作失败", "操作异常");
            }

        }



        /// <summary>
        /// 在此点清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-owned components before the base class releases the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            // btnSave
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
            this.btnSave.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.btnSave.Size = new System.Drawing.Size(644, 45);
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
            this.btnSave.Text = "保  存";
            // panelMain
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
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Alpha = ((byte)(0));
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 10;
            // panelLeft
            this.panelLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelLeft.Controls.Add(this.panelBottom);
            this.panelLeft.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeft.Location = new System.Drawing.Point(10, 10);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panelLeft.Size = new System.Drawing.Size(664, 704);
            this.panelLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLeft.Style.CornerDiameter = 4;
            this.panelLeft.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLeft.Style.GradientAngle = 90;
            this.panelLeft.TabIndex = 9;
            this.panelLeft.Text = "doubleBufferPanelX1";
            // panelBottom
            this.panelBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 639);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.panelBottom.Size = new System.Drawing.Size(664, 55);
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 9;
            // vipBaseLabelControl1
            this.vipBaseLabelControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.vipBaseLabelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.vipBaseLabelControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vipBaseLabelControl1.Location = new System.Drawing.Point(674, 10);
            this.vipBaseLabelControl1.Name = "vipBaseLabelControl1";
            this.vipBaseLabelControl1.SelectedItems = null;
            this.vipBaseLabelControl1.Size = new System.Drawing.Size(260, 704);
            this.vipBaseLabelControl1.TabIndex = 6;
            // reportTopControl1
            this.reportTopControl1.BackColor = System.Drawing.Color.White;
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(944, 44);
            this.reportTopControl1.TabIndex = 14;
            this.reportTopControl1.Title = "编辑会员信息";
            // VipMemberEdit
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "VipMemberEdit";
            this.Size = new System.Drawing.Size(944, 768);
            this.panelMain.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its TouchClick is wired in the constructor to OnButtonSaveTouchClick.
        /// </summary>
        private TouchButtonX btnSave;
        private DoubleBufferPanelX panelMain;
        /// <summary>
        /// Tag selector docked on the right; its SelectedItems become the TagList sent on edit.
        /// </summary>
        private VipBaseLabelControl vipBaseLabelControl1;
        private ReportTopControl reportTopControl1;
        private DoubleBufferPanelX panelLeft;
        private DoubleBufferPanelX panelBottom;
        #endregion
    }
}
