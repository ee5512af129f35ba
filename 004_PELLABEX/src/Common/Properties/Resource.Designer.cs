namespace PELLABEX.Common.Properties
{
    /// <summary>
    /// 强类型资源类(Resource.resx)。图片为空白占位图。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resource()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("PELLABEX.Common.Properties.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static System.Drawing.Bitmap Cash_register_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Cash_register_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap Navigaction_Back_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Navigaction_Back_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap Promotion
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Promotion", resourceCulture); }
        }

        public static System.Drawing.Bitmap Promotion_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Promotion_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap Report_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Report_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap Setting_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Setting_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap Takeaway_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Takeaway_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap arrow_bottom_disable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_bottom_disable", resourceCulture); }
        }

        public static System.Drawing.Bitmap arrow_bottom_enable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_bottom_enable", resourceCulture); }
        }

        public static System.Drawing.Bitmap arrow_left_disable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_left_disable", resourceCulture); }
        }

        public static System.Drawing.Bitmap arrow_left_enable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_left_enable", resourceCulture); }
        }

        public static System.Drawing.Bitmap arrow_right_disable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_right_disable", resourceCulture); }
        }

        public static System.Drawing.Bitmap arrow_right_enable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_right_enable", resourceCulture); }
        }

        public static System.Drawing.Bitmap arrow_top_disable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_top_disable", resourceCulture); }
        }

        public static System.Drawing.Bitmap arrow_top_enable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_top_enable", resourceCulture); }
        }

        public static System.Drawing.Bitmap business_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("business_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap close
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close", resourceCulture); }
        }

        public static System.Drawing.Bitmap jiaobang_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("jiaobang_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap member_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("member_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap more_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("more_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap product
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("product", resourceCulture); }
        }

        public static System.Drawing.Bitmap product_chouxiao
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("product_chouxiao", resourceCulture); }
        }

        public static System.Drawing.Bitmap product_chouxiao_zhong
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("product_chouxiao_zhong", resourceCulture); }
        }

        public static System.Drawing.Bitmap product_new
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("product_new", resourceCulture); }
        }

        public static System.Drawing.Bitmap product_new_chu
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("product_new_chu", resourceCulture); }
        }

        public static System.Drawing.Bitmap product_new_chu_zhong
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("product_new_chu_zhong", resourceCulture); }
        }

        public static System.Drawing.Bitmap product_new_zhong
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("product_new_zhong", resourceCulture); }
        }

        public static System.Drawing.Bitmap product_zhong
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("product_zhong", resourceCulture); }
        }

        public static System.Drawing.Bitmap purchase
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("purchase", resourceCulture); }
        }

        public static System.Drawing.Bitmap purchase_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("purchase_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap stock_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("stock_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap 聚商荟logo2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("聚商荟logo2", resourceCulture); }
        }

        /// <summary>
        /// 主题配置(INI 文本)
        /// </summary>
        public static string TouchDefaultTheme
        {
            get { return ResourceManager.GetString("TouchDefaultTheme", resourceCulture); }
        }

        /// <summary>
        /// 主题配置(INI 文本)
        /// </summary>
        public static string TouchYellowTheme
        {
            get { return ResourceManager.GetString("TouchYellowTheme", resourceCulture); }
        }

        /// <summary>
        /// 主题配置(INI 文本)
        /// </summary>
        public static string TouchGreenTheme
        {
            get { return ResourceManager.GetString("TouchGreenTheme", resourceCulture); }
        }

        /// <summary>
        /// 主题配置(INI 文本)
        /// </summary>
        public static string TouchDefaultBlack
        {
            get { return ResourceManager.GetString("TouchDefaultBlack", resourceCulture); }
        }
    }
}
