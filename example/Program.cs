/*
 * Dispatches the first command-line word to one library job and prints what it returns. "convert"
 * runs ffmpeg from an input path to an output path, while a background thread watches the console
 * for a line that stops it. "time" prints a frame count as seconds, labels and timeline distance.
 * "effect", "fonts" and "export" print what XMLHelper reads. Main returns 0 after any job, or
 * prints usage and returns 1 when the words match none.
 */
using MovieMaker.Common.Model;
using MovieMaker.Infrastructure.Helpers;
using System;
using System.Threading;

namespace MovieMaker.Infrastructure.Example
{
    /// <summary>
    /// Calls each job of the library once, from the command line. Run it from its output folder:
    /// XMLHelper reads Configs from the working directory, and Mono finds ffmpeg.exe there.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no arguments the job is empty, which matches no branch and ends in the usage
            // text.
            string job = args.Length > 0 ? args[0] : "";
            // Each job needs an exact argument count; any other count falls through to usage.
            if (job == "convert" && args.Length == 3)
            {
                // A line typed while ffmpeg runs stops it; the end of input stops nothing.
                new Thread(() =>
                {
                    // The thread is a background thread, so this pending read does not keep the
                    // process alive once Main returns.
                    if (Console.ReadLine() != null)
                        FFmpegHelper.StopFFmpeg();
                }) { IsBackground = true }.Start();
                // -y lets ffmpeg overwrite an existing output, and the quotes keep paths with
                // spaces whole.
                FFmpegHelper.RunCommand($"-y -i \"{args[1]}\" \"{args[2]}\"", (s, e) =>
                {
                    // Null lines are skipped, so nothing is printed for them.
                    if (e.Data != null)
                        Console.WriteLine(e.Data);
                });
            }
            else if (job == "time" && args.Length == 2)
            {
                // int.Parse throws on a non-numeric count instead of showing the usage text.
                int frames = int.Parse(args[1]);
                double distance = TimeConverter.ConvertToDistance(frames, TimeConverter.DefaultUnitSize);
                Console.WriteLine("seconds: " + TimeConverter.ConverterToTime(frames));
                // The cast picks the double overload; per the tests, 1500.0 gives "1m" while the
                // int overload turns 24 into "00:01".
                Console.WriteLine("labels: " + TimeConverter.ConvertToString((double)frames) + " " + TimeConverter.ConvertToString(frames));
                // At the default unit size the tests expect 120 frames to become 100 and then 120
                // again.
                Console.WriteLine("distance: " + distance + ", back: " + TimeConverter.ConvertFromDistance(distance, TimeConverter.DefaultUnitSize));
                Console.WriteLine("distance at 96 DPI: " + TimeConverter.ConvertOfDPI(distance));
            }
            else if (job == "effect" && args.Length == 3)
            {
                // A missing file yields an empty dictionary, so nothing is printed.
                foreach (var pair in XMLHelper.XmlToDic(args[1], args[2]))
                    Console.WriteLine(pair.Key + "=" + pair.Value);
            }
            else if (job == "fonts" && args.Length == 1)
            {
                foreach (var pair in XMLHelper.GetFontConfig())
                {
                    foreach (FontConfigModel model in pair.Value)
                    {
                        // _Image is null when the preview file is missing, so Width is only read
                        // when an image exists.
                        string image = model._Image == null ? "no image" : model._Image.Width + "x" + model._Image.Height;
                        Console.WriteLine(pair.Key + ": " + model.Name + ", " + model.FunName + ", " + image);
                    }
                }
            }
            else if (job == "export" && args.Length <= 2)
            {
                // The one-argument call reads the default config; per the tests, a file whose root
                // is not ExportConfig throws.
                var config = args.Length == 2 ? XMLHelper.GetExportConfig(null, args[1]) : XMLHelper.GetExportConfig(null);
                Console.WriteLine(config != null ? "export config read" : "no export config");
            }
            else
            {
                Console.WriteLine("usage: Example.exe convert IN OUT | time FRAMES | effect FILE NAME | fonts | export [FILE]");
                return 1;
            }
            return 0;
        }
    }
}
