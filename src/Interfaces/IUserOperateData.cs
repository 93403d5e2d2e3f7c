using MovieMaker.Models;
using MovieMaker.Models.Model;
using System.Collections.Concurrent;

namespace MovieMaker.Infrastructure.Interfaces
{
    /// <summary>
    /// Records user operations on materials and general actions, and uploads log and crash files.
    /// </summary>
    public interface IUserOperateData
    {
        /// <summary>
        /// 素材操作
        /// </summary>
        /// <param name="logType">日志类型</param>
        /// <param name="sourceMaterialName">源素材名称</param>
        /// <param name="operateCommand">操作</param>
        /// <param name="remarks">备注</param>
        /// <returns></returns>
        bool MeterialOperate(UserOperateLogType logType, string sourceMaterialName, OperateCommand operateCommand, string remarks);

        /// <summary>
        /// Logs an operation on an imported source material along with its format, size, resolution
        /// and total time.
        /// </summary>
        bool SourceMateriaOperate(OperateCommand operateCommand, string name, string format, string size, string resolvingPower, int totalTime, string remarks, MaterialModel model);

        /// <summary>
        /// 其他常规操作
        /// </summary>
        /// <param name="Info">操作信息</param>
        /// <param name="remark">备注</param>
        /// <param name="isWrite"></param>
        /// <returns></returns>
        bool GeneralOperate(string Info, string remark, bool isWrite = false);

        void UpFile();

        bool UpdateEndTime();

        void UploadCrashFile();

        /// <summary>
        /// 清空指令集合
        /// </summary>
        void ClearCommandList();

    }
}
