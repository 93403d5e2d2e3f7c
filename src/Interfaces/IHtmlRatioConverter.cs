using MovieMaker.Models;
using MovieMaker.Models.Model;

namespace MovieMaker.Infrastructure.Interfaces
{
    /// <summary>
    /// Rewrites HTML play and screen files for a target aspect ratio or resolution.
    /// ConverterToRatio returns the new file paths through out parameters.
    /// </summary>
    public interface IHtmlRatioConverter
    {
        /// <summary>
        /// 将html文件转换比例
        /// </summary>
        /// <param name="playFile">Html play文件(全局路径);</param>
        /// <param name="screenFile">html screen文件(全局路径);</param>
        /// <param name="ratioX">x轴比例</param>
        /// <param name="ratioY">y轴比例</param>
        /// <param name="ratioPlayFile">输出play文件</param>
        /// <param name="ratioScreenFile">输出screen文件</param>
        void ConverterToRatio(string playFile, string screenFile, int ratioX, int ratioY,
            out string ratioPlayFile, out string ratioScreenFile);

        /// <summary>
        /// 将HTML文件根据比例转换适应分辨率
        /// </summary>
        /// <param name="htmlFile"></param>
        /// <param name="srcWidth"></param>
        /// <param name="srcHeight"></param>
        /// <param name="destWidth"></param>
        /// <param name="destHeight"></param>
        void ConverterToResolve(string htmlFile, int srcWidth, int srcHeight, int destWidth, int destHeight);
    }
}
