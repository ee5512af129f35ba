/*
 * Order kinds where Sale is 0 and MemberRecharge is 1.
 */
namespace PELLABEX.Template.Forms
{
    public enum ExceptionOrderType
    {
        Sale = 0,
        MemberRecharge,     
        /// <summary>
        /// SalseOrder and saleException are aliases of Sale, so all three compare equal, and
        /// ToString on 0 may return any of them.
        /// </summary>
        SalseOrder = Sale,
        saleException = Sale,
    }
}
