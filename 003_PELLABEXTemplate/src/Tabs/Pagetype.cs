/*
 * Separates module entries (1) from page entries (2), with None as 0.
 */
namespace PELLABEX.Template.Tabs
{
    public enum Pagetype
    {
        None = 0,
        MODULE = 1,
        PAGE = 2,
    }
}
