using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using PELLABEX.Core.Privilin.KuanshiFaceApi;
using NLog;
using OpenCvSharp;

namespace PELLABEX.Core.Privilin
{
    /// <summary>
    /// 人脸识别平台: what the face payment terminal asks of a face engine.
    /// </summary>
    public abstract class FaceApi
    {
        protected static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 比对阈值(0-100)
        /// </summary>
        protected float threshold = 80f;

        /// <summary>
        /// 人脸库
        /// </summary>
        protected List<BDFaceInfo> faceList = new List<BDFaceInfo>();

        /// <summary>
        /// A 3-channel (BGR) Mat holding a copy of the bitmap; null for no bitmap.
        /// </summary>
        protected static Mat Bitmap2Mat(Bitmap bitmap)
        {
            if (bitmap == null)
            {
                return null;
            }
            using (var bgr = bitmap.Clone(new Rectangle(0, 0, bitmap.Width, bitmap.Height), PixelFormat.Format24bppRgb))
            {
                var data = bgr.LockBits(new Rectangle(0, 0, bgr.Width, bgr.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                try
                {
                    var mat = new Mat(bgr.Height, bgr.Width, MatType.CV_8UC3);
                    var row = new byte[bgr.Width * 3];
                    for (int y = 0; y < bgr.Height; y++)
                    {
                        Marshal.Copy(IntPtr.Add(data.Scan0, y * data.Stride), row, 0, row.Length);
                        Marshal.Copy(row, 0, mat.Ptr(y), row.Length);
                    }
                    return mat;
                }
                finally
                {
                    bgr.UnlockBits(data);
                }
            }
        }

        /// <summary>
        /// 初始化; threshold is the lowest score (0-100) that counts as the same face.
        /// </summary>
        public abstract bool Init(float threshold = 80f);

        /// <summary>
        /// 设置比对的人脸库
        /// </summary>
        public abstract void SetFaceList(List<BDFaceInfo> faceList);

        /// <summary>
        /// 提取图片中的人脸特征
        /// </summary>
        public abstract MCVL0_Feature_Result_ST ExtractFeature2(string img_path);

        /// <summary>
        /// 在人脸库中查找图片中的人脸
        /// </summary>
        public abstract List<BDFaceInfo> IdentifyFace(Bitmap bitmap);

        /// <summary>
        /// 活体检测, answering the face rectangle (empty when there is no live face)
        /// </summary>
        public abstract Rectangle LivenessCheck(Bitmap bitmap);
    }

    /// <summary>
    /// 人脸库中的一张人脸
    /// </summary>
    public class BDFaceInfo
    {
        public string id { get; set; }

        /// <summary>
        /// 会员
        /// </summary>
        public string memberId { get; set; }

        public string name { get; set; }

        /// <summary>
        /// 人脸特征(JSON)
        /// </summary>
        public string faceFeature2 { get; set; }
    }
}
