/*
 * Upload state of a handover ticket; only 0 is named.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 交班单上传状态
    /// </summary>
    public enum EmShiftOverUploadStatus
    {
        [Description("未上传")]
        Default = 0,
    }
}
