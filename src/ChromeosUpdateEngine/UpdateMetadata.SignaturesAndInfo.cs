/*
 * Defines three protobuf messages for update metadata: Signatures with its nested Signature
 * entries, PartitionInfo (a size and a hash) and ImageInfo (six strings). Each is filled by its
 * static Parser through MergeFrom(CodedInputStream), turned back into wire bytes by CalculateSize
 * and WriteTo, and copied or compared by Clone, Equals and GetHashCode over the same fields.
 * Presence is tracked by bits in _hasBits0 for numbers and by a null backing field for bytes and
 * strings, and only present fields are written. Unrecognised tags are kept in _unknownFields and
 * written back out, so parsing and then writing keeps them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ChromeosUpdateEngine {
#region Messages

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
/// <summary>
///*
/// Update Engine data structures.
/// </summary>
public sealed partial class Signatures : pb::IMessage<Signatures> {
  /// <summary>
  /// Holds fields read from input whose tags this message does not handle; it stays null until one
  /// is seen, which is why the write, size and hash paths check for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  public static pb::MessageParser<Signatures> Parser { get { return _parser; } }
  /// <summary>
  /// The parser's factory gives each parse a fresh empty Signatures, which the parser then fills
  /// through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<Signatures> _parser = new pb::MessageParser<Signatures>(() => new Signatures());

  public static pbr::MessageDescriptor Descriptor {
    // Position 1 in the file descriptor's message list; reflection and JSON formatting use it to
    // describe this type.
    get { return global::ChromeosUpdateEngine.UpdateMetadataReflection.Descriptor.MessageTypes[1]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Signatures() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Signatures(Signatures other) : this() {
    // Clone on the repeated field gives the copy its own list of cloned entries, so later changes
    // to either message's list leave the other unchanged.
    signatures_ = other.signatures_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Signatures Clone() {
    return new Signatures(this);
  }

  /// <summary>Field number for the "signatures" field.</summary>
  public const int Signatures_FieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 shifted left three bits (8) plus wire type 2 for length-delimited data; each
  /// entry is written as its own tagged, length-prefixed Signature.
  /// </summary>
  private static readonly pb::FieldCodec<global::ChromeosUpdateEngine.Signatures.Types.Signature> _repeated_signatures_codec
      = pb::FieldCodec.ForMessage(10, global::ChromeosUpdateEngine.Signatures.Types.Signature.Parser);
  /// <summary>
  /// Readonly and created up front, so Signatures_ is never null and callers change the list in
  /// place rather than replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<global::ChromeosUpdateEngine.Signatures.Types.Signature> signatures_ = new pbc::RepeatedField<global::ChromeosUpdateEngine.Signatures.Types.Signature>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::ChromeosUpdateEngine.Signatures.Types.Signature> Signatures_ {
    get { return signatures_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as cast yields null for any other type, and the typed overload returns false for null.
    return Equals(other as Signatures);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Signatures other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The repeated field compares counts and then entries in order, so the same signatures in
    // another order make the messages unequal.
    if(!signatures_.Equals(other.signatures_)) return false;
    // Unknown fields take part as well: two messages with equal signature lists but different
    // unread tags are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= signatures_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as JSON text for debugging output.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // The list writes one tag-10 record per entry; unknown fields follow all known ones, so after
    // a round trip they sit at the end whatever their first position.
    signatures_.WriteTo(output, _repeated_signatures_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Each entry costs one tag byte, a varint length and the entry's own size; for example an
    // entry of 300 bytes adds 1 + 2 + 300 = 303.
    size += signatures_.CalculateSize(_repeated_signatures_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Signatures other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    // Appends the other message's entries after the existing ones; nothing is replaced or
    // deduplicated, so merging the same source twice lists its entries twice.
    signatures_.Add(other.signatures_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 when the input is used up, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag other than 10 is copied into _unknownFields rather than dropped, so WriteTo
          // can emit it again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Each tag-10 record adds one Signature, and repeated records accumulate in the order
          // read.
          signatures_.AddEntriesFrom(input, _repeated_signatures_codec);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the Signatures message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class Types {
    /// <summary>
    /// The update engine verifies that the hashes of all the inputs (operations
    /// data, kernel partition and rootfs partition) match the hashes in the
    /// signatures block and then uses the public key (in PEM format) stored in
    /// /usr/share/update_engine/update-payload-key.pub.pem to verify that the
    /// signature of input hash values matches the given value.
    /// </summary>
    public sealed partial class Signature : pb::IMessage<Signature> {
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Bit 1 marks Version as present and bit 2 marks UnpaddedSignatureSize; Data tracks presence
      /// by being non-null instead.
      /// </summary>
      private int _hasBits0;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<Signature> Parser { get { return _parser; } }
      private static readonly pb::MessageParser<Signature> _parser = new pb::MessageParser<Signature>(() => new Signature());

      public static pbr::MessageDescriptor Descriptor {
        // The first nested type declared inside the Signatures descriptor.
        get { return global::ChromeosUpdateEngine.Signatures.Descriptor.NestedTypes[0]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Signature() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Signature(Signature other) : this() {
        // Copying the presence bits together with the raw values keeps HasVersion and
        // HasUnpaddedSignatureSize the same in the copy.
        _hasBits0 = other._hasBits0;
        // The raw values are copied even when their bits are clear; they stay hidden because each
        // getter checks its bit first.
        version_ = other.version_;
        data_ = other.data_;
        unpaddedSignatureSize_ = other.unpaddedSignatureSize_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Signature Clone() {
        return new Signature(this);
      }

      /// <summary>Field number for the "version" field.</summary>
      public const int VersionFieldNumber = 1;
      private static readonly uint VersionDefaultValue = 0;

      private uint version_;
      /// <summary>
      ///*
      /// Deprecated, see new "Version" message.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ObsoleteAttribute()]
      public uint Version {
        // With bit 1 clear this returns 0 whatever version_ holds, so ClearVersion needs only to
        // drop the bit.
        get { if ((_hasBits0 & 1) != 0) { return version_; } else { return VersionDefaultValue; } }
        set {
          // Setting any value, 0 included, marks the field present, so WriteTo will emit it.
          _hasBits0 |= 1;
          version_ = value;
        }
      }
      /// <summary>Gets whether the "version" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ObsoleteAttribute()]
      public bool HasVersion {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "version" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ObsoleteAttribute()]
      public void ClearVersion() {
        // Leaves version_ as it was; only the bit matters to readers.
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "data" field.</summary>
      public const int DataFieldNumber = 2;
      private static readonly pb::ByteString DataDefaultValue = pb::ByteString.Empty;

      private pb::ByteString data_;
      /// <summary>
      ///*
      /// The Signature message is preceded by a uint32_t in network byte order
      /// specifying the length of the Signature message.
      /// 
      /// Then follows the signature bytes corresponding to:
      /// SHA256(fields 1 through 9 bytes + payload_hash_data)
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public pb::ByteString Data {
        // An unset field reads as an empty ByteString, never null.
        get { return data_ ?? DataDefaultValue; }
        set {
          // Null is rejected with an exception, so ClearData is the way to unset the field;
          // assigning an empty ByteString still counts as present.
          data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "data" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasData {
        get { return data_ != null; }
      }
      /// <summary>Clears the value of the "data" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearData() {
        data_ = null;
      }

      /// <summary>Field number for the "unpadded_signature_size" field.</summary>
      public const int UnpaddedSignatureSizeFieldNumber = 3;
      private static readonly uint UnpaddedSignatureSizeDefaultValue = 0;

      private uint unpaddedSignatureSize_;
      /// <summary>
      ///*
      /// Only present in major version = 2.
      /// Size in octets of the final unpadded update data
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public uint UnpaddedSignatureSize {
        // Uses bit 2, independent of Version's bit 1; with the bit clear this reads as 0.
        get { if ((_hasBits0 & 2) != 0) { return unpaddedSignatureSize_; } else { return UnpaddedSignatureSizeDefaultValue; } }
        set {
          _hasBits0 |= 2;
          unpaddedSignatureSize_ = value;
        }
      }
      /// <summary>Gets whether the "unpadded_signature_size" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasUnpaddedSignatureSize {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "unpadded_signature_size" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearUnpaddedSignatureSize() {
        // Leaves unpaddedSignatureSize_ in place; the getter ignores it while bit 2 is clear.
        _hasBits0 &= ~2;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as Signature);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(Signature other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Fields are compared through their getters, so an unset field equals one set to its
        // default: a Signature with Data cleared equals one with Data set to empty, although only
        // the latter writes a tag-18 record.
        if (Version != other.Version) return false;
        // ByteString's operators compare contents, not references.
        if (Data != other.Data) return false;
        if (UnpaddedSignatureSize != other.UnpaddedSignatureSize) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // Fields add their value as Equals reads it, so an unset field hashes like one set to its
        // default; the numbers, whose default hashes to 0, add only when present. Bit-wise XOR
        // makes the result independent of field order.
        if (HasVersion) hash ^= Version.GetHashCode();
        hash ^= Data.GetHashCode();
        if (HasUnpaddedSignatureSize) hash ^= UnpaddedSignatureSize.GetHashCode();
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
        // Fields are written in field-number order and only when present.
        if (HasVersion) {
          // Tag 8 is field 1 with wire type 0, a varint.
          output.WriteRawTag(8);
          output.WriteUInt32(Version);
        }
        if (HasData) {
          // Tag 18 is field 2 with wire type 2; WriteBytes puts a varint length before the bytes.
          output.WriteRawTag(18);
          output.WriteBytes(Data);
        }
        if (HasUnpaddedSignatureSize) {
          // Tag 29 is field 3 with wire type 5, a fixed four-byte little-endian value, so even 0
          // takes four bytes.
          output.WriteRawTag(29);
          output.WriteFixed32(UnpaddedSignatureSize);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        // Must match WriteTo byte for byte, since length prefixes and buffer sizes are taken from
        // this result.
        int size = 0;
        if (HasVersion) {
          // One tag byte plus the varint; for example Version 2 gives 1 + 1 = 2 bytes and 200
          // gives 1 + 2 = 3.
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Version);
        }
        if (HasData) {
          // The bytes size includes the length prefix: a 256-byte signature costs 1 + 2 + 256 =
          // 259.
          size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
        }
        if (HasUnpaddedSignatureSize) {
          // One tag byte plus the fixed four bytes, whatever the value.
          size += 1 + 4;
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(Signature other) {
        if (other == null) {
          return;
        }
        // Only fields present in other overwrite this message; absent ones leave current values
        // and bits as they are.
        if (other.HasVersion) {
          Version = other.Version;
        }
        if (other.HasData) {
          Data = other.Data;
        }
        if (other.HasUnpaddedSignatureSize) {
          UnpaddedSignatureSize = other.UnpaddedSignatureSize;
        }
        // Unknown fields from both messages are combined rather than replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // A later record for a field overwrites an earlier one, so the last value read wins.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              Version = input.ReadUInt32();
              break;
            }
            case 18: {
              Data = input.ReadBytes();
              break;
            }
            case 29: {
              // ReadFixed32 reads exactly four bytes, matching wire type 5 in tag 29.
              UnpaddedSignatureSize = input.ReadFixed32();
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

/// <summary>
///*
/// Update Engine data structures.
/// 
/// Partition information for the usage of differential updates. Its main usage is to
/// allow the verification of the already installed partitions.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PartitionInfo : pb::IMessage<PartitionInfo> {
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 marks Size as present; Hash is present when hash_ is non-null.
  /// </summary>
  private int _hasBits0;

  public static pb::MessageParser<PartitionInfo> Parser { get { return _parser; } }
  private static readonly pb::MessageParser<PartitionInfo> _parser = new pb::MessageParser<PartitionInfo>(() => new PartitionInfo());

  public static pbr::MessageDescriptor Descriptor {
    // Position 2 in the file descriptor's message list.
    get { return global::ChromeosUpdateEngine.UpdateMetadataReflection.Descriptor.MessageTypes[2]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PartitionInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PartitionInfo(PartitionInfo other) : this() {
    // Presence bits travel with the raw size so HasSize matches in the copy.
    _hasBits0 = other._hasBits0;
    size_ = other.size_;
    hash_ = other.hash_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PartitionInfo Clone() {
    return new PartitionInfo(this);
  }

  /// <summary>Field number for the "size" field.</summary>
  public const int SizeFieldNumber = 1;
  private static readonly ulong SizeDefaultValue = 0UL;

  private ulong size_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong Size {
    // With bit 1 clear this reads as 0UL, whatever size_ holds.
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
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "hash" field.</summary>
  public const int HashFieldNumber = 2;
  private static readonly pb::ByteString HashDefaultValue = pb::ByteString.Empty;

  private pb::ByteString hash_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pb::ByteString Hash {
    get { return hash_ ?? HashDefaultValue; }
    set {
      // Null throws, so ClearHash is the way to unset; an empty ByteString counts as present and
      // is written.
      hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "hash" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasHash {
    get { return hash_ != null; }
  }
  /// <summary>Clears the value of the "hash" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearHash() {
    hash_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PartitionInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PartitionInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compared through getters, so an absent Size equals 0 and an absent Hash equals an empty one.
    if (Size != other.Size) return false;
    if (Hash != other.Hash) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Size adds only when present, since 0 would add nothing anyway; Hash always adds, hashing as
    // empty when unset, in step with Equals.
    if (HasSize) hash ^= Size.GetHashCode();
    hash ^= Hash.GetHashCode();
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
    if (HasSize) {
      // Tag 8 is field 1 as a varint; a ulong takes 1 to 10 bytes this way.
      output.WriteRawTag(8);
      output.WriteUInt64(Size);
    }
    if (HasHash) {
      output.WriteRawTag(18);
      output.WriteBytes(Hash);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (HasSize) {
      // For example Size 4096 needs two varint bytes, so 1 + 2 = 3; the largest ulong needs ten,
      // giving 11.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Size);
    }
    if (HasHash) {
      // A 32-byte hash costs 1 tag byte + 1 length byte + 32 = 34 bytes.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Hash);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PartitionInfo other) {
    if (other == null) {
      return;
    }
    // Only present fields of other are copied, so an unset Size there leaves this Size alone.
    if (other.HasSize) {
      Size = other.Size;
    }
    if (other.HasHash) {
      Hash = other.Hash;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The last record for a field wins, and tags other than 8 and 18 go to _unknownFields.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Size = input.ReadUInt64();
          break;
        }
        case 18: {
          Hash = input.ReadBytes();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class ImageInfo : pb::IMessage<ImageInfo> {
  /// <summary>
  /// No _hasBits0 here: all six fields are strings whose presence is a non-null backing field.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  public static pb::MessageParser<ImageInfo> Parser { get { return _parser; } }
  private static readonly pb::MessageParser<ImageInfo> _parser = new pb::MessageParser<ImageInfo>(() => new ImageInfo());

  public static pbr::MessageDescriptor Descriptor {
    // Position 3 in the file descriptor's message list.
    get { return global::ChromeosUpdateEngine.UpdateMetadataReflection.Descriptor.MessageTypes[3]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ImageInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ImageInfo(ImageInfo other) : this() {
    // Strings are immutable, so sharing the references leaves the copy independent.
    board_ = other.board_;
    key_ = other.key_;
    channel_ = other.channel_;
    version_ = other.version_;
    buildChannel_ = other.buildChannel_;
    buildVersion_ = other.buildVersion_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ImageInfo Clone() {
    return new ImageInfo(this);
  }

  /// <summary>Field number for the "board" field.</summary>
  public const int BoardFieldNumber = 1;
  private static readonly string BoardDefaultValue = "";

  private string board_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Board {
    // Unset reads as the empty string, never null; the other five string fields work the same way.
    get { return board_ ?? BoardDefaultValue; }
    set {
      // Null throws; an empty string marks the field present and is written as tag 10 with length
      // 0.
      board_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "board" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasBoard {
    get { return board_ != null; }
  }
  /// <summary>Clears the value of the "board" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearBoard() {
    board_ = null;
  }

  /// <summary>Field number for the "key" field.</summary>
  public const int KeyFieldNumber = 2;
  private static readonly string KeyDefaultValue = "";

  private string key_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Key {
    get { return key_ ?? KeyDefaultValue; }
    set {
      key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "key" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasKey {
    get { return key_ != null; }
  }
  /// <summary>Clears the value of the "key" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearKey() {
    key_ = null;
  }

  /// <summary>Field number for the "channel" field.</summary>
  public const int ChannelFieldNumber = 3;
  private static readonly string ChannelDefaultValue = "";

  private string channel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Channel {
    get { return channel_ ?? ChannelDefaultValue; }
    set {
      channel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "channel" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasChannel {
    get { return channel_ != null; }
  }
  /// <summary>Clears the value of the "channel" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearChannel() {
    channel_ = null;
  }

  /// <summary>Field number for the "version" field.</summary>
  public const int VersionFieldNumber = 4;
  private static readonly string VersionDefaultValue = "";

  private string version_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Version {
    get { return version_ ?? VersionDefaultValue; }
    set {
      version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "version" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasVersion {
    get { return version_ != null; }
  }
  /// <summary>Clears the value of the "version" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearVersion() {
    version_ = null;
  }

  /// <summary>Field number for the "build_channel" field.</summary>
  public const int BuildChannelFieldNumber = 5;
  private static readonly string BuildChannelDefaultValue = "";

  private string buildChannel_;
  /// <summary>
  ///*
  /// The channel for the build, e.g. "stable-channel", "canary-channel".
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string BuildChannel {
    get { return buildChannel_ ?? BuildChannelDefaultValue; }
    set {
      buildChannel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "build_channel" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasBuildChannel {
    get { return buildChannel_ != null; }
  }
  /// <summary>Clears the value of the "build_channel" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearBuildChannel() {
    buildChannel_ = null;
  }

  /// <summary>Field number for the "build_version" field.</summary>
  public const int BuildVersionFieldNumber = 6;
  private static readonly string BuildVersionDefaultValue = "";

  private string buildVersion_;
  /// <summary>
  ///*
  /// The version for the build, i.e. 1.2.3 or 1.2.3-rc2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string BuildVersion {
    get { return buildVersion_ ?? BuildVersionDefaultValue; }
    set {
      buildVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "build_version" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasBuildVersion {
    get { return buildVersion_ != null; }
  }
  /// <summary>Clears the value of the "build_version" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearBuildVersion() {
    buildVersion_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ImageInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ImageInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Ordinal comparison through the getters, so an unset field and an empty one compare equal.
    if (Board != other.Board) return false;
    if (Key != other.Key) return false;
    if (Channel != other.Channel) return false;
    if (Version != other.Version) return false;
    if (BuildChannel != other.BuildChannel) return false;
    if (BuildVersion != other.BuildVersion) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Every field's hash is mixed in, set or not; an unset field hashes as the empty string,
    // matching Equals.
    hash ^= Board.GetHashCode();
    hash ^= Key.GetHashCode();
    hash ^= Channel.GetHashCode();
    hash ^= Version.GetHashCode();
    hash ^= BuildChannel.GetHashCode();
    hash ^= BuildVersion.GetHashCode();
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
    // Tags 10, 18, 26, 34, 42 and 50 are fields 1 to 6, each shifted left three bits plus wire
    // type 2; for example field 4 gives 4 × 8 + 2 = 34.
    if (HasBoard) {
      output.WriteRawTag(10);
      // WriteString encodes the text as UTF-8 behind a varint byte length.
      output.WriteString(Board);
    }
    if (HasKey) {
      output.WriteRawTag(18);
      output.WriteString(Key);
    }
    if (HasChannel) {
      output.WriteRawTag(26);
      output.WriteString(Channel);
    }
    if (HasVersion) {
      output.WriteRawTag(34);
      output.WriteString(Version);
    }
    if (HasBuildChannel) {
      output.WriteRawTag(42);
      output.WriteString(BuildChannel);
    }
    if (HasBuildVersion) {
      output.WriteRawTag(50);
      output.WriteString(BuildVersion);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (HasBoard) {
      // Counts UTF-8 bytes plus the length prefix; for example Board "abc" costs 1 + 1 + 3 = 5,
      // and a non-ASCII character adds more than one byte.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Board);
    }
    if (HasKey) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
    }
    if (HasChannel) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Channel);
    }
    if (HasVersion) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Version);
    }
    if (HasBuildChannel) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BuildChannel);
    }
    if (HasBuildVersion) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BuildVersion);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ImageInfo other) {
    if (other == null) {
      return;
    }
    // Only present strings overwrite, but a present empty string in other does replace a non-empty
    // value here.
    if (other.HasBoard) {
      Board = other.Board;
    }
    if (other.HasKey) {
      Key = other.Key;
    }
    if (other.HasChannel) {
      Channel = other.Channel;
    }
    if (other.HasVersion) {
      Version = other.Version;
    }
    if (other.HasBuildChannel) {
      BuildChannel = other.BuildChannel;
    }
    if (other.HasBuildVersion) {
      BuildVersion = other.BuildVersion;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Each recognised tag sets its string, later records overwriting earlier ones; ReadString
    // decodes the UTF-8 bytes.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          Board = input.ReadString();
          break;
        }
        case 18: {
          Key = input.ReadString();
          break;
        }
        case 26: {
          Channel = input.ReadString();
          break;
        }
        case 34: {
          Version = input.ReadString();
          break;
        }
        case 42: {
          BuildChannel = input.ReadString();
          break;
        }
        case 50: {
          BuildVersion = input.ReadString();
          break;
        }
      }
    }
  }

}
#endregion

}

#endregion Designer generated code
