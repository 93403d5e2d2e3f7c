/*
 * Converts between seconds, frame counts at 25 frames per second, timeline distances and display
 * strings. Distances scale by minTick, so one unit of width stands for 60 seconds. For example,
 * ConvertToDistance(120, 50) gives 120 / 60 * 50 = 100, and ConvertFromDistance(100, 50) gives
 * back 120. The string and TimeSpan helpers take frame counts, not seconds.
 */
using System;

namespace MovieMaker.Infrastructure.Helpers
{
    public static class TimeConverter
    {
        public const Double DefaultUnitSize = 50;

        private static double minTick = 60;

        private static int FrameNum = 25;

        public const int Image_Max_Duration = 750;

        private static int minFPS = 3;//收缩最近，最少3个刻度

        public static int GetMinFPS()
        {
            return minFPS;
        }

        /// <summary>
        /// 时间轴显示长度，一秒为单位（0-FPS），根据 只读FPS 获取 
        /// </summary>
        /// <param name="fps"></param>
        /// <returns></returns>
        public static int GetFPSLength(int fps)
        {
            // A second spans frames 0 through fps, and both ends are counted. For example, fps 25
            // gives a length of 26, and GetOut(26) maps back to the last index, 25.
            return fps + 1;
        }

        public static int GetOut(int len)
        {
            return len - 1;
        }
        /// <summary>
        /// 显示最小刻度值
        /// </summary>
        /// <returns></returns>
        public static double GetMinTick()
        {
            return minTick;
        }

        public static double ConverterToFrame(double time)
        {
            return time * FrameNum;
        }

        public static double ConverterToTime(double frame)
        {
            return frame / FrameNum;
        }
        /// <summary>
        /// 勿在时间轴控件内进行DIP的转化
        /// </summary>
        /// <param name="time"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public static double ConvertToDistance(double time, double unit)
        {
            return (time / minTick) * unit;
        }

        public static double ConvertFromDistance(double distance, double unit)
        {
            // This is the inverse of ConvertToDistance: distance / unit * minTick.
            return TimeSpan.FromSeconds(distance / unit * minTick).TotalSeconds;
        }

        public static double ConvertOfDPI(double distance)
        {
            // The result is in device-independent pixels, using the primary screen's horizontal
            // DPI. At 144 DPI, 150 pixels become 150 * 96 / 144 = 100.
            double defaultDpi = 96;
            double currentDpi;
            using (var g = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
            {
                currentDpi = g.DpiX;
            }
            return distance * defaultDpi / currentDpi;
        }

        public static string ConvertToString(double time)
        {
            // The value is divided by FrameNum, so it is a frame count. For example, 4500 frames
            // are 180 s, which gives "3m", and 90000 frames are 3600 s, which gives "1h".
            var timeSpan = TimeSpan.FromSeconds(time / FrameNum);
            if (timeSpan.TotalHours >= 1)
            {
                var hours = Math.Round(timeSpan.TotalHours, 1);
                return $"{hours}h";
            }

            if (timeSpan.TotalMinutes >= 1)
            {
                var minutes = Math.Round(timeSpan.TotalMinutes,1);
                return $"{minutes}m";
            }
            return $"{Math.Round(timeSpan.TotalSeconds,1)}s";
        }

        public static string ConvertToString(int frameNum)
        {
            // One frame is added before converting. For example, 1499 becomes 1500 frames, which
            // is 60 s and gives "01:00". Minutes are not wrapped at an hour.
            var timeSpan = ConvertToTimeSpan(frameNum + 1);
            var mins = (int)timeSpan.TotalMinutes;
            var secs = timeSpan.Seconds;
            return mins.ToString("00") + ":" + secs.ToString("00");
        }

        public static TimeSpan ConvertToTimeSpan(double time)
        {
            return TimeSpan.FromSeconds(time / FrameNum);
        }
    }
}
