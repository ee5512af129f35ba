/*
 * Queries the code that was entered and turns the coupon's certificates into (CouponId,
 * CertificateId) pairs for the picker. The picked callback checks the picked total against the
 * amount due before answering. The answer is (face value, coupon, picked pairs). BindUi keeps only
 * the amount due, and that amount is the limit used in the check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 抖音券核销: looks up the coupon of the code the cashier scans or types, lets the cashier
    /// pick its certificates (SelectDouyinCouponForm) and hands back a waiting Douyin coupon pay;
    /// the coupons are consumed when the order is settled (WaitDealPayForm).
    /// </summary>
    public class SearchDouyinForm : PayDialogForm
    {
        private readonly TextBox txtCode = new TextBox();
        private readonly Label lblUnReceived = new Label();
        private decimal _amount;

        public SearchDouyinForm()
        {
            Name = "SearchDouyinForm";
            Title = "抖音券核销";
            AddRow("券码", txtCode);
            AddRow("待付金额", lblUnReceived);
        }

        public void BindUi(OrderObject order, decimal amount)
        {
            _amount = amount;
            lblUnReceived.Text = amount.ToString("f2");
            ActiveControl = txtCode;
        }

        protected override void OnOkClick()
        {
            string code = txtCode.Text.Trim();
            if (code.Length == 0)
            {
                ShowToastNotify(this, "请输入抖音券码");
                return;
            }
            // Item1 is the success flag, Item3 the error text shown when it is not empty, and
            // Item4 the coupon found.
            var result = DouyinUtils.Instance.DouyinCouponQuery(code);
            var found = result.Item4;
            // A coupon with no certificates counts as not found, since there would be nothing to
            // pick.
            if (!result.Item1 || found?.Coupon == null || found.Certificates == null || found.Certificates.Count == 0)
            {
                ShowToastNotify(this, string.IsNullOrEmpty(result.Item3) ? "未查询到可用的抖音券" : result.Item3);
                return;
            }
            var certificates = found.Certificates.ConvertAll(x => new Tuple<long, long>(x.CouponId, x.CertificateId));
            var form = new SelectDouyinCouponForm();
            Action<TransparentEventArgs> picked = args =>
            {
                var list = args.Data as List<Tuple<long, long>>;
                // Any answer other than CONFRIM with a non-empty list leaves this dialog open
                // without answering.
                if (args.Action != TransparentAction.CONFRIM || list == null || list.Count == 0)
                {
                    return;
                }
                // Each picked certificate counts at the coupon's DiscountValue. For example, 3
                // picked at 20.00 make 60.00, which is refused when 50.00 is due; a total equal to
                // the amount due passes.
                if (found.Coupon.DiscountValue * list.Count > _amount)
                {
                    ShowToastNotify(this, "抖音券金额超过待付金额");
                    return;
                }
                Answer(TransparentAction.Submit, new Tuple<decimal, ElecCoupon, List<Tuple<long, long>>>(found.Coupon.DiscountValue, found.Coupon, list));
            };
            // The picker is shown first and then filled by BindUi. The picked callback runs when
            // the picker answers.
            TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), form, 0.9, picked);
            form.BindUi(certificates, found.Coupon);
        }
    }
}
