namespace MovieMaker.Models.Model.MaterialCenter
{
    /// <summary>
    /// Kind of a material library entry. Only named here by IMaterialManagementComponent.
    /// </summary>
    public enum MaterialType
    {
    }
}
