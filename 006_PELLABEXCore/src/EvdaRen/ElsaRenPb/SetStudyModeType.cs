/*
 * Defines a generated protobuf enum with two modes, Merger as the zero default and Replace, each
 * tagged with its original proto name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace EvdaRen.ElsaRenPb {

  #region Enums
  public enum SetStudyModeType {
    [pbr::OriginalName("MERGER")] Merger = 0,
    [pbr::OriginalName("REPLACE")] Replace = 1,
  }

  #endregion

}

#endregion Designer generated code
