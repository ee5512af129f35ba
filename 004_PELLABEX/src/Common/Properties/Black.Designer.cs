namespace PELLABEX.Common.Properties
{
    /// <summary>
    /// 强类型资源类(Black.resx)。图片为空白占位图。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Black
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Black()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("PELLABEX.Common.Properties.Black", typeof(Black).Assembly);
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
    }
}
