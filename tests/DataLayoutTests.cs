using System;
using System.IO;
using System.Linq;
using Ralmevik.TELDAREL.Cps.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class DataLayoutTests
    {
        public DataLayoutTests()
        {
            // ModuleDataRoaming reads its texts from the module service while it is built.
            Core.App.Instance.ModuleService = new Core.DefaultModuleService(null);
        }

        internal static byte[] Template() => File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Default.accps"));

        [Fact]
        public void ReadThenWriteGivesBackTheTemplateButTheWriteTime()
        {
            var image = Template();
            // Vibrate for calls and for important signalling: bits 0 and 1 of the basic-config byte 20.
            image[576 + 4 + 136 + 20] = 3;
            var written = new DataLayout(image).W(true);

            Assert.Equal(image.Length, written.Length);
            var diffs = Enumerable.Range(0, image.Length).Where(i => image[i] != written[i]).ToList();
            // Only the basic-info last write time (24 bytes) may differ.
            Assert.True(diffs.Count == 0 || diffs.Last() - diffs.First() < ModuleDataBasicInfo.LengthOfLastWriteTimeStampBytes);
        }

        [Theory]
        [InlineData("magic")]
        [InlineData("#MP#")]
        [InlineData("#BD#")]
        public void AHeaderWithoutItsMarksIsRefused(string mark)
        {
            var image = Template();
            var at = mark == "magic" ? 0 : BitConverter.ToUInt16(image, mark == "#MP#" ? 18 : 8);
            image[at] ^= 0xFF;

            Assert.Throws<FormatException>(() => new DataLayout(image));
        }
    }
}
