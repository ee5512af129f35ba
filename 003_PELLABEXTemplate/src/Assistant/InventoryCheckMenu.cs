/*
 * None is 0, and the three inventory-check menu entries take 1 to 3 in order.
 */
namespace PELLABEX.Template.Assistant
{
    public enum InventoryCheckMenu
    {
        None = 0,
        基础资料下传,
        盘点机设置,
        盘点数据上传
    }
}
