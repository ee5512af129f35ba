/*
 * Builds the protobuf reflection descriptor for one .proto definition and exposes it through a
 * read-only static property. The static constructor joins the embedded base64 fragments, decodes
 * them into the serialized descriptor bytes, and passes those bytes to
 * FileDescriptor.FromGeneratedCode along with the descriptors of the two files they depend on.
 * Reading those two Descriptor properties runs the dependencies' own static initializers first, so
 * they are always built before this one. The descriptor is created exactly once, before first use,
 * and every later read returns that same cached instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace EvdaRen.ElsaRenPb {
  /// <summary>
  /// Because of DebuggerNonUserCode, the debugger steps over the members of this class rather than
  /// into them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class PublicInterfaceReflection {
    #region Descriptor
    /// <summary>
    /// Set only once, by the static constructor. Other code reaches it only through Descriptor, so
    /// after type initialization it never changes.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    
    /// <summary>
    /// The CLR runs the static constructor before this getter's first execution, so a caller never
    /// sees the field while it is still null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the shared instance rather than a copy, so every caller and every dependent file's
      // descriptor refers to the same object.
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime runs this once per application domain, in a thread-safe way. If any step throws,
    /// the type is left unusable: each later access to the class throws
    /// TypeInitializationException, wrapping the original error.
    /// </summary>
    static PublicInterfaceReflection() {
      // The fragments are joined in their listed order into a single base64 string before
      // decoding. Reordering, editing or removing any fragment corrupts the payload. That raises
      // FormatException here when the text is no longer valid base64, or fails later in
      // FromGeneratedCode when the decoded bytes no longer parse as a descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxjbGllbnQvUHVibGljSW50ZXJmYWNlLnByb3RvEhFZb1lvLll1VG9vQWlQ",
            "Yi5WMRoZc2hhcmVkL1NoYXJlZERlZmluZS5wcm90bxoZc2hhcmVkL1B1Ymxp",
            "Y0RlZmluZS5wcm90bzL6HwoMWW9Zb0FpUHVibGljElMKCkdldFZlcnNpb24S",
            "Hy5Zb1lvLll1VG9vQWlQYi5WMS5FbXB0eVJlcXVlc3QaIi5Zb1lvLll1VG9v",
            "QWlQYi5WMS5HZXRWZXJzaW9uUmVwbHkiABJJCgRJbml0Eh8uWW9Zby5ZdVRv",
            "b0FpUGIuVjEuRW1wdHlSZXF1ZXN0Gh4uWW9Zby5ZdVRvb0FpUGIuVjEuUHVi",
            "bGljUmVwbHkiABJLCgZVbkluaXQSHy5Zb1lvLll1VG9vQWlQYi5WMS5FbXB0",
            "eVJlcXVlc3QaHi5Zb1lvLll1VG9vQWlQYi5WMS5QdWJsaWNSZXBseSIAElAK",
            "CEFjdGl2YXRlEiIuWW9Zby5ZdVRvb0FpUGIuVjEuQWN0aXZhdGVSZXF1ZXN0",
            "Gh4uWW9Zby5ZdVRvb0FpUGIuVjEuUHVibGljUmVwbHkiABJOCgdQbHVTeW5j",
            "EiEuWW9Zby5ZdVRvb0FpUGIuVjEuUGx1U3luY1JlcXVlc3QaHi5Zb1lvLll1",
            "VG9vQWlQYi5WMS5QdWJsaWNSZXBseSIAEmMKEkdldFBlcmZvcm1hbmNlTW9k",
            "ZRIfLllvWW8uWXVUb29BaVBiLlYxLkVtcHR5UmVxdWVzdBoqLllvWW8uWXVU",
            "b29BaVBiLlYxLkdldFBlcmZvcm1hbmNlTW9kZVJlcGx5IgASZAoSU2V0UGVy",
            "Zm9ybWFuY2VNb2RlEiwuWW9Zby5ZdVRvb0FpUGIuVjEuU2V0UGVyZm9ybWFu",
            "Y2VNb2RlUmVxdWVzdBoeLllvWW8uWXVUb29BaVBiLlYxLlB1YmxpY1JlcGx5",
            "IgASVwoSU2hvd0NhbWVyYUFyZWFWaWV3Eh8uWW9Zby5ZdVRvb0FpUGIuVjEu",
            "RW1wdHlSZXF1ZXN0Gh4uWW9Zby5ZdVRvb0FpUGIuVjEuUHVibGljUmVwbHki",
            "ABJZCg1HZXRDYW1lcmFMaXN0Eh8uWW9Zby5ZdVRvb0FpUGIuVjEuRW1wdHlS",
            "ZXF1ZXN0GiUuWW9Zby5ZdVRvb0FpUGIuVjEuR2V0Q2FtZXJhTGlzdFJlcGx5",
            "IgASVAoKT3BlbkNhbWVyYRIkLllvWW8uWXVUb29BaVBiLlYxLk9wZW5DYW1l",
            "cmFSZXF1ZXN0Gh4uWW9Zby5ZdVRvb0FpUGIuVjEuUHVibGljUmVwbHkiABJZ",
            "Cg1HZXRDYW1lcmFBcmVhEh8uWW9Zby5ZdVRvb0FpUGIuVjEuRW1wdHlSZXF1",
            "ZXN0GiUuWW9Zby5ZdVRvb0FpUGIuVjEuR2V0Q2FtZXJhQXJlYVJlcGx5IgAS",
            "WgoNU2V0Q2FtZXJhQXJlYRInLllvWW8uWXVUb29BaVBiLlYxLlNldENhbWVy",
            "YUFyZWFSZXF1ZXN0Gh4uWW9Zby5ZdVRvb0FpUGIuVjEuUHVibGljUmVwbHki",
            "ABJZCg1HZXREZXZpY2VJbmZvEh8uWW9Zby5ZdVRvb0FpUGIuVjEuRW1wdHlS",
            "ZXF1ZXN0GiUuWW9Zby5ZdVRvb0FpUGIuVjEuR2V0RGV2aWNlSW5mb1JlcGx5",
            "IgASWAoMRWRpdFNob3BJbmZvEiYuWW9Zby5ZdVRvb0FpUGIuVjEuRWRpdFNo",
            "b3BJbmZvUmVxdWVzdBoeLllvWW8uWXVUb29BaVBiLlYxLlB1YmxpY1JlcGx5",
            "IgASXAoOR2V0Q2FtZXJhSW1hZ2USHy5Zb1lvLll1VG9vQWlQYi5WMS5FbXB0",
            "eVJlcXVlc3QaJy5Zb1lvLll1VG9vQWlQYi5WMS5HZXRDYW1lcmFTdHJlYW1S",
            "ZXBseSIAEmkKD0dldENhbWVyYVN0cmVhbRIpLllvWW8uWXVUb29BaVBiLlYx",
            "LkdldENhbWVyYVN0cmVhbVJlcXVlc3QaJy5Zb1lvLll1VG9vQWlQYi5WMS5H",
            "ZXRDYW1lcmFTdHJlYW1SZXBseSIAMAESUgoIUGx1TWF0Y2gSIi5Zb1lvLll1",
            "VG9vQWlQYi5WMS5QbHVNYXRjaFJlcXVlc3QaIC5Zb1lvLll1VG9vQWlQYi5W",
            "MS5QbHVNYXRjaFJlcGx5IgASXgoMR2V0U3R1ZHlEYXRhEiYuWW9Zby5ZdVRv",
            "b0FpUGIuVjEuR2V0U3R1ZHlEYXRhUmVxdWVzdBokLllvWW8uWXVUb29BaVBi",
            "LlYxLkdldFN0dWR5RGF0YVJlcGx5IgASWAoMU2V0U3R1ZHlEYXRhEiYuWW9Z",
            "by5ZdVRvb0FpUGIuVjEuU2V0U3R1ZHlEYXRhUmVxdWVzdBoeLllvWW8uWXVU",
            "b29BaVBiLlYxLlB1YmxpY1JlcGx5IgASWgoNU3R1ZHlEYXRhU3luYxInLllv",
            "WW8uWXVUb29BaVBiLlYxLlN0dWR5RGF0YVN5bmNSZXF1ZXN0Gh4uWW9Zby5Z",
            "dVRvb0FpUGIuVjEuUHVibGljUmVwbHkiABJhCg1BaVdlaWdodEp1ZGdlEicu",
            "WW9Zby5ZdVRvb0FpUGIuVjEuQWlXZWlnaHRKdWRnZVJlcXVlc3QaJS5Zb1lv",
            "Lll1VG9vQWlQYi5WMS5BaVdlaWdodEp1ZGdlUmVwbHkiABJYCgpBaU1hdGNo",
            "aW5nEiQuWW9Zby5ZdVRvb0FpUGIuVjEuQWlNYXRjaGluZ1JlcXVlc3QaIi5Z",
            "b1lvLll1VG9vQWlQYi5WMS5BaU1hdGNoaW5nUmVwbHkiABJiChBBaU1hdGNo",
            "aW5nU3RyZWFtEiQuWW9Zby5ZdVRvb0FpUGIuVjEuQWlNYXRjaGluZ1JlcXVl",
            "c3QaIi5Zb1lvLll1VG9vQWlQYi5WMS5BaU1hdGNoaW5nUmVwbHkiACgBMAES",
            "TAoGQWlNYXJrEiAuWW9Zby5ZdVRvb0FpUGIuVjEuQWlNYXJrUmVxdWVzdBoe",
            "LllvWW8uWXVUb29BaVBiLlYxLlB1YmxpY1JlcGx5IgASYQoRU3R1ZHlNb2Rl",
            "TWF0Y2hpbmcSHy5Zb1lvLll1VG9vQWlQYi5WMS5FbXB0eVJlcXVlc3QaKS5Z",
            "b1lvLll1VG9vQWlQYi5WMS5TdHVkeU1vZGVNYXRjaGluZ1JlcGx5IgASWgoN",
            "U3R1ZHlNb2RlTWFyaxInLllvWW8uWXVUb29BaVBiLlYxLlN0dWR5TW9kZU1h",
            "cmtSZXF1ZXN0Gh4uWW9Zby5ZdVRvb0FpUGIuVjEuUHVibGljUmVwbHkiABJg",
            "ChBDb3JyZWN0U3R1ZHlEYXRhEiouWW9Zby5ZdVRvb0FpUGIuVjEuQ29ycmVj",
            "dFN0dWR5RGF0YVJlcXVlc3QaHi5Zb1lvLll1VG9vQWlQYi5WMS5QdWJsaWNS",
            "ZXBseSIAEmEKD1VwZGF0ZVBsdVN0YXR1cxIpLllvWW8uWXVUb29BaVBiLlYx",
            "LlVwZGF0ZVBsdVN0YXR1c1JlcXVlc3QaHi5Zb1lvLll1VG9vQWlQYi5WMS5Q",
            "dWJsaWNSZXBseSIDiAIBEloKDURlbGV0ZVBsdURhdGESJy5Zb1lvLll1VG9v",
            "QWlQYi5WMS5EZWxldGVQbHVEYXRhUmVxdWVzdBoeLllvWW8uWXVUb29BaVBi",
            "LlYxLlB1YmxpY1JlcGx5IgASZAoSUmVtb3ZlUGx1U3R1ZHlEYXRhEiwuWW9Z",
            "by5ZdVRvb0FpUGIuVjEuUmVtb3ZlUGx1U3R1ZHlEYXRhUmVxdWVzdBoeLllv",
            "WW8uWXVUb29BaVBiLlYxLlB1YmxpY1JlcGx5IgASagoVU3dpdGNoTG9jYWxJ",
            "bWFnZVN0dWR5Ei8uWW9Zby5ZdVRvb0FpUGIuVjEuU3dpdGNoTG9jYWxJbWFn",
            "ZVN0dWR5UmVxdWVzdBoeLllvWW8uWXVUb29BaVBiLlYxLlB1YmxpY1JlcGx5",
            "IgASZwoUTG9jYWxJbWFnZVN0dWR5U3BlZWQSHy5Zb1lvLll1VG9vQWlQYi5W",
            "MS5FbXB0eVJlcXVlc3QaLC5Zb1lvLll1VG9vQWlQYi5WMS5Mb2NhbEltYWdl",
            "U3R1ZHlTcGVlZFJlcGx5IgASXAoXU2hvd0xvY2FsSW1hZ2VTdHVkeVZpZXcS",
            "Hy5Zb1lvLll1VG9vQWlQYi5WMS5FbXB0eVJlcXVlc3QaHi5Zb1lvLll1VG9v",
            "QWlQYi5WMS5QdWJsaWNSZXBseSIAEmEKD1N3aXRjaE91dHB1dE9wdBIpLllv",
            "WW8uWXVUb29BaVBiLlYxLlN3aXRjaE91dHB1dE9wdFJlcXVlc3QaHi5Zb1lv",
            "Lll1VG9vQWlQYi5WMS5QdWJsaWNSZXBseSIDiAIBEmUKEVN3aXRjaExpdmVN",
            "YXJrT3B0EisuWW9Zby5ZdVRvb0FpUGIuVjEuU3dpdGNoTGl2ZU1hcmtPcHRS",
            "ZXF1ZXN0Gh4uWW9Zby5ZdVRvb0FpUGIuVjEuUHVibGljUmVwbHkiA4gCARJh",
            "Cg9Td2l0Y2hVbnNhbGVPcHQSKS5Zb1lvLll1VG9vQWlQYi5WMS5Td2l0Y2hV",
            "bnNhbGVPcHRSZXF1ZXN0Gh4uWW9Zby5ZdVRvb0FpUGIuVjEuUHVibGljUmVw",
            "bHkiA4gCARJjChBTd2l0Y2hTdGREaWZmT3B0EiouWW9Zby5ZdVRvb0FpUGIu",
            "VjEuU3dpdGNoU3RkRGlmZk9wdFJlcXVlc3QaHi5Zb1lvLll1VG9vQWlQYi5W",
            "MS5QdWJsaWNSZXBseSIDiAIBEmQKEkNoYW5nZVByb2R1Y3RNb2RlbBIsLllv",
            "WW8uWXVUb29BaVBiLlYxLkNoYW5nZVByb2R1Y3RNb2RlbFJlcXVlc3QaHi5Z",
            "b1lvLll1VG9vQWlQYi5WMS5QdWJsaWNSZXBseSIAEmoKFVNldExvY2FsU3lu",
            "Y0dyb3VwSW5mbxIvLllvWW8uWXVUb29BaVBiLlYxLlNldExvY2FsU3luY0dy",
            "b3VwSW5mb1JlcXVlc3QaHi5Zb1lvLll1VG9vQWlQYi5WMS5QdWJsaWNSZXBs",
            "eSIAEmkKFUdldExvY2FsU3luY0dyb3VwSW5mbxIfLllvWW8uWXVUb29BaVBi",
            "LlYxLkVtcHR5UmVxdWVzdBotLllvWW8uWXVUb29BaVBiLlYxLkdldExvY2Fs",
            "U3luY0dyb3VwSW5mb1JlcGx5IgASZwoUR2V0TG9jYWxTeW5jSG9zdEluZm8S",
            "Hy5Zb1lvLll1VG9vQWlQYi5WMS5FbXB0eVJlcXVlc3QaLC5Zb1lvLll1VG9v",
            "QWlQYi5WMS5HZXRMb2NhbFN5bmNIb3N0SW5mb1JlcGx5IgASXgoPU2V0RXhw",
            "YW5kUGFyYW1zEikuWW9Zby5ZdVRvb0FpUGIuVjEuU2V0RXhwYW5kUGFyYW1z",
            "UmVxdWVzdBoeLllvWW8uWXVUb29BaVBiLlYxLlB1YmxpY1JlcGx5IgASZwoP",
            "R2V0RXhwYW5kUGFyYW1zEikuWW9Zby5ZdVRvb0FpUGIuVjEuR2V0RXhwYW5k",
            "UGFyYW1zUmVxdWVzdBonLllvWW8uWXVUb29BaVBiLlYxLkdldEV4cGFuZFBh",
            "cmFtc1JlcGx5IgBCNQoTbGluay55b3lvLnl1dG9vYWlwYlABWgsuO3l1dG9v",
            "YWlwYqoCDllvWW8uWXVUb29BaVBiYgZwcm90bzM="));
      // Parses the bytes and resolves each imported file against the array passed in. The array
      // must hold the descriptors that the serialized bytes list as dependencies, in that same
      // order, or building the descriptor fails. Both dependency classes live in this same
      // namespace. The GeneratedClrTypeInfo built with three null arguments binds no CLR message,
      // enum or extension types to this file. As a result, the descriptor gives reflection over
      // the definition only, and no message classes are attached to it here.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::EvdaRen.ElsaRenPb.SharedDefineReflection.Descriptor, global::EvdaRen.ElsaRenPb.PublicDefineReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
