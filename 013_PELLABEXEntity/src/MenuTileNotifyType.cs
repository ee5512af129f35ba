/*
 * What a toolbar button badge shows: a count (0) or a name (1), plus Yellow (2), the only value
 * added later. Every other name aliases one of these three.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 工具栏按纽角标显示类型
    /// </summary>
    public enum MenuTileNotifyType
    {
        数量=0,
        DOT = 数量,
        NoToDo = 数量,
        名字=1,
        // 调用方使用的通知类型名：同一类型取原值；Yellow 为状态提示（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Yellow = 2,
        POS_UP_QUEUE_PRINTER_STATUS = Yellow,
        Text = 名字,
        TitleData = 名字,
        修改名字 = 名字,
        Notify = 数量,
        Number = 数量,
    }
}
