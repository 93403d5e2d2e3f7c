namespace MovieMaker.Models
{
    /// <summary>
    /// The project's operation log. Only named here by IProjectManager.
    /// </summary>
    public class OperationLog
    {
    }
}
