using System.Diagnostics;

namespace MovieMaker.Infrastructure.Helpers
{
    public class FFmpegHelper
    {
        /// <summary>
        /// One Process instance is shared by every run. It is created once, and only Arguments
        /// changes per call.
        /// </summary>
        private static Process process;
        private static int myProcessId = 0;
        private static object runLock = new object();
        /// <summary>
        /// 构造函数
        /// </summary>
        private FFmpegHelper()
        {
        }
        /// <summary>
        /// 配置进程实例信息
        /// </summary>
        private static void FFmpegInit()
        {
            if (process == null)
            {
                process = new Process();

                process.StartInfo.FileName = "ffmpeg.exe";

                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.CreateNoWindow = true;
            }
        }
        /// <summary>
        /// 执行FFmpeg命令
        /// </summary>
        /// <param name="command"></param>
        public static void RunCommand(string command, DataReceivedEventHandler output)
        {
            // The lock serialises conversions, so a second caller blocks until the current ffmpeg
            // run exits.
            lock (runLock)
            {
                FFmpegInit();

                // FFmpeg reports progress on standard error. The caller's handler is attached here
                // and removed after exit so handlers do not pile up on the shared process.
                process.ErrorDataReceived += output;

                process.StartInfo.Arguments = command;

                process.Start();

                process.BeginErrorReadLine();

                myProcessId = process.Id;
                process.WaitForExit();
                myProcessId = 0;
                process.CancelErrorRead();
                process.ErrorDataReceived -= output;
            }
        }

        private void Output(object sendProcess, DataReceivedEventArgs output)
        {
        }


        /// <summary>
        /// 关闭FFmpeg进程
        /// </summary>
        public static void StopFFmpeg()
        {
            // Looks up the process by the id recorded in RunCommand and kills it. The id is 0 when no
            // run is going, and then there is nothing to stop. It takes no lock: RunCommand holds
            // runLock until ffmpeg exits.
            int id = myProcessId;
            if (id == 0)
            {
                return;
            }
            Process.GetProcessById(id).Kill();
        }
    }
}
