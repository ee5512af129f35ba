/*
 * Recharges a member's stored-value card. RefreshUi resets the inputs and the fields of the
 * VipRechargeNewService instance, then loads the card's recharge scheme on a worker task.
 * OnAmountChanged and UpdateMoney keep the gift and the shown totals in step with the amount, the
 * scheme checkbox and the gift box. The salesperson, remark, scheme id and pay mode go to the
 * service as they change, so the service already holds them when a recharge runs. Refusals come
 * back through the service's RechargeFailed event and are shown as alerts.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Device;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Services;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 储值充值: the member's card is topped up by the amount entered; the gift follows the card
    /// type's recharge scheme while 使用充值方案 is ticked, otherwise it is typed in.
    /// txtRechargeMoney and txtGiveMoney show the amounts and keep them in cents in their Tag.
    /// </summary>
    public partial class VipRechargeForm2 : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private newTopControl topControl;
        private DoubleBufferPanelX panelMain;
        private DoubleBufferPanelX panelContent;
        private DoubleBufferPanelX panelRight;
        private PanelEx panelLeft;
        private PanelEx panelMemberINfo;
        private PanelEx panelScheme;
        private ExpandablePanel panelElecoupon;
        private CheckBoxX cbxEnable;
        private LabelX lblTitle;
        private LabelX lblTitleInfo;
        private LabelX lblName;
        private LabelX lblCardNo;
        private LabelX lblBalance;
        private LabelX lblSchemeDetail;
        private LabelX txtRechargeMoney;
        private LabelX txtGiveMoney;
        private TextBoxEx2 txtPlan;
        private NumericTextBox txtAmount;
        private NumericTextBox txtGiftAmount;
        private TextBoxEx2 txtSaleMan;
        private TextBoxEx2 txtDescription;
        private TouchButtonX btnChose;
        private TouchButtonX btnChargeOff;
        private TouchButtonX btnCancel;
        private TouchButtonX btnAccept;
        private PayModeControl payModeControl;

        /// <summary>
        /// Set by RefreshUi and updated in place after a successful recharge.
        /// </summary>
        private Member _member;
        /// <summary>
        /// Stays null until the scheme query succeeds, and each scheme step checks it first.
        /// </summary>
        private MemberCardRechargeSchemeResponse _scheme;
        private readonly VipRechargeNewService _service = ServiceFactory.ServiceProviderFactory.DefaultServiceProvider.GetService<VipRechargeNewService>();

        public VipRechargeForm2()
        {
            InitializeComponent();
            RenderingBackColor();
            _service.RechargeFailed += OnRechargeFailed;
            // Unsubscribing on close keeps later failures of this service instance from calling
            // into a closed form.
            FormClosed += (s, e) => _service.RechargeFailed -= OnRechargeFailed;
        }

        /// <summary>
        /// Shows member and loads the recharge scheme of the member's default card.
        /// </summary>
        public void RefreshUi(Member member)
        {
            _member = member;
            _scheme = null;
            txtAmount.Text = string.Empty;
            txtGiftAmount.Text = "0";
            txtPlan.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtSaleMan.Text = string.Empty;
            txtSaleMan.Tag = string.Empty;
            lblSchemeDetail.Text = string.Empty;
            // The service fields are cleared so a previous member's salesperson, remark, scheme or
            // pay mode does not carry into this recharge.
            _service.SalesCode = _service.SalesName = _service.Description = _service.SchemeId = null;
            _service.PayMode = null;
            lblName.Text = "会员：" + member?.Name;
            lblCardNo.Text = "卡号：" + member?.DefaultCard?.CardNo;
            // The balance shown is the default card's, else the member's total, else 0.
            lblBalance.Text = "余额：" + (member?.DefaultCard != null ? member.DefaultCard.TotalAmount : member?.TotalAmount ?? 0);
            UpdateMoney();
            txtAmount.Focus();
            if (member?.DefaultCard == null)
            {
                ShowToastNotify(this, "该会员没有可充值的储值卡");
                return;
            }
            string cardNo = member.DefaultCard.CardNo;
            // The card number is copied to a local and the scheme is queried off the UI thread.
            // The result is applied through UIControlSafeInvoke.
            Task.Factory.StartNew(() => MemberUtils.Instance.MemberCardRechargeSchemeQuery(cardNo)).ContinueWith(task =>
            {
                this.UIControlSafeInvoke(() =>
                {
                    // IsFaulted is tested first because reading Result of a faulted task rethrows
                    // its exception.
                    if (task.IsFaulted || !task.Result.Item1)
                    {
                        // No scheme (or none to be had): the gift is typed in.
                        cbxEnable.Checked = false;
                        cbxEnable.Enabled = false;
                        return;
                    }
                    _scheme = task.Result.Item4;
                    txtPlan.Text = _scheme?.Name;
                    cbxEnable.Enabled = _scheme != null;
                    cbxEnable.Checked = _scheme != null;
                    if (_scheme?.DetailList != null)
                    {
                        // Tiers are listed by ascending StartAmount. A tier shows its gift only
                        // when GiftAmountFlag is 1, and 0 otherwise.
                        lblSchemeDetail.Text = string.Join("\r\n", _scheme.DetailList.OrderBy(x => x.StartAmount)
                            .Select(x => string.Format("满{0}元 赠{1}元", x.StartAmount, x.GiftAmountFlag == 1 ? x.GiftAmountValue : 0)));
                    }
                    // Running the amount handler again applies the loaded scheme to any amount
                    // typed while the query ran.
                    OnAmountChanged(txtAmount, EventArgs.Empty);
                }, false);
            });
        }

        /// <summary>
        /// With the scheme in use, the gift is that of the highest tier whose StartAmount the
        /// amount reaches.
        /// </summary>
        private void OnAmountChanged(object sender, EventArgs e)
        {
            // This also handles the checkbox's CheckedChanged, so ticking or clearing it
            // recomputes the gift.
            bool useScheme = cbxEnable.Checked && _scheme != null;
            // A null SchemeId tells the service that no scheme was used.
            _service.SchemeId = useScheme ? _scheme.Id : null;
            // The gift box is locked while the scheme decides the gift. With the scheme off, the
            // last gift stays in the box and can be edited.
            txtGiftAmount.ReadOnly = useScheme;
            if (useScheme)
            {
                // Take tiers at 100 with a gift of 10 and at 500 with a gift of 80. An amount of
                // 300 matches only the 100 tier and gets 10. Exactly 500 gets 80, because
                // StartAmount may equal the amount. An amount of 50 matches no tier and gets 0.
                var detail = (_scheme.DetailList ?? new System.Collections.Generic.List<MemberCardRechargeSchemeDetailResponse>())
                    .Where(x => x.StartAmount <= txtAmount.DecimalValue).OrderByDescending(x => x.StartAmount).FirstOrDefault();
                // A matched gift is rounded to two places before it is shown.
                txtGiftAmount.Text = (detail != null && detail.GiftAmountFlag == 1 ? OrderUtils.ToRound(detail.GiftAmountValue, 2) : 0).ToString();
            }
            UpdateMoney();
        }

        private void UpdateMoney()
        {
            // A blank box counts as 0, without reading DecimalValue.
            decimal amount = string.IsNullOrWhiteSpace(txtAmount.Text) ? 0 : txtAmount.DecimalValue;
            decimal gift = string.IsNullOrWhiteSpace(txtGiftAmount.Text) ? 0 : txtGiftAmount.DecimalValue;
            // The Tags hold cents, so an amount of 12.5 stores 1250 and a gift of 2 stores 200.
            txtRechargeMoney.Tag = amount * 100m;
            txtGiveMoney.Tag = gift * 100m;
            txtRechargeMoney.Text = "充值金额：" + amount;
            txtGiveMoney.Text = "赠送金额：" + gift;
            // The amount credited is amount plus gift, so 300 with a gift of 10 shows 310.
            lblTitleInfo.Text = "到账：" + (amount + gift);
        }

        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            _service.Description = txtDescription.Text.Trim();
        }

        /// <summary>
        /// 选择营业员
        /// </summary>
        private void OnChoseClick(object sender, TouchButtonXEventArgs e)
        {
            // An open SelectSalesForm is found by its name and reused; otherwise a new one is
            // made.
            var frm = (SelectSalesForm)Application.OpenForms["SelectSalesForm"] ?? new SelectSalesForm();
            Action<TransparentEventArgs> callback = args =>
            {
                var worker = args.Data as Worker;
                if (worker != null)
                {
                    txtSaleMan.Text = worker.Name;
                    txtSaleMan.Tag = worker.No;
                    _service.SalesCode = worker.No;
                    _service.SalesName = worker.Name;
                }
            };
            TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), frm, 0.8f, callback);
            frm.RefreshUi(null);
        }

        /// <summary>
        /// 充值冲正: the member's recharges are reversed on their own page of the member menu.
        /// </summary>
        private void OnChargeOffClick(object sender, TouchButtonXEventArgs e)
        {
            // The reversal screen is a page of the member menu, so it opens over that menu's page.
            var memberPage = CacheManager.GetHistory(MainMenuItem.会员);
            // The member page must be cached and still have a parent, since the reversal screen
            // opens on it.
            if (memberPage == null || memberPage.Parent == null)
            {
                ShowToastNotify(this, "请在会员页面进行充值冲正");
                return;
            }
            // The cancel answer is raised and this form is closed before the reversal screen opens
            // for the same member.
            OnCancelButtonClick(new TransparentEventArgs(TransparentAction.Cancel));
            CloseForm();
            CacheManager.ShowOtherItem<MemberRechargeReverseForm>(memberPage, MainMenuItem.Member).RefreshUi(_member);
        }

        private void OnCancelClick(object sender, TouchButtonXEventArgs e)
        {
            OnCancelButtonClick(new TransparentEventArgs(TransparentAction.Cancel));
            CloseForm();
        }

        /// <summary>
        /// The layer the form was shown over goes with it, however the form closes.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The pay modes of recharges, as the reversal screen offers them, less the scan modes (04, 05):
            // this form books the recharge at once, with no scan step to take their pay.
            var payModes = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, false);
            // Only pay modes flagged for recharge and front use are offered, less the numbers
            // listed. A null cache passes null on to the control.
            payModeControl.BindDataSource(ObjectUtils.Copy(payModes?.FindAll(x => x.RechargeFlag == 1 && x.FrontFlag == 1 && x.No != "POS-X86" && x.No != "13" && x.No != "12" && x.No != "09" && x.No != "04" && x.No != "05")));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Closing this form also closes its owner, whichever way it closes.
            base.OnFormClosed(e);
            Owner?.Close();
        }

        private void OnRechargeFailed(object sender, string message)
        {
            DialogForm.ShowAlert(this, "操作提示", message);
        }

        /// <summary>
        /// The card's new balance goes back to the opener, which reloads the member.
        /// </summary>
        private void AfterRechargeSuccess(object sender, VipRechargeNewSuccessEventArgs e)
        {
            if (e.Response != null && _member != null)
            {
                // AftAmount comes in cents and is stored in yuan, so 12345 becomes 123.45. The
                // default card is given the same balance.
                _member.TotalAmount = DecimalUtils.Fen2Yuan(e.Response.AftAmount);
                if (_member.DefaultCard != null)
                {
                    _member.DefaultCard.TotalAmount = _member.TotalAmount;
                }
            }
            ShowToastNotify(this, "充值成功");
            // The updated member is the data of the accept answer.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, null, _member));
        }

        /// <summary>
        /// Builds the layout in code and wires the form's behaviour. Changes to the amount or the
        /// scheme checkbox run OnAmountChanged, gift changes run UpdateMoney and remark changes run
        /// OnDescriptionChanged. A pay-mode click sets the service's PayMode, and the top bar's
        /// close acts as the cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.topControl = new PELLABEX.Component.newTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelContent = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelLeft = new DevComponents.DotNetBar.PanelEx();
            this.panelMemberINfo = new DevComponents.DotNetBar.PanelEx();
            this.panelRight = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelScheme = new DevComponents.DotNetBar.PanelEx();
            this.panelElecoupon = new DevComponents.DotNetBar.ExpandablePanel();
            this.cbxEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.lblTitleInfo = new DevComponents.DotNetBar.LabelX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.lblCardNo = new DevComponents.DotNetBar.LabelX();
            this.lblBalance = new DevComponents.DotNetBar.LabelX();
            this.lblSchemeDetail = new DevComponents.DotNetBar.LabelX();
            this.txtRechargeMoney = new DevComponents.DotNetBar.LabelX();
            this.txtGiveMoney = new DevComponents.DotNetBar.LabelX();
            this.txtPlan = new PELLABEX.Component.TextBoxEx2(this.components);
            this.txtAmount = new PELLABEX.Component.NumericTextBox();
            this.txtGiftAmount = new PELLABEX.Component.NumericTextBox();
            this.txtSaleMan = new PELLABEX.Component.TextBoxEx2(this.components);
            this.txtDescription = new PELLABEX.Component.TextBoxEx2(this.components);
            this.btnChose = new PELLABEX.Component.TouchButtonX();
            this.btnChargeOff = new PELLABEX.Component.TouchButtonX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.panelMain.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            Font font = new System.Drawing.Font("微软雅黑", 12F);
            //
            // topControl
            //
            this.topControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.topControl.Name = "topControl";
            this.topControl.Size = new System.Drawing.Size(800, 60);
            this.topControl.Title = "储值充值";
            this.topControl.CloseClick += new System.EventHandler((s, e) => this.OnCancelClick(s, null));
            //
            // lblTitle / lblTitleInfo
            //
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = font;
            this.lblTitle.Height = 36;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "会员卡充值";
            this.lblTitleInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitleInfo.Font = font;
            this.lblTitleInfo.Height = 36;
            this.lblTitleInfo.Name = "lblTitleInfo";
            //
            // panelMemberINfo
            //
            this.panelMemberINfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMemberINfo.Height = 120;
            this.panelMemberINfo.Name = "panelMemberINfo";
            this.lblName.SetBounds(10, 8, 320, 32);
            this.lblCardNo.SetBounds(10, 44, 320, 32);
            this.lblBalance.SetBounds(10, 80, 320, 32);
            this.lblName.Font = this.lblCardNo.Font = this.lblBalance.Font = font;
            this.panelMemberINfo.Controls.Add(this.lblName);
            this.panelMemberINfo.Controls.Add(this.lblCardNo);
            this.panelMemberINfo.Controls.Add(this.lblBalance);
            //
            // panelLeft
            //
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Width = 340;
            this.panelLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.txtRechargeMoney.Font = this.txtGiveMoney.Font = font;
            this.txtRechargeMoney.Name = "txtRechargeMoney";
            this.txtRechargeMoney.Tag = 0m;
            this.txtRechargeMoney.SetBounds(10, 250, 320, 32);
            this.txtGiveMoney.Name = "txtGiveMoney";
            this.txtGiveMoney.Tag = 0m;
            this.txtGiveMoney.SetBounds(10, 290, 320, 32);
            this.panelLeft.Controls.Add(this.txtRechargeMoney);
            this.panelLeft.Controls.Add(this.txtGiveMoney);
            this.payModeControl = new PELLABEX.Component.PayModeControl();
            this.payModeControl.Name = "payModeControl";
            this.payModeControl.ItemHeight = 46;
            this.payModeControl.ItemWidth = 100;
            this.payModeControl.ItemSpace = 2;
            this.payModeControl.SetBounds(10, 328, 320, 48);
            this.payModeControl.PayModeClick += (s, e) => _service.PayMode = e.Data;
            this.panelLeft.Controls.Add(this.payModeControl);
            this.panelLeft.Controls.Add(this.panelMemberINfo);
            this.panelLeft.Controls.Add(this.lblTitleInfo);
            this.panelLeft.Controls.Add(this.lblTitle);
            //
            // panelScheme: scheme, amount, gift, salesperson and remark
            //
            this.panelScheme.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelScheme.Height = 260;
            this.panelScheme.Name = "panelScheme";
            string[] captions = { "充值方案", "充值金额", "赠送金额", "营业员", "备注" };
            Control[] inputs = { this.txtPlan, this.txtAmount, this.txtGiftAmount, this.txtSaleMan, this.txtDescription };
            for (int i = 0; i < inputs.Length; i++)
            {
                var caption = new DevComponents.DotNetBar.LabelX { Text = captions[i], Font = font };
                caption.SetBounds(10, 10 + i * 48, 90, 36);
                inputs[i].Font = font;
                inputs[i].SetBounds(105, 10 + i * 48, 250, 36);
                this.panelScheme.Controls.Add(caption);
                this.panelScheme.Controls.Add(inputs[i]);
            }
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.ReadOnly = true;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.TextChanged += new System.EventHandler(this.OnAmountChanged);
            this.txtGiftAmount.Name = "txtGiftAmount";
            this.txtGiftAmount.Text = "0";
            this.txtGiftAmount.TextChanged += new System.EventHandler((s, e) => this.UpdateMoney());
            this.txtSaleMan.Name = "txtSaleMan";
            this.txtSaleMan.Enabled = false;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TextChanged += new System.EventHandler(this.OnDescriptionChanged);
            this.btnChose.Name = "btnChose";
            this.btnChose.Text = "选择";
            this.btnChose.SetBounds(365, 154, 80, 36);
            this.btnChose.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnChoseClick);
            this.panelScheme.Controls.Add(this.btnChose);
            //
            // panelElecoupon: the tiers of the scheme
            //
            this.panelElecoupon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelElecoupon.Name = "panelElecoupon";
            this.panelElecoupon.TitleText = "充值方案明细";
            this.cbxEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbxEnable.Font = font;
            this.cbxEnable.Height = 36;
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Text = "使用充值方案";
            this.cbxEnable.CheckedChanged += new System.EventHandler(this.OnAmountChanged);
            this.lblSchemeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSchemeDetail.Font = font;
            this.lblSchemeDetail.Name = "lblSchemeDetail";
            this.panelElecoupon.Controls.Add(this.lblSchemeDetail);
            this.panelElecoupon.Controls.Add(this.cbxEnable);
            //
            // panelRight
            //
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Name = "panelRight";
            this.panelRight.Controls.Add(this.panelElecoupon);
            this.panelRight.Controls.Add(this.panelScheme);
            //
            // panelContent
            //
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Name = "panelContent";
            this.panelContent.Controls.Add(this.panelRight);
            this.panelContent.Controls.Add(this.panelLeft);
            //
            // buttons
            //
            var bottom = new PELLABEX.Component.DoubleBufferPanelX { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 70 };
            this.btnChargeOff.Name = "btnChargeOff";
            this.btnChargeOff.Text = "充值冲正";
            this.btnChargeOff.SetBounds(20, 12, 140, 46);
            this.btnChargeOff.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnChargeOffClick);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.SetBounds(480, 12, 140, 46);
            this.btnCancel.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnCancelClick);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Text = "确认充值";
            this.btnAccept.SetBounds(635, 12, 140, 46);
            this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.btnConfirm_Click);
            bottom.Controls.Add(this.btnChargeOff);
            bottom.Controls.Add(this.btnCancel);
            bottom.Controls.Add(this.btnAccept);
            //
            // panelMain
            //
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            this.panelMain.Controls.Add(this.panelContent);
            this.panelMain.Controls.Add(bottom);
            this.panelMain.Controls.Add(this.topControl);
            //
            // VipRechargeForm2
            //
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "VipRechargeForm2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VipRechargeForm2";
            this.panelContent.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
