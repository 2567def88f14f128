/*
 * Checks the generated ChromeosUpdateEngine message classes against fixed wire bytes encoded by
 * protoc. ManifestBytes and SignaturesBytes are also used by ExampleTests. BuildManifest builds in
 * code the same manifest that ManifestBytes encodes. Against these, the tests cover parsing,
 * writing and size calculation, keeping unknown fields, deep cloning and merging, equality and
 * hashing, ToString output, and the reflection descriptors.
 */
using System;
using System.Linq;
using ChromeosUpdateEngine;
using Google.Protobuf;
using Xunit;

namespace FastbootEnhance.Tests {
  public class ManifestTests {
    // protoc --encode=chromeos_update_engine.DeltaArchiveManifest update_metadata.proto of:
    //   partitions {
    //     partition_name: "boot"
    //     new_partition_info { size: 8192 hash: "\x01\x02\x03\x04" }
    //     operations { type: REPLACE_XZ data_offset: 0 data_length: 100 dst_extents { start_block: 0 num_blocks: 2 } }
    //   }
    //   partitions {
    //     partition_name: "system"
    //     new_partition_info { size: 4096 }
    //     operations { type: ZERO dst_extents { start_block: 0 num_blocks: 1 } }
    //   }
    //   max_timestamp: 1700000000
    //   dynamic_partition_metadata {
    //     groups { name: "main" size: 1048576 partition_names: "system" }
    //     snapshot_enabled: true
    //   }
    internal static readonly byte[] ManifestBytes = Convert.FromHexString(
        "6A1F0A04626F6F743A09088040120401020304420C0808100018643204080010026A170A0673797374656D3A0308" +
        "8020420808063204080010017080E2CFAA067A160A120A046D61696E108080401A0673797374656D1001");

    // protoc --encode=chromeos_update_engine.Signatures of:
    //   signatures { data: "\xAA\xBB" unpadded_signature_size: 256 } signatures { version: 2 }
    internal static readonly byte[] SignaturesBytes = Convert.FromHexString("0A091202AABB1D000100000A020802");

    /// <summary>
    /// Must match the protoc text above field for field, since WritesStandardWireBytes requires its
    /// output to equal ManifestBytes byte for byte; DataOffset = 0 is set explicitly so it is
    /// written like protoc's data_offset: 0.
    /// </summary>
    static DeltaArchiveManifest BuildManifest() {
      var boot = new PartitionUpdate {
        PartitionName = "boot",
        NewPartitionInfo = new PartitionInfo { Size = 8192, Hash = ByteString.CopyFrom(1, 2, 3, 4) },
      };
      boot.Operations.Add(new InstallOperation {
        Type = InstallOperation.Types.Type.ReplaceXz, DataOffset = 0, DataLength = 100,
        DstExtents = { new Extent { StartBlock = 0, NumBlocks = 2 } },
      });
      var system = new PartitionUpdate { PartitionName = "system", NewPartitionInfo = new PartitionInfo { Size = 4096 } };
      system.Operations.Add(new InstallOperation {
        Type = InstallOperation.Types.Type.Zero,
        DstExtents = { new Extent { StartBlock = 0, NumBlocks = 1 } },
      });
      var group = new DynamicPartitionGroup { Name = "main", Size = 1048576, PartitionNames = { "system" } };
      return new DeltaArchiveManifest {
        Partitions = { boot, system },
        MaxTimestamp = 1700000000,
        DynamicPartitionMetadata = new DynamicPartitionMetadata { Groups = { group }, SnapshotEnabled = true },
      };
    }

    [Fact]
    public void ParsesManifestMadeByProtoc() {
      var manifest = DeltaArchiveManifest.Parser.ParseFrom(ManifestBytes);

      Assert.Equal(new[] { "boot", "system" }, manifest.Partitions.Select(p => p.PartitionName));
      var boot = manifest.Partitions[0];
      Assert.Equal(8192UL, boot.NewPartitionInfo.Size);
      Assert.Equal(new byte[] { 1, 2, 3, 4 }, boot.NewPartitionInfo.Hash.ToByteArray());
      Assert.Null(boot.OldPartitionInfo);
      var replace = Assert.Single(boot.Operations);
      Assert.Equal(InstallOperation.Types.Type.ReplaceXz, replace.Type);
      // data_offset: 0 was present in the input, so presence is true even though the value equals
      // the default; the ZERO operation never carried it, which the check below confirms.
      Assert.True(replace.HasDataOffset);
      Assert.Equal(100UL, replace.DataLength);
      Assert.Equal(2UL, Assert.Single(replace.DstExtents).NumBlocks);
      var zero = Assert.Single(manifest.Partitions[1].Operations);
      Assert.Equal(InstallOperation.Types.Type.Zero, zero.Type);
      Assert.False(zero.HasDataOffset);
      Assert.Empty(zero.SrcExtents);
      Assert.Equal(1700000000L, manifest.MaxTimestamp);
      var group = Assert.Single(manifest.DynamicPartitionMetadata.Groups);
      Assert.Equal(("main", 1048576UL), (group.Name, group.Size));
      Assert.Equal(new[] { "system" }, group.PartitionNames);
      Assert.True(manifest.DynamicPartitionMetadata.SnapshotEnabled);

      // Unset proto2 fields read back their declared defaults.
      Assert.False(manifest.HasBlockSize);
      // block_size was never sent, yet it reads 4096; fec_roots likewise reads 2 while HasFecRoots
      // stays false.
      Assert.Equal(4096U, manifest.BlockSize);
      Assert.Equal(0U, manifest.MinorVersion);
      Assert.Equal(2U, boot.FecRoots);
      Assert.False(boot.HasFecRoots);
    }

