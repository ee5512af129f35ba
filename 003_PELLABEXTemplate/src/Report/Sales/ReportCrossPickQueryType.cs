/*
 * None is 0, and the two cross-store pickup directions take 1 and 2.
 */
namespace PELLABEX.Template.Report.Sales
{
    public enum ReportCrossPickQueryType
    {
        None = 0,
        异店存本店取,
        本店存异店取
    }
}
