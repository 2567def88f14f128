/*
 * Defines a protobuf message type for a block range, together with a static holder that builds the
 * file's message descriptor from embedded serialized bytes the first time it is used. Extent
 * reports its schema by indexing into that shared descriptor, so the order of message types there
 * must match the order of the type-info entries registered alongside it. Extent stores two
 * optional unsigned 64-bit fields and records whether each is present as a bit in one integer.
 * WriteTo and CalculateSize emit only present fields plus any retained unknown fields. The
 * stream-based MergeFrom reads tags until input ends and keeps unrecognized ones so they are
 * written out again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ChromeosUpdateEngine {

  /// <summary>Holder for reflection information generated from update_metadata.proto</summary>
  public static class UpdateMetadataReflection {
    #region Descriptor
    /// <summary>File descriptor for update_metadata.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs before any static member is first accessed, so this getter
      // sees the descriptor it built.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, by the static constructor, and only read after that.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor bytes, then links them to CLR types. Each type-info entry
    /// pairs a message with its parser and its property names, listed in the message's field order.
    /// The Signatures entry carries nested info for its inner Signature message, and the
    /// InstallOperation entry lists its nested enum type. If this fails, type initialization fails,
    /// and every later use of the type throws.
    /// </summary>
    static UpdateMetadataReflection() {
      // The chunks are joined before decoding. Any invalid Base64 character makes FromBase64String
      // throw a FormatException, which aborts this static constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV1cGRhdGVfbWV0YWRhdGEucHJvdG8SFmNocm9tZW9zX3VwZGF0ZV9lbmdp",
            "bmUiMQoGRXh0ZW50EhMKC3N0YXJ0X2Jsb2NrGAEgASgEEhIKCm51bV9ibG9j",
            "a3MYAiABKAQinwEKClNpZ25hdHVyZXMSQAoKc2lnbmF0dXJlcxgBIAMoCzIs",
            "LmNocm9tZW9zX3VwZGF0ZV9lbmdpbmUuU2lnbmF0dXJlcy5TaWduYXR1cmUa",
            "TwoJU2lnbmF0dXJlEhMKB3ZlcnNpb24YASABKA1CAhgBEgwKBGRhdGEYAiAB",
            "KAwSHwoXdW5wYWRkZWRfc2lnbmF0dXJlX3NpemUYAyABKAciKwoNUGFydGl0",
            "aW9uSW5mbxIMCgRzaXplGAEgASgEEgwKBGhhc2gYAiABKAwidwoJSW1hZ2VJ",
            "bmZvEg0KBWJvYXJkGAEgASgJEgsKA2tleRgCIAEoCRIPCgdjaGFubmVsGAMg",
            "ASgJEg8KB3ZlcnNpb24YBCABKAkSFQoNYnVpbGRfY2hhbm5lbBgFIAEoCRIV",
            "Cg1idWlsZF92ZXJzaW9uGAYgASgJIu4DChBJbnN0YWxsT3BlcmF0aW9uEjsK",
            "BHR5cGUYASACKA4yLS5jaHJvbWVvc191cGRhdGVfZW5naW5lLkluc3RhbGxP",
            "cGVyYXRpb24uVHlwZRITCgtkYXRhX29mZnNldBgCIAEoBBITCgtkYXRhX2xl",
            "bmd0aBgDIAEoBBIzCgtzcmNfZXh0ZW50cxgEIAMoCzIeLmNocm9tZW9zX3Vw",
            "ZGF0ZV9lbmdpbmUuRXh0ZW50EhIKCnNyY19sZW5ndGgYBSABKAQSMwoLZHN0",
            "X2V4dGVudHMYBiADKAsyHi5jaHJvbWVvc191cGRhdGVfZW5naW5lLkV4dGVu",
            "dBISCgpkc3RfbGVuZ3RoGAcgASgEEhgKEGRhdGFfc2hhMjU2X2hhc2gYCCAB",
            "KAwSFwoPc3JjX3NoYTI1Nl9oYXNoGAkgASgMIq0BCgRUeXBlEgsKB1JFUExB",
            "Q0UQABIOCgpSRVBMQUNFX0JaEAESDAoETU9WRRACGgIIARIOCgZCU0RJRkYQ",
            "AxoCCAESDwoLU09VUkNFX0NPUFkQBBIRCg1TT1VSQ0VfQlNESUZGEAUSDgoK",
            "UkVQTEFDRV9YWhAIEggKBFpFUk8QBhILCgdESVNDQVJEEAcSEQoNQlJPVExJ",
            "X0JTRElGRhAKEgwKCFBVRkZESUZGEAki1wUKD1BhcnRpdGlvblVwZGF0ZRIW",
            "Cg5wYXJ0aXRpb25fbmFtZRgBIAIoCRIXCg9ydW5fcG9zdGluc3RhbGwYAiAB",
            "KAgSGAoQcG9zdGluc3RhbGxfcGF0aBgDIAEoCRIXCg9maWxlc3lzdGVtX3R5",
            "cGUYBCABKAkSTQoXbmV3X3BhcnRpdGlvbl9zaWduYXR1cmUYBSADKAsyLC5j",
            "aHJvbWVvc191cGRhdGVfZW5naW5lLlNpZ25hdHVyZXMuU2lnbmF0dXJlEkEK",
            "Em9sZF9wYXJ0aXRpb25faW5mbxgGIAEoCzIlLmNocm9tZW9zX3VwZGF0ZV9l",
            "bmdpbmUuUGFydGl0aW9uSW5mbxJBChJuZXdfcGFydGl0aW9uX2luZm8YByAB",
            "KAsyJS5jaHJvbWVvc191cGRhdGVfZW5naW5lLlBhcnRpdGlvbkluZm8SPAoK",
            "b3BlcmF0aW9ucxgIIAMoCzIoLmNocm9tZW9zX3VwZGF0ZV9lbmdpbmUuSW5z",
            "dGFsbE9wZXJhdGlvbhIcChRwb3N0aW5zdGFsbF9vcHRpb25hbBgJIAEoCBI9",
            "ChVoYXNoX3RyZWVfZGF0YV9leHRlbnQYCiABKAsyHi5jaHJvbWVvc191cGRh",
            "dGVfZW5naW5lLkV4dGVudBI4ChBoYXNoX3RyZWVfZXh0ZW50GAsgASgLMh4u",
            "Y2hyb21lb3NfdXBkYXRlX2VuZ2luZS5FeHRlbnQSGwoTaGFzaF90cmVlX2Fs",
            "Z29yaXRobRgMIAEoCRIWCg5oYXNoX3RyZWVfc2FsdBgNIAEoDBI3Cg9mZWNf",
            "ZGF0YV9leHRlbnQYDiABKAsyHi5jaHJvbWVvc191cGRhdGVfZW5naW5lLkV4",
            "dGVudBIyCgpmZWNfZXh0ZW50GA8gASgLMh4uY2hyb21lb3NfdXBkYXRlX2Vu",
            "Z2luZS5FeHRlbnQSFAoJZmVjX3Jvb3RzGBAgASgNOgEyIkwKFUR5bmFtaWNQ",
            "YXJ0aXRpb25Hcm91cBIMCgRuYW1lGAEgAigJEgwKBHNpemUYAiABKAQSFwoP",
            "cGFydGl0aW9uX25hbWVzGAMgAygJInMKGER5bmFtaWNQYXJ0aXRpb25NZXRh",
            "ZGF0YRI9CgZncm91cHMYASADKAsyLS5jaHJvbWVvc191cGRhdGVfZW5naW5l",
            "LkR5bmFtaWNQYXJ0aXRpb25Hcm91cBIYChBzbmFwc2hvdF9lbmFibGVkGAIg",
            "ASgIIrEGChREZWx0YUFyY2hpdmVNYW5pZmVzdBJEChJpbnN0YWxsX29wZXJh",
            "dGlvbnMYASADKAsyKC5jaHJvbWVvc191cGRhdGVfZW5naW5lLkluc3RhbGxP",
            "cGVyYXRpb24SSwoZa2VybmVsX2luc3RhbGxfb3BlcmF0aW9ucxgCIAMoCzIo",
            "LmNocm9tZW9zX3VwZGF0ZV9lbmdpbmUuSW5zdGFsbE9wZXJhdGlvbhIYCgpi",
            "bG9ja19zaXplGAMgASgNOgQ0MDk2EhkKEXNpZ25hdHVyZXNfb2Zmc2V0GAQg",
            "ASgEEhcKD3NpZ25hdHVyZXNfc2l6ZRgFIAEoBBI+Cg9vbGRfa2VybmVsX2lu",
            "Zm8YBiABKAsyJS5jaHJvbWVvc191cGRhdGVfZW5naW5lLlBhcnRpdGlvbklu",
            "Zm8SPgoPbmV3X2tlcm5lbF9pbmZvGAcgASgLMiUuY2hyb21lb3NfdXBkYXRl",
            "X2VuZ2luZS5QYXJ0aXRpb25JbmZvEj4KD29sZF9yb290ZnNfaW5mbxgIIAEo",
            "CzIlLmNocm9tZW9zX3VwZGF0ZV9lbmdpbmUuUGFydGl0aW9uSW5mbxI+Cg9u",
            "ZXdfcm9vdGZzX2luZm8YCSABKAsyJS5jaHJvbWVvc191cGRhdGVfZW5naW5l",
            "LlBhcnRpdGlvbkluZm8SOQoOb2xkX2ltYWdlX2luZm8YCiABKAsyIS5jaHJv",
            "bWVvc191cGRhdGVfZW5naW5lLkltYWdlSW5mbxI5Cg5uZXdfaW1hZ2VfaW5m",
            "bxgLIAEoCzIhLmNocm9tZW9zX3VwZGF0ZV9lbmdpbmUuSW1hZ2VJbmZvEhgK",
            "DW1pbm9yX3ZlcnNpb24YDCABKA06ATASOwoKcGFydGl0aW9ucxgNIAMoCzIn",
            "LmNocm9tZW9zX3VwZGF0ZV9lbmdpbmUuUGFydGl0aW9uVXBkYXRlEhUKDW1h",
            "eF90aW1lc3RhbXAYDiABKAMSVAoaZHluYW1pY19wYXJ0aXRpb25fbWV0YWRh",
            "dGEYDyABKAsyMC5jaHJvbWVvc191cGRhdGVfZW5naW5lLkR5bmFtaWNQYXJ0",
            "aXRpb25NZXRhZGF0YUICSAM="));
      // The empty array declares no dependency files. The outer GeneratedClrTypeInfo has no CLR
      // type of its own and only groups the per-message entries.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ChromeosUpdateEngine.Extent), global::ChromeosUpdateEngine.Extent.Parser, new[]{ "StartBlock", "NumBlocks" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ChromeosUpdateEngine.Signatures), global::ChromeosUpdateEngine.Signatures.Parser, new[]{ "Signatures_" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ChromeosUpdateEngine.Signatures.Types.Signature), global::ChromeosUpdateEngine.Signatures.Types.Signature.Parser, new[]{ "Version", "Data", "UnpaddedSignatureSize" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::ChromeosUpdateEngine.PartitionInfo), global::ChromeosUpdateEngine.PartitionInfo.Parser, new[]{ "Size", "Hash" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ChromeosUpdateEngine.ImageInfo), global::ChromeosUpdateEngine.ImageInfo.Parser, new[]{ "Board", "Key", "Channel", "Version", "BuildChannel", "BuildVersion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ChromeosUpdateEngine.InstallOperation), global::ChromeosUpdateEngine.InstallOperation.Parser, new[]{ "Type", "DataOffset", "DataLength", "SrcExtents", "SrcLength", "DstExtents", "DstLength", "DataSha256Hash", "SrcSha256Hash" }, null, new[]{ typeof(global::ChromeosUpdateEngine.InstallOperation.Types.Type) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ChromeosUpdateEngine.PartitionUpdate), global::ChromeosUpdateEngine.PartitionUpdate.Parser, new[]{ "PartitionName", "RunPostinstall", "PostinstallPath", "FilesystemType", "NewPartitionSignature", "OldPartitionInfo", "NewPartitionInfo", "Operations", "PostinstallOptional", "HashTreeDataExtent", "HashTreeExtent", "HashTreeAlgorithm", "HashTreeSalt", "FecDataExtent", "FecExtent", "FecRoots" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ChromeosUpdateEngine.DynamicPartitionGroup), global::ChromeosUpdateEngine.DynamicPartitionGroup.Parser, new[]{ "Name", "Size", "PartitionNames" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ChromeosUpdateEngine.DynamicPartitionMetadata), global::ChromeosUpdateEngine.DynamicPartitionMetadata.Parser, new[]{ "Groups", "SnapshotEnabled" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ChromeosUpdateEngine.DeltaArchiveManifest), global::ChromeosUpdateEngine.DeltaArchiveManifest.Parser, new[]{ "InstallOperations", "KernelInstallOperations", "BlockSize", "SignaturesOffset", "SignaturesSize", "OldKernelInfo", "NewKernelInfo", "OldRootfsInfo", "NewRootfsInfo", "OldImageInfo", "NewImageInfo", "MinorVersion", "Partitions", "MaxTimestamp", "DynamicPartitionMetadata" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Maps a start block and a block count as two optional uint64 fields, numbered 1 and 2. An unset
  /// field reads as 0 but is left out of the encoded output.
  /// </summary>
  public sealed class Extent : pb::IMessage<Extent> {
    /// <summary>
    /// One shared parser creates a fresh Extent through this factory for each parse.
    /// </summary>
    private static readonly pb::MessageParser<Extent> _parser = new pb::MessageParser<Extent>(() => new Extent());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in, which is why every use below
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks start_block as present and bit 2 marks num_blocks.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Extent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type in the file descriptor. It must stay aligned with
      // the Extent entry being first in the registered type-info list.
      get { return global::ChromeosUpdateEngine.UpdateMetadataReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Extent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Extent(Extent other) : this() {
      // Copying the presence bits along with the values keeps Has* results identical in the copy.
      // Both fields are plain value types.
      _hasBits0 = other._hasBits0;
      startBlock_ = other.startBlock_;
      numBlocks_ = other.numBlocks_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Extent Clone() {
      return new Extent(this);
    }

    /// <summary>Field number for the "start_block" field.</summary>
    public const int StartBlockFieldNumber = 1;
    /// <summary>
    /// The getter returns this value whenever the presence bit is clear.
    /// </summary>
    private static readonly ulong StartBlockDefaultValue = 0UL;

    private ulong startBlock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong StartBlock {
      // A new Extent returns 0 here and HasStartBlock is false. Assigning 0 explicitly sets bit 1,
      // so the field is then serialized even though it reads the same.
      get { if ((_hasBits0 & 1) != 0) { return startBlock_; } else { return StartBlockDefaultValue; } }
      set {
        _hasBits0 |= 1;
        startBlock_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasStartBlock {
      get { return (_hasBits0 & 1) != 0; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearStartBlock() {
      // Only the presence bit is cleared. The old value stays in startBlock_, but the getter hides
      // it until the next set overwrites it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "num_blocks" field.</summary>
    public const int NumBlocksFieldNumber = 2;
    private static readonly ulong NumBlocksDefaultValue = 0UL;

    private ulong numBlocks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong NumBlocks {
      // Works like StartBlock but uses bit 2 of the same _hasBits0 integer.
      get { if ((_hasBits0 & 2) != 0) { return numBlocks_; } else { return NumBlocksDefaultValue; } }
      set {
        _hasBits0 |= 2;
        numBlocks_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasNumBlocks {
      get { return (_hasBits0 & 2) != 0; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearNumBlocks() {
      // Clears only bit 2, so presence of start_block is unaffected.
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any non-Extent argument, and the typed overload then returns
      // false.
      return Equals(other as Extent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Extent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Values are compared through the getters, not the presence bits. An Extent with StartBlock
      // explicitly set to 0 therefore equals one where it is unset.
      if (StartBlock != other.StartBlock) return false;
      if (NumBlocks != other.NumBlocks) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only present fields are folded into the hash, by XOR. This stays consistent with Equals: a
      // field explicitly set to 0 contributes 0.GetHashCode(), which is 0, so the hash stays 1,
      // the same as when the field is unset.
      int hash = 1;
      if (HasStartBlock) hash ^= StartBlock.GetHashCode();
      if (HasNumBlocks) hash ^= NumBlocks.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON-style rendering for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HasStartBlock) {
        // 8 is the tag for field 1 with varint wire type: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteUInt64(StartBlock);
      }
      if (HasNumBlocks) {
        // 16 is the tag for field 2 with varint wire type: (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteUInt64(NumBlocks);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after the known fields, in the form they were read.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasStartBlock) {
        // Both tags are below 128, so each takes one byte. For example, StartBlock 300 needs a
        // 2-byte varint, giving 3 bytes for this field.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(StartBlock);
      }
      if (HasNumBlocks) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(NumBlocks);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Extent other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only fields present in the source overwrite this message. A field absent from the source
      // leaves the current value and presence bit as they are.
      if (other.HasStartBlock) {
        StartBlock = other.StartBlock;
      }
      if (other.HasNumBlocks) {
        NumBlocks = other.NumBlocks;
      }
      // Unknown fields from the source are combined into this message's set, so both messages'
      // unrecognized data survives.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag lands here and is kept, including field 1 or 2 sent with an unexpected
            // wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Going through the setter marks the field present. If the field appears more than
            // once, the last value read wins.
            StartBlock = input.ReadUInt64();
            break;
          }
          case 16: {
            // Like case 8, this sets bit 2 through the setter, and a later occurrence replaces an
            // earlier one.
            NumBlocks = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
