using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using NLog;
using OpenCvSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace PELLABEX.Core.Privilin.KuanshiFaceApi
{
    /// <summary>
    /// 旷视人脸设备对接
    /// </summary>
    public class KuangshiFaceApi : FaceApi
    {
        /// <summary>
        /// This file must exist under kuangshi/models below the current working directory. The same
        /// name is also passed to mcvl0_create_compare_handle.
        /// </summary>
        private String modelName = "meg_x86_feature_Aries_fp_v2.6_3568_uint8.bin";
        /// <summary>
        /// This holds the model handle returned by mcvl0_add_model. Extraction needs it to create
        /// its feature handle.
        /// </summary>
        IntPtr loadModelPtr = IntPtr.Zero;//模型句柄
        /// <summary>
        /// These handles are instance fields reused by every IdentifyFace call, so calls on the
        /// shared instance touch the same fields.
        /// </summary>
        IntPtr compareFeatureMxnPtr = IntPtr.Zero;//比对返回结果 指针
        IntPtr createComparePtr = IntPtr.Zero;//初始化比对 指针 

        #region 初始化激活

        /// <summary>
        /// This lock object is static, so every caller of Instance shares it.
        /// </summary>
        private static object _lock = new object();
        private static KuangshiFaceApi _instance = null;
        /// <summary>
        /// Double-checked locking builds the single instance only once. The outer check avoids
        /// taking the lock after the first call.
        /// </summary>
        public static KuangshiFaceApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new KuangshiFaceApi();
                        }
                    }
                }
                return _instance;
            }
        }
        /// <summary>
        /// The SDK must be initialised before a model can be added. Threshold is stored only after
        /// both steps succeed.
        /// </summary>
        public override bool Init(float threshold = 80f)
        {
            try
            {
                IntPtr _actHandle = System.IntPtr.Zero;
                int ret;
                // mcvl0_init_sdk checks activation. Any non-zero code stops initialisation before
                // a model is loaded.
                ret = SdkLayerApi.mcvl0_init_sdk(ref _actHandle);
                if (ret != 0)
                {
                    logger.Error($"人脸激活失败，错误码：{ret},{_actHandle}");
                    return false;
                }
                else {
                    logger.Info($"人脸初始化成功");
                }
                MCVL0ModelConfig cfg = new MCVL0ModelConfig();
                cfg.Device = MCVL0DeviceEnum.MCVL0DevDefault;//配置使用CPU或GPU模型
                // The struct expects a 128-int reserved array, which is allocated here so it can
                // be marshalled.
                cfg.Reserved = new int[128];
                cfg.Type = MCVL0ModelTypeEnum.MCVL0ModelTypeEnumDetect;
                // Environment.CurrentDirectory is the working directory, which is not always the
                // executable's folder.
                String modePath = System.IO.Path.Combine(Environment.CurrentDirectory, "kuangshi", "models", modelName);

                //添加模型
                if (SdkLayerApi.mcvl0_add_model(modePath, ref cfg, ref loadModelPtr) != 0)
                {
                    // When the model fails to load, the SDK is deinitialised so that a later Init
                    // starts again from activation.
                    SdkLayerApi.mcvl0_deinit_sdk();
                    logger.Error($"加载模型" + modePath + "失败");
                    return false;
                }
                else {
                    logger.Info($"加载模型" + modePath + "成功");
                }
                this.threshold = threshold;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception during setup also deinitialises the SDK before the error is
                // logged.
                SdkLayerApi.mcvl0_deinit_sdk();
                logger.Error(ex, "初始人脸信息失败");
            }
            return false;
        }
        #endregion


        #region 工具
        /// <summary>
        ///  结构体转指针
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static IntPtr StructToIntPtr<T>(T info)
        {
            // The caller owns this unmanaged block and must free it with Marshal.FreeHGlobal.
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(info));
            // With fDeleteOld set to true, StructureToPtr frees fields of an old struct at ptr
            // before writing.
            Marshal.StructureToPtr(info, ptr, true);
            return ptr;
        }

        /// <summary>
        /// 指针转结构体
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static T IntPtrToStruct<T>(IntPtr info)
        {
            // This copies the struct out. Later changes to the unmanaged memory do not reach the
            // returned value.
            return (T)Marshal.PtrToStructure(info, typeof(T));
        }
        /// <summary>
        /// 保存所有人脸信息
        /// </summary>
        /// <param name="faceList"></param>
        public override void SetFaceList(List<BDFaceInfo> faceList)
        {
            // The list is kept by reference, so later changes the caller makes to it are visible
            // when matching.
            this.faceList = faceList;
        }
        /// <summary>
        /// 计算特征
        /// </summary>
        /// <param name="img_path"></param>
        /// <returns></returns>
        public override MCVL0_Feature_Result_ST ExtractFeature2(string img_path)
        {
            // ImRead gives an empty Mat when the file cannot be read, and extractFeature then
            // returns a default result.
            Mat mat = Cv2.ImRead(img_path, ImreadModes.Color);
            return extractFeature(mat);
        }
        /// <summary>
        /// 计算特征
        /// </summary>
        /// <param name="mat"></param>
        /// <returns></returns>
        private MCVL0_Feature_Result_ST extractFeature(Mat mat)
        {
            MCVL0_Feature_Result_ST feature_result = new MCVL0_Feature_Result_ST();
            // At most five faces are read from one image. The image block below and the result
            // block that the SDK returns hold this many entries.
            int max_extract_num = 5;//指定抽取人脸特征的个数上限
            MCVL0_Feature_Result_ST[] feature_result_array = new MCVL0_Feature_Result_ST[max_extract_num];
            for (int i = 0; i < max_extract_num; i++)
            {
                // Each slot starts with no feature data and zero length, so unused slots hold
                // nothing.
                feature_result_array[i].FeatureData = IntPtr.Zero;
                feature_result_array[i].FeatureLength = 0;
            }
            // An empty image returns a default struct with zero FeatureLength, and no SDK call is
            // made.
            if (mat.Empty())
            {
                return feature_result;
            }
            //获取抽取特征结果内存 可以抽取多个特征
            int size = Marshal.SizeOf(typeof(MCVL0_Feature_Result_ST));
            // The SDK returns a block of up to max_extract_num result structs here, one after another.
            IntPtr faceProperty = IntPtr.Zero;

            MCVL0FaceImage[] face_image_array = new MCVL0FaceImage[max_extract_num];
            int image_size = Marshal.SizeOf(typeof(MCVL0FaceImage));
            // This block holds the face images passed to mcvl0_extract_feature.
            IntPtr cimage = Marshal.AllocHGlobal(image_size * max_extract_num);

            int face_num = 0;
            IntPtr featurePtr = System.IntPtr.Zero;

            // The feature handle is built from the model handle that Init loaded. If Init failed,
            // this call gets a zero handle.
            if (SdkLayerApi.mcvl0_create_feature_handle(loadModelPtr, ref featurePtr) != 0) //创建特征句柄
            {
                // When the handle cannot be created, the SDK is deinitialised and a default result
                // is returned.
                SdkLayerApi.mcvl0_deinit_sdk();
                logger.Error($"创建人脸特征句柄失败");
                Marshal.FreeHGlobal(cimage);
                return feature_result;
            }
            else
            {
                logger.Info($"初始化feature成功");
            }
            int extractRet = SdkLayerApi.mcvl0_extract_feature(featurePtr, cimage, max_extract_num, ref faceProperty); //一次可以提取多个特征值 max_extract_num
            if (face_num > 0 && 0 == extractRet)
            {
                logger.Info($"feature计算成功");

                // The count is clamped so the loop never reads past the five entries that were
                // allocated.
                if (face_num > max_extract_num)
                {
                    face_num = max_extract_num;
                }
                int biggestImgSize = 0;
                //特征提取成功
                for (int i = 0; i < face_num; i++)
                {
                    IntPtr faceProperty2 = System.IntPtr.Zero;
                    IntPtr cimage2 = System.IntPtr.Zero;

                    // The address cast follows IntPtr.Size, so a 64-bit address goes through long
                    // and is never narrowed to int. Entry i sits i * size bytes past the block
                    // start; with a 40-byte entry, entry 2 is base + 80.
                    if (8 == IntPtr.Size)
                    {
                        // The SDK fills one result struct per face, packed back to back in the
                        // block at faceProperty.
                        faceProperty2 = (System.IntPtr)((long)faceProperty + size * i);
                        // Image entries are laid out the same way, at a stride of image_size
                        // bytes.
                        cimage2 = (System.IntPtr)((long)cimage + image_size * i);
                    }
                    else if (4 == IntPtr.Size)
                    {
                        // On a 32-bit process the address fits in int, so this cast keeps every
                        // bit.
                        faceProperty2 = (System.IntPtr)((int)faceProperty + size * i);
                        cimage2 = (System.IntPtr)((int)cimage + image_size * i);
                    }

                    // This copies the struct out of unmanaged memory. Any pointer field inside it,
                    // such as FeatureData, still refers to memory that the SDK handed back.
                    feature_result_array[i] = (MCVL0_Feature_Result_ST)Marshal.PtrToStructure(faceProperty2, typeof(MCVL0_Feature_Result_ST));
                    face_image_array[i] = (MCVL0FaceImage)Marshal.PtrToStructure(cimage2, typeof(MCVL0FaceImage));
                    // The face with the largest pixel area, width times height, is chosen. A
                    // 200x200 face (40000) is taken over a 100x120 face (12000).
                    if (face_image_array[i].Image.Height * face_image_array[i].Image.Width > biggestImgSize)
                    {
                        biggestImgSize = face_image_array[i].Image.Height * face_image_array[i].Image.Width;
                        feature_result = feature_result_array[i];
                    }
                }
                // Buffers that the SDK returns are released with mcvl0_delete, not
                // Marshal.FreeHGlobal.
                if (0 != SdkLayerApi.mcvl0_delete(ref faceProperty))
                {
                    logger.Error($"释放人脸数据失败2");
                }

                // The feature handle is created on every call, so it is destroyed on every call as
                // well.
                if (0 != SdkLayerApi.mcvl0_destroy_feature_handle(featurePtr))
                {
                    logger.Error($"销毁算法句柄失败2");
                }
                logger.Info($"释放人脸数据成功2");
            }
            else
            {
                // The non-success path releases the same SDK resources as the success path, then
                // returns the default result.
                if (0 != SdkLayerApi.mcvl0_delete(ref faceProperty))
                {
                    logger.Error($"释放人脸数据失败");
                }

                if (0 != SdkLayerApi.mcvl0_destroy_feature_handle(featurePtr))
                {
                    logger.Error($"销毁算法句柄失败");
                }

                // Both exits release the Mat that was passed in, so the caller must not use it
                // after this method returns.
                Marshal.FreeHGlobal(cimage);
                mat.Release();
                return feature_result;
            }
            Marshal.FreeHGlobal(cimage);
            mat.Release();
            return feature_result;
        }
        /// <summary>
        /// 人脸比对
        /// </summary>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        public override List<BDFaceInfo> IdentifyFace(Bitmap bitmap)
        {
            if (bitmap == null)
            {
                // A null bitmap gives null, while an image that cannot be converted gives an empty
                // list. Callers see the two cases differently.
                return null;
            }
            Mat mat = Bitmap2Mat(bitmap);
            if (mat == null || mat.Empty())
            {
                return new List<BDFaceInfo>();
            }
            // Extraction runs before the try block, so the catch below does not cover it.
            MCVL0_Feature_Result_ST feature_result = extractFeature(mat);
            try
            {
                List<BDFaceInfo> faceListRlt = new List<BDFaceInfo>();

                // This walks every stored face from SetFaceList. An empty list gives an empty
                // result.
                foreach (var face in faceList)
                {
                    // Each stored face keeps its feature as JSON in faceFeature2. It is
                    // deserialized into the SDK struct before the comparison.
                    MCVL0_Feature_Result_ST feature_result2 = JsonUtils.Deserialize<MCVL0_Feature_Result_ST>(face.faceFeature2);

                    // The compare handle is created inside the loop, once for each stored face,
                    // and is written into a field of this instance.
                    if (SdkLayerApi.mcvl0_create_compare_handle(modelName, ref createComparePtr) != 0)
                    {//初始化比对
                        logger.Error($"旷视创建人脸比对句柄异常");
                        // An early return inside the loop drops any matches found so far. The
                        // finally block still runs.
                        return new List<BDFaceInfo>();
                    }


                    // One captured feature is compared with one stored feature, with top_k 1, so
                    // the result should hold a single score.
                    if (SdkLayerApi.mcvl0_compare_feature_mxn(createComparePtr, ref feature_result, 1, ref feature_result2, 1, 1, ref compareFeatureMxnPtr) != 0)
                    {//两张脸比对，返回比对结果
                        logger.Error($"旷视人脸比对异常");
                        return new List<BDFaceInfo>();
                    }

                    // The result struct is copied out of the buffer that the SDK returned through
                    // compareFeatureMxnPtr.
                    MCVL0FeatureCompareResult result = IntPtrToStruct<MCVL0FeatureCompareResult>(compareFeatureMxnPtr);
                    // A stored face counts as a match only when a score exists and it is at least
                    // threshold. With the default of 80, a score of 80 matches and 79.9 does not.
                    // More than one customer can match.
                    if (result.ScoreList != null && result.ScoreList.Length != 0 && result.ScoreList[0].Scores[0] >= threshold)
                    {
                        faceListRlt.Add(face);
                    }
                    SdkLayerApi.mcvl0_destroy_compare_handle(createComparePtr);
                    createComparePtr = IntPtr.Zero;
                    SdkLayerApi.mcvl0_delete(ref compareFeatureMxnPtr);
                    compareFeatureMxnPtr = IntPtr.Zero;
                }
                //人脸比对数组
                return faceListRlt;
            }
            catch (Exception e)
            {
                logger.Error("人脸比对错误：" + e.Message);
                return new List<BDFaceInfo>();
            }
            finally
            {
                // The finally block runs on every exit, so the compare handle, the compare result
                // and the Mat are released after every return or exception.
                SdkLayerApi.mcvl0_destroy_compare_handle(createComparePtr);
                SdkLayerApi.mcvl0_delete(ref compareFeatureMxnPtr);
                mat.Dispose();
            }
        }
        /// <summary>
        /// 活体检测
        /// </summary>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        public override System.Drawing.Rectangle LivenessCheck(Bitmap bitmap)
        {
            // Liveness is not checked. An empty rectangle at 0,0 with size 0 is always returned.
            return new System.Drawing.Rectangle(0, 0, 0, 0);
        }
        #endregion
    }

    /// <summary>
    /// This class holds P/Invoke declarations for sdklayer1.dll. Each calling convention must match
    /// the DLL export it binds to. Here init, deinit and the model functions use Cdecl, and the
    /// rest use StdCall.
    /// </summary>
    public class SdkLayerApi
    {
        #region 全局初始化和反初始化
        /**
     * @brief 初始化SDK。在该版本SDK中，仅用于验证激活码是否正确。
     * 正确的激活码可以参考说明文档。
     * 使用MegviiCVLockForLinux.dll文件设置激活码
     * @param[out] result 用于存放返回的说明示例调用情况的信息，无示例调用产生错误时，提供字符串"ok"
     * @return		错误码：	0，				成功
     *				        MCV_ERROR_KEY, 	激活码验证失败
     *				        MCV_ERROR_UNKNOWN, 	未知错误
     */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.Cdecl)]

        public static extern int mcvl0_init_sdk(ref IntPtr param);

        /**
         * @brief 反初始化SDK
         * @param[in]
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int mcvl0_deinit_sdk();

        /**
         * @brief 设置基础模型
         * @param[in] file 基础模型文件名，需要调用者指向模型文件的全路径，包含模型文件名
         * @param[in] cfg 基础模型配置(CPU/GPU)
         * @param[out] result 存放基础模型句柄
         * @return		错误码：	MCVL0_OK，				成功
         *				        MCVL0_ERROR_PARAM,		参数错误
         *				        MCVL0_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.Cdecl)]

        public static extern int mcvl0_add_model(String file, ref MCVL0ModelConfig cfg, ref IntPtr modelPtr);

        /**
         * @brief 从内存中读取基础模型 android/IOS系统上使用
         * @param[in] model_buf 基础模型内存指针
         * @param[in] cfg 基础模型配置(CPU/GPU)
         * @param[out] model 存放基础模型句柄
         * @return		错误码：	MCVL0_OK，				成功
         *				        MCVL0_ERROR_PARAM,		参数错误
         *				        MCVL0_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int mcvl0_add_model_from_mem(String model_buf, IntPtr cfg, ref IntPtr model);

        /**
         * @brief 释放模型
         * @param[in] modelPtr 需要释放的基础模型
         * @return		错误码：	MCVL0_OK，				成功
         *				        MCVL0_ERROR_PARAM,		参数错误
         *				        MCVL0_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int mcvl0_del_model(IntPtr modelPtr);

        /**
         * @brief 获取基础模型的版本信息
         * @param[in] model 基础模型类型
         * @param[in/out] version 模型版本信息
         * @param[out] count 模型版数量
         * @return		错误码：	MCVL0_OK，				成功
         *				        MCVL0_ERROR_PARAM,		参数错误
         *				        MCVL0_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int mcvl0_get_model_version(ref MCVL0ModelTypeEnum model, ref MCVL0ModelVersion version, ref int count);

        /**
         * @brief 设置日志等级 (已弃用)
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_set_log_level(int level);
        /**
         * @brief 获取SDK版本信息
         * @param[out] version SDK版本信息
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_PARAM,	参数错误
         *				        MCV_ERROR_UNKNOWN, 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_get_version(ref string version);

        /// <summary>
        /// This releases a buffer that the SDK allocated and passed back through an out pointer. It
        /// is used for extraction results and compare results.
        /// </summary>
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_delete(ref IntPtr p);

        /**
        * @brief 人脸库路径设置，需要加载对应的模型（该函数给face_engine中的搜索功能使用，撤销了目前的算法句柄）
        * @param[in] path    人脸库路径
        * @return		错误码：	0，				成功
        *				        MCV_ERROR_PARAM,	参数错误
        *				        MCV_ERROR_UNKNOWN, 	未知错误
        */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]

        public static extern int mcvl0_set_face_lib_path(ref string path);

        #endregion
        #region 人脸跟踪：用于从视频中跟踪特定的人脸
        /**
         * @brief 创建人脸目标跟踪句柄 (GPU接口不支持)
         * @param[in] model 人脸检测模型
         * @param[out] handle 人脸目标跟踪算法句柄
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_PARAM,	参数错误
         *				        MCV_ERROR_UNKNOWN, 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_create_track_handle(IntPtr model, ref IntPtr handle);

        /**
         *  @brief 销毁人脸目标跟踪算法句柄
         *  @param[in] handle 人脸目标跟踪算法句柄
         *  @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_destroy_track_handle(IntPtr handle);

        /**
         * @brief 设置人脸跟踪参数
         * @param[in/out] handle 人脸目标跟踪算法句柄
         * @param[in] config 参数配置
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_PARAM, 参数错误
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_set_track_face_config(IntPtr handle, ref MCVL0_TRACK_FACE_CONFIG config);

        /**
     *  @brief 针对一张图片，检测并跟踪图中的人脸目标。对于本帧新出现的人脸目标（通过人脸目标跟踪框判断），抓拍最佳（或者超过阈值）的人脸截图和特征值。(GPU接口不支持)
     *  @param[in] handle		人脸目标跟踪算法句柄
     *  @param[in] frame        需要处理的图片/视频帧
     *  @param[out] result      跟踪到的人脸结果
     *  @return		错误码：	0，				成功
     *				        MCV_ERROR_PARAM,	参数错误
     *				        MCV_ERROR_UNKNOWN, 	未知错误
     */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_track_face(IntPtr handle, IntPtr frame, ref IntPtr result);

        /**
     *  @brief 针对一张图片，检测并跟踪图中的人脸和人体目标。对于本帧新出现的人脸目标（通过人脸目标跟踪框判断），抓拍最佳（或者超过阈值）的人脸截图和特征值。(GPU接口不支持)
     *  @param[in] handle		人脸目标跟踪算法句柄
     *  @param[in] frame        需要处理的图片/视频帧
     *  @param[out] result      跟踪到的人脸结果
     *  @return		错误码：	0，				成功
     *				        MCV_ERROR_PARAM,	参数错误
     *				        MCV_ERROR_UNKNOWN, 	未知错误
     */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int track_face_and_human(IntPtr handle, IntPtr frame, ref IntPtr result);

        /**
         * @brief 重置跟踪模块
         * @param[in] handle 待重置的人脸目标跟踪句柄
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN, 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_reset_track_handle(IntPtr handle);

        #endregion
        #region 人脸采集
        /**
        * @brief 创建人脸质量筛选句柄
        * @param[out] handle 人脸质量筛选算法句柄
        * @return		错误码：	0，				成功
        *				        MCV_ERROR_PARAM,	参数错误
        *				        MCV_ERROR_UNKNOWN, 	未知错误
        */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_create_select_handle(ref IntPtr handle);

        /**
         *  @brief 销毁人脸质量筛选句柄
         *  @param[in] handle		人脸质量筛选算法句柄
         *  @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_destroy_select_handle(IntPtr handle);

        /**
         *  @brief 设置人脸选帧配置
         *  @param[in/out] handle 人脸质量筛选算法句柄
         *  @param[in] config 选帧配置
         *  @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_set_face_select_config(IntPtr handle, ref MCVL0_FACE_SELECT_CONFIG_S config);

        /**
         *  @brief 获取人脸选帧配置
         *  @param[in] handle 人脸质量筛选算法句柄
         *  @param[out] config 选帧配置
         *  @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_get_face_select_config(IntPtr handle, ref MCVL0_FACE_SELECT_CONFIG_S config);

        /**
         *  @brief 逐帧输入，每次输入一张图片（GPU接口不支持）
         *  @param[in] handle 人脸质量筛选算法句柄
         *  @param[in] frame 视屏数据
         *  @param[in] track_result 跟踪框结果
         *  @param[out] result 筛选的结果
         *  @return		错误码：	0，				成功
         *				        MCV_ERROR_PARAM,	参数错误
         *				        MCV_ERROR_UNKNOWN, 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_select_face(IntPtr handle, ref IntPtr frame, ref IntPtr track_result, ref IntPtr result);

        /**
         *  @brief 停止跟踪
         *  @param[in] handle 人脸质量筛选算法句柄
         *  @param[in] track_face_id 跟踪的人脸id
         *  @return		错误码：	0，				成功
         *				        MCV_ERROR_PARAM,	参数错误
         *				        MCV_ERROR_UNKNOWN, 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_stop_select_face(IntPtr handle, long track_face_id);

        #endregion
        #region 人脸检测
        /**
         *  @brief 创建人脸检测句柄
         *  @param[in] model 人脸检测模型
         *  @param[out] handle 人脸检测算法句柄
         *  @return		错误码：	0，				成功
         *				        MCV_ERROR_PARAM,	参数错误
         *				        MCV_ERROR_UNKNOWN, 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_create_detect_handle(IntPtr model, ref IntPtr handle);

        /**
         *  @brief 销毁人脸检测句柄
         *  @param[in] handle 人脸检测算法句柄
         *  @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_destroy_detect_handle(IntPtr handle);

        /**
         *  @brief 检测人脸
         *  @param[in] handle 人脸检测算法句柄
         *  @param[in] config 人脸检测属性
         *  @param[in] frame 需要进行检测的图片/视频帧，BGR/IYUV. 每张图片的宽、高、步长(源图像中一行像素所占的字节数)、文件路径/内存地址 均有调用程序提供.
         *  @param[out] result 检测到的人脸位置
         *  @return		错误码：	0，				成功
         *				        MCV_ERROR_PARAM,	参数错误
         *				        MCV_ERROR_UNKNOWN, 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_detect_face(IntPtr handle, ref MCVL0_FACE_DETECT_CONFIG_S config, IntPtr frame, ref IntPtr result);
        #endregion

        #region 静态图片人脸分析
        /**
        * @brief 创建特征抽取句柄（GPU接口不支持）
        * @param[in] model 特征抽取模型
        * @param[out] handle 特征抽取句柄
        * @return		错误码：	0，				成功
        *				        MCV_ERROR_PARAM,		参数错误
        *				        MCV_ERROR_UNKNOWN	未知错误
        */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_create_feature_handle(IntPtr model, ref IntPtr handle);

        /**
         * @brief 销毁特征抽取句柄（GPU接口不支持）
         * @param[in] handle 特征抽取句柄
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_destroy_feature_handle(IntPtr handle);

        /**
         * @brief 对多个对齐后的人脸图片进行特征抽取（GPU接口不支持）
         * @param[in] handle 特征抽取算法句柄
         * @param[in] image_array 需要抽取特征的对齐后人脸图片数组
         * @param[in] images_count 需要抽取特征的图片数量
         * @param[out] result 抽取的特征
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_PARAM,		参数错误
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_extract_feature(IntPtr handle, IntPtr image_array, int images_count, ref IntPtr result);

        /**
       * @brief 获取特征模型版本信息
       * @param[in] handle 特征抽取句柄
       * @param[in/out] version 模型版本信息
       * @return		错误码： MCVL0_OK，			成功
       *			                MCVL0_ERROR_PARAM,	        参数错误
       *						MCVL0_ERROR_UNKNOWN 	    未知错误
       */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_get_feature_version(IntPtr handle, ref MCVL0FeatureVersion version);

        /**
         * @brief 创建特征比对句柄
         * @param[in] model 人脸比对模型
         * @param[out] handle 特征比对算法句柄
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_PARAM,	参数错误
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_create_compare_handle(string model, ref IntPtr handle);

        /**
         * @brief 销毁特征比对句柄
         * @param[in] handle	比对算法句柄
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_destroy_compare_handle(IntPtr handle);

        /**
        * @brief 人脸特征比对
        * @param[in] handle 人脸比对算法句柄
        * @param[in] featureA 输入的人脸库特征
        * @param[in] featureB 实时人脸特征
        * @param[out] result  人脸比对分数
        * @return		错误码：	0，				成功
        *				        MCV_ERROR_PARAM,		参数错误
        *				        MCV_ERROR_UNKNOWN 	未知错误
        */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_compare_feature(IntPtr handle, ref MCVL0_Feature_Result_ST featureA, ref MCVL0_Feature_Result_ST featureB, ref float result);

        /**
         * @brief 多人脸特征比对
         * @param[in] handle 人脸比对算法句柄
         * @param[in] features_array1 输入的人脸库特征
         * @param[in] array1_count 人脸库特征数量
         * @param[in] features_array2 实时人脸特征，该函数认为参数中该数组存储的特征是由同一张照片抽取的
         * @param[in] array2_count 实时人脸特征数量，该函数认为参数中该数组存储的特征是由同一张照片抽取的
         * @param[in] top_k 搜索的top_k
         * @param[out] compare_result 返回compare_result_count个topk的分数
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_PARAM,		参数错误
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_compare_feature_mxn(IntPtr handle, ref MCVL0_Feature_Result_ST features_array1, int array1_count, ref MCVL0_Feature_Result_ST features_array2, int array2_count, int top_k, ref IntPtr compare_result);
        #endregion

        /// <summary>
        /// The search handle is built from a loaded model handle and is released with
        /// mcvl0_destroy_search_handle.
        /// </summary>
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_create_search_handle(IntPtr model, ref IntPtr handle);

        /**
         *  @brief 销毁人脸检索句柄
         *  @param[in] handle 人脸检索算法句柄
         *  @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_destroy_search_handle(IntPtr handle);

        /**
        * @brief 创建人脸搜索库
        * @param[in] handle 人脸搜索算法句柄
        * @param[in] groupid 人脸搜索库索引
        * @return		错误码：	0，				成功
        *				        MCV_ERROR_FORBBIDEN 未经授权
        *				        MCV_ERROR_UNKNOWN 	未知错误
        */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_create_feature_group(IntPtr handle, long groupid);

        /**
         *  @brief 销毁人脸搜索库
         *  @param[in] handle 人脸搜索算法句柄
         *  @param[in] groupid 人脸搜索库索引
         *  @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_destroy_feature_group(IntPtr handle, long groupid);

        /**
         * @brief 向人脸搜索库插入人脸信息
         * @param[in] handle 人脸搜索算法句柄
         * @param[in] groupid 人脸搜索库索引
         * @param[in] faceid 需要插入的人脸id
         * @param[in] feature 人脸特征
         * @param[in] feature_length 人脸特征长度
         * @param[in/out] info 人脸信息
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN, 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_insert_face_to_group_v2(IntPtr handle, long groupid, long faceid, Int32 feature, int feature_length, IntPtr info);

        /**
         * @brief 从人脸搜索库删除人脸信息
         * @param[in] handle 人脸搜索算法句柄
         * @param[in] groupid 人脸搜索库索引
         * @param[in] faceid 需要删除的人脸id
         * @param[out] info 人脸信息
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN 	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_delete_face_from_group(IntPtr handle, long groupid, long faceid, ref IntPtr info);

        /**
         * @brief 从搜索库跨库删除人脸信息
         * @param[in] handle 人脸搜索算法句柄
         * @param[in] faceid 需要删除的人脸id
         * @param[out] info 人脸信息
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_delete_face_from_all_group(IntPtr handle, long faceid, ref IntPtr info);

        /**
         * @brief 人脸检索
         * @param[in] handle 人脸检索算法句柄
         * @param[in] groupid 人脸搜索库索引
         * @param[in] features 输入feature_cnt个特征
         * @param[in] feature_cnt 输入feature数量
         * @param[in] one_feature_length 每个feature的长度
         * @param[in] top_k 搜索的top_k
         * @param[in/out] result 返回每个特征的topk的结果
         * @return		错误码：	0，				成功
         *				        MCV_ERROR_FORBBIDEN 未经授权
         *				        MCV_ERROR_UNKNOWN	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_search_v2(IntPtr handle, long groupid, int features, int feature_cnt, int one_feature_length, int top_k, ref IntPtr result);

        /**
         *  @brief 创建活体检测句柄
         *  @param[in] model		活体检测模型
         *  @param[out] handle		活体检测句柄
         *  @return		错误码：GL0_OK，				成功
         *				        GL0_ERROR_PARAM,	参数错误
         *				        GL0_ERROR_UNKNOWN	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_create_liveness_handle(IntPtr model, ref IntPtr handle);

        /**
         *  @brief 销毁活体检测句柄
         *  @param[in] handle 活体检测句柄
         *  @return		错误码：GL0_OK，				成功
         *				        GL0_ERROR_FORBBIDEN 未经授权
         *				        GL0_ERROR_UNKNOWN	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_destroy_liveness_handle(IntPtr handle);

        /**
         *  @brief 活体检测
         *  @param[in] handle 活体检测句柄
         *  @param[in] image_array	需要进行活体检测的对齐后图块数组
         *  @param[in] images_count	图块数量
         *  @param[out] result		活体检测结果
         *  @return		错误码：GL0_OK，				成功
         *				        GL0_ERROR_PARAM,	参数错误
         *				        GL0_ERROR_UNKNOWN	未知错误
         */
        [DllImport("sdklayer1.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int mcvl0_predict_liveness(IntPtr handle, IntPtr image_array, int images_count, ref MCVL0LivenessResult result);
    }
}
