/*
 * Supplies theme colours and fixed UI measurements for the application's skins. The string
 * constants name keys inside INI-formatted theme resources, while the float, int and corner-type
 * constants are used directly as sizes and shapes. GetValue parses a theme's resource the first
 * time that theme is requested, keeps the parsed IniData in a static per-theme cache, and reads a
 * value by section and key. GetColor builds on GetValue to turn that text into a Color, and
 * callers reach these methods through the shared Instance object.
 */
using System;
using System.Drawing;
using DevComponents.DotNetBar;
using PELLABEX.Entity;
using IniParser;
using IniParser.Model;
using IniParser.Parser;

namespace PELLABEX.Common
{
    public class SkinConfig
    {

        #region 单例模式
        /// <summary>
        /// Lock object that serialises creation of the shared instance, so two threads passing
        /// through Instance at the same time do not both construct one.
        /// </summary>
        private static object _lock = new object();
        private static SkinConfig _instance = null;

        /// <summary>
        /// Double-checked access: the outer null test skips the lock once the object exists. The
        /// inner test, inside the lock, stops a thread that was waiting on the lock from replacing
        /// an instance another thread has just created.
        /// </summary>
        public static SkinConfig Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new SkinConfig();
                        }
                    }
                }
                return _instance;

            }
        }
        #endregion
        #region 属性
        //配置文件映射对象
        private static readonly System.Collections.Generic.Dictionary<ThemeEnum, IniData> _themeData = new System.Collections.Generic.Dictionary<ThemeEnum, IniData>();
        #endregion
        #region Skin Key
        //背景
        public const float BACK_OPACITY = 0.8f;//背景透明度
        /// <summary>
        /// From here on, each string constant is a key name passed as the key argument of GetValue
        /// or GetColor and looked up in the chosen theme section. The colour itself comes from the
        /// theme resource, not from the constant's text.
        /// </summary>
        public const String BACK_TRANS_COLOR = "back_trans_color";//背景透明色(用于透明窗体显示)
        public const String BACK_COLOR = "back_color";//背景颜色
        //顶部条
        public const String TOP_BACK_COLOR = "top_back_color"; //菜单背景色
        //子模块
        public const String MODULE_BACK_COLOR = "module_back_color";//子模块背景颜色

        //module 闭店面板
        public const String TITLE_COLOR = "title_color";
        public const String TITLE_FONT_COLOR = "title_font_color"; //菜单字体颜色
        //会员历史消费记录
        public const String VIP_BACK_COLOR = "vip_back_color";//背景颜色
        public const String VIP_MODULE_BACK_COLOR = "vip_module_back_color";//子模块背景颜色
        public const String VIP_FONT_COLOR = "vip_font_color"; //菜单字体颜色
        public const String VIP_ITEM_BACK_COLOR = "vip_item_back_color"; //自定义按钮背景颜色
        public const String VIP_ITEM_BACK_COLOR2 = "vip_item_back_color2";//开始渐变背景颜色
        public const String VIP_ITEM_BORDER_COLOR = "vip_item_border_color";//自定义按钮边框颜色
        public const String VIP_ITEM_BORDER_COLOR2 = "vip_item_border_color2";
        public const String VIP_BTN_SEARCH_COLOR = "vip_btn_search_color";//查询按钮背景颜色

        //报表
        public const String REPORT_FONT_STYLE = "微软雅黑"; //报表文字样式
        public const float REPORT_HEADER_FONT_SIZE = 12f; //报表标题文字字体大小
        public const float REPORT_FONT_SIZE = 10f; //报表文字字体大小

        //菜单
        public const float ITEM_HEIGHT = 33f;//高度
        public const String ITEM_FONT_COLOR = "item_font_color"; //菜单字体颜色
        public const String ITEM_BACK_COLOR = "item_back_color"; //菜单背景颜色
        public const String ITEM_SELECT_COLOR = "item_select_color"; //菜单选择高亮颜色
        public const String ITEM_SELECT_FONT_COLOR = "item_select_font_color"; //菜单选择高亮文字颜色
        public const eCornerType ITEM_CORNERTYPE = eCornerType.Rounded; //菜单角类型
        public const int ITEM_CORDER_NUM = 4; //菜单角数 
        //label
        public const String LABEL_BACK_COLOR = "label_back_color"; //Label背景颜色
        public const String LABEL_BACK_COLOR_GRAY = "label_back_color_gray";
        public const String LABEL_FONT_COLOR = "label_font_color";
        public const String LABEL_FONT_COLOR2 = "label_font_color2";
        public const String LABEL_FONT_COLOR3 = "label_font_color3";
        public const String FONT_COLOR = "font_color"; //通用文字颜色-黑色
        public const String FONT_WHITE_COLOR = "font_white_color"; //通用文字颜色-白色
        //横条右侧按钮 bussiness control 表格4个按钮所使用颜色
        public const String BUSSINESS_LEFT_COLOR1 = "bussiness_left_color1";
        public const String BUSSINESS_LEFT_COLOR2 = "bussiness_left_color2";
        public const String BUSSINESS_RIGHT_COLOR1 = "bussiness_right_color1";
        public const String BUSSINESS_RIGHT_COLOR2 = "bussiness_right_color2";
        //字体级别
        public const float FONT20 = 20f;
        public const float FONT18 = 18f;
        public const float FONT16 = 16f;
        public const float FONT14 = 14f;
        public const float FONT12 = 12f;

        public const float BTN_FONT14 = 12f;
        public const float BTN_FONT16 = 12f;
        public const float BTN_FONT18 = 12f;


        //Text文字框
        public const eCornerType TEXT_CORNERTYPE = eCornerType.Rounded; //文字框角类型
        public const int TEXT_CORDER_NUM = 4; //文字框角数 
        public const String TEXT_BACK_COLOR = "text_back_color"; //文字框背景颜色
        public const String TEXT_BACK_COLOR_GRAY = "text_back_color_gray"; //文字框背景颜色
        public const String TEXT_BACK_COLOR_DISABEL = "text_back_color_disabel"; //禁用背景颜色
        public const String TEXT_FONT_COLOR = "text_font_color"; //文字框字体颜色
        public const String TEXT_FONT_COLOR2 = "text_font_color2"; //文字框字体颜色
        public const String TEXT_FONT_COLOR3 = "text_font_color3"; //文字框字体颜色

        public const String BORDER_COLOR = "border_color"; //边框颜色
        public const String BORDER_COLOR2 = "border_color2"; //边框颜色

        //Button
        //查询按钮
        public const String BTN_QUERY_COLOR = "btn_query_color"; //矩形区域
        public const String BTN_QUERY_COLOR2 = "btn_query_color2"; //下方小圆角形区域
        //确定按钮
        public const String BTN_ACCEPT_COLOR = "btn_accept_color";
        public const String BTN_ACCEPT_COLOR2 = "btn_accept_color2";
        //取消按钮
        public const String BTN_CANCEL_COLOR = "btn_cancel_color";
        public const String BTN_CANCEL_COLOR2 = "btn_cancel_color2";
        //选中按钮
        public const String BTN_CHOOSE_COLOR = "btn_choose_color";
        public const String BTN_CHOOSE_COLOR2 = "btn_choose_color2";
        //全选按钮
        public const String BTN_ALL_COLOR = "btn_all_color";
        public const String BTN_ALL_COLOR2 = "btn_all_color2";
        //其他按钮(最近三个月按钮,导出EXCEL按钮)
        public const String BTN_OTHER_COLOR = "btn_other_color";
        public const String BTN_OTHER_COLOR2 = "btn_other_color2";
        //BORDER
        public const String BTN_QUERY_BORDER_COLOR = "btn_query_border_color";
        public const String BTN_ACCEPT_BORDER_COLOR = "btn_accept_border_color";
        public const String BTN_CANCEL_BORDER_COLOR = "btn_cancel_border_color";
        public const String BTN_CHOOSE_BORDER_COLOR = "btn_choose_border_color";
        public const String BTN_ALL_BORDER_COLOR = "btn_all_border_color";
        public const String BTN_OTHER_BORDER_COLOR = "btn_other_border_color";
        //Grid
        public const String GRID_HEADER_BACK_COLOR = "grid_header_back_color";//账单打印表格”按顺序（一次）“表头
        public const String GRID_HEADER_FONT_COLOR = "grid_header_font_color";
        public const String GRID_SELECT_COLOR = "grid_select_color";//账单打印表格”按顺序（一次）“选中行颜色
        public const string MAIN_COLOR = "main_color";
        public const string MAIN_SELECT_COLOR = "main_select_color";
        public const string GRID_BTN_BACK_COLOR = "grid_btn_back_color";

        //水印按钮
        public const string BTN_WATERMARK_BACK_COLOR = "btn_Watermark_Back_Color";
        public const string BTN_TAKEOUT_BUTTOM_BACK_COLOR = "btn_takeout_bottom_back_color";
        #endregion

        #region 方法
        /// <summary>
        /// 获取配置值
        /// </summary>
        /// <param name="theme">theme对象</param>
        /// <param name="section">section节名</param>
        /// <param name="key">key键名</param>
        /// <returns></returns>
        public String GetValue(ThemeEnum theme, ThemeGroupEnum section, string key)
        {


            // The first request for a theme loads and parses its resource and stores the result.
            // Later requests for the same theme reuse the cached IniData and skip parsing.
            if (!_themeData.ContainsKey(theme))
            {
                string path = null;
                // Each enum case picks one embedded resource string; MINIGUIBASE and BLACK share
                // the same resource.
                switch (theme)
                {
                    case ThemeEnum.BLUE:
                        path = Common.Properties.Resource.TouchYellowTheme;
                        break;
                    case ThemeEnum.GREEN:
                        path = Common.Properties.Resource.TouchGreenTheme;
                        break;
                    case ThemeEnum.YELLOW:
                        path = Common.Properties.Resource.TouchDefaultTheme;
                        break;
                    case ThemeEnum.MINIGUIBASE:
                        path = Common.Properties.Resource.TouchDefaultBlack;
                        break;
                    case ThemeEnum.BLACK:
                        path = Common.Properties.Resource.TouchDefaultBlack;
                        break;
                }
                // A theme value that matches no case leaves path null, and an empty resource
                // string gives the same result. An example is an int passed through the integer
                // GetColor overload that lies outside the enum. Both end in a general Exception
                // before anything is cached, so the next call for that theme tries again.
                if (string.IsNullOrEmpty(path))
                {
                    throw (new Exception("主题文件不存在"));
                }
                var parser = new IniDataParser();
                // The resource string is handed to IniDataParser.Parse as INI text. If parsing
                // throws, the exception propagates out and nothing is stored for that theme.
                var configData = parser.Parse(path);
                _themeData[theme] = configData;
            }

            if (_themeData.ContainsKey(theme))
            {
                // The section enum member's ToString text is used as the INI section name.
                // Renaming an enum member therefore requires renaming the matching section in
                // every theme resource.
                return _themeData[theme][section.ToString()][key];
            }
            else
                throw new System.Collections.Generic.KeyNotFoundException("主题对象不存在");

        }

        /// <summary>
        /// 获取配置值
        /// </summary>
        /// <param name="theme">theme对象</param>
        /// <param name="section">section节名</param>
        /// <param name="key">key键名</param>
        /// <returns></returns>
        public Color GetColor(ThemeEnum theme, ThemeGroupEnum section, string key)
        {
            // Reads the raw text through GetValue, so the first colour request for a theme also
            // triggers loading and caching of that theme.
            String colorStr = GetValue(theme, section, key);

            // A null or empty value is reported as KeyNotFoundException. Otherwise the text goes
            // to ColorTranslator.FromHtml, where "#FF8000" becomes R=255, G=128, B=0; text it
            // cannot read throws instead of returning a colour.
            if (!String.IsNullOrEmpty(colorStr))
                return ColorTranslator.FromHtml(colorStr);
            else
                throw new System.Collections.Generic.KeyNotFoundException("主题对象不存在");
        }

        /// <summary>
        /// Overload for callers that hold the theme as a number. The value is cast to ThemeEnum
        /// without a range check, so an int matching no enum case ends in the exception GetValue
        /// throws when no resource is found.
        /// </summary>
        public Color GetColor(int theme, ThemeGroupEnum section, string key)
        {
            return GetColor((ThemeEnum)theme, section, key);
        }

        #endregion
    }
}
