namespace MovieMaker.Common.Factory
{
    /// <summary>
    /// The serializers that SerializerFactory provides.
    /// </summary>
    public enum SerializerProviderType
    {
        XmlSerializerProvider
    }
}
