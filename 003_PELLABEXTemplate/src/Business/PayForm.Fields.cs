using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Bill;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Business
{
    public partial class PayForm : BaseForm
    {
        /// <summary>
        /// 当前结账的订单
        /// </summary>
        private OrderObject _orderObject;

        /// <summary>
        /// 打开结账台时带入的付款码及支付方式编号
        /// </summary>
        private string _inputCode;
        private string _inputPayModeNo;

        private bool _isCheckOutIng;
        private bool _initFinished;
        private bool isFirstLoad;

        /// <summary>
        /// 是否有待加入的储值卡支付
        /// </summary>
        private bool isApplyAddCard;

        /// <summary>
        /// 赠品类促销方案及其中的"送N件"方案
        /// </summary>
        private List<string> giftPromotions = new List<string>();
        private List<string> smList = new List<string>();

        /// <summary>
        /// 赠品已分摊的优惠合计
        /// </summary>
        private static decimal promotionTotal;

        /// <summary>
        /// 支付方式快捷键提示：PayTypeEnum 名称 -> 提示文字
        /// </summary>
        private Dictionary<string, string> payTypeDic = new Dictionary<string, string>();

        /// <summary>
        /// 促销处理完成后继续的储值卡支付
        /// </summary>
        private Action afterAddCardPay = () => { };

        private PayMainControl payMainControl1;
        private PayMemberControl payMemberControl1;

        public PayForm()
        {
            InitializeComponent();

            payMemberControl1 = new PayMemberControl { Name = "payMemberControl1", Dock = DockStyle.Left };
            payMainControl1 = new PayMainControl { Name = "payMainControl1", Dock = DockStyle.Fill };
            panel_container.Controls.Add(payMainControl1);
            panel_container.Controls.Add(payMemberControl1);
            payMainControl1.BringToFront();

            InitializeShoppingCart(gridControl, leftContainer);
            // the cart's columns in the order GetGridCells fills a row's cells; the cart column
            // takes the cart layout's width, and the form widens by what it gains over the designer's
            var designedCartWidth = leftContainer.Width;
            RefreshShoppingCart(new ShoppingCart(), gridControl, leftContainer);
            Width += leftContainer.Width - designedCartWidth;

            payMainControl1.RefreshSummaryAction = RefreshSummary;
            payMainControl1.PayItemChange += (s, e) => RefreshSummary();
            payMainControl1.CheckOutClick += (s, e) => OrderObjectFinished();
            payMainControl1.BackClick += btnClose_Click;
            payMainControl1.OpenCashboxClick += (s, e) => MenuAction(ModuleKeyCode.FundsDrawer, PermissionUtils.GetModulePermission(ModuleKeyCode.FundsDrawer));
            payMemberControl1.OnElecCouponClick += (s, e) => ApplySelectedCoupons(s);
            payMemberControl1.OnCouponAcceptClick += (s, e) => RefreshCalculateCoupon();
            // The overlay shows this form once it is activated, which Mono's window manager does
            // after ShowForm has returned; the handle is made here so that RefreshUi, called right
            // after ShowForm, binds the order (BindData needs the handle) as when it is shown at once.
            CreateHandle();
        }

        /// <summary>
        /// 左侧商品表格与收银主界面同一套主题颜色
        /// </summary>
        private System.Drawing.Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CashierMain, key);
        }

        /// <summary>
        /// 消单、挂单、整单折扣、整单议价
        /// </summary>
        private void OnOrderOperateClick(object sender, EventArgs e)
        {
            ModuleKeyCode module;
            if (sender == itemCancelOrder)
                module = ModuleKeyCode.DeleteOrder;
            else if (sender == itemGuaOrder)
                module = ModuleKeyCode.PendingOrder;
            else if (sender == itemDiscountOrder)
                module = ModuleKeyCode.WholeOrderDiscount;
            else if (sender == itemBargainOrder)
                module = ModuleKeyCode.WholeOrderBargain;
            else
                return;
            MenuAction(module, PermissionUtils.GetModulePermission(module));
        }

        /// <summary>
        /// A key of this screen pressed on the cashier (整单折扣, 整单议价): its handler runs once the screen
        /// has shown and taken the focus, so the dialog it opens keeps the focus
        /// </summary>
        internal void MenuActionWhenShown(ModuleKeyCode module)
        {
            EventHandler shown = null;
            shown = (s, e) =>
            {
                Shown -= shown;
                BeginInvoke(new Action(() => MenuAction(module, PermissionUtils.GetModulePermission(module))));
            };
            Shown += shown;
        }

        /// <summary>
        /// 支付方式快捷键提示：有快捷键的前台支付方式，按其名称对应的 PayTypeEnum 记下"(键)"
        /// </summary>
        private void ShowHookText()
        {
            payTypeDic.Clear();
            var payModes = OrderUtils.GetEnableForePayMode() ?? new List<PayMode>();
            foreach (PayTypeEnum type in Enum.GetValues(typeof(PayTypeEnum)))
            {
                var description = EnumHelper.GetDescription(type);
                var mode = payModes.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Shortcut) && x.Name == description);
                if (mode != null && !payTypeDic.ContainsKey(type.Name()))
                {
                    payTypeDic.Add(type.Name(), $"({mode.Shortcut})");
                }
            }
        }

        /// <summary>
        /// 整单折扣/议价后，优惠券按新的订单金额重算并刷新支付区
        /// </summary>
        private void RefreshCalculateCoupon()
        {
            if (_orderObject == null)
            {
                return;
            }
            OrderUtils.Calculate(_orderObject);
            payMemberControl1.RefereshCoupon();
            RefreshSummary();
            payMainControl1.RefreshUi(_orderObject, AppHookKeyDown, null, false, false);
        }

        /// <summary>
        /// 会员栏或更多优惠券中点选的券: a selected coupon gets its pay line (07), or as a 折扣券 its
        /// order promotion (优惠券); an unselected one loses it; then the order is recalculated
        /// </summary>
        private void ApplySelectedCoupons(object sender)
        {
            var coupons = sender is ElecCouponControl control ? new List<ElecCoupon> { control._coupon }
                : (sender as Tuple<OrderObject, List<ElecCoupon>>)?.Item2 ?? new List<ElecCoupon>();
            foreach (var coupon in coupons.Where(x => x != null && x.Enable))
            {
                bool onOrder = _orderObject.Pays.Exists(x => x.No == "07" && x.CouponNo == coupon.CouponNo)
                    || _orderObject.Promotions != null && _orderObject.Promotions.Exists(x => x.PromotionType == PromotionType.优惠券 && x.CouponNo == coupon.CouponNo);
                if (coupon.Selected && !onOrder)
                {
                    payMainControl1.AddPay(OrderUtils.GetPayMode("07"), null, coupon);
                }
                else if (!coupon.Selected && onOrder)
                {
                    _orderObject.Pays.RemoveAll(x => x.No == "07" && x.CouponNo == coupon.CouponNo);
                    _orderObject.Promotions?.RemoveAll(x => x.PromotionType == PromotionType.优惠券 && x.CouponNo == coupon.CouponNo);
                    _orderObject.Items.ForEach(x => { if (x.Promotions?.RemoveAll(p => p.PromotionType == PromotionType.优惠券 && p.CouponNo == coupon.CouponNo) > 0) OrderUtils.Calculate(x, true); });
                }
            }
            RefreshCalculateCoupon();
        }

        /// <summary>
        /// 自动加入储值卡支付；有促销待选时，等促销处理完（afterAddCardPay）再加入
        /// </summary>
        private void AddCodeCardPay(bool hasPromotion, bool bindOfflineConsumschange, object sender, bool cardCashierDialogFlag, Action messageFunc)
        {
            isApplyAddCard = true;
            afterAddCardPay = () =>
            {
                afterAddCardPay = () => { };
                isApplyAddCard = false;
                if (_orderObject == null || _orderObject.Member == null || _orderObject.Pays.Exists(x => x.No == "02"))
                {
                    return;
                }
                // small change bound to the order pays first; the card covers what is left
                if (bindOfflineConsumschange && OrderUtils.Instance.CheckOrderFullPay(_orderObject))
                {
                    return;
                }
                var mode = OrderUtils.GetPayMode("02");
                if (mode == null)
                {
                    return;
                }
                this.UIControlSafeInvoke(() =>
                {
                    payMainControl1.AddPay(mode, null, sender, cardCashierDialogFlag, messageFunc);
                }, true);
            };
            if (!hasPromotion)
            {
                afterAddCardPay();
            }
        }

        /// <summary>
        /// 现金找零策略：会员订单有找零且开通零钱时，可将不足一元的找零存入会员零钱，然后提交订单
        /// </summary>
        private void CheckoutBySmallChange()
        {
            var member = _orderObject.Member;
            var change = _orderObject.ChangeAmount;
            if (member != null && change > 0 && OrderUtils.GetSmallPayMode().Item1 && Global.Instance.Online)
            {
                var money = change - Math.Floor(change);
                if (money > 0 && DialogForm.ShowConfirm(this, "操作提醒", $"是否将找零{money:0.00}元存入会员零钱？"))
                {
                    // MemberSmallChangePaySave submits the order when the save is done
                    MemberSmallChangePaySave(member.Id, money);
                    return;
                }
            }
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Submit, "accept", _orderObject));
        }
    }
}
