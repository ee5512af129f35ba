/*
 * Holds one complete set of interface images for a theme. The constructor fills every property
 * from the shared Resource class, so a new Themes is always fully populated before any caller
 * reads it. Every property has a public setter, so a derived theme or a caller can replace single
 * images after the base constructor runs and keep the rest. Theme.Current exposes the active
 * instance of this class to the interface.
 */
using System.Drawing;
using PELLABEX.Common.Properties;

namespace PELLABEX.Common.Theme.Themes
{
    /// <summary>
    /// 主题图片的基类：构造时取共用资源(Resource)的图片，各主题只改写自己的那部分
    /// </summary>
    public class Themes
    {
        /// <summary>
        /// 导航分类文字的字号
        /// </summary>
        public const float FONT_SIZE2 = 12f;

        /// <summary>
        /// Runs before any derived constructor body, so a subclass sees these defaults in place and
        /// only needs to overwrite the images it changes.
        /// </summary>
        public Themes()
        {
            // BlackImage takes the plain product image; the next seven slots take the New,
            // Promotion (chouxiao) and Zhong images and their combinations.
            BlackImage = Resource.product;
            NewImage = Resource.product_new;
            PromotionImage = Resource.product_chouxiao;
            NewPromotionImage = Resource.product_new_chu;
            ZhongImage = Resource.product_zhong;
            NewZhongImage = Resource.product_new_zhong;
            PromotionZhongImage = Resource.product_chouxiao_zhong;
            NewPromotionZhongImage = Resource.product_new_chu_zhong;
            // Each direction gets an enabled and a disabled arrow from its own resource pair.
            ArrowLeftEnable = Resource.arrow_left_enable;
            ArrowLeftDisable = Resource.arrow_left_disable;
            ArrowRightEnable = Resource.arrow_right_enable;
            ArrowRightDisable = Resource.arrow_right_disable;
            ArrowTopEnable = Resource.arrow_top_enable;
            ArrowTopDisable = Resource.arrow_top_disable;
            ArrowBottomEnable = Resource.arrow_bottom_enable;
            ArrowBottomDisable = Resource.arrow_bottom_disable;
            // UpPage and NextPage reuse the top and bottom enabled arrows, so they follow whatever
            // those resources hold unless a theme sets them separately.
            UpPage = Resource.arrow_top_enable;
            NextPage = Resource.arrow_bottom_enable;
            // The product paging slots reuse the left and right arrows, enabled and disabled, from
            // the same resources as ArrowLeft and ArrowRight.
            ProductUpImage = Resource.arrow_left_enable;
            ProductNextImage = Resource.arrow_right_enable;
            ProductPreImageDisable = Resource.arrow_left_disable;
            ProductNextImageDisable = Resource.arrow_right_disable;

            // Most plain menu images come from the same _check resources as their _Check
            // counterparts below, so those entries look the same whether selected or not.
            Cash_register = Resource.Cash_register_check;
            // Promotion and Purchase are the plain menu entries whose plain and _Check images come
            // from different resources, Promotion against Promotion_check and purchase against
            // purchase_check.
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
            // Trade query and report share one resource, Report_check, for both their plain and
            // _Check images.
            Cash_Trade_Query = Resource.Report_check;
            Cash_Report = Resource.Report_check;

            // This block repeats the resources used above except for Promotion and Purchase, so
            // changing one shared resource changes both states of an entry.
            Cash_register_Check = Resource.Cash_register_check;
            Cash_Promotion_Check = Resource.Promotion_check;
            Cash_Purchase_Check = Resource.purchase_check;
            Cash_TakeWay_Check = Resource.Takeaway_check;
            Cash_Setting_Check = Resource.Setting_check;
            Cash_Stock_Check = Resource.stock_check;
            Cash_Member_Check = Resource.member_check;
            Cash_Bussiness_Check = Resource.business_check;
            Cash_Jiaobang_Check = Resource.jiaobang_check;
            Cash_More_Check = Resource.more_check;
            Cash_Navigaction_Back_Check = Resource.Navigaction_Back_check;
            Cash_Trade_Query_Check = Resource.Report_check;
            Cash_Report_Check = Resource.Report_check;

            // The logo and close button take single resources with no variants.
            MainTopLogo = Resource.聚商荟logo2;
            TopTitleCloseImg = Resource.close;
        }

        #region 商品格
        /// <summary>
        /// The eight product cell images cover plain, New, Promotion and New+Promotion, each with
        /// and without the Zhong form.
        /// </summary>
        public Image BlackImage { get; set; }
        public Image NewImage { get; set; }
        public Image PromotionImage { get; set; }
        public Image NewPromotionImage { get; set; }
        public Image ZhongImage { get; set; }
        public Image NewZhongImage { get; set; }
        public Image PromotionZhongImage { get; set; }
        public Image NewPromotionZhongImage { get; set; }
        #endregion

        #region 翻页
        /// <summary>
        /// Auto-properties with public setters, so any image can be swapped on an existing instance
        /// without subclassing.
        /// </summary>
        public Image ArrowLeftEnable { get; set; }
        public Image ArrowLeftDisable { get; set; }
        public Image ArrowRightEnable { get; set; }
        public Image ArrowRightDisable { get; set; }
        public Image ArrowTopEnable { get; set; }
        public Image ArrowTopDisable { get; set; }
        public Image ArrowBottomEnable { get; set; }
        public Image ArrowBottomDisable { get; set; }
        public Image UpPage { get; set; }
        public Image NextPage { get; set; }
        public Image ProductUpImage { get; set; }
        public Image ProductNextImage { get; set; }
        public Image ProductPreImageDisable { get; set; }
        public Image ProductNextImageDisable { get; set; }
        #endregion

        #region 菜单
        /// <summary>
        /// Plain menu images; the matching _Check properties begin further down and use the same
        /// names with a _Check suffix.
        /// </summary>
        public Image Cash_register { get; set; }
        public Image Cash_Promotion { get; set; }
        public Image Cash_Purchase { get; set; }
        public Image Cash_TakeWay { get; set; }
        public Image Cash_Setting { get; set; }
        public Image Cash_Stock { get; set; }
        public Image Cash_Member { get; set; }
        public Image Cash_Bussiness { get; set; }
        public Image Cash_Jiaobang { get; set; }
        public Image Cash_More { get; set; }
        public Image Cash_Navigaction_Back { get; set; }
        public Image Cash_Trade_Query { get; set; }
        public Image Cash_Report { get; set; }

        /// <summary>
        /// Selected-state menu images, one per plain entry above, all thirteen of them.
        /// </summary>
        public Image Cash_register_Check { get; set; }
        public Image Cash_Promotion_Check { get; set; }
        public Image Cash_Purchase_Check { get; set; }
        public Image Cash_TakeWay_Check { get; set; }
        public Image Cash_Setting_Check { get; set; }
        public Image Cash_Stock_Check { get; set; }
        public Image Cash_Member_Check { get; set; }
        public Image Cash_Bussiness_Check { get; set; }
        public Image Cash_Jiaobang_Check { get; set; }
        public Image Cash_More_Check { get; set; }
        public Image Cash_Navigaction_Back_Check { get; set; }
        public Image Cash_Trade_Query_Check { get; set; }
        public Image Cash_Report_Check { get; set; }
        #endregion

        /// <summary>
        /// Set last in the constructor; neither has an enabled or checked variant.
        /// </summary>
        public Image MainTopLogo { get; set; }
        public Image TopTitleCloseImg { get; set; }
    }
}
