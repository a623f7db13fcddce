using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace DALRONO.TORMEREX.Shared
{
    /// <summary>
    /// Encrypts the program's own stored data (the profile XML and the trial key). The profile
    /// element is encrypted with a session key wrapped by the RSA key, as XML Encryption does, and
    /// DecryptXML reads it back with the same key. The trial key's members (EncryptInfo, DecryptInfo)
    /// are not part of this build and refuse.
    /// </summary>
    public static class CryptInformation
    {
        public static void EncryptXML(XmlDocument document, string elementToEncrypt, RSA rsaKey, string keyName)
        {
            var element = document.GetElementsByTagName(elementToEncrypt)[0] as XmlElement;
            using (var sessionKey = new RijndaelManaged { KeySize = 256 })
            {
                var encryptedElement = new EncryptedData
                {
                    Type = EncryptedXml.XmlEncElementUrl,
                    EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncAES256Url),
                    CipherData = { CipherValue = new EncryptedXml().EncryptData(element, sessionKey, false) }
                };
                var encryptedKey = new EncryptedKey
                {
                    CipherData = new CipherData(EncryptedXml.EncryptKey(sessionKey.Key, rsaKey, false)),
                    EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSA15Url)
                };
                encryptedKey.KeyInfo.AddClause(new KeyInfoName(keyName));
                encryptedElement.KeyInfo.AddClause(new KeyInfoEncryptedKey(encryptedKey));
                EncryptedXml.ReplaceElement(element, encryptedElement, false);
            }
        }

        /// <summary>
        /// The reverse of EncryptXML: the key name is mapped to the RSA key, which unwraps each session
        /// key. A document that holds no encrypted element is left as it is (the program's plain caches).
        /// The session key's algorithm is named as EncryptXML names it (Mono's CryptoConfig lacks the name).
        /// </summary>
        public static void DecryptXML(XmlDocument document, RSA rsaKey, string keyName)
        {
            CryptoConfig.AddAlgorithm(typeof(RijndaelManaged), EncryptedXml.XmlEncAES256Url);
            var encryptedXml = new EncryptedXml(document);
            encryptedXml.AddKeyNameMapping(keyName, rsaKey);
            encryptedXml.DecryptDocument();
        }

        public static string EncryptInfo(string text)
        {
            throw new NotSupportedException("Stored encrypted data is not written in this build.");
        }

        public static string DecryptInfo(string text)
        {
            throw new NotSupportedException("Stored encrypted data is not read in this build.");
        }
    }
}
