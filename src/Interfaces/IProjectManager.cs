using MovieMaker.Models;
using MovieMaker.Models.Model.ProjectManagementModel;
using System.Collections.Generic;
using MovieMaker.Communication;
using System;

namespace MovieMaker.Infrastructure.Interfaces
{
    /// <summary>
    /// Lifecycle of the current project: create, open, save, save as, auto-save, backup, reset and
    /// removal of temporary files.
    /// </summary>
    public interface IProjectManager
    {
        /// <summary>
        /// 当前项目
        /// </summary>
        ProjectManagementModel CurrentProject { get; set; }

        /// <summary>
        /// 判断项目是否保存过  true 代表已经保存
        /// </summary>
        bool Saved { get; }

        /// <summary>
        /// 判断有没有修改过
        /// </summary>
        bool Changed { get; set; }

        /// <summary>
        /// 保存项目
        /// </summary>
        /// <param name="savePath">保存路径</param>
        bool SaveProject(string savePath, EPort in_ePort);

        /// <summary>
        /// 另存项目
        /// </summary>
        /// <param name="savePath">保存路径</param>
        bool SaveProjectAs(string savePath, EPort in_ePort);

        /// <summary>
        /// 创建项目
        /// </summary>
        bool CreateProject(ProjectManagementModel newProject);

        /// <summary>
        /// 打开项目
        /// </summary>
        /// <param name="projectPath">打开项目的路径(全路径)</param>
        /// <param name="afterDeSerializeProject"></param>
        ProjectManagementModel OpenProject(string projectPath, Action<ProjectManagementModel> afterDeSerializeProject = null);

        /// <summary>
        /// 重置项目(还原成一个新项目, 这个是关闭项目）
        /// </summary>
        /// <param name="pModel"></param>
        /// <param name="isAutoSave"></param>
        void ResetProject(ProjectManagementModel pModel, bool isAutoSave);

        /// <summary>
        /// 关闭时删除临时项目文件 后续可以 CleanProjectData(ProjectManagementModel project)代替，此方法仅限于关闭项目或釋放資源時方法內調用
        /// </summary>
        void DeleteProjectFiles(ProjectManagementModel project);

        /// <summary>
        ///  删除自动保存的工程 backfile   清除备份文件 仅限自动保存方法 AutoSaveProject  使用
        /// </summary>
        /// <param name="backupProject">Project/AutoSaveProject</param>
        void DeleteAutoSaveProject(string backupProject = "Project");

        /// <summary>
        /// 自动保存备份工程
        /// </summary>
        /// <param name="in_ePort"></param>
        void AutoSaveProject(EPort in_ePort);

        /// <summary>
        /// 操作日志
        /// </summary>
        OperationLog Logs { get; }

        /// <summary>
        /// 查找掉失的在线资源
        /// </summary>
        /// <param name="projectModel"></param>
        /// <returns></returns>
        List<MaterialModel> FindLostOnlineResources(ProjectManagementModel projectModel);

        /// <summary>
        /// 删除掉失的在线资源
        /// </summary>
        /// <param name="projectModel"></param>
        void DeleteLostOnlineMaterial(ProjectManagementModel projectModel);

        /// <summary>
        /// 文件备份(备份为zip)
        /// </summary>
        /// <param name="savePath"></param>
        string SaveBackUp(string savePath);
        /// <summary>
        /// 保存文件备份
        /// </summary>
        /// <param name="isSaved"></param>
        /// <param name="savePath"></param>
        /// <param name="backFilePath"></param>
        void SaveRecoverBackUp(bool isSaved, string savePath, string backFilePath);
    }
}
