namespace MovieMaker.Models.Model.ProjectManagementModel
{
    /// <summary>
    /// A project of the editor. Only named here by the service interfaces.
    /// </summary>
    public class ProjectManagementModel
    {
    }
}
