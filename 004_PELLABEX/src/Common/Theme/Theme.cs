/*
 * Gives the interface one static place to read every themed image, forwarding each property to
 * whichever Themes object Current holds at the moment of the read. Because nothing is cached here,
 * assigning a new Themes to Current changes what every later read returns, while images already
 * given to controls stay as they were until the controls read again. The property groups follow
 * those of Themes: product cells, paging arrows, menu entries in plain and _Check forms, the top
 * logo and the close button.
 */
using System.Drawing;

namespace PELLABEX.Common.Theme.Themes
{
    /// <summary>
    /// 当前主题的图片。界面切换主题时把对应的 Themes 对象交给 Current
    /// </summary>
    public static class Theme
    {
        /// <summary>
        /// Null until first read or assignment; assigning null makes the next read build a fresh
        /// default Themes.
        /// </summary>
        private static Themes _current = null;

        public static Themes Current
        {
            // The first read with nothing assigned creates a default Themes, so every forwarding
            // property below always has an object to read from.
            get { return _current ?? (_current = new Themes()); }
            set { _current = value; }
        }

        /// <summary>
        /// Each of these forwards on every call, so switching Current takes effect at the next read
        /// with no refresh step here.
        /// </summary>
        public static Image BlackImage { get { return Current.BlackImage; } }

        public static Image NewImage { get { return Current.NewImage; } }

        public static Image PromotionImage { get { return Current.PromotionImage; } }

        public static Image NewPromotionImage { get { return Current.NewPromotionImage; } }

        /// <summary>
        /// The Zhong variants pair with the plain, New, Promotion and New+Promotion images above,
        /// eight product cell states in all.
        /// </summary>
        public static Image ZhongImage { get { return Current.ZhongImage; } }

        public static Image NewZhongImage { get { return Current.NewZhongImage; } }

        public static Image PromotionZhongImage { get { return Current.PromotionZhongImage; } }

        public static Image NewPromotionZhongImage { get { return Current.NewPromotionZhongImage; } }

        /// <summary>
        /// Arrow pairs exist per direction; a caller picks Enable or Disable to match whether
        /// paging in that direction is possible.
        /// </summary>
        public static Image ArrowLeftEnable { get { return Current.ArrowLeftEnable; } }

        public static Image ArrowLeftDisable { get { return Current.ArrowLeftDisable; } }

        public static Image ArrowRightEnable { get { return Current.ArrowRightEnable; } }

        public static Image ArrowRightDisable { get { return Current.ArrowRightDisable; } }

        public static Image ArrowTopEnable { get { return Current.ArrowTopEnable; } }

        public static Image ArrowTopDisable { get { return Current.ArrowTopDisable; } }

        public static Image ArrowBottomEnable { get { return Current.ArrowBottomEnable; } }

        public static Image ArrowBottomDisable { get { return Current.ArrowBottomDisable; } }

        /// <summary>
        /// UpPage and NextPage are separate slots from the top and bottom arrows, so a theme can
        /// give them different images.
        /// </summary>
        public static Image UpPage { get { return Current.UpPage; } }

        public static Image NextPage { get { return Current.NextPage; } }

        /// <summary>
        /// The product paging images are likewise separate from the left and right arrows, with
        /// their own disabled forms.
        /// </summary>
        public static Image ProductUpImage { get { return Current.ProductUpImage; } }

        public static Image ProductNextImage { get { return Current.ProductNextImage; } }

        public static Image ProductPreImageDisable { get { return Current.ProductPreImageDisable; } }

        public static Image ProductNextImageDisable { get { return Current.ProductNextImageDisable; } }

        /// <summary>
        /// Each menu entry has a plain image and a _Check image further below; callers choose
        /// between them by the entry's selected state.
        /// </summary>
        public static Image Cash_register { get { return Current.Cash_register; } }

        public static Image Cash_Promotion { get { return Current.Cash_Promotion; } }

        public static Image Cash_Purchase { get { return Current.Cash_Purchase; } }

        public static Image Cash_TakeWay { get { return Current.Cash_TakeWay; } }

        public static Image Cash_Setting { get { return Current.Cash_Setting; } }

        public static Image Cash_Stock { get { return Current.Cash_Stock; } }

        public static Image Cash_Member { get { return Current.Cash_Member; } }

        public static Image Cash_Bussiness { get { return Current.Cash_Bussiness; } }

        public static Image Cash_Jiaobang { get { return Current.Cash_Jiaobang; } }

        public static Image Cash_More { get { return Current.Cash_More; } }

        public static Image Cash_Navigaction_Back { get { return Current.Cash_Navigaction_Back; } }

        public static Image Cash_Trade_Query { get { return Current.Cash_Trade_Query; } }

        public static Image Cash_Report { get { return Current.Cash_Report; } }

        /// <summary>
        /// These _Check forms mirror the plain list above one for one; a new menu entry needs both
        /// a plain and a _Check property here and in Themes.
        /// </summary>
        public static Image Cash_register_Check { get { return Current.Cash_register_Check; } }

        public static Image Cash_Promotion_Check { get { return Current.Cash_Promotion_Check; } }

        public static Image Cash_Purchase_Check { get { return Current.Cash_Purchase_Check; } }

        public static Image Cash_TakeWay_Check { get { return Current.Cash_TakeWay_Check; } }

        public static Image Cash_Setting_Check { get { return Current.Cash_Setting_Check; } }

        public static Image Cash_Stock_Check { get { return Current.Cash_Stock_Check; } }

        public static Image Cash_Member_Check { get { return Current.Cash_Member_Check; } }

        public static Image Cash_Bussiness_Check { get { return Current.Cash_Bussiness_Check; } }

        public static Image Cash_Jiaobang_Check { get { return Current.Cash_Jiaobang_Check; } }

        public static Image Cash_More_Check { get { return Current.Cash_More_Check; } }

        public static Image Cash_Navigaction_Back_Check { get { return Current.Cash_Navigaction_Back_Check; } }

        public static Image Cash_Trade_Query_Check { get { return Current.Cash_Trade_Query_Check; } }

        public static Image Cash_Report_Check { get { return Current.Cash_Report_Check; } }

        /// <summary>
        /// The logo and close image are single images with no selected or disabled variant.
        /// </summary>
        public static Image MainTopLogo { get { return Current.MainTopLogo; } }

        public static Image TopTitleCloseImg { get { return Current.TopTitleCloseImg; } }
    }
}
