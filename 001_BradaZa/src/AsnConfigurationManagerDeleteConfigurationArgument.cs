using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;


namespace BradaZa
{
	/// <summary>
	/// Carries one required configuration, tagged as a constructed SEQUENCE, plus any extension
	/// bytes.
	/// </summary>
	public class AsnConfigurationManagerDeleteConfigurationArgument : Asn1Type {
		public AsnConfigurationManagerConfiguration configuration;
		public Asn1OpenExt extElem1; // n.b. extension mask list for version:  2007, 2010, ...

		public AsnConfigurationManagerDeleteConfigurationArgument ()
		{
			 SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		public AsnConfigurationManagerDeleteConfigurationArgument (AsnConfigurationManagerConfiguration configuration_)
		{
			 configuration = configuration_;
			 SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		/** 
		* Initializes elements of the type.
		*/
		public void Init ()
		{
			configuration = null;
			extElem1 = null;
		}

		/** 
		* Decodes the specified BER encoded ASN.1 buffer.
		* @param buffer BER encoded ASN.1 buffer to decode.
		* @param explicitTagging Whether explicit tagging was used (i.e. whether initial tag and length
		* should be decoded).
		* @param implicitLength Used when implicit tagging is in effect to specify the length of 
		* the related constructor encoding.  May also be -9999 if
		* length is indefinite or the encoding is not primitive. This assumes that all tag 
		* numbers are one octet in length (i.e. (tag number <= 30)).
		* @exception Asn1Exception Exception can be one of:
		* Asn1PERDecodingNotSupportedException, 
		* Asn1ConstraintException, 
		* Asn1BufferOverflowException, 
		* Asn1ValueOutOfRangeException, 
		* Asn1InvalidLengthException, 
		* Asn1IndefLengthNotSupportedException, 
		* Asn1InvalidTagException, 
		* Asn1InvalidOidException, 
		* Asn1IncorrectTagException, 
		* Asn1TagNotFoundException, 
		* Asn1MaxLengthException, 
		* Asn1DecodingNotSupportedException, 
		* Asn1NullValueException, 
		* Asn1EndOfContentsException, 
		* Asn1MissingRequiredException, 
		* Asn1SeqOrderException, 
		* Asn1PERDecodingNotSupportedException, 
		* Asn1ConstraintException, 
		* Asn1ExtNotSupportedException, 
		* Asn1BerEncodingNotSupportedException, 
		* Asn1XMLAttribNotDecodedException
		*/

		public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
		{
			// Reads the SEQUENCE header when explicitTagging is set. Otherwise it uses the
			// caller's implicitLength, which may be -9999 for indefinite length.
			int totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
			IntHolder lenHolder = new IntHolder();

			// Tag (0, 32, 16) is a universal constructed SEQUENCE. configuration is required, and
			// if it is absent the decode throws.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				configuration = new AsnConfigurationManagerConfiguration();
				configuration.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Content left over after the configuration is kept in extElem1 for later editions.
			if (!context.Expired())
			{
				Asn1Tag tmptag = buffer.PeekTag();
				// A second SEQUENCE here is read as a repeated field, not as an extension, so it
				// fails the decode.
				if (tmptag.Equals(0, 32, 16))
				{
					throw new Asn1SeqOrderException();
				}

				/* decoding of 2007 or 2010 (unknown edition) */
				extElem1 = new Asn1OpenExt();

				while(!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			// Consumes the end-of-contents marker only for an explicit indefinite-length encoding.
			if (explicitTagging && totLen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} // end Decode

		/** 
		* Encodes this Asn1Type into the specified buffer using BER or CER encoding.
		* @param buffer Asn1BerEncodeBuffer to encode to.
		* @param explicitTagging Whether to encode using explicit tagging or not.
		* @return The number of bytes encoded.
		*/
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Writes back to front into the reversed BER buffer: extensions first, then the
			// configuration, then the header.
			int encodedLength = 0;
			int encLen;

			if (extElem1 != null) {
				encLen = extElem1.Encode(buffer, false);
				encodedLength += encLen;
			}

			// configuration must be non-null, because it is encoded without a check.
			encLen = configuration.Encode(buffer, true);
			encodedLength += encLen;

			if (explicitTagging) {
				/* 2007, 2010, ... */
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}

			return encodedLength ;
		} // end Encode()

		/** 
		* Print the contents of this component.
		*/
		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (configuration != null) configuration.Print(_out, "configuration", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} // end Print()



	} // end AsnConfigurationManagerDeleteConfigurationArgument
}
