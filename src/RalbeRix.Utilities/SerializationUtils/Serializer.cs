using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace RalbeRix.Utilities.SerializationUtils
{
    /// <summary>
    /// Saves objects to XML files and reads them back with XmlSerializer.
    /// </summary>
    public class Serializer
    {
        public static void SerializeXml(object oSerializationObject, string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(oSerializationObject.GetType());
            using (StreamWriter writer = new StreamWriter(fileName))
                serializer.Serialize(writer, oSerializationObject);
        }

        /// <summary>
        /// With catchExceptions a failure gives null instead of throwing. With
        /// useCanDeserializeToCheck a file whose root element the serializer cannot read gives null.
        /// </summary>
        public static object DeserializeXml(
          Type oSerializationClass,
          string fileName,
          bool catchExceptions,
          bool useCanDeserializeToCheck)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(oSerializationClass);
                using (XmlReader reader = XmlReader.Create(fileName))
                {
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                        return null;
                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }
    }
}