    [Fact]
    public void ParsesSignatureBlock() {
      var signatures = Signatures.Parser.ParseFrom(SignaturesBytes);

      Assert.Equal(2, signatures.Signatures_.Count);
      Assert.Equal(new byte[] { 0xAA, 0xBB }, signatures.Signatures_[0].Data.ToByteArray());
      Assert.Equal(256U, signatures.Signatures_[0].UnpaddedSignatureSize);
      // The second signature sets only version, so its data field reports no presence.
      Assert.False(signatures.Signatures_[1].HasData);
      // Writing the parsed message back reproduces the input exactly, including field order.
      Assert.Equal(SignaturesBytes, signatures.ToByteArray());
    }

    [Fact]
    public void RejectsBytesThatAreNotAMessage() {
      // Both inputs are cut short, and the second declares a 5-byte field that is followed by only
      // one byte. Parsing throws rather than returning a partial message.
      Assert.Throws<InvalidProtocolBufferException>(() => DeltaArchiveManifest.Parser.ParseFrom(ManifestBytes[..20]));
      Assert.Throws<InvalidProtocolBufferException>(() => Signatures.Parser.ParseFrom(new byte[] { 0x0A, 0x05, 0x12 }));
    }

    [Fact]
    public void WritesStandardWireBytes() {
      var manifest = BuildManifest();

      Assert.Equal(ManifestBytes, manifest.ToByteArray());
      // CalculateSize has to agree with the written length, because writers size their output from
      // it.
      Assert.Equal(ManifestBytes.Length, manifest.CalculateSize());

      // A cleared field is no longer written, and the default reads back.
      manifest.BlockSize = 512;
      // Setting block_size to 512 adds its tag and varint, 3 bytes in all.
      Assert.Equal(ManifestBytes.Length + 3, manifest.CalculateSize());
      // Clearing removes presence, so the field is no longer written and the declared default
      // comes back.
      manifest.ClearBlockSize();
      Assert.Equal(4096U, manifest.BlockSize);
      Assert.Equal(ManifestBytes, manifest.ToByteArray());
    }

    [Fact]
    public void KeepsUnknownFieldsThroughReadAndWrite() {
      // Field 99 as a varint of 7 after the manifest, and field 20 as a varint of 1 ending the boot partition.
      var top = ManifestBytes.Concat(new byte[] { 0x98, 0x06, 0x07 }).ToArray();
      // The slice [2..33] is 31 bytes; with the 3 added bytes that makes 34, which is 0x22, the
      // new length prefix.
      var nested = new byte[] { 0x6A, 0x22 }.Concat(ManifestBytes[2..33]).Concat(new byte[] { 0xA0, 0x01, 0x01 }).ToArray();

      foreach (var bytes in new[] { top, nested }) {
        var manifest = DeltaArchiveManifest.Parser.ParseFrom(bytes);
        // Clone keeps unknown fields, so the clone writes the same bytes as the input, and
        // CalculateSize counts them too.
        Assert.Equal(bytes, manifest.Clone().ToByteArray());
        Assert.Equal(bytes.Length, manifest.CalculateSize());
      }
      // Unknown fields take part in equality, so the extra field 99 makes the messages differ.
      Assert.NotEqual(DeltaArchiveManifest.Parser.ParseFrom(ManifestBytes), DeltaArchiveManifest.Parser.ParseFrom(top));
    }

