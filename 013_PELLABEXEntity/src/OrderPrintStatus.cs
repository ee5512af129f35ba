/*
 * Print state: -1 means skip printing, 0 waiting and 1 printed.
 */
namespace PELLABEX.Entity
{
    public enum OrderPrintStatus
    {
        不打印 = -1,
        等待打印 = 0,
        打印完成=1
    }
}
