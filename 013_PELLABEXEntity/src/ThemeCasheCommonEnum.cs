/*
 * Theme keys numbered 0 to 2; renaming a member changes the text its ToString gives.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 收银通用主题键（名称即主题文件中的键名）
    /// </summary>
    public enum ThemeCasheCommonEnum
    {
        main_color = 0,
        btn_accept_color = 1,
        btn_accept_color2 = 2,
    }
}
