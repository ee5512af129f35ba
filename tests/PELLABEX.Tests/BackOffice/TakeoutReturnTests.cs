/*
 * Drives a 网店 return request for order to-9 through two steps: first the back-office grid's agree
 * call, then the reject form's OK handler. After each step it checks the return status that
 * TakeoutOrderUtils lists for that order. Online mode is switched on for the test and restored
 * afterwards. Held polls the list until each status change shows up there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.BackOffice
{
    /// <summary>网店 退货申请 (新建): 同意 and 拒绝 as the grid's buttons call them, seen in the return status the 网店 list then reads.</summary>
    [Collection("Core database")]
    public class TakeoutReturnTests
    {
        public TakeoutReturnTests(CoreDatabase db)
        {
            db.Use();
            // Store 9001 in the sign-in matches the storeId of the listed order.
            Global.Instance.Authc = new Authc { Id = "a1", TenantId = "880001", StoreId = "9001", StoreNo = "0001", PosNo = "01" };
        }

        /// <summary>The order's return status as the 网店 list reads it once it is the one looked for.</summary>
        private static TakeoutOrderReturnStatus Held(TakeoutOrderReturnStatus status)
        {
            // Polls at most 51 times, 100 ms apart, so for about five seconds. On the last try it
            // returns whatever it read, so the assertion reports the status actually held instead
            // of waiting forever.
            for (int tries = 0; ; tries++)
            {
                // Pumps the UI message queue so that work the grid or form posted back can run
                // before the list is read.
                Application.DoEvents();
                // Single() requires the list for to-9 to hold exactly one row.
                var held = TakeoutOrderUtils.Instance.TakeoutOrderList("to-9").Item4.ListData.Single().ReturnStatus;
                if (held == status || tries == 50)
                {
                    return held;
                }
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void AReturnAskedForIsAgreedAndRefusedWithTheChosenReason()
        {
            // The previous Online flag is kept so that the finally block restores it even when an
            // assertion fails.
            bool wasOnline = Global.Instance.Online;
            Global.Instance.Online = true;
            try
            {
                AgreeAndRefuse();
            }
            finally
            {
                Global.Instance.Online = wasOnline;
            }
        }

        private static void AgreeAndRefuse()
        {
            using (new StandIn("Takeout/takeout.order.json", "[{\"id\":\"to-9\",\"storeId\":\"9001\",\"orderNo\":\"WD9\",\"tradeNo\":\"WD9\",\"orderStatus\":6,\"returnStatus\":1}]"))
            using (var control = BackOfficeEntryTests.Hosted(new TakeoutOrderControl()))
            using (var reject = new TakeoutRejectForm())
            {
                var order = new TakeoutOrder { Id = "to-9", TradeNo = "WD9", ReturnStatus = TakeoutOrderReturnStatus.新建 };

                // Agreeing is expected to move the request from 新建 to 待退回 in the list.
                control.WeidianAcceptOrderReturn(order);
                Assert.Equal(TakeoutOrderReturnStatus.待退回, Held(TakeoutOrderReturnStatus.待退回));

                // The same order object, still marked 新建 locally, is loaded into the reject form.
                // The reason combo box and the OK handler are private, so they are reached by
                // reflection.
                reject.RefreshUi(order);
                ((ComboBox)typeof(TakeoutRejectForm).GetField("cbxReason", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(reject)).Text = "其他原因";
                typeof(TakeoutRejectForm).GetMethod("OnOkClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(reject, null);
                Assert.Equal(TakeoutOrderReturnStatus.商家驳回, Held(TakeoutOrderReturnStatus.商家驳回));
            }
        }
    }
}
