/*
 * Every face-engine call gets a fixed answer: Init logs and reports failure, ExtractFeature2,
 * IdentifyFace and LivenessCheck ignore their inputs and find nothing, and SetFaceList only keeps
 * the list it is given. Callers share the one object handed out by Instance.
 */
using System.Collections.Generic;
using System.Drawing;
using PELLABEX.Core.Privilin.KuanshiFaceApi;
using NLog;

namespace PELLABEX.Core.Privilin.BiduFaceApi
{
    /// <summary>
    /// Stand-in for the Baidu offline face SDK, which is not available here: the platform never
    /// initialises (reported as not activated), finds no face and no live face.
    /// </summary>
    public class BaiduFaceUtil : FaceApi
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();
        private static BaiduFaceUtil _instance;
        private List<BDFaceInfo> _faceList = new List<BDFaceInfo>();

        /// <summary>
        /// The lock makes concurrent first calls create a single object; later calls return that
        /// same one.
        /// </summary>
        public static BaiduFaceUtil Instance
        {
            get
            {
                lock (_lock)
                {
                    return _instance ?? (_instance = new BaiduFaceUtil());
                }
            }
        }

        /// <summary>
        /// The threshold argument is not stored, so the inherited threshold keeps its default of
        /// 80.
        /// </summary>
        public override bool Init(float threshold = 80f)
        {
            logger.Info("百度人脸识别平台未激活");
            return false;
        }

        public override void SetFaceList(List<BDFaceInfo> faceList)
        {
            _faceList = faceList ?? new List<BDFaceInfo>();
        }

        public override MCVL0_Feature_Result_ST ExtractFeature2(string img_path)
        {
            return new MCVL0_Feature_Result_ST();
        }

        public override List<BDFaceInfo> IdentifyFace(Bitmap bitmap)
        {
            return new List<BDFaceInfo>();
        }

        public override Rectangle LivenessCheck(Bitmap bitmap)
        {
            return Rectangle.Empty;
        }
    }
}
