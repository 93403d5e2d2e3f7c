namespace MovieMaker.Models
{
    /// <summary>
    /// A media file imported into the project. Only named here by the service interfaces.
    /// </summary>
    public class MaterialModel
    {
    }
}
