namespace MovieMaker.Common.Base
{
    /// <summary>
    /// Reads an object back from a file.
    /// </summary>
    public interface ISerializer
    {
        T DeSerialize<T>(string path);
    }
}
