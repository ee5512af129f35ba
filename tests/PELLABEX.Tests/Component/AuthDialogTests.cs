/*
 * Drives AuthDialogForm through reflection. The constructor seeds worker 8801 of tenant T1 with
 * password ab12cd and reloads the worker cache; each test then writes a code into the private
 * txtWorkerNo box and invokes the private OnTouchClick handler with an accept button. Results come
 * from the AcceptButtonClick event and lblInfo, and Global's store is swapped for each test and
 * restored in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Component
{
    /// <summary>
    /// A supervisor authorises an operation by scanning the code of his account
    /// (tenantId=..&amp;no=..&amp;passwd=..&amp;time=..): the dialog accepts it for the signed-in tenant's
    /// own, current code and says why it refuses any other.
    /// </summary>
    [Collection("Core database")]
    public class AuthDialogTests : IDisposable
    {
        private readonly StoreInfo _store;

        public AuthDialogTests(CoreDatabase db)
        {
            db.Use();
            // The signed-in worker's tenant is T1, so a code for T2 is refused as another
            // tenant's.
            Global.Instance.Worker.TenantId = "T1";
            _store = Global.Instance.Store;
            Global.Instance.Store = new StoreInfo { Id = "st1", Name = "一号店" };
            using (var database = Global.Instance.OpenDataBase)
            {
                database.Execute("delete from pos_worker where no = @0", "8801");
                database.Insert(new Worker { Id = "w-auth", No = "8801", Name = "店长", TenantId = "T1", Passwd = "ab12cd" });
            }
            // Reloading with true lets the dialog find the worker just inserted.
            DataCacheManager.GetCacheList<Worker>(DataCacheEnum.Worker, true);
        }

        public void Dispose()
        {
            Global.Instance.Store = _store;
        }

        private static string Code(string tenantId, string no, string passwd, DateTime time)
        {
            // The time is formatted to the second, so a code made with DateTime.Now.AddMinutes(-2)
            // carries a time two minutes old.
            return string.Format("tenantId={0}&no={1}&passwd={2}&time={3:yyyy-MM-dd HH:mm:ss}", tenantId, no, passwd, time);
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Accept(AuthDialogForm form, string code)
        {
            Field<Control>(form, "txtWorkerNo").Text = code;
            // Reading Handle makes the label create its window handle before the handler runs.
            var handle = Field<Control>(form, "lblInfo").Handle;
            form.GetType().GetMethod("OnTouchClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, new TouchButtonXEventArgs("accept") });
        }

        [Fact]
        public void TheSupervisorsCurrentCodeAuthorisesWithHisPermissions()
        {
            using (var form = new AuthDialogForm("折扣"))
            {
                var answers = new List<TransparentEventArgs>();
                form.AcceptButtonClick += (sender, args) => answers.Add(args);
                // The password is sent as AB12CD while ab12cd is stored, so the dialog must match
                // it regardless of case; the event data is a tuple whose fourth item is the
                // authorising worker.
                Accept(form, Code("T1", "8801", "AB12CD", DateTime.Now));

                var accepted = answers.Find(x => x.Action == TransparentAction.Accept);
                Assert.NotNull(accepted);
                var permission = (Tuple<decimal, decimal, List<string>, Worker>)accepted.Data;
                Assert.Equal("8801", permission.Item4.No);
            }
        }

        [Theory]
        [InlineData("T2", "8801", "ab12cd", 0, "商编不能授权当前登录账户...")]
        [InlineData("T1", "9999", "ab12cd", 0, "当前门店不存在该用户...")]
        [InlineData("T1", "8801", "ab12ce", 0, "密码错误")]
        [InlineData("T1", "8801", "ab12cd", -2, "授权码已过期，请刷新二维码重试...")]
        public void AnyOtherCodeIsRefusedWithTheReason(string tenantId, string no, string passwd, int minutes, string message)
        {
            using (var form = new AuthDialogForm("折扣"))
            {
                var answers = new List<TransparentEventArgs>();
                form.AcceptButtonClick += (sender, args) => answers.Add(args);
                Accept(form, Code(tenantId, no, passwd, DateTime.Now.AddMinutes(minutes)));

                Assert.Equal(message, Field<Control>(form, "lblInfo").Text);
                Assert.Empty(answers);
                // A refusal raises no event and clears the code box for the next scan.
                Assert.Equal(string.Empty, Field<Control>(form, "txtWorkerNo").Text);
            }
        }
    }
}
