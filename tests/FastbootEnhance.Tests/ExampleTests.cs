/*
 * Runs the PayloadInfo example's entry point on a temporary payload file and checks its exit code
 * and console output. RunExample writes the given bytes, extends the file to the requested length,
 * sends both console streams into one writer and invokes the entry point by reflection. Its
 * finally block restores the streams and deletes the file whether the run returns or throws. The
 * test wraps the manifest and signature bytes from ManifestTests in a version 2 header, then runs
 * one full file and two truncated ones.
 */
using System;
using System.Buffers.Binary;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using FastbootEnhance.Properties;
using Xunit;

namespace FastbootEnhance.Tests {
  public class ExampleTests {
    static (int Code, string Output) RunExample(byte[] payload, long fileLength) {
      var path = Path.GetTempFileName();
      var (savedOut, savedError) = (Console.Out, Console.Error);
      var output = new StringWriter();
      try {
        using (var stream = File.OpenWrite(path)) {
          stream.Write(payload);
          // SetLength beyond the bytes just written pads the file with zeros, so a file longer
          // than int.MaxValue bytes is made without writing that much data.
          stream.SetLength(fileLength);
        }
        Console.SetOut(output);
        Console.SetError(output);
        // The top-level program's entry point takes the args array as its one parameter, and its
        // return value is the exit code.
        var code = (int)Assembly.Load("PayloadInfo").EntryPoint.Invoke(null, new object[] { new[] { path } });
        return (code, output.ToString());
      } finally {
        Console.SetOut(savedOut);
        Console.SetError(savedError);
        File.Delete(path);
      }
    }

    [Fact]
    public void PrintsHeaderAndManifestOfAPayloadFile() {
      var header = new byte[24];
      Encoding.ASCII.GetBytes("CrAU", header);
      BinaryPrimitives.WriteUInt64BigEndian(header.AsSpan(4), 2);
      BinaryPrimitives.WriteUInt64BigEndian(header.AsSpan(12), (ulong)ManifestTests.ManifestBytes.Length);
      BinaryPrimitives.WriteUInt32BigEndian(header.AsSpan(20), (uint)ManifestTests.SignaturesBytes.Length);
      var payload = header.Concat(ManifestTests.ManifestBytes).Concat(ManifestTests.SignaturesBytes).ToArray();

      // The operations' data makes a real payload longer than 2 GiB; here it is a sparse tail of zeros.
      var (code, output) = RunExample(payload, int.MaxValue + 4096L);
      Assert.Equal(0, code);
      Assert.Contains($"{Resources.payload_metadata_signature}: 2", output);
      Assert.Contains("  boot, 8192, 01020304, 1", output);
      Assert.Contains($"{Resources.payload_snapshot_enabled}: {Resources.yes}", output);

      // A payload cut off inside its manifest, or inside a version 2 header, prints the error message.
      foreach (var length in new[] { 40, 22 }) {
        (code, output) = RunExample(payload[..length], length);
        Assert.Equal((3, Resources.payload_error_occur), (code, output.Trim()));
      }
    }
  }
}
