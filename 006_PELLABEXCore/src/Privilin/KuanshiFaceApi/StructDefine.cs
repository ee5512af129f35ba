/*
 * Declares the enums and fixed-layout structs used to exchange face detection, tracking, capture
 * selection, feature, comparison and liveness data with native code. Every struct uses sequential
 * layout with Pack = 1, so fields sit back to back with no padding, and field order and types must
 * match the native definition exactly. Fixed-size arrays are inlined through ByValArray with
 * lengths taken from Constants. Result structs pair such an array with a count field giving how
 * many leading entries are filled. Small structs such as MCVL0Rect, MCVL0Pose, MCVL0Image and
 * MCVL0_LANDMARK_RESULT are embedded by value inside the larger ones.
 */
using System;
using System.Runtime.InteropServices;

namespace PELLABEX.Core.Privilin.KuanshiFaceApi
{
    /// <summary>
    /// Values cross the boundary as 4-byte ints and are not contiguous, so the numbers, not the
    /// declaration order, must match the native side; MCVL0DevMax is MCVL0DevDsp + 1 (192 + 1 =
    /// 193) and acts as a bound, not a device.
    /// </summary>
    public enum MCVL0DeviceEnum
    {
        MCVL0DevDefault = 0,    // NNIE默认设置，由库内部选择.
        MCVL0DevCpu = 1,        // CPU
        MCVL0DevGpu = 64,       // GPU
        MCVL0DevHisiNnie = 128, // 华为NNIE
        MCVL0DevDsp = 192,      // DSP
        MCVL0DevMax = 193,
    }

    /// <summary>
    /// Reported per face in MCVL0_DETECT_FACE_S.ErrCode and MCVL0_TRACK_FACE.ErrorCode; zero is the
    /// normal case and every other value names a failed quality check.
    /// </summary>
    public enum MCVL0FaceErrorCode
    {
        MCVL0_FACE_NO_ERROR = 0,        // 正常.
        MCVL0_FACE_ROLL_BAD = 1,        // 侧倾角错误.
        MCVL0_FACE_YAW_BAD = 2,         // 偏航角错误.
        MCVL0_FACE_PITCH_BAD = 3,       // 俯仰角错误.
        MCVL0_FACE_BLUR_BAD = 4,        // 模糊度错误.
        MCVL0_FACE_SIZE_BAD = 5,        // 人脸框大小错误.
        MCVL0_FACE_BRIGHTNESS_BAD = 6,  // 亮度值错误.
        MCVL0_FACE_LOCATION_BAD = 7,    // 人脸区域遮挡或角度过大.
    }

    /// <summary>
    /// Members hold the angle in degrees directly, so the numeric value is the rotation;
    /// MCVL0RotationMax is 270 + 1 and is a bound, not a rotation.
    /// </summary>
    public enum MCVL0ImageRotationEnum
    {
        MCVL0RotationDeg0 = 0,      //顺时针旋转0度
        MCVL0RotationDeg90 = 90,    //一般用于顺时针旋转90 度
        MCVL0RotationDeg180 = 180,  //一般用于顺时针旋转180 度
        MCVL0RotationDeg270 = 270,  //一般用于顺时针旋转270 度
        MCVL0RotationMax = 271
    }

    /// <summary>
    /// Type of MCVL0Image.AddressType; MCVL0ImageSourceMax is one past the last source kind.
    /// </summary>
    public enum MCVL0ImageSourceTypeEnum
    {
        MCVL0ImageSourceAddr = 0,
        MCVL0ImageSourceData = 1,
        MCVL0ImageSourceMax = 2
    }

    /// <summary>
    /// Type of MCVL0Image.Format; MCVL0ImageTypeMax is a count bound, not a pixel format.
    /// </summary>
    public enum MCVL0ImageTypeEnum
    {
        MCVL0ImageNv21 = 0,         // NV21输入格式.
        MCVL0ImageGray = 1,         // GRAY输入格式.
        MCVL0ImageBgr = 2,          // BGR输入格式.
        MCVL0ImageRgb = 3,          // RGB输入格式.
        MCVL0ImageTypeMax = 4,
    }

