namespace PELLABEX.Common.Properties
{
    /// <summary>
    /// 强类型资源类(Yellow.resx)。图片为空白占位图。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Yellow
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Yellow()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("PELLABEX.Common.Properties.Yellow", typeof(Yellow).Assembly);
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

        public static System.Drawing.Bitmap Promotion
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Promotion", resourceCulture); }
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

        public static System.Drawing.Bitmap bussines_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bussines_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap jiaobang_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("jiaobang_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap logo_white
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("logo_white", resourceCulture); }
        }

        public static System.Drawing.Bitmap member_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("member_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap more__check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("more__check", resourceCulture); }
        }

        public static System.Drawing.Bitmap navigation_back_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("navigation_back_check", resourceCulture); }
        }

        public static System.Drawing.Bitmap productImage
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("productImage", resourceCulture); }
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

        public static System.Drawing.Bitmap stock_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("stock_check", resourceCulture); }
        }
    }
}
