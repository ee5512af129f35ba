namespace PELLABEX.Core.AISteelyard
{
    /// <summary>
    /// 相机信息: the camera list of one AI recognition service; each service has its own shape
    /// (see CameraInfo.cs).
    /// </summary>
    public interface ICameraInfo
    {
    }
}
