using MovieMaker.Common.Base;
using System.IO;
using System.Xml.Serialization;

namespace MovieMaker.Common.Factory
{
    /// <summary>
    /// Reads an object from an XML file with XmlSerializer.
    /// </summary>
    public class XmlSerializerProvider : ISerializer
    {
        public T DeSerialize<T>(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }
    }
}
