using PELLABEX.Common;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Entity
{
    /// <summary>
    /// Many enums give one value several names (the callers' aliases), and Enum.ToString returns
    /// any one of them; text that is stored, shown or used as a key must still be the original name.
    /// </summary>
    [Collection("Core database")]
    public class AliasedNameTests
    {
        private readonly CoreDatabase _db;

        public AliasedNameTests(CoreDatabase db)
        {
            _db = db;
            db.Use();
        }

        [Fact]
        public void AValueSetUnderAnAliasIsStoredAndShownUnderItsOriginalName()
        {
            var order = new CardRechargeOrder { PayStatus = OrderPaymentStatus.Success };
            order.PayStatusStr = null;
            Assert.Equal("已付款", order.PayStatusStr);

            Assert.Equal("单品折扣", new PromotionItem { PromotionType = PromotionType.RowDiscount }.ToString());
        }

        [Fact]
        public void TheBusinessDayPostWayFilterListsEachWayOnceUnderItsOriginalName()
        {
            var ways = new PELLABEX.Service.Service.PostWayExService().QueryByParams(null);
            Assert.Equal(new[] { "自提", "外卖", "快递", "同城配送" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(ways, x => x.Name)));
            Assert.Equal("4", ways[1].Id);
        }

        [Fact]
        public void ASettingKeyedByAnAliasedValueIsReadBack()
        {
            // The member-card search settings are kept under the search type's original name.
            _db.SetConfig("手机号", "0");
            try
            {
                Assert.False(MemberLocalCacheUtils.GetCardNoType(MemberCardNoType.MobileNo));
            }
            finally
            {
                _db.SetConfig("手机号", null);
            }
        }

        [Fact]
        public void EveryThemeGroupNamesASectionOfEveryThemeFile()
        {
            // SkinConfig looks a group's section up by its name, so no group may answer to a name
            // that the theme files lack.
            foreach (ThemeEnum theme in new[] { ThemeEnum.默认主题白, ThemeEnum.橙色主题, ThemeEnum.绿色主题, ThemeEnum.黑色主题, ThemeEnum.默认主题黑 })
            {
                foreach (ThemeGroupEnum group in System.Enum.GetValues(typeof(ThemeGroupEnum)))
                {
                    Assert.Null(SkinConfig.Instance.GetValue(theme, group, "no_such_key"));
                }
            }
        }
    }
}
