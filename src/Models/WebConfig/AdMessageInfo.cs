namespace MovieMaker.Models.WebConfig
{
    /// <summary>
    /// An ad message. Only named here by IAdMessageService.
    /// </summary>
    public class AdMessageInfo
    {
    }
}
