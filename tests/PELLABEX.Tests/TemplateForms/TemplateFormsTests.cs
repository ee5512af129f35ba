/*
 * Drives two Template screens without showing them. ReserveFundForm is reached through its private
 * amount box and OK handler by reflection, and VipRechargeNewService is called directly. The
 * reserve-fund test needs Global.Instance.Shift to point at a shift row that is already saved, and
 * it calls Use again at the end.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Services;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.TemplateForms
{
    [Collection("Core database")]
    public class TemplateFormsTests
    {
        private readonly CoreDatabase _db;

        public TemplateFormsTests(CoreDatabase db)
        {
            _db = db;
            // xUnit creates a new instance for each test, so Use runs before every test in the
            // class.
            _db.Use();
        }

        [Fact]
        public void ReserveFundIsSavedOnTheOpenShift()
        {
            // The shift is inserted before it becomes Global.Instance.Shift, so the check after
            // the form can read the saved Imprest back by this Id.
            var shift = new ShiftLog { Id = Guid.NewGuid().ToString("N"), No = "S9", Name = "早班", WorkerNo = "1001", Status = 0 };
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(shift);
            }
            Global.Instance.Shift = shift;
            object answered = null;
            using (var form = new ReserveFundForm())
            {
                var txt = (TextBox)typeof(ReserveFundForm).GetField("txtAmount", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                txt.Text = "200.50";
                form.AcceptButtonClick += (s, e) => answered = e.Data;
                // OnOkClick is invoked directly in place of a button click. It raises
                // AcceptButtonClick with the parsed decimal, which is caught into answered.
                typeof(ReserveFundForm).GetMethod("OnOkClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            }
            Assert.Equal(200.50m, answered);
            using (var db = Global.Instance.OpenDataBase)
            {
                Assert.Equal(200.50m, db.SingleById<ShiftLog>(shift.Id).Imprest);
            }
            _db.Use();
        }

        [Fact]
        public void RechargeIsRefusedWithoutACardOrAnAmount()
        {
            var service = new VipRechargeNewService();
            string told = null;
            bool succeeded = false;
            service.RechargeFailed += (s, m) => told = m;

            // A member with no DefaultCard is refused before the amount matters, with the
            // query-the-member-first message.
            Assert.False(service.Recharge(new Member { Id = "m1" }, 100m, 0m, (s, e) => succeeded = true));
            Assert.Equal("请先查询会员", told);

            var member = new Member { Id = "m1", DefaultCard = new MemberCard { CardNo = "C1" } };
            // With a card but an amount of 0, the service refuses again. The success callback
            // passed in has run in neither case.
            Assert.False(service.Recharge(member, 0m, 0m, (s, e) => succeeded = true));
            Assert.Equal("请输入正确的充值金额", told);
            Assert.False(succeeded);
        }
    }
}
