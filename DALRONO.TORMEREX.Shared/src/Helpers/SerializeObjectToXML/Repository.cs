/*
 * Reads and writes objects as XML files through the Serialize helper. The Save overloads and the
 * parameterless Load use the settings folder from Globals.Default as the base directory. One Save
 * overload wraps the object's XML in the shared SerializedContent singleton, together with design
 * details, and Load(string) reads such a wrapper back. A lenient Load<T> retries after rewriting
 * known nil elements, and EncryptProfile and DecryptProfile protect a profile with an RSA key from
 * a named key container.
 */
using DALRONO.TORMEREX.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML
{
    public class Repository
    {
        private object obj;

        public void Save<T>(T obj)
        {
            // Writes to the default user settings file name, the same file the parameterless
            // Load<T> reads back.
            Save<T>(obj, Globals.Default.UserSettingsFileName);
        }

        public T Load<T>()
        {
            return Serialize.DeserializeObject<T>(File.ReadAllText(Path.Combine(Globals.Default.AppSettingsFolderPath, Globals.Default.UserSettingsFileName)));
        }

        public void Save<T>(T obj, string fileName)
        {
            var serialisedData = Serialize.SerializeObject<T>(obj);
            File.WriteAllText(Path.Combine(Globals.Default.AppSettingsFolderPath, fileName), serialisedData);
        }

        /// <summary>
        /// The object is serialized first and its XML stored as a string on the wrapper; then the
        /// wrapper is serialized, so the file holds the object's XML escaped inside the wrapper's
        /// XML. The wrapper is the process-wide SerializedContent.Instance, so the values set here
        /// stay on it, and fields not set here are written with whatever earlier code left in them.
        /// Only the inner XML is returned.
        /// </summary>
        public string Save<T>(T obj, string fileName, DesignPresets presets, string designName, string designType)
        {
            var serialisedData = Serialize.SerializeObject<T>(obj);
            var instance = SerializedContent.Instance;
            instance.DesignType = designType;
            instance.DesignName = designName;
            instance.XML = serialisedData;
            instance.Presets = presets;
            instance.IsCustomAnchor = Globals.Default.IsCustomAnchorActive;
            serialisedData = Serialize.SerializeObject<SerializedContent>(instance);
            File.WriteAllText(Path.Combine(Globals.Default.AppSettingsFolderPath, fileName), serialisedData);
            return instance.XML;
        }

        public SerializedContent Load(string fileName)
        {
            // Unlike the Save overloads, fileName is used as given and is not combined with the
            // settings folder.
            return Serialize.DeserializeObject<SerializedContent>(File.ReadAllText(fileName));
        }

        /// <summary>
        /// xmlContent is XML text, not a path. If deserialization fails, six known elements written
        /// as xsi:nil are replaced with 0 and the content is retried. For example, content holding
        /// &lt;KM xsi:nil="true" /&gt; fails, becomes &lt;KM&gt;0&lt;/KM&gt;, and is deserialized
        /// again.
        /// </summary>
        public T Load<T>(string xmlContent)
        {
            try
            {
                return Serialize.DeserializeObject<T>(xmlContent);
            }
            catch (Exception e)
            {
                Log.WriteException($"Error while loading the file, so trying to convert the file : ", LogType.Error, e);

                var originalContent = xmlContent;

                if (xmlContent.Contains("<ThicknessWebM xsi:nil=\"true\" />"))
                {
                    xmlContent = xmlContent.Replace("<ThicknessWebM xsi:nil=\"true\" />", "<ThicknessWebM>0</ThicknessWebM>");
                }

                if (xmlContent.Contains("<ThicknessFlangeM xsi:nil=\"true\" />"))
                {
                    xmlContent = xmlContent.Replace("<ThicknessFlangeM xsi:nil=\"true\" />", "<ThicknessFlangeM>0</ThicknessFlangeM>");
                }

                if (xmlContent.Contains("<KM xsi:nil=\"true\" />"))
                {
                    xmlContent = xmlContent.Replace("<KM xsi:nil=\"true\" />", "<KM>0</KM>");
                }

                if (xmlContent.Contains("<K1M xsi:nil=\"true\" />"))
                {
                    xmlContent = xmlContent.Replace("<K1M xsi:nil=\"true\" />", "<K1M>0</K1M>");
                }

                if (xmlContent.Contains("<DiameterOutsideM xsi:nil=\"true\" />"))
                {
                    xmlContent = xmlContent.Replace("<DiameterOutsideM xsi:nil=\"true\" />", "<DiameterOutsideM>0</DiameterOutsideM>");
                }

                if (xmlContent.Contains("<DiameterInsideM xsi:nil=\"true\" />"))
                {
                    xmlContent = xmlContent.Replace("<DiameterInsideM xsi:nil=\"true\" />", "<DiameterInsideM>0</DiameterInsideM>");
                }

                // If none of the six patterns was present, a retry would fail the same way, so
                // throw; rethrows the caught exception. This also ends the recursion, because
                // retried content no longer contains any pattern, which limits it to one extra
                // level.
                if (xmlContent == originalContent)
                {
                    throw;
                }

                return Load<T>(xmlContent);
            }
        }
        /// <summary>
        /// Generates RSA Key for Encryption
        /// </summary>
        /// <returns></returns>
        private RSA getRSAKey()
        {
            CspParameters cspParams = new CspParameters();
            cspParams.KeyContainerName = "DeWALT_RSA_KEY";
            RSA rsaKey = null;
            try
            {
                rsaKey = new RSACryptoServiceProvider(cspParams);
            }
            catch (Exception e)
            {
                Log.WriteLog("Error in deafult KeyContainerName", LogType.Warning);

                cspParams.KeyContainerName = "DeWALT_RSA_KEY1";
                try
                {
                    rsaKey = new RSACryptoServiceProvider(cspParams);
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in first KeyContainerName", LogType.Warning);
                    cspParams.KeyContainerName = "DeWALT_RSA_KEY2";
                    try
                    {
                        rsaKey = new RSACryptoServiceProvider(cspParams);
                    }
                    catch (Exception exp)
                    {
                        Log.WriteLog("Error in second KeyContainerName", LogType.Warning);
                        cspParams.KeyContainerName = "DeWALT_RSA_KEY3";
                        try
                        {
                            rsaKey = new RSACryptoServiceProvider(cspParams);
                        }
                        catch (Exception excep)
                        {
                            Log.WriteLog("Error in third KeyContainerName", LogType.Warning);
                            cspParams.KeyContainerName = "DeWALT_RSA_KEY4";
                            try
                            {
                                rsaKey = new RSACryptoServiceProvider(cspParams);
                            }
                            catch (Exception exce)
                            {
                                Log.WriteLog("Error in fourth KeyContainerName", LogType.Warning);
                            }
                        }
                    }
                }
            }
            return rsaKey;
        }
        
        /// <summary>
        /// Serializes obj, loads the text into an XmlDocument and passes it to
        /// CryptInformation.EncryptXML with rootElement and the key under the name rsaKey. The
        /// result is written to filePath, replacing any existing file; DecryptProfile uses the same
        /// key name.
        /// </summary>
        public void EncryptProfile<T>(T obj, string filePath, string rootElement)
        {
            // Serialize data
            var serialisedData = Serialize.SerializeObject<T>(obj);

            // RSA Key Generation
            RSA rsaKey = getRSAKey();

            // Load Serialized data to XML document
            XmlDocument profileXml = new XmlDocument();

            // Remove BOM in string (To avoid an exception while loading XML)
            string bom = Encoding.UTF8.GetString(Encoding.UTF8.GetPreamble());
            // The UTF-8 preamble decodes to a single character. Serialize writes through an
            // XmlTextWriter with Encoding.UTF8, so its output can begin with that character.
            if (serialisedData.StartsWith(bom))
            {
                serialisedData = serialisedData.Remove(0, bom.Length);
            }
            profileXml.LoadXml(serialisedData);

            // Encrypt
            CryptInformation.EncryptXML(profileXml, rootElement, rsaKey, "rsaKey");

            // Saving as XML file
            File.WriteAllText(filePath, profileXml.OuterXml);
        }

        /// <summary>
        /// After CryptInformation.DecryptXML runs on the loaded document, its OuterXml is
        /// deserialized into T. Any failure is logged with message and stack trace and rethrown
        /// unchanged.
        /// </summary>
        public T DecryptProfile<T>(string filePath)
        {
            try
            {
                // Load Encrypted XML from File
                XmlDocument encryptedXml = new XmlDocument();
                // With no resolver, Load does not fetch external entities or DTDs that the file
                // refers to.
                encryptedXml.XmlResolver = null;
                encryptedXml.Load(filePath);

                // Get RSA Key
                RSA rsaKey = getRSAKey();

                // Decrypt
                CryptInformation.DecryptXML(encryptedXml, rsaKey, "rsaKey");

                // Deserialize
                T profileInstance = Serialize.DeserializeObject<T>(encryptedXml.OuterXml);
                Log.WriteLog("Entered in DecryptProfile try block: ", LogType.Information);
                return profileInstance;
            }
            catch (Exception e)
            {
                Log.WriteLog("Entered in DecryptProfile catch block: " + e.Message + e.StackTrace, LogType.Error);
                throw;
            }
        }
    }
}
