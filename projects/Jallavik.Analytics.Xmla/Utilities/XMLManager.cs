using System;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace Jallavik.Analytics.Utilities
{
	/// <summary>
	/// This class provides methods to serialise and deserialise XML strings, 
	/// </summary>
	/// <typeparam name="type">The class of object to manage, e.g. objects, structures etc... </typeparam>
	public static class XMLManager<type>
	{
		#region Serialisation Management

		#region XML Text output 

		/// <summary>
		/// This method serialises a generic object to XML.  The type must be 
		/// serialisable with the XmlSerializer. 
		/// </summary>
		/// <param name="originalobject">The object to serialise</param>
		/// <returns>A string containing the XML</returns>
		public static string SerialiseXML(type originalobject)
		{
			// A null object is rejected here rather than inside the try, so callers get the plain
			// "is null" message without a wrapped inner exception.
			if (originalobject != null)
			{
				try
				{
					// A new XmlSerializer is built on each call; the type must have a public
					// parameterless constructor and public members for this to succeed.
					XmlSerializer xs = new XmlSerializer(typeof(type));
					StringBuilder xmlString = new StringBuilder();
					// Writing to a StringWriter makes the XML declaration say utf-16, because that
					// is the writer's encoding, whatever encoding is used later.
					StringWriter ms = new StringWriter(xmlString);

					xs.Serialize(ms, originalobject);
					ms.Close();

					// ToString returns the text of the StringBuilder; reading it after Close still
					// works because the builder is kept.
					return ms.ToString();
				}
				catch (Exception ex)
				{
					// Any failure, including an unsupported type, comes out as InvalidXMLException
					// with the original kept as the inner exception.
					throw new InvalidXMLException("The XML Serialisation failed." + ex.ToString(), ex, string.Empty);
				}

			}
			else
			{
				throw new InvalidXMLException("The object to serialise is null", null, string.Empty);
			}
		}

		/// <summary>
		/// This method serialises a generic object as XML into a file.  An existing 
		/// file is deleted first. 
		/// </summary>
		/// <param name="filename">The file to write the XML to</param>
		/// <param name="originalobject">The object to serialise</param>
		public static void SerialiseToFile(string filename, type originalobject)
		{
			if (originalobject != null)
			{
				try
				{
					// The target is removed first so that a shorter document never leaves the tail
					// of an older, longer file behind.
					FileAccess.DeleteFile(filename);

					XmlSerializer xs = new XmlSerializer(typeof(type));
					// If Serialize throws, the writer is not closed here and the file handle stays
					// open until the writer is finalised.
					TextWriter ms = new StreamWriter(filename);

					xs.Serialize(ms, originalobject);
					ms.Close();
				}
				catch (Exception ex)
				{
					throw new InvalidXMLException("The XML Serialisation failed." + ex.ToString(), ex, string.Empty);
				}

			}
			else
			{
				throw new InvalidXMLException("The object to serialise is null", null, string.Empty);
			}
		}


		#endregion XML Text output


		#region Byte arrays

		/// <summary>
		/// This method serialises a type as a byte array.  The object is serialised 
		/// as XML, declared as utf-8 and then returned as a UTF-8 encoded byte 
		/// array.
		/// </summary> 
		/// <param name="originalobject">The object to serialise</param>
		/// <returns>A byte array of the original objec</returns>
		public static byte[] SerialiseByteArray(type originalobject)
		{
			if (originalobject != null)
			{
				try
				{
					// The utf-16 declaration from SerialiseXML is rewritten to utf-8 so that it
					// matches the bytes produced below. Any other "utf-16" text in the data is
					// replaced as well.
					string xmlser = SerialiseXML(originalobject).Replace("utf-16", "utf-8");
					return Encoding.UTF8.GetBytes(xmlser);
				}
				catch (Exception ex)
				{
					// Failures from SerialiseXML arrive already wrapped, so the inner exception
					// may itself be an InvalidXMLException.
					throw new InvalidXMLException("The Binary Serialisation failed.", ex, string.Empty);
				}
			}
			else
			{
				throw new InvalidXMLException("The object to serialise is null", null, string.Empty);
			}
		}

		#endregion Byte arrays


		#region XML Encrypted and base64

		/// <summary>
		/// This method serialises the class as a XML string.  This XML string
		/// is then serialised with the <see cref="System.Convert"/> method.
		/// </summary>
		/// <param name="originalobject">The object to serialise</param>
		/// <returns>A base 64 string</returns>
		public static string SerialiseBase64(type originalobject)
		{
			if (originalobject != null)
			{
				try
				{
					string xmlser = SerialiseXML(originalobject);
					// Encoding.Unicode is UTF-16 little-endian, so each character takes at least
					// two bytes. For example, "<a/>" becomes 8 bytes and then 12 base64
					// characters. DeserialiseBase64 must decode with the same encoding.
					return Convert.ToBase64String(Encoding.Unicode.GetBytes(xmlser));
				}
				catch (Exception ex)
				{
					throw new InvalidXMLException("The XML Serialisation failed.", ex, string.Empty);
				}
			}
			else
			{
				throw new InvalidXMLException("The object to serialise is null", null, string.Empty);
			}
		}

		/// <summary>
		/// This method serialises the class as a XML string.  This XML string
		/// is then serialised with the <see cref="EncryptionManager"/> class.
		/// </summary>
		/// <param name="originalobject">The object to serialise</param>
		/// <returns>A base 64 string</returns>
		public static string SerialiseEncrypted(type originalobject)
		{
			if (originalobject != null)
			{
				try
				{
					// The value is encrypted after base64, so DeserialiseEncrypted has to decrypt
					// first and then decode base64, in that order.
					string xmlbase64 = SerialiseBase64(originalobject);
					return EncryptionManager.EncryptString(xmlbase64);
				}
				catch (Exception ex)
				{
					throw new InvalidXMLException("The XML Serialisation failed.", ex, string.Empty);
				}
			}
			else
			{
				throw new InvalidXMLException("The object to serialise is null", null, string.Empty);
			}
		}

		#endregion XML Encrypted and base64


		#endregion Serialisation Management



		#region Deserialisation Management


		#region XML Text input 

		/// <summary>
		/// This method deserialises a type with the <see cref="XmlSerializer"/> 
		/// class.
		/// </summary>
		/// <param name="standardxml">The XML to deserialise with the XmlSerializer</param>
		/// <returns>The resulting structure object deserialised</returns>
		public static type DeserialiseXML(string standardxml)
		{
			// Both null and empty input are rejected with the input kept as the exception detail,
			// so callers can log what was received.
			if (standardxml != null && standardxml != string.Empty)
			{
				try
				{
					XmlSerializer xss = new XmlSerializer(typeof(type));
					StringReader read = new StringReader(standardxml);

					// The cast fails if the root element maps to a different type; that failure is
					// wrapped in the catch below.
					type obj = (type)xss.Deserialize(read);
					read.Close();

					return obj;
				}
				catch (Exception ex)
				{
					throw new InvalidXMLException("The XML deserialisation failed", ex, standardxml);
				}

			}
			else
			{
				throw new InvalidXMLException("The XML was null or empty", null, standardxml);
			}
		}

		/// <summary>
		/// This method deserialises the class from a disk based file.
		/// </summary>
		/// <param name="filename">The fileName where the object is serialised</param>
		/// <returns>The deserialised object</returns>
		public static type DeserialiseFromFile(string filename)
		{
			// A missing file is reported through the else branch rather than as an IO exception
			// from StreamReader.
			if (filename != null && filename != string.Empty && File.Exists(filename))
			{
				try
				{
					XmlSerializer xss = new XmlSerializer(typeof(type));
					TextReader read = new StreamReader(filename);

					type obj = (type)xss.Deserialize(read);
					read.Close();


					return obj;
				}
				catch (Exception ex)
				{
					throw new InvalidXMLException("The XML deserialisation failed", ex, filename);
				}

			}
			else
			{
				throw new InvalidXMLException("The file was null, empty or did not exist", null, filename);
			}
		}


		#endregion XML Text input 

		#region Base64 and Encrypted 

		/// <summary>
		/// This method desiralises a type from base64 XML.  This method uses the standard unicode encoding
		/// method.  The Deserialise object will then be used to convert the binary back into standard XML.
		/// </summary>
		/// <param name="base64xml">The base64 string to deserialise</param>
		/// <returns>The structured Type</returns>
		public static type DeserialiseBase64(string base64xml)
		{
			if (base64xml != null && base64xml != string.Empty)
			{
				try
				{
					// This reverses SerialiseBase64 and only works for text encoded as UTF-16LE.
					// Input that is not valid base64 throws FormatException, which is wrapped
					// below.
					string standardxml = Encoding.Unicode.GetString(Convert.FromBase64String(base64xml));
					// The InvalidXMLException from DeserialiseXML is wrapped a second time, with
					// the base64 text as the detail.
					return DeserialiseXML(standardxml);
				}
				catch (Exception ex)
				{
					throw new InvalidXMLException("The XML deserialisation failed", ex, base64xml);
				}
			}
			else
			{
				throw new InvalidXMLException("The XML was null or empty", null, base64xml);
			}
		}


		/// <summary>
		/// This method desiralises a type from Encrypted base64 XML. The XML will be decrypted and then 
		/// deserialised back into standard XML.
		/// </summary>
		/// <param name="encryptedxml">The base64 string to deserialise</param>
		/// <returns>The structured Type</returns>
		public static type DeserialiseEncrypted(string encryptedxml)
		{
			if (encryptedxml != null && encryptedxml != string.Empty)
			{
				try
				{
					// Decryption is followed by base64 decoding, the reverse of the order used in
					// SerialiseEncrypted.
					string xmlbase64 = EncryptionManager.DecryptString(encryptedxml);

					return DeserialiseBase64(xmlbase64);
				}
				catch (Exception ex)
				{
					throw new InvalidXMLException("The XML deserialisation failed", ex, encryptedxml);
				}
			}
			else
			{
				throw new InvalidXMLException("The XML was null or empty", null, encryptedxml);
			}
		}

		#endregion Base64 and Encrypted 


		#region Byte arrays

		/// <summary>
		/// This method desiralises a type that has previously been serialised as a byte 
		/// array.  The byte array holds UTF-8 encoded XML.  This method will reverse the process.
		/// </summary>
		/// <param name="bytes">The byte array to deserialise</param>
		/// <returns>The structured Type</returns>
		public static type DeserialiseByteArray(byte[] bytes)
		{
			if (bytes != null && bytes.Length > 0)
			{
				try
				{
					// This matches SerialiseByteArray, which writes UTF-8 bytes under a utf-8
					// declaration.
					string xmlser = Encoding.UTF8.GetString(bytes);
					return DeserialiseXML(xmlser);
				}
				catch (Exception ex)
				{
					throw new InvalidXMLException("The Binary deserialisation failed.", ex, string.Empty);
				}
			}
			else
			{
				// For a non-null empty array the detail holds the type name given by ToString, not
				// the content.
				throw new InvalidXMLException("The XML was null or empty", null, bytes != null ? bytes.ToString() : string.Empty);
			}
		}

		#endregion Byte arrays


		#endregion Deserialisation Management
	}
}
