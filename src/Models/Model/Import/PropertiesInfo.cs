namespace MovieMaker.Models.Model.Import
{
    /// <summary>
    /// Properties of an imported media file. Only named here by IFileOpration.
    /// </summary>
    public class PropertiesInfo
    {
    }
}
