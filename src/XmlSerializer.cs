using System.Linq;
using System.IO;
using System.Xml.Serialization;

namespace MeasConverterGui
{
    public static class XmlSerializer<T>
    {
        /// <summary>
        /// Load T reference from file
        /// </summary>
        /// <param name="fileName">File name to target load</param>
        /// <returns>Returns reference of loaded class, if load sucessfull, or null if file does not exist or unsuccessfull load</returns>
        public static T TryLoad(string fileName)
        {
            // Every exception is swallowed, so I/O and format errors are indistinguishable from a
            // missing file.
            try
            {
                if (File.Exists(fileName))
                    using (FileStream xml = File.OpenRead(fileName))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(T));
                        return (T)serializer.Deserialize(xml);
                    }
            }
            catch { }
            return default(T);
        }

        public static void Save(string fileName, T instance)
        {
            // File.Create truncates an existing file, so a failing Serialize can leave a partly
            // written file behind.
            using (FileStream xml = File.Create(fileName)) 
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(xml, instance);
            }
        }
    }
}
