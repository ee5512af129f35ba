/*
 * Image fit modes, fill (0) and keep proportions (1), with the aliases Image and Charts reusing
 * them.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum ImageType
    {
        [Description("填充")]
        填充=0,
        Image = 填充,

        [Description("同比例")]
        同比例=1,
        // 调用方使用的图片显示方式名：同一方式取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Charts = 同比例,
    }
}
