using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Default value 0 is fill mode.
    /// </summary>
    public enum ImageType
    {
        Image = 填充,
        [Description("填充")]
        填充=0,

        [Description("同比例")]
        同比例=1,
        // 调用方使用的图片显示方式名：同一方式取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        Charts = 同比例,
    }
}
