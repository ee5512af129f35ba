/*
 * Values of a reply's code field: 0 means success and 1 means failure.
 */
namespace PELLABEX.Core.Terminal.Unattended
{
    public enum TokenResponseCode : int
    {
        成功 = 0,
        失败 = 1,
    }
}
