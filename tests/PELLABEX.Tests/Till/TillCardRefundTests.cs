using System.Collections.Generic;
using System.Reflection;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// A sale paid by stored value (02), refunded as the refund dialog submits it.
    /// </summary>
    [Collection("Core database")]
    public class TillCardRefundTests
    {
        public TillCardRefundTests(CoreDatabase db)
        {
            db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", StoreNo = "0001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "一号店" };
        }

        [Fact]
        public void AStoredValueRefundGivesTheAmountBackOntoTheCardAndItsPayLineCarriesTheCard()
        {
            const string card = "{\"cardNo\":\"C28\",\"isStoredValue\":1,\"status\":1,\"totalAmount\":100,\"globalAmount\":100}";
            using (new StandIn("MemberServer_Member/member.json", "[{\"id\":\"m28\",\"mobile\":\"13900000028\",\"cardNo\":\"C28\",\"totalAmount\":100,\"cardList\":[" + card + "],\"defaultCard\":" + card + "}]"))
            {
                bool wasOnline = Global.Instance.Online;
                Global.Instance.Online = true;
                var sale = CoreDatabase.NewOrder();
                var line = CoreDatabase.Line(sale, "t28c-card", 4.28m, 1);
                line.ClientId = line.Id;
                OrderUtils.Calculate(sale);
                var pay = CoreDatabase.Cash(sale, 4.28m);
                pay.No = "02";
                pay.PayNo = "P28C";
                pay.CardNo = "C28";
                OrderUtils.Instance.BuilderItemPayShared(sale);
                Assert.True(MemberApiFactory.GetMemberApi().MemberConsume("P28C", "m28", "13900000028", "C28", true, string.Empty, 428, 0).Item1);
                // the refund dialog's line: the sale's line taken back whole
                var back = line.Copy<OrderItem>();
                back.ItemPayList = new List<OrderItemPay>();
                back.OrgItemId = line.ClientId;
                back.Quantity = -1;
                OrderUtils.Calculate(back);
                var refund = OrderUtils.Instance.NewOrderObject();
                refund.TradeNo = OrderUtils.Instance.GenerateTicketNo().Item3;
                refund.Items.Add(back);

                using (var form = new RefundDialogForm())
                {
                    refund.Pays = (List<OrderPay>)typeof(RefundDialogForm).GetMethod("CalculatePay", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { refund, sale });
                }
                var result = OrderOperatorUtils.ReturnOrder(null, refund, sale).Result;
                var member = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000028").Item3;
                Global.Instance.Online = wasOnline;
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("update pos_order set uploadStatus = 1 where tradeNo = @0", refund.TradeNo);
                }

                Assert.Equal(SubmitResult.正常, result);
                Assert.Equal(100m, member.DefaultCard.TotalAmount);
                Assert.Equal(new object[] { "C28", -4.28m, -4.28m }, new object[] { refund.Pays[0].CardNo, refund.Pays[0].Amount, refund.ReceivedAmount });
            }
        }
    }
}
