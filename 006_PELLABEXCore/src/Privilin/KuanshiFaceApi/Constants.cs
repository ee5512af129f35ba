namespace PELLABEX.Core.Privilin.KuanshiFaceApi
{
    /// <summary>
    /// Array sizes of the structures exchanged with the 旷视 face library (sdklayer1.dll); the
    /// managed arrays are marshalled with exactly these lengths.
    /// </summary>
    public static class Constants
    {
        public const int CFG_RESERVE_LENGTH = 32;
        public const int FEATURE_INFO_VERSION_LENGTH = 32;
        public const int MAX_FACE_SIZE = 64;
        public const int MAX_HUMAN_SIZE = 64;
        public const int MAX_FEATURE_FASTANN_TOPK = 10;
        public const int MAX_FEATURE_GPU_COMPARE_NUM = 1024;
        /// <summary>
        /// 图像最多分量数(如 RGBA)
        /// </summary>
        public const int MC_IMAGE_COMPONENT_MAX = 4;
        /// <summary>
        /// NV21 图像的平面数(Y 与 VU)
        /// </summary>
        public const int NV21_PLANE_NUM = 2;
    }
}
