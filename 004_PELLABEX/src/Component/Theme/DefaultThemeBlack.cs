/*
 * Defines a dark skin as a Themes subclass: product tiles and arrows come from the Black images,
 * while the navigation, logo and close images reuse the same Resource images as DefaultTheme.
 */
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Properties;

namespace PELLABEX.Component.Skin
{
    public class DefaultThemeBlack : Themes
    {
        public DefaultThemeBlack() : base()
        {
            // The product tile variants mirror DefaultTheme's set but are drawn from Black.
            BlackImage = Black.product;
            NewImage = Black.product_new;
            PromotionImage = Black.product_chouxiao;
            NewPromotionImage = Black.product_new_chu;
            ZhongImage = Black.product_zhong;
            NewZhongImage = Black.product_new_zhong;
            PromotionZhongImage = Black.product_chouxiao_zhong;
            NewPromotionZhongImage = Black.product_new_chu_zhong;
            ArrowLeftEnable = Black.arrow_left_enable;
            ArrowLeftDisable = Black.arrow_left_disable;
            ArrowRightEnable = Black.arrow_right_enable;
            ArrowRightDisable = Black.arrow_right_disable;
            ArrowTopEnable =Black.arrow_top_enable;
            ArrowTopDisable = Black.arrow_top_disable;
            ArrowBottomEnable=Black. arrow_bottom_enable;
            ArrowBottomDisable = Black.arrow_bottom_disable;
            // Product paging buttons reuse the enabled right and left arrows, so they have no
            // separate disabled image; DefaultTheme does not assign these two.
            ProductNextImage = Black.arrow_right_enable;
            ProductUpImage = Black.arrow_left_enable;

            // Only checked navigation images are set, from Resource; the unchecked ones keep the
            // values Themes gives them.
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
            // Trade query shares the Report_check image with the report button.
            Cash_Trade_Query_Check = Resource.Report_check;
            MainTopLogo = Resource.聚商荟logo2;
            TopTitleCloseImg = Resource.close;
        }
    }
}
