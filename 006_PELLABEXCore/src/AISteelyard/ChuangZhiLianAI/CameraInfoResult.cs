namespace PELLABEX.Core.AISteelyard.ChuangZhiLianAI
{
    /// <summary>
    /// 推优相机: one camera the recognition service reports.
    /// </summary>
    public class CameraInfoResult
    {
        public uint ID { get; set; }

        public string Name { get; set; }
    }
}
