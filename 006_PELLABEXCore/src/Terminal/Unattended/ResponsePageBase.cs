/*
 * Adds page counts to the reply envelope; BuildRequest deserializes every POST reply into this
 * type.
 */
namespace PELLABEX.Core.Terminal.Unattended
{
    public class ResponsePageBase<T> : ResponseBase<T> where T : class
    {
        public int totalPages { get; set; }
        public int totalElements { get; set; }
    }
}
