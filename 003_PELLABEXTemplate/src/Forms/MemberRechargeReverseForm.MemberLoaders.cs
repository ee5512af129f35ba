/*
 * Two nested helpers copy a member lookup result onto the form: Apply stores the tuple's member,
 * makes its first card the default and refreshes the member panel. When isLoad is set and the form
 * is still live, Apply reloads recharge data; MemberAlertLoader first shows a dialog. Form and
 * memberResult must be set before Apply.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Forms
{
    /// <inheritdoc />
    /// <summary>
    /// 会员充值
    /// </summary>
    public partial class MemberRechargeReverseForm : AbstractTabItem
    {
        private sealed class MemberAlertLoader
        {
            public MemberRechargeReverseForm Form;
            /// <summary>
            /// Apply reads only Item3; Item1 and Item2 are not used.
            /// </summary>
            public Tuple<bool, string, Member> memberResult;
            public bool isLoad;

            internal void Apply()
            {
                Form._member = memberResult.Item3;
                // A null member skips this step, and an empty card list leaves DefaultCard null.
                if (Form._member != null)
                    Form._member.DefaultCard = memberResult.Item3?.CardList.FirstOrDefault();
                Form.vipInfo2Control1.RefreshUi(Form._member);

                if (isLoad)
                {
                    // The panel refresh above has already run; only the alert and reload are
                    // skipped for a disposed or handle-less form.
                    if (Form.IsDisposed || !Form.IsHandleCreated)
                    {
                        return;
                    }
                    DialogForm.ShowAlert(Form, "操作提示", "",
                        MessageBoxButtons.AbortRetryIgnore, Form.Success_Paint, null);
                    Form.LoadRechargeData("");
                }
            }
        }

        /// <summary>
        /// 会员
        /// </summary>
        private sealed class MemberLoader
        {
            public MemberRechargeReverseForm Form;
            public Tuple<bool, string, Member> memberResult;
            public bool isLoad;

            internal void Apply()
            {
                Form._member = memberResult.Item3;
                if (Form._member != null)
                    Form._member.DefaultCard = memberResult.Item3?.CardList.FirstOrDefault();
                Form.vipInfo2Control1.RefreshUi(Form._member);

                if (isLoad)
                {
                    if (Form.IsDisposed || !Form.IsHandleCreated)
                    {
                        return;
                    }
                    // This runs the same reload as the alert variant but with no dialog.
                    Form.LoadRechargeData("");
                }
            }
        }
    }
}
