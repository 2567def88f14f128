#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ChromeosUpdateEngine {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DynamicPartitionGroup : pb::IMessage<DynamicPartitionGroup> {
    private static readonly pb::MessageParser<DynamicPartitionGroup> _parser = new pb::MessageParser<DynamicPartitionGroup>(() => new DynamicPartitionGroup());
    private pb::UnknownFieldSet _unknownFields;
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DynamicPartitionGroup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ChromeosUpdateEngine.UpdateMetadataReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DynamicPartitionGroup() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DynamicPartitionGroup(DynamicPartitionGroup other) : this() {
      // The has-bits are copied before the fields so the copy reports the same presence as the
      // source; the repeated field and unknown fields are cloned so later edits to one message do
      // not show in the other.
      _hasBits0 = other._hasBits0;
      name_ = other.name_;
      size_ = other.size_;
      partitionNames_ = other.partitionNames_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DynamicPartitionGroup Clone() {
      return new DynamicPartitionGroup(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private readonly static string NameDefaultValue = "";

    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasName {
      // Name presence is tracked by null rather than a has-bit; the setter rejects null, so
      // ClearName is the only way back to the unset state.
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearName() {
      name_ = null;
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 2;
    private readonly static ulong SizeDefaultValue = 0UL;

    private ulong size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Size {
      // Size is proto2 optional: bit 0 of _hasBits0 records presence, so reading an unset Size
      // yields 0 while HasSize stays false; this lets a stored zero be told apart from an absent
      // field.
      get { if ((_hasBits0 & 1) != 0) { return size_; } else { return SizeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        size_ = value;
      }
    }
    /// <summary>Gets whether the "size" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasSize {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "size" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearSize() {
      // Only the presence bit is cleared; size_ keeps its old value, but the getter hides it, and
      // setting Size again overwrites it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "partition_names" field.</summary>
    public const int PartitionNamesFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _repeated_partitionNames_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> partitionNames_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> PartitionNames {
      get { return partitionNames_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DynamicPartitionGroup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DynamicPartitionGroup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Unset and empty names compare equal here because Name returns "" when unset, and an unset
      // Size equals a Size of 0, yet GetHashCode below only mixes set fields, so equal messages
      // can still hash the same.
      if (Name != other.Name) return false;
      if (Size != other.Size) return false;
      // Partition names compare in order, so the same names in a different order make the groups
      // unequal.
      if(!partitionNames_.Equals(other.partitionNames_)) return false;
      // Unknown fields take part in equality, so two messages that differ only in fields this code
      // does not know are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (HasName) hash ^= Name.GetHashCode();
      if (HasSize) hash ^= Size.GetHashCode();
      hash ^= partitionNames_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HasName) {
        // 10 is field 1 with wire type 2 (1 << 3 | 2) and 16 is field 2 as a varint (2 << 3 | 0);
        // both tags fit in one byte, which is why CalculateSize adds 1 for each.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (HasSize) {
        output.WriteRawTag(16);
        output.WriteUInt64(Size);
      }
      partitionNames_.WriteTo(output, _repeated_partitionNames_codec);
      // Unknown fields are written last so data read from a newer producer survives a read and
      // write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (HasName) {
        // For example, a name of 6 ASCII characters costs 1 tag byte, 1 length byte and 6 data
        // bytes, 8 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasSize) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Size);
      }
      size += partitionNames_.CalculateSize(_repeated_partitionNames_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DynamicPartitionGroup other) {
      if (other == null) {
        return;
      }
      if (other.HasName) {
        // Only fields set on the other message overwrite this one; repeated names are appended,
        // not replaced, so merging a group into itself doubles its partition list.
        Name = other.Name;
      }
      if (other.HasSize) {
        Size = other.Size;
      }
      partitionNames_.Add(other.partitionNames_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A tag of 0 means the end of input; any tag not listed, including a field sent with an
      // unexpected wire type, is kept as an unknown field instead of failing.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A later occurrence of the same scalar field replaces the earlier one, so the last
            // value read wins.
            Name = input.ReadString();
            break;
          }
          case 16: {
            Size = input.ReadUInt64();
            break;
          }
          case 26: {
            // AddEntriesFrom appends, so reading into a message that already has names adds to
            // them instead of replacing them.
            partitionNames_.AddEntriesFrom(input, _repeated_partitionNames_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DynamicPartitionMetadata : pb::IMessage<DynamicPartitionMetadata> {
    private static readonly pb::MessageParser<DynamicPartitionMetadata> _parser = new pb::MessageParser<DynamicPartitionMetadata>(() => new DynamicPartitionMetadata());
    private pb::UnknownFieldSet _unknownFields;
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DynamicPartitionMetadata> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ChromeosUpdateEngine.UpdateMetadataReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DynamicPartitionMetadata() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DynamicPartitionMetadata(DynamicPartitionMetadata other) : this() {
      // The has-bits are copied so the copy keeps whether SnapshotEnabled was set; the groups list
      // and every group in it are cloned.
      _hasBits0 = other._hasBits0;
      groups_ = other.groups_.Clone();
      snapshotEnabled_ = other.snapshotEnabled_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DynamicPartitionMetadata Clone() {
      return new DynamicPartitionMetadata(this);
    }

    /// <summary>Field number for the "groups" field.</summary>
    public const int GroupsFieldNumber = 1;
    private static readonly pb::FieldCodec<global::ChromeosUpdateEngine.DynamicPartitionGroup> _repeated_groups_codec
        = pb::FieldCodec.ForMessage(10, global::ChromeosUpdateEngine.DynamicPartitionGroup.Parser);
    private readonly pbc::RepeatedField<global::ChromeosUpdateEngine.DynamicPartitionGroup> groups_ = new pbc::RepeatedField<global::ChromeosUpdateEngine.DynamicPartitionGroup>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::ChromeosUpdateEngine.DynamicPartitionGroup> Groups {
      get { return groups_; }
    }

    /// <summary>Field number for the "snapshot_enabled" field.</summary>
    public const int SnapshotEnabledFieldNumber = 2;
    private readonly static bool SnapshotEnabledDefaultValue = false;

    private bool snapshotEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool SnapshotEnabled {
      // An unset SnapshotEnabled reads as false but HasSnapshotEnabled stays false, so writing
      // only happens when it was set explicitly, even when set to false.
      get { if ((_hasBits0 & 1) != 0) { return snapshotEnabled_; } else { return SnapshotEnabledDefaultValue; } }
      set {
        _hasBits0 |= 1;
        snapshotEnabled_ = value;
      }
    }
    /// <summary>Gets whether the "snapshot_enabled" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasSnapshotEnabled {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "snapshot_enabled" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearSnapshotEnabled() {
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DynamicPartitionMetadata);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DynamicPartitionMetadata other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Groups compare element by element in order, using DynamicPartitionGroup equality.
      if(!groups_.Equals(other.groups_)) return false;
      if (SnapshotEnabled != other.SnapshotEnabled) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= groups_.GetHashCode();
      if (HasSnapshotEnabled) hash ^= SnapshotEnabled.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      groups_.WriteTo(output, _repeated_groups_codec);
      if (HasSnapshotEnabled) {
        output.WriteRawTag(16);
        output.WriteBool(SnapshotEnabled);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += groups_.CalculateSize(_repeated_groups_codec);
      if (HasSnapshotEnabled) {
        // One byte for tag 16 and one byte for the bool, which is always encoded as a single
        // varint byte of 0 or 1.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DynamicPartitionMetadata other) {
      if (other == null) {
        return;
      }
      // Groups from the other message are appended after the existing ones; groups with the same
      // name are not combined.
      groups_.Add(other.groups_);
      if (other.HasSnapshotEnabled) {
        SnapshotEnabled = other.SnapshotEnabled;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each occurrence of tag 10 parses one more group and appends it, so groups keep the
            // order in which they appear in the input.
            groups_.AddEntriesFrom(input, _repeated_groups_codec);
            break;
          }
          case 16: {
            SnapshotEnabled = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
