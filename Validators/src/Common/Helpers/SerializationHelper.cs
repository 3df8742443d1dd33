/*
 * Deserializes an XML string into a T with XmlSerializer, reading it through a StringReader that
 * is disposed as soon as the call returns.
 */
using System.IO;
using System.Xml.Serialization;

namespace Validators.Common.Helpers
{
    internal static class SerializationHelper
    {
        internal static T Deserialize<T>(string xmlContent)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xmlContent))
            {
                return (T)serializer.Deserialize(reader)!;
            }
        }
    }
}
