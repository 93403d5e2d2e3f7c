namespace MovieMaker.Models.Interfaces
{
    /// <summary>
    /// A material library category. Only named here by IMaterialManagementComponent.
    /// </summary>
    public interface ICategory
    {
    }
}
