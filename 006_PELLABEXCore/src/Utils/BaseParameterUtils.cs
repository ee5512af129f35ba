using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Entity;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 基础参数 (pos_base_parameter): reasons and other lists kept as children of a parent row
    /// whose code names the list, e.g. "refundReason".
    /// </summary>
    public static class BaseParameterUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The enabled entries of the list named code, in their order; empty when there are none.
        /// </summary>
        public static List<Baseparameter> GetDetailReason(string code)
        {
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    return db.Fetch<Baseparameter>(
                        "where parentId in (select id from pos_base_parameter where code = @0) and enabled = 1 order by orderNo",
                        code);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "加载基础参数{0}异常", code);
                return new List<Baseparameter>();
            }
        }
    }
}