    /// <summary>
    /// Type of MCVL0ModelConfig.Type and MCVL0ModelVersion.Type.
    /// </summary>
    public enum MCVL0ModelTypeEnum
    {
        MCVL0ModelTypeEnumDetect = 0,       //检测模型类型
        MCVL0ModelTypeEnumFeature = 1,      //特征提取模型类型
        MCVL0ModelTypeEnumAttribute = 2,    //属性模型
        MCVL0ModelTypeEnumLiveness = 3, //活体模型
        MCVL0ModelTypeEnumMax = 4,
    }

    /// <summary>
    /// Eight ints, 32 bytes with Pack = 1; unlike MCVL0Rect it can describe a rotated or skewed
    /// quadrilateral.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL04PointRect  //区域，四个点表达.
    {
        public int X1;
        public int Y1;
        public int X2;
        public int Y2;
        public int X3;
        public int Y3;
        public int X4;
        public int Y4;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0CompareScore
    {
        /// <summary>
        /// Scores and FaceId are parallel arrays, so entry i of each belongs to the same match, and
        /// only the first TopK entries carry results even though both hold MAX_FEATURE_FASTANN_TOPK
        /// slots.
        /// </summary>
        public UInt64 TopK;     // 此图片比对到的最高topk个特征结果数量.
        /// <summary>
        /// ArraySubType R4 marshals each score as a 4-byte float; ByValArray inlines the array, so
        /// a managed array whose length differs from SizeConst fails to marshal.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_FEATURE_FASTANN_TOPK,ArraySubType = UnmanagedType.R4)]
        public float[] Scores;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_FEATURE_FASTANN_TOPK)]
        public int[] FaceId;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0FaceDetectResult
    {
        /// <summary>
        /// FaceList always occupies MAX_FACE_SIZE inline slots; readers stop at FaceListSize, so
        /// with FaceListSize 2 only FaceList[0] and FaceList[1] are detections.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_FACE_SIZE)]
        public MCVL0_DETECT_FACE_S[] FaceList;
        public int FaceListSize;	//FaceList实际有效脸个数,MAX_FACE_SIZE
        public UInt64 FrameId;		//FaceList对应帧ID
        /// <summary>
        /// The Reserved block counts toward the struct size, so removing or resizing it shifts
        /// every field the native side reads after it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0FaceImage      //最优人脸抓拍接口返回结构体
    {
        public UInt64 TrackId;    //人脸跟踪号
        public UInt64 FrameId;    //帧ID
        /// <summary>
        /// Nested structs are embedded by value, not by pointer, so their full size is part of this
        /// struct.
        /// </summary>
        public MCVL0Image Image;      //人脸图片结果
        public MCVL0Rect Rect;        //人脸在帧中坐标
        public MCVL0_LANDMARK_RESULT Landmark;    //人脸特征结果（x,y,x,y,x,y.....）
        public MCVL0Pose Pose;        //人脸姿态角度
        public float Blur;         //模糊度
        public float Quality;      //质量值
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0FeatureCompareResult
    {
        /// <summary>
        /// Each MCVL0CompareScore itself holds two inline arrays, so this struct is large;
        /// ScoreListSize says how many entries were filled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_FEATURE_GPU_COMPARE_NUM)]
        public MCVL0CompareScore[] ScoreList;
        public int ScoreListSize;//比对结果
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0FeatureVersion
    {
        /// <summary>
        /// ByValTStr stores the version as a fixed-length character buffer inside the struct; a
        /// longer string is cut to fit when marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = Constants.FEATURE_INFO_VERSION_LENGTH)]
        public string FeatureVersion;     /// 版本号
        public float FeatureAlpha;        /// 参数
        public float FeatureBeta;         /// 参数
        public float VMin;                /// 参数
        public float VDiff;               /// 参数
        public int FeatureByteSize;		/// 结构比对数据大小
        /// <summary>
        /// The format fixes the element width: with 0 each value is one byte, with 1 each is a
        /// 4-byte float, so 512 values take 512 or 2048 bytes.
        /// </summary>
        public int Format;				/// 0：int8，1：fp32
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserve;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0Frame
    {
        /// <summary>
        /// FrameId ties this frame to the FrameId carried back in detection and tracking results.
        /// </summary>
        public UInt64 FrameId; // 帧ID
        public UInt64 FramePts; // 帧对应PTS
        public MCVL0Image Image; // 图片帧
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0GroupSearchResult
    {
        /// <summary>
        /// FaceId here is UInt64 while MCVL0CompareScore.FaceId is int, so the two score structs
        /// differ in size and cannot be read through each other.
        /// </summary>
        public UInt64 BatchSize;    // 此图片比对到的k个特征结果数量.
        public UInt64 TopK;         // 此图片比对到的最高topK个特征结果数量.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_FEATURE_FASTANN_TOPK, ArraySubType = UnmanagedType.R4)]
        public float[] Scores;    // 分值.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_FEATURE_FASTANN_TOPK)]
        public UInt64[] FaceId;     // 人脸ID.
        /// <summary>
        /// Info carries only native addresses, one per match; reading what they point to needs a
        /// copy from native memory such as Marshal.PtrToStructure.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_FEATURE_FASTANN_TOPK)]
        public IntPtr[] Info;     // 人脸载体，自动返回Feature_Info.
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0Image
    {
        public MCVL0ImageSourceTypeEnum AddressType;// MCVL0ImageSourceAddessEnum
        public MCVL0ImageAddress Address;// 不支持This parameter can define both an instance or array of MCVL0ImageAddress
        /// <summary>
        /// SizeConst must be an int, so the cast lets the constant serve as the inline length of
        /// Data.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)(Constants.NV21_PLANE_NUM))]
        public byte[] Data;// 当AddressType为MCVL0ImageSourceMax时（存放地址）
        public int Width;
        public int Height;
        /// <summary>
        /// Rotation and Format are enums marshalled as 4-byte ints, so their numeric values cross
        /// the boundary unchanged.
        /// </summary>
        public MCVL0ImageRotationEnum Rotation;// MCVL0ImageRotationEnum
        public MCVL0ImageTypeEnum Format;// MCVL0ImageTypeEnum
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0ImageAddress
    {
        /// <summary>
        /// Stride, PhysicalAddress and VirtualAddress are all sized by MC_IMAGE_COMPONENT_MAX, so
        /// index i in each refers to the same slot.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)(Constants.MC_IMAGE_COMPONENT_MAX),ArraySubType =UnmanagedType.U4)]
        public UInt32[] Stride;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)(Constants.MC_IMAGE_COMPONENT_MAX))]
        public IntPtr[] PhysicalAddress;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)(Constants.MC_IMAGE_COMPONENT_MAX))]
        public IntPtr[] VirtualAddress;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0LivenessResult
    {
        /// <summary>
        /// Only a raw score is returned; no threshold is applied in this struct, so the caller
        /// decides what counts as live.
        /// </summary>
        public float LivenessScore;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0ModelConfig
    {
        /// <summary>
        /// Pairs a model kind with a device, for example MCVL0ModelTypeEnumDetect with MCVL0DevCpu.
        /// </summary>
        public MCVL0ModelTypeEnum Type;
        public MCVL0DeviceEnum Device;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0ModelVersion
    {
        public MCVL0ModelTypeEnum Type;
        /// <summary>
        /// Without a MarshalAs attribute this string crosses the boundary as a pointer to a native
        /// string, unlike the inline ByValTStr buffer in MCVL0FeatureVersion.
        /// </summary>
        public string Version;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0Point
    {
        public int X;       /// 横坐标
        public int Y;       /// 纵坐标
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0Pose
    {
        public float Roll;     /// 侧倾角
        public float Pitch;    /// 俯仰角
        public float Yaw;      /// 偏航角
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0Rect
    {
        /// <summary>
        /// Four ints, 16 bytes; edges are coordinates, so width is Right - Left, e.g. Left 100 and
        /// Right 260 give a width of 160.
        /// </summary>
        public int Left;       /// 左
        public int Top;        /// 上
        public int Right;      /// 右
        public int Bottom;     /// 下
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0TrackHuman
    {
        public UInt64 TrackId;       // ID，持续的ID表示持续的跟踪.
        public MCVL0Rect Rect;          // 人形的坐标.
        public float Quality;    // 质量分值.
        public float MovingDirection; // 运动方向，0-360度.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;
    }

    /// <summary>
    /// Same fields in the same order as MCVL0TrackHuman, so both have identical native layout and
    /// either can receive the same data.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0TrackHuman_S
    {
        public UInt64 TrackId;       // ID，持续的ID表示持续的跟踪.
        public MCVL0Rect Rect;          // 人形的坐标.
        public float Quality;    // 质量分值.
        public float MovingDirection; // 运动方向，0-360度.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0_DETECT_FACE_S
    {
        public MCVL0Rect Rect;					/// 人脸框位置
        public MCVL0Rect ExtentRect;               /// 扩展人脸框位置（采集框）
        public MCVL0Pose Pose;					/// 人脸姿态角度
        public float Blur;					/// 人脸模糊度
        public MCVL0_LANDMARK_RESULT Landmark;				/// 人脸特征点（暂未输出）
        public MCVL0FaceErrorCode ErrCode;				/// 人脸质量错误码
        public int Brightness;                /// 亮度异常（0-255）
        public int BrightnessDeviation;       /// 亮度分布不均（0-255）
        public float FaceCompleteness;         /// 人脸完整度
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;      /// 预留字段
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]    
    public struct MCVL0_FACE_DETECT_CONFIG_S
    {
        /// <summary>
        /// The first five fields match MCVL0_TRACK_FACE_CONFIG and MCVL0_FACE_SELECT_CONFIG_S by
        /// name and order, but each struct continues differently, so the three cannot be swapped.
        /// </summary>
        public int FaceMin;                      /// 识别人脸框的最小值，小于此阈值不检测
        public float PoseRollUpperThreshold;   /// 人脸俯仰上限误差 ±PoseInPlaneLimit(±度)
        public float PoseYawUpperThreshold;    /// 人脸偏航上限误差 ±PoseYawLimit(±度)
        public float PosePitchUpperThreshold;  /// 人脸摆幅上限误差 ±PosePitchLimit(±度)
        public float BlurrinessUpperThreshold; /// 模糊度,超过模糊度门值则不算(0-1)
        public int BrightnessLowThreshold;  /// 亮度异常下门限值
        public int BrightnessUpperThreshold; /// 亮度异常上门限值
        public int BrightnessDeviationThreshold; /// 亮度异常差异矩阵门限值
        public float FaceCompletenessThreshold; /// 人脸区域遮挡比例 （数值越大对人脸区域遮挡比例要求越高）

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0_FACE_HUMAN_TRACK_RESULT
    {
        /// <summary>
        /// Faces and humans each have their own inline array followed by its own count, so
        /// FaceListSize and HumanListSize are read independently.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)Constants.MAX_FACE_SIZE)]
        public MCVL0_TRACK_FACE[] FaceList;
        public int FaceListSize;    // FaceList实际有效脸个数,MAX_FACE_SIZE.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)Constants.MAX_HUMAN_SIZE)]
        public MCVL0TrackHuman[] HumanList;
        public int HumanListSize;   // HumanList实际有效数,MAX_HUMAN_SIZE.
        public UInt64 FrameId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0_FACE_SELECT_CONFIG_S
    {
        public int FaceMin;                      /// 人脸最小阈值，小于此值不检测
        public float PoseRollUpperThreshold;   /// 人脸俯仰上限误差 ±PoseInPlaneLimit(±度)
        public float PoseYawUpperThreshold;    /// 人脸偏航上限误差 ±PoseYawLimit(±度)
        public float PosePitchUpperThreshold;  /// 人脸摆幅上限误差 ±PosePitchLimit(±度)
        public float BlurrinessUpperThreshold; /// 模糊度,超过模糊度门值则不算(0-1)
        public float CropFaceScale;                /// 抓拍时脸框相对与原脸框扩大的比例
        public int SelectFast;                   /// 0：使用最优检测，可以取最优人脸帧。
                                                     ///1：使用快速检测，不能取最优人脸帧，根据IntervalPushCount和FrameInterval取推送人脸图像；
        public int IntervalPushCount;            /// 推送次数
        public int FrameInterval;                /// 间隔帧数：过滤低质量人脸
        public int TopK;                         /// 推送TopK张高质量人脸
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;		/// 预留字段
    }

    /// 人脸抓拍评选接口返回结构体
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0_FACE_SELECT_RESULT_S
    {
        /// 人脸抓拍图片数
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_FACE_SIZE)]
        public MCVL0FaceImage[] ImageList;
        /// Vector实际有效长度 
        public int ImageListSize;

        /// 预留字段
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;

    }
    /// <summary>
    /// Same face part as MCVL0_FACE_HUMAN_TRACK_RESULT without the human array and its count, so
    /// the two have different sizes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0_FACE_TRACK_RESULT
    {
        // 人脸检测跟踪质检结果.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_FACE_SIZE)]
        public MCVL0_TRACK_FACE[] FaceList;
        public int FaceListSize;    // FaceList实际有效脸个数,MAX_FACE_SIZE.
        // 成员结束.

        public UInt64 FrameId; // Optional, 对应的帧ID.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0_Feature_Result_ST
    {
        /// <summary>
        /// FeatureData is a native address, not an array; its values must be copied out, using
        /// FeatureLength, before they exist as managed data.
        /// </summary>
        public IntPtr FeatureData;      // 特征值数组，长度通过特征版本接口获取
        public int FeatureLength;       // 特征值数组大小
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0_LANDMARK_RESULT
    {
        /// <summary>
        /// A pointer plus length rather than an inline array; per its note it is not filled yet, so
        /// the pointer should be checked before any copy.
        /// </summary>
        public IntPtr LandmarkData;// [5*2]人脸关键点存储结果，暂时未输出
        public int LandmarkLength;// LandmarkData长度
    }

    /// 人脸跟踪结构体
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0_TRACK_FACE
    {
        public UInt64 TrackId;	    /// 临帧跟踪ID, 相同目标具有相同的ID
        /// <summary>
        /// Example: a face box with 20 of its 100 area units outside the image gives (1 - 20/100) *
        /// 100 = 80.
        /// </summary>
        public int FaceRectValid;		/// RET = （1 - OUTRECT / ALLRECT）* 100%; OUTRECT为超出原图部分的面积; 
        public MCVL0Rect FaceRect;		/// 人脸框位置
        public MCVL0Rect HeadRect;		/// 人头框位置
        public int PoseBlurValid;    /// 姿态模糊度有效（同步）
        public MCVL0Pose Pose;			/// 姿态角度（侧倾角/偏航角/俯仰角）
        public float Blur;				/// 人脸模糊度
        public float Quality;			/// 质量分数，默认值>0.90 为优质 0.80-0.90为良好 <0.80 为不合格
        public MCVL0_LANDMARK_RESULT Landmark;			/// 人脸关键点(5点)
        public MCVL0FaceErrorCode ErrorCode;			/// 人脸质量错误码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;			/// 预留字段
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0_TRACK_FACE_CONFIG
    {
        /// <summary>
        /// Same fields in the same order as MCVL0_TRACK_FACE_CONFIG_S, so the two share one native
        /// layout.
        /// </summary>
        public int FaceMin;                      /// 识别人脸框的最小值，小于此阈值不检测
        public float PoseRollUpperThreshold;   /// 人脸俯仰上限误差 ±PoseInPlaneLimit(±度)
        public float PoseYawUpperThreshold;    /// 人脸偏航上限误差 ±PoseYawLimit(±度)
        public float PosePitchUpperThreshold;  /// 人脸摆幅上限误差 ±PosePitchLimit(±度)
        public float BlurrinessUpperThreshold; /// 模糊度,超过模糊度门值则不检测(0-1)
        public int PoseBlurInterval;           /// 评估人脸质量间隔(1-3)
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;       /// 预留字段
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCVL0_TRACK_FACE_CONFIG_S
    {
        public int FaceMin;                      /// 识别人脸框的最小值，小于此阈值不检测
        public float PoseRollUpperThreshold;   /// 人脸俯仰上限误差 ±PoseInPlaneLimit(±度)
        public float PoseYawUpperThreshold;    /// 人脸偏航上限误差 ±PoseYawLimit(±度)
        public float PosePitchUpperThreshold;  /// 人脸摆幅上限误差 ±PosePitchLimit(±度)
        public float BlurrinessUpperThreshold; /// 模糊度,超过模糊度门值则不检测(0-1)
        public int PoseBlurInterval;           /// 评估人脸质量间隔(1-3)
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.CFG_RESERVE_LENGTH)]
        public int[] Reserved;       /// 预留字段
    }
}
