using System.Threading.Tasks;
using System.Windows;

namespace MovieMaker.Infrastructure.Interfaces
{
    /// <summary>
    /// 操作记录
    /// </summary>
    public interface IRecordGA
    {
        /// <summary>
        /// 显示记录
        /// </summary>
        /// <param name="url">url</param>
        void DisplayRecord(string url);
        /// <summary>
        /// 隐藏记录
        /// </summary>
        Task HideRecordAsync(string url);
    }
}
