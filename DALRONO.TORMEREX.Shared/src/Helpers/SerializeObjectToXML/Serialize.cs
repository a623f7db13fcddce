using DALRONO.TORMEREX.Logging;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML
{
    /// <summary>
    /// XML serialization helpers built on XmlSerializer, using UTF-8 byte round-trips through a
    /// MemoryStream.
    /// </summary>
    public class Serialize
    {
        private static string UTF8ByteArrayToString(byte[] characters)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetString(characters);
        }

        private static byte[] StringToUTF8ByteArray(string pXmlString)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetBytes(pXmlString);
        }

        /// <summary>
        /// Method to Serialize the object
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj">object to be serialized</param>
        /// <returns> Serialized string </returns>        
        public static string SerializeObject<T>(Object obj)
        {
            try
            {
                MemoryStream memoryStream = new MemoryStream();
                XmlSerializer xs = new XmlSerializer(typeof(T));
                XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);
                xs.Serialize(xmlTextWriter, obj);
                // The writer emits the UTF-8 preamble into the stream, so the returned string can
                // begin with a BOM character.
                return UTF8ByteArrayToString(((MemoryStream)xmlTextWriter.BaseStream).ToArray());
            }
            catch (Exception e)
            {
                // Any failure is logged and rethrown so that callers do not write an empty file.
                Log.WriteLog("Entered in SerializeObject catch block: " + e.Message + e.StackTrace, LogType.Error);
                throw;
            }
        }

        /// <summary>
        /// Method to Deserialize the string to required object
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xml">string to be deserialized</param>
        /// <returns>Object</returns>
        public static T DeserializeObject<T>(string xml)
        {
            T p;
            try
            {
                //Xml Serializer deserializing
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                Log.WriteLog("Entered in DeserializeObject try block: ", LogType.Information);
                // The string is re-encoded to UTF-8 bytes so the reader sees a byte stream
                // matching the declared encoding.
                MemoryStream memoryStream = new MemoryStream(StringToUTF8ByteArray(xml));
                XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream,
                    Encoding.UTF8);
                // DTDs are ignored and no resolver is set, so entity declarations in loaded files
                // are not processed or fetched.
                XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                p =  (T)xmlSerializer.Deserialize(XmlReader.Create(memoryStream, readerSettings));
                return p;
            }
            catch(Exception e)
            {
                Log.WriteLog("Entered in DeserializeObject catch block: " + e.Message + e.StackTrace, LogType.Error);
                // Rethrown after logging so that Repository.Load<T> can attempt its nil-element
                // patching.
                throw;
            }
        }
    }
}
