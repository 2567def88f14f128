// Prints the header and manifest of a payload file: dotnet run --project examples/PayloadInfo -- FILE
using System.Buffers.Binary;
using System.Text;
using ChromeosUpdateEngine;
using FastbootEnhance.Properties;

if (args.Length == 0) {
  Console.Error.WriteLine(Resources.payload_no_file_str);
  return 1;
}

// Only the header, manifest and metadata signature are read: the operations' data after them makes
// a payload file gigabytes long.
using var stream = File.OpenRead(args[0]);
byte[] file = new byte[24];
// Up to 24 bytes are read, but 20 is enough to pass, because a header older than version 2 is only
// 20 bytes long and has no signature size field.
if (stream.ReadAtLeast(file, file.Length, throwOnEndOfStream: false) < 20 || Encoding.ASCII.GetString(file, 0, 4) != "CrAU") {
  Console.Error.WriteLine(Resources.payload_unsupported_format);
  return 2;
}

// Header: magic, major version and manifest size (big-endian uint64), then from version 2 on the
// metadata signature size (big-endian uint32).
ulong version = BinaryPrimitives.ReadUInt64BigEndian(file.AsSpan(4));
ulong manifestSize = BinaryPrimitives.ReadUInt64BigEndian(file.AsSpan(12));
uint signatureSize = version >= 2 ? BinaryPrimitives.ReadUInt32BigEndian(file.AsSpan(20)) : 0;
// This is where the manifest starts: the 20 header bytes, plus the 4-byte signature size from
// version 2 on.
int offset = version >= 2 ? 24 : 20;
// The buffer holds the header, manifest and metadata signature, so file offsets and buffer offsets
// match. For example, offset 24, manifest 1000 and signature 267 make 1291 bytes.
Array.Resize(ref file, offset + (int)manifestSize + (int)signatureSize);
// The first read may have gone past a 20-byte header, so the stream is moved back to where the
// manifest starts.
stream.Position = offset;
try {
  stream.ReadExactly(file, offset, file.Length - offset);
} catch (EndOfStreamException) {
  Console.Error.WriteLine(Resources.payload_error_occur);
  return 3;
}

var manifest = DeltaArchiveManifest.Parser.ParseFrom(file, offset, (int)manifestSize);
// The signature message starts right after the manifest. A size of 0 parses as an empty message
// with no signatures.
var signatures = Signatures.Parser.ParseFrom(file, offset + (int)manifestSize, (int)signatureSize);

Console.WriteLine($"{Resources.payload_version}: {version}");
Console.WriteLine($"{Resources.payload_manifest_size}: {manifestSize}");
Console.WriteLine($"{Resources.payload_metadata_signature_size}: {signatureSize}");
Console.WriteLine($"{Resources.payload_metadata_signature}: {signatures.Signatures_.Count}");
Console.WriteLine($"{Resources.payload_blocksize}: {manifest.BlockSize}");
Console.WriteLine($"{Resources.payload_timestamp}: {manifest.MaxTimestamp}");

Console.WriteLine();
Console.WriteLine($"{Resources.payload_partitions}: {Resources.payload_partitions_name}, {Resources.payload_partitions_size}, {Resources.payload_partitions_hash}, operations");
foreach (var partition in manifest.Partitions) {
  // NewPartitionInfo is null when the partition has no field 7. An empty message stands in so the
  // line prints its defaults.
  var info = partition.NewPartitionInfo ?? new PartitionInfo();
  Console.WriteLine($"  {partition.PartitionName}, {info.Size}, {Convert.ToHexString(info.Hash.ToByteArray()).ToLowerInvariant()}, {partition.Operations.Count}");
}

Console.WriteLine();
// This is null when the manifest has no field 15; that still ends with exit code 0.
if (manifest.DynamicPartitionMetadata == null) {
  Console.WriteLine(Resources.payload_no_dynamic_metadata);
  return 0;
}
Console.WriteLine($"{Resources.payload_dynamic_partition_metadata}:");
foreach (var group in manifest.DynamicPartitionMetadata.Groups) {
  Console.WriteLine($"  {Resources.payload_partition_group_name}: {group.Name}, {Resources.payload_partition_group_size}: {group.Size}, {Resources.payload_partition_group_include}: {string.Join(" ", group.PartitionNames)}");
}
bool snapshot = manifest.DynamicPartitionMetadata.SnapshotEnabled;
Console.WriteLine($"  {Resources.payload_snapshot_enabled}: {(snapshot ? Resources.yes : Resources.no)}");
return 0;
