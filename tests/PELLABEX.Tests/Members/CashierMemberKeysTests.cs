using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Members
{
    /// <summary>
    /// The cashier's member keys: the member page does the job for the order's member.
    /// </summary>
    [Collection("Core database")]
    public class CashierMemberKeysTests
    {
        public CashierMemberKeysTests(CoreDatabase db)
        {
            db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", TenantId = "880001", Code = "0001", Name = "试用门店" };
        }

        [Fact]
        public void FreezeKeyOfTheCashierLooksTheOrdersMemberUpOnTheMemberPage()
        {
            using (var server = new MemberServer())
            using (var main = new DefaultTemplate())
            {
                var cashier = (CashierMenuItem)main.StepToMenu(MainMenuItem.Cashier);
                var card = new MemberCard { CardNo = "620000000001", Status = 1 };
                cashier.Order.Member = new Member { Id = "m1", Name = "李四", CardList = new System.Collections.Generic.List<MemberCard> { card }, DefaultCard = card };

                cashier.MenuAction(ModuleKeyCode.会员卡冻结, string.Empty);

                var vip = Assert.IsType<VipMenuItem>(main._activeTabItem);
                Assert.Equal(ModuleKeyCode.vip_update_status, vip.SearchTask);
                string lookup = null;
                for (int i = 0; i < 100 && lookup == null; i++)
                {
                    lookup = server.Requests.Where(x => x.Item1 == "member.info").Select(x => x.Item2).FirstOrDefault();
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.NotNull(lookup);
                Assert.Contains("620000000001", lookup);
            }
        }
    }
}
