using MovieMaker.Infrastructure.Helpers;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace MovieMaker.Infrastructure.Tests
{
    public class FFmpegHelperTests
    {
        [Fact]
        public void RunCommandHandsOnLinesAndWritesTheFile()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            for (int i = 0; i < 2; i++)
            {
                string output = Path.Combine(dir, i + ".wav");
                var lines = new List<string>();
                FFmpegHelper.RunCommand($"-y -f lavfi -i sine=d=1 \"{output}\"", (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); });
                Assert.Contains(lines, l => l.Contains("time="));
                Assert.True(new FileInfo(output).Length > 0);
            }
            Directory.Delete(dir, true);
        }
    }
}
