/*
 * Runs ffmpeg on a generated sine source to check that RunCommand hands each output line to the
 * handler and writes the file, and that StopFFmpeg ends a running conversion and leaves later runs
 * working.
 */
using MovieMaker.Infrastructure.Helpers;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace MovieMaker.Infrastructure.Tests
{
    public class FFmpegHelperTests
    {
        [Fact]
        public void RunCommandHandsOnLinesAndWritesTheFile()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            // Two runs in a row show that a second call still works.
            for (int i = 0; i < 2; i++)
            {
                string output = Path.Combine(dir, i + ".wav");
                var lines = new List<string>();
                // The list is locked because the handler may run on another thread than the test.
                FFmpegHelper.RunCommand($"-y -f lavfi -i sine=d=1 \"{output}\"", (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); });
                Assert.Contains(lines, l => l.Contains("time="));
                Assert.True(new FileInfo(output).Length > 0);
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void StopFFmpegEndsTheRunningConversion()
        {
            string output = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".wav");
            var progress = new ManualResetEventSlim();
            var watch = Stopwatch.StartNew();
            // -re reads the 30-second source at its own rate, so the run lasts long enough to be
            // stopped.
            var run = new Thread(() => FFmpegHelper.RunCommand($"-y -re -f lavfi -i sine=d=30 \"{output}\"",
                (s, e) => { if (e.Data != null && e.Data.Contains("time=")) progress.Set(); }));
            run.Start();
            // Waiting for the first progress line makes sure ffmpeg is running before it is
            // stopped.
            Assert.True(progress.Wait(20000));
            FFmpegHelper.StopFFmpeg();
            Assert.True(run.Join(20000));
            // Under 15 seconds shows the stop ended the run, not the source's 30-second length.
            Assert.True(watch.Elapsed.TotalSeconds < 15);
            File.Delete(output);
            FFmpegHelper.RunCommand($"-y -f lavfi -i sine=d=1 \"{output}\"", (s, e) => { });
            Assert.True(new FileInfo(output).Length > 0);
            // This also calls StopFFmpeg when the conversion has already finished.
            FFmpegHelper.StopFFmpeg();
            File.Delete(output);
        }
    }
}
