using PELLABEX.Entity;
using System;

namespace PELLABEX.Core.Interface
{
    /// <summary>
    /// 后台上传服务: what the till sends to the back office outside an order's own save. The
    /// upload job registers the implementation (OpenPortalService) in Global's IoC container.
    /// </summary>
    public interface IOpenPortalService
    {
        /// <summary>
        /// 上传交班单; true when the back office accepted it
        /// </summary>
        Tuple<bool, string> UploadShiftOverTicket(ShiftOverTicket ticket);
    }
}
