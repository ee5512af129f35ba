using PELLABEX.Common.Utils;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 单据号: a bill type code followed by a unique id.
    /// </summary>
    public static class BillIDUtil
    {
        public static string Gen(int billType)
        {
            return billType + IdWorkerUtils.Instance.NextId();
        }
    }
}
