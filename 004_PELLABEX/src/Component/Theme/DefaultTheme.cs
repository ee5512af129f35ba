/*
 * Defines the default skin as a Themes subclass whose constructor, after the base constructor has
 * run, fills the inherited image properties from the shared Resource images.
 */
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Properties;

namespace PELLABEX.Component.Skin
{
    public class DefaultTheme : Themes
    {
        public DefaultTheme() : base()
        {
            // Eight product tile images, one for each mix of the new, chouxiao and zhong resource
            // variants.
            BlackImage = Resource.product;
            NewImage = Resource.product_new;
            PromotionImage = Resource.product_chouxiao;
            NewPromotionImage = Resource.product_new_chu;
            ZhongImage = Resource.product_zhong;
            NewZhongImage = Resource.product_new_zhong;
            PromotionZhongImage = Resource.product_chouxiao_zhong;
            NewPromotionZhongImage = Resource.product_new_chu_zhong;
            // Each direction has separate enabled and disabled images, all taken from Resource.
            ArrowLeftEnable = Resource.arrow_left_enable;
            ArrowLeftDisable = Resource.arrow_left_disable;
            ArrowRightEnable = Resource.arrow_right_enable;
            ArrowRightDisable = Resource.arrow_right_disable;
            ArrowTopEnable =Resource.arrow_top_enable;
            ArrowTopDisable = Resource.arrow_top_disable;
            ArrowBottomEnable=Resource. arrow_bottom_enable;
            ArrowBottomDisable = Resource.arrow_bottom_disable;
            // Only the checked navigation images are assigned here; the unchecked ones keep
            // whatever values Themes gives them.
            Cash_register_Check = Resource.Cash_register_check;
            Cash_Promotion_Check = Resource.Promotion_check;
            Cash_Purchase_Check = Resource.purchase_check;
            Cash_Report_Check = Resource.Report_check;
            Cash_TakeWay_Check = Resource.Takeaway_check;
            Cash_Setting_Check = Resource.Setting_check;
            Cash_Stock_Check = Resource.stock_check;
            Cash_Member_Check = Resource.member_check;
            Cash_Bussiness_Check = Resource.business_check;
            Cash_Jiaobang_Check = Resource.jiaobang_check;
            Cash_More_Check = Resource.more_check;
            Cash_Navigaction_Back_Check = Resource.Navigaction_Back_check;
            // Trade query reuses the Report_check image, so it looks the same as the report button
            // when checked.
            Cash_Trade_Query_Check = Resource.Report_check;
            MainTopLogo = Resource.聚商荟logo2;
            TopTitleCloseImg = Resource.close;
        }
    }
}
