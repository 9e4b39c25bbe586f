using System;
using System.IO;
using System.Xml.Serialization;

namespace SelvoTo.CommonLibs
{
    /// <summary>
    /// Reads and writes an object as an XML file.
    /// </summary>
    public static class Xml_Serializer
    {
        public static object deserialize_from_xml(string file, Type type)
        {
            using (var stream = File.OpenRead(file))
            {
                // The result is typed object, so the caller casts it to the type it passed.
                return new XmlSerializer(type).Deserialize(stream);
            }
        }

        public static void serialize_to_xml(string file, object obj)
        {
            // File.Create empties an existing file before writing.
            using (var stream = File.Create(file))
            {
                // Uses the runtime type, so a null obj throws here.
                new XmlSerializer(obj.GetType()).Serialize(stream, obj);
            }
        }
    }
}
