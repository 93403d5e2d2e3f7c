namespace MovieMaker.Models.Model.Export
{
    /// <summary>
    /// Export settings, read by XmlSerializer from an ExportConfig element.
    /// </summary>
    public class ExportConfig
    {
    }
}
