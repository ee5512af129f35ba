/*
 * Module text sizes: 默认 is 0, then small, normal and large are 1 to 3; the rest are aliases.
 */
namespace PELLABEX.Entity
{
    public enum ModuleFont
    {
        默认 = 0,
        小字 = 1,
        S = 小字,
        SIZE_MIN = 小字,
        正常 = 2,
        大字 = 3,
        // 调用方使用的模块字号名：同一字号取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Level3 = 大字,
        SMALL = 小字,
    }
}
