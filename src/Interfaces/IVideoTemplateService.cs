/*
 * Opens the template folder and generates a named video template from a project. The return value
 * reports whether generation succeeded.
 */
using MovieMaker.Models.Model.ProjectManagementModel;

namespace MovieMaker.Infrastructure.Interfaces
{
    public interface IVideoTemplateService
    {
        void OpenTplPath();
        /// <summary>
        /// 返回是否生成成功
        /// </summary>
        /// <param name="tpName"></param>
        /// <param name="pModel"></param>
        /// <returns></returns>
        bool GenerateTemplate(string tpName, ProjectManagementModel pModel);
    }
}
