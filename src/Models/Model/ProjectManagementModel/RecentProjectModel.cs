namespace MovieMaker.Models.Model.ProjectManagementModel
{
    /// <summary>
    /// A recently opened project. Only named here by IRecentProject.
    /// </summary>
    public class RecentProjectModel
    {
    }
}
