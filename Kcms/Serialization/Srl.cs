using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Kcms.Serialization
{
    /// <summary>
    /// Saves an object to a file and reads it back, as XML (XmlSerializer: public fields and
    /// read/write properties of a type with a public parameterless constructor). Values made of
    /// blanks only, such as a tab delimiter, are read back as they were written.
    /// </summary>
    public static class Srl
    {
        public static void Serialize(string path, object obj)
        {
            using (FileStream stream = new FileStream(path, FileMode.Create))
                new XmlSerializer(obj.GetType()).Serialize(stream, obj);
        }

        public static object Deserialize(string path, Type type)
        {
            using (XmlReader reader = XmlReader.Create(path))
                return new XmlSerializer(type).Deserialize(reader);
        }
    }
}
