/*
 * Defines a green skin as a Themes subclass; unlike the default skins it assigns both the
 * unchecked and the checked navigation images, taking nearly all of them from Green.
 */
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Properties;

namespace PELLABEX.Component.Skin
{
    public class GreenTheme : Themes
    {
        public GreenTheme() : base()
        {
            BlackImage = Green.product;
            NewImage = Green.product_new;
            PromotionImage = Green.product_chouxiao;
            NewPromotionImage = Green.product_new_chu;
            ZhongImage = Green.product_zhong;
            NewZhongImage = Green.product_new_zhong;
            PromotionZhongImage = Green.product_chouxiao_zhong;
            NewPromotionZhongImage = Green.product_new_chu_zhong;
            // Left and right arrows come from Green, but the top and bottom arrows below fall back
            // to the Resource images.
            ArrowLeftEnable = Green.arrow_left_enable;
            ArrowLeftDisable = Green.arrow_left_disable;
            ArrowRightEnable = Green.arrow_right_enable;
            ArrowRightDisable = Green.arrow_right_disable;
            ArrowTopEnable = Resource.arrow_top_enable;
            ArrowTopDisable = Resource.arrow_top_disable;
            ArrowBottomEnable = Resource.arrow_bottom_enable;
            ArrowBottomDisable = Resource.arrow_bottom_disable;

            // Unchecked navigation images; trade query and report both use Green.Report.
            Cash_register = Green.Cash_register;
            Cash_Promotion = Green.Promotion;
            Cash_Purchase = Green.purchase;
            Cash_TakeWay = Green.Takeaway;
            Cash_Setting = Green.Setting;
            Cash_Stock = Green.stock;
            Cash_Member = Green.member;
            Cash_Bussiness = Green.business;
            Cash_Jiaobang = Green.jiaobang;
            Cash_More = Green.more;
            Cash_Navigaction_Back = Green.Navigaction_Back;
            Cash_Trade_Query = Green.Report;
            Cash_Report = Green.Report;

            // In the checked set, Promotion and Purchase reuse their unchecked Green images, so
            // those two have the same image checked and unchecked.
            Cash_register_Check = Green.Cash_register_check;
            Cash_Promotion_Check = Green.Promotion;
            Cash_Purchase_Check = Green.purchase;
            Cash_Report_Check = Green.Report_check;
            Cash_TakeWay_Check = Green.Takeaway_check;
            Cash_Setting_Check = Green.Setting_check;
            Cash_Stock_Check = Green.stock_check;
            Cash_Member_Check = Green.member_check;
            Cash_Bussiness_Check = Green.business_check;
            Cash_Jiaobang_Check = Green.jiaobang_check;
            Cash_More_Check = Green.more_check;
            Cash_Navigaction_Back_Check = Green.Navigaction_Back_check;
            // Trade query and report share Green.Report_check.
            Cash_Trade_Query_Check = Green.Report_check;
            // The logo is the shared Resource one; only the close image is green.
            MainTopLogo = Resource.聚商荟logo2;
            TopTitleCloseImg = Green.close;
        }
    }
}
