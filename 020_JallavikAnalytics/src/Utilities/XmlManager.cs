using System;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace Jallavik.Analytics.Utilities
{
    /*
     * This class is used for the serialisation medium, designed specifically
     * for serialisation of client side classes which could then be passed as
     * a simple XML string for transfer to the server context.  Specific methods
     * will work with different data encryption methods:
     *        - Normal XML de-Serialisation takes a formatted XML string
     *          as its parameter.  This XML is well-formed and not encrypted.
     *        - Base64 XML de-serialisation takes a BASE64 formatted input
     *          string that is then XML de-Serialised <- Just uses Base64Encoding
     *        - Encrypted XML de-Serialisation uses a coms system, where the de-serialisation
     *          method is first Base64Encoded and then Encrypted using the Encryption key
     *        
     * Methods provide the following capabilities:
     * 
     * Serialisation
     * 
     * object to -> BASE64
     * object ("  ) -> ENCRYPTED
     * object ("  ) -> byte array
     * object ("  ) -> file save (local)
     * 
     * de-Serialisation (reverse)
     * 
     * file (local) to -> object
     * 
     * Plus internal string to object generators that are customised.
     */
    public static class XMLManager<type>
    {

        /*
         * XML Serialisation Method.  Converts any object to a
         * well-formed XML string.  This is the simpelst form
         * and not encrypted.  It is typed for reuse and
         * object specification
         */
        public static string SerialiseXML(type originalobject)
        {
            // Null input throws InvalidXMLException rather than returning empty. Every serialise
            // method here follows that rule.
            if (originalobject != null)
            {
                try
                {
                    XmlSerializer _serial = new XmlSerializer(typeof(type));
                    // StringWriter reports UTF-16, so the XML declaration reads encoding="utf-16".
                    // SerialiseByteArray relies on that text.
                    StringWriter _writer = new StringWriter(new StringBuilder());

                    _serial.Serialize(_writer, originalobject);
                    _writer.Close();

                    // The text is still available after Close, because the StringBuilder outlives
                    // the writer.
                    return _writer.ToString();
                }
                catch (Exception _xcep)
                {
                    throw new InvalidXMLException("The XML Serialisation failed." + _xcep.ToString(),
                                                  _xcep, string.Empty);
                }
            }
            else
            {
                throw new InvalidXMLException("The object to serialise is null", null, string.Empty);
            }
        }

        /* 
         * XML Serialisation Method that Serialises the object and writes it to 
         * a file.  If a file does not exist, a file is created else it is overwritten.
         * It is typed for re-use.
         */
        public static void SerialiseToFile(string filename, type originalobject)
        {
            if (originalobject != null)
            {
                try
                {
                    // A failed delete arrives as FileAccessException and is wrapped again below. A
                    // missing file is not an error.
                    FileAccess.DeleteFile(filename);

                    XmlSerializer _serial = new XmlSerializer(typeof(type));
                    TextWriter _writer = new StreamWriter(filename);

                    _serial.Serialize(_writer, originalobject);
                    _writer.Close();
                }
                catch (Exception _xcep)
                {
                    throw new InvalidXMLException("The XML Serialisation failed." + _xcep.ToString(), 
                                                  _xcep, string.Empty);
                }
            }
            else
            {
                throw new InvalidXMLException("The object to serialise is null", null, string.Empty);
            }
        }

        /* 
         * XML Serialisation Method that Serialises to a byte array.  The method
         * performs a normal XML serialisation and encodes the returned string into
         * a byte array - It is typed for full re-use
         */
        public static byte[] SerialiseByteArray(type originalobject)
        {
            if (originalobject != null)
            {
                try
                {
                    // The text becomes UTF-8 bytes, so the utf-16 declaration is rewritten to
                    // match. Replace changes every "utf-16" in the text, including any inside the
                    // data.
                    string serialised = XMLManager<type>.SerialiseXML(originalobject).Replace("utf-16", "utf-8");
                    return (Encoding.UTF8.GetBytes(serialised));
                }
                catch (Exception _xcep)
                {
                    throw new InvalidXMLException("The Binary Serialisation failed.", _xcep, string.Empty);
                }
            }
            else
            {
                throw new InvalidXMLException("The object to serialise is null", null, string.Empty);
            }
        }

        /* 
         * XML Serialisation Method that encodes the serialised XML into a 
         * BASE64 string.  Method is from the same type as above - ready for
         * re-use.
         */
        public static string SerialiseBase64(type originalobject)
        {
            if (originalobject != null)
            {
                try
                {
                    string SerialisedXML = XMLManager<type>.SerialiseXML(originalobject);
                    // UTF-16 bytes, matching DeserialiseBase64. A 10-character string gives 20
                    // bytes and 28 Base64 characters.
                    return (Convert.ToBase64String(Encoding.Unicode.GetBytes(SerialisedXML)));
                }
                catch (Exception _xcep)
                {
                    throw new InvalidXMLException("The XML Serialisation failed.", _xcep, string.Empty);
                }
            }
            else
            {
                throw new InvalidXMLException("The object to serialise is null", null, string.Empty);
            }
        }

        /* 
          * XML Serialisation Method that encrypts the serialised XML 
          * into a BASE64 string.  Method is from the same type as above - 
          * ready for re-use.
          */
        public static string SerialiseEncrypted(type originalobject)
        {
            if (originalobject != null)
            {
                try
                {
                    // Serialise, then Base64, then encrypt with the shared keyword.
                    // DeserialiseEncrypted undoes these steps in reverse order.
                    return (EncryptionManager.EncryptString(XMLManager<type>.SerialiseBase64(originalobject)));
                }
                catch (Exception _xcep)
                {
                    throw new InvalidXMLException("The XML Serialisation failed.", _xcep, string.Empty);
                }
            }
            else
            {
                throw new InvalidXMLException("The object to serialise is null", null, string.Empty);
            }
        }

        /* 
         * XML De-Serialisation that recreates an object from 
         * a well-formed well-formed XML string into an 
         * object. The code now determines the class to return dynamically.
         */
        public static type DeserialiseXML(string standardxml)
        {
            // Null or empty input throws, and the input is stored as the exception's StackTrace.
            if (standardxml != null && standardxml != string.Empty)
            {
                try
                {
                    XmlSerializer _serial = new XmlSerializer(typeof(type));
                    StringReader _reader = new StringReader(standardxml);

                    // The cast assumes the root element matches type; otherwise Deserialize throws
                    // and it is wrapped below.
                    type newobj = (type)_serial.Deserialize(_reader);
                    _reader.Close();

                    return newobj;
                }
                catch (Exception _xcep)
                {
                    throw new InvalidXMLException("The XML deserialisation failed", _xcep, standardxml);
                }
            }
            else
            {
                throw new InvalidXMLException("The XML was null or empty", null, standardxml);
            }
        }

        /* 
         * XML De-Serialisation that recreates an object from 
         * a file location
         */
        public static type DeserialiseFromFile(string filename)
        {
            // A missing or unnamed file throws rather than returning a default.
            if (filename != null && filename != string.Empty && File.Exists(filename))
            {
                try
                {
                    XmlSerializer _serial = new XmlSerializer(typeof(type));
                    TextReader _reader = new StreamReader(filename);

                    type newobj = (type)_serial.Deserialize(_reader);
                    _reader.Close();

                    return newobj;
                }
                catch (Exception _xcep)
                {
                    throw new InvalidXMLException("The XML deserialisation failed", _xcep, filename);
                }
            }
            else
            {
                throw new InvalidXMLException("The file was null, empty or did not exist", null, filename);
            }
        }

        /*
         * XML De-Serialisation that recreates an object from 
         * a Base64 string
         */
        public static type DeserialiseBase64(string base64xml)
        {
            if (base64xml != null && base64xml != string.Empty)
            {
                try
                {
                    // Decodes as UTF-16 to match SerialiseBase64. Failures from DeserialiseXML are
                    // wrapped again, so the real cause sits one level deeper.
                    return (XMLManager<type>.DeserialiseXML(Encoding.Unicode.GetString(Convert.FromBase64String(base64xml))));
                }
                catch (Exception _xcep)
                {
                    throw new InvalidXMLException("The XML deserialisation failed", _xcep, base64xml);
                }
            }
            else
            {
                throw new InvalidXMLException("The XML was null or empty", null, base64xml);
            }
        }

        /* XML De-Serialisation that recreates an object from 
         * an encrypted XML string
         */
        public static type DeserialiseEncrypted(string encryptedxml)
        {
            if (encryptedxml != null && encryptedxml != string.Empty)
            {
                try
                {
                    // DecryptString returns empty on failure. DeserialiseBase64 then throws its
                    // null-or-empty error, so a keyword mismatch shows up that way, wrapped here.
                    return (XMLManager<type>.DeserialiseBase64(EncryptionManager.DecryptString(encryptedxml)));
                }
                catch (Exception _xcep)
                {
                    throw new InvalidXMLException("The XML deserialisation failed", _xcep, encryptedxml);
                }
            }
            else
            {
                throw new InvalidXMLException("The XML was null or empty", null, encryptedxml);
            }
        }

        /* 
         * XML De-Serialisation that recreates an object from 
         * a byte array of a Serialised XML object
         */
        public static type DeserialiseByteArray(byte[] bytes)
        {
            if (bytes != null && bytes.Length > 0)
            {
                try
                {
                    // Decodes as UTF-8, matching SerialiseByteArray.
                    return (XMLManager<type>.DeserialiseXML(Encoding.UTF8.GetString(bytes)));
                }
                catch (Exception _xcep)
                {
                    throw new InvalidXMLException("The Binary deserialisation failed.", _xcep, string.Empty);
                }
            }
            else
            {
                // For an empty array, ToString gives the type name, not the content.
                throw new InvalidXMLException("The XML was null or empty", null, bytes == null ? string.Empty : bytes.ToString());
            }
        }
    }


}
