using MovieMaker.Common.Base;
using MovieMaker.LogFactory.ITF;

namespace MovieMaker.Common.Factory
{
    /// <summary>
    /// Hands out the serializer of a provider type.
    /// </summary>
    public static class SerializerFactory
    {
        /// <summary>
        /// Returns null for a provider type that has no serializer.
        /// </summary>
        public static ISerializer GetSerilizer(SerializerProviderType in_type, ILog in_logger)
        {
            switch (in_type)
            {
                case SerializerProviderType.XmlSerializerProvider:
                    return new XmlSerializerProvider();
                default:
                    return null;
            }
        }
    }
}
