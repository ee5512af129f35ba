/*
 * Prints a ticket for the given PrintType and tells the caller, through the optional callback,
 * whether it worked.
 */
using System;
using PELLABEX.Core.Helper;
using PELLABEX.Entity;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 打印: prints a business ticket of the given kind and reports the outcome to the caller.
    /// </summary>
    public static class PrintUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public static void PrintWithDialog(object order, PrintType type, Action<bool, string> callback)
        {
            try
            {
                // Only Recharge is printed, as a VipRecharge ticket; any other type is reported as
                // a failure without printing.
                switch (type)
                {
                    case PrintType.Recharge:
                        PrintHelper.PrintVipRechargeTicket(PrintTicketEnum.VipRecharge, order);
                        callback?.Invoke(true, "打印完成");
                        break;
                    default:
                        callback?.Invoke(false, $"不支持的打印类型{type}");
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception while printing is logged and passed to the callback with its
                // message rather than thrown.
                logger.Error(ex, "打印{0}异常", type);
                callback?.Invoke(false, "打印异常:" + ex.Message);
            }
        }
    }
}
