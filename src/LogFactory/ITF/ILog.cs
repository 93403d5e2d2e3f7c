namespace MovieMaker.LogFactory.ITF
{
    /// <summary>
    /// The application's logger; the caller hands it in.
    /// </summary>
    public interface ILog
    {
    }
}
