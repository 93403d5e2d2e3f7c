namespace MovieMaker.Communication
{
    /// <summary>
    /// A communication port of the application. Only named here by the service interfaces.
    /// </summary>
    public class EPort
    {
    }
}
