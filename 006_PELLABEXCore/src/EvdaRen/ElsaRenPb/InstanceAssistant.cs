/*
 * Defines two protocol-buffer message classes on Google.Protobuf: a host record (instance, port,
 * group flag, group key and name, OS string, online flag, IPv4 and IPv6 address lists) and a group
 * record that holds a list of such hosts. Writing goes from WriteTo to InternalWriteTo,
 * CalculateSize predicts the byte count of that same output, and parsing goes from
 * MergeFrom(CodedInputStream) to InternalMergeFrom, which switches on each wire tag. Scalar fields
 * that hold their default (empty string, zero, false, DisableSync) are left out when writing,
 * sizing, hashing and merging from another message. Tags the classes do not handle are kept in an
 * unknown-field set and written back out, so they survive a read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace EvdaRen.ElsaRenPb {

  /// <summary>
  /// 同步主机信息
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class LocalSyncHostInfo : pb::IMessage<LocalSyncHostInfo>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory makes an empty host; parsing then fills that instance through
    /// the MergeFrom path below.
    /// </summary>
    private static readonly pb::MessageParser<LocalSyncHostInfo> _parser = new pb::MessageParser<LocalSyncHostInfo>(() => new LocalSyncHostInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<LocalSyncHostInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the shared descriptor's message list, so this
      // index must match where the host message sits in SharedDefineReflection.
      get { return global::EvdaRen.ElsaRenPb.SharedDefineReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Stays null until a tag that the switch in InternalMergeFrom does not handle is read, or
    /// until a merge brings unknown data in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LocalSyncHostInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LocalSyncHostInfo(LocalSyncHostInfo other) : this() {
      instance_ = other.instance_;
      port_ = other.port_;
      groupFlag_ = other.groupFlag_;
      groupKey_ = other.groupKey_;
      groupName_ = other.groupName_;
      systemOS_ = other.systemOS_;
      online_ = other.online_;
      // The address lists are cloned rather than shared, so adding to or removing from the copy's
      // lists leaves the source's lists unchanged; the strings can be shared because .NET strings
      // are immutable.
      ipv4List_ = other.ipv4List_.Clone();
      ipv6List_ = other.ipv6List_.Clone();
      // Unknown fields are copied as well, so a clone serializes to the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LocalSyncHostInfo Clone() {
      return new LocalSyncHostInfo(this);
    }

    /// <summary>Field number for the "instance" field.</summary>
    public const int InstanceFieldNumber = 1;
    /// <summary>
    /// String fields start as "" rather than null, and the setter rejects null with an exception;
    /// the Length checks in writing, sizing, hashing and merging depend on that.
    /// </summary>
    private string instance_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Instance {
      get { return instance_; }
      set {
        instance_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "port" field.</summary>
    public const int PortFieldNumber = 2;
    /// <summary>
    /// Zero counts as unset: a port of 0 is not written, so a reader cannot tell it apart from a
    /// missing port.
    /// </summary>
    private uint port_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Port {
      get { return port_; }
      set {
        port_ = value;
      }
    }

    /// <summary>Field number for the "group_flag" field.</summary>
    public const int GroupFlagFieldNumber = 3;
    /// <summary>
    /// DisableSync is treated as the default: a new message holds it, and it is skipped when
    /// writing, sizing, hashing and merging.
    /// </summary>
    private global::EvdaRen.ElsaRenPb.LocalSyncGroupFlagType groupFlag_ = global::EvdaRen.ElsaRenPb.LocalSyncGroupFlagType.DisableSync;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::EvdaRen.ElsaRenPb.LocalSyncGroupFlagType GroupFlag {
      get { return groupFlag_; }
      set {
        groupFlag_ = value;
      }
    }

    /// <summary>Field number for the "group_key" field.</summary>
    public const int GroupKeyFieldNumber = 4;
    private string groupKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string GroupKey {
      get { return groupKey_; }
      set {
        groupKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "group_name" field.</summary>
    public const int GroupNameFieldNumber = 5;
    private string groupName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string GroupName {
      get { return groupName_; }
      set {
        groupName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "system_o_s" field.</summary>
    public const int SystemOSFieldNumber = 6;
    private string systemOS_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SystemOS {
      get { return systemOS_; }
      set {
        systemOS_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "online" field.</summary>
    public const int OnlineFieldNumber = 7;
    private bool online_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Online {
      get { return online_; }
      set {
        online_ = value;
      }
    }

    /// <summary>Field number for the "ipv4_list" field.</summary>
    public const int Ipv4ListFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 shifted left three bits plus wire type 2 (length-delimited): 8*8+2 = 66.
    /// Each address is written as its own tag, length and bytes.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_ipv4List_codec
        = pb::FieldCodec.ForString(66);
    /// <summary>
    /// The list is readonly and exposed only through a getter, so callers fill it in place; Clone
    /// and MergeFrom rely on it never being replaced.
    /// </summary>
    private readonly pbc::RepeatedField<string> ipv4List_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> Ipv4List {
      get { return ipv4List_; }
    }

    /// <summary>Field number for the "ipv6_list" field.</summary>
    public const int Ipv6ListFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 with wire type 2: 9*8+2 = 74.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_ipv6List_codec
        = pb::FieldCodec.ForString(74);
    private readonly pbc::RepeatedField<string> ipv6List_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> Ipv6List {
      get { return ipv6List_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null argument or an object of another type becomes null through the cast, so the result
      // is false.
      return Equals(other as LocalSyncHostInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(LocalSyncHostInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value. The lists compare element by element in order, so the same
      // addresses listed in a different order count as unequal.
      if (Instance != other.Instance) return false;
      if (Port != other.Port) return false;
      if (GroupFlag != other.GroupFlag) return false;
      if (GroupKey != other.GroupKey) return false;
      if (GroupName != other.GroupName) return false;
      if (SystemOS != other.SystemOS) return false;
      if (Online != other.Online) return false;
      if(!ipv4List_.Equals(other.ipv4List_)) return false;
      if(!ipv6List_.Equals(other.ipv6List_)) return false;
      // Unknown fields take part too, so two hosts that differ only in unrecognized data are
      // unequal; the static Equals treats two null sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so equal messages hash alike.
      // Example: a host with only Port = 5 hashes to 1 ^ 5 = 4, because a uint hashes to its own
      // value.
      int hash = 1;
      if (Instance.Length != 0) hash ^= Instance.GetHashCode();
      if (Port != 0) hash ^= Port.GetHashCode();
      if (GroupFlag != global::EvdaRen.ElsaRenPb.LocalSyncGroupFlagType.DisableSync) hash ^= GroupFlag.GetHashCode();
      if (GroupKey.Length != 0) hash ^= GroupKey.GetHashCode();
      if (GroupName.Length != 0) hash ^= GroupName.GetHashCode();
      if (SystemOS.Length != 0) hash ^= SystemOS.GetHashCode();
      if (Online != false) hash ^= Online.GetHashCode();
      hash ^= ipv4List_.GetHashCode();
      hash ^= ipv6List_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces the JSON diagnostic form, which the DebuggerDisplay attribute on the class also
      // shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order. Each tag byte is the field number
      // times 8 plus the wire type: Instance 1*8+2 = 10, Port 2*8+0 = 16 (varint), GroupFlag 24,
      // GroupKey 34, GroupName 42, SystemOS 50, Online 7*8+0 = 56.
      if (Instance.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Instance);
      }
      if (Port != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Port);
      }
      if (GroupFlag != global::EvdaRen.ElsaRenPb.LocalSyncGroupFlagType.DisableSync) {
        output.WriteRawTag(24);
        // The enum goes out as its integer value in varint form.
        output.WriteEnum((int) GroupFlag);
      }
      if (GroupKey.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(GroupKey);
      }
      if (GroupName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(GroupName);
      }
      if (SystemOS.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(SystemOS);
      }
      if (Online != false) {
        output.WriteRawTag(56);
        output.WriteBool(Online);
      }
      // Each address is written as its own tagged entry, and an empty list writes nothing.
      ipv4List_.WriteTo(ref output, _repeated_ipv4List_codec);
      ipv6List_.WriteTo(ref output, _repeated_ipv6List_codec);
      // Unknown fields are appended after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // This must match InternalWriteTo byte for byte. The leading 1 is the tag, which fits in one
      // byte for field numbers up to 15. Example: Instance "ab" adds 1 + (1 length byte + 2) = 4.
      int size = 0;
      if (Instance.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Instance);
      }
      if (Port != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Port);
      }
      if (GroupFlag != global::EvdaRen.ElsaRenPb.LocalSyncGroupFlagType.DisableSync) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GroupFlag);
      }
      if (GroupKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GroupKey);
      }
      if (GroupName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GroupName);
      }
      if (SystemOS.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SystemOS);
      }
      if (Online != false) {
        // A true bool is always one tag byte plus one varint byte.
        size += 1 + 1;
      }
      size += ipv4List_.CalculateSize(_repeated_ipv4List_codec);
      size += ipv6List_.CalculateSize(_repeated_ipv6List_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(LocalSyncHostInfo other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default scalars overwrite, so a merge can set a field but never clear it back to
      // "", 0, false or DisableSync.
      if (other.Instance.Length != 0) {
        Instance = other.Instance;
      }
      if (other.Port != 0) {
        Port = other.Port;
      }
      if (other.GroupFlag != global::EvdaRen.ElsaRenPb.LocalSyncGroupFlagType.DisableSync) {
        GroupFlag = other.GroupFlag;
      }
      if (other.GroupKey.Length != 0) {
        GroupKey = other.GroupKey;
      }
      if (other.GroupName.Length != 0) {
        GroupName = other.GroupName;
      }
      if (other.SystemOS.Length != 0) {
        SystemOS = other.SystemOS;
      }
      if (other.Online != false) {
        Online = other.Online;
      }
      // The lists are appended, not replaced. Example: this message's Ipv4List [a] merged with [b]
      // becomes [a, b], and duplicates are kept.
      ipv4List_.Add(other.ipv4List_);
      ipv6List_.Add(other.ipv6List_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes to InternalMergeFrom, which merges into this instance rather than
      // resetting it first.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input. Fields may come in any order or repeat; a later
      // scalar overwrites an earlier one, and list entries accumulate.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any other tag is stored as unknown. This includes a known field number sent with
          // another wire type; for example, tag 17 (field 2, wire type 1) does not reach the Port
          // case.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Instance = input.ReadString();
            break;
          }
          case 16: {
            Port = input.ReadUInt32();
            break;
          }
          case 24: {
            // The cast does not check the range, so a number with no named enum member is kept as
            // that raw value.
            GroupFlag = (global::EvdaRen.ElsaRenPb.LocalSyncGroupFlagType) input.ReadEnum();
            break;
          }
          case 34: {
            GroupKey = input.ReadString();
            break;
          }
          case 42: {
            GroupName = input.ReadString();
            break;
          }
          case 50: {
            SystemOS = input.ReadString();
            break;
          }
          case 56: {
            Online = input.ReadBool();
            break;
          }
          // Each occurrence of tag 66 adds one address to the list.
          case 66: {
            ipv4List_.AddEntriesFrom(ref input, _repeated_ipv4List_codec);
            break;
          }
          case 74: {
            ipv6List_.AddEntriesFrom(ref input, _repeated_ipv6List_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 分组信息
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class LocalSyncGroupInfo : pb::IMessage<LocalSyncGroupInfo>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser for group messages; hosts nested inside a group are read with
    /// LocalSyncHostInfo.Parser through the codec below.
    /// </summary>
    private static readonly pb::MessageParser<LocalSyncGroupInfo> _parser = new pb::MessageParser<LocalSyncGroupInfo>(() => new LocalSyncGroupInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<LocalSyncGroupInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // This is the next position in the same shared message list and must match the group
      // message's place in it.
      get { return global::EvdaRen.ElsaRenPb.SharedDefineReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LocalSyncGroupInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LocalSyncGroupInfo(LocalSyncGroupInfo other) : this() {
      // The host list is cloned so that changes to the copy's list membership leave the source's
      // list unchanged.
      groupKey_ = other.groupKey_;
      groupName_ = other.groupName_;
      hostList_ = other.hostList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LocalSyncGroupInfo Clone() {
      return new LocalSyncGroupInfo(this);
    }

    /// <summary>Field number for the "group_key" field.</summary>
    public const int GroupKeyFieldNumber = 1;
    private string groupKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string GroupKey {
      get { return groupKey_; }
      set {
        groupKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "group_name" field.</summary>
    public const int GroupNameFieldNumber = 2;
    private string groupName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string GroupName {
      get { return groupName_; }
      set {
        groupName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "host_list" field.</summary>
    public const int HostListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2: 3*8+2 = 26. Each host is written as a length-prefixed
    /// nested message and parsed back with the host parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::EvdaRen.ElsaRenPb.LocalSyncHostInfo> _repeated_hostList_codec
        = pb::FieldCodec.ForMessage(26, global::EvdaRen.ElsaRenPb.LocalSyncHostInfo.Parser);
    private readonly pbc::RepeatedField<global::EvdaRen.ElsaRenPb.LocalSyncHostInfo> hostList_ = new pbc::RepeatedField<global::EvdaRen.ElsaRenPb.LocalSyncHostInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::EvdaRen.ElsaRenPb.LocalSyncHostInfo> HostList {
      get { return hostList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as LocalSyncGroupInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(LocalSyncGroupInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Hosts compare in order using LocalSyncHostInfo.Equals, so the same hosts in a different
      // order make the groups unequal.
      if (GroupKey != other.GroupKey) return false;
      if (GroupName != other.GroupName) return false;
      if(!hostList_.Equals(other.hostList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Same scheme as the host hash: start at 1, XOR in the non-default fields, the host list and
      // any unknown fields.
      int hash = 1;
      if (GroupKey.Length != 0) hash ^= GroupKey.GetHashCode();
      if (GroupName.Length != 0) hash ^= GroupName.GetHashCode();
      hash ^= hostList_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tags 10 and 18 are fields 1 and 2, both length-delimited: 1*8+2 and 2*8+2.
      if (GroupKey.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(GroupKey);
      }
      if (GroupName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(GroupName);
      }
      // Each host goes out as tag 26, then its byte length, then its own serialized fields.
      hostList_.WriteTo(ref output, _repeated_hostList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must mirror InternalWriteTo; any change to the write order or conditions needs the same
      // change here, or length prefixes computed by enclosing writers will be wrong.
      int size = 0;
      if (GroupKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GroupKey);
      }
      if (GroupName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GroupName);
      }
      // The list size covers every host's tag, length prefix and nested CalculateSize result.
      size += hostList_.CalculateSize(_repeated_hostList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(LocalSyncGroupInfo other) {
      if (other == null) {
        return;
      }
      // As with hosts, empty strings in the source never overwrite this group's values.
      if (other.GroupKey.Length != 0) {
        GroupKey = other.GroupKey;
      }
      if (other.GroupName.Length != 0) {
        GroupName = other.GroupName;
      }
      // Hosts are appended, with no check for duplicates. Example: merging two groups that both
      // list the same host leaves that host in the list twice.
      hostList_.Add(other.hostList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input; key and name keep the last
      // value seen.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unhandled tags go to the unknown-field set, so the group writes them back out
          // unchanged.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            GroupKey = input.ReadString();
            break;
          }
          case 18: {
            GroupName = input.ReadString();
            break;
          }
          // Each tag-26 entry parses one complete host message and appends it, so hosts arrive in
          // the order they appear in the input.
          case 26: {
            hostList_.AddEntriesFrom(ref input, _repeated_hostList_codec);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
