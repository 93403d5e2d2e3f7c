using System.Collections.Generic;
using MovieMaker.Models.Model.ProjectManagementModel;

namespace MovieMaker.Infrastructure.Interfaces
{
    /// <summary>
    /// 最近打开的项目
    /// </summary>
    public interface IRecentProject
    {
        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        /// <returns>
        /// 存在
        /// 	<c>bool: true</c>不存在<c>bool: false</c>.
        /// </returns>
        string[] ExistRecentProject();

        /// <summary>
        /// 获取指定条数的项目
        /// </summary>
        /// <param name="topN">指定条数</param>
        /// <returns>返回指定数量的RecentProjectModel</returns>
        List<RecentProjectModel> GetTopN(int topN);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">指定的项目</param>
        void Delete(RecentProjectModel model);

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">指定的项目</param>
        void Add(RecentProjectModel model);
    }
}
