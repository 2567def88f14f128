/*
 * Five protocol buffer message classes hold an update manifest as nested data. A
 * DeltaArchiveManifest holds lists of InstallOperation and PartitionUpdate entries plus info
 * messages, each PartitionUpdate holds its own operations and extents, and
 * DynamicPartitionMetadata holds a list of DynamicPartitionGroup. In every class a static parser
 * creates an empty instance and fills it through MergeFrom(CodedInputStream), which dispatches on
 * wire tags, while output goes through CalculateSize and WriteTo in field-number order. Presence
 * lives in each instance: bits in _hasBits0 for numbers, enums and bools, and null references for
 * strings, bytes and nested messages. Unrecognized tags are kept and written back.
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
  public sealed partial class InstallOperation : pb::IMessage<InstallOperation> {
    /// <summary>
    /// Shared by every parse of this type. The factory lambda gives the parser a fresh empty
    /// InstallOperation, which it then fills from the input through MergeFrom(CodedInputStream), so
    /// parsed messages start with all presence bits clear and all lists empty.
    /// </summary>
    private static readonly pb::MessageParser<InstallOperation> _parser = new pb::MessageParser<InstallOperation>(() => new InstallOperation());
    /// <summary>
    /// Holds every field whose tag matches no case in MergeFrom(CodedInputStream). It stays null
    /// until the first such field arrives. WriteTo emits it after the known fields, CalculateSize
    /// counts it, and Equals and GetHashCode include it, so bytes this class does not model survive
    /// a parse and re-serialize unchanged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the five scalar fields: 1 for type, 2 for data_offset, 4 for data_length,
    /// 8 for src_length and 16 for dst_length. The two hash fields do not use bits, since a null
    /// reference already marks them unset. Copying this int copies the presence of every scalar at
    /// once.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<InstallOperation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 picks this message's descriptor from the file-level list of message types, so it
      // must match this message's position in that list. The other classes here use 5, 6, 7 and 8,
      // and reordering messages in the schema would require every one of these indexes to shift
      // with it.
      get { return global::ChromeosUpdateEngine.UpdateMetadataReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public InstallOperation() {
      // Runs for every instance, including copies, because the copy constructor chains to this
      // constructor through this() before it assigns any field.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public InstallOperation(InstallOperation other) : this() {
      // The presence bits are copied as one int, so the copy reports the same Has* answers as the
      // source for every scalar. The scalar values follow, and hidden stale values behind cleared
      // bits are copied too but stay invisible through the getters.
      _hasBits0 = other._hasBits0;
      type_ = other.type_;
      dataOffset_ = other.dataOffset_;
      dataLength_ = other.dataLength_;
      // Cloning gives the copy its own list object, so adding or removing extents on the copy
      // leaves the source's list unchanged.
      srcExtents_ = other.srcExtents_.Clone();
      srcLength_ = other.srcLength_;
      dstExtents_ = other.dstExtents_.Clone();
      dstLength_ = other.dstLength_;
      // Both hash fields are assigned by reference. Sharing is harmless because a ByteString
      // cannot be changed after it is built, and a null reference is copied as null, so an unset
      // hash stays unset in the copy.
      dataSha256Hash_ = other.dataSha256Hash_;
      srcSha256Hash_ = other.srcSha256Hash_;
      // Copies the unknown-field set so the new message owns its own one, and later merges into
      // either message do not show up in the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public InstallOperation Clone() {
      // Delegates to the copy constructor, so Clone and new InstallOperation(x) give the same
      // result and a change to either field list only needs to be made in one place.
      return new InstallOperation(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Returned by the Type getter while bit 1 is clear. Replace is the enum's zero member, so an
    /// unset type and a type explicitly set to Replace read the same; only HasType can tell them
    /// apart, and only the explicit one is written to the output.
    /// </summary>
    private readonly static global::ChromeosUpdateEngine.InstallOperation.Types.Type TypeDefaultValue = global::ChromeosUpdateEngine.InstallOperation.Types.Type.Replace;

    private global::ChromeosUpdateEngine.InstallOperation.Types.Type type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.InstallOperation.Types.Type Type {
      // Reads through the presence bit rather than the stored value, so after ClearType the old
      // type_ is still in memory but callers see Replace.
      get { if ((_hasBits0 & 1) != 0) { return type_; } else { return TypeDefaultValue; } }
      set {
        // The bit is set before the value is stored, and any assignment sets it, even of the
        // default. For example, DataOffset = 0 makes HasDataOffset true, and WriteTo then emits
        // tag 16 followed by a single zero byte, two bytes that an unset field would not produce.
        _hasBits0 |= 1;
        type_ = value;
      }
    }
    /// <summary>Gets whether the "type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasType {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearType() {
      // Clearing flips only the presence bit. type_ keeps its old value, but the getter hides it
      // and the next set overwrites it, so nothing has to reset the backing field.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "data_offset" field.</summary>
    public const int DataOffsetFieldNumber = 2;
    private readonly static ulong DataOffsetDefaultValue = 0UL;

    private ulong dataOffset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong DataOffset {
      get { if ((_hasBits0 & 2) != 0) { return dataOffset_; } else { return DataOffsetDefaultValue; } }
      set {
        _hasBits0 |= 2;
        dataOffset_ = value;
      }
    }
    /// <summary>Gets whether the "data_offset" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasDataOffset {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "data_offset" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearDataOffset() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "data_length" field.</summary>
    public const int DataLengthFieldNumber = 3;
    private readonly static ulong DataLengthDefaultValue = 0UL;

    private ulong dataLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong DataLength {
      get { if ((_hasBits0 & 4) != 0) { return dataLength_; } else { return DataLengthDefaultValue; } }
      set {
        _hasBits0 |= 4;
        dataLength_ = value;
      }
    }
    /// <summary>Gets whether the "data_length" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasDataLength {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "data_length" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearDataLength() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "src_extents" field.</summary>
    public const int SrcExtentsFieldNumber = 4;
    /// <summary>
    /// 34 is the full wire tag, not the field number: (4 &lt;&lt; 3) | 2, field 4 with the
    /// length-delimited wire type that embedded messages use. WriteTo, CalculateSize and the parse
    /// loop all go through this codec, and its tag has to match case 34 in
    /// MergeFrom(CodedInputStream) or extents would be read back as unknown fields.
    /// </summary>
    private static readonly pb::FieldCodec<global::ChromeosUpdateEngine.Extent> _repeated_srcExtents_codec
        = pb::FieldCodec.ForMessage(34, global::ChromeosUpdateEngine.Extent.Parser);
    /// <summary>
    /// Readonly with no setter. Callers add and remove extents through the property, and an empty
    /// list adds no bytes to the output because each element is written with its own tag and there
    /// are none.
    /// </summary>
    private readonly pbc::RepeatedField<global::ChromeosUpdateEngine.Extent> srcExtents_ = new pbc::RepeatedField<global::ChromeosUpdateEngine.Extent>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::ChromeosUpdateEngine.Extent> SrcExtents {
      get { return srcExtents_; }
    }

    /// <summary>Field number for the "src_length" field.</summary>
    public const int SrcLengthFieldNumber = 5;
    private readonly static ulong SrcLengthDefaultValue = 0UL;

    private ulong srcLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong SrcLength {
      get { if ((_hasBits0 & 8) != 0) { return srcLength_; } else { return SrcLengthDefaultValue; } }
      set {
        _hasBits0 |= 8;
        srcLength_ = value;
      }
    }
    /// <summary>Gets whether the "src_length" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasSrcLength {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "src_length" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearSrcLength() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "dst_extents" field.</summary>
    public const int DstExtentsFieldNumber = 6;
    /// <summary>
    /// Same pattern as the source extents but with tag 50, which is (6 &lt;&lt; 3) | 2, field 6
    /// length-delimited. The two lists share an element type, so only this tag tells a reader which
    /// list an extent belongs to.
    /// </summary>
    private static readonly pb::FieldCodec<global::ChromeosUpdateEngine.Extent> _repeated_dstExtents_codec
        = pb::FieldCodec.ForMessage(50, global::ChromeosUpdateEngine.Extent.Parser);
    private readonly pbc::RepeatedField<global::ChromeosUpdateEngine.Extent> dstExtents_ = new pbc::RepeatedField<global::ChromeosUpdateEngine.Extent>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::ChromeosUpdateEngine.Extent> DstExtents {
      get { return dstExtents_; }
    }

    /// <summary>Field number for the "dst_length" field.</summary>
    public const int DstLengthFieldNumber = 7;
    private readonly static ulong DstLengthDefaultValue = 0UL;

    private ulong dstLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong DstLength {
      get { if ((_hasBits0 & 16) != 0) { return dstLength_; } else { return DstLengthDefaultValue; } }
      set {
        _hasBits0 |= 16;
        dstLength_ = value;
      }
    }
    /// <summary>Gets whether the "dst_length" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasDstLength {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "dst_length" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearDstLength() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "data_sha256_hash" field.</summary>
    public const int DataSha256HashFieldNumber = 8;
    /// <summary>
    /// The value the getter hands out while dataSha256Hash_ is null. Presence for bytes fields is
    /// the null reference itself, so this default never marks the field as set.
    /// </summary>
    private readonly static pb::ByteString DataSha256HashDefaultValue = pb::ByteString.Empty;

    private pb::ByteString dataSha256Hash_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString DataSha256Hash {
      // Returns Empty when unset, so callers never receive null and can read Length directly. An
      // explicitly assigned empty ByteString is different: it counts as present and WriteTo emits
      // its tag with a zero length.
      get { return dataSha256Hash_ ?? DataSha256HashDefaultValue; }
      set {
        // Null is refused here by CheckNotNull, so a null can only be put back through
        // ClearDataSha256Hash, which keeps the null-means-unset rule for this field.
        dataSha256Hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "data_sha256_hash" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasDataSha256Hash {
      get { return dataSha256Hash_ != null; }
    }
    /// <summary>Clears the value of the "data_sha256_hash" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearDataSha256Hash() {
      dataSha256Hash_ = null;
    }

    /// <summary>Field number for the "src_sha256_hash" field.</summary>
    public const int SrcSha256HashFieldNumber = 9;
    private readonly static pb::ByteString SrcSha256HashDefaultValue = pb::ByteString.Empty;

    private pb::ByteString srcSha256Hash_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString SrcSha256Hash {
      get { return srcSha256Hash_ ?? SrcSha256HashDefaultValue; }
      set {
        srcSha256Hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "src_sha256_hash" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasSrcSha256Hash {
      get { return srcSha256Hash_ != null; }
    }
    /// <summary>Clears the value of the "src_sha256_hash" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearSrcSha256Hash() {
      srcSha256Hash_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast turns any object that is not an InstallOperation into null, and the typed
      // Equals returns false for null, so comparing with another type is false rather than an
      // exception.
      return Equals(other as InstallOperation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(InstallOperation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every scalar comparison goes through its getter, so an unset field equals one set to its
      // default. A message with DataOffset unset and one with DataOffset = 0 are equal here,
      // though their WriteTo output differs by two bytes.
      if (Type != other.Type) return false;
      if (DataOffset != other.DataOffset) return false;
      if (DataLength != other.DataLength) return false;
      if(!srcExtents_.Equals(other.srcExtents_)) return false;
      if (SrcLength != other.SrcLength) return false;
      if(!dstExtents_.Equals(other.dstExtents_)) return false;
      if (DstLength != other.DstLength) return false;
      // ByteString overloads != to compare contents, so two separately parsed hashes with the same
      // bytes count as equal. An unset hash reads as Empty and so equals an explicitly empty one.
      if (DataSha256Hash != other.DataSha256Hash) return false;
      if (SrcSha256Hash != other.SrcSha256Hash) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each part, so the order of the lines does not affect the
      // result. Scalars are mixed only when set, and every scalar default here hashes to 0
      // (Replace is 0 and 0UL hashes to 0), so skipping an unset field gives the same hash as
      // setting it to its default, which keeps this in step with Equals.
      int hash = 1;
      if (HasType) hash ^= Type.GetHashCode();
      if (HasDataOffset) hash ^= DataOffset.GetHashCode();
      if (HasDataLength) hash ^= DataLength.GetHashCode();
      hash ^= srcExtents_.GetHashCode();
      if (HasSrcLength) hash ^= SrcLength.GetHashCode();
      hash ^= dstExtents_.GetHashCode();
      if (HasDstLength) hash ^= DstLength.GetHashCode();
      // The hash fields are mixed even when unset, through their getters, so an unset hash
      // contributes the hash of Empty, the same as an explicitly empty one, matching how Equals
      // treats them.
      hash ^= DataSha256Hash.GetHashCode();
      hash ^= SrcSha256Hash.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Gives the message in the library's diagnostic JSON form, which is meant for logs and
      // debugging rather than for reading back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HasType) {
        // Tag 8 is (1 << 3) | 0, field 1 as a varint. The enum is written as its int value, so
        // renumbering a member in Types.Type changes the meaning of stored data.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (HasDataOffset) {
        output.WriteRawTag(16);
        output.WriteUInt64(DataOffset);
      }
      if (HasDataLength) {
        output.WriteRawTag(24);
        output.WriteUInt64(DataLength);
      }
      // Writes one tag-34 record per extent, each holding a length-prefixed Extent. An empty list
      // writes nothing, so no presence check is needed.
      srcExtents_.WriteTo(output, _repeated_srcExtents_codec);
      if (HasSrcLength) {
        output.WriteRawTag(40);
        output.WriteUInt64(SrcLength);
      }
      dstExtents_.WriteTo(output, _repeated_dstExtents_codec);
      if (HasDstLength) {
        output.WriteRawTag(56);
        output.WriteUInt64(DstLength);
      }
      // Tag 66 is (8 << 3) | 2, field 8 length-delimited. WriteBytes puts a varint length before
      // the raw bytes, so a 32-byte hash takes 1 tag byte, 1 length byte and 32 data bytes.
      if (HasDataSha256Hash) {
        output.WriteRawTag(66);
        output.WriteBytes(DataSha256Hash);
      }
      if (HasSrcSha256Hash) {
        output.WriteRawTag(74);
        output.WriteBytes(SrcSha256Hash);
      }
      // Unknown fields are written after all known ones. Readers of this format accept fields in
      // any order, so this placement keeps them without affecting how the known fields parse.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Each field number here is below 16, so each tag fits in one varint byte, which is the 1 +
      // added for every set field. For example, DataLength = 300 needs a two-byte varint, so it
      // adds 1 + 2 = 3 bytes.
      int size = 0;
      if (HasType) {
        // The enum size is the varint size of its int value, so every member declared in
        // Types.Type, all under 128, adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (HasDataOffset) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DataOffset);
      }
      if (HasDataLength) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DataLength);
      }
      size += srcExtents_.CalculateSize(_repeated_srcExtents_codec);
      if (HasSrcLength) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SrcLength);
      }
      size += dstExtents_.CalculateSize(_repeated_dstExtents_codec);
      if (HasDstLength) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DstLength);
      }
      if (HasDataSha256Hash) {
        // ComputeBytesSize already includes the length prefix. For a 32-byte hash it gives 1 + 32
        // = 33, and with the tag the field adds 34 bytes.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(DataSha256Hash);
      }
      if (HasSrcSha256Hash) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(SrcSha256Hash);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(InstallOperation other) {
      // Merging from null does nothing. Otherwise each scalar set in other overwrites this one,
      // scalars unset in other keep their current value, and lists are appended to rather than
      // replaced.
      if (other == null) {
        return;
      }
      if (other.HasType) {
        Type = other.Type;
      }
      if (other.HasDataOffset) {
        DataOffset = other.DataOffset;
      }
      if (other.HasDataLength) {
        DataLength = other.DataLength;
      }
      // Appends all of other's extents after the existing ones, so merging a message with two
      // source extents into one with three leaves five, in that order.
      srcExtents_.Add(other.srcExtents_);
      if (other.HasSrcLength) {
        SrcLength = other.SrcLength;
      }
      dstExtents_.Add(other.dstExtents_);
      if (other.HasDstLength) {
        DstLength = other.DstLength;
      }
      if (other.HasDataSha256Hash) {
        DataSha256Hash = other.DataSha256Hash;
      }
      if (other.HasSrcSha256Hash) {
        SrcSha256Hash = other.SrcSha256Hash;
      }
      // Combines the two unknown-field sets; if neither side has any, the field stays null and
      // WriteTo skips it.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of the current embedded message's
      // length, which ends the loop. A field that appears twice is handled in order, so the later
      // scalar value wins and list entries accumulate.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Cases match whole tags, so a known field number arriving with an unexpected wire
            // type also lands here. For example, field 4 sent as a varint has tag 32, not 34, and
            // is kept as an unknown field instead of being read as an extent.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The int is cast to the enum with no check, so a number that matches no declared
            // member is kept as-is in type_ and written back unchanged by WriteTo.
            Type = (global::ChromeosUpdateEngine.InstallOperation.Types.Type) input.ReadEnum();
            break;
          }
          case 16: {
            DataOffset = input.ReadUInt64();
            break;
          }
          case 24: {
            DataLength = input.ReadUInt64();
            break;
          }
          case 34: {
            // Each tag-34 record holds one length-prefixed Extent, and AddEntriesFrom parses it
            // through the codec's parser and appends it, so extents keep the order in which they
            // appear in the input.
            srcExtents_.AddEntriesFrom(input, _repeated_srcExtents_codec);
            break;
          }
          case 40: {
            SrcLength = input.ReadUInt64();
            break;
          }
          case 50: {
            dstExtents_.AddEntriesFrom(input, _repeated_dstExtents_codec);
            break;
          }
          case 56: {
            DstLength = input.ReadUInt64();
            break;
          }
          case 66: {
            DataSha256Hash = input.ReadBytes();
            break;
          }
          case 74: {
            SrcSha256Hash = input.ReadBytes();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the InstallOperation message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Members are declared out of numeric order, but only the numbers go on the wire. Replace =
      /// 0 also serves as the Type getter's default, so changing any number here changes how stored
      /// operations parse.
      /// </summary>
      public enum Type {
        [pbr::OriginalName("REPLACE")] Replace = 0,
        [pbr::OriginalName("REPLACE_BZ")] ReplaceBz = 1,
        [global::System.ObsoleteAttribute]
        [pbr::OriginalName("MOVE")] Move = 2,
        [global::System.ObsoleteAttribute]
        [pbr::OriginalName("BSDIFF")] Bsdiff = 3,
        [pbr::OriginalName("SOURCE_COPY")] SourceCopy = 4,
        [pbr::OriginalName("SOURCE_BSDIFF")] SourceBsdiff = 5,
        /// <summary>
        /// ReplaceXz is numbered 8 though it is declared before Zero (6) and Discard (7). The
        /// number, not the position, is what is written and read.
        /// </summary>
        [pbr::OriginalName("REPLACE_XZ")] ReplaceXz = 8,
        [pbr::OriginalName("ZERO")] Zero = 6,
        [pbr::OriginalName("DISCARD")] Discard = 7,
        [pbr::OriginalName("BROTLI_BSDIFF")] BrotliBsdiff = 10,
        [pbr::OriginalName("PUFFDIFF")] Puffdiff = 9,
      }

    }
    #endregion

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PartitionUpdate : pb::IMessage<PartitionUpdate> {
    private static readonly pb::MessageParser<PartitionUpdate> _parser = new pb::MessageParser<PartitionUpdate>(() => new PartitionUpdate());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the three scalar fields: 1 for run_postinstall, 2 for postinstall_optional
    /// and 4 for fec_roots. The strings, the salt and the nested messages use null references to
    /// mark themselves unset instead.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PartitionUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the same file-level list; it must stay in step with this message's position in
      // the schema.
      get { return global::ChromeosUpdateEngine.UpdateMetadataReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PartitionUpdate() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PartitionUpdate(PartitionUpdate other) : this() {
      // After the shared presence bits, nested messages are cloned when present and stay null when
      // absent, so the copy never shares a mutable PartitionInfo or Extent with the source.
      // Strings and the salt are shared because neither can be changed after it is built.
      _hasBits0 = other._hasBits0;
      partitionName_ = other.partitionName_;
      runPostinstall_ = other.runPostinstall_;
      postinstallPath_ = other.postinstallPath_;
      filesystemType_ = other.filesystemType_;
      newPartitionSignature_ = other.newPartitionSignature_.Clone();
      // The null check keeps an absent message absent in the copy instead of creating an empty
      // one, which Equals would then treat as different from the source.
      oldPartitionInfo_ = other.oldPartitionInfo_ != null ? other.oldPartitionInfo_.Clone() : null;
      newPartitionInfo_ = other.newPartitionInfo_ != null ? other.newPartitionInfo_.Clone() : null;
      operations_ = other.operations_.Clone();
      postinstallOptional_ = other.postinstallOptional_;
      hashTreeDataExtent_ = other.hashTreeDataExtent_ != null ? other.hashTreeDataExtent_.Clone() : null;
      hashTreeExtent_ = other.hashTreeExtent_ != null ? other.hashTreeExtent_.Clone() : null;
      hashTreeAlgorithm_ = other.hashTreeAlgorithm_;
      // The salt ByteString is shared by reference rather than copied, since its contents cannot
      // change.
      hashTreeSalt_ = other.hashTreeSalt_;
      fecDataExtent_ = other.fecDataExtent_ != null ? other.fecDataExtent_.Clone() : null;
      fecExtent_ = other.fecExtent_ != null ? other.fecExtent_.Clone() : null;
      fecRoots_ = other.fecRoots_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PartitionUpdate Clone() {
      return new PartitionUpdate(this);
    }

    /// <summary>Field number for the "partition_name" field.</summary>
    public const int PartitionNameFieldNumber = 1;
    /// <summary>
    /// Read back through the getter while partitionName_ is null. Because the getter never returns
    /// null, code reading PartitionName can compare it directly, while HasPartitionName separates
    /// "unset" from "set to empty".
    /// </summary>
    private readonly static string PartitionNameDefaultValue = "";

    private string partitionName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string PartitionName {
      get { return partitionName_ ?? PartitionNameDefaultValue; }
      set {
        // Setting any non-null string, including "", marks the name present and makes WriteTo emit
        // tag 10. Null is refused, so ClearPartitionName is the only way back to unset.
        partitionName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "partition_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasPartitionName {
      get { return partitionName_ != null; }
    }
    /// <summary>Clears the value of the "partition_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearPartitionName() {
      partitionName_ = null;
    }

    /// <summary>Field number for the "run_postinstall" field.</summary>
    public const int RunPostinstallFieldNumber = 2;
    private readonly static bool RunPostinstallDefaultValue = false;

    private bool runPostinstall_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool RunPostinstall {
      // Returns false while bit 1 is clear, so callers cannot tell "unset" from "explicitly false"
      // through this property; HasRunPostinstall tells them apart.
      get { if ((_hasBits0 & 1) != 0) { return runPostinstall_; } else { return RunPostinstallDefaultValue; } }
      set {
        _hasBits0 |= 1;
        runPostinstall_ = value;
      }
    }
    /// <summary>Gets whether the "run_postinstall" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasRunPostinstall {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "run_postinstall" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearRunPostinstall() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "postinstall_path" field.</summary>
    public const int PostinstallPathFieldNumber = 3;
    private readonly static string PostinstallPathDefaultValue = "";

    private string postinstallPath_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string PostinstallPath {
      get { return postinstallPath_ ?? PostinstallPathDefaultValue; }
      set {
        postinstallPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "postinstall_path" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasPostinstallPath {
      get { return postinstallPath_ != null; }
    }
    /// <summary>Clears the value of the "postinstall_path" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearPostinstallPath() {
      postinstallPath_ = null;
    }

    /// <summary>Field number for the "filesystem_type" field.</summary>
    public const int FilesystemTypeFieldNumber = 4;
    private readonly static string FilesystemTypeDefaultValue = "";

    private string filesystemType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string FilesystemType {
      get { return filesystemType_ ?? FilesystemTypeDefaultValue; }
      set {
        filesystemType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "filesystem_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasFilesystemType {
      get { return filesystemType_ != null; }
    }
    /// <summary>Clears the value of the "filesystem_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearFilesystemType() {
      filesystemType_ = null;
    }

    /// <summary>Field number for the "new_partition_signature" field.</summary>
    public const int NewPartitionSignatureFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2. Each signature is written as its own length-prefixed record
    /// with this tag, and the parse loop appends them in order.
    /// </summary>
    private static readonly pb::FieldCodec<global::ChromeosUpdateEngine.Signatures.Types.Signature> _repeated_newPartitionSignature_codec
        = pb::FieldCodec.ForMessage(42, global::ChromeosUpdateEngine.Signatures.Types.Signature.Parser);
    private readonly pbc::RepeatedField<global::ChromeosUpdateEngine.Signatures.Types.Signature> newPartitionSignature_ = new pbc::RepeatedField<global::ChromeosUpdateEngine.Signatures.Types.Signature>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::ChromeosUpdateEngine.Signatures.Types.Signature> NewPartitionSignature {
      get { return newPartitionSignature_; }
    }

    /// <summary>Field number for the "old_partition_info" field.</summary>
    public const int OldPartitionInfoFieldNumber = 6;
    /// <summary>
    /// A nested message has no default object and no Has property: the getter returns null while
    /// unset and the setter accepts null to clear it. Once a PartitionInfo is assigned, even an
    /// empty one, WriteTo emits tag 50 with a zero length.
    /// </summary>
    private global::ChromeosUpdateEngine.PartitionInfo oldPartitionInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.PartitionInfo OldPartitionInfo {
      get { return oldPartitionInfo_; }
      set {
        oldPartitionInfo_ = value;
      }
    }

    /// <summary>Field number for the "new_partition_info" field.</summary>
    public const int NewPartitionInfoFieldNumber = 7;
    private global::ChromeosUpdateEngine.PartitionInfo newPartitionInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.PartitionInfo NewPartitionInfo {
      get { return newPartitionInfo_; }
      set {
        newPartitionInfo_ = value;
      }
    }

    /// <summary>Field number for the "operations" field.</summary>
    public const int OperationsFieldNumber = 8;
    /// <summary>
    /// Tag 66 is (8 &lt;&lt; 3) | 2. Each operation is a complete InstallOperation written
    /// length-prefixed, so each one is framed on its own and the list keeps its order.
    /// </summary>
    private static readonly pb::FieldCodec<global::ChromeosUpdateEngine.InstallOperation> _repeated_operations_codec
        = pb::FieldCodec.ForMessage(66, global::ChromeosUpdateEngine.InstallOperation.Parser);
    private readonly pbc::RepeatedField<global::ChromeosUpdateEngine.InstallOperation> operations_ = new pbc::RepeatedField<global::ChromeosUpdateEngine.InstallOperation>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::ChromeosUpdateEngine.InstallOperation> Operations {
      get { return operations_; }
    }

    /// <summary>Field number for the "postinstall_optional" field.</summary>
    public const int PostinstallOptionalFieldNumber = 9;
    private readonly static bool PostinstallOptionalDefaultValue = false;

    private bool postinstallOptional_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool PostinstallOptional {
      // Reads false while bit 2 is clear; only HasPostinstallOptional shows whether the input
      // actually carried the field.
      get { if ((_hasBits0 & 2) != 0) { return postinstallOptional_; } else { return PostinstallOptionalDefaultValue; } }
      set {
        _hasBits0 |= 2;
        postinstallOptional_ = value;
      }
    }
    /// <summary>Gets whether the "postinstall_optional" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasPostinstallOptional {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "postinstall_optional" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearPostinstallOptional() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "hash_tree_data_extent" field.</summary>
    public const int HashTreeDataExtentFieldNumber = 10;
    /// <summary>
    /// Like the partition info fields, a null reference here means absent; the merge and parse code
    /// create an empty Extent before merging into it, so a present value is never replaced
    /// wholesale.
    /// </summary>
    private global::ChromeosUpdateEngine.Extent hashTreeDataExtent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.Extent HashTreeDataExtent {
      get { return hashTreeDataExtent_; }
      set {
        hashTreeDataExtent_ = value;
      }
    }

    /// <summary>Field number for the "hash_tree_extent" field.</summary>
    public const int HashTreeExtentFieldNumber = 11;
    private global::ChromeosUpdateEngine.Extent hashTreeExtent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.Extent HashTreeExtent {
      get { return hashTreeExtent_; }
      set {
        hashTreeExtent_ = value;
      }
    }

    /// <summary>Field number for the "hash_tree_algorithm" field.</summary>
    public const int HashTreeAlgorithmFieldNumber = 12;
    private readonly static string HashTreeAlgorithmDefaultValue = "";

    private string hashTreeAlgorithm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string HashTreeAlgorithm {
      get { return hashTreeAlgorithm_ ?? HashTreeAlgorithmDefaultValue; }
      set {
        hashTreeAlgorithm_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "hash_tree_algorithm" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasHashTreeAlgorithm {
      get { return hashTreeAlgorithm_ != null; }
    }
    /// <summary>Clears the value of the "hash_tree_algorithm" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearHashTreeAlgorithm() {
      hashTreeAlgorithm_ = null;
    }

    /// <summary>Field number for the "hash_tree_salt" field.</summary>
    public const int HashTreeSaltFieldNumber = 13;
    private readonly static pb::ByteString HashTreeSaltDefaultValue = pb::ByteString.Empty;

    private pb::ByteString hashTreeSalt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString HashTreeSalt {
      get { return hashTreeSalt_ ?? HashTreeSaltDefaultValue; }
      set {
        hashTreeSalt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "hash_tree_salt" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasHashTreeSalt {
      get { return hashTreeSalt_ != null; }
    }
    /// <summary>Clears the value of the "hash_tree_salt" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearHashTreeSalt() {
      hashTreeSalt_ = null;
    }

    /// <summary>Field number for the "fec_data_extent" field.</summary>
    public const int FecDataExtentFieldNumber = 14;
    private global::ChromeosUpdateEngine.Extent fecDataExtent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.Extent FecDataExtent {
      get { return fecDataExtent_; }
      set {
        fecDataExtent_ = value;
      }
    }

    /// <summary>Field number for the "fec_extent" field.</summary>
    public const int FecExtentFieldNumber = 15;
    private global::ChromeosUpdateEngine.Extent fecExtent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.Extent FecExtent {
      get { return fecExtent_; }
      set {
        fecExtent_ = value;
      }
    }

    /// <summary>Field number for the "fec_roots" field.</summary>
    public const int FecRootsFieldNumber = 16;
    /// <summary>
    /// The only non-zero default in this class: while bit 4 is clear, FecRoots reads as 2, not 0.
    /// Code that checks for an unset value by comparing with 0 would never see that case;
    /// HasFecRoots is the presence test.
    /// </summary>
    private readonly static uint FecRootsDefaultValue = 2;

    private uint fecRoots_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint FecRoots {
      // The getter hides fecRoots_ until the setter has run, so a fresh message reports 2 even
      // though the backing field holds 0.
      get { if ((_hasBits0 & 4) != 0) { return fecRoots_; } else { return FecRootsDefaultValue; } }
      set {
        _hasBits0 |= 4;
        fecRoots_ = value;
      }
    }
    /// <summary>Gets whether the "fec_roots" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasFecRoots {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "fec_roots" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearFecRoots() {
      _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PartitionUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PartitionUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by content through their getters, so an unset name equals one set to "".
      // Bools compare through getters too, so unset equals false.
      if (PartitionName != other.PartitionName) return false;
      if (RunPostinstall != other.RunPostinstall) return false;
      if (PostinstallPath != other.PostinstallPath) return false;
      if (FilesystemType != other.FilesystemType) return false;
      if(!newPartitionSignature_.Equals(other.newPartitionSignature_)) return false;
      // object.Equals treats two nulls as equal and null against any instance as unequal, so an
      // absent OldPartitionInfo differs from an empty one that was assigned, unlike the scalar
      // fields, where unset equals default.
      if (!object.Equals(OldPartitionInfo, other.OldPartitionInfo)) return false;
      if (!object.Equals(NewPartitionInfo, other.NewPartitionInfo)) return false;
      if(!operations_.Equals(other.operations_)) return false;
      if (PostinstallOptional != other.PostinstallOptional) return false;
      if (!object.Equals(HashTreeDataExtent, other.HashTreeDataExtent)) return false;
      if (!object.Equals(HashTreeExtent, other.HashTreeExtent)) return false;
      if (HashTreeAlgorithm != other.HashTreeAlgorithm) return false;
      if (HashTreeSalt != other.HashTreeSalt) return false;
      if (!object.Equals(FecDataExtent, other.FecDataExtent)) return false;
      if (!object.Equals(FecExtent, other.FecExtent)) return false;
      if (FecRoots != other.FecRoots) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Strings are mixed in whether set or not, via the getter's "". The bools are mixed only
      // when set, which matches Equals because false hashes to 0.
      hash ^= PartitionName.GetHashCode();
      if (HasRunPostinstall) hash ^= RunPostinstall.GetHashCode();
      hash ^= PostinstallPath.GetHashCode();
      hash ^= FilesystemType.GetHashCode();
      hash ^= newPartitionSignature_.GetHashCode();
      if (oldPartitionInfo_ != null) hash ^= OldPartitionInfo.GetHashCode();
      if (newPartitionInfo_ != null) hash ^= NewPartitionInfo.GetHashCode();
      hash ^= operations_.GetHashCode();
      if (HasPostinstallOptional) hash ^= PostinstallOptional.GetHashCode();
      if (hashTreeDataExtent_ != null) hash ^= HashTreeDataExtent.GetHashCode();
      if (hashTreeExtent_ != null) hash ^= HashTreeExtent.GetHashCode();
      hash ^= HashTreeAlgorithm.GetHashCode();
      hash ^= HashTreeSalt.GetHashCode();
      if (fecDataExtent_ != null) hash ^= FecDataExtent.GetHashCode();
      if (fecExtent_ != null) hash ^= FecExtent.GetHashCode();
      // FecRoots is mixed in unconditionally, so an unset value hashes as 2, the same as one
      // explicitly set to 2, which Equals also treats as equal.
      hash ^= FecRoots.GetHashCode();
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
      // Output follows field-number order: name, postinstall flag and path, filesystem type,
      // signatures, the two info messages, operations, then the verification fields and FEC roots,
      // then any unknown fields.
      if (HasPartitionName) {
        output.WriteRawTag(10);
        output.WriteString(PartitionName);
      }
      if (HasRunPostinstall) {
        output.WriteRawTag(16);
        output.WriteBool(RunPostinstall);
      }
      if (HasPostinstallPath) {
        output.WriteRawTag(26);
        output.WriteString(PostinstallPath);
      }
      if (HasFilesystemType) {
        output.WriteRawTag(34);
        output.WriteString(FilesystemType);
      }
      newPartitionSignature_.WriteTo(output, _repeated_newPartitionSignature_codec);
      // Nested messages are written with tag, length and body; WriteMessage computes the length
      // from the message's own CalculateSize, so each nested class's size and write methods must
      // agree.
      if (oldPartitionInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(OldPartitionInfo);
      }
      if (newPartitionInfo_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(NewPartitionInfo);
      }
      operations_.WriteTo(output, _repeated_operations_codec);
      if (HasPostinstallOptional) {
        output.WriteRawTag(72);
        output.WriteBool(PostinstallOptional);
      }
      if (hashTreeDataExtent_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(HashTreeDataExtent);
      }
      if (hashTreeExtent_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(HashTreeExtent);
      }
      if (HasHashTreeAlgorithm) {
        output.WriteRawTag(98);
        output.WriteString(HashTreeAlgorithm);
      }
      if (HasHashTreeSalt) {
        output.WriteRawTag(106);
        output.WriteBytes(HashTreeSalt);
      }
      if (fecDataExtent_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(FecDataExtent);
      }
      if (fecExtent_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(FecExtent);
      }
      if (HasFecRoots) {
        // Field 16 is the first whose tag does not fit in one byte: (16 << 3) | 0 = 128, which as
        // a varint is the two bytes 128 and 1, written here as raw bytes.
        output.WriteRawTag(128, 1);
        output.WriteUInt32(FecRoots);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (HasPartitionName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PartitionName);
      }
      if (HasRunPostinstall) {
        // A bool costs one tag byte plus one varint byte, whether true or false, so the size is a
        // plain 2 with no call.
        size += 1 + 1;
      }
      if (HasPostinstallPath) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PostinstallPath);
      }
      if (HasFilesystemType) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FilesystemType);
      }
      size += newPartitionSignature_.CalculateSize(_repeated_newPartitionSignature_codec);
      if (oldPartitionInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OldPartitionInfo);
      }
      if (newPartitionInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewPartitionInfo);
      }
      size += operations_.CalculateSize(_repeated_operations_codec);
      if (HasPostinstallOptional) {
        size += 1 + 1;
      }
      if (hashTreeDataExtent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HashTreeDataExtent);
      }
      if (hashTreeExtent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HashTreeExtent);
      }
      if (HasHashTreeAlgorithm) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HashTreeAlgorithm);
      }
      if (HasHashTreeSalt) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(HashTreeSalt);
      }
      if (fecDataExtent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FecDataExtent);
      }
      if (fecExtent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FecExtent);
      }
      if (HasFecRoots) {
        // Two bytes for the tag, as WriteTo writes it, plus the value. For example, FecRoots = 2
        // fits in one byte, so the field adds 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(FecRoots);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PartitionUpdate other) {
      if (other == null) {
        return;
      }
      if (other.HasPartitionName) {
        PartitionName = other.PartitionName;
      }
      if (other.HasRunPostinstall) {
        RunPostinstall = other.RunPostinstall;
      }
      if (other.HasPostinstallPath) {
        PostinstallPath = other.PostinstallPath;
      }
      if (other.HasFilesystemType) {
        FilesystemType = other.FilesystemType;
      }
      newPartitionSignature_.Add(other.newPartitionSignature_);
      // When other carries old partition info, an empty target is created if needed and other's
      // info is merged into it, so fields present in this one but absent in other survive the
      // merge.
      if (other.oldPartitionInfo_ != null) {
        if (oldPartitionInfo_ == null) {
          OldPartitionInfo = new global::ChromeosUpdateEngine.PartitionInfo();
        }
        // MergeFrom on the nested info applies the same rules again one level down: set fields
        // overwrite and lists append.
        OldPartitionInfo.MergeFrom(other.OldPartitionInfo);
      }
      if (other.newPartitionInfo_ != null) {
        if (newPartitionInfo_ == null) {
          NewPartitionInfo = new global::ChromeosUpdateEngine.PartitionInfo();
        }
        NewPartitionInfo.MergeFrom(other.NewPartitionInfo);
      }
      operations_.Add(other.operations_);
      if (other.HasPostinstallOptional) {
        PostinstallOptional = other.PostinstallOptional;
      }
      if (other.hashTreeDataExtent_ != null) {
        if (hashTreeDataExtent_ == null) {
          HashTreeDataExtent = new global::ChromeosUpdateEngine.Extent();
        }
        HashTreeDataExtent.MergeFrom(other.HashTreeDataExtent);
      }
      if (other.hashTreeExtent_ != null) {
        if (hashTreeExtent_ == null) {
          HashTreeExtent = new global::ChromeosUpdateEngine.Extent();
        }
        HashTreeExtent.MergeFrom(other.HashTreeExtent);
      }
      if (other.HasHashTreeAlgorithm) {
        HashTreeAlgorithm = other.HashTreeAlgorithm;
      }
      if (other.HasHashTreeSalt) {
        HashTreeSalt = other.HashTreeSalt;
      }
      if (other.fecDataExtent_ != null) {
        if (fecDataExtent_ == null) {
          FecDataExtent = new global::ChromeosUpdateEngine.Extent();
        }
        FecDataExtent.MergeFrom(other.FecDataExtent);
      }
      if (other.fecExtent_ != null) {
        if (fecExtent_ == null) {
          FecExtent = new global::ChromeosUpdateEngine.Extent();
        }
        FecExtent.MergeFrom(other.FecExtent);
      }
      if (other.HasFecRoots) {
        FecRoots = other.FecRoots;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same loop as in InstallOperation. The case labels are full decoded tags, so field 16's
      // two-byte tag is matched as the single value 128.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // A repeated name tag overwrites the earlier value, so the last name in the input wins.
          case 10: {
            PartitionName = input.ReadString();
            break;
          }
          case 16: {
            RunPostinstall = input.ReadBool();
            break;
          }
          case 26: {
            PostinstallPath = input.ReadString();
            break;
          }
          case 34: {
            FilesystemType = input.ReadString();
            break;
          }
          case 42: {
            newPartitionSignature_.AddEntriesFrom(input, _repeated_newPartitionSignature_codec);
            break;
          }
          case 50: {
            // The target is created once and ReadMessage merges each occurrence into it, so two
            // tag-50 records in one input combine into one PartitionInfo rather than the second
            // replacing the first.
            if (oldPartitionInfo_ == null) {
              OldPartitionInfo = new global::ChromeosUpdateEngine.PartitionInfo();
            }
            input.ReadMessage(OldPartitionInfo);
            break;
          }
          case 58: {
            if (newPartitionInfo_ == null) {
              NewPartitionInfo = new global::ChromeosUpdateEngine.PartitionInfo();
            }
            input.ReadMessage(NewPartitionInfo);
            break;
          }
          case 66: {
            operations_.AddEntriesFrom(input, _repeated_operations_codec);
            break;
          }
          case 72: {
            PostinstallOptional = input.ReadBool();
            break;
          }
          case 82: {
            if (hashTreeDataExtent_ == null) {
              HashTreeDataExtent = new global::ChromeosUpdateEngine.Extent();
            }
            input.ReadMessage(HashTreeDataExtent);
            break;
          }
          case 90: {
            if (hashTreeExtent_ == null) {
              HashTreeExtent = new global::ChromeosUpdateEngine.Extent();
            }
            input.ReadMessage(HashTreeExtent);
            break;
          }
          case 98: {
            HashTreeAlgorithm = input.ReadString();
            break;
          }
          case 106: {
            HashTreeSalt = input.ReadBytes();
            break;
          }
          case 114: {
            if (fecDataExtent_ == null) {
              FecDataExtent = new global::ChromeosUpdateEngine.Extent();
            }
            input.ReadMessage(FecDataExtent);
            break;
          }
          case 122: {
            if (fecExtent_ == null) {
              FecExtent = new global::ChromeosUpdateEngine.Extent();
            }
            input.ReadMessage(FecExtent);
            break;
          }
          // ReadTag decodes the bytes 128 and 1 into 128, which is why this label differs from the
          // raw bytes WriteTo writes.
          case 128: {
            FecRoots = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DynamicPartitionGroup : pb::IMessage<DynamicPartitionGroup> {
    private static readonly pb::MessageParser<DynamicPartitionGroup> _parser = new pb::MessageParser<DynamicPartitionGroup>(() => new DynamicPartitionGroup());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Only bit 1 is used, for size; the name marks itself with a null reference and the partition
    /// names are a list.
    /// </summary>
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
      _hasBits0 = other._hasBits0;
      name_ = other.name_;
      size_ = other.size_;
      // The copy gets its own list of names; strings are immutable, so the names themselves can be
      // shared.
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
        // Null is refused, so a name can only return to unset through ClearName. Assigning ""
        // counts as set and is written as tag 10 with a zero length.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasName {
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

    /// <summary>Field number for the "partition_names" field.</summary>
    public const int PartitionNamesFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2. Each name is written as its own length-prefixed UTF-8 record,
    /// so a group with three names writes tag 26 three times.
    /// </summary>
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
      // Size equals a Size of 0; GetHashCode below mixes in Name whether set or not and an unset
      // Size hashes like 0, so equal messages hash the same.
      if (Name != other.Name) return false;
      if (Size != other.Size) return false;
      if(!partitionNames_.Equals(other.partitionNames_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= Name.GetHashCode();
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
      // The name is written only when it was set, so a group that never got a name produces no tag
      // 10 at all; a reader then sees "" through the getter.
      if (HasName) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (HasSize) {
        output.WriteRawTag(16);
        output.WriteUInt64(Size);
      }
      partitionNames_.WriteTo(output, _repeated_partitionNames_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (HasName) {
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
        Name = other.Name;
      }
      if (other.HasSize) {
        Size = other.Size;
      }
      // Partition names are appended without removing duplicates: merging a group listing a
      // partition into one that already lists it leaves that name twice.
      partitionNames_.Add(other.partitionNames_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Field 2 arrives as tag 16, a varint, and a later occurrence replaces an earlier size;
      // names under tag 26 accumulate in input order.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 16: {
            Size = input.ReadUInt64();
            break;
          }
          case 26: {
            // Each tag-26 record adds one string, in input order.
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
    /// <summary>
    /// Bit 1 tracks snapshot_enabled, the only scalar field in this class.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DynamicPartitionMetadata> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the file-level list; it must match this message's position in the schema.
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
    /// <summary>
    /// Groups are a readonly list of full messages, each written length-prefixed under tag 10,
    /// which is (1 &lt;&lt; 3) | 2.
    /// </summary>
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
      // Reads false until set, so only HasSnapshotEnabled shows whether the input carried the
      // flag.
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
      // Groups compare through the list's own Equals, which compares the groups one by one with
      // each group's Equals.
      if(!groups_.Equals(other.groups_)) return false;
      if (SnapshotEnabled != other.SnapshotEnabled) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= groups_.GetHashCode();
      // Mixed in only when set; false hashes to 0, so unset and explicitly false give the same
      // hash, as Equals requires.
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
      // Groups are written before the flag because field 1 comes before field 2; an empty group
      // list writes nothing.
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
        // One tag byte and one value byte, a fixed 2 for the flag.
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
      // Groups are appended, not matched by name, so merging two metadata messages that each hold
      // a group with the same name leaves both groups in the list.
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
            // Each tag-10 record is one group, parsed with the group's own parser and appended in
            // input order.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DeltaArchiveManifest : pb::IMessage<DeltaArchiveManifest> {
    private static readonly pb::MessageParser<DeltaArchiveManifest> _parser = new pb::MessageParser<DeltaArchiveManifest>(() => new DeltaArchiveManifest());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the scalar fields: 1 block_size, 2 signatures_offset, 4 signatures_size, 8
    /// minor_version and 16 max_timestamp. The six info messages and the dynamic partition metadata
    /// mark themselves with null references.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DeltaArchiveManifest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8, the last of the five indexes used here; it must match the manifest's position in
      // the file-level list.
      get { return global::ChromeosUpdateEngine.UpdateMetadataReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DeltaArchiveManifest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DeltaArchiveManifest(DeltaArchiveManifest other) : this() {
      _hasBits0 = other._hasBits0;
      // Both operation lists and the partition list get their own list objects; the info messages
      // and the dynamic partition metadata are cloned only when present, so absent stays absent.
      installOperations_ = other.installOperations_.Clone();
      kernelInstallOperations_ = other.kernelInstallOperations_.Clone();
      blockSize_ = other.blockSize_;
      signaturesOffset_ = other.signaturesOffset_;
      signaturesSize_ = other.signaturesSize_;
      oldKernelInfo_ = other.oldKernelInfo_ != null ? other.oldKernelInfo_.Clone() : null;
      newKernelInfo_ = other.newKernelInfo_ != null ? other.newKernelInfo_.Clone() : null;
      oldRootfsInfo_ = other.oldRootfsInfo_ != null ? other.oldRootfsInfo_.Clone() : null;
      newRootfsInfo_ = other.newRootfsInfo_ != null ? other.newRootfsInfo_.Clone() : null;
      oldImageInfo_ = other.oldImageInfo_ != null ? other.oldImageInfo_.Clone() : null;
      newImageInfo_ = other.newImageInfo_ != null ? other.newImageInfo_.Clone() : null;
      minorVersion_ = other.minorVersion_;
      partitions_ = other.partitions_.Clone();
      maxTimestamp_ = other.maxTimestamp_;
      dynamicPartitionMetadata_ = other.dynamicPartitionMetadata_ != null ? other.dynamicPartitionMetadata_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DeltaArchiveManifest Clone() {
      return new DeltaArchiveManifest(this);
    }

    /// <summary>Field number for the "install_operations" field.</summary>
    public const int InstallOperationsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2. These operations and the kernel ones share InstallOperation as
    /// element type, and only the tag decides which list a parsed operation joins.
    /// </summary>
    private static readonly pb::FieldCodec<global::ChromeosUpdateEngine.InstallOperation> _repeated_installOperations_codec
        = pb::FieldCodec.ForMessage(10, global::ChromeosUpdateEngine.InstallOperation.Parser);
    private readonly pbc::RepeatedField<global::ChromeosUpdateEngine.InstallOperation> installOperations_ = new pbc::RepeatedField<global::ChromeosUpdateEngine.InstallOperation>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::ChromeosUpdateEngine.InstallOperation> InstallOperations {
      get { return installOperations_; }
    }

    /// <summary>Field number for the "kernel_install_operations" field.</summary>
    public const int KernelInstallOperationsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2. An operation written under this tag is read back into
    /// KernelInstallOperations, never into InstallOperations.
    /// </summary>
    private static readonly pb::FieldCodec<global::ChromeosUpdateEngine.InstallOperation> _repeated_kernelInstallOperations_codec
        = pb::FieldCodec.ForMessage(18, global::ChromeosUpdateEngine.InstallOperation.Parser);
    private readonly pbc::RepeatedField<global::ChromeosUpdateEngine.InstallOperation> kernelInstallOperations_ = new pbc::RepeatedField<global::ChromeosUpdateEngine.InstallOperation>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::ChromeosUpdateEngine.InstallOperation> KernelInstallOperations {
      get { return kernelInstallOperations_; }
    }

    /// <summary>Field number for the "block_size" field.</summary>
    public const int BlockSizeFieldNumber = 3;
    /// <summary>
    /// While bit 1 is clear, BlockSize reads as 4096, not 0. A manifest that never set it reports
    /// 4096 to callers, but writes no tag 24, so a reader learns the 4096 from this default rather
    /// than from the bytes.
    /// </summary>
    private readonly static uint BlockSizeDefaultValue = 4096;

    private uint blockSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint BlockSize {
      // The getter hides blockSize_, which stays 0 until the setter runs, so reading the field
      // directly would disagree with the default.
      get { if ((_hasBits0 & 1) != 0) { return blockSize_; } else { return BlockSizeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        blockSize_ = value;
      }
    }
    /// <summary>Gets whether the "block_size" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasBlockSize {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "block_size" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearBlockSize() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "signatures_offset" field.</summary>
    public const int SignaturesOffsetFieldNumber = 4;
    private readonly static ulong SignaturesOffsetDefaultValue = 0UL;

    /// <summary>
    /// An unsigned 64-bit value that reads 0 until set, and is written only once bit 2 is set.
    /// </summary>
    private ulong signaturesOffset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong SignaturesOffset {
      get { if ((_hasBits0 & 2) != 0) { return signaturesOffset_; } else { return SignaturesOffsetDefaultValue; } }
      set {
        _hasBits0 |= 2;
        signaturesOffset_ = value;
      }
    }
    /// <summary>Gets whether the "signatures_offset" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasSignaturesOffset {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "signatures_offset" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearSignaturesOffset() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "signatures_size" field.</summary>
    public const int SignaturesSizeFieldNumber = 5;
    private readonly static ulong SignaturesSizeDefaultValue = 0UL;

    /// <summary>
    /// Written under tag 40, (5 &lt;&lt; 3) | 0, only once bit 4 is set; unset reads 0.
    /// </summary>
    private ulong signaturesSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong SignaturesSize {
      get { if ((_hasBits0 & 4) != 0) { return signaturesSize_; } else { return SignaturesSizeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        signaturesSize_ = value;
      }
    }
    /// <summary>Gets whether the "signatures_size" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasSignaturesSize {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "signatures_size" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearSignaturesSize() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "old_kernel_info" field.</summary>
    public const int OldKernelInfoFieldNumber = 6;
    /// <summary>
    /// Like every info field in this class, null means absent and the setter accepts null to clear
    /// it; parse and merge create an empty PartitionInfo before merging into it.
    /// </summary>
    private global::ChromeosUpdateEngine.PartitionInfo oldKernelInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.PartitionInfo OldKernelInfo {
      get { return oldKernelInfo_; }
      set {
        oldKernelInfo_ = value;
      }
    }

    /// <summary>Field number for the "new_kernel_info" field.</summary>
    public const int NewKernelInfoFieldNumber = 7;
    private global::ChromeosUpdateEngine.PartitionInfo newKernelInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.PartitionInfo NewKernelInfo {
      get { return newKernelInfo_; }
      set {
        newKernelInfo_ = value;
      }
    }

    /// <summary>Field number for the "old_rootfs_info" field.</summary>
    public const int OldRootfsInfoFieldNumber = 8;
    private global::ChromeosUpdateEngine.PartitionInfo oldRootfsInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.PartitionInfo OldRootfsInfo {
      get { return oldRootfsInfo_; }
      set {
        oldRootfsInfo_ = value;
      }
    }

    /// <summary>Field number for the "new_rootfs_info" field.</summary>
    public const int NewRootfsInfoFieldNumber = 9;
    private global::ChromeosUpdateEngine.PartitionInfo newRootfsInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.PartitionInfo NewRootfsInfo {
      get { return newRootfsInfo_; }
      set {
        newRootfsInfo_ = value;
      }
    }

    /// <summary>Field number for the "old_image_info" field.</summary>
    public const int OldImageInfoFieldNumber = 10;
    /// <summary>
    /// Uses the ImageInfo type rather than PartitionInfo, so merge and parse create an ImageInfo
    /// when this is absent.
    /// </summary>
    private global::ChromeosUpdateEngine.ImageInfo oldImageInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.ImageInfo OldImageInfo {
      get { return oldImageInfo_; }
      set {
        oldImageInfo_ = value;
      }
    }

    /// <summary>Field number for the "new_image_info" field.</summary>
    public const int NewImageInfoFieldNumber = 11;
    private global::ChromeosUpdateEngine.ImageInfo newImageInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.ImageInfo NewImageInfo {
      get { return newImageInfo_; }
      set {
        newImageInfo_ = value;
      }
    }

    /// <summary>Field number for the "minor_version" field.</summary>
    public const int MinorVersionFieldNumber = 12;
    /// <summary>
    /// Reads 0 until set. Since 0 hashes to 0, GetHashCode mixes it in only when set and still
    /// matches Equals.
    /// </summary>
    private readonly static uint MinorVersionDefaultValue = 0;

    private uint minorVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint MinorVersion {
      get { if ((_hasBits0 & 8) != 0) { return minorVersion_; } else { return MinorVersionDefaultValue; } }
      set {
        _hasBits0 |= 8;
        minorVersion_ = value;
      }
    }
    /// <summary>Gets whether the "minor_version" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasMinorVersion {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "minor_version" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearMinorVersion() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "partitions" field.</summary>
    public const int PartitionsFieldNumber = 13;
    /// <summary>
    /// Tag 106 is (13 &lt;&lt; 3) | 2, still one byte because the field number is below 16. Each
    /// PartitionUpdate is written length-prefixed and carries its own operations.
    /// </summary>
    private static readonly pb::FieldCodec<global::ChromeosUpdateEngine.PartitionUpdate> _repeated_partitions_codec
        = pb::FieldCodec.ForMessage(106, global::ChromeosUpdateEngine.PartitionUpdate.Parser);
    private readonly pbc::RepeatedField<global::ChromeosUpdateEngine.PartitionUpdate> partitions_ = new pbc::RepeatedField<global::ChromeosUpdateEngine.PartitionUpdate>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::ChromeosUpdateEngine.PartitionUpdate> Partitions {
      get { return partitions_; }
    }

    /// <summary>Field number for the "max_timestamp" field.</summary>
    public const int MaxTimestampFieldNumber = 14;
    private readonly static long MaxTimestampDefaultValue = 0L;

    /// <summary>
    /// A signed 64-bit field that reads 0 until bit 16 is set.
    /// </summary>
    private long maxTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long MaxTimestamp {
      get { if ((_hasBits0 & 16) != 0) { return maxTimestamp_; } else { return MaxTimestampDefaultValue; } }
      set {
        _hasBits0 |= 16;
        maxTimestamp_ = value;
      }
    }
    /// <summary>Gets whether the "max_timestamp" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasMaxTimestamp {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "max_timestamp" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearMaxTimestamp() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "dynamic_partition_metadata" field.</summary>
    public const int DynamicPartitionMetadataFieldNumber = 15;
    /// <summary>
    /// Null means absent. Parsing and merging create an empty DynamicPartitionMetadata and merge
    /// into it, so repeated records combine their groups.
    /// </summary>
    private global::ChromeosUpdateEngine.DynamicPartitionMetadata dynamicPartitionMetadata_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::ChromeosUpdateEngine.DynamicPartitionMetadata DynamicPartitionMetadata {
      get { return dynamicPartitionMetadata_; }
      set {
        dynamicPartitionMetadata_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DeltaArchiveManifest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DeltaArchiveManifest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!installOperations_.Equals(other.installOperations_)) return false;
      if(!kernelInstallOperations_.Equals(other.kernelInstallOperations_)) return false;
      // Compared through the getter, so an unset block size equals one set to 4096.
      if (BlockSize != other.BlockSize) return false;
      if (SignaturesOffset != other.SignaturesOffset) return false;
      if (SignaturesSize != other.SignaturesSize) return false;
      // object.Equals makes an absent info message equal only to another absent one; an empty
      // assigned PartitionInfo is not equal to null.
      if (!object.Equals(OldKernelInfo, other.OldKernelInfo)) return false;
      if (!object.Equals(NewKernelInfo, other.NewKernelInfo)) return false;
      if (!object.Equals(OldRootfsInfo, other.OldRootfsInfo)) return false;
      if (!object.Equals(NewRootfsInfo, other.NewRootfsInfo)) return false;
      if (!object.Equals(OldImageInfo, other.OldImageInfo)) return false;
      if (!object.Equals(NewImageInfo, other.NewImageInfo)) return false;
      if (MinorVersion != other.MinorVersion) return false;
      if(!partitions_.Equals(other.partitions_)) return false;
      if (MaxTimestamp != other.MaxTimestamp) return false;
      if (!object.Equals(DynamicPartitionMetadata, other.DynamicPartitionMetadata)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= installOperations_.GetHashCode();
      hash ^= kernelInstallOperations_.GetHashCode();
      // BlockSize is mixed in whether set or not, so unset hashes as 4096, matching Equals, which
      // treats unset and 4096 as equal.
      hash ^= BlockSize.GetHashCode();
      if (HasSignaturesOffset) hash ^= SignaturesOffset.GetHashCode();
      if (HasSignaturesSize) hash ^= SignaturesSize.GetHashCode();
      if (oldKernelInfo_ != null) hash ^= OldKernelInfo.GetHashCode();
      if (newKernelInfo_ != null) hash ^= NewKernelInfo.GetHashCode();
      if (oldRootfsInfo_ != null) hash ^= OldRootfsInfo.GetHashCode();
      if (newRootfsInfo_ != null) hash ^= NewRootfsInfo.GetHashCode();
      if (oldImageInfo_ != null) hash ^= OldImageInfo.GetHashCode();
      if (newImageInfo_ != null) hash ^= NewImageInfo.GetHashCode();
      if (HasMinorVersion) hash ^= MinorVersion.GetHashCode();
      hash ^= partitions_.GetHashCode();
      if (HasMaxTimestamp) hash ^= MaxTimestamp.GetHashCode();
      if (dynamicPartitionMetadata_ != null) hash ^= DynamicPartitionMetadata.GetHashCode();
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
      // Both operation lists come first because they are fields 1 and 2; each element gets its own
      // tag, so the two lists stay separate on the wire.
      installOperations_.WriteTo(output, _repeated_installOperations_codec);
      kernelInstallOperations_.WriteTo(output, _repeated_kernelInstallOperations_codec);
      if (HasBlockSize) {
        output.WriteRawTag(24);
        // Tag 24 is (3 << 3) | 0. A block size of 4096 needs 13 bits, so its varint is 2 bytes and
        // the field takes 3 bytes in all.
        output.WriteUInt32(BlockSize);
      }
      if (HasSignaturesOffset) {
        output.WriteRawTag(32);
        output.WriteUInt64(SignaturesOffset);
      }
      if (HasSignaturesSize) {
        output.WriteRawTag(40);
        output.WriteUInt64(SignaturesSize);
      }
      if (oldKernelInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(OldKernelInfo);
      }
      if (newKernelInfo_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(NewKernelInfo);
      }
      if (oldRootfsInfo_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(OldRootfsInfo);
      }
      if (newRootfsInfo_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(NewRootfsInfo);
      }
      if (oldImageInfo_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(OldImageInfo);
      }
      if (newImageInfo_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(NewImageInfo);
      }
      if (HasMinorVersion) {
        output.WriteRawTag(96);
        output.WriteUInt32(MinorVersion);
      }
      partitions_.WriteTo(output, _repeated_partitions_codec);
      if (HasMaxTimestamp) {
        output.WriteRawTag(112);
        // Tag 112 is (14 << 3) | 0. WriteInt64 stores the plain two's-complement varint, so any
        // negative timestamp takes 10 bytes, while small positive ones take a few.
        output.WriteInt64(MaxTimestamp);
      }
      if (dynamicPartitionMetadata_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(DynamicPartitionMetadata);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // The two operation lists are sized through the same codecs WriteTo uses, so each element's
      // tag and length prefix are counted.
      size += installOperations_.CalculateSize(_repeated_installOperations_codec);
      size += kernelInstallOperations_.CalculateSize(_repeated_kernelInstallOperations_codec);
      if (HasBlockSize) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BlockSize);
      }
      if (HasSignaturesOffset) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SignaturesOffset);
      }
      if (HasSignaturesSize) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SignaturesSize);
      }
      if (oldKernelInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OldKernelInfo);
      }
      if (newKernelInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewKernelInfo);
      }
      if (oldRootfsInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OldRootfsInfo);
      }
      if (newRootfsInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewRootfsInfo);
      }
      if (oldImageInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OldImageInfo);
      }
      if (newImageInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewImageInfo);
      }
      if (HasMinorVersion) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinorVersion);
      }
      size += partitions_.CalculateSize(_repeated_partitions_codec);
      if (HasMaxTimestamp) {
        // Matches WriteInt64 above: a negative value counts as 10 bytes, and with the tag byte the
        // field then adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MaxTimestamp);
      }
      if (dynamicPartitionMetadata_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DynamicPartitionMetadata);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DeltaArchiveManifest other) {
      if (other == null) {
        return;
      }
      installOperations_.Add(other.installOperations_);
      kernelInstallOperations_.Add(other.kernelInstallOperations_);
      if (other.HasBlockSize) {
        BlockSize = other.BlockSize;
      }
      if (other.HasSignaturesOffset) {
        SignaturesOffset = other.SignaturesOffset;
      }
      if (other.HasSignaturesSize) {
        SignaturesSize = other.SignaturesSize;
      }
      // The same create-then-merge step is repeated for each of the six info messages, so absent
      // targets are filled and present ones keep fields other leaves unset.
      if (other.oldKernelInfo_ != null) {
        if (oldKernelInfo_ == null) {
          OldKernelInfo = new global::ChromeosUpdateEngine.PartitionInfo();
        }
        OldKernelInfo.MergeFrom(other.OldKernelInfo);
      }
      if (other.newKernelInfo_ != null) {
        if (newKernelInfo_ == null) {
          NewKernelInfo = new global::ChromeosUpdateEngine.PartitionInfo();
        }
        NewKernelInfo.MergeFrom(other.NewKernelInfo);
      }
      if (other.oldRootfsInfo_ != null) {
        if (oldRootfsInfo_ == null) {
          OldRootfsInfo = new global::ChromeosUpdateEngine.PartitionInfo();
        }
        OldRootfsInfo.MergeFrom(other.OldRootfsInfo);
      }
      if (other.newRootfsInfo_ != null) {
        if (newRootfsInfo_ == null) {
          NewRootfsInfo = new global::ChromeosUpdateEngine.PartitionInfo();
        }
        NewRootfsInfo.MergeFrom(other.NewRootfsInfo);
      }
      if (other.oldImageInfo_ != null) {
        if (oldImageInfo_ == null) {
          OldImageInfo = new global::ChromeosUpdateEngine.ImageInfo();
        }
        OldImageInfo.MergeFrom(other.OldImageInfo);
      }
      if (other.newImageInfo_ != null) {
        if (newImageInfo_ == null) {
          NewImageInfo = new global::ChromeosUpdateEngine.ImageInfo();
        }
        NewImageInfo.MergeFrom(other.NewImageInfo);
      }
      if (other.HasMinorVersion) {
        MinorVersion = other.MinorVersion;
      }
      // Partitions are appended without matching by name, so merging two manifests that both
      // update the same partition leaves two PartitionUpdate entries for it.
      partitions_.Add(other.partitions_);
      if (other.HasMaxTimestamp) {
        MaxTimestamp = other.MaxTimestamp;
      }
      if (other.dynamicPartitionMetadata_ != null) {
        if (dynamicPartitionMetadata_ == null) {
          DynamicPartitionMetadata = new global::ChromeosUpdateEngine.DynamicPartitionMetadata();
        }
        DynamicPartitionMetadata.MergeFrom(other.DynamicPartitionMetadata);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same dispatch loop as the nested classes: full tags choose the case, unknown or mistyped
      // tags go to the default branch, scalars take the last value and lists grow.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            installOperations_.AddEntriesFrom(input, _repeated_installOperations_codec);
            break;
          }
          case 18: {
            kernelInstallOperations_.AddEntriesFrom(input, _repeated_kernelInstallOperations_codec);
            break;
          }
          // A block size of 0 read from the input still sets bit 1, so HasBlockSize becomes true
          // and the getter returns 0 rather than 4096.
          case 24: {
            BlockSize = input.ReadUInt32();
            break;
          }
          case 32: {
            SignaturesOffset = input.ReadUInt64();
            break;
          }
          case 40: {
            SignaturesSize = input.ReadUInt64();
            break;
          }
          case 50: {
            if (oldKernelInfo_ == null) {
              OldKernelInfo = new global::ChromeosUpdateEngine.PartitionInfo();
            }
            input.ReadMessage(OldKernelInfo);
            break;
          }
          case 58: {
            if (newKernelInfo_ == null) {
              NewKernelInfo = new global::ChromeosUpdateEngine.PartitionInfo();
            }
            input.ReadMessage(NewKernelInfo);
            break;
          }
          case 66: {
            if (oldRootfsInfo_ == null) {
              OldRootfsInfo = new global::ChromeosUpdateEngine.PartitionInfo();
            }
            input.ReadMessage(OldRootfsInfo);
            break;
          }
          case 74: {
            if (newRootfsInfo_ == null) {
              NewRootfsInfo = new global::ChromeosUpdateEngine.PartitionInfo();
            }
            input.ReadMessage(NewRootfsInfo);
            break;
          }
          case 82: {
            if (oldImageInfo_ == null) {
              OldImageInfo = new global::ChromeosUpdateEngine.ImageInfo();
            }
            input.ReadMessage(OldImageInfo);
            break;
          }
          case 90: {
            if (newImageInfo_ == null) {
              NewImageInfo = new global::ChromeosUpdateEngine.ImageInfo();
            }
            input.ReadMessage(NewImageInfo);
            break;
          }
          case 96: {
            MinorVersion = input.ReadUInt32();
            break;
          }
          case 106: {
            partitions_.AddEntriesFrom(input, _repeated_partitions_codec);
            break;
          }
          case 112: {
            // The varint is read as a signed 64-bit value, so the 10-byte encodings written for
            // negative timestamps come back negative.
            MaxTimestamp = input.ReadInt64();
            break;
          }
          // Tag 122 is (15 << 3) | 2, the last field number whose tag fits in one byte; repeated
          // records merge into the same metadata object.
          case 122: {
            if (dynamicPartitionMetadata_ == null) {
              DynamicPartitionMetadata = new global::ChromeosUpdateEngine.DynamicPartitionMetadata();
            }
            input.ReadMessage(DynamicPartitionMetadata);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
