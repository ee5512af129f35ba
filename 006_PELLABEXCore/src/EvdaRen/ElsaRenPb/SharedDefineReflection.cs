#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace EvdaRen.ElsaRenPb {

  /// <summary>Holder for reflection information generated from shared/SharedDefine.proto</summary>
  public static class SharedDefineReflection {
    #region Descriptor

    /// <summary>File descriptor for shared/SharedDefine.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The getter only reads the cached field. The runtime finishes the static constructor before
      // this getter can run, so a caller never sees a half-built descriptor, and every call
      // returns the same instance. If the constructor threw, every access raises
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only at the end of the static constructor, and nothing here writes it again.
    /// Because it is private and has no setter, the one descriptor instance stays the same for the
    /// life of the application domain.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first access to Descriptor, and makes other threads
    /// wait during that first run, so concurrent first callers cannot build two descriptors. An
    /// exception from decoding or from building the descriptor leaves the class unusable for the
    /// rest of the application domain. Every later access rethrows the same
    /// TypeInitializationException rather than retrying.
    /// </summary>
    static SharedDefineReflection() {
      // The payload is stored as string chunks that string.Concat joins before decoding. The
      // chunks must keep their exact order: Base64 turns each 4 characters into 3 bytes, so a
      // reordered or dropped chunk shifts every later byte. For example, each full 60-character
      // chunk is 15 groups of 4 and decodes to 45 bytes. The decoded bytes must be a serialized
      // FileDescriptorProto. A non-Base64 character or bad padding makes Convert.FromBase64String
      // throw FormatException here, inside the static constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlzaGFyZWQvU2hhcmVkRGVmaW5lLnByb3RvEhFZb1lvLll1VG9vQWlQYi5W",
            "MSIOCgxFbXB0eVJlcXVlc3QiSgoLUHVibGljUmVwbHkSLgoEY29kZRgBIAEo",
            "DjIgLllvWW8uWXVUb29BaVBiLlYxLlJlcGx5Q29kZVR5cGUSCwoDbXNnGAIg",
            "ASgJIjwKDFNob3BCYXNlSW5mbxIMCgRuYW1lGAEgASgJEg8KB2NvbnRhY3QY",
            "AiABKAkSDQoFcGhvbmUYAyABKAkiYgoMQWN0aXZhdGVJbmZvEg0KBWNkS2V5",
            "GAEgASgJEjEKCHNob3BJbmZvGAIgASgLMh8uWW9Zby5ZdVRvb0FpUGIuVjEu",
            "U2hvcEJhc2VJbmZvEhAKCHNob3BDb2RlGAMgASgJInwKEFByb2R1Y3RNb2Rl",
            "bEluZm8SFAoMcHJvZHVjdExldmVsGAEgASgFEhMKC3Byb2R1Y3ROYW1lGAIg",
            "ASgJEi0KBmFpTW9kZRgDIAEoDjIdLllvWW8uWXVUb29BaVBiLlYxLkFpTW9k",
            "ZVR5cGUSDgoGYWlOYW1lGAQgASgJIj8KEUNhbWVyYVN1cHBvcnRJbmZvEg0K",
            "BXdpZHRoGAEgASgFEg4KBmhlaWdodBgCIAEoBRILCgNmcHMYAyABKA0izAEK",
            "CkNhbWVyYUluZm8SCgoCaWQYASABKA0SDAoEbmFtZRgCIAEoCRIUCgxzeW1i",
            "b2xpY0xpbmsYAyABKAkSFAoMbG9jYXRpb25JbmZvGAQgASgJEj0KD3N1cHBv",
            "cnRJbmZvTGlzdBgFIAMoCzIkLllvWW8uWXVUb29BaVBiLlYxLkNhbWVyYVN1",
            "cHBvcnRJbmZvEjkKC3N1cHBvcnRJbmZvGAYgASgLMiQuWW9Zby5ZdVRvb0Fp",
            "UGIuVjEuQ2FtZXJhU3VwcG9ydEluZm8isAEKDkNhbWVyYUFyZWFJbmZvEhAK",
            "CGxlZnRUb3BYGAEgASgFEhAKCGxlZnRUb3BZGAIgASgFEhEKCXJpZ2h0VG9w",
            "WBgDIAEoBRIRCglyaWdodFRvcFkYBCABKAUSFAoMcmlnaHRCb3R0b21YGAUg",
            "ASgFEhQKDHJpZ2h0Qm90dG9tWRgGIAEoBRITCgtsZWZ0Qm90dG9tWBgHIAEo",
            "BRITCgtsZWZ0Qm90dG9tWRgIIAEoBSI2CgdQbHVJbmZvEgwKBGNvZGUYASAB",
            "KAkSDAoEbmFtZRgCIAEoCRIPCgdzcHVDb2RlGAMgASgJItIBCg1QbHVTdGF0",
            "dXNJbmZvEicKA3BsdRgBIAEoCzIaLllvWW8uWXVUb29BaVBiLlYxLlBsdUlu",
            "Zm8SDgoGaXNTYWxlGAIgASgIEg4KBmlzTG9jaxgDIAEoCBINCgVwcmljZRgE",
            "IAEoAxIzCglwcmljZVVuaXQYBSABKA4yIC5Zb1lvLll1VG9vQWlQYi5WMS5Q",
            "cmljZVVuaXRUeXBlEhAKCGltYWdlVXJsGAYgASgJEhIKCnRhcmVXZWlnaHQY",
            "ByABKAMSDgoGZXhwYW5kGAggASgJIkcKC1BsdUZlYXRJbmZvEicKA3BsdRgB",
            "IAEoCzIaLllvWW8uWXVUb29BaVBiLlYxLlBsdUluZm8SDwoHZmVhdE51bRgC",
            "IAEoBSJZCgxQbHVNYXRjaEluZm8SNwoNcGx1U3RhdHVzSW5mbxgBIAEoCzIg",
            "LllvWW8uWXVUb29BaVBiLlYxLlBsdVN0YXR1c0luZm8SEAoIaWNvbkxpc3QY",
            "AiADKAkiwAEKC1BsdVNhbGVJbmZvEg0KBXNhbGVzGAMgASgFEjMKCXByaWNl",
            "VW5pdBgEIAEoDjIgLllvWW8uWXVUb29BaVBiLlYxLlByaWNlVW5pdFR5cGUS",
            "DQoFcHJpY2UYBSABKAUSEQoJc2FsZVByaWNlGAYgASgFEg4KBmFtb3VudBgH",
            "IAEoBRIPCgdiYXJDb2RlGAggASgJEhcKD3ByaWNlQ2hhbmdlTW9kZRgJIAEo",
            "BRIRCglwcmljZVR5cGUYCiABKAUiMAoMU2NoZWR1bGVJbmZvEhEKCWNvbXBs",
            "ZXRlZBgBIAEoDRINCgV0b3RhbBgCIAEoDSLcAQoRTG9jYWxTeW5jSG9zdElu",
            "Zm8SEAoIaW5zdGFuY2UYASABKAkSDAoEcG9ydBgCIAEoDRI8Cglncm91cEZs",
            "YWcYAyABKA4yKS5Zb1lvLll1VG9vQWlQYi5WMS5Mb2NhbFN5bmNHcm91cEZs",
            "YWdUeXBlEhAKCGdyb3VwS2V5GAQgASgJEhEKCWdyb3VwTmFtZRgFIAEoCRIQ",
            "CghzeXN0ZW1PUxgGIAEoCRIOCgZvbmxpbmUYByABKAgSEAoIaXB2NExpc3QY",
            "CCADKAkSEAoIaXB2Nkxpc3QYCSADKAkicQoSTG9jYWxTeW5jR3JvdXBJbmZv",
            "EhAKCGdyb3VwS2V5GAEgASgJEhEKCWdyb3VwTmFtZRgCIAEoCRI2Cghob3N0",
            "TGlzdBgDIAMoCzIkLllvWW8uWXVUb29BaVBiLlYxLkxvY2FsU3luY0hvc3RJ",
            "bmZvKrUICg1SZXBseUNvZGVUeXBlEg4KCkVyclVua25vd24QABILCgdTdWNj",
            "ZXNzEAESDwoKRXJyTm90SW5pdBDpBxIQCgdFcnJJbml0EOoHGgIIARIOCglF",
            "cnJQYXJhbXMQ6wcSFwoORXJyVmVyc2lvbkluZm8Q7AcaAggBEhEKDEVyclNl",
            "dENvbmZpZxDtBxISCg1FcnJOb3RTdXBwb3J0EO4HEhUKDEVyclJlcGxhY2VT",
            "ThDRDxoCCAESEwoORXJyTm90QWN0aXZhdGUQ0g8SEAoLRXJyQWN0aXZhdGUQ",
            "0w8SEgoNRXJyRGV2aWNlSW5mbxDUDxIXChJFcnJBY3RpdmF0ZUV4cGlyZWQQ",
            "1Q8SEgoNRXJyU3lzdGVtVGltZRDWDxIVCgxFcnJOb3RMb2FkU28QuRcaAggB",
            "EhIKCUVyckxvYWRTbxC6FxoCCAESEQoMRXJyTm90SW5pdFNvELsXEg4KCUVy",
            "ckluaXRTbxC8FxIKCgVFcnJBaRC9FxITCg5FcnJOb3RJZGVudGlmeRC+FxIS",
            "Cg1FcnJSZWNvZ01vZGVsEJAcEhwKF0VyclJlY29nTW9kZWxWYWxpZGF0aW9u",
            "EJEcEh4KGUVyclJlY29nTW9kZWxBY2NlbGVyYXRpb24QkhwSHAoXRXJyUmVj",
            "b2dNb2RlbFByZXByb2Nlc3MQkxwSHQoYRXJyUmVjb2dNb2RlbFBvc3Rwcm9j",
            "ZXNzEJQcEhcKEkVyclJlY29nTW9kZWxQYXJhbRCVHBIYChNFcnJSZWNvZ01v",
            "ZGVsTWVtb3J5EJYcEhYKEUVyclJlY29nTW9kZWxEYXRhEJccEhoKFUVyclJl",
            "Y29nTW9kZWxQaXBpbGluZRCYHBIWChFFcnJSZWNvZ01vZGVsRmlsZRCZHBIa",
            "ChVFcnJSZWNvZ01vZGVsS2V5RW1wdHkQmhwSGQoURXJyTWF0Y2hSdWxlTmVl",
            "ZFN5bmMQ2R0SFgoRRXJyTWF0Y2hSdWxlUGFyYW0Q2h0SFwoSRXJyTWF0Y2hS",
            "dWxlTWVtb3J5ENsdEhUKEEVyck1hdGNoUnVsZURhdGEQ3B0SGQoURXJyTWF0",
            "Y2hSdWxlUGlwaWxpbmUQ3R0SFQoQRXJyTWF0Y2hSdWxlRmlsZRDeHRIaChVF",
            "cnJNYXRjaFJ1bGVGaWxlRW1wdHkQ3x0SDgoJRXJyQ2FtZXJhEKEfEg0KCEVy",
            "ckltYWdlEKIfEhcKDkVyckluaXRQbHVEYXRhEIknGgIIARIVChBFcnJJbml0",
            "SWNvbk1hdGNoEIonEhEKDEVyckljb25NYXRjaBCLJxITCg5FcnJQbHVOb3RF",
            "eGlzdBCMJxIPCgpFcnJQbHVMb2NrEI0nEhYKDUVyclBsdVNldEluZm8Qjica",
            "AggBEg8KCkVyck5ldHdvcmsQ8S4SGgoVRXJyUGNpTmV0Q2FyZERpc2FibGVk",
            "EPIuKi8KCkFpTW9kZVR5cGUSCwoHR0VORVJBTBAAEgkKBUZSRVNIEAESCQoF",
            "U05BQ0sQAio6ChNQZXJmb3JtYW5jZU1vZGVUeXBlEhAKDEJhbGFuY2VkTW9k",
            "ZRAAEhEKDUVmZmljaWVudE1vZGUQASoxCg9QbHVTeW5jTW9kZVR5cGUSCAoE",
            "RnVsbBAAEggKBERlbW8QARIKCgZBcHBlbmQQAio8ChRHZXRTdHVkeURhdGFN",
            "b2RlVHlwZRILCgdBbGxNb2RlEAASCwoHTmV3RmVhdBABEgoKBk5ld1BsdRAC",
            "KnIKFFNldFN0dWR5RGF0YU1vZGVUeXBlEgoKBk1FUkdFUhAAEgoKBk1lcmdl",
            "chAAEgsKB1JFUExBQ0UQARILCgdSZXBsYWNlEAESEAoMTWVyZ2VyQXBwZW5k",
            "EAISEgoOTXVsdGlwbGVNZXJnZXIQAxoCEAEqUQoVQWlXZWlnaHRKdWRnZU1v",
            "ZGVUeXBlEgwKCE1vZGVSdXNoEAASDAoITW9kZUZhc3QQARIOCgpNb2RlTWVk",
            "aXVtEAISDAoITW9kZVNsb3cQAypmChBXZWlnaHRTdGF0dXNUeXBlEgwKCFVu",
            "c3RhYmxlEAASCgoGU3RhYmxlEAESCQoFRXJyb3IQAhIMCghPdmVybG9hZBAD",
            "Eg0KCVVuZGVybG9hZBAEEhAKDEludGVybmFsQXV0bxAFKiYKDE1hdGNoaW5n",
            "VHlwZRIICgRBdXRvEAASDAoIRm9yY2libHkQASpwCghNYXJrVHlwZRIMCghO",
            "b0FjdGlvbhAAEgwKCE1hdGNoT3V0EAISDAoIU2hvcnRjdXQQAxIKCgZTZWFy",
            "Y2gQBBINCglTdHVkeU1vZGUQCRINCglJbnZlbnRvcnkQCxIQCgxSZXBvcnRE",
            "YW1hZ2UQDConCg1QcmljZVVuaXRUeXBlEgoKBldlaWdodBAAEgoKBk51bWJl",
            "chABKmAKFkxvY2FsU3luY0dyb3VwRmxhZ1R5cGUSDwoLRGlzYWJsZVN5bmMQ",
            "ABIOCgpUd29XYXlTeW5jEAESEwoPT25seVJlY2VpdmVTeW5jEAISEAoMT25s",
            "eVNlbmRTeW5jEANCNQoTbGluay55b3lvLnl1dG9vYWlwYlABWgsuO3l1dG9v",
            "YWlwYqoCDllvWW8uWXVUb29BaVBiYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and binds descriptor entries to C# types by position,
      // so every list must keep the descriptor's order. The empty array means no imported files,
      // the first array holds the 12 enum types, and the null after it means no file-level
      // extensions. Then come 16 message entries. Each entry pairs a type with its static Parser
      // and its C# property names in field order; for example, PublicReply binds "Code" and "Msg"
      // to its first and second fields. EmptyRequest passes null because it has no fields. The
      // four trailing nulls mean no oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::EvdaRen.ElsaRenPb.ReplyCodeType), typeof(global::EvdaRen.ElsaRenPb.AiModeType), typeof(global::EvdaRen.ElsaRenPb.PerformanceModeType), typeof(global::EvdaRen.ElsaRenPb.PluSyncModeType), typeof(global::EvdaRen.ElsaRenPb.GetStudyDataModeType), typeof(global::EvdaRen.ElsaRenPb.SetStudyDataModeType), typeof(global::EvdaRen.ElsaRenPb.AiWeightJudgeModeType), typeof(global::EvdaRen.ElsaRenPb.WeightStatusType), typeof(global::EvdaRen.ElsaRenPb.MatchingType), typeof(global::EvdaRen.ElsaRenPb.MarkType), typeof(global::EvdaRen.ElsaRenPb.PriceUnitType), typeof(global::EvdaRen.ElsaRenPb.LocalSyncGroupFlagType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.EmptyRequest), global::EvdaRen.ElsaRenPb.EmptyRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.PublicReply), global::EvdaRen.ElsaRenPb.PublicReply.Parser, new[]{ "Code", "Msg" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.ShopBaseInfo), global::EvdaRen.ElsaRenPb.ShopBaseInfo.Parser, new[]{ "Name", "Contact", "Phone" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.ActivateInfo), global::EvdaRen.ElsaRenPb.ActivateInfo.Parser, new[]{ "CdKey", "ShopInfo", "ShopCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.ProductModelInfo), global::EvdaRen.ElsaRenPb.ProductModelInfo.Parser, new[]{ "ProductLevel", "ProductName", "AiMode", "AiName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.CameraSupportInfo), global::EvdaRen.ElsaRenPb.CameraSupportInfo.Parser, new[]{ "Width", "Height", "Fps" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.CameraInfo), global::EvdaRen.ElsaRenPb.CameraInfo.Parser, new[]{ "Id", "Name", "SymbolicLink", "LocationInfo", "SupportInfoList", "SupportInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.CameraAreaInfo), global::EvdaRen.ElsaRenPb.CameraAreaInfo.Parser, new[]{ "LeftTopX", "LeftTopY", "RightTopX", "RightTopY", "RightBottomX", "RightBottomY", "LeftBottomX", "LeftBottomY" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.PluInfo), global::EvdaRen.ElsaRenPb.PluInfo.Parser, new[]{ "Code", "Name", "SpuCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.PluStatusInfo), global::EvdaRen.ElsaRenPb.PluStatusInfo.Parser, new[]{ "Plu", "IsSale", "IsLock", "Price", "PriceUnit", "ImageUrl", "TareWeight", "Expand" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.PluFeatInfo), global::EvdaRen.ElsaRenPb.PluFeatInfo.Parser, new[]{ "Plu", "FeatNum" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.PluMatchInfo), global::EvdaRen.ElsaRenPb.PluMatchInfo.Parser, new[]{ "PluStatusInfo", "IconList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.PluSaleInfo), global::EvdaRen.ElsaRenPb.PluSaleInfo.Parser, new[]{ "Sales", "PriceUnit", "Price", "SalePrice", "Amount", "BarCode", "PriceChangeMode", "PriceType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.ScheduleInfo), global::EvdaRen.ElsaRenPb.ScheduleInfo.Parser, new[]{ "Completed", "Total" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.LocalSyncHostInfo), global::EvdaRen.ElsaRenPb.LocalSyncHostInfo.Parser, new[]{ "Instance", "Port", "GroupFlag", "GroupKey", "GroupName", "SystemOS", "Online", "Ipv4List", "Ipv6List" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.LocalSyncGroupInfo), global::EvdaRen.ElsaRenPb.LocalSyncGroupInfo.Parser, new[]{ "GroupKey", "GroupName", "HostList" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
