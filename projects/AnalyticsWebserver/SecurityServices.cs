/*
 * Checks web content files against RSA signatures listed in SignInfo.xml, whose own XML signature
 * must validate first. ReadWebClientContentFile fills a table of lower-cased file names to hex
 * signature strings, and VerifySignaturOfWebContent loads it lazily on first use. Each file that
 * verifies is removed from the table, and the first file that fails is remembered, so every later
 * call returns false with that name. ReadAppContentFile reads the watermark from AppContent.xml
 * after the same XML signature check. Both XML checks use the public key from Common.GetPublicKey.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;

namespace DrabeRa
{
    /// <summary>
    /// Diese Klasse steuert den Zugriff auf die Webdienste
    /// </summary>
    public class SecurityServices
    {
        string m_watermark;

        /// <summary>
        /// Das Wasserzeichen
        /// </summary>
        public string Watermark
        {
            get { return m_watermark; }
            set { m_watermark = value;  }
        }

        Hashtable m_signedFiles;
        string validationError;

        /// <summary>
        /// validiert eine Signierung eines Contentfiles
        /// </summary>
        /// <param name="path">Der Pfad des files</param>
        /// <param name="fileName">Datei die geprüft werden muss. Bei einer fehlerhaften Signatur wird der Datename zurückgegeben</param>
        /// <returns>ist die Prüfung ok</returns>
        public bool VerifySignaturOfWebContent(string path, ref string fileName)
        {
            // After one failure, every call reports the first failing file name, whatever file was
            // asked for.
            if (validationError != null)
            {
                fileName = validationError;
                return false;
            }

            if (m_signedFiles == null)
                if (!ReadWebClientContentFile())
                {
                    fileName = "SignInfo.xml";
                    return false;
                }

            if (m_signedFiles == null)
            {
                fileName = "SignInfo.xml";
                return false;
            }

            // Names missing from the table, and any path containing "/help", skip verification and
            // return true.
            if (m_signedFiles.ContainsKey(fileName.ToLower()) == true)
                
                if (path.IndexOf("/help") == -1)
                {

                    var rsa = new RSACryptoServiceProvider(1024);
                    rsa.FromXmlString(Common.GetPublicKey());
                    
                    var DataToVerify = File.ReadAllBytes(path + "\\" + fileName);
                    var hex = m_signedFiles[fileName.ToLower()].ToString();
                    // Turns the hex text into bytes two characters at a time, e.g. "0aff" becomes
                    // {0x0A, 0xFF}.
                    var myhex = Enumerable.Range(0, hex.Length)
                        .Where(x => x % 2 == 0)
                        .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                        .ToArray();

                    // Hashes the file bytes with SHA-512 and checks the result against the stored
                    // signature.
                    var signatureDeformatter = rsa.VerifyData(DataToVerify, CryptoConfig.MapNameToOID("SHA512"), myhex);

                    if (signatureDeformatter)
                    {
                        // Removing the entry lets later requests for the same file return true
                        // without reading it again.
                        m_signedFiles.Remove(fileName.ToLower());
                        return signatureDeformatter;
                    }
                    validationError = fileName;
                    return signatureDeformatter;
                }
            return true;
        }

        /// <summary>
        /// Liest den EmbededContent aus, es wird in erster Linie der WebClient ausgewertet 
        /// </summary>
        public bool ReadWebClientContentFile()
        {
            // The table is built only when the XML signature of SignInfo.xml validates, so
            // m_signedFiles stays null otherwise.
            if (VerifyXmlFile(System.AppDomain.CurrentDomain.BaseDirectory + @"\SignInfo.xml"))
            {
                m_signedFiles = new Hashtable();

                foreach (var d in XDocument.Load(System.AppDomain.CurrentDomain.BaseDirectory + @"\SignInfo.xml").Descendants("content")
                    .Descendants("file").ToList())
                {
                    string name = "";
                    if (d.Attributes("name").Any())
                    {
                        name = d.Attribute("name").Value.ToLower();

                        var Wert = d.Descendants("signatur").SingleOrDefault();

                        if (Wert != null)
                        {
                            var value = Wert.Value;
                            // If a name is listed twice, the first signature is kept.
                            if (!m_signedFiles.ContainsKey(name))
                                m_signedFiles.Add(name, value);
                        }
                    }
                }
                return true;
            }

            return false;
        }



        /// <summary>
        /// Liest den embeded AppContent aus und prüft die Sicherheit
        /// </summary>
        public bool ReadAppContentFile(string path)
        {
            if (!VerifyXmlFile(path + @"\AppContent.xml")) return false;

            var watermark = XDocument.Load(path + @"\AppContent.xml").Descendants("content")
                .Descendants("watermark").SingleOrDefault();

            if (watermark != null)
            {
                // When there is no watermark element, the previous watermark stays. More than one
                // such element makes SingleOrDefault throw.
                m_watermark = watermark.Value.Replace("\n", "").Replace("\r", "").Trim();
            }
            return true;
        }

        public bool VerifyXmlFile(string file)
        {
            if (!File.Exists(file)) return false;
            var rsa = new RSACryptoServiceProvider(1024);
            rsa.FromXmlString(Common.GetPublicKey());

            var xmlDocument = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched
            // during Load.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(file);
            var signedXml = new SignedXml(xmlDocument);
            var nodeList = xmlDocument.GetElementsByTagName("Signature");
            // A file with no Signature element fails; only the first Signature element is checked.
            if (nodeList.Count == 0) return false;

            signedXml.LoadXml((XmlElement) nodeList[0]);
            return signedXml.CheckSignature(rsa);
        }
    }
}
