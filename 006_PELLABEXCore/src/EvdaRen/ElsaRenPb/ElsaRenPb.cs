#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace EvdaRen.ElsaRenPb {

  #region Enums
  /// <summary>
  ///模型性能模式
  /// </summary>
  public enum PerformanceModeType {
    /// <summary>
    /// In proto3 an enum field that is absent decodes to its zero member, so a message that leaves
    /// the mode out means BalancedMode.
    /// </summary>
    [pbr::OriginalName("BalancedMode")] BalancedMode = 0,
    [pbr::OriginalName("EfficientMode")] EfficientMode = 1,
  }

  /// <summary>
  /// PLU同步模式
  /// </summary>
  public enum PluSyncModeType {
    /// <summary>
    /// Full is zero, so it is the mode a request gets when it sets no sync mode; the numbers, not
    /// the names, go on the wire.
    /// </summary>
    [pbr::OriginalName("Full")] Full = 0,
    [pbr::OriginalName("Demo")] Demo = 1,
    [pbr::OriginalName("Append")] Append = 2,
  }

  /// <summary>
  ///标记类型
  /// </summary>
  public enum MarkType {
    /// <summary>
    /// The numbers are not contiguous (there is no 1, no 5 to 8, and no 10). The gaps must stay so
    /// that peers still agree on what each number means.
    /// </summary>
    [pbr::OriginalName("NoAction")] NoAction = 0,
    [pbr::OriginalName("MatchOut")] MatchOut = 2,
    [pbr::OriginalName("Shortcut")] Shortcut = 3,
    [pbr::OriginalName("Search")] Search = 4,
    [pbr::OriginalName("StudyMode")] StudyMode = 9,
    [pbr::OriginalName("Inventory")] Inventory = 11,
    [pbr::OriginalName("ReportDamage")] ReportDamage = 12,
  }

  /// <summary>
  ///涉及PLU操作方式
  /// </summary>
  public enum PriceUnitType {
    /// <summary>
    /// Weight is zero and so is the default when the unit is not set; Number is the other unit.
    /// </summary>
    [pbr::OriginalName("Weight")] Weight = 0,
    [pbr::OriginalName("Number")] Number = 1,
  }

  /// <summary>
  ///学习参数处理方式
  /// </summary>
  public enum LocalSyncGroupInfoModeType {
    /// <summary>
    /// Each value selects one group operation; CreateGroup is zero, so a message with no mode is
    /// read as a create request.
    /// </summary>
    [pbr::OriginalName("CreateGroup")] CreateGroup = 0,
    [pbr::OriginalName("JoinGroup")] JoinGroup = 1,
    [pbr::OriginalName("ExitGroup")] ExitGroup = 2,
    [pbr::OriginalName("SetGroupName")] SetGroupName = 3,
    [pbr::OriginalName("SetGroupFlag")] SetGroupFlag = 4,
  }

  /// <summary>
  ///秤不稳定原因
  /// </summary>
  public enum WeightStatusType {
    /// <summary>
    /// Unstable is zero, so a status that was never filled in reads as unstable rather than stable.
    /// </summary>
    [pbr::OriginalName("Unstable")] Unstable = 0,
    [pbr::OriginalName("Stable")] Stable = 1,
    [pbr::OriginalName("Error")] Error = 2,
    [pbr::OriginalName("Overload")] Overload = 3,
    [pbr::OriginalName("Underload")] Underload = 4,
    [pbr::OriginalName("InternalAuto")] InternalAuto = 5,
  }

  /// <summary>
  ///状态码
  /// </summary>
  public enum ReplyCodeType {
    /// <summary>
    /// ErrUnknown takes zero, so a reply without a code decodes as an unknown error and not as
    /// Success. Callers must check for Success (1) explicitly.
    /// </summary>
    [pbr::OriginalName("ErrUnknown")] ErrUnknown = 0,
    [pbr::OriginalName("Success")] Success = 1,
    /// <summary>
    /// The codes are grouped by leading digits: 1xxx init, parameters and config; 2xxx activation
    /// and device; 3xxx library loading and AI; 4xxx camera and image; 5xxx PLU; 6xxx network.
    /// </summary>
    [pbr::OriginalName("ErrNotInit")] ErrNotInit = 1001,
    [pbr::OriginalName("ErrInit")] ErrInit = 1002,
    [pbr::OriginalName("ErrParams")] ErrParams = 1003,
    [pbr::OriginalName("ErrVersionInfo")] ErrVersionInfo = 1004,
    [pbr::OriginalName("ErrSetConfig")] ErrSetConfig = 1005,
    [pbr::OriginalName("ErrNotSupport")] ErrNotSupport = 1006,
    /// <summary>
    /// The C# name ErrReplaceSn differs from the proto name "ErrReplaceSN" only in case. JSON
    /// output and parsing use the OriginalName spelling.
    /// </summary>
    [pbr::OriginalName("ErrReplaceSN")] ErrReplaceSn = 2001,
    [pbr::OriginalName("ErrNotActivate")] ErrNotActivate = 2002,
    [pbr::OriginalName("ErrActivate")] ErrActivate = 2003,
    [pbr::OriginalName("ErrDeviceInfo")] ErrDeviceInfo = 2004,
    [pbr::OriginalName("ErrActivateExpired")] ErrActivateExpired = 2005,
    [pbr::OriginalName("ErrSystemTime")] ErrSystemTime = 2006,
    [pbr::OriginalName("ErrNotLoadSo")] ErrNotLoadSo = 3001,
    [pbr::OriginalName("ErrLoadSo")] ErrLoadSo = 3002,
    [pbr::OriginalName("ErrNotInitSo")] ErrNotInitSo = 3003,
    [pbr::OriginalName("ErrInitSo")] ErrInitSo = 3004,
    [pbr::OriginalName("ErrAi")] ErrAi = 3005,
    [pbr::OriginalName("ErrNotIdentify")] ErrNotIdentify = 3006,
    /// <summary>
    /// The 36xx codes belong to the recognition model and the 38xx codes to match rules; both sit
    /// inside the 3xxx block.
    /// </summary>
    [pbr::OriginalName("ErrRecogModel")] ErrRecogModel = 3600,
    [pbr::OriginalName("ErrRecogModelValidation")] ErrRecogModelValidation = 3601,
    [pbr::OriginalName("ErrRecogModelAcceleration")] ErrRecogModelAcceleration = 3602,
    [pbr::OriginalName("ErrRecogModelPreprocess")] ErrRecogModelPreprocess = 3603,
    [pbr::OriginalName("ErrRecogModelPostprocess")] ErrRecogModelPostprocess = 3604,
    [pbr::OriginalName("ErrRecogModelParam")] ErrRecogModelParam = 3605,
    [pbr::OriginalName("ErrRecogModelMemory")] ErrRecogModelMemory = 3606,
    [pbr::OriginalName("ErrRecogModelData")] ErrRecogModelData = 3607,
    [pbr::OriginalName("ErrRecogModelPipiline")] ErrRecogModelPipiline = 3608,
    [pbr::OriginalName("ErrRecogModelFile")] ErrRecogModelFile = 3609,
    [pbr::OriginalName("ErrRecogModelKeyEmpty")] ErrRecogModelKeyEmpty = 3610,
    /// <summary>
    /// ErrMatchRuleNeedSync (3801) sits beside the data, file and parameter errors of the
    /// match-rule block.
    /// </summary>
    [pbr::OriginalName("ErrMatchRuleNeedSync")] ErrMatchRuleNeedSync = 3801,
    [pbr::OriginalName("ErrMatchRuleParam")] ErrMatchRuleParam = 3802,
    [pbr::OriginalName("ErrMatchRuleMemory")] ErrMatchRuleMemory = 3803,
    [pbr::OriginalName("ErrMatchRuleData")] ErrMatchRuleData = 3804,
    [pbr::OriginalName("ErrMatchRulePipiline")] ErrMatchRulePipiline = 3805,
    [pbr::OriginalName("ErrMatchRuleFile")] ErrMatchRuleFile = 3806,
    [pbr::OriginalName("ErrMatchRuleFileEmpty")] ErrMatchRuleFileEmpty = 3807,
    [pbr::OriginalName("ErrCamera")] ErrCamera = 4001,
    [pbr::OriginalName("ErrImage")] ErrImage = 4002,
    [pbr::OriginalName("ErrInitPluData")] ErrInitPluData = 5001,
    [pbr::OriginalName("ErrInitIconMatch")] ErrInitIconMatch = 5002,
    [pbr::OriginalName("ErrIconMatch")] ErrIconMatch = 5003,
    [pbr::OriginalName("ErrPluNotExist")] ErrPluNotExist = 5004,
    [pbr::OriginalName("ErrPluLock")] ErrPluLock = 5005,
    [pbr::OriginalName("ErrPluSetInfo")] ErrPluSetInfo = 5006,
    [pbr::OriginalName("ErrNetwork")] ErrNetwork = 6001,
    [pbr::OriginalName("ErrPciNetCardDisabled")] ErrPciNetCardDisabled = 6002,
  }

  /// <summary>
  ///局域网同步模式
  /// </summary>
  public enum LocalSyncGroupFlagType {
    /// <summary>
    /// DisableSync is zero, so a group with no flag set neither sends nor receives; the other
    /// values choose both directions, receive only or send only.
    /// </summary>
    [pbr::OriginalName("DisableSync")] DisableSync = 0,
    [pbr::OriginalName("TwoWaySync")] TwoWaySync = 1,
    [pbr::OriginalName("OnlyReceiveSync")] OnlyReceiveSync = 2,
    [pbr::OriginalName("OnlySendSync")] OnlySendSync = 3,
  }

  /// <summary>
  ///匹配检测方式
  /// </summary>
  public enum MatchingType {
    /// <summary>
    /// Auto is zero and therefore the default; Forcibly has to be set explicitly.
    /// </summary>
    [pbr::OriginalName("Auto")] Auto = 0,
    [pbr::OriginalName("Forcibly")] Forcibly = 1,
  }

  /// <summary>
  ///设置学习属性对效果影响
  /// </summary>
  public enum SetStudyDataModeType {
    /// <summary>
    /// 合并不重复的指令（新学习的指令优先级高）
    /// </summary>
    [pbr::OriginalName("MERGER")] Merger = 0,
    /// <summary>
    /// Merger_ is an alias with the same number as Merger. PreferredAlias = false makes output use
    /// "MERGER", and both members compare equal because they share the value 0.
    /// </summary>
    [pbr::OriginalName("Merger", PreferredAlias = false)] Merger_ = 0,
    /// <summary>
    /// 替换原来的指令，集合和数量也会替换
    /// </summary>
    [pbr::OriginalName("REPLACE")] Replace = 1,
    [pbr::OriginalName("Replace", PreferredAlias = false)] Replace_ = 1,
    /// <summary>
    /// 合并可追加学习（原来的指令优先级最高，合并缺失的标签）
    /// </summary>
    [pbr::OriginalName("MergerAppend")] MergerAppend = 2,
    /// <summary>
    /// 合并（适用于学习相同名称的产品，新学习的指令和原来的指令合并增加对比库图片）
    /// </summary>
    [pbr::OriginalName("MultipleMerger")] MultipleMerger = 3,
  }

  /// <summary>
  ///配置键名
  /// </summary>
  public enum KeyNameType {
    /// <summary>
    /// The configuration keys are identified by the numbers 0 to 15 on the wire; JSON carries the
    /// OriginalName text instead. Renumbering a key would make it read as a different setting.
    /// </summary>
    [pbr::OriginalName("WssProxyHttpServerPort")] WssProxyHttpServerPort = 0,
    [pbr::OriginalName("WssProxyHttpApiPrefix")] WssProxyHttpApiPrefix = 1,
    [pbr::OriginalName("AutoUpdate")] AutoUpdate = 2,
    [pbr::OriginalName("StopCamera")] StopCamera = 3,
    [pbr::OriginalName("MinMatchWeight")] MinMatchWeight = 4,
    [pbr::OriginalName("ApiBaseUrl")] ApiBaseUrl = 5,
    [pbr::OriginalName("UploadPlu")] UploadPlu = 6,
    [pbr::OriginalName("AppVersion")] AppVersion = 7,
    [pbr::OriginalName("FrontEndBranch")] FrontEndBranch = 8,
    [pbr::OriginalName("ScaleNo")] ScaleNo = 9,
    [pbr::OriginalName("OperatorName")] OperatorName = 10,
    [pbr::OriginalName("MasterScaleTag")] MasterScaleTag = 11,
    /// <summary>
    /// The C# name ends in "Sn", while the proto and JSON name ends in "SN", as with ErrReplaceSn.
    /// </summary>
    [pbr::OriginalName("MasterScaleDeviceSN")] MasterScaleDeviceSn = 12,
    [pbr::OriginalName("MasterScaleCreateAt")] MasterScaleCreateAt = 13,
    [pbr::OriginalName("DisableFusionOutput")] DisableFusionOutput = 14,
    [pbr::OriginalName("DisableInitExportPlu")] DisableInitExportPlu = 15,
  }

  #endregion

}

#endregion Designer generated code
