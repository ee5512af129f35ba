namespace LabelPrinterV3.Properties
{
    /// <summary>
    /// 强类型资源类(Resources.resx)。图片为空白占位图。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("LabelPrinterV3.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static System.Drawing.Bitmap checkbox_checked
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("checkbox_checked", resourceCulture); }
        }

        public static System.Drawing.Bitmap zibianma
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zibianma", resourceCulture); }
        }

        public static System.Drawing.Bitmap 单选_选中
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("单选_选中", resourceCulture); }
        }

        public static System.Drawing.Bitmap 单选_未选中
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("单选_未选中", resourceCulture); }
        }

        public static System.Drawing.Bitmap 复选_未选中
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("复选_未选中", resourceCulture); }
        }
    }
}
