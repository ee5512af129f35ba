/*
 * Holds, copies, compares, serializes and parses three protocol buffer messages: PluStatusInfo,
 * PluFeatInfo and PluMatchInfo. PluStatusInfo and PluFeatInfo each wrap an optional PluInfo next
 * to their own scalar fields, and PluMatchInfo wraps an optional PluStatusInfo plus a list of
 * strings, so writing or merging a PluMatchInfo runs through the nested types' code too. Every
 * message follows the same path: WriteTo hands off to InternalWriteTo, MergeFrom(CodedInputStream)
 * hands off to InternalMergeFrom, and CalculateSize must count exactly the bytes InternalWriteTo
 * emits. A field holding its starting value is neither written, hashed nor merged. Tags the code
 * does not know are kept in a per-instance unknown-field set and written back out after the known
 * fields.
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
/// 单品状态
/// </summary>
public sealed partial class PluStatusInfo : pb::IMessage<PluStatusInfo>
    , pb::IBufferMessage
{
    /// <summary>
    /// One static parser is shared by all callers; its factory makes an empty PluStatusInfo that
    /// the parse then merges the input into.
    /// </summary>
    private static readonly pb::MessageParser<PluStatusInfo> _parser = new pb::MessageParser<PluStatusInfo>(() => new PluStatusInfo());
    /// <summary>
    /// Stays null until an unknown tag is read or merged in; every use checks for null or goes
    /// through UnknownFieldSet helpers that accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PluStatusInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position 9 in the MessageTypes list of
      // SharedDefineReflection.Descriptor, so this index has to keep matching the order of that
      // list.
      get { return global::EvdaRen.ElsaRenPb.SharedDefineReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PluStatusInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PluStatusInfo(PluStatusInfo other) : this() {
      // The nested PluInfo goes through its own Clone, so the copy does not share that object with
      // the source; a null stays null.
      plu_ = other.plu_ != null ? other.plu_.Clone() : null;
      isSale_ = other.isSale_;
      isLock_ = other.isLock_;
      price_ = other.price_;
      priceUnit_ = other.priceUnit_;
      // Strings are immutable, so both copies can safely point at the same string objects.
      imageUrl_ = other.imageUrl_;
      tareWeight_ = other.tareWeight_;
      expand_ = other.expand_;
      // Unknown fields are cloned as well, so a copy still writes out the tags the source had
      // kept.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PluStatusInfo Clone() {
      return new PluStatusInfo(this);
    }

    /// <summary>Field number for the "plu" field.</summary>
    public const int PluFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: InternalWriteTo then writes nothing for field 1. The setter
    /// below takes null, which is how a caller clears it.
    /// </summary>
    private global::EvdaRen.ElsaRenPb.PluInfo plu_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::EvdaRen.ElsaRenPb.PluInfo Plu {
      get { return plu_; }
      set {
        plu_ = value;
      }
    }

    /// <summary>Field number for the "isSale" field.</summary>
    public const int IsSaleFieldNumber = 2;
    private bool isSale_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool IsSale {
      get { return isSale_; }
      set {
        isSale_ = value;
      }
    }

    /// <summary>Field number for the "isLock" field.</summary>
    public const int IsLockFieldNumber = 3;
    private bool isLock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool IsLock {
      get { return isLock_; }
      set {
        isLock_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 4;
    private long price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "priceUnit" field.</summary>
    public const int PriceUnitFieldNumber = 5;
    /// <summary>
    /// Starts at Weight, and Weight is the value treated as "not set": hashing, writing, sizing and
    /// merging all skip the field while it equals Weight.
    /// </summary>
    private global::EvdaRen.ElsaRenPb.PriceUnitType priceUnit_ = global::EvdaRen.ElsaRenPb.PriceUnitType.Weight;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::EvdaRen.ElsaRenPb.PriceUnitType PriceUnit {
      get { return priceUnit_; }
      set {
        priceUnit_ = value;
      }
    }

    /// <summary>Field number for the "imageUrl" field.</summary>
    public const int ImageUrlFieldNumber = 6;
    private string imageUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ImageUrl {
      get { return imageUrl_; }
      set {
        // Null is refused here with an exception, so imageUrl_ is never null and later code can
        // test Length directly; the empty string is what counts as "not set".
        imageUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tareWeight" field.</summary>
    public const int TareWeightFieldNumber = 7;
    private long tareWeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long TareWeight {
      get { return tareWeight_; }
      set {
        tareWeight_ = value;
      }
    }

    /// <summary>Field number for the "expand" field.</summary>
    public const int ExpandFieldNumber = 8;
    private string expand_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Expand {
      get { return expand_; }
      set {
        // Same rule as ImageUrl: null throws, and the empty string is the value that is left off
        // the wire.
        expand_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not a PluStatusInfo, including null, turns into null through "as" and
      // so compares unequal.
      return Equals(other as PluStatusInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(PluStatusInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles the case where one or both Plu values are null before calling the
      // nested Equals.
      if (!object.Equals(Plu, other.Plu)) return false;
      if (IsSale != other.IsSale) return false;
      if (IsLock != other.IsLock) return false;
      if (Price != other.Price) return false;
      if (PriceUnit != other.PriceUnit) return false;
      if (ImageUrl != other.ImageUrl) return false;
      if (TareWeight != other.TareWeight) return false;
      if (Expand != other.Expand) return false;
      // Kept unknown fields take part in equality, so two messages with the same known fields but
      // different unknown tags are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // XORs in only fields that differ from their starting values, so a message equal to a fresh
      // one hashes to 1 (plus any unknown-field hash), matching Equals on the known fields.
      int hash = 1;
      if (plu_ != null) hash ^= Plu.GetHashCode();
      if (IsSale != false) hash ^= IsSale.GetHashCode();
      if (IsLock != false) hash ^= IsLock.GetHashCode();
      if (Price != 0L) hash ^= Price.GetHashCode();
      // Compares against Weight, not zero, because Weight is this field's starting value.
      if (PriceUnit != global::EvdaRen.ElsaRenPb.PriceUnitType.Weight) hash ^= PriceUnit.GetHashCode();
      if (ImageUrl.Length != 0) hash ^= ImageUrl.GetHashCode();
      if (TareWeight != 0L) hash ^= TareWeight.GetHashCode();
      if (Expand.Length != 0) hash ^= Expand.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Returns the JSON diagnostic form, which is meant for logs and debugging rather than as a
      // format to parse back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage runs the buffer-based InternalWriteTo below, so all the field logic lives
      // in one place.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order, each only when it differs from its starting
      // value; CalculateSize skips exactly the same cases.
      if (plu_ != null) {
        // Tag 10 is field 1 shifted left by three bits with wire type 2 (length-delimited): 1 << 3
        // | 2 = 10. The nested message is written with its length in front.
        output.WriteRawTag(10);
        output.WriteMessage(Plu);
      }
      if (IsSale != false) {
        // Tag 16 is field 2 with wire type 0 (varint): 2 << 3 | 0 = 16. Only true is written, as a
        // single byte.
        output.WriteRawTag(16);
        output.WriteBool(IsSale);
      }
      if (IsLock != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsLock);
      }
      if (Price != 0L) {
        // Tag 32 is field 4 as a varint. A negative price is still written, as a ten-byte varint,
        // since the check is only against zero.
        output.WriteRawTag(32);
        output.WriteInt64(Price);
      }
      if (PriceUnit != global::EvdaRen.ElsaRenPb.PriceUnitType.Weight) {
        // Tag 40 is field 5 as a varint; the enum is written as its underlying int.
        output.WriteRawTag(40);
        output.WriteEnum((int) PriceUnit);
      }
      if (ImageUrl.Length != 0) {
        // Tag 50 is field 6 length-delimited: 6 << 3 | 2 = 50, followed by the UTF-8 byte length
        // and the bytes.
        output.WriteRawTag(50);
        output.WriteString(ImageUrl);
      }
      if (TareWeight != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(TareWeight);
      }
      if (Expand.Length != 0) {
        // Tag 66 is field 8 length-delimited: 8 << 3 | 2 = 66.
        output.WriteRawTag(66);
        output.WriteString(Expand);
      }
      // Unknown fields always come last, after all known fields, whatever order they arrived in.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (plu_ != null) {
        // Each tag costs one byte here because field numbers 1 to 15 fit in a one-byte tag; a
        // field number of 16 or more would need two.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Plu);
      }
      if (IsSale != false) {
        // A bool takes one tag byte and one value byte, so each set flag adds exactly 2.
        size += 1 + 1;
      }
      if (IsLock != false) {
        size += 1 + 1;
      }
      if (Price != 0L) {
        // ComputeInt64Size gives the varint length: for example a price of 300 takes 2 bytes, so
        // the field adds 3, while any negative value takes 10 bytes and adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Price);
      }
      if (PriceUnit != global::EvdaRen.ElsaRenPb.PriceUnitType.Weight) {
        // The enum's size follows its int value as a varint; a negative enum number would take 10
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PriceUnit);
      }
      if (ImageUrl.Length != 0) {
        // ComputeStringSize covers both the length prefix and the UTF-8 bytes, so a 5-character
        // ASCII URL adds 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ImageUrl);
      }
      if (TareWeight != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TareWeight);
      }
      if (Expand.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Expand);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(PluStatusInfo other) {
      // Merging null does nothing and throws nothing.
      if (other == null) {
        return;
      }
      // A set Plu is merged field by field into this message's Plu, created empty first if needed,
      // instead of replacing it.
      if (other.plu_ != null) {
        if (plu_ == null) {
          Plu = new global::EvdaRen.ElsaRenPb.PluInfo();
        }
        Plu.MergeFrom(other.Plu);
      }
      // Only non-default values are copied over, so merging can set IsSale to true but can never
      // reset it to false; the same holds for every scalar and string below.
      if (other.IsSale != false) {
        IsSale = other.IsSale;
      }
      if (other.IsLock != false) {
        IsLock = other.IsLock;
      }
      if (other.Price != 0L) {
        Price = other.Price;
      }
      if (other.PriceUnit != global::EvdaRen.ElsaRenPb.PriceUnitType.Weight) {
        PriceUnit = other.PriceUnit;
      }
      if (other.ImageUrl.Length != 0) {
        ImageUrl = other.ImageUrl;
      }
      if (other.TareWeight != 0L) {
        TareWeight = other.TareWeight;
      }
      if (other.Expand.Length != 0) {
        Expand = other.Expand;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage runs the InternalMergeFrom below; it merges into the current values and
      // does not clear them first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not handled below, including a known field number sent with an unexpected
            // wire type, is kept in _unknownFields so it is written back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 shows up more than once, each later copy is merged into the same Plu
            // object rather than replacing it.
            if (plu_ == null) {
              Plu = new global::EvdaRen.ElsaRenPb.PluInfo();
            }
            input.ReadMessage(Plu);
            break;
          }
          case 16: {
            // For scalar fields a repeated tag simply overwrites, so the last value in the input
            // wins.
            IsSale = input.ReadBool();
            break;
          }
          case 24: {
            IsLock = input.ReadBool();
            break;
          }
          case 32: {
            Price = input.ReadInt64();
            break;
          }
          case 40: {
            // The raw int is cast straight to the enum, so a number with no named member is kept
            // as that number and written back out unchanged.
            PriceUnit = (global::EvdaRen.ElsaRenPb.PriceUnitType) input.ReadEnum();
            break;
          }
          case 50: {
            // The value read goes through the ImageUrl setter and its null check.
            ImageUrl = input.ReadString();
            break;
          }
          case 56: {
            TareWeight = input.ReadInt64();
            break;
          }
          case 66: {
            Expand = input.ReadString();
            break;
          }
        }
      }
    }

  }

/// <summary>
/// 单品特征信息
/// </summary>
public sealed partial class PluFeatInfo : pb::IMessage<PluFeatInfo>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser for PluFeatInfo; its factory gives an empty message that the parse fills in.
    /// </summary>
    private static readonly pb::MessageParser<PluFeatInfo> _parser = new pb::MessageParser<PluFeatInfo>(() => new PluFeatInfo());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PluFeatInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Found by position 10 in the same MessageTypes list, so this index has to follow that
      // list's order.
      get { return global::EvdaRen.ElsaRenPb.SharedDefineReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PluFeatInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PluFeatInfo(PluFeatInfo other) : this() {
      // The nested PluInfo is copied through its Clone; featNum_ is a plain int copy.
      plu_ = other.plu_ != null ? other.plu_.Clone() : null;
      featNum_ = other.featNum_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PluFeatInfo Clone() {
      return new PluFeatInfo(this);
    }

    /// <summary>Field number for the "plu" field.</summary>
    public const int PluFieldNumber = 1;
    private global::EvdaRen.ElsaRenPb.PluInfo plu_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::EvdaRen.ElsaRenPb.PluInfo Plu {
      get { return plu_; }
      set {
        plu_ = value;
      }
    }

    /// <summary>Field number for the "featNum" field.</summary>
    public const int FeatNumFieldNumber = 2;
    /// <summary>
    /// Zero counts as "not set": it is left out of the hash, the wire output, the size and merges.
    /// </summary>
    private int featNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int FeatNum {
      get { return featNum_; }
      set {
        featNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PluFeatInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(PluFeatInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals copes with a null Plu on either side; unknown fields are compared at the end
      // as well.
      if (!object.Equals(Plu, other.Plu)) return false;
      if (FeatNum != other.FeatNum) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only a present Plu and a non-zero FeatNum change the hash from its start of 1.
      if (plu_ != null) hash ^= Plu.GetHashCode();
      if (FeatNum != 0) hash ^= FeatNum.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (plu_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Plu);
      }
      if (FeatNum != 0) {
        // Tag 16 is field 2 as a varint. A negative FeatNum is sign-extended and written as ten
        // bytes.
        output.WriteRawTag(16);
        output.WriteInt32(FeatNum);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (plu_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Plu);
      }
      if (FeatNum != 0) {
        // ComputeInt32Size follows the same rule: for example 5 takes 1 byte and 200 takes 2, and
        // any negative number takes 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FeatNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(PluFeatInfo other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      if (other.plu_ != null) {
        if (plu_ == null) {
          Plu = new global::EvdaRen.ElsaRenPb.PluInfo();
        }
        Plu.MergeFrom(other.Plu);
      }
      // A zero FeatNum in the source cannot overwrite a non-zero one here.
      if (other.FeatNum != 0) {
        FeatNum = other.FeatNum;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are kept so that a round trip does not lose them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field-1 entry merges into the existing Plu.
            if (plu_ == null) {
              Plu = new global::EvdaRen.ElsaRenPb.PluInfo();
            }
            input.ReadMessage(Plu);
            break;
          }
          case 16: {
            // A repeated tag 16 overwrites, so the last FeatNum in the input wins.
            FeatNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

/// <summary>
/// 单品匹配信息
/// </summary>
public sealed partial class PluMatchInfo : pb::IMessage<PluMatchInfo>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser for PluMatchInfo, built the same way as the other two.
    /// </summary>
    private static readonly pb::MessageParser<PluMatchInfo> _parser = new pb::MessageParser<PluMatchInfo>(() => new PluMatchInfo());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PluMatchInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Found by position 11 in the same MessageTypes list.
      get { return global::EvdaRen.ElsaRenPb.SharedDefineReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PluMatchInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PluMatchInfo(PluMatchInfo other) : this() {
      // PluStatusInfo.Clone above builds a new object through its copy constructor, which in turn
      // clones its PluInfo.
      pluStatusInfo_ = other.pluStatusInfo_ != null ? other.pluStatusInfo_.Clone() : null;
      // The list is cloned too, so adding to or removing from the copy's IconList leaves the
      // source's list as it was.
      iconList_ = other.iconList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PluMatchInfo Clone() {
      return new PluMatchInfo(this);
    }

    /// <summary>Field number for the "pluStatusInfo" field.</summary>
    public const int PluStatusInfoFieldNumber = 1;
    private global::EvdaRen.ElsaRenPb.PluStatusInfo pluStatusInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::EvdaRen.ElsaRenPb.PluStatusInfo PluStatusInfo {
      get { return pluStatusInfo_; }
      set {
        pluStatusInfo_ = value;
      }
    }

    /// <summary>Field number for the "iconList" field.</summary>
    public const int IconListFieldNumber = 2;
    /// <summary>
    /// Each list entry is written as its own length-delimited item under tag 18: field 2 &lt;&lt; 3
    /// | 2 = 18.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_iconList_codec
        = pb::FieldCodec.ForString(18);
    /// <summary>
    /// Readonly and created empty, so IconList is never null and cannot be swapped out; callers
    /// change its contents instead.
    /// </summary>
    private readonly pbc::RepeatedField<string> iconList_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<string> IconList {
      // There is no setter; callers use the RepeatedField's own methods, such as Add and Clear.
      get { return iconList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PluMatchInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(PluMatchInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(PluStatusInfo, other.PluStatusInfo)) return false;
      // RepeatedField equality compares the entries one by one in order, so the same strings in a
      // different order count as unequal.
      if(!iconList_.Equals(other.iconList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (pluStatusInfo_ != null) hash ^= PluStatusInfo.GetHashCode();
      // The list's hash is always XORed in, even when it is empty, unlike the optional message
      // field above.
      hash ^= iconList_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (pluStatusInfo_ != null) {
        // Tag 10 is field 1 length-delimited; the nested PluStatusInfo is written with its length
        // in front.
        output.WriteRawTag(10);
        output.WriteMessage(PluStatusInfo);
      }
      // Writes nothing for an empty list; otherwise one tag 18 plus string per entry, in list
      // order.
      iconList_.WriteTo(ref output, _repeated_iconList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (pluStatusInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PluStatusInfo);
      }
      // The list's size is counted with the same codec used for writing, so the two agree; an
      // empty list adds 0.
      size += iconList_.CalculateSize(_repeated_iconList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(PluMatchInfo other) {
      if (other == null) {
        return;
      }
      // A set PluStatusInfo in the source is merged into ours, created empty first if needed,
      // following PluStatusInfo.MergeFrom's rule that default values do not overwrite.
      if (other.pluStatusInfo_ != null) {
        if (pluStatusInfo_ == null) {
          PluStatusInfo = new global::EvdaRen.ElsaRenPb.PluStatusInfo();
        }
        PluStatusInfo.MergeFrom(other.PluStatusInfo);
      }
      // The source's entries are appended after the current ones; duplicates are kept and nothing
      // is removed.
      iconList_.Add(other.iconList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Repeated field-1 entries in the input merge into one PluStatusInfo rather than the
          // last one replacing the others.
          case 10: {
            if (pluStatusInfo_ == null) {
              PluStatusInfo = new global::EvdaRen.ElsaRenPb.PluStatusInfo();
            }
            input.ReadMessage(PluStatusInfo);
            break;
          }
          case 18: {
            // Each tag 18 appends one string, so entries build up across the whole input in the
            // order they arrive.
            iconList_.AddEntriesFrom(ref input, _repeated_iconList_codec);
            break;
          }
        }
      }
    }

  }

#endregion

}

#endregion Designer generated code
