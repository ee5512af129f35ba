/*
 * Concrete print item that uses the base class's value lookup unchanged.
 */
namespace PELLABEX.Core.PrintEngine
{
    public class CommonPrintItem : BasePrintItem
    {
        public CommonPrintItem(PrintItemTemplate printFormatDetailInfo)
            : base(printFormatDetailInfo)
        {
        }

    }
}
