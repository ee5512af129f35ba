/*
 * Holds camera lists for four recognition back ends, each implementing ICameraInfo so callers can
 * keep any of them behind one type; their shapes differ, from plain name strings to API camera
 * objects with a selected entry.
 */
using PELLABEX.Core.AISteelyard.ChuangZhiLianAI;
using PELLABEX.Core.AISteelyard.OSaiAI;
using System.Collections.Generic;

namespace PELLABEX.Core.AISteelyard
{
    public class CyraTroCameraInfo : ICameraInfo
    {
        public uint SelectedCameraId { get; set; }
        public List<CameraInfoResult> CameraList { get; set; }
    }

    /// <summary>
    /// 欧赛AI识别
    /// </summary>
    public class OSAICameraInfo : ICameraInfo
    {
        public OSaiApi.Camera selected { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public  string symlink { get; set; }
        public List<OSaiApi.Camera> camlist { get; set; }
        /// <summary>
        /// Camera width and height are kept as strings here, with no numeric conversion or range
        /// check.
        /// </summary>
        public string cam_w { get; set; }
        public string cam_h { get; set; }
    }
    /// <summary>
    /// 创智恋AI识别
    /// </summary>
    public class CzlCameraInfo : ICameraInfo
    {
        public List<ChuangZhiLianApi.ChuangZhiLianCameraResult>  camerList { get; set; }
    }

    public class ShiFangCameraInfo : ICameraInfo
    {
        /// <summary>
        /// 摄像头列表
        /// </summary>
        public List<string> camList { get; set; }
    }
}
