#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace EvdaRen.ElsaRenPb {

  /// <summary>Holder for reflection information generated from shared/PrivateDefine.proto</summary>
  public static partial class PrivateDefineReflection {
    #region Descriptor
    /// <summary>
    /// Reading this property triggers type initialization, so it never returns a value before the
    /// static constructor has finished; if that constructor throws, every access fails with a
    /// TypeInitializationException instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor below and read only through the Descriptor property,
    /// so after initialization it holds a single shared instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain and serializes concurrent first accesses,
    /// so no locking is needed. It reads SharedDefineReflection.Descriptor, which initializes that
    /// class first.
    /// </summary>
    static PrivateDefineReflection() {
      // The literal chunks are joined before one decode call, so they form a single serialized
      // descriptor; editing any chunk corrupts that byte stream and makes FromGeneratedCode throw
      // during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpzaGFyZWQvUHJpdmF0ZURlZmluZS5wcm90bxIRWW9Zby5ZdVRvb0FpUGIu",
            "VjEaGXNoYXJlZC9TaGFyZWREZWZpbmUucHJvdG8iTgoQU2V0S2V5VmFsUmVx",
            "dWVzdBIrCgNrZXkYASABKA4yHi5Zb1lvLll1VG9vQWlQYi5WMS5LZXlOYW1l",
            "VHlwZRINCgV2YWx1ZRgCIAEoCSI/ChBHZXRLZXlWYWxSZXF1ZXN0EisKA2tl",
            "eRgBIAEoDjIeLllvWW8uWXVUb29BaVBiLlYxLktleU5hbWVUeXBlIk8KDkdl",
            "dEtleVZhbFJlcGx5Ei4KBnN0YXR1cxgBIAEoCzIeLllvWW8uWXVUb29BaVBi",
            "LlYxLlB1YmxpY1JlcGx5Eg0KBXZhbHVlGAIgASgJIjUKE1NjYWxlVHJhbnNw",
            "b3J0UmVwbHkSEAoIZGF0YVR5cGUYASABKA0SDAoEZGF0YRgCIAEoCSJBChZH",
            "ZXRJZGVudGlmeUluZm9SZXF1ZXN0EicKA3BsdRgBIAEoCzIaLllvWW8uWXVU",
            "b29BaVBiLlYxLlBsdUluZm8iawoUR2V0SWRlbnRpZnlJbmZvUmVwbHkSLgoG",
            "c3RhdHVzGAEgASgLMh4uWW9Zby5ZdVRvb0FpUGIuVjEuUHVibGljUmVwbHkS",
            "EgoKZmVhdExlbmd0aBgCIAEoAxIPCgdpbWdMaXN0GAMgAygJIowBChZHZXRB",
            "Y3RpdmF0ZVFyQ29kZVJlcGx5Ei4KBnN0YXR1cxgBIAEoCzIeLllvWW8uWXVU",
            "b29BaVBiLlYxLlB1YmxpY1JlcGx5Eg4KBnFyY29kZRgCIAEoDBIYChBxcmNv",
            "ZGVFeHBpcmF0aW9uGAMgASgEEhgKEHBvbGxpbmdGcmVxdWVuY3kYBCABKA0i",
            "QgoTUXVlcnlQbHVGZWF0UmVxdWVzdBIrCgdwbHVMaXN0GAEgAygLMhouWW9Z",
            "by5ZdVRvb0FpUGIuVjEuUGx1SW5mbyJ4ChFRdWVyeVBsdUZlYXRSZXBseRIu",
            "CgZzdGF0dXMYASABKAsyHi5Zb1lvLll1VG9vQWlQYi5WMS5QdWJsaWNSZXBs",
            "eRIzCgtwbHVGZWF0TGlzdBgCIAMoCzIeLllvWW8uWXVUb29BaVBiLlYxLlBs",
            "dUZlYXRJbmZvIlAKGVVwbG9hZENsb3VkU3RvcmFnZVJlcXVlc3QSEAoIZmls",
            "ZVR5cGUYASABKA0SDwoHZmlsZUtleRgCIAEoCRIQCghmaWxlRGF0YRgDIAEo",
            "DCJaChdVcGxvYWRDbG91ZFN0b3JhZ2VSZXBseRIuCgZzdGF0dXMYASABKAsy",
            "Hi5Zb1lvLll1VG9vQWlQYi5WMS5QdWJsaWNSZXBseRIPCgdmaWxlS2V5GAIg",
            "ASgJIl0KE1NlbmRIaWRFdmVudFJlcXVlc3QSMwoJZXZlbnRUeXBlGAEgASgO",
            "MiAuWW9Zby5ZdVRvb0FpUGIuVjEuSGlkRGV2aWNlVHlwZRIRCglldmVudERh",
            "dGEYAiABKAwq0wIKC0tleU5hbWVUeXBlEhoKFldzc1Byb3h5SHR0cFNlcnZl",
            "clBvcnQQABIZChVXc3NQcm94eUh0dHBBcGlQcmVmaXgQARIOCgpBdXRvVXBk",
            "YXRlEAISDgoKU3RvcENhbWVyYRADEhIKDk1pbk1hdGNoV2VpZ2h0EAQSDgoK",
            "QXBpQmFzZVVybBAFEg0KCVVwbG9hZFBsdRAGEg4KCkFwcFZlcnNpb24QBxIS",
            "Cg5Gcm9udEVuZEJyYW5jaBAIEgsKB1NjYWxlTm8QCRIQCgxPcGVyYXRvck5h",
            "bWUQChISCg5NYXN0ZXJTY2FsZVRhZxALEhcKE01hc3RlclNjYWxlRGV2aWNl",
            "U04QDBIXChNNYXN0ZXJTY2FsZUNyZWF0ZUF0EA0SFwoTRGlzYWJsZUZ1c2lv",
            "bk91dHB1dBAOEhgKFERpc2FibGVJbml0RXhwb3J0UGx1EA8qNQoNSGlkRGV2",
            "aWNlVHlwZRILCgdVbmtub3duEAASDAoIS2V5Ym9hcmQQARIJCgVNb3VzZRAC",
            "QjUKE2xpbmsueW95by55dXRvb2FpcGJQAVoLLjt5dXRvb2FpcGKqAg5Zb1lv",
            "Lll1VG9vQWlQYmIGcHJvdG8z"));
      // Binding is positional: the enum array and the message array must follow the order in which
      // the descriptor declares them, and each message's name array must follow its field order.
      // For example, the GetActivateQrCodeReply entry pairs its four descriptor fields with
      // Status, Qrcode, QrcodeExpiration and PollingFrequency in that order. A reordered or
      // missing entry attaches the wrong CLR members. The null after the enum array means no
      // file-level extensions. On each message entry, the four trailing nulls mean no oneofs,
      // nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::EvdaRen.ElsaRenPb.SharedDefineReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::EvdaRen.ElsaRenPb.KeyNameType), typeof(global::EvdaRen.ElsaRenPb.HidDeviceType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.SetKeyValRequest), global::EvdaRen.ElsaRenPb.SetKeyValRequest.Parser, new[]{ "Key", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.GetKeyValRequest), global::EvdaRen.ElsaRenPb.GetKeyValRequest.Parser, new[]{ "Key" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.GetKeyValReply), global::EvdaRen.ElsaRenPb.GetKeyValReply.Parser, new[]{ "Status", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.ScaleTransportReply), global::EvdaRen.ElsaRenPb.ScaleTransportReply.Parser, new[]{ "DataType", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.GetIdentifyInfoRequest), global::EvdaRen.ElsaRenPb.GetIdentifyInfoRequest.Parser, new[]{ "Plu" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.GetIdentifyInfoReply), global::EvdaRen.ElsaRenPb.GetIdentifyInfoReply.Parser, new[]{ "Status", "FeatLength", "ImgList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.GetActivateQrCodeReply), global::EvdaRen.ElsaRenPb.GetActivateQrCodeReply.Parser, new[]{ "Status", "Qrcode", "QrcodeExpiration", "PollingFrequency" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.QueryPluFeatRequest), global::EvdaRen.ElsaRenPb.QueryPluFeatRequest.Parser, new[]{ "PluList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.QueryPluFeatReply), global::EvdaRen.ElsaRenPb.QueryPluFeatReply.Parser, new[]{ "Status", "PluFeatList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.UploadCloudStorageRequest), global::EvdaRen.ElsaRenPb.UploadCloudStorageRequest.Parser, new[]{ "FileType", "FileKey", "FileData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.UploadCloudStorageReply), global::EvdaRen.ElsaRenPb.UploadCloudStorageReply.Parser, new[]{ "Status", "FileKey" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::EvdaRen.ElsaRenPb.SendHidEventRequest), global::EvdaRen.ElsaRenPb.SendHidEventRequest.Parser, new[]{ "EventType", "EventData" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
