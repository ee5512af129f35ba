/*
 * Defines a yellow skin as a Themes subclass. Product tiles, left and right arrows, checked
 * navigation images and the logo come from Yellow; top and bottom arrows and the unchecked
 * navigation images come from Resource, and the close image is borrowed from Green.
 */
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Properties;

namespace PELLABEX.Component.Skin
{
    public class YellowTheme : Themes
    {
        public YellowTheme() : base()
        {

            // The plain tile uses Yellow.productImage, not a resource named product as the other
            // skins do.
            BlackImage = Yellow.productImage;
            NewImage = Yellow.product_new;
            PromotionImage = Yellow.product_chouxiao;
            NewPromotionImage = Yellow.product_new_chu;
            ZhongImage = Yellow.product_zhong;
            NewZhongImage = Yellow.product_new_zhong;
            PromotionZhongImage = Yellow.product_chouxiao_zhong;
            NewPromotionZhongImage = Yellow.product_new_chu_zhong;
            ArrowLeftEnable = Yellow.arrow_left_enable;
            ArrowLeftDisable = Yellow.arrow_left_disable;
            ArrowRightEnable = Yellow.arrow_right_enable;
            ArrowRightDisable = Yellow.arrow_right_disable;
            ArrowTopEnable = Resource.arrow_top_enable;
            ArrowTopDisable = Resource.arrow_top_disable;
            ArrowBottomEnable = Resource.arrow_bottom_enable;
            ArrowBottomDisable = Resource.arrow_bottom_disable;
            // Unchecked navigation images mostly take Resource's _check variants; only Promotion
            // and purchase use the plain Resource images.
            Cash_register = Resource.Cash_register_check;
            Cash_Promotion = Resource.Promotion;
            Cash_Purchase = Resource.purchase;
            Cash_TakeWay = Resource.Takeaway_check;
            Cash_Setting = Resource.Setting_check;
            Cash_Stock = Resource.stock_check;
            Cash_Member = Resource.member_check;
            Cash_Bussiness = Resource.business_check;
            Cash_Jiaobang = Resource.jiaobang_check;
            Cash_More = Resource.more_check;
            Cash_Navigaction_Back = Resource.Navigaction_Back_check;
            Cash_Trade_Query = Resource.Report_check;
            Cash_Report = Resource.Report_check;

            Cash_register_Check = Yellow.Cash_register_check;
            // The Promotion and Purchase checked images are the plain Yellow images, just as the
            // green skin does with its own.
            Cash_Promotion_Check = Yellow.Promotion;
            Cash_Purchase_Check = Yellow.purchase;
            Cash_TakeWay_Check = Yellow.Takeaway_check;
            Cash_Setting_Check = Yellow.Setting_check;
            Cash_Stock_Check = Yellow.stock_check;
            Cash_Member_Check = Yellow.member_check;
            // Several Yellow resource names are spelled differently from the other skins
            // (bussines, more__, navigation), so lines copied between skins must be renamed to
            // match.
            Cash_Bussiness_Check = Yellow.bussines_check;
            Cash_Jiaobang_Check = Yellow.jiaobang_check;
            Cash_More_Check = Yellow.more__check;
            Cash_Navigaction_Back_Check = Yellow.navigation_back_check;
            // Trade query and report share Yellow.Report_check.
            Cash_Trade_Query_Check = Yellow.Report_check;
            Cash_Report_Check = Yellow.Report_check;
            MainTopLogo = Yellow.logo_white;
            TopTitleCloseImg = Green.close;
        }
    }
}