    [Fact]
    public void CloneEqualsAndMergeFollowValues() {
      var original = DeltaArchiveManifest.Parser.ParseFrom(ManifestBytes);
      var clone = original.Clone();
      Assert.Equal(original, clone);
      Assert.Equal(original.GetHashCode(), clone.GetHashCode());

      // The clone is deep: changing nested values in it leaves the original alone.
      clone.Partitions[0].Operations[0].DstExtents[0].NumBlocks = 9;
      clone.Partitions[0].NewPartitionInfo.Size = 1;
      clone.DynamicPartitionMetadata.Groups[0].PartitionNames.Add("vendor");
      Assert.Equal(2UL, original.Partitions[0].Operations[0].DstExtents[0].NumBlocks);
      Assert.Equal(8192UL, original.Partitions[0].NewPartitionInfo.Size);
      Assert.Single(original.DynamicPartitionMetadata.Groups[0].PartitionNames);
      Assert.NotEqual(original, clone);

      var target = new PartitionUpdate {
        PartitionName = "boot", FilesystemType = "ext4", FecRoots = 4,
        NewPartitionInfo = new PartitionInfo { Size = 1, Hash = ByteString.CopyFrom(9) },
      };
      target.Operations.Add(new InstallOperation { Type = InstallOperation.Types.Type.SourceCopy });
      // Singular fields set in the source overwrite the target's, fields the source leaves unset
      // (FilesystemType, FecRoots) are kept, and repeated fields are appended in order.
      target.MergeFrom(new PartitionUpdate {
        PartitionName = "vendor", NewPartitionInfo = new PartitionInfo { Size = 2 },
        Operations = { new InstallOperation { Type = InstallOperation.Types.Type.Replace } },
      });

      Assert.Equal("vendor", target.PartitionName);
      Assert.Equal(("ext4", 4U), (target.FilesystemType, target.FecRoots));
      // A nested message merges field by field: the size is overwritten, the hash kept.
      Assert.Equal(2UL, target.NewPartitionInfo.Size);
      Assert.Equal(new byte[] { 9 }, target.NewPartitionInfo.Hash.ToByteArray());
      Assert.Equal(new[] { InstallOperation.Types.Type.SourceCopy, InstallOperation.Types.Type.Replace },
          target.Operations.Select(o => o.Type));
    }

    [Fact]
    public void MessagesThatAreEqualHashAlike() {
      // A field set to its default equals one left unset, so the two must hash alike.
      var pairs = new (IMessage Set, IMessage Unset)[] {
        (new DeltaArchiveManifest { BlockSize = 4096 }, new DeltaArchiveManifest()),
        (new PartitionUpdate { PartitionName = "", FecRoots = 2 }, new PartitionUpdate()),
        (new InstallOperation { DataSha256Hash = ByteString.Empty }, new InstallOperation()),
        (new DynamicPartitionGroup { Name = "" }, new DynamicPartitionGroup()),
        (new PartitionInfo { Hash = ByteString.Empty }, new PartitionInfo()),
        (new ImageInfo { Board = "" }, new ImageInfo()),
        (new Signatures.Types.Signature { Data = ByteString.Empty }, new Signatures.Types.Signature()),
      };
      foreach (var (set, unset) in pairs) {
        Assert.Equal(unset, set);
        Assert.Equal(unset.GetHashCode(), set.GetHashCode());
      }
    }

    [Fact]
    public void ToStringNamesFieldsAndEnumValues() {
      var text = DeltaArchiveManifest.Parser.ParseFrom(ManifestBytes).ToString();

      // ToString gives JSON-style text with camelCase field names and enum values by their names.
      Assert.Contains("\"partitionName\": \"boot\"", text);
      Assert.Contains("\"type\": \"REPLACE_XZ\"", text);
      Assert.Contains("\"snapshotEnabled\": true", text);
    }

    [Fact]
    public void DescriptorDescribesEveryMessage() {
      var messages = UpdateMetadataReflection.Descriptor.MessageTypes;

      // Indexes 4, 5 and 8 used below depend on this order.
      Assert.Equal(new[] { "Extent", "Signatures", "PartitionInfo", "ImageInfo", "InstallOperation", "PartitionUpdate",
          "DynamicPartitionGroup", "DynamicPartitionMetadata", "DeltaArchiveManifest" }, messages.Select(m => m.Name));
      Assert.Same(messages[4], InstallOperation.Descriptor);
      Assert.Same(messages[5], PartitionUpdate.Descriptor);
      Assert.Same(messages[8], DeltaArchiveManifest.Descriptor);
      // Counts the fields declared by InstallOperation, PartitionUpdate and DeltaArchiveManifest,
      // in that order.
      Assert.Equal(new[] { 9, 16, 15 }, new[] { messages[4], messages[5], messages[8] }.Select(m => m.Fields.InDeclarationOrder().Count));
      Assert.Equal(typeof(InstallOperation.Types.Type), InstallOperation.Descriptor.EnumTypes[0].ClrType);
      // The operation type enum declares 11 values.
      Assert.Equal(11, InstallOperation.Descriptor.EnumTypes[0].Values.Count);
      // Reflection reaches the generated properties by the names in the type list.
      var manifest = DeltaArchiveManifest.Parser.ParseFrom(ManifestBytes);
      var blockSize = DeltaArchiveManifest.Descriptor.FindFieldByName("block_size");
      // The reflection accessor returns the default 4096 while HasValue reports the field unset.
      Assert.Equal(4096U, blockSize.Accessor.GetValue(manifest));
      Assert.False(blockSize.Accessor.HasValue(manifest));
    }
  }
}
