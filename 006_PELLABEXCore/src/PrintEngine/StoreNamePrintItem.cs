/*
 * Print item whose value override defers to the base class lookup without change.
 */
namespace PELLABEX.Core.PrintEngine
{
    public class StoreNamePrintItem : BasePrintItem
    {

        public StoreNamePrintItem(PrintItemTemplate printFormatDetailInfo) : base(printFormatDetailInfo)
        {
        }

        protected override object GetOriginalValue()
        {
            return base.GetOriginalValue();
        }
    }
}
