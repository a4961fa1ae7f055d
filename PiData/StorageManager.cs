/*
 * Writes objects to XML files and reads them back with XmlSerializer. LoadData needs the expected
 * root type and returns a plain object that callers cast. SaveData serializes using the object's
 * runtime type. The finally blocks close the file even when serialization throws.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace PiData
{
    public class StorageManager
    {
        public static object LoadData(string filename, Type classType)
        {
            XmlSerializer serializer = new XmlSerializer(classType);

            TextReader reader = new StreamReader(filename);

            object result;
            try
            {
                // A file whose root does not match classType's XmlRoot name and namespace makes
                // Deserialize throw.
                result = serializer.Deserialize(reader);
            }
            finally
            {
                reader.Close();
            }

            return result;
        }

        public static void SaveData(string filename, object data)
        {
            XmlSerializer serializer = new XmlSerializer(data.GetType());

            TextWriter writer = new StreamWriter(filename);

            try
            {
                serializer.Serialize(writer, data);
            }
            finally
            {
                writer.Close();
            }
        }        
    }
}
