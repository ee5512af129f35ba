/*
 * Defines two protobuf messages: a reply that pairs an optional PublicReply status with a repeated
 * list of LocalSyncHostInfo entries, and a request that pairs an ExpandParamsKeyType key with at
 * most one typed value held in a oneof. Both types follow the Google.Protobuf IMessage and
 * IBufferMessage contract. The public WriteTo, MergeFrom(CodedInputStream) and Parser entry points
 * hand off to InternalWriteTo and InternalMergeFrom, which encode and decode each field by its
 * wire tag. CalculateSize must agree byte for byte with InternalWriteTo. Fields with unrecognised
 * tags are kept in _unknownFields so that a parse followed by a write carries them through.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace EvdaRen.ElsaRenPb {

  #region Messages
  /// <summary>
  /// Reply message with an optional status (field 1) and a repeated host list (field 2); presence
  /// of status is tracked by status_ being non-null.
  /// </summary>
  public sealed class GetLocalSyncHostInfoReply : pb::IMessage<GetLocalSyncHostInfoReply>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory creates an empty instance, which parsing then fills through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<GetLocalSyncHostInfoReply> _parser = new pb::MessageParser<GetLocalSyncHostInfoReply>(() => new GetLocalSyncHostInfoReply());
    /// <summary>
    /// Holds fields read from the wire whose tags this type does not handle; it stays null until
    /// the first such field arrives and is written after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    private global::EvdaRen.ElsaRenPb.PublicReply status_;

    /// <summary>Field number for the "host_list" field.</summary>
    public const int HostListFieldNumber = 2;
    /// <summary>
    /// Codec for host_list entries; 18 is field 2 with the length-delimited wire type ((2 &lt;&lt;
    /// 3) | 2), so each entry is encoded as a length-prefixed nested message.
    /// </summary>
    private static readonly pb::FieldCodec<global::EvdaRen.ElsaRenPb.LocalSyncHostInfo> _repeated_hostList_codec
        = pb::FieldCodec.ForMessage(18, global::EvdaRen.ElsaRenPb.LocalSyncHostInfo.Parser);
    /// <summary>
    /// Created empty along with the instance, so HostList never returns null; there is no setter,
    /// and callers change the list in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::EvdaRen.ElsaRenPb.LocalSyncHostInfo> hostList_ = new pbc::RepeatedField<global::EvdaRen.ElsaRenPb.LocalSyncHostInfo>();
    public static pb::MessageParser<GetLocalSyncHostInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message by its position in the file descriptor's message list, so the index
      // must match where the message sits in that list.
      get { return global::EvdaRen.ElsaRenPb.PublicDefineReflection.Descriptor.MessageTypes[39]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetLocalSyncHostInfoReply() {
    }

    /// <summary>
    /// Copy constructor: the status is cloned when present rather than shared, and the host list
    /// and unknown fields are cloned as well.
    /// </summary>
    public GetLocalSyncHostInfoReply(GetLocalSyncHostInfoReply other) : this() {
      status_ = other.status_ != null ? other.status_.Clone() : null;
      hostList_ = other.hostList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GetLocalSyncHostInfoReply Clone() {
      return new GetLocalSyncHostInfoReply(this);
    }

    public global::EvdaRen.ElsaRenPb.PublicReply Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    public pbc::RepeatedField<global::EvdaRen.ElsaRenPb.LocalSyncHostInfo> HostList {
      get { return hostList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as GetLocalSyncHostInfoReply);
    }

    /// <summary>
    /// Value equality: a null status on both sides counts as equal, the host lists are compared
    /// element by element in order, and the unknown fields are compared last.
    /// </summary>
    public bool Equals(GetLocalSyncHostInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Status, other.Status)) return false;
      if(!hostList_.Equals(other.hostList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Combines the parts with XOR; a null status adds nothing, which keeps the hash consistent
      // with Equals.
      if (status_ != null) hash ^= Status.GetHashCode();
      hash ^= hostList_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// WriteRawMessage routes the write to InternalWriteTo below.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field 1, length-delimited ((1 << 3) | 2); WriteMessage writes the length prefix
      // before the status bytes, and an unset status writes nothing at all.
      if (status_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Status);
      }
      // Writes one tag-plus-message record per entry; an empty list writes nothing.
      hostList_.WriteTo(ref output, _repeated_hostList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must mirror InternalWriteTo: the status costs 1 byte for tag 10 plus ComputeMessageSize,
    /// which covers both the length prefix and the body.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (status_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Status);
      }
      size += hostList_.CalculateSize(_repeated_hostList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A present status is merged field by field into ours, which is created first if it is null.
    /// Host entries are appended after the existing ones and unknown fields are combined. A null
    /// argument changes nothing.
    /// </summary>
    public void MergeFrom(GetLocalSyncHostInfoReply other) {
      if (other == null) {
        return;
      }
      if (other.status_ != null) {
        if (status_ == null) {
          Status = new global::EvdaRen.ElsaRenPb.PublicReply();
        }
        Status.MergeFrom(other.Status);
      }
      // Appends rather than replaces: merging a reply with 2 hosts into one holding 3 leaves 5.
      hostList_.Add(other.hostList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input; known tags go to their case and
    /// every other tag is kept as an unknown field.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A second status record on the wire merges into the existing instance instead of
            // replacing it.
            if (status_ == null) {
              Status = new global::EvdaRen.ElsaRenPb.PublicReply();
            }
            input.ReadMessage(Status);
            break;
          }
          case 18: {
            // AddEntriesFrom appends, so entries spread across several tag-18 records all
            // accumulate.
            hostList_.AddEntriesFrom(ref input, _repeated_hostList_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Request carrying a key and at most one value from the val oneof; val_ boxes whichever value is
  /// set and valCase_ records which member that is, so the two always change together.
  /// </summary>
  public sealed class SetExpandParamsRequest : pb::IMessage<SetExpandParamsRequest>, pb::IBufferMessage {
    private static readonly pb::MessageParser<SetExpandParamsRequest> _parser = new pb::MessageParser<SetExpandParamsRequest>(() => new SetExpandParamsRequest());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Boxed storage for the active oneof member; its runtime type matches valCase_, which the
    /// getters rely on when they cast.
    /// </summary>
    private object val_;
    /// <summary>
    /// Each enum value equals the field number of its oneof member; None means no value is set.
    /// </summary>
    public enum ValOneofCase {
      None = 0,
      StrVal = 2,
      Int32Val = 3,
      Int64Val = 4,
      Uint32Val = 5,
      Uint64Val = 6,
      Float32Val = 7,
      Float64Val = 8,
      BoolVal = 9,
      BytesVal = 10,
    }
    private ValOneofCase valCase_;
    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;
    private global::EvdaRen.ElsaRenPb.ExpandParamsKeyType key_;

    /// <summary>Field number for the "strVal" field.</summary>
    public const int StrValFieldNumber = 2;

    /// <summary>Field number for the "int32Val" field.</summary>
    public const int Int32ValFieldNumber = 3;

    /// <summary>Field number for the "int64Val" field.</summary>
    public const int Int64ValFieldNumber = 4;

    /// <summary>Field number for the "uint32Val" field.</summary>
    public const int Uint32ValFieldNumber = 5;

    /// <summary>Field number for the "uint64Val" field.</summary>
    public const int Uint64ValFieldNumber = 6;

    /// <summary>Field number for the "float32Val" field.</summary>
    public const int Float32ValFieldNumber = 7;

    /// <summary>Field number for the "float64Val" field.</summary>
    public const int Float64ValFieldNumber = 8;

    /// <summary>Field number for the "boolVal" field.</summary>
    public const int BoolValFieldNumber = 9;

    /// <summary>Field number for the "bytesVal" field.</summary>
    public const int BytesValFieldNumber = 10;
    public static pb::MessageParser<SetExpandParamsRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::EvdaRen.ElsaRenPb.PublicDefineReflection.Descriptor.MessageTypes[40]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SetExpandParamsRequest() {
    }

    /// <summary>
    /// Copies the key, then sets whichever oneof member is active through its setter, which also
    /// sets valCase_; a source in the None state leaves the copy without a value.
    /// </summary>
    public SetExpandParamsRequest(SetExpandParamsRequest other) : this() {
      key_ = other.key_;
      switch (other.ValCase) {
        case ValOneofCase.StrVal:
          StrVal = other.StrVal;
          break;
        case ValOneofCase.Int32Val:
          Int32Val = other.Int32Val;
          break;
        case ValOneofCase.Int64Val:
          Int64Val = other.Int64Val;
          break;
        case ValOneofCase.Uint32Val:
          Uint32Val = other.Uint32Val;
          break;
        case ValOneofCase.Uint64Val:
          Uint64Val = other.Uint64Val;
          break;
        case ValOneofCase.Float32Val:
          Float32Val = other.Float32Val;
          break;
        case ValOneofCase.Float64Val:
          Float64Val = other.Float64Val;
          break;
        case ValOneofCase.BoolVal:
          BoolVal = other.BoolVal;
          break;
        case ValOneofCase.BytesVal:
          BytesVal = other.BytesVal;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SetExpandParamsRequest Clone() {
      return new SetExpandParamsRequest(this);
    }

    public global::EvdaRen.ElsaRenPb.ExpandParamsKeyType Key {
      get { return key_; }
      set {
        key_ = value;
      }
    }

    /// <summary>
    /// The getter returns the empty default unless StrVal is the active member. The setter throws
    /// ArgumentNullException on null and switches the oneof to StrVal, discarding any previous
    /// member.
    /// </summary>
    public string StrVal {
      get { return valCase_ == ValOneofCase.StrVal ? (string) val_ : ""; }
      set {
        val_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valCase_ = ValOneofCase.StrVal;
      }
    }

    /// <summary>
    /// Setting any member replaces the previous one: after Int32Val = 5 and then BoolVal = true,
    /// Int32Val reads 0 and ValCase is BoolVal.
    /// </summary>
    public int Int32Val {
      get { return valCase_ == ValOneofCase.Int32Val ? (int) val_ : 0; }
      set {
        val_ = value;
        valCase_ = ValOneofCase.Int32Val;
      }
    }

    public long Int64Val {
      get { return valCase_ == ValOneofCase.Int64Val ? (long) val_ : 0L; }
      set {
        val_ = value;
        valCase_ = ValOneofCase.Int64Val;
      }
    }

    public uint Uint32Val {
      get { return valCase_ == ValOneofCase.Uint32Val ? (uint) val_ : 0; }
      set {
        val_ = value;
        valCase_ = ValOneofCase.Uint32Val;
      }
    }

    public ulong Uint64Val {
      get { return valCase_ == ValOneofCase.Uint64Val ? (ulong) val_ : 0UL; }
      set {
        val_ = value;
        valCase_ = ValOneofCase.Uint64Val;
      }
    }

    public float Float32Val {
      get { return valCase_ == ValOneofCase.Float32Val ? (float) val_ : 0F; }
      set {
        val_ = value;
        valCase_ = ValOneofCase.Float32Val;
      }
    }

    public double Float64Val {
      get { return valCase_ == ValOneofCase.Float64Val ? (double) val_ : 0D; }
      set {
        val_ = value;
        valCase_ = ValOneofCase.Float64Val;
      }
    }

    public bool BoolVal {
      get { return valCase_ == ValOneofCase.BoolVal ? (bool) val_ : false; }
      set {
        val_ = value;
        valCase_ = ValOneofCase.BoolVal;
      }
    }

    /// <summary>
    /// As with StrVal, null is rejected; the getter returns ByteString.Empty while another member
    /// is active.
    /// </summary>
    public pb::ByteString BytesVal {
      get { return valCase_ == ValOneofCase.BytesVal ? (pb::ByteString) val_ : pb::ByteString.Empty; }
      set {
        val_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valCase_ = ValOneofCase.BytesVal;
      }
    }

    public ValOneofCase ValCase {
      get { return valCase_; }
    }

    /// <summary>
    /// Resets the oneof to None and drops the boxed value; Key is left unchanged.
    /// </summary>
    public void ClearVal() {
      valCase_ = ValOneofCase.None;
      val_ = null;
    }

    public override bool Equals(object other) {
      return Equals(other as SetExpandParamsRequest);
    }

    /// <summary>
    /// Compares every getter, including inactive ones that read as defaults, and then ValCase. That
    /// last check separates Int32Val set to 0 from no value at all, since both give identical
    /// getter results.
    /// </summary>
    public bool Equals(SetExpandParamsRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Key != other.Key) return false;
      if (StrVal != other.StrVal) return false;
      if (Int32Val != other.Int32Val) return false;
      if (Int64Val != other.Int64Val) return false;
      if (Uint32Val != other.Uint32Val) return false;
      if (Uint64Val != other.Uint64Val) return false;
      // Floats are compared by their bits, so NaNs with the same bits count as equal while 0.0 and
      // -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Float32Val, other.Float32Val)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Float64Val, other.Float64Val)) return false;
      if (BoolVal != other.BoolVal) return false;
      if (BytesVal != other.BytesVal) return false;
      if (ValCase != other.ValCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only the active member feeds the hash, plus the case number, so a zero that was set and an
      // unset oneof hash differently.
      if (Key != global::EvdaRen.ElsaRenPb.ExpandParamsKeyType.MinIdentifyWeight) hash ^= Key.GetHashCode();
      if (valCase_ == ValOneofCase.StrVal) hash ^= StrVal.GetHashCode();
      if (valCase_ == ValOneofCase.Int32Val) hash ^= Int32Val.GetHashCode();
      if (valCase_ == ValOneofCase.Int64Val) hash ^= Int64Val.GetHashCode();
      if (valCase_ == ValOneofCase.Uint32Val) hash ^= Uint32Val.GetHashCode();
      if (valCase_ == ValOneofCase.Uint64Val) hash ^= Uint64Val.GetHashCode();
      if (valCase_ == ValOneofCase.Float32Val) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Float32Val);
      if (valCase_ == ValOneofCase.Float64Val) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Float64Val);
      if (valCase_ == ValOneofCase.BoolVal) hash ^= BoolVal.GetHashCode();
      if (valCase_ == ValOneofCase.BytesVal) hash ^= BytesVal.GetHashCode();
      hash ^= (int) valCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // The key is written only when it differs from MinIdentifyWeight; tag 8 is field 1 as a
      // varint ((1 << 3) | 0).
      if (Key != global::EvdaRen.ElsaRenPb.ExpandParamsKeyType.MinIdentifyWeight) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Key);
      }
      // At most one of these blocks runs, because valCase_ holds a single value; each tag is
      // (field << 3) | wire type, for example 18 = (2 << 3) | 2 length-delimited and 24 = (3 << 3)
      // | 0 varint.
      if (valCase_ == ValOneofCase.StrVal) {
        output.WriteRawTag(18);
        output.WriteString(StrVal);
      }
      if (valCase_ == ValOneofCase.Int32Val) {
        output.WriteRawTag(24);
        output.WriteInt32(Int32Val);
      }
      if (valCase_ == ValOneofCase.Int64Val) {
        output.WriteRawTag(32);
        output.WriteInt64(Int64Val);
      }
      if (valCase_ == ValOneofCase.Uint32Val) {
        output.WriteRawTag(40);
        output.WriteUInt32(Uint32Val);
      }
      if (valCase_ == ValOneofCase.Uint64Val) {
        output.WriteRawTag(48);
        output.WriteUInt64(Uint64Val);
      }
      if (valCase_ == ValOneofCase.Float32Val) {
        // 61 = (7 << 3) | 5, the fixed 32-bit wire type.
        output.WriteRawTag(61);
        output.WriteFloat(Float32Val);
      }
      if (valCase_ == ValOneofCase.Float64Val) {
        // 65 = (8 << 3) | 1, the fixed 64-bit wire type.
        output.WriteRawTag(65);
        output.WriteDouble(Float64Val);
      }
      if (valCase_ == ValOneofCase.BoolVal) {
        output.WriteRawTag(72);
        output.WriteBool(BoolVal);
      }
      if (valCase_ == ValOneofCase.BytesVal) {
        // 82 = (10 << 3) | 2, length-delimited, with a length prefix written before the bytes.
        output.WriteRawTag(82);
        output.WriteBytes(BytesVal);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Mirrors InternalWriteTo; every field number here is below 16, so each tag takes one byte,
    /// which is the leading 1 in each term.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Key != global::EvdaRen.ElsaRenPb.ExpandParamsKeyType.MinIdentifyWeight) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Key);
      }
      if (valCase_ == ValOneofCase.StrVal) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StrVal);
      }
      if (valCase_ == ValOneofCase.Int32Val) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Int32Val);
      }
      if (valCase_ == ValOneofCase.Int64Val) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Int64Val);
      }
      if (valCase_ == ValOneofCase.Uint32Val) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uint32Val);
      }
      if (valCase_ == ValOneofCase.Uint64Val) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uint64Val);
      }
      if (valCase_ == ValOneofCase.Float32Val) {
        // Fixed widths: a float always takes 4 bytes and a double 8, and a bool is a one-byte
        // varint.
        size += 1 + 4;
      }
      if (valCase_ == ValOneofCase.Float64Val) {
        size += 1 + 8;
      }
      if (valCase_ == ValOneofCase.BoolVal) {
        size += 1 + 1;
      }
      if (valCase_ == ValOneofCase.BytesVal) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(BytesVal);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// The key is copied only when other's key is not MinIdentifyWeight. The oneof takes other's
    /// active member, overwriting ours even when it is a different member. When other has None,
    /// ours stays as it is.
    /// </summary>
    public void MergeFrom(SetExpandParamsRequest other) {
      if (other == null) {
        return;
      }
      if (other.Key != global::EvdaRen.ElsaRenPb.ExpandParamsKeyType.MinIdentifyWeight) {
        Key = other.Key;
      }
      switch (other.ValCase) {
        case ValOneofCase.StrVal:
          StrVal = other.StrVal;
          break;
        case ValOneofCase.Int32Val:
          Int32Val = other.Int32Val;
          break;
        case ValOneofCase.Int64Val:
          Int64Val = other.Int64Val;
          break;
        case ValOneofCase.Uint32Val:
          Uint32Val = other.Uint32Val;
          break;
        case ValOneofCase.Uint64Val:
          Uint64Val = other.Uint64Val;
          break;
        case ValOneofCase.Float32Val:
          Float32Val = other.Float32Val;
          break;
        case ValOneofCase.Float64Val:
          Float64Val = other.Float64Val;
          break;
        case ValOneofCase.BoolVal:
          BoolVal = other.BoolVal;
          break;
        case ValOneofCase.BytesVal:
          BytesVal = other.BytesVal;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Same tag loop as above; if several oneof members appear on the wire, the last one read wins,
    /// because each setter replaces both val_ and valCase_.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The number read is cast without checking it against the declared members, so values
            // outside them are still held in key_ and written back out.
            key_ = (global::EvdaRen.ElsaRenPb.ExpandParamsKeyType) input.ReadEnum();
            break;
          }
          case 18: {
            StrVal = input.ReadString();
            break;
          }
          case 24: {
            Int32Val = input.ReadInt32();
            break;
          }
          case 32: {
            Int64Val = input.ReadInt64();
            break;
          }
          case 40: {
            Uint32Val = input.ReadUInt32();
            break;
          }
          case 48: {
            Uint64Val = input.ReadUInt64();
            break;
          }
          case 61: {
            Float32Val = input.ReadFloat();
            break;
          }
          case 65: {
            Float64Val = input.ReadDouble();
            break;
          }
          case 72: {
            BoolVal = input.ReadBool();
            break;
          }
          case 82: {
            BytesVal = input.ReadBytes();
            break;
          }
        }
      }
    }
  }

  #endregion


}

#endregion Designer generated code
